// Stand-in for DevExpress WinForms, written from this project's callers: DevExpress.XtraSplashScreen.
// The splash form is shown on the calling thread, without a border, until CloseForm.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreen : XtraForm
    {
        public SplashScreen()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
        }
    }

    public static class SplashScreenManager
    {
        static Form shown;

        public static void ShowForm(Type type)
        {
            CloseForm();
            shown = (Form)Activator.CreateInstance(type);
            shown.Show(null);
            shown.Refresh();
            Application.DoEvents();
        }

        public static void CloseForm()
        {
            if (shown == null) return;
            shown.Close();
            shown.Dispose();
            shown = null;
        }
    }
}
