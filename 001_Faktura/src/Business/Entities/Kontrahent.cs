/*
 * Contractor record that belongs to one company, with validated name, address, city, e-mail, NIP
 * and REGON. Clone and Assign produce an editable copy with the same Id whose fields, including
 * the group and company references, can be copied back onto the original.
 */
using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Kontrahent ze słownika firmy.
    /// </summary>
    public class Kontrahent : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Adres { get; set; }

        [RegularExpression(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", ErrorMessage = "Niepoprawny adres e-mail")]
        public virtual string Email { get; set; }

        public virtual string Faks { get; set; }
        public virtual string Kod { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Miejscowosc { get; set; }

        public virtual string Kraj { get; set; }
        public virtual string Poczta { get; set; }
        public virtual string Wojewodztwo { get; set; }
        public virtual string Telefon { get; set; }
        public virtual string Telefon2 { get; set; }

        /// <summary>
        /// Unlike Firma.Nip, up to two capital letters may come first, so "PL1234567890" passes.
        /// The rest must be 10 to 13 digits, hyphens or spaces.
        /// </summary>
        [RegularExpression(@"^[A-Z]{0,2}[0-9\- ]{10,13}$", ErrorMessage = "NIP składa się z 10 cyfr")]
        public virtual string Nip { get; set; }

        [RegularExpression(@"^([0-9]{9}|[0-9]{14})$", ErrorMessage = "REGON składa się z 9 lub 14 cyfr")]
        public virtual string Regon { get; set; }

        public virtual string Uwagi { get; set; }
        public virtual string Www { get; set; }
        public virtual GrupaKontrahenta Grupa { get; set; }
        /// <summary>
        /// Every contractor must have a company, because the mapping makes this column not
        /// nullable.
        /// </summary>
        public virtual Firma Firma { get; set; }

        /// <summary>
        /// Kopia kontrahenta (z tym samym Id) do edycji.
        /// </summary>
        public virtual object Clone()
        {
            // Returns object, so callers cast the result back to Kontrahent.
            Kontrahent kontrahent = new Kontrahent();
            kontrahent.Id = Id;
            kontrahent.Assign(this);
            return kontrahent;
        }

        /// <summary>
        /// Przepisuje dane (bez Id) z innego kontrahenta.
        /// </summary>
        public virtual void Assign(Kontrahent src)
        {
            Nazwa = src.Nazwa;
            Adres = src.Adres;
            Email = src.Email;
            Faks = src.Faks;
            Kod = src.Kod;
            Miejscowosc = src.Miejscowosc;
            Kraj = src.Kraj;
            Poczta = src.Poczta;
            Wojewodztwo = src.Wojewodztwo;
            Telefon = src.Telefon;
            Telefon2 = src.Telefon2;
            Nip = src.Nip;
            Regon = src.Regon;
            Uwagi = src.Uwagi;
            Www = src.Www;
            // Group and company are copied as references, so the copy and the original share the
            // same instances.
            Grupa = src.Grupa;
            Firma = src.Firma;
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
