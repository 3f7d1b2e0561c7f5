/*
 * Lets the user pick the kind of database the program uses from a fixed drop-down. The choice is
 * stored in DatabaseSettings as a DatabaseType whose numeric value is the item's position in the
 * list.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using Faktura.Core.Settings;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Wybór bazy danych, z której korzysta program (parametry każdej są na jej własnej stronie).
    /// </summary>
    public class BazaDanychOgolne : XtraUserControl, ISettingsModule
    {
        private IContainer components = null;
        private GroupControl groupControl1;
        private LabelControl lblRodzajBazy;
        private ComboBoxEdit cbRodzajBazy;

        public BazaDanychOgolne()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblRodzajBazy = new DevExpress.XtraEditors.LabelControl();
            this.cbRodzajBazy = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzajBazy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.cbRodzajBazy);
            this.groupControl1.Controls.Add(this.lblRodzajBazy);
            this.groupControl1.Location = new System.Drawing.Point(3, 0);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(469, 70);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Baza danych używana przez program";
            // 
            // lblRodzajBazy
            // 
            this.lblRodzajBazy.Location = new System.Drawing.Point(10, 37);
            this.lblRodzajBazy.Name = "lblRodzajBazy";
            this.lblRodzajBazy.Size = new System.Drawing.Size(100, 13);
            this.lblRodzajBazy.TabIndex = 0;
            this.lblRodzajBazy.Text = "Rodzaj bazy danych:";
            // 
            // cbRodzajBazy
            // 
            this.cbRodzajBazy.Location = new System.Drawing.Point(169, 34);
            this.cbRodzajBazy.Name = "cbRodzajBazy";
            this.cbRodzajBazy.Properties.Items.AddRange(new object[] {
            "Baza danych w internecie (MySQL)",
            "Praca w sieci (MSSQL)",
            "Baza lokalna (MSSQL Compact)"});
            this.cbRodzajBazy.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRodzajBazy.Size = new System.Drawing.Size(269, 20);
            this.cbRodzajBazy.TabIndex = 1;
            // 
            // BazaDanychOgolne
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "BazaDanychOgolne";
            this.Size = new System.Drawing.Size(475, 170);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbRodzajBazy.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #region ISettingsModule Members

        /// <summary>
        /// With nothing selected, SelectedIndex is -1, and that value is cast to DatabaseType
        /// unchanged.
        /// </summary>
        public void SaveSettings()
        {
            // Kolejność pozycji listy odpowiada wartościom DatabaseType.
            DatabaseSettings.Instance.DatabaseType = (DatabaseType)cbRodzajBazy.SelectedIndex;
            DatabaseSettings.Instance.Save();
        }

        public void LoadSettings()
        {
            // The stored value selects the item at that position; 1 selects "Praca w sieci
            // (MSSQL)". Reordering the items changes this mapping.
            cbRodzajBazy.SelectedIndex = (int)DatabaseSettings.Instance.DatabaseType;
        }

        #endregion
    }
}
