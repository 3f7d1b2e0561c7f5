using Faktura.Business.Entities;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Grupy towarów": nazwy edytowane nad listą.
    /// </summary>
    public class GrupyTowarow : BaseSlownik<GrupaTowaru>
    {
    }
}
