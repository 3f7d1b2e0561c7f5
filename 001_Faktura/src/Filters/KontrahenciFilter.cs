/*
 * A DevExpress control that offers a drop-down of counterparty groups and turns the chosen group
 * into a filter expression string. Assigning Grupy rebuilds the drop-down with an "all" entry at
 * index 0 and selects that entry. Each selection change builds the expression with GetFilter and
 * passes it to OnFilterChanged from the base class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Faktura.Business;
using Faktura.Business.Entities;
using OBRODOR.Dev.UI.Localization;

namespace Faktura.Filters
{
    public class KontrahenciFilter : BaseFilter
    {
        private IContainer components;
        private ComboBoxEdit cbGrupy;
        private LabelControl labelControl9;

        /// <summary>
        /// Starts as an empty list, so the getter returns a list even before Grupy is assigned.
        /// </summary>
        private IList<GrupaKontrahenta> grupy = new List<GrupaKontrahenta>();

        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<GrupaKontrahenta> Grupy
        {
            get
            {
                return grupy;
            }
            set
            {
                grupy = value;
                // The list is rebuilt from scratch, so an item's position in the drop-down is its
                // index in grupy plus one, because of the "all" entry.
                cbGrupy.Properties.Items.Clear();
                cbGrupy.Properties.Items.Add("--wszystkie--");
                foreach (var item in grupy)
                {
                    cbGrupy.Properties.Items.Add(item.Nazwa);
                }
                // Moving the selection to index 0 can raise SelectedIndexChanged, so assigning
                // Grupy can publish an empty filter right away.
                cbGrupy.SelectedIndex = 0;
            }
        }

        public KontrahenciFilter()
        {
            InitializeComponent();
        }

        public override string GetFilter()
        {
            string filter = "";
            IList<string> criteria = new List<string>();

            // Index 0 is the "all" entry and -1 means nothing is selected. Neither adds a
            // criterion, so GetFilter then returns an empty string.
            if (cbGrupy.SelectedIndex != 0 && cbGrupy.SelectedIndex != -1)
            {
                // Single quotes are doubled to keep the literal intact. For example, a group named
                // A'B becomes [Grupa] = 'A''B'.
                criteria.Add(string.Format("[Grupa] = '{0}'", cbGrupy.SelectedItem.ToString().Replace("'", "''")));
            }

            #region Wyrażenie filtru
            // Joins the criteria with " and ", leaving it off after the last one. Two criteria c1
            // and c2 give "c1 and c2", and one criterion gives c1 alone.
            int i = 1;
            foreach (string crit in criteria)
            {
                filter += crit;
                if (i != criteria.Count) filter += " and ";
                i++;
            }
            #endregion

            return filter;
        }

        private void Filter()
        {
            this.OnFilterChanged(this.GetFilter(), this);
        }

        private void cbGrupy_SelectedIndexChanged(object sender, EventArgs e)
        {
            Filter();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cbGrupy = new ComboBoxEdit();
            this.labelControl9 = new LabelControl();
            ((ISupportInitialize)(this.cbGrupy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cbGrupy
            // 
            this.cbGrupy.Location = new Point(155, 3);
            this.cbGrupy.Name = "cbGrupy";
            this.cbGrupy.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cbGrupy.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.cbGrupy.Size = new Size(224, 20);
            this.cbGrupy.TabIndex = 42;
            this.cbGrupy.SelectedIndexChanged += new EventHandler(this.cbGrupy_SelectedIndexChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new Point(5, 6);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new Size(95, 13);
            this.labelControl9.TabIndex = 41;
            this.labelControl9.Text = "Grupa kontrahenta:";
            // 
            // KontrahenciFilter
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.cbGrupy);
            this.Controls.Add(this.labelControl9);
            this.Name = "KontrahenciFilter";
            this.Size = new Size(383, 26);
            ((ISupportInitialize)(this.cbGrupy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
