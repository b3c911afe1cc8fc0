/*
 * Builds a SELECT from the public table, field-list and order settings plus the accumulated filter
 * conditions, and runs it through one DBOperate. That DBOperate is either passed in or created
 * from a connection string. Conditions stay in place across calls until Dispose clears them, and
 * Close shuts the operator's connection.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DallaVan.Lib
{
    /// <summary>
    /// Base of the business classes. Each assignment to Filter adds a condition, and
    /// CommonGetList selects DBFieldList from DBTable where all of them hold, ordered by Order.
    /// </summary>
    public class CommonBaseBusiness : IDisposable
    {
        protected DBOperate curDBOperater;
        private readonly List<string> filters = new List<string>();

        public string DBTable = "";
        public string DBFieldList = "*";
        public string Order = "";

        public CommonBaseBusiness(DBOperate oper)
        {
            curDBOperater = oper;
        }

        public CommonBaseBusiness(string connString)
            : this(DBOperatorFactory.GetDBOperator(connString))
        {
        }

        public string Filter
        {
            // Example: the filters "a=1" and "b=2" give "(a=1) and (b=2)". With no filters the
            // getter returns "".
            get { return filters.Count == 0 ? "" : "(" + string.Join(") and (", filters.ToArray()) + ")"; }
            set
            {
                // Null or blank assignments are ignored, so setting Filter can add a condition but
                // never remove one.
                if (value != null && value.Trim() != "")
                {
                    filters.Add(value);
                }
            }
        }

        public DataTable CommonGetList()
        {
            string sql = "select " + DBFieldList + " from " + DBTable;
            if (filters.Count > 0)
            {
                sql += " where " + Filter;
            }
            if (Order != null && Order.Trim() != "")
            {
                sql += " order by " + Order;
            }
            return curDBOperater.ExecuteDataTable(sql);
        }

        public void Close()
        {
            curDBOperater.Close();
        }

        public void Dispose()
        {
            // Only the filter list is cleared here; the connection stays as it is until Close.
            filters.Clear();
        }
    }
}
