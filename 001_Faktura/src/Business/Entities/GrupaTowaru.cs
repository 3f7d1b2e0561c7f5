using System.ComponentModel.DataAnnotations;
using NHibernate.Criterion;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Grupa towarów.
    /// </summary>
    public class GrupaTowaru : Encja
    {
        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        /// <summary>
        /// Grupa domyślna (pierwsza założona) z bieżącej sesji; null, gdy nie ma żadnej grupy.
        /// </summary>
        public static GrupaTowaru Default
        {
            get
            {
                return NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaTowaru>()
                    .AddOrder(Order.Asc("Id")).SetMaxResults(1).UniqueResult<GrupaTowaru>();
            }
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
