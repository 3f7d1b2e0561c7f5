using System.Windows.Forms;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Okno dodawania i edycji towaru (EditTowar); towar jest zmieniany dopiero po zatwierdzeniu.
    /// </summary>
    public class frmEditTowar : frmBaseEdit
    {
        private Faktura.Controls.EditTowar towarControl;
        private Towar towar;

        public frmEditTowar(Towar towar)
        {
            InitializeComponent();
            this.towar = towar;
            Text = towar.Id == 0 ? "Nowy towar" : towar.Nazwa + " - zmiana";

            var session = NHibernateSessionManager.GetCurrentSession();
            towarControl.InitEditors(session.CreateCriteria<StawkaVat>().List<StawkaVat>());
            towarControl.InitEditors(session.CreateCriteria<JednostkaMiary>().List<JednostkaMiary>());
            towarControl.InitEditors(session.CreateCriteria<GrupaTowaru>().List<GrupaTowaru>());
            if (towar.Id != 0)
            {
                towarControl.Nazwa = towar.Nazwa;
                towarControl.Pkwiu = towar.Pkwiu;
                towarControl.Kod = towar.Kod;
                towarControl.Uwagi = towar.Uwagi;
                towarControl.StawkaVat = towar.StawkaVat;
                towarControl.JednostkaMiary = towar.JednostkaMiary;
                towarControl.GrupaTowaru = towar.GrupaTowarow;
                // Brutto wylicza się z netto przy stawce towaru.
                towarControl.CenaNetto = towar.CenaNetto;
            }
        }

        protected override void Accept()
        {
            base.Accept();
            if (!this.ValidateChildren())
                return;
            DialogResult = DialogResult.OK;
            towar.Nazwa = towarControl.Nazwa;
            towar.Pkwiu = towarControl.Pkwiu;
            towar.Kod = towarControl.Kod;
            towar.Uwagi = towarControl.Uwagi;
            towar.StawkaVat = towarControl.StawkaVat;
            towar.JednostkaMiary = towarControl.JednostkaMiary;
            towar.GrupaTowarow = towarControl.GrupaTowaru;
            towar.CenaNetto = towarControl.CenaNetto;
            towar.CenaBrutto = towarControl.CenaBrutto;
        }

        private void InitializeComponent()
        {
            this.towarControl = new Faktura.Controls.EditTowar();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.towarControl);
            this.mainPanel.Size = new System.Drawing.Size(552, 272);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 276);
            this.bottomPanel.Size = new System.Drawing.Size(552, 31);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(473, 5);
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(393, 5);
            // 
            // towarControl
            // 
            this.towarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.towarControl.Name = "towarControl";
            this.towarControl.TabIndex = 0;
            // 
            // frmEditTowar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(556, 309);
            this.Name = "frmEditTowar";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
