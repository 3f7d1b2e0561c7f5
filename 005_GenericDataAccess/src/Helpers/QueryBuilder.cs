/*
 * Holds the SQL text, a parameter dictionary and a QueryType for one query. The shorter
 * constructors chain to the full one, which defaults to an empty ListDictionary and to Select. The
 * full constructor stores all three values and then passes them to PrepareSql, whose cases leave
 * Sql and Params exactly as given.
 */
using System.Collections;

namespace Generic.DataAccess.Helpers
{
    /// <summary>
    /// Query builder
    /// </summary>
    public class QueryBuilder
    {
        QueryType qType = QueryType.Select;
        /// <summary>
        /// Gets the type of this query (SELECT, UPDATE, INSERT DELETE)
        /// </summary>
        public QueryType QueryType { get { return qType; } set { qType = value; } }
        /// <summary>
        /// Gets the SQL code
        /// </summary>
        public string Sql { get; set; }
        public IDictionary Params { get;set; }


        public QueryBuilder(string sql) : this(sql, new System.Collections.Specialized.ListDictionary())
        {
        }
        public QueryBuilder(string sql, IDictionary qParams) : this(sql, qParams, QueryType.Select)
        {
        }
        /// <summary>
        /// Params keeps a reference to the caller's dictionary, so later changes the caller makes
        /// to it are visible here.
        /// </summary>
        public QueryBuilder(string sql, IDictionary qParams, QueryType qType)
        {
            Sql = sql;
            Params = qParams;
            QueryType = qType;
            PrepareSql(qParams, QueryType);
        }

        private void PrepareSql(IDictionary qParams, QueryType qType)
        {
            switch (qType)
            { 
                case QueryType.Select:
                break;
                case QueryType.Update:
                break;
                case QueryType.Insert:
                break;
                case QueryType.Delete:
                break;
                case QueryType.Create:
                    break;
            }
        }

        private void PrepareSelectQuery()
        { 
        }


    }
}
