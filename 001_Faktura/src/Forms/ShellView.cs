/*
 * Main ribbon window of the application. The constructor builds a ModulesNavigator over the ribbon
 * and mainPanel, attaches NavBarItemTagObject tags to the module buttons and shows the start
 * screen. OnShown then runs the startup sequence: the company wizard when needed, an asynchronous
 * update check, the database script and the registration check. Ribbon clicks are routed by the
 * clicked item's Tag: string tags go to the current module and NavBarItemTagObject tags switch
 * modules. The update flow downloads an installer, sets UpdateRequired and exits; StartUpdate
 * launches that installer. Window and ribbon settings are saved when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core;
using Faktura.Core.Settings;
using Faktura.Core.Web;
using Faktura.Dialogs;
using Faktura.Modules;
using Faktura.Properties;
using OBRODOR.Updates;

namespace Faktura.Forms
{
    public partial class ShellView : DevExpress.XtraBars.Ribbon.RibbonForm, IShellView
    {
        /// <summary>
        /// Swaps module content into mainPanel. The ribbon handlers and the start screen tile
        /// events share this one instance.
        /// </summary>
        private ModulesNavigator navigator;
        /// <summary>
        /// Wraps ribbonControl and is exposed to modules only through the IRibbonManager interface.
        /// </summary>
        private RibbonManager manager;

        /// <summary>
        /// Manager ustawień Ribbon
        /// </summary>
        public IRibbonManager RibbonManager
        {
            get { return manager; }
        }

        /// <summary>
        /// Właściwość podręcznego, kontekstowego menu pasków
        /// </summary>
        public DevExpress.XtraBars.PopupMenu PopupMenu
        {
            get { return popupMenu; }
        }

        /// <summary>
        /// Set to true only in DownloadAndRunUpdate, after the installer has been downloaded and
        /// the user has agreed to close. Register reads it to launch the installer and end the
        /// process.
        /// </summary>
        public bool UpdateRequired { get; set; }

        /// <summary>
        /// Konstruktor domyślny
        /// </summary>
        public ShellView()
        {
            InitializeComponent();

            //inicjalizacja nawigacji, nawigatora
            navigator = new ModulesNavigator(ribbonControl, mainPanel);
            manager = new RibbonManager(ribbonControl);

            // Must run before ShowStartWindow, because the tiles copy the buttons' Tag objects.
            // Without it, btnFaktury's tile would get the designer's empty string and
            // btnKontrahenci's tile would get null.
            InitModulesNavigation();
            // Fills the skin gallery, which the designer placed on the quick access toolbar.
            DevExpress.XtraBars.Helpers.SkinHelper.InitSkinGallery(rgbiSkins);
            ShowStartWindow();

            Refresh();
        }

        /// <summary>
        /// Metoda przechwytuje zdarzenie OnShown, wyświetlenie okna programu. Tutaj można wywołać funkcje
        /// sprawdzające prawa do korzystania z programu.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // The wizard is shown only when the database connection is valid and no default
            // company exists. For example, an invalid connection skips the wizard even when there
            // are no companies.
            Boolean needConfigureCompany = true;

            if (!NHibernateSessionManager.IsConnectionValid())
                needConfigureCompany = false;

            if (Context.DefaultFirma != null)
                needConfigureCompany = false;

            // On cancel, ConfigureCompany calls Application.Exit, which closes and disposes this
            // form. The IsDisposed check below stops the remaining steps from running on that
            // disposed window.
            if (needConfigureCompany)
                ConfigureCompany();

            // Anulowanie konfiguracji firmy zamyka program
            if (IsDisposed)
                return;

            // The update check only starts a request, and its result arrives later through
            // CheckUpdateService_CheckUpdateCompleted. Passing false hides the "no newer version"
            // message during automatic startup checks.
            CheckUpdate(false);
            UpdateDatabase();
            Register();
        }

        /// <summary>
        /// The flag is stored before the IsBusy check. A manual click while an automatic check is
        /// still running therefore changes whether the pending result shows the "no updates"
        /// message, even though no second request starts.
        /// </summary>
        private void CheckUpdate(Boolean noUpdateMessage)
        {
            WebServiceHelper wsh = WebServiceHelper.Instance;

            this.noUpdateMessage = noUpdateMessage;
            if (wsh.CheckUpdateService.IsBusy)
                return;

            // Removing the handler before adding it keeps a single subscription on the shared
            // singleton service, so repeated checks do not handle one result several times.
            wsh.CheckUpdateService.CheckUpdateCompleted -= CheckUpdateService_CheckUpdateCompleted;
            wsh.CheckUpdateService.CheckUpdateCompleted += CheckUpdateService_CheckUpdateCompleted;

            wsh.CheckUpdate(About.AssemblyVersion, "2", noUpdateMessage);
        }

        /// <summary>
        /// The result is handled in one of three ways. An empty string is ignored, "NO_UPDATES"
        /// shows a message only for manual checks, and anything else is deserialized into an update
        /// object.
        /// </summary>
        void CheckUpdateService_CheckUpdateCompleted(string result)
        {
            // Zdarzenie przychodzi z wątku puli: okna komunikatów i pobierania muszą działać w wątku UI
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(CheckUpdateService_CheckUpdateCompleted), result);
                return;
            }

            if (result == "")
                return;

            if (result == "NO_UPDATES")
            {
                if(noUpdateMessage)
                    DevExpress.XtraEditors.XtraMessageBox.Show(
                        "W obecnej chwili nie ma nowszej wersji programu", "Faktura 365", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            update updateObject = (update)Generic.DataAccess.App.Serializer.DeserializeStringToObject(result, typeof(update));

            // Versions are split on dots and only the second component is compared. Both strings
            // need at least two parts, or the indexing below throws.
            string[] latest_text_version = updateObject.latest_version.Split('.');
            string[] current_text_version = updateObject.curren_version.Split('.');

            // Example: current 1.4.2 and latest 1.4.5 have equal parts ("4"), so the user is asked
            // whether to update. With latest 1.5.0 the parts differ, so the download starts after
            // an informational message and the user cannot decline.
            if (current_text_version[1] == latest_text_version[1])
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    String.Format("Znaleziono nowszą wersję oprogramowania ({0}). Zalecane jest, aby pracować z aktualną wersją programu. Czy chcesz pobrać i zainstalować najnowszą wersję programu?", updateObject.latest_version), "Faktura 365",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    DownloadAndRunUpdate(updateObject);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                                    String.Format("Znaleziono nowszą wersję oprogramowania ({0}). Najnowsza wersja programu zostanie automatycznie pobrana i zainstalowana.", updateObject.latest_version), "Faktura 365",
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                DownloadAndRunUpdate(updateObject);
            }
        }

        /// <summary>
        /// Downloads the installer to a fixed path under the startup folder but does not run it. On
        /// a successful download and user confirmation it sets UpdateRequired and calls
        /// Application.Exit. If the download dialog returns anything but OK, nothing else happens.
        /// </summary>
        private void DownloadAndRunUpdate(update update)
        {
            string applicationUpdatePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,
                                                                          @"ApplicationUpdate\Faktura365Update.exe");

            var form = new FileDownloadForm(update.update_url, applicationUpdatePath);
            form.SetStatus("Trwa pobieranie aktualizacji (Faktura365Update.exe)...Proszę czekać...");
            if (form.ShowDialog() == DialogResult.OK)
            {
                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "Aktualizacja została pobrana. Program zostanie automatycznie zamknięty i rozpocznie się proces aktualizacji.\n\nCzy chcesz kontynuować?", "Faktura 365", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    UpdateRequired = true;
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// Starts the downloaded installer in silent mode and points its /dir switch at the current
        /// startup folder. When the file does not exist, no process is started.
        /// </summary>
        public void StartUpdate()
        {
            string applicationUpdatePath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath,
                                                                       @"ApplicationUpdate\Faktura365Update.exe");

            var startInfo = new System.Diagnostics.ProcessStartInfo();
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardOutput = true;
            startInfo.FileName = applicationUpdatePath;
            // The directory is quoted so that a startup path containing spaces stays a single
            // argument.
            startInfo.Arguments = String.Format("/silent /dir=\"{0}\"", Application.StartupPath);
            if (System.IO.File.Exists(applicationUpdatePath))
                System.Diagnostics.Process.Start(startInfo);

            startInfo = null;
        }


        /// <summary>
        /// Uruchamia skrypt aktualizacji bazy danych, jeżeli jest konieczny
        /// </summary>
        private void UpdateDatabase()
        {
            // The stored database version comes from the "WersjaBazyDanych" setting.
            // DatabaseUpdate decides whether a script is needed and supplies its SQL, which is run
            // as one native update statement. The session is disposed by the using block.
            DatabaseUpdate databaseUpdate = new DatabaseUpdate();
            string dataBaseVersion = Context.GetSettings("WersjaBazyDanych");
            if (databaseUpdate.IsUpdateRequired(dataBaseVersion))
            {
                string query = databaseUpdate.GetRequiredQuery(dataBaseVersion);
                using (NHibernate.ISession session = NHibernateSessionManager.GetCurrentSession())
                {
                    NHibernate.ISQLQuery sqlQuery = session.CreateSQLQuery(query);
                    sqlQuery.ExecuteUpdate();
                }
            }
        }

        /// <summary>
        /// True only for the manual check started from btnAktualizacja; read by the completion
        /// handler.
        /// </summary>
        private Boolean noUpdateMessage = false;

        /// <summary>
        /// Sprawdza rejestrację programu. Bez ważnej rejestracji pokazuje okno rejestracji; po jego zamknięciu
        /// program działa jako wersja demonstracyjna.
        /// </summary>
        private void Register()
        {
            // A registered licence skips the dialog and the update handling below.
            if (OBRODOR.Protection.Core.Licencja.Zarejestrowany)
                return;

            using (var frm = new OBRODOR.Protection.Forms.frmRejestracja())
                frm.ShowDialog(this);

            // Aktualizacja przyjęta w trakcie okna rejestracji: pod Mono Application.Exit kończy wtedy tylko pętlę
            // tego okna, a pętla zamkniętego już okna głównego nie dostaje zakończenia; instalator startuje tutaj.
            if (UpdateRequired)
            {
                StartUpdate();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Wyświetla konfigurację firmy, tylko w przypadku gdyz lista firm jest mniejsza od 1
        /// (tzn jest pusta). Program wyświetla pusta formę z informacją.
        /// </summary>
        private void ConfigureCompany()
        {
            // Starts as OK, but the wizard's own result always replaces it. Results other than
            // Cancel and OK fall through the switch with no effect.
            DialogResult dr = DialogResult.OK;

            Firma firma = new Firma();
            using (frmAddFirmaWizard frm = new frmAddFirmaWizard())
            {
                frm.Firma = firma;
                frm.IsRequired = true;
                dr = frm.ShowDialog();
            }

                switch (dr)
                {
                    case DialogResult.Cancel:
                        // Operacja anulowana przez użytkownika, zamknij program!
                        Application.Exit();
                        break;
                    case DialogResult.OK:
                        NHibernateSessionManager.InTransaction(s =>s.SaveOrUpdate(firma));
                        // The list is read after the save, so it includes the new company.
                        // Example: on an empty database the count is 1, so the new company becomes
                        // the default.
                        IList<Firma> firmy = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Firma>().List<Firma>();
                        if (firmy.Count <= 1)
                            firma.SetDefault();
                        break;
                }
        }

        /// <summary>
        /// Metoda wywoływana przy zamykaniu aplikacji.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(CancelEventArgs e)
        {
            // The settings are saved after the base Closing event is raised, even when a handler
            // sets e.Cancel.
            base.OnClosing(e);
            SaveShellViewSettings();
        }

        #region Zapisywanie i przywracanie ustawień

        /// <summary>
        /// Służy do zapisywania ustawień okna MDI i wybranego wyglądu (skin'a)
        /// </summary>
        public void SaveShellViewSettings()
        {
            ShellViewSettings.Instance.FormWindowState = this.WindowState;
            ShellViewSettings.Instance.FormSize = this.Size;

            ShellViewSettings.Instance.RibbonControlMinimized = ribbonControl.Minimized;
            ShellViewSettings.Instance.NavPaneState = naviControl.OptionsNavPane.NavPaneState;
            //Zapisz położenie paska szybkiego dostępu
            ShellViewSettings.Instance.RibbonQuickAccessToolbarLocation = ribbonControl.ToolbarLocation;
            // Stores the index of the currently selected ribbon page.
            ShellViewSettings.Instance.RibbonPageIndex = ribbonControl.SelectedPage.PageIndex;
            ShellViewSettings.Instance.SkinsVisible = rgbiSkins.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
            //zapisujemy skiny
            ShellViewSettings.Instance.SkinName = DevExpress.LookAndFeel.UserLookAndFeel.Default.ActiveSkinName;
            // Persists all the values set above in one call on the settings singleton.
            ShellViewSettings.Instance.Save();
        }

        /// <summary>
        /// Służy do wczytania ustawień okna MDI i wybranego wyglądu (skin'a)
        /// </summary>
        public void LoadShellViewSettings()
        {
            //okno
            this.WindowState = ShellViewSettings.Instance.FormWindowState;
            // Restores the same window, ribbon, navigation pane, toolbar and skin-visibility
            // values that SaveShellViewSettings writes; the page index and skin name are not
            // applied here.
            this.Size = ShellViewSettings.Instance.FormSize;
            ribbonControl.Minimized = ShellViewSettings.Instance.RibbonControlMinimized;
            naviControl.OptionsNavPane.NavPaneState = ShellViewSettings.Instance.NavPaneState;
            ribbonControl.ToolbarLocation = ShellViewSettings.Instance.RibbonQuickAccessToolbarLocation;
            //skiny
            rgbiSkins.Visibility = ShellViewSettings.Instance.SkinsVisible ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        #endregion

        #region Inicjalizacja nawigacji

        /// <summary>
        /// Each tag pairs a caption with a module type. ribbonControl_ItemClick, the "add" button
        /// handlers and the start screen tiles pass these same instances to navigator.ChangeModule.
        /// </summary>
        private void InitModulesNavigation()
        {
            btnGrupyKontrahentow.Tag = new NavBarItemTagObject("Grupy kontrahentów", typeof(GrupyKontrahentow));
            btnFirmy.Tag = new NavBarItemTagObject("Twoje firmy", typeof(Firmy));
            btnFaktury.Tag = new NavBarItemTagObject("Dokumenty", typeof(Dokumenty));
            btnKontrahenci.Tag = new NavBarItemTagObject("Kontrahenci", typeof(Kontrahenci));
            btnTowary.Tag = new NavBarItemTagObject("Towary", typeof(Towary));
            btnKonfiguracjaProgramu.Tag = new NavBarItemTagObject("Konfiguracja programu", typeof(KonfiguracjaProgramu));
        }

        #endregion

        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// A string tag such as "AddKontrahent" is passed to the current module's ButtonClick. A
        /// tag of any type other than string or NavBarItemTagObject is ignored. The "add" buttons
        /// run both this handler and their own ItemClick handler, which switches to the matching
        /// module.
        /// </summary>
        private void ribbonControl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (e.Item.Tag != null && e.Item.Tag.GetType() == typeof(string))
            {
                navigator.CurrentModule.ButtonClick(e.Item.Tag.ToString());
                return;
            }

            if (e.Item.Tag != null && e.Item.Tag.GetType() != typeof(NavBarItemTagObject))
                return;

            NavBarItemTagObject tagObject = (NavBarItemTagObject)e.Item.Tag;
            navigator.ChangeModule(tagObject, this);
        }

        private void btnZmianaFirmy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (frmChangeFirma frm = new frmChangeFirma())
            {
                frm.Text = "Zmiana firmy";
                frm.ShowDialog();
            }
        }

        private void btnDodajFirme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navigator.ChangeModule((NavBarItemTagObject)btnFirmy.Tag, this);
        }

        private void btnNowyKontrahent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navigator.ChangeModule((NavBarItemTagObject)btnKontrahenci.Tag, this);
        }

        private void btnNowaFaktura_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navigator.ChangeModule((NavBarItemTagObject)btnFaktury.Tag, this);
        }

        private void btnNowyTowar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            navigator.ChangeModule((NavBarItemTagObject)btnTowary.Tag, this);
        }

        /// <summary>
        /// Example: SetText("Start") makes the title "[Start] Faktura 365".
        /// </summary>
        public void SetText(string text)
        {
            string caption = "Faktura 365";
            this.Text = string.Format("[{0}] {1}", text, caption);
        }


        private void btnKoniecPracy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.Exit();
        }

        private void btnAktualizacja_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CheckUpdate(true);
        }


        /// <summary>
        /// Replaces whatever is in mainPanel with a new StartControl. Its tiles receive the
        /// buttons' shared tag objects, so a tile opens the same module as its ribbon button. All
        /// three document tiles reuse btnFaktury's tag.
        /// </summary>
        public void ShowStartWindow()
        {
            mainPanel.SuspendLayout();
            mainPanel.Controls.Clear();
            Controls.StartControl startControl = new Faktura.Controls.StartControl();
            startControl.Dock = DockStyle.Fill;
            mainPanel.Controls.Add(startControl);
            mainPanel.ResumeLayout();

            startControl.FakturyVatTile.Tag = btnFaktury.Tag;
            startControl.FakturyProformaTile.Tag = btnFaktury.Tag;
            startControl.FakturyWszystkie.Tag = btnFaktury.Tag;
            startControl.FirmyTile.Tag = btnFirmy.Tag;
            startControl.KonfiguracjaTile.Tag = btnKonfiguracjaProgramu.Tag;
            startControl.KontrahenciTile.Tag = btnKontrahenci.Tag;
            startControl.TowaryTile.Tag = btnTowary.Tag;

            // StartControlEvents connects the tiles' clicks to the shared navigator; InitEvents
            // must run after the tags are assigned above.
            Controls.StartControlEvents events = new Controls.StartControlEvents(startControl, navigator);
            events.InitEvents();

            SetText("Start");
        }

        private void barOknoStartowe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowStartWindow();
        }

    }
}
