using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Wybór grupy kontrahenta; po OK wybrana grupa jest w Grupa.
    /// </summary>
    public class frmChangeGrupaKontrahenta : frmBaseSelect<GrupaKontrahenta>
    {
        public frmChangeGrupaKontrahenta() : base(300, 260)
        {
            Text = "Wybierz grupę kontrahenta";
            gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<GrupaKontrahenta>()
                .List<GrupaKontrahenta>();
        }

        /// <summary>
        /// Grupa wybrana przyciskiem Wybierz lub dwukrotnym kliknięciem.
        /// </summary>
        public GrupaKontrahenta Grupa
        {
            get { return Wybrany; }
        }
    }
}
