using DevExpress.XtraTreeList;

namespace OBRODOR.Dev.UI.Controls
{
    /// <summary>
    /// The navigation tree of SettingsControl.
    /// </summary>
    public class SettingsTreeList : TreeList
    {
    }
}
