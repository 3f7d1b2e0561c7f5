/*
 * Dialog that shows a currency-rate grid beside a currency calculator and keeps the calculator
 * working on the rate list the grid currently displays. Whenever the grid control raises
 * KursyWalutChanged, the handler retitles the window from the grid's table name and hands the
 * grid's data source to the calculator.
 */
using System;

namespace Faktura.Dialogs
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Grid;
    using Generic.Tools;

    public class frmKursyWalut : XtraForm
    {
        private IContainer components;
        private Faktura.Controls.KursyWalut kursyWalut1;
        private Faktura.Controls.KalkulatorWalut kalkulatorWalut1;

        public frmKursyWalut()
        {
            InitializeComponent();
            // Subscribed only after InitializeComponent, because kursyWalut1 does not exist until
            // the designer code creates it.
            kursyWalut1.KursyWalutChanged += new EventHandler(kursyWalut1_KursyWalutChanged);
        }

        void kursyWalut1_KursyWalutChanged(object sender, EventArgs e)
        {
            this.Text = kursyWalut1.GetTableName();

            if (!DesignMode)
            {
                // Expects the sender to be the grid view whose bound data source is an
                // IList<KursWaluty>, so the calculator converts with the same rates the grid
                // shows.
                kalkulatorWalut1.KursyWalut = (IList<KursWaluty>)(sender as GridView).GridControl.DataSource;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKursyWalut));
            this.kursyWalut1 = new Faktura.Controls.KursyWalut();
            this.kalkulatorWalut1 = new Faktura.Controls.KalkulatorWalut();
            this.SuspendLayout();
            // 
            // kursyWalut1
            // 
            this.kursyWalut1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.kursyWalut1.Location = new System.Drawing.Point(0, 0);
            this.kursyWalut1.Name = "kursyWalut1";
            this.kursyWalut1.Size = new System.Drawing.Size(588, 263);
            this.kursyWalut1.TabIndex = 0;
            // 
            // kalkulatorWalut1
            // 
            this.kalkulatorWalut1.Location = new System.Drawing.Point(594, 3);
            this.kalkulatorWalut1.Name = "kalkulatorWalut1";
            this.kalkulatorWalut1.Size = new System.Drawing.Size(186, 257);
            this.kalkulatorWalut1.TabIndex = 1;
            // 
            // frmKursyWalut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(783, 263);
            this.Controls.Add(this.kalkulatorWalut1);
            this.Controls.Add(this.kursyWalut1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKursyWalut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kursy walut";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
