/*
 * Holds a trade document: its type, numbering, dates, copies of buyer and recipient, currency,
 * totals and payment state, together with its line items. A new instance is dated today and has an
 * empty item list, so items can be added before the first save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Dokument handlowy (faktura, paragon...) z pozycjami.
    /// </summary>
    public class Dokument : Encja
    {
        public Dokument()
        {
            // DateTime.Today has no time part, so both dates start at midnight of the current day.
            DataWystawienia = DateTime.Today;
            DataSprzedazy = DateTime.Today;
            // The list is created here so that a new document never has a null item collection.
            TowaryDokumentu = new List<TowarDokumentu>();
        }

        public virtual RodzajDokumentu Rodzaj { get; set; }
        public virtual SzablonNumeracjiDokumentu SzablonNumeracji { get; set; }
        public virtual int Numer { get; set; }
        public virtual string NumerPelny { get; set; }
        public virtual DateTime DataWystawienia { get; set; }
        public virtual DateTime DataSprzedazy { get; set; }
        public virtual DateTime? TerminPlatnosci { get; set; }
        public virtual string MiejsceWystawienia { get; set; }
        /// <summary>
        /// Buyer and recipient are KontrahentDokumentu snapshots, not Kontrahent dictionary rows,
        /// so editing the dictionary leaves documents already issued unchanged.
        /// </summary>
        public virtual KontrahentDokumentu Nabywca { get; set; }
        public virtual KontrahentDokumentu Odbiorca { get; set; }
        public virtual Waluta Waluta { get; set; }
        public virtual SposobPlatnosci SposobPlatnosci { get; set; }
        public virtual decimal SumaNetto { get; set; }
        public virtual decimal SumaVat { get; set; }
        public virtual decimal SumaBrutto { get; set; }
        /// <summary>
        /// The amount paid so far. Zaplacony is a separate 0/1 flag, and nothing here derives it
        /// from this amount.
        /// </summary>
        public virtual decimal Zaplacono { get; set; }

        /// <summary>
        /// 1 = dokument zapłacony, 0 = niezapłacony.
        /// </summary>
        public virtual int Zaplacony { get; set; }

        public virtual string DokumentWystawil { get; set; }
        public virtual string DokumentOdebral { get; set; }
        public virtual Firma Firma { get; set; }

        [Browsable(false)]
        public virtual IList<TowarDokumentu> TowaryDokumentu { get; set; }

        public override string ToString()
        {
            // Returns null while the full number has not been set.
            return NumerPelny;
        }
    }
}
