/*
 * Two-valued folder choice; Temp, being zero, is the default value.
 */
namespace FENLETEC.Classes.GiiF.Rest
{
    public enum GiifFilesFolderType
    {
        Temp,
        Local,
    }
}
