namespace Generic.DataAccess.Helpers
{
    /// <summary>
    /// Used to generate query
    /// </summary>
    public class QueryGenerator
    {
    }
}
