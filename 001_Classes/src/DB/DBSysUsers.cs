/*
 * User roles Root 0, Admin 1 and User 2; the default is Root.
 */
namespace FENLETEC.DB
{
    public enum DBSysUsers
    {
        Root = 0,
        Admin = 1,
        User = 2
    }
}
