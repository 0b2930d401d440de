// Stands in for the EF6 PostgreSQL provider, which cannot be had here: one SELECT that PostgreSqlSqlGenerator builds up.
namespace PostgreSqlProvider
{
    internal sealed class SqlSelectStatement
    {
        public string Select { get; set; }

        public string From { get; set; }

        public string Alias { get; set; }

        public string Where { get; set; }

        public string OrderBy { get; set; }

        public string Limit { get; set; }

        public override string ToString()
        {
            return "SELECT " + (Select ?? "*") + " FROM " + From
                + (Where == null ? string.Empty : " WHERE " + Where)
                + (OrderBy == null ? string.Empty : " ORDER BY " + OrderBy)
                + (Limit == null ? string.Empty : " LIMIT " + Limit);
        }
    }
}
