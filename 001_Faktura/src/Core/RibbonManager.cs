/*
 * Builds module entries in the main window's Ribbon in the order category, page, group, button.
 * Each step finds its parent by walking the Ribbon: categories and pages by Text, groups by Name,
 * and buttons by Tag. A lookup that finds nothing throws ArgumentException, so a parent must be
 * added before its children. When texts are duplicated, the first match wins.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace Faktura.Core
{
    /// <summary>
    /// Dodaje do Ribbon okna głównego kategorie, strony, grupy i przyciski modułów i odnajduje je ponownie.
    /// Przyciski trafiają do ribbon.Items, więc ich kliknięcia dochodzą do ItemClick okna głównego.
    /// </summary>
    public class RibbonManager : IRibbonManager
    {
        private readonly RibbonControl ribbon;

        public RibbonManager(RibbonControl ribbon)
        {
            this.ribbon = ribbon;
        }

        public void AddCategory(string name, string text)
        {
            RibbonPageCategory category = new RibbonPageCategory();
            category.Name = name;
            category.Text = text;
            ribbon.PageCategories.Add(category);
        }

        public void AddPageToCategory(string pageName, string pageText, string categoryText)
        {
            RibbonPage page = new RibbonPage();
            page.Name = pageName;
            page.Text = pageText;
            GetCategory(categoryText).Pages.Add(page);
        }

        public void AddGroupToCategoryPage(string categoryText, string pageText, string groupName, string groupText, bool showCaptionButton)
        {
            RibbonPageGroup group = new RibbonPageGroup();
            group.Name = groupName;
            group.Text = groupText;
            group.ShowCaptionButton = showCaptionButton;
            GetPage(categoryText, pageText).Groups.Add(group);
        }

        public void AddBarItemToCategoryPageGroup(string categoryText, string pageText, string groupName, BarItem item)
        {
            // GetBarItemByTag searches only ribbon.Items, so the item must be registered here as
            // well as linked into the group. If the group lookup below throws, the item stays in
            // ribbon.Items anyway.
            ribbon.Items.Add(item);
            GetGroup(categoryText, pageText, groupName).ItemLinks.Add(item);
        }

        /// <summary>
        /// Pokazuje kategorię i wybiera jej pierwszą stronę
        /// </summary>
        public void SelectCategory(string categoryText)
        {
            RibbonPageCategory category = GetCategory(categoryText);
            // ModulesNavigator hides every category before showing a module, so this call is what
            // brings a module's category back. A category without pages becomes visible, but the
            // selected page is left unchanged.
            category.Visible = true;
            if (category.Pages.Count > 0)
                ribbon.SelectedPage = category.Pages[0];
        }

        /// <summary>
        /// Przycisk o podanym Tag albo null
        /// </summary>
        public BarItem GetBarItemByTag(object tag)
        {
            foreach (BarItem item in ribbon.Items)
                if (Equals(item.Tag, tag))
                    return item;
            return null;
        }

        private RibbonPageCategory GetCategory(string text)
        {
            foreach (RibbonPageCategory category in ribbon.PageCategories)
                if (category.Text == text)
                    return category;
            throw new System.ArgumentException("Brak kategorii Ribbon: " + text);
        }

        private RibbonPage GetPage(string categoryText, string pageText)
        {
            // The category is resolved first, so a missing category throws its own message before
            // any page is searched.
            foreach (RibbonPage page in GetCategory(categoryText).Pages)
                if (page.Text == pageText)
                    return page;
            throw new System.ArgumentException("Brak strony Ribbon: " + pageText);
        }

        private RibbonPageGroup GetGroup(string categoryText, string pageText, string groupName)
        {
            foreach (RibbonPageGroup group in GetPage(categoryText, pageText).Groups)
                if (group.Name == groupName)
                    return group;
            throw new System.ArgumentException("Brak grupy Ribbon: " + groupName);
        }
    }
}
