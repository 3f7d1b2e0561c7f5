/*
 * A reusable editor panel for one counterparty record. Each string property reads or writes the
 * Text of one designer-created editor, so a host loads and collects values field by field without
 * touching the controls. The group lookup is filled through InitEditors and shows the Nazwa column
 * added in the constructor. The group button only raises SearchGroup for the host to handle.
 * BindValidator links editors to entity property names, ClearBinded releases those links, and
 * Enable switches the editors on or off together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Faktura.Business.Entities;

namespace Faktura.Controls
{
    public partial class EditKontrahent : BaseEdit
    {
        /// <summary>
        /// Raised when the Grupa button is clicked; if no handler is attached, the click does
        /// nothing.
        /// </summary>
        public event Action SearchGroup;

        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }

        public string Adres
        {
            get { return txtAdres.Text; }
            set { txtAdres.Text = value; }
        }

        public string Poczta
        {
            get { return txtPoczta.Text; }
            set { txtPoczta.Text = value; }
        }

        public string KodPocztowy
        {
            get { return txtKodPocztowy.Text; }
            set { txtKodPocztowy.Text = value; }
        }

        public string Miejscowosc
        {
            get { return txtMiejscowosc.Text; }
            set { txtMiejscowosc.Text = value; }
        }

        /// <summary>
        /// The combo disables typing, so the text read back is normally one of its preset items,
        /// the first of which is empty.
        /// </summary>
        public string Wojewodztwo
        {
            get { return cmbWojewodztwo.Text; }
            set { cmbWojewodztwo.Text = value; }
        }

        public string Kraj
        {
            get { return txtKraj.Text; }
            set { txtKraj.Text = value; }
        }

        public string NIP
        {
            get { return txtNip.Text; }
            set { txtNip.Text = value; }
        }

        public string Regon
        {
            get { return txtRegon.Text; }
            set { txtRegon.Text = value; }
        }

        public string Telefon
        {
            get { return txtTelefon.Text; }
            set { txtTelefon.Text = value; }
        }

        public string Telefon2
        {
            get { return txtTelefon2.Text; }
            set { txtTelefon2.Text = value; }
        }

        public string Faks
        {
            get { return txtFaks.Text; }
            set { txtFaks.Text = value; }
        }

        public string StronaInternetowa
        {
            get { return txtUrl.Text; }
            set { txtUrl.Text = value; }
        }

        public string AdresEmail
        {
            get { return txtEmail.Text; }
            set { txtEmail.Text = value; }
        }

        public string Uwagi
        {
            get { return txtUwagi.Text; }
            set { txtUwagi.Text = value; }
        }

        /// <summary>
        /// InitEditors sets no ValueMember, so the edit value is the selected list item itself,
        /// which this cast expects; a null edit value returns null.
        /// </summary>
        public GrupaKontrahenta Grupa
        {
            get { return (GrupaKontrahenta)lueGrupa.EditValue; }
            set { lueGrupa.EditValue = value; }
        }

        public EditKontrahent()
        {
            InitializeComponent();

            this.btnGrupa.Click += new EventHandler(btnGrupa_Click);
            // The designer hides the popup header, so this column's Nazwa values are what the user
            // sees in the list.
            this.lueGrupa.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", 100, "Nazwa"));
        }

        /// <summary>
        /// Each editor is paired with a property name on Kontrahent, or on GrupaKontrahenta for the
        /// lookup, so these strings must match those entity properties exactly.
        /// </summary>
        public void BindValidator()
        {
            Validator.Bind(txtNazwa, typeof(Kontrahent), "Nazwa");
            Validator.Bind(txtMiejscowosc, typeof(Kontrahent), "Miejscowosc");
            Validator.Bind(txtNip, typeof(Kontrahent), "Nip");
            Validator.Bind(txtRegon, typeof(Kontrahent), "Regon");
            Validator.Bind(txtEmail, typeof(Kontrahent), "Email");
            Validator.Bind(txtAdres, typeof(Kontrahent), "Adres");

            Validator.Bind(lueGrupa, typeof(GrupaKontrahenta), "Nazwa");
        }

        public void ClearBinded()
        {
            Validator.ClearBinded();
        }

        /// <summary>
        /// Only a list of GrupaKontrahenta has any effect; any other T is ignored. For example,
        /// with three groups the lookup shows all three and list[0] is preselected; an empty list
        /// leaves the current edit value as it was.
        /// </summary>
        public void InitEditors<T>(IList<T> list)
        {
            Type type = typeof(T);
            if (type == typeof(GrupaKontrahenta))
            {
                lueGrupa.Properties.DataSource = list;
                lueGrupa.Properties.DisplayMember = "Nazwa";
                if (list.Count > 0)
                {
                    lueGrupa.EditValue = list[0];
                }
            }
        }

        void btnGrupa_Click(object sender, EventArgs e)
        {
            if (this.SearchGroup != null)
                SearchGroup();
        }

        /// <summary>
        /// txtTelefon2 is not touched here, so it stays disabled as the designer set it.
        /// </summary>
        public void Enable(bool enabled)
        {   
            txtNip.Enabled = enabled;
            txtRegon.Enabled = enabled;
            lueGrupa.Enabled = enabled;
            btnGrupa.Enabled = enabled;
            txtNazwa.Enabled = enabled;
            txtKraj.Enabled = enabled;
            txtMiejscowosc.Enabled = enabled;
            cmbWojewodztwo.Enabled = enabled;
            txtPoczta.Enabled = enabled;
            txtKodPocztowy.Enabled = enabled;
            txtAdres.Enabled = enabled;
            txtTelefon.Enabled = enabled;
            txtFaks.Enabled = enabled;
            txtUrl.Enabled = enabled;
            txtEmail.Enabled = enabled;
            txtUwagi.Enabled = enabled;
        }
    }
}
