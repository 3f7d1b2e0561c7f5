/*
 * Edits a Kontrahent in a dialog without touching the caller's object until the user accepts. The
 * constructor loads every GrupaKontrahenta into the embedded EditKontrahent control, clones the
 * entity and copies the clone's fields into the control. Accept validates the child controls,
 * copies the control fields back into the clone, sets the default company and assigns the clone
 * onto the original. SearchGrupa lets the user pick a group from a separate dialog while editing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;
using Faktura.Controls;
using NHibernate.Transform;

namespace Faktura.Dialogs
{
	public class frmEditKontrahent : frmBaseEdit
	{
		private System.ComponentModel.IContainer components = null;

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
            this.kontrahentControl = new Faktura.Controls.EditKontrahent();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            this.mainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).BeginInit();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // mainPanel
            // 
            this.mainPanel.Controls.Add(this.kontrahentControl);
            this.mainPanel.Size = new System.Drawing.Size(530, 341);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Location = new System.Drawing.Point(2, 343);
            this.bottomPanel.Size = new System.Drawing.Size(530, 31);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonCancel.Location = new System.Drawing.Point(453, 5);
            // 
            // buttonAccept
            // 
            this.buttonAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAccept.DialogResult = System.Windows.Forms.DialogResult.None;
            this.buttonAccept.Location = new System.Drawing.Point(373, 5);
            // 
            // kontrahentControl
            // 
            this.kontrahentControl.Adres = "";
            this.kontrahentControl.AdresEmail = "";
            this.kontrahentControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kontrahentControl.Faks = "";
            this.kontrahentControl.Grupa = null;
            this.kontrahentControl.KodPocztowy = "";
            this.kontrahentControl.Kraj = "";
            this.kontrahentControl.Location = new System.Drawing.Point(0, 0);
            this.kontrahentControl.Miejscowosc = "";
            this.kontrahentControl.Name = "kontrahentControl";
            this.kontrahentControl.Nazwa = "";
            this.kontrahentControl.NIP = "";
            this.kontrahentControl.Poczta = "";
            this.kontrahentControl.Regon = "";
            this.kontrahentControl.Size = new System.Drawing.Size(530, 341);
            this.kontrahentControl.StronaInternetowa = "";
            this.kontrahentControl.TabIndex = 0;
            this.kontrahentControl.Telefon = "";
            this.kontrahentControl.Telefon2 = "";
            this.kontrahentControl.Uwagi = "";
            this.kontrahentControl.Wojewodztwo = "";
            // 
            // frmEditKontrahent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(540, 382);
            this.Name = "frmEditKontrahent";
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            this.mainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bottomPanel)).EndInit();
            this.bottomPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
		}

		private Faktura.Controls.EditKontrahent kontrahentControl;

		public frmEditKontrahent()
		{
			InitializeComponent();
			InitializeRepository();
			Initialize();
		}

		/// <summary>
		/// InitializeComponent must run first, because InitializeRepository and Initialize both use
		/// kontrahentControl, which it creates. The title depends on Id, where 0 marks a record not
		/// yet saved.
		/// </summary>
		public frmEditKontrahent(Kontrahent kontrahent, IDXMenuManager menuManager)
		{
			InitializeComponent();
			InitializeRepository();
			Initialize();

			Text = kontrahent.Id == 0 ? "Nowy kontrahent" : "Edycja kontrahenta";
			this.kontrahent = kontrahent;
			// The form edits only this copy, so closing the dialog without accepting leaves the
			// caller's Kontrahent unchanged.
			bindingKontrahent = kontrahent.Clone() as Kontrahent;
			kontrahentControl.Nazwa = bindingKontrahent.Nazwa;
			kontrahentControl.Adres = bindingKontrahent.Adres;
			kontrahentControl.AdresEmail = bindingKontrahent.Email;
			kontrahentControl.Faks = bindingKontrahent.Faks;
			kontrahentControl.KodPocztowy = bindingKontrahent.Kod;
			kontrahentControl.Miejscowosc = bindingKontrahent.Miejscowosc;
			kontrahentControl.Kraj = bindingKontrahent.Kraj;
			kontrahentControl.Poczta = bindingKontrahent.Poczta;
			kontrahentControl.Wojewodztwo = bindingKontrahent.Wojewodztwo;
			kontrahentControl.Telefon2 = bindingKontrahent.Telefon2;
			kontrahentControl.Nazwa = bindingKontrahent.Nazwa;
			kontrahentControl.NIP = bindingKontrahent.Nip;
			kontrahentControl.Regon = bindingKontrahent.Regon;
			kontrahentControl.Telefon = bindingKontrahent.Telefon;
			kontrahentControl.Uwagi = bindingKontrahent.Uwagi;
			kontrahentControl.StronaInternetowa = bindingKontrahent.Www;
			// A new record (Id 0) keeps the null group set in InitializeComponent instead of the
			// clone's group.
			if (bindingKontrahent.Id != 0)
			{
				kontrahentControl.Grupa = bindingKontrahent.Grupa;
			}
			kontrahentControl.BindValidator();
		}

		/// <summary>
		/// buttonAccept has DialogResult None, so the dialog closes only when this method sets OK
		/// after ValidateChildren passes. On failure it stays open with the entered values.
		/// </summary>
		protected override void Accept()
		{
			base.Accept();
			if (!this.ValidateChildren())
				return;
			DialogResult = DialogResult.OK;
			bindingKontrahent.Nazwa = kontrahentControl.Nazwa;
			bindingKontrahent.Adres = kontrahentControl.Adres;
			bindingKontrahent.Email = kontrahentControl.AdresEmail;
			bindingKontrahent.Faks = kontrahentControl.Faks;
			bindingKontrahent.Grupa = kontrahentControl.Grupa;
			bindingKontrahent.Kod = kontrahentControl.KodPocztowy;
			bindingKontrahent.Miejscowosc = kontrahentControl.Miejscowosc;
			bindingKontrahent.Kraj = kontrahentControl.Kraj;
			bindingKontrahent.Poczta = kontrahentControl.Poczta;
			bindingKontrahent.Wojewodztwo = kontrahentControl.Wojewodztwo;
			bindingKontrahent.Telefon2 = kontrahentControl.Telefon2;
			bindingKontrahent.Nazwa = kontrahentControl.Nazwa;
			bindingKontrahent.Nip = kontrahentControl.NIP;
			bindingKontrahent.Regon = kontrahentControl.Regon;
			bindingKontrahent.Telefon = kontrahentControl.Telefon;
			bindingKontrahent.Uwagi = kontrahentControl.Uwagi;
			bindingKontrahent.Www = kontrahentControl.StronaInternetowa;
			// Every accepted record is tied to the current default company, replacing whatever
			// company the clone held.
			bindingKontrahent.Firma = Context.DefaultFirma;
			// Only at this point does the original receive the edited values, through Assign.
			kontrahent.Assign(bindingKontrahent);
		}

		private void InitializeRepository()
		{
			grupy = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>()
				.List<GrupaKontrahenta>();
			kontrahentControl.InitEditors<GrupaKontrahenta>(grupy);
		}

		private void Initialize()
		{
			kontrahentControl.SearchGroup += new Action(SearchGrupa);
		}

		/// <summary>
		/// After a group is chosen, the editors are rebound to the grupy list loaded at
		/// construction, and then the returned group is selected.
		/// </summary>
		private void SearchGrupa()
		{
			using (frmChangeGrupaKontrahenta dlg = new frmChangeGrupaKontrahenta())
			{
				if (dlg.ShowDialog() == DialogResult.OK)
				{
                    kontrahentControl.InitEditors<GrupaKontrahenta>(grupy);
					kontrahentControl.Grupa = dlg.Grupa;
				}
			}
		}

		/// <summary>
		/// The caller's object, changed only by Accept.
		/// </summary>
		private Kontrahent kontrahent;
		/// <summary>
		/// Working copy that the form reads from and writes to.
		/// </summary>
		private Kontrahent bindingKontrahent;
		private IList<GrupaKontrahenta> grupy;
	}
}
