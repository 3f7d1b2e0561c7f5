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
        /// Every page whose view is added here takes part in LoadSettings and SaveSettings, in the
        /// order added. A view not added here is shown but never loaded or saved.
        /// </summary>
        private IList<ISettingsModule> settingsModules;

        /// <summary>
        /// The tree layout and the order of the saved pages are fixed when the screen is created.
        /// The connection check runs only here, so the set of pages does not change while the
        /// screen is open.
        /// </summary>
        public KonfiguracjaProgramu()
        {
            InitializeComponent();

            settingsModules = new List<ISettingsModule>();

            // The tree gets a single visible column, which shows the node names passed to
            // AppendNode.
            TreeListColumn column = settingsControl.TreeList.Columns.Add();
            column.VisibleIndex = 0;
            column.Visible = true;

            SettingsNodeTagObject obj = new SettingsNodeTagObject();
            // Group nodes like this one carry a null tag, so they have no view, description or
            // settings of their own.
            var parentNode = settingsControl.AppendNode(new object[] { "Baza danych" }, null, null);
            obj = new SettingsNodeTagObject();
            obj.NodeName = "Ogólne";
            obj.NodeDescription = "Ustawienia podstawowe";
            obj.NodeView = new BazaDanychOgolne();
            settingsModules.Add(obj.NodeView);
            settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

            obj = new SettingsNodeTagObject();
            obj.NodeName = "Baza lokalna (MSSQL Compact)";
            obj.NodeDescription = "Ustawienia lokalnej bazy danych MSSQL Compact";
            obj.NodeView = new BazaDanychMsSqlCompact();
            settingsModules.Add(obj.NodeView);
            settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

            obj = new SettingsNodeTagObject();
            obj.NodeName = "Praca w sieci (MSSQL)";
            obj.NodeDescription = "Ustawienia bazy danych MSSQL";
            obj.NodeView = new BazaDanychMsSql();
            settingsModules.Add(obj.NodeView);
            settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

            obj = new SettingsNodeTagObject();
            obj.NodeName = "Baza danych w internecie (MySQL)";
            obj.NodeDescription = "Ustawienia bazy danych MySQL";
            obj.NodeView = new BazaDanychMySql();
            settingsModules.Add(obj.NodeView);
            settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

            // The Program and Handel pages are built only when the database connection is valid.
            // Without a connection the tree holds just the database pages, so only those are
            // loaded and saved.
            if (Business.NHibernateSessionManager.IsConnectionValid())
            {   
                parentNode = settingsControl.AppendNode(new object[] { "Program" }, null, null);
                obj = new SettingsNodeTagObject();
                obj.NodeName = "Ogólne";
                obj.NodeDescription = "Ogólne ustawienia programu";
                obj.NodeView = new ProgramOgolne();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                parentNode = settingsControl.AppendNode(new object[] { "Handel" }, null, null);
                obj = new SettingsNodeTagObject();
                obj.NodeName = "Ogólne";
                obj.NodeDescription = "Ogólne ustawienia dokumentów handlowych";
                obj.NodeView = new HandelOgolne();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Stawki VAT";
                obj.NodeDescription = "Konfiguracja stawek VAT";
                obj.NodeView = new StawkiVat();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Jednostki miar";
                obj.NodeDescription = "Konfiguracja jednostek miar";                
                obj.NodeView = new JednostkiMiar();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Grupy towarów";
                obj.NodeDescription = "Konfiguracja grup towarów";
                obj.NodeView = new GrupyTowarow();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Grupy kontrahentów";
                obj.NodeDescription = "Konfiguracja grup kontrahentów";
                obj.NodeView = new GrupyKontrahentow();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Waluty";
                obj.NodeDescription = "Lista dostępnych walut";
                obj.NodeView = new Waluty();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);

                obj = new SettingsNodeTagObject();
                obj.NodeName = "Sposoby płatności";
                obj.NodeDescription = "Konfiguracja sposobów płatności";
                obj.NodeView = new SposobyPlatnosci();
                settingsModules.Add(obj.NodeView);
                settingsControl.AppendNode(new object[] { obj.NodeName }, parentNode, obj);
            }

            // Initialize runs after every node is appended, so it sees the whole tree, including
            // the pages added only with a valid connection.
            settingsControl.Initialize();
            settingsControl.TreeList.ExpandAll();

            // Loading runs once, after the whole tree is built. A page added after this call would
            // show without its stored values.
            LoadSettings();
        }

        #region Metody

        public void LoadSettings()
        {
            foreach (var m in settingsModules)
            {
                m.LoadSettings();
            }
        }

        /// <summary>
        /// Pages are saved one after another, in the order they were added, and nothing wraps them
        /// in a single transaction. If one page throws, the pages before it are already saved and
        /// the pages after it are not. The success message is then not shown.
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
        /// The success message and the switch to the start window run only after every page has
        /// saved without throwing.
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
