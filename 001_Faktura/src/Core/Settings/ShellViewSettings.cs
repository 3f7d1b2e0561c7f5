using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraNavBar;
using Generic.DataAccess.App;

namespace Faktura.Core.Settings
{
    /// <summary>
    /// Ustawienia okna głównego (rozmiar, stan, Ribbon, skórka), zapisywane jako XML w folderze danych programu
    /// </summary>
    public class ShellViewSettings
    {
        private static ShellViewSettings instance;

        /// <summary>
        /// Ustawienia wczytane z pliku przy pierwszym użyciu (domyślne, gdy pliku nie ma)
        /// </summary>
        public static ShellViewSettings Instance
        {
            get
            {
                if (instance == null)
                    instance = Load();
                return instance;
            }
        }

        public static string FileName
        {
            get { return Path.Combine(AppDataPath.Folder, "ShellViewSettings.xml"); }
        }

        public FormWindowState FormWindowState { get; set; } = FormWindowState.Normal;
        public Size FormSize { get; set; } = new Size(1000, 700);
        public bool RibbonControlMinimized { get; set; }
        public NavPaneState NavPaneState { get; set; } = NavPaneState.Expanded;
        public RibbonQuickAccessToolbarLocation RibbonQuickAccessToolbarLocation { get; set; } = RibbonQuickAccessToolbarLocation.Above;
        public int RibbonPageIndex { get; set; }
        public bool SkinsVisible { get; set; } = true;
        public string SkinName { get; set; }

        public void Save()
        {
            File.WriteAllText(FileName, Serializer.SerializeObjectToString(this, typeof(ShellViewSettings)));
        }

        /// <summary>
        /// Czyta ustawienia z pliku; brak pliku albo plik nieczytelny daje ustawienia domyślne
        /// </summary>
        public static ShellViewSettings Load()
        {
            if (File.Exists(FileName))
            {
                try
                {
                    return (ShellViewSettings)Serializer.DeserializeStringToObject(File.ReadAllText(FileName), typeof(ShellViewSettings));
                }
                catch (InvalidOperationException)
                {
                }
            }
            return new ShellViewSettings();
        }
    }
}
