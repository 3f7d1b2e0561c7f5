/*
 * Builds the program's configuration screen from a tree of settings pages. The constructor always
 * adds a "Baza danych" group with four database pages. It adds the "Program" and "Handel" groups
 * only when the NHibernate session manager reports a valid connection. Each page's view is shown
 * under its tree node and also registered in settingsModules, so loading and saving reach every
 * page in the order it was added. The save button writes all pages, confirms this to the user and
 * then returns to the start window through ShellView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using Faktura.SettingsModules;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.Modules
{
    public partial class KonfiguracjaProgramu : BaseFakturaModule
    {
        /// <summary>
        /// Holds every page view that appears in the tree, in the order they were appended. It is
        /// filled only in the constructor, and LoadSettings and SaveSettings walk it to reach each
        /// page.
        /// </summary>
        private IList<ISettingsModule> settingsModules;

        public KonfiguracjaProgramu()
        {
            InitializeComponent();

            settingsModules = new List<ISettingsModule>();

            // Adds the single visible column at index 0, which is where the one-element value
            // arrays passed to AppendNode are displayed.
            TreeListColumn column = settingsControl.TreeList.Columns.Add();
            column.VisibleIndex = 0;
            column.Visible = true;

            // This variable is reused for every page, but each block assigns a fresh instance
            // before filling it, so no two nodes share a tag.
            SettingsNodeTagObject nodeTag;
            // Group nodes are appended with null for the parent and the tag. Only the child page
            // nodes carry a tag object that holds a view.
            var parentNode = settingsControl.AppendNode(new object[] { "Baza danych" }, null, null);
            nodeTag = new SettingsNodeTagObject();
            nodeTag.NodeName = "Ogólne";
            nodeTag.NodeDescription = "Ustawienia podstawowe";
            nodeTag.NodeView = new BazaDanychOgolne();
            // The instance registered here is the same one placed in the tag. Loading and saving
            // therefore work on the values the user edits on screen.
            settingsModules.Add(nodeTag.NodeView);
            settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

            nodeTag = new SettingsNodeTagObject();
            nodeTag.NodeName = "Baza lokalna (MSSQL Compact)";
            nodeTag.NodeDescription = "Ustawienia lokalnej bazy danych MSSQL Compact";
            nodeTag.NodeView = new BazaDanychMsSqlCompact();
            settingsModules.Add(nodeTag.NodeView);
            settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

            nodeTag = new SettingsNodeTagObject();
            nodeTag.NodeName = "Praca w sieci (MSSQL)";
            nodeTag.NodeDescription = "Ustawienia bazy danych MSSQL";
            nodeTag.NodeView = new BazaDanychMsSql();
            settingsModules.Add(nodeTag.NodeView);
            settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

            nodeTag = new SettingsNodeTagObject();
            nodeTag.NodeName = "Baza danych w internecie (MySQL)";
            nodeTag.NodeDescription = "Ustawienia bazy danych MySQL";
            nodeTag.NodeView = new BazaDanychMySql();
            settingsModules.Add(nodeTag.NodeView);
            settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

            // When this check fails, none of the pages below are created. They are then neither
            // shown nor loaded nor saved, and only the four database pages exist. parentNode is
            // reassigned for each new group.
            if (Business.NHibernateSessionManager.IsConnectionValid())
            {   
                parentNode = settingsControl.AppendNode(new object[] { "Program" }, null, null);
                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Ogólne";
                nodeTag.NodeDescription = "Ogólne ustawienia programu";
                nodeTag.NodeView = new ProgramOgolne();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                parentNode = settingsControl.AppendNode(new object[] { "Handel" }, null, null);
                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Ogólne";
                nodeTag.NodeDescription = "Ogólne ustawienia dokumentów handlowych";
                nodeTag.NodeView = new HandelOgolne();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Stawki VAT";
                nodeTag.NodeDescription = "Konfiguracja stawek VAT";
                nodeTag.NodeView = new StawkiVat();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Jednostki miar";
                nodeTag.NodeDescription = "Konfiguracja jednostek miar";                
                nodeTag.NodeView = new JednostkiMiar();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Grupy towarów";
                nodeTag.NodeDescription = "Konfiguracja grup towarów";
                nodeTag.NodeView = new GrupyTowarow();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Grupy kontrahentów";
                nodeTag.NodeDescription = "Konfiguracja grup kontrahentów";
                nodeTag.NodeView = new GrupyKontrahentow();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Waluty";
                nodeTag.NodeDescription = "Lista dostępnych walut";
                nodeTag.NodeView = new Waluty();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);

                nodeTag = new SettingsNodeTagObject();
                nodeTag.NodeName = "Sposoby płatności";
                nodeTag.NodeDescription = "Konfiguracja sposobów płatności";
                nodeTag.NodeView = new SposobyPlatnosci();
                settingsModules.Add(nodeTag.NodeView);
                settingsControl.AppendNode(new object[] { nodeTag.NodeName }, parentNode, nodeTag);
            }

            // Runs once, after the whole tree has been built. ExpandAll then opens every group so
            // that all pages are visible.
            settingsControl.Initialize();
            settingsControl.TreeList.ExpandAll();

            // Runs last, after every view has been created and registered, so each page opens
            // showing its stored values.
            LoadSettings();
        }

        #region Metody

        /// <summary>
        /// Calls each registered page's LoadSettings in the order the pages were added. It is
        /// public, so other code can reload the values without rebuilding the tree.
        /// </summary>
        public void LoadSettings()
        {
            foreach (var m in settingsModules)
            {
                m.LoadSettings();
            }
        }

        /// <summary>
        /// Saves the pages one by one in registration order. If one page throws, the pages after it
        /// are not saved and the exception reaches the click handler.
        /// </summary>
        private void SaveSettings()
        {
            foreach (var m in settingsModules)
            {
                m.SaveSettings();
            }
        }

        #endregion

        #region Zdarzenia
        
        /// <summary>
        /// The confirmation message and the return to the start window are reached only if
        /// SaveSettings finishes without throwing.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveSettings();
            DevExpress.XtraEditors.XtraMessageBox.Show("Konfiguracja zapisany pomyślnie", "Faktura 365", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            
            ShellView.ShowStartWindow();
        }

        #endregion


    }
}
