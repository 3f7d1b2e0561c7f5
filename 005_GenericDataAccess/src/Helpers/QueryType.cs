namespace Generic.DataAccess.Helpers
{
    /// <summary>
    /// Represents query type
    /// </summary>
    public enum QueryType
    { 
        /// <summary>
        /// QueryBuilder uses Select when no type is given.
        /// </summary>
        Select,
        Update,
        Insert,
        Delete,
        Create
    }
}
