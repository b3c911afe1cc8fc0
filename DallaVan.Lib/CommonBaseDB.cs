using System.Data;

namespace DallaVan.Lib
{
    /// <summary>Base of the data access classes: runs their SQL through the shared operator.</summary>
    public class CommonBaseDB
    {
        protected DBOperate oper;

        public CommonBaseDB(DBOperate oper)
        {
            this.oper = oper;
        }

        protected int ExecuteForInt(string sql)
        {
            return oper.ExecuteNonQuery(sql);
        }

        protected DataTable ExecuteForDataTable(string sql)
        {
            return oper.ExecuteDataTable(sql);
        }
    }
}
