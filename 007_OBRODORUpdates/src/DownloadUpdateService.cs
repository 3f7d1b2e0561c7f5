/*
 * Declares a class that has only an empty parameterless constructor.
 */
using System.Windows.Forms;

namespace OBRODOR.Updates
{
    public class DownloadUpdateService
    {
        public DownloadUpdateService()
        {
        }
   }
}
