namespace Faktura.Business.Entities
{
    /// <summary>
    /// Ustawienie (klucz - wartość) jednej firmy, np. "logo".
    /// </summary>
    public class KonfiguracjaFirmy : Encja
    {
        public virtual Firma Firma { get; set; }
        public virtual string Klucz { get; set; }
        public virtual string Wartosc { get; set; }

        public override string ToString()
        {
            return Klucz;
        }
    }
}
