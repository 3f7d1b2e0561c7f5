/*
 * Runs the dictionary page for units of measure with EditJednostkaMiary as its editor, moving only
 * the unit's name between that editor and the entity.
 */
using Faktura.Business.Entities;
using Faktura.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona "Jednostki miar": jednostki edytowane w EditJednostkaMiary.
    /// </summary>
    public class JednostkiMiar : BaseSlownik<JednostkaMiary>
    {
        public JednostkiMiar() : base(new EditJednostkaMiary())
        {
        }

        protected override void Pokaz(JednostkaMiary obiekt)
        {
            ((EditJednostkaMiary)edytor).Nazwa = obiekt.Nazwa;
        }

        protected override void Przepisz(JednostkaMiary obiekt)
        {
            // Spaces are trimmed before storing, as the default name editor does.
            obiekt.Nazwa = ((EditJednostkaMiary)edytor).Nazwa.Trim();
        }
    }
}
