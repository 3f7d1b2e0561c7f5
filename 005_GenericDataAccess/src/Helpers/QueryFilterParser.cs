using System;

namespace Generic.DataAccess.Helpers
{
    /// <summary>
    /// Used to filter a resultset query
    /// </summary>
    public class QueryFilterParser
    {
        /// <summary>
        /// Filter a sql query with WHERE and ORDER BY instruction (if any)
        /// </summary>
        /// <param name="query">The query to be filtered</param>
        /// <param name="filter">The filter to be applied</param>
        /// <returns></returns>
        public static string GetFilteredQuery(string query, string filter)
        {
            string order = string.Empty;
            string where = string.Empty;

            // Only "" returns the query unchanged. The split is case-sensitive, so "order by" is
            // not treated as a separator.
            if (filter == "")
                return query;

            string[] separatingStrings = { "Order by", "ORDER BY" };
            string[] queryParts = query.Split(separatingStrings, StringSplitOptions.None);

            // Only the last ORDER BY is the query's own; an earlier one, e.g. in a subquery, stays
            // in place.
            int last = queryParts.Length - 1;
            where = last > 0 ? query.Substring(0, query.Length - queryParts[last].Length - "ORDER BY".Length) : query;
            if (last > 0)
                order = "ORDER BY" + queryParts[last];
            // "WHERE" is matched case-sensitively. Without it, the filter must bring its own
            // WHERE. For example, "…WHERE a=1 ORDER BY b" with "c=2" gives "…WHERE a=1  AND
            // c=2\nORDER BY b".
            if (where.Contains("WHERE") && !string.IsNullOrEmpty(filter))
                where += " AND ";
            where += filter;
            if (!string.IsNullOrEmpty(order))
                where = where + "\n" + order;

            return where;
        }
    }
}
