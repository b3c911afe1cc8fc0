/*
 * Returns a new DBOperate on every call; nothing is cached.
 */
namespace DallaVan.Lib
{
    public static class DBOperatorFactory
    {
        public static DBOperate GetDBOperator(string connectionString)
        {
            return new DBOperate(connectionString);
        }
    }
}
