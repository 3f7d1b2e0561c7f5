using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Faktura.Core.Settings;
using Faktura.Forms;

namespace Faktura
{
    static class Program
    {
        /// <summary>
        /// Start programu: ekran powitalny na czas tworzenia okna głównego, okno z zapisanymi ustawieniami,
        /// a po jego zamknięciu instalator pobranej aktualizacji.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // błąd w obsłudze zdarzenia (np. brak połączenia z bazą danych) pokazujemy, a program działa dalej
            Application.ThreadException += (sender, e) => XtraMessageBox.Show(e.Exception.GetBaseException().Message, "Faktura 365", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // okno nie przywraca skórki samo (zapisuje ją przy zamknięciu)
            if (!string.IsNullOrEmpty(ShellViewSettings.Instance.SkinName))
                UserLookAndFeel.Default.SetSkinStyle(ShellViewSettings.Instance.SkinName);

            SplashScreenManager.ShowForm(typeof(SplashForm));
            ShellView shellView = new ShellView();
            shellView.LoadShellViewSettings();
            SplashScreenManager.CloseForm();

            Application.Run(shellView);

            if (shellView.UpdateRequired)
                shellView.StartUpdate();
        }
    }
}
