using System.Windows.Forms;
using DevExpress.Utils.Menu;
using Faktura.Business.Entities;
using Faktura.Controls;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Edycja szablonu numeracji; po OK szablon jest zmieniony w miejscu, zapisuje go wywołujący.
    /// </summary>
    public class frmEditSzablonNumeracjiDokumentu : frmBaseEdit
    {
        private EditSzablonNumeracjiDokumentu editSzablon;
        private SzablonNumeracjiDokumentu szablon;

        public frmEditSzablonNumeracjiDokumentu(SzablonNumeracjiDokumentu entity, IDXMenuManager menuManager)
        {
            InitializeComponent();
            Text = entity.Id == 0 ? "Nowy szablon numeracji" : "Edycja szablonu numeracji";
            szablon = entity;
            editSzablon.Nazwa = entity.Nazwa;
            editSzablon.Symbol = entity.Symbol;
            // Nowy szablon zostaje przy członach domyślnych kontrolki.
            if (!string.IsNullOrEmpty(entity.Szablon))
                editSzablon.Szablon = entity.Szablon;
            editSzablon.Comiesieczna = entity.NumeracjaComiesieczna == 1;
        }

        /// <summary>
        /// Rodzaj dokumentu, z którego otwarto okno; nowy szablon dostaje go, zapisany zachowuje swój.
        /// </summary>
        public RodzajDokumentu RodzajDokumentu { get; set; }

        protected override void Accept()
        {
            base.Accept();
            // Przy błędach walidacji okno zostaje otwarte.
            if (!ValidateChildren())
                return;
            DialogResult = DialogResult.OK;
            szablon.Nazwa = editSzablon.Nazwa;
            szablon.Symbol = editSzablon.Symbol;
            szablon.Szablon = editSzablon.Szablon;
            szablon.NumeracjaComiesieczna = editSzablon.Comiesieczna ? 1 : 0;
            if (szablon.Id == 0)
                szablon.RodzajDokumentu = RodzajDokumentu;
        }

        private void InitializeComponent()
        {
            this.editSzablon = new EditSzablonNumeracjiDokumentu();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.editSzablon);
            this.mainPanel.Size = new System.Drawing.Size(535, 227);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 231);
            this.bottomPanel.Size = new System.Drawing.Size(535, 30);
            // 
            // buttonAccept
            // 
            this.buttonAccept.DialogResult = DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(376, 4);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(456, 4);
            // 
            // editSzablon
            // 
            this.editSzablon.Dock = DockStyle.Fill;
            this.editSzablon.Name = "editSzablon";
            this.editSzablon.TabIndex = 0;
            // 
            // frmEditSzablonNumeracjiDokumentu
            // 
            this.ClientSize = new System.Drawing.Size(539, 263);
            this.Name = "frmEditSzablonNumeracjiDokumentu";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
