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

	public class XtraTabPageCollection : IEnumerable<XtraTabPage>
	{
		readonly XtraTabControl owner;
		internal readonly List<XtraTabPage> All = new List<XtraTabPage>();
		internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
		public int Count { get { return All.Count; } }
		public XtraTabPage this[int index] { get { return All[index]; } }
		public void Add(XtraTabPage page) { page.Attach(owner); All.Add(page); owner.ShowPages(); }
		public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) { p.Attach(owner); All.Add(p); } owner.ShowPages(); }
		public void Remove(XtraTabPage page) { All.Remove(page); owner.ShowPages(); }
		public IEnumerator<XtraTabPage> GetEnumerator() { return All.GetEnumerator(); }
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return All.GetEnumerator(); }
	}

	public class XtraTabControl : TabControl, ISupportInitialize
	{
		public XtraTabControl() { TabPages = new XtraTabPageCollection(this); }

		public new XtraTabPageCollection TabPages { get; }
		public new AppearanceObject Appearance { get; } = new AppearanceObject();

		public XtraTabPage SelectedTabPage
		{
			get { return SelectedTab as XtraTabPage; }
			set { if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
		}

		public int SelectedTabPageIndex
		{
			get { return TabPages.All.IndexOf(SelectedTabPage); }
			set { SelectedTabPage = TabPages[value]; }
		}

		internal void ShowPages()
		{
			XtraTabPage selected = SelectedTabPage;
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

		public void BeginInit() { }
		public void EndInit() { }
	}
}
