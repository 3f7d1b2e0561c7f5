using System.ComponentModel.DataAnnotations;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Szablon numeracji dokumentów: nazwa, symbol i układ części numeru (Szablon).
    /// </summary>
    public class SzablonNumeracjiDokumentu : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(20)]
        public virtual string Symbol { get; set; }

        public virtual string Szablon { get; set; }

        /// <summary>
        /// 1 = numeracja od nowa w każdym miesiącu, 0 = w każdym roku.
        /// </summary>
        public virtual int NumeracjaComiesieczna { get; set; }

        public virtual RodzajDokumentu RodzajDokumentu { get; set; }

        /// <summary>
        /// Tekst szablonu na listach i w filtrze.
        /// </summary>
        public virtual string Display
        {
            get { return string.Format("{0} ({1})", Nazwa, Symbol); }
        }

        public override string ToString()
        {
            return Display;
        }
    }
}
