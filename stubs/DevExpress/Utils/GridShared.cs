// Stand-in for DevExpress, written from this project's callers: shared types the grid (XtraGrid) needs that
// live outside its own namespaces.
namespace DevExpress.Utils
{
    /// <summary>GridOptionsBehavior.EditorShowMode (Waluty); kept as a designer setting.</summary>
    public enum EditorShowMode { Default, Click }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>What a view does with a row that ValidateRow rejected (InvalidRowExceptionEventArgs).</summary>
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
}
