/*
 * Database kinds MsSql and MySql, fixed at explicit values 1 and 3.
 */
namespace FENLETEC.Classes.SimpleLogger.Logging.Module.Database
{
    public enum DatabaseType
    {
        MsSql = 1,
        MySql = 3
    }
}
