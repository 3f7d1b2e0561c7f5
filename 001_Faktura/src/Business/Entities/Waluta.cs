using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Waluta: kod (np. PLN) oraz znaki jednostki i części dziesiętnych (zł, gr).
    /// </summary>
    public class Waluta : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(3)]
        public virtual string Kod { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(5)]
        public virtual string ZnakJednosci { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(5)]
        public virtual string ZnakDziesietnych { get; set; }

        public override string ToString()
        {
            return Kod;
        }
    }
}
