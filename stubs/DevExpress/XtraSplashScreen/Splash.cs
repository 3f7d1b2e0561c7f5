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

		public static void ShowForm(Type type) { ShowForm(null, type, false, false); }

		public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut)
		{
			CloseForm();
			shown = (Form)Activator.CreateInstance(type);
			if (parentForm != null) shown.StartPosition = FormStartPosition.CenterParent;
			shown.Show(parentForm);
			shown.Refresh();
			Application.DoEvents();
		}

		public static void CloseForm() { CloseForm(false); }

		public static void CloseForm(bool throwExceptionIfAlreadyClosed)
		{
			if (shown == null)
			{
				if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("Splash form is not shown.");
				return;
			}
			shown.Close();
			shown.Dispose();
			shown = null;
		}
	}
}
