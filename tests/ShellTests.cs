/*
 * Drives the main window without showing it. Clicking the start screen's tile replaces the module
 * in the main panel and updates the window title, and ShowStartWindow puts both back. The window
 * settings are also saved and loaded back through their file, and the defaults are checked with
 * the file missing. Any settings file that existed before the test is restored afterwards.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Faktura.Controls;
using Faktura.Core.Settings;
using Faktura.Forms;
using Faktura.Modules;
using Xunit;

namespace Tests
{
    [Collection(TestDatabase.Name)]
    public class ShellTests
    {
        public ShellTests()
        {
            // Each test starts on the shared test database. The collection attribute keeps these
            // tests from running in parallel with other tests in the same collection.
            TestDatabase.Use();
        }

        [Fact]
        public void StartWindowTileOpensItsModuleAndTheStartWindowComesBack()
        {
            // Created as Program.Main creates it, not shown, so that OnShown's dialogs do not open.
            using (ShellView shell = new ShellView())
            {
                // Ui.Find looks up the panel by name, and the test reads the current module as
                // that panel's first child control.
                Control panel = Ui.Find<Control>(shell, "mainPanel");
                StartControl start = Assert.IsType<StartControl>(panel.Controls[0]);
                Assert.Equal("[Start] Faktura 365", shell.Text);

                // A tile's click, as the user's (PerformClick acts only on a shown button).
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(start.KontrahenciTile, new object[] { EventArgs.Empty });
                Assert.IsType<Kontrahenci>(panel.Controls[0]);
                Assert.Equal("[Kontrahenci] Faktura 365", shell.Text);

                shell.ShowStartWindow();
                Assert.IsType<StartControl>(panel.Controls[0]);
                Assert.Equal("[Start] Faktura 365", shell.Text);
            }
        }

        [Fact]
        public void ShellViewSettingsRoundTripAndDefaultsWithoutFile()
        {
            string file = ShellViewSettings.FileName;
            // Keeps the existing settings file's text, if there is one, so the finally block can
            // put it back unchanged.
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
                // Deleting the file makes the next Load fall back to defaults, which the last two
                // asserts check: Normal window state and skins visible.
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
                // If no file existed before the test, the one it saved is deleted instead.
                if (saved != null)
                    File.WriteAllText(file, saved);
                else
                    File.Delete(file);
            }
        }
    }
}
