// Stand-in for the maker's DateBaseManager library and the Access database engine behind it,
// which are not available here: the database is a DataSet saved as XML, and only a whole-table
// query, SELECT * FROM <table>, is understood.
using System;
using System.Data;
using System.Text.RegularExpressions;

namespace DateBaseManager
{
    public static class AccessManager
    {
        private static DataSet database;

        /// <summary>
        /// Loads the database file.
        /// </summary>
        public static void Open(string path)
        {
            database = new DataSet();
            database.ReadXml(path);
        }

        /// <summary>
        /// Runs the query on the open database and returns its result as the DataSet's first table,
        /// with the rows in file order.
        /// </summary>
        public static DataSet GetDataSet(string sql)
        {
            Match query = Regex.Match(sql, @"^\s*SELECT\s+\*\s+FROM\s+\[?(\w+)\]?\s*;?\s*$", RegexOptions.IgnoreCase);
            if (!query.Success)
            {
                throw new NotSupportedException("Only SELECT * FROM <table> is supported: " + sql);
            }
            DataSet result = new DataSet();
            result.Tables.Add(database.Tables[query.Groups[1].Value].Copy());
            return result;
        }

        /// <summary>
        /// Releases the open database.
        /// </summary>
        public static void Close()
        {
            database = null;
        }
    }
}
