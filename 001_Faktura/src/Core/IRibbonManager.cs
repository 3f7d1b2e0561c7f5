using DevExpress.XtraBars;

namespace Faktura.Core
{
    /// <summary>
    /// Kategorie, strony, grupy i przyciski Ribbon dodawane przez moduły w czasie działania programu.
    /// Kategorie i strony są wyszukiwane po tekście, grupy po nazwie, przyciski po Tag.
    /// </summary>
    public interface IRibbonManager
    {
        void AddCategory(string name, string text);
        void AddPageToCategory(string pageName, string pageText, string categoryText);
        void AddGroupToCategoryPage(string categoryText, string pageText, string groupName, string groupText, bool showCaptionButton);
        void AddBarItemToCategoryPageGroup(string categoryText, string pageText, string groupName, BarItem item);
        void SelectCategory(string categoryText);
        BarItem GetBarItemByTag(object tag);
    }
}
