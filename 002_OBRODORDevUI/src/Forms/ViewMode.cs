namespace OBRODOR.Dev.UI.Forms
{
    /// <summary>
    /// What FileOpenDialog's browse button opens: a file to open, a file to save, or nothing.
    /// </summary>
    public enum ViewMode
    {
        Open,
        Save,
        None
    }
}
