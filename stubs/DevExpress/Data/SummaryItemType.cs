// Stand-in for DevExpress (DevExpress.Data), written from this project's callers.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Min, Max, Count, Average, None }
}
