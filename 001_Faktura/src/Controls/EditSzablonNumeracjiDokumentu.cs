/*
 * Lets a user edit a document numbering template made of a symbol, a name, a monthly-numbering
 * flag and five ordered parts. Each part is picked from the same fixed list of tags. The Szablon
 * property joins the five picked tags into one template string through
 * SzablonNumeracjiDokumentuHelper, and splits such a string back into the five combo boxes. A
 * change to the symbol text or to any of the five combo selections rebuilds a sample number shown
 * under the parts. The preview reads every combo's selection, so the constructor fills and
 * preselects the combos right after the designer code runs.
 */
namespace Faktura.Controls
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Faktura.Business.Entities;
    using Faktura.Business.Helpers;

    public partial class EditSzablonNumeracjiDokumentu : BaseEdit
    {
        #region Properties
        public string Symbol
        {
            get { return this.txtSymbol.Text; }
            set { this.txtSymbol.Text = value; }
        }
        public string Nazwa
        {
            get { return this.txtNazwa.Text; }
            set { this.txtNazwa.Text = value; }

        }

        /// <summary>
        /// Returns the text of the selected tag. It relies on a selection existing, which InitTags
        /// gives each part at construction.
        /// </summary>
        public string Pierwszy
        {
            get
            {
                return this.cbCzlonPierwszy.SelectedItem.ToString();
            }
            set
            {
                cbCzlonPierwszy.SelectedItem = value;
            }
        }

        public string Drugi
        {
            get
            {
                return this.cbCzlonDrugi.SelectedItem.ToString();
            }
            set
            {
                cbCzlonDrugi.SelectedItem = value;
            }
        }
        public string Trzeci
        {
            get
            {
                return this.cbCzlonTrzeci.SelectedItem.ToString();
            }
            set
            {
                cbCzlonTrzeci.SelectedItem = value;
            }
        }
        public string Czwarty
        {
            get
            {
                return this.cbCzlonCzwarty.SelectedItem.ToString();
            }
            set
            {
                cbCzlonCzwarty.SelectedItem = value;
            }
        }
        public string Piaty
        {
            get
            {
                return this.cbCzlonPiaty.SelectedItem.ToString();
            }
            set
            {
                cbCzlonPiaty.SelectedItem = value;
            }
        }

        /// <summary>
        /// The getter passes the parts to the helper in order, first to fifth. The setter has Items
        /// split the string into the same five slots and then selects each one in its combo.
        /// </summary>
        public string Szablon
        {
            get
            {
                return SzablonNumeracjiDokumentuHelper.GetSzablon(Pierwszy, Drugi, Trzeci, Czwarty, Piaty);
            }
            set
            {
                string pierwszy
     , drugi
     , trzeci
     , czwarty
     , piaty;
                SzablonNumeracjiDokumentuHelper.Items(out pierwszy, out drugi, out trzeci, out czwarty, out piaty, value);
                Pierwszy = pierwszy;
                Drugi = drugi;
                Trzeci = trzeci;
                Czwarty = czwarty;
                Piaty = piaty;
            }
        }

        /// <summary>
        /// Mirrors the "Numeracja comiesięczna" check box.
        /// </summary>
        public bool Comiesieczna
        {
            get { return this.ceNumeracjaComiesieczna.Checked; }
            set { this.ceNumeracjaComiesieczna.Checked = value; }
        }

        #endregion

        #region Constructor

        public EditSzablonNumeracjiDokumentu()
        {
            InitializeComponent();
            InitEditors();
            // Validation rules for Nazwa and Symbol are bound from the SzablonNumeracjiDokumentu
            // entity only at run time, not in the designer.
            if (!DesignMode)
            {
                Validator.Bind(this.txtNazwa, typeof(Business.Entities.SzablonNumeracjiDokumentu), "Nazwa");
                Validator.Bind(this.txtSymbol, typeof(Business.Entities.SzablonNumeracjiDokumentu), "Symbol");
            }
        }
        #endregion
        #region private methods

        private void InitEditors()
        {
            InitTags();

        }

        private void InitTags()
        {
            // Each of the five combo boxes gets the same six tags in this order, so an index means
            // the same tag in every part.
            IList<string> tags = new List<string>();
            tags.Add("[--]");
            tags.Add("[symbol]");
            tags.Add("[numer dokumentu]");
            tags.Add("[dzień]");
            tags.Add("[miesiąc]");
            tags.Add("[rok]");

            foreach (string tag in tags)
            {
                this.cbCzlonPierwszy.Properties.Items.Add(tag);
                this.cbCzlonDrugi.Properties.Items.Add(tag);
                this.cbCzlonTrzeci.Properties.Items.Add(tag);
                this.cbCzlonCzwarty.Properties.Items.Add(tag);
                this.cbCzlonPiaty.Properties.Items.Add(tag);
            }
            // With the list order above, the defaults are [symbol], [numer dokumentu] and [rok]
            // for parts one to three, and [--] for parts four and five.
            this.cbCzlonPierwszy.SelectedIndex = 1;
            this.cbCzlonDrugi.SelectedIndex = 2;
            this.cbCzlonTrzeci.SelectedIndex = 5;
            this.cbCzlonCzwarty.SelectedIndex = 0;
            this.cbCzlonPiaty.SelectedIndex = 0;
        }

        /// <summary>
        /// Refreshes the preview because the sample number takes its symbol from this text.
        /// </summary>
        private void txtSymbol_TextChanged(object sender, EventArgs e)
        {
            SetExample();
        }

        private void SetExample()
        {
            string numer = GetNumerPelnySample();
            this.lblNumer.Text = numer;
        }

        /// <summary>
        /// Builds the preview with the fixed document number 1234 and the current date and time.
        /// For example, with the default parts and symbol FV, the helper receives [symbol], [numer
        /// dokumentu], [rok], [--], [--], FV, 1234 and DateTime.Now.
        /// </summary>
        private string GetNumerPelnySample()
        {
            DateTime dataWystawienia = DateTime.Now;
            string numerDok = "1234";
            string symbol = Symbol;
            string pierwszy = cbCzlonPierwszy.SelectedItem.ToString();
            string drugi = cbCzlonDrugi.SelectedItem.ToString();
            string trzeci = cbCzlonTrzeci.SelectedItem.ToString();
            string czwarty = cbCzlonCzwarty.SelectedItem.ToString();
            string piaty = cbCzlonPiaty.SelectedItem.ToString();

            return SzablonNumeracjiDokumentuHelper.GetNumerPelny(pierwszy, drugi, trzeci, czwarty, piaty, symbol, numerDok, dataWystawienia);
        }


        #endregion

        /// <summary>
        /// The designer wires all five part combos to this one handler, so changing any part
        /// refreshes the preview.
        /// </summary>
        private void cbCzlonPierwszy_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetExample();
        }
    }
}
