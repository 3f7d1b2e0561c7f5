/*
 * Hosts a two-pane settings editor with a tree on the left and, on the right, either a leaf node's
 * own view or a grid listing a parent node's children. Nodes added through AppendNode keep their
 * tag and are remembered, so LoadSettings and SaveSettings can reach every tagged node's view in
 * the order the nodes were appended. Focusing a tree node swaps the right pane. Double-clicking a
 * grid row focuses the matching child node, which then shows its own pane.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;

namespace OBRODOR.Dev.UI.Controls
{
    public class SettingsControl : XtraUserControl
    {
        #region Fields

        #region Components

        private IContainer components = null;

        private SplitterControl splitterControl1;
        private SettingsTreeList navigation;
        private PanelControl panelView;
        private GridControl gridControl;
        private GridView gridView;

        #endregion

        /// <summary>
        /// Holds only nodes added through AppendNode; nodes appended straight to TreeList are
        /// missed by LoadSettings and SaveSettings.
        /// </summary>
        private List<TreeListNode> nodes;

        #endregion

        #region Properties

        public SettingsTreeList TreeList
        {
            get { return navigation; }
        }

        #endregion

        #region Constructor

        public SettingsControl()
        {
            InitializeComponent();

            nodes = new List<TreeListNode>();
        }

        #endregion

        #region Inherits

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            splitterControl1 = new SplitterControl();
            navigation = new SettingsTreeList();
            panelView = new PanelControl();
            gridControl = new GridControl();
            gridView = new GridView();
            ((ISupportInitialize)navigation).BeginInit();
            ((ISupportInitialize)panelView).BeginInit();
            ((ISupportInitialize)gridControl).BeginInit();
            ((ISupportInitialize)gridView).BeginInit();
            SuspendLayout();

            splitterControl1.Location = new Point(248, 0);
            splitterControl1.Name = "splitterControl1";
            splitterControl1.Size = new Size(5, 353);
            splitterControl1.TabIndex = 1;
            splitterControl1.TabStop = false;

            navigation.Appearance.FocusedCell.BackColor = Color.FromArgb(255, 227, 132);
            navigation.Appearance.FocusedCell.Options.UseBackColor = true;
            navigation.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 227, 132);
            navigation.Appearance.FocusedRow.Options.UseBackColor = true;
            navigation.Appearance.SelectedRow.BackColor = Color.FromArgb(255, 227, 132);
            navigation.Appearance.SelectedRow.Options.UseBackColor = true;
            navigation.Dock = DockStyle.Left;
            navigation.Location = new Point(0, 0);
            navigation.Name = "navigation";
            navigation.OptionsBehavior.Editable = false;
            navigation.OptionsView.ShowColumns = false;
            navigation.OptionsView.ShowHorzLines = false;
            navigation.OptionsView.ShowIndicator = false;
            navigation.OptionsView.ShowVertLines = false;
            navigation.Size = new Size(248, 353);
            navigation.TabIndex = 0;
            navigation.FocusedNodeChanged += new FocusedNodeChangedEventHandler(navigation_FocusedNodeChanged);

            panelView.BorderStyle = BorderStyles.NoBorder;
            panelView.Dock = DockStyle.Fill;
            panelView.Location = new Point(253, 0);
            panelView.Name = "panelView";
            panelView.Size = new Size(462, 353);
            panelView.TabIndex = 2;

            gridControl.Dock = DockStyle.Fill;
            gridControl.Location = new Point(253, 0);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new Size(462, 353);
            gridControl.TabIndex = 3;
            gridControl.ViewCollection.AddRange(new BaseView[] { gridView });

            gridView.Appearance.FocusedRow.BackColor = Color.FromArgb(255, 227, 132);
            gridView.Appearance.FocusedRow.BackColor2 = Color.FromArgb(255, 227, 132);
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            gridView.OptionsView.ShowIndicator = false;
            gridView.RowCellClick += new RowCellClickEventHandler(gridView_RowCellClick);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(gridControl);
            Controls.Add(panelView);
            Controls.Add(splitterControl1);
            Controls.Add(navigation);
            Name = "SettingsControl";
            Size = new Size(715, 353);
            ((ISupportInitialize)navigation).EndInit();
            ((ISupportInitialize)panelView).EndInit();
            ((ISupportInitialize)gridControl).EndInit();
            ((ISupportInitialize)gridView).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the pane for the first root node as if it had just been focused, so at least one
        /// root node must exist before this is called.
        /// </summary>
        public void Initialize()
        {
            navigation_FocusedNodeChanged(navigation, new FocusedNodeChangedEventArgs(navigation.Nodes[0], navigation.Nodes[0]));
        }

        /// <summary>
        /// Calls LoadSettings on each remembered node's view in append order, skipping nodes whose
        /// Tag is not a SettingsNodeTagObject.
        /// </summary>
        public void LoadSettings()
        {
            foreach(TreeListNode node in nodes)
            {
                SettingsNodeTagObject tag = node.Tag as SettingsNodeTagObject;

                if(tag == null)
                    continue;

                tag.NodeView.LoadSettings();
            }
        }

        /// <summary>
        /// Mirrors LoadSettings: same order and the same skipping of untagged nodes, but calls
        /// SaveSettings on each view.
        /// </summary>
        public void SaveSettings()
        {
            foreach(TreeListNode node in nodes)
            {
                SettingsNodeTagObject tag = node.Tag as SettingsNodeTagObject;

                if(tag == null)
                    continue;

                tag.NodeView.SaveSettings();
            }
        }

        /// <summary>
        /// Sets the tag and records the node, which lets the load and save passes reach its view.
        /// </summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode, SettingsNodeTagObject tag)
        {
            TreeListNode node = navigation.AppendNode(nodeData, parentNode);
            node.Tag = tag;

            nodes.Add(node);

            return node;
        }

        #endregion

        #region Events

        /// <summary>
        /// A leaf shows its own view in panelView. A node with children shows a grid of its direct
        /// children's tags instead.
        /// </summary>
        private void navigation_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            SettingsNodeTagObject tag;

            if(!e.Node.HasChildren)
            {
                tag = (SettingsNodeTagObject)e.Node.Tag;

                if(tag == null)
                    return;

                // The grid fills the same area above panelView, so hiding it reveals the panel.
                gridControl.Visible = false;

                // A view that is not a Control leaves the current pane unchanged, although the
                // grid is already hidden.
                Control control = tag.NodeView as Control;

                if(control == null)
                    return;

                control.Dock = DockStyle.Fill;

                panelView.SuspendLayout();

                // Clearing first keeps exactly one view in the panel. Clear removes controls
                // without disposing them, so a view shown earlier can be added again.
                panelView.Controls.Clear();
                panelView.Controls.Add(control);

                panelView.ResumeLayout();
            }
            else
            {
                // Only direct children are listed, and children with a null Tag are left out of
                // the grid.
                List<SettingsNodeTagObject> tags = new List<SettingsNodeTagObject>();

                foreach(TreeListNode node in e.Node.Nodes)
                {
                    tag = (SettingsNodeTagObject)node.Tag;

                    if(tag == null)
                        continue;

                    tags.Add(tag);
                }

                gridControl.DataSource = tags;
                // BringToFront lifts the grid back over panelView before it is shown.
                gridControl.BringToFront();
                gridControl.Visible = true;
            }
        }

        /// <summary>
        /// Finds the tree node whose Tag is a SettingsNodeTagObject equal by == to the given tag.
        /// </summary>
        private TreeListNode FindNode(SettingsNodeTagObject tag)
        {
            return navigation.FindNode(c => c.Tag as SettingsNodeTagObject != null && (SettingsNodeTagObject)c.Tag == tag);
        }

        private void gridView_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            // Only a left double click on a data row, meaning a non-negative row handle,
            // navigates. Setting FocusedNode raises FocusedNodeChanged, which shows that child's
            // pane.
            if(e.Button == MouseButtons.Left && e.RowHandle >= 0)
            {
                if(e.Clicks == 2)
                {
                    SettingsNodeTagObject tag = gridView.GetRow(e.RowHandle) as SettingsNodeTagObject;
                    TreeListNode node = FindNode(tag);

                    if(node != null)
                        navigation.FocusedNode = node;
                }
            }
        }

        #endregion
    }
}
