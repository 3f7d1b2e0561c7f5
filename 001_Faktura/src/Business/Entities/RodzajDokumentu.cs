using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using NHibernate.Criterion;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Rodzaj dokumentu (wiersze zakłada DaneStartowe przy tworzeniu bazy).
    /// </summary>
    public class RodzajDokumentu : Encja
    {
        /// <summary>
        /// Nazwy rodzajów, którym odpowiadają wartości RodzajDokumentuEnum; rodzaj spoza listy
        /// (np. "Faktura zaliczkowa", "Faktura końcowa") drukuje się jak faktura VAT.
        /// </summary>
        internal static readonly IDictionary<RodzajDokumentuEnum, string> Nazwy = new Dictionary<RodzajDokumentuEnum, string>
        {
            { RodzajDokumentuEnum.FakturaVat, "Faktura VAT" },
            { RodzajDokumentuEnum.FakturaSprzedazy, "Faktura VAT" },
            { RodzajDokumentuEnum.Korekta, "Faktura korekta" },
            { RodzajDokumentuEnum.Pro, "Faktura pro forma" },
            { RodzajDokumentuEnum.FakturaRolna, "Faktura RR" },
            { RodzajDokumentuEnum.Pa, "Paragon" },
        };

        [Required(ErrorMessage = "Pole nie może być puste")]
        [StringLength(255)]
        public virtual string Nazwa { get; set; }

        /// <summary>
        /// Nagłówek drukowany na dokumencie.
        /// </summary>
        public virtual string NazwaNaglowka { get; set; }

        /// <summary>
        /// Rodzaj dokumentu z bieżącej sesji odpowiadający wartości wyliczenia; null, gdy go nie ma.
        /// </summary>
        public static RodzajDokumentu GetRodzajDokumentuByEnum(RodzajDokumentuEnum rodzaj)
        {
            string nazwa;
            if (!Nazwy.TryGetValue(rodzaj, out nazwa))
                return null;
            return NHibernateSessionManager.GetCurrentSession().CreateCriteria<RodzajDokumentu>()
                .Add(Restrictions.Eq("Nazwa", nazwa)).SetMaxResults(1).UniqueResult<RodzajDokumentu>();
        }

        public static RodzajDokumentuEnum GetRodzajDokumentuEnumByRodzajDokumentu(RodzajDokumentu rodzaj)
        {
            foreach (KeyValuePair<RodzajDokumentuEnum, string> para in Nazwy)
            {
                if (rodzaj != null && para.Value == rodzaj.Nazwa)
                    return para.Key;
            }
            return RodzajDokumentuEnum.FakturaVat;
        }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
