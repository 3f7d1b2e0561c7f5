namespace Faktura.Business.Entities
{
    /// <summary>
    /// Ustawienie programu (klucz - wartość), czytane przez Context.GetSettings.
    /// </summary>
    public class Ustawienie : Encja
    {
        public virtual string Klucz { get; set; }
        public virtual string Wartosc { get; set; }

        public override string ToString()
        {
            return Klucz;
        }
    }
}
