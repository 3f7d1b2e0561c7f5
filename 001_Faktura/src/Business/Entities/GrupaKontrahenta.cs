/*
 * Contractor group referenced by Kontrahent.Grupa. Its required name, at most 255 characters, is
 * also what ToString shows in lists.
 */
using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Grupa kontrahentów.
    /// </summary>
    public class GrupaKontrahenta : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
