using System.Windows.Forms;

namespace Faktura.Controls
{
    public partial class EditJednostkaMiary : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Holds only designer setup; no fields or behaviour of its own.
        /// </summary>
        public EditJednostkaMiary()
        {
            InitializeComponent();
        }
    }
}
