// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraTab.
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        XtraTabControl owner;
        bool pageVisible = true;

        internal void Attach(XtraTabControl tabs) { owner = tabs; }

        /// <summary>A hidden page leaves the tab strip and comes back at its place.</summary>
        public bool PageVisible
        {
            get { return pageVisible; }
            set { pageVisible = value; owner?.ShowPages(); }
        }
    }

    public class XtraTabPageCollection
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) { p.Attach(owner); All.Add(p); } owner.ShowPages(); }
    }

    public class XtraTabControl : TabControl, ISupportInitialize
    {
        public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

        public new XtraTabPageCollection TabPages { get; }
        /// <summary>
        /// This Appearance is never read in this stub, so its settings do not change how the tabs
        /// look, unlike DevExpress.
        /// </summary>
        public new AppearanceObject Appearance { get; } = new AppearanceObject();

        XtraTabPage wanted;

        /// <summary>The designer may choose the page before adding it; it is selected once shown.</summary>
        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { wanted = value; if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        internal void ShowPages()
        {
            XtraTabPage selected = wanted != null && !base.TabPages.Contains(wanted) ? wanted : SelectedTabPage;
            int shown = 0;
            foreach (XtraTabPage page in TabPages.All)
            {
                bool isShown = base.TabPages.Contains(page);
                if (page.PageVisible && !isShown) base.TabPages.Insert(shown, page);
                else if (!page.PageVisible && isShown) base.TabPages.Remove(page);
                if (page.PageVisible) shown++;
            }
            if (selected != null && selected.PageVisible) SelectedTab = selected;
        }

        /// <summary>A page caption such as "&1 Ogólne" selects its page with Alt+1.</summary>
        protected override bool ProcessMnemonic(char charCode)
        {
            foreach (TabPage page in base.TabPages)
                if (IsMnemonic(charCode, page.Text)) { SelectedTab = page; return true; }
            return base.ProcessMnemonic(charCode);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
