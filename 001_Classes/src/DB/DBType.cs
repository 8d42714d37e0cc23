/*
 * MySQLDriverCS is an alias of MySQL at 0; MySQLNet is 1 and SQLite is 2.
 */
namespace FENLETEC.DB
{
    public enum DBType
    {
        MySQL = 0,
        MySQLDriverCS = MySQL,
        MySQLNet = 1, 
        SQLite = 2
    }
}
