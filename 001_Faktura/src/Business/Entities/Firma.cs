/*
 * Holds the issuing company's data with validation attributes, plus its key-value configuration
 * list. Clone and Assign give an editable copy with the same Id whose fields can later be copied
 * back onto the original. SetDefault records this company as the program default through Context.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    public class Firma : Encja
    {
        public Firma()
        {
            // Created up front so that Context.GetSettingsFirma and SetSettingsFirma can search
            // and extend the list on a company that was never loaded.
            FirmyKonfiguracje = new List<KonfiguracjaFirmy>();
        }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Adres { get; set; }

        public virtual string Kod { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Miejscowosc { get; set; }

        /// <summary>
        /// The pattern counts separators too: 10 to 13 characters of digits, hyphens or spaces. So
        /// "123-456-32-18" (13 characters) passes, and so does a plain 10-digit string.
        /// </summary>
        [Required(ErrorMessage = "Pole nie może być puste")]
        [RegularExpression(@"^[0-9\- ]{10,13}$", ErrorMessage = "NIP składa się z 10 cyfr")]
        public virtual string Nip { get; set; }

        /// <summary>
        /// Allows exactly 9 or exactly 14 digits, with no separators. Since the field is not
        /// Required, an empty or null value is not checked by the pattern.
        /// </summary>
        [RegularExpression(@"^([0-9]{9}|[0-9]{14})$", ErrorMessage = "REGON składa się z 9 lub 14 cyfr")]
        public virtual string Regon { get; set; }

        public virtual string Telefon { get; set; }
        public virtual string Faks { get; set; }
        public virtual string Email { get; set; }
        public virtual string Www { get; set; }
        public virtual string NazwaBanku { get; set; }
        public virtual string NumerKontaBankowego { get; set; }
        public virtual string Opis { get; set; }

        [Browsable(false)]
        public virtual IList<KonfiguracjaFirmy> FirmyKonfiguracje { get; set; }

        /// <summary>
        /// Kopia danych firmy (z tym samym Id) do edycji; lista konfiguracji nie jest kopiowana.
        /// </summary>
        public virtual object Clone()
        {
            // The copy gets its own new, empty FirmyKonfiguracje list, so none of the original
            // configuration entries are carried over.
            Firma firma = new Firma();
            firma.Id = Id;
            // Assign copies only the data fields, so the Id set above is the only identity link to
            // the original.
            firma.Assign(this);
            return firma;
        }

        /// <summary>
        /// Przepisuje dane firmy (bez Id i konfiguracji) z innego obiektu.
        /// </summary>
        public virtual void Assign(Firma src)
        {
            Nazwa = src.Nazwa;
            Adres = src.Adres;
            Kod = src.Kod;
            Miejscowosc = src.Miejscowosc;
            Nip = src.Nip;
            Regon = src.Regon;
            Telefon = src.Telefon;
            Faks = src.Faks;
            Email = src.Email;
            Www = src.Www;
            NazwaBanku = src.NazwaBanku;
            NumerKontaBankowego = src.NumerKontaBankowego;
            Opis = src.Opis;
        }

        /// <summary>
        /// Ustawia tę (zapisaną) firmę jako domyślną firmę programu.
        /// </summary>
        public virtual void SetDefault()
        {
            // The Id is stored as text. Context.DefaultFirma parses it back and loads the company
            // by it, so the company should already be saved, with an Id other than 0.
            Context.SetSettings(Context.KluczDomyslnejFirmy, Id.ToString());
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
