using Faktura.Business.Entities;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Sposoby płatności": nazwy edytowane nad listą.
    /// </summary>
    public class SposobyPlatnosci : BaseSlownik<SposobPlatnosci>
    {
    }
}
