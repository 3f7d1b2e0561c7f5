using System;
using System.IO;

namespace Faktura.Core.Settings
{
    /// <summary>
    /// The one folder of the program's own data in the user's application data (the one DokumentHelper and frmPdf2Viewer use).
    /// </summary>
    public static class AppDataPath
    {
        public static string Folder
        {
            get
            {
                string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TortaVo", "Faktura 365");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }
    }
}
