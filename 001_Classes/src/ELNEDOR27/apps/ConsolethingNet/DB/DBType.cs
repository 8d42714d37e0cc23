namespace FENLETEC.DB
{
    public enum DBType
    {
        MySQL = 0,
        MySQLNet = 1, 
        SQLite = 2
    }
}
