using DevExpress.XtraEditors;
using Faktura.Core;

namespace Faktura.Modules
{
    /// <summary>
    /// Moduł programu pokazywany przez ModulesNavigator w głównym panelu okna
    /// </summary>
    public class BaseFakturaModule : XtraUserControl
    {
        /// <summary>
        /// Okno główne, ustawiane przez nawigator przed pierwszym pokazaniem
        /// </summary>
        public IShellView ShellView { get; set; }

        /// <summary>
        /// Wywoływana po każdym pokazaniu modułu; firstShow tylko za pierwszym razem
        /// </summary>
        public virtual void ShowModule(bool firstShow)
        {
        }

        /// <summary>
        /// Włącza lub wyłącza przyciski Ribbon modułu, które działają na wybranym wierszu
        /// </summary>
        public virtual void ChangeRibbonState(bool enabled)
        {
        }

        /// <summary>
        /// Kliknięcie przycisku Ribbon z Tag typu string, gdy moduł jest bieżący
        /// </summary>
        public virtual void ButtonClick(string tag)
        {
        }
    }
}
