/*
 * Snapshot of a buyer's or recipient's details stored with one document, so a printed document
 * keeps the data it was issued with. It also lists the documents that use it as recipient.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace Faktura.Business.Entities
{
    /// <summary>
    /// Dane nabywcy lub odbiorcy skopiowane na jeden dokument.
    /// </summary>
    public class KontrahentDokumentu : Encja
    {
        public KontrahentDokumentu()
        {
            // Starts empty so the collection is never null. The mapping makes it inverse, so only
            // Dokument.Odbiorca writes the link column; adding a document to this list alone
            // changes nothing in the database.
            DokumentyOdbiorcy = new List<Dokument>();
        }

        public virtual string Nazwa { get; set; }
        public virtual string Nip { get; set; }
        public virtual string Regon { get; set; }
        public virtual string Kraj { get; set; }
        public virtual string Adres { get; set; }
        public virtual string Miejscowosc { get; set; }
        public virtual string Wojewodztwo { get; set; }
        public virtual string Poczta { get; set; }
        public virtual string Kod { get; set; }
        public virtual string Telefon { get; set; }
        public virtual string Telefon2 { get; set; }
        public virtual string Faks { get; set; }
        public virtual string Email { get; set; }
        public virtual string Www { get; set; }
        /// <summary>
        /// Unlike Kontrahent.Firma, this reference is nullable in the mapping.
        /// </summary>
        public virtual Firma Firma { get; set; }

        /// <summary>
        /// Dokumenty, na których ten kontrahent jest odbiorcą.
        /// </summary>
        [Browsable(false)]
        public virtual IList<Dokument> DokumentyOdbiorcy { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
