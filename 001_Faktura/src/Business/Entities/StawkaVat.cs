using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Stawka VAT: nazwa (np. "23 %", "zw") i wartość w procentach.
    /// </summary>
    public class StawkaVat : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        public virtual int Wartosc { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
