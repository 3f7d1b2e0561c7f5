// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraBars
// (bar items, item links, popup menu, skin gallery) and DevExpress.XtraBars.Ribbon (a ribbon drawn
// as two tool strips: the page tabs, then the selected page's groups and items).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars
{
    public enum BarItemVisibility { Always, Never }
    public enum BarButtonStyle { Default, Check }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }

    /// <summary>A list that tells its owner when it changes.</summary>
    public class NotifyingCollection<T> : Collection<T>
    {
        internal event Action Changed;
        internal void OnChanged() { Changed?.Invoke(); }
        public void AddRange(T[] items) { foreach (T item in items) Items.Add(item); OnChanged(); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    public class BarItem : Component
    {
        string caption = "";
        Image glyph, largeGlyph;
        bool enabled = true;
        BarItemVisibility visibility;
        RibbonItemStyles ribbonStyle;
        object tag;

        internal event Action Changed;
        internal RibbonControl Owner;
        protected void Set<T>(ref T field, T value) { field = value; Changed?.Invoke(); }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Caption { get { return caption; } set { Set(ref caption, value ?? ""); } }
        public Image Glyph { get { return glyph; } set { Set(ref glyph, value); } }
        public Image LargeGlyph { get { return largeGlyph; } set { Set(ref largeGlyph, value); } }
        public bool Enabled { get { return enabled; } set { Set(ref enabled, value); } }
        public BarItemVisibility Visibility { get { return visibility; } set { Set(ref visibility, value); } }
        public RibbonItemStyles RibbonStyle { get { return ribbonStyle; } set { Set(ref ribbonStyle, value); } }
        public object Tag { get { return tag; } set { Set(ref tag, value); } }

        public event ItemClickEventHandler ItemClick;

        internal virtual void Click(BarItemLink link)
        {
            ItemClickEventArgs e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Owner?.RaiseItemClick(e);
        }

        internal virtual BarItemLink CreateLink() { return new BarItemLink(this); }

        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            ToolStripButton b = new ToolStripButton(caption);
            Image image = large ? (largeGlyph ?? glyph) : (glyph ?? largeGlyph);
            b.Image = image;
            b.ImageScaling = ToolStripItemImageScaling.None;
            if (image != null && large) b.TextImageRelation = TextImageRelation.ImageAboveText;
            b.Enabled = enabled;
            b.ToolTipText = caption;
            b.Click += (s, e) => Click(link);
            return b;
        }
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonStyle ButtonStyle { get; set; }
        public bool AllowAllUp { get; set; }
        public int GroupIndex { get; set; }
        public bool Down { get { return down; } set { Set(ref down, value); } }

        internal override void Click(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check)
            {
                // A pressed button of a group comes up only when the group allows all up.
                if (!down || GroupIndex == 0 || AllowAllUp) Down = !down;
                if (down && GroupIndex != 0 && Owner != null)
                    foreach (BarItem other in Owner.Items)
                        if (other != this && other is BarButtonItem && ((BarButtonItem)other).GroupIndex == GroupIndex)
                            ((BarButtonItem)other).Down = false;
            }
            base.Click(link);
        }

        internal override BarItemLink CreateLink() { return new BarButtonItemLink(this); }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            ToolStripButton b = (ToolStripButton)base.CreateToolStripItem(link, large);
            b.Checked = down;
            return b;
        }
    }

    /// <summary>A gallery drawn as a drop-down of its entries.</summary>
    public class RibbonGalleryBarItem : BarItem
    {
        internal readonly List<KeyValuePair<string, Action>> Entries = new List<KeyValuePair<string, Action>>();

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool large)
        {
            ToolStripDropDownButton b = new ToolStripDropDownButton(Caption, Glyph);
            b.Enabled = Enabled;
            foreach (KeyValuePair<string, Action> entry in Entries)
            {
                Action action = entry.Value;
                b.DropDownItems.Add(entry.Key, null, (s, e) => { action(); Click(link); });
            }
            return b;
        }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item) { Item = item; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
    }

    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarButtonItem item) : base(item) { }
        public new BarButtonItem Item { get { return (BarButtonItem)base.Item; } }
    }

    public class BarItemLinkCollection : NotifyingCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup)
        {
            BarItemLink link = item.CreateLink();
            link.BeginGroup = beginGroup;
            Add(link);
            return link;
        }
    }

    public class BarItems : NotifyingCollection<BarItem>
    {
        readonly RibbonControl owner;
        internal BarItems(RibbonControl owner) { this.owner = owner; }
        protected override void InsertItem(int index, BarItem item) { item.Owner = owner; base.InsertItem(index, item); }
    }

    /// <summary>The ribbon's context menu; nothing in the program shows it.</summary>
    public class PopupMenu : Component, ISupportInitialize
    {
        public PopupMenu(IContainer container) { container?.Add(this); }
        public RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraBars.Docking
{
    /// <summary>Towary imports the namespace only.</summary>
    public enum DockingStyle { }
}

namespace DevExpress.XtraBars.Helpers
{
    public static class SkinHelper
    {
        /// <summary>Lists the stand-in's one skin; choosing it makes it the default look and feel.</summary>
        public static void InitSkinGallery(RibbonGalleryBarItem galleryItem)
        {
            galleryItem.Entries.Clear();
            string skin = UserLookAndFeel.Default.SkinName;
            galleryItem.Entries.Add(new KeyValuePair<string, Action>(skin, () => UserLookAndFeel.Default.SetSkinStyle(skin)));
        }
    }
}

namespace DevExpress.XtraBars.Ribbon
{
    [Flags]
    public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, All = 7 }
    public enum RibbonControlStyle { Default, Office2013, MacOffice }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }

    /// <summary>A page, group or category: its Text and Visible show at once.</summary>
    public class RibbonPart : Component
    {
        string text;
        bool visible = true;
        internal event Action Changed;
        public string Name { get; set; }
        public string Text { get { return text; } set { text = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
    }

    public class RibbonPageGroup : RibbonPart
    {
        public RibbonPageGroup() { }
        public bool ShowCaptionButton { get; set; } = true;
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    }

    public class RibbonPage : RibbonPart
    {
        public RibbonPage() { }
        public NotifyingCollection<RibbonPageGroup> Groups { get; } = new NotifyingCollection<RibbonPageGroup>();
        internal RibbonControl Ribbon;
        /// <summary>The position among the ribbon's shown pages.</summary>
        public int PageIndex { get { return Ribbon == null ? -1 : Ribbon.ShownPages().IndexOf(this); } }
    }

    public class RibbonPageCategory : RibbonPart
    {
        public RibbonPageCategory() { }
        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>();
    }

    public class RibbonQuickAccessToolbar
    {
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonControl : Control, ISupportInitialize, IDXMenuManager
    {
        readonly ToolStrip pageStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top };
        readonly ToolStrip itemStrip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Top, AutoSize = false };
        readonly List<Action> unhook = new List<Action>();
        RibbonPage selectedPage;
        RibbonQuickAccessToolbarLocation toolbarLocation;
        bool minimized, initializing, pending;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Items = new BarItems(this);
            ExpandCollapseItem = new BarButtonItem { Visibility = BarItemVisibility.Never };
            Controls.Add(itemStrip);
            Controls.Add(pageStrip);
            Pages.Changed += Rebuild;
            PageCategories.Changed += Rebuild;
            Toolbar.ItemLinks.Changed += Rebuild;
            Rebuild();
        }

        public BarItems Items { get; }
        public NotifyingCollection<RibbonPage> Pages { get; } = new NotifyingCollection<RibbonPage>();
        public NotifyingCollection<RibbonPageCategory> PageCategories { get; } = new NotifyingCollection<RibbonPageCategory>();
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
        public BarButtonItem ExpandCollapseItem { get; }
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public DefaultBoolean ShowApplicationButton { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public DefaultBoolean ShowFullScreenButton { get; set; }
        public bool ShowCategoryInCaption { get; set; } = true;
        public bool ShowToolbarCustomizeItem { get; set; } = true;

        public RibbonQuickAccessToolbarLocation ToolbarLocation
        {
            get { return toolbarLocation; }
            set { toolbarLocation = value; Rebuild(); }
        }

        public bool Minimized
        {
            get { return minimized; }
            set { minimized = value; Rebuild(); }
        }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick(ItemClickEventArgs e) { ItemClick?.Invoke(this, e); }

        /// <summary>The shown page; the first shown page when none was chosen.</summary>
        public RibbonPage SelectedPage
        {
            get
            {
                List<RibbonPage> shown = ShownPages();
                return shown.Contains(selectedPage) ? selectedPage : (shown.Count > 0 ? shown[0] : null);
            }
            set
            {
                if (selectedPage == value) return;
                selectedPage = value;
                Rebuild();
            }
        }

        internal List<RibbonPage> ShownPages()
        {
            List<RibbonPage> pages = new List<RibbonPage>();
            foreach (RibbonPage page in Pages) if (page.Visible) pages.Add(page);
            foreach (RibbonPageCategory category in PageCategories)
                if (category.Visible) foreach (RibbonPage page in category.Pages) if (page.Visible) pages.Add(page);
            return pages;
        }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Rebuild(); }

        void Hook(NotifyingCollection<RibbonPageGroup> list) { list.Changed += Rebuild; unhook.Add(() => list.Changed -= Rebuild); }
        void Hook(NotifyingCollection<RibbonPage> list) { list.Changed += Rebuild; unhook.Add(() => list.Changed -= Rebuild); }
        void Hook(BarItemLinkCollection list) { list.Changed += Rebuild; unhook.Add(() => list.Changed -= Rebuild); }
        void Hook(RibbonPart part) { part.Changed += Rebuild; unhook.Add(() => part.Changed -= Rebuild); }
        void Hook(BarItem item) { item.Owner = this; item.Changed += Rebuild; unhook.Add(() => item.Changed -= Rebuild); }

        static void Clear(ToolStrip strip)
        {
            List<ToolStripItem> old = new List<ToolStripItem>();
            foreach (ToolStripItem item in strip.Items) old.Add(item);
            strip.Items.Clear();
            foreach (ToolStripItem item in old) item.Dispose();
        }

        /// <summary>
        /// Redraws the tabs and the selected page from the pages, groups and items; once shown, after
        /// the current event, so that a click handler does not lose its own button.
        /// </summary>
        void Rebuild()
        {
            if (initializing || pending) return;
            if (!IsHandleCreated) { RebuildNow(); return; }
            pending = true;
            BeginInvoke(new Action(() => { pending = false; RebuildNow(); }));
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); RebuildNow(); }

        void RebuildNow()
        {
            foreach (Action a in unhook) a();
            unhook.Clear();
            foreach (RibbonPage page in Pages) Hook(page);
            foreach (RibbonPageCategory category in PageCategories)
            {
                Hook(category);
                Hook(category.Pages);
                foreach (RibbonPage page in category.Pages) Hook(page);
            }
            foreach (BarItemLink link in Toolbar.ItemLinks) Hook(link.Item);

            Clear(pageStrip);
            Clear(itemStrip);
            RibbonPage selected = SelectedPage;
            foreach (RibbonPage page in ShownPages())
            {
                page.Ribbon = this;
                RibbonPage p = page;
                ToolStripButton tab = new ToolStripButton(page.Text) { Checked = page == selected };
                tab.Click += (s, e) => SelectedPage = p;
                pageStrip.Items.Add(tab);
            }
            if (toolbarLocation != RibbonQuickAccessToolbarLocation.Hidden)
                foreach (BarItemLink link in Toolbar.ItemLinks)
                    if (link.Item.Visibility != BarItemVisibility.Never)
                    {
                        ToolStripItem tsi = link.Item.CreateToolStripItem(link, false);
                        tsi.Alignment = ToolStripItemAlignment.Right;
                        pageStrip.Items.Add(tsi);
                    }
            if (selected != null)
            {
                Hook(selected.Groups);
                foreach (RibbonPageGroup group in selected.Groups)
                {
                    Hook(group);
                    Hook(group.ItemLinks);
                    if (!group.Visible) continue;
                    if (itemStrip.Items.Count > 0) itemStrip.Items.Add(new ToolStripSeparator());
                    if (!string.IsNullOrEmpty(group.Text))
                        itemStrip.Items.Add(new ToolStripLabel(group.Text) { ForeColor = SystemColors.GrayText });
                    foreach (BarItemLink link in group.ItemLinks)
                    {
                        Hook(link.Item);
                        if (link.Item.Visibility == BarItemVisibility.Never) continue;
                        if (link.BeginGroup) itemStrip.Items.Add(new ToolStripSeparator());
                        bool large = (link.Item.RibbonStyle & RibbonItemStyles.Large) != 0 || link.Item.RibbonStyle == RibbonItemStyles.Default;
                        itemStrip.Items.Add(link.Item.CreateToolStripItem(link, large));
                    }
                }
            }
            itemStrip.Visible = !minimized;
            // The strip does not grow for tall items by itself.
            int itemHeight = 25;
            foreach (ToolStripItem item in itemStrip.Items) itemHeight = Math.Max(itemHeight, item.GetPreferredSize(Size.Empty).Height + 6);
            itemStrip.Height = itemHeight;
            pageStrip.PerformLayout();
            itemStrip.PerformLayout();
            Height = pageStrip.PreferredSize.Height + (minimized ? 0 : itemHeight);
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonControl Ribbon { get; set; }
    }

    public class RibbonForm : XtraForm
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }
}
