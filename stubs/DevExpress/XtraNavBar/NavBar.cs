// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraNavBar,
// a side panel that lists its group captions.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;

namespace DevExpress.XtraNavBar
{
    public enum NavPaneState { Expanded, Collapsed }

    public class NavBarGroup : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; } = "";
        public bool Expanded { get; set; }
    }

    public class NavPaneOptions
    {
        public int ExpandedWidth { get; set; } = 200;
        public NavPaneState NavPaneState { get; set; }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        public void AddRange(NavBarGroup[] groups) { base.AddRange(groups); }
    }

    public class NavBarControl : Control, ISupportInitialize
    {
        public NavBarGroup ActiveGroup { get; set; }
        public NavBarGroupCollection Groups { get; } = new NavBarGroupCollection();
        public IDXMenuManager MenuManager { get; set; }
        public NavPaneOptions OptionsNavPane { get; } = new NavPaneOptions();
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }

        /// <summary>
        /// This stub paints only the group captions as plain text, with the active group in bold.
        /// Nothing here reads View, OptionsNavPane or Expanded, and clicking a caption does not
        /// change ActiveGroup, unlike DevExpress.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int y = 4;
            foreach (NavBarGroup group in Groups)
            {
                e.Graphics.DrawString(group.Caption, group == ActiveGroup ? new Font(Font, FontStyle.Bold) : Font, SystemBrushes.ControlText, 4, y);
                y += Font.Height + 6;
            }
        }

        public void BeginInit() { }
        public void EndInit() { Invalidate(); }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }
    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}
