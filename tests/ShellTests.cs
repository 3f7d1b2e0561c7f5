using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Faktura.Core;
using Faktura.Core.Settings;
using Faktura.Modules;
using Xunit;

namespace Tests
{
	public class ShellTests
	{
		public class TestModule : BaseFakturaModule
		{
			public readonly List<bool> Shows = new List<bool>();
			public override void ShowModule(bool firstShow) { Shows.Add(firstShow); }
		}

		class TestShell : IShellView
		{
			public string Title;
			public IRibbonManager RibbonManager { get { return null; } }
			public void ShowStartWindow() { }
			public void SetText(string text) { Title = text; }
		}

		[Fact]
		public void NavigatorCreatesModuleOnceAndShowsItAgain()
		{
			PanelControl panel = new PanelControl();
			ModulesNavigator navigator = new ModulesNavigator(new RibbonControl(), panel);
			TestShell shell = new TestShell();
			NavBarItemTagObject tag = new NavBarItemTagObject("Test", typeof(TestModule));

			navigator.ChangeModule(tag, shell);
			TestModule module = (TestModule)navigator.CurrentModule;
			panel.Controls.Clear(); // jak ShowStartWindow
			navigator.ChangeModule(tag, shell);
			navigator.ChangeModule(null, shell); // przycisk bez modułu

			Assert.Same(module, navigator.CurrentModule);
			Assert.Equal(new[] { true, false }, module.Shows);
			Assert.Same(shell, module.ShellView);
			Assert.Same(module, panel.Controls[0]);
			Assert.Equal("Test", shell.Title);
		}

		[Fact]
		public void RibbonManagerFindsAddedItemByTagAndItsClickReachesTheRibbon()
		{
			RibbonControl ribbon = new RibbonControl();
			RibbonManager manager = new RibbonManager(ribbon);
			manager.AddCategory("rpcTest", "Test");
			manager.AddPageToCategory("rpTest", "Narzędzia", "Test");
			manager.AddGroupToCategoryPage("Test", "Narzędzia", "rgTest", "Podstawowe", false);
			BarButtonItem item = new BarButtonItem { Caption = "Dodaj", Tag = "AddTest" };
			manager.AddBarItemToCategoryPageGroup("Test", "Narzędzia", "rgTest", item);
			manager.SelectCategory("Test");
			object clicked = null;
			ribbon.ItemClick += (s, e) => clicked = e.Item.Tag;

			manager.GetBarItemByTag("AddTest").PerformClick();

			Assert.Same(item, manager.GetBarItemByTag("AddTest"));
			Assert.Null(manager.GetBarItemByTag("Brak"));
			Assert.Equal("Narzędzia", ribbon.SelectedPage.Text);
			Assert.Equal("AddTest", clicked);
		}

		[Fact]
		public void ShellViewSettingsRoundTripAndDefaultsWithoutFile()
		{
			string file = ShellViewSettings.FileName;
			string saved = File.Exists(file) ? File.ReadAllText(file) : null;
			try
			{
				new ShellViewSettings
				{
					FormWindowState = FormWindowState.Maximized,
					FormSize = new Size(800, 600),
					RibbonControlMinimized = true,
					RibbonQuickAccessToolbarLocation = RibbonQuickAccessToolbarLocation.Below,
					SkinsVisible = false,
					SkinName = "Standard"
				}.Save();
				ShellViewSettings read = ShellViewSettings.Load();
				File.Delete(file);
				ShellViewSettings defaults = ShellViewSettings.Load();

				Assert.Equal(FormWindowState.Maximized, read.FormWindowState);
				Assert.Equal(new Size(800, 600), read.FormSize);
				Assert.True(read.RibbonControlMinimized);
				Assert.Equal(RibbonQuickAccessToolbarLocation.Below, read.RibbonQuickAccessToolbarLocation);
				Assert.False(read.SkinsVisible);
				Assert.Equal("Standard", read.SkinName);
				Assert.Equal(FormWindowState.Normal, defaults.FormWindowState);
				Assert.True(defaults.SkinsVisible);
			}
			finally
			{
				if (saved != null)
					File.WriteAllText(file, saved);
				else
					File.Delete(file);
			}
		}
	}
}
