/*
 * One line of a document. Name, PKWiU, quantity, unit, prices, discount and VAT rate are kept on
 * the line itself, so later catalogue changes do not alter it.
 */
using System.ComponentModel;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Pozycja dokumentu. Rabat w procentach (12,5 = 12,5 %).
    /// </summary>
    public class TowarDokumentu : Encja
    {
        /// <summary>
        /// The owning document. The document's item bag is inverse, so this reference is what
        /// stores the link, and the mapping makes it required.
        /// </summary>
        [Browsable(false)]
        public virtual Dokument Dokument { get; set; }

        public virtual string Nazwa { get; set; }
        public virtual string Pkwiu { get; set; }
        public virtual decimal Ilosc { get; set; }
        public virtual JednostkaMiary JednostkaMiary { get; set; }
        public virtual decimal CenaNetto { get; set; }
        public virtual decimal CenaBrutto { get; set; }
        /// <summary>
        /// Null means no discount was given.
        /// </summary>
        public virtual decimal? Rabat { get; set; }
        public virtual StawkaVat StawkaVat { get; set; }

        [Browsable(false)]
        public virtual Firma Firma { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
