using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Faktura.Modules;

namespace Faktura.Core
{
    /// <summary>
    /// Tworzy moduły (każdy raz) i pokazuje je w głównym panelu okna
    /// </summary>
    public class ModulesNavigator
    {
        private readonly RibbonControl ribbon;
        private readonly PanelControl mainPanel;
        private readonly Dictionary<Type, BaseFakturaModule> modules = new Dictionary<Type, BaseFakturaModule>();

        public ModulesNavigator(RibbonControl ribbon, PanelControl mainPanel)
        {
            this.ribbon = ribbon;
            this.mainPanel = mainPanel;
        }

        /// <summary>
        /// Moduł pokazany ostatnio, null przed pierwszym
        /// </summary>
        public BaseFakturaModule CurrentModule { get; private set; }

        /// <summary>
        /// Pokazuje moduł tagObject.ModuleType w głównym panelu (tworzy go przy pierwszym pokazaniu)
        /// i ustawia tytuł okna. Przyciski bez modułu (tag null) nic nie robią.
        /// </summary>
        public void ChangeModule(NavBarItemTagObject tagObject, IShellView shell)
        {
            if (tagObject == null)
                return;

            BaseFakturaModule module;
            bool firstShow = !modules.TryGetValue(tagObject.ModuleType, out module);
            if (firstShow)
            {
                module = (BaseFakturaModule)Activator.CreateInstance(tagObject.ModuleType);
                module.ShellView = shell;
                module.Dock = DockStyle.Fill;
            }

            // kategorie Ribbon innych modułów chowamy, moduł pokazuje swoją przez SelectCategory
            foreach (RibbonPageCategory category in ribbon.PageCategories)
                category.Visible = false;

            mainPanel.SuspendLayout();
            mainPanel.Controls.Clear();
            mainPanel.Controls.Add(module);
            mainPanel.ResumeLayout();

            CurrentModule = module;
            module.ShowModule(firstShow);
            // moduł, którego pierwsze pokazanie się nie udało (np. brak bazy danych), zostanie utworzony ponownie
            if (firstShow)
                modules.Add(tagObject.ModuleType, module);
            shell.SetText(tagObject.Caption);
        }
    }
}
