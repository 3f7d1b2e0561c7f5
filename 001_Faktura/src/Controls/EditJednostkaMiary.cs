using System.Windows.Forms;

namespace Faktura.Controls
{
    public partial class EditJednostkaMiary : BaseEdit
    {
        public string Nazwa
        {
            get { return txtNazwa.Text; }
            set { txtNazwa.Text = value; }
        }

        /// <summary>
        /// The name of the unit, checked by the rules of JednostkaMiary.Nazwa.
        /// </summary>
        public EditJednostkaMiary()
        {
            InitializeComponent();
            if (DesignMode == false)
                Validator.Bind(txtNazwa, typeof(Faktura.Business.Entities.JednostkaMiary), "Nazwa");
        }
    }
}
