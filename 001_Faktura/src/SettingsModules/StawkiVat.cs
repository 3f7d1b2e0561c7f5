using Faktura.Business.Entities;
using Faktura.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Stawki VAT": stawki edytowane w EditStawkaVat.
    /// </summary>
    public class StawkiVat : BaseSlownik<StawkaVat>
    {
        public StawkiVat() : base(new EditStawkaVat())
        {
        }

        private EditStawkaVat EditStawkaVat
        {
            get { return (EditStawkaVat)edytor; }
        }

        protected override void Pokaz(StawkaVat obiekt)
        {
            EditStawkaVat.Stawka = obiekt.Wartosc;
            EditStawkaVat.Nazwa = obiekt.Nazwa;
        }

        protected override void Przepisz(StawkaVat obiekt)
        {
            obiekt.Wartosc = EditStawkaVat.Stawka;
            obiekt.Nazwa = EditStawkaVat.Nazwa;
        }
    }
}
