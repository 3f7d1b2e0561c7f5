namespace Faktura.Business.Entities
{
    /// <summary>
    /// Szablon wydruku: treść HTML ze znacznikami &lt;!-- nazwa --&gt;, które wypełnia DokumentHelper.
    /// </summary>
    public class SzablonWydruku : Encja
    {
        public virtual string Nazwa { get; set; }
        public virtual string Html { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}
