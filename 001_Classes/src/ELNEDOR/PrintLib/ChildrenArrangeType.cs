/*
 * Three arrangement values, where Horizontall is 0 and is therefore the default.
 */
namespace ELNEDOR.PrintLib
{
    public enum ChildrenArrangeType
    {
        Horizontall,
        Verticall,
        NoChildren
    }
}
