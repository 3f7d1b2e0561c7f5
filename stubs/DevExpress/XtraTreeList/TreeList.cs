// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraTreeList,
// a tree view whose nodes carry the values given to AppendNode (the first one is shown).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The old node passed in is dropped and there is no OldNode property, unlike DevExpress,
        /// whose event arguments expose the previous node as well.
        /// </summary>
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeListAppearanceCollection
    {
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }

    public class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }

    public class TreeListOptionsView
    {
        public bool ShowColumns { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
    }

    public class TreeList : TreeView, ISupportInitialize
    {
        TreeListNode focused;

        public TreeList()
        {
            HideSelection = false;
            FullRowSelect = true;
            Nodes = new TreeListNodes(base.Nodes);
        }

        public new TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        public TreeListNode FocusedNode
        {
            get { return focused; }
            set { SelectedNode = value?.TreeNode; SetFocused(value); }
        }

        void SetFocused(TreeListNode node)
        {
            if (node == focused) return;
            TreeListNode old = focused;
            focused = node;
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            SetFocused(e.Node?.Tag as TreeListNode);
        }

        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            TreeListNode node = new TreeListNode(nodeData as object[] ?? new[] { nodeData });
            (parentNode == null ? Nodes : parentNode.Nodes).Add(node);
            return node;
        }

        public TreeListNode FindNode(Predicate<TreeListNode> match) { return Nodes.Find(match); }

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they bracket
        /// initialization so the control can hold off updates until EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        public bool Visible { get; set; }
        public int VisibleIndex { get; set; } = -1;
    }

    public class TreeListColumnCollection : List<TreeListColumn>
    {
        public TreeListColumn Add() { TreeListColumn c = new TreeListColumn(); Add(c); return c; }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode
    {
        internal readonly TreeNode TreeNode;

        internal TreeListNode(object[] values)
        {
            // Only the first value is kept, as the node's text, and the other values are
            // discarded; in DevExpress each value fills the cell of its column.
            TreeNode = new TreeNode(values.Length > 0 ? Convert.ToString(values[0]) : "") { Tag = this };
            Nodes = new TreeListNodes(TreeNode.Nodes);
        }

        public object Tag { get; set; }
        public TreeListNodes Nodes { get; }
        public bool HasChildren { get { return Nodes.Count > 0; } }
    }

    public class TreeListNodes : IEnumerable
    {
        readonly TreeNodeCollection nodes;
        internal TreeListNodes(TreeNodeCollection nodes) { this.nodes = nodes; }
        public int Count { get { return nodes.Count; } }
        public TreeListNode this[int index] { get { return (TreeListNode)nodes[index].Tag; } }
        internal void Add(TreeListNode node) { nodes.Add(node.TreeNode); }
        public IEnumerator GetEnumerator() { foreach (TreeNode n in nodes) yield return n.Tag; }

        internal TreeListNode Find(Predicate<TreeListNode> match)
        {
            foreach (TreeListNode node in this)
            {
                if (match(node)) return node;
                TreeListNode found = node.Nodes.Find(match);
                if (found != null) return found;
            }
            return null;
        }
    }
}
