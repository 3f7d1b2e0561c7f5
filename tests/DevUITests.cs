/*
 * Drives two shared UI controls without a shell: a settings tree that hosts pages, and a file
 * dialog in save mode. The settings test builds one group node with a null tag and two leaf nodes
 * whose tags carry the page views. It then checks what focusing each kind of node shows, and that
 * load and save reach every page.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using OBRODOR.Dev.UI.Controls;
using OBRODOR.Dev.UI.Forms;
using Xunit;

namespace Tests
{
    public class DevUITests
    {
        /// <summary>
        /// Test page that only counts the calls it gets, so the last assertion can show each page
        /// was loaded and saved exactly once.
        /// </summary>
        class Page : UserControl, ISettingsModule
        {
            public int Loads, Saves;
            public void LoadSettings() { Loads++; }
            public void SaveSettings() { Saves++; }
        }

        [Fact]
        public void SettingsControlShowsPagesAndReachesEveryPage()
        {
            using (var settings = new SettingsControl())
            {
                Page first = new Page(), second = new Page();
                // A null tag marks a group node; the grid shown for it lists the tags of its child
                // nodes in the order they were appended.
                var group = settings.AppendNode(new object[] { "Baza danych" }, null, null);
                var leaf = settings.AppendNode(new object[] { "Ogólne" }, group, new SettingsNodeTagObject { NodeName = "Ogólne", NodeView = first });
                settings.AppendNode(new object[] { "MySQL" }, group, new SettingsNodeTagObject { NodeName = "MySQL", NodeView = second });

                settings.TreeList.FocusedNode = group;
                GridControl grid = settings.Controls.OfType<GridControl>().Single();
                Assert.True(grid.Visible);
                Assert.Equal(new[] { "Ogólne", "MySQL" }, ((IEnumerable)grid.DataSource).Cast<SettingsNodeTagObject>().Select(t => t.NodeName));

                settings.TreeList.FocusedNode = leaf;
                Assert.False(grid.Visible);
                // The page is not a direct child of the settings control: it sits in an
                // intermediate container inside it.
                Assert.Same(settings, first.Parent.Parent);

                // The second page was never focused, yet it is loaded and saved too, so these
                // calls walk every node and not only the shown one.
                settings.LoadSettings();
                settings.SaveSettings();
                Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { first.Loads, first.Saves, second.Loads, second.Saves });
            }
        }

        [Fact]
        public void FileOpenDialogReturnsTheTypedPath()
        {
            using (var dialog = new FileOpenDialog { ViewMode = ViewMode.Save })
            {
                // ShowDialog blocks, so typing and the OK click happen in the Shown handler;
                // Single needs exactly one text edit and one OK button on the dialog.
                dialog.Shown += (s, e) =>
                {
                    dialog.Controls.OfType<TextEdit>().Single().Text = "/tmp/kopia.bak";
                    dialog.Controls.OfType<SimpleButton>().Single(b => b.DialogResult == DialogResult.OK).PerformClick();
                };
                Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                Assert.Equal("/tmp/kopia.bak", dialog.Path);
            }
        }
    }
}
