/*
 * Catalogue product or service of one company, with net and gross prices, VAT rate, unit and
 * group. The company reference is required by the mapping.
 */
using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Towar lub usługa z katalogu firmy.
    /// </summary>
    public class Towar : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        public virtual string Pkwiu { get; set; }
        public virtual string Kod { get; set; }
        public virtual string Uwagi { get; set; }
        /// <summary>
        /// Both prices are mapped with precision 19 and scale 2, so they are stored with two
        /// decimal places.
        /// </summary>
        public virtual decimal CenaNetto { get; set; }
        public virtual decimal CenaBrutto { get; set; }
        public virtual StawkaVat StawkaVat { get; set; }
        public virtual JednostkaMiary JednostkaMiary { get; set; }
        public virtual GrupaTowaru GrupaTowarow { get; set; }
        public virtual Firma Firma { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
