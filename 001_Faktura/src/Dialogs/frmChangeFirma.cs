using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Wybór firmy, na której program pracuje: po OK wybrana firma jest firmą domyślną.
    /// </summary>
    public class frmChangeFirma : frmBaseSelect<Firma>
    {
        public frmChangeFirma() : base(500, 260)
        {
            Text = "Wybierz firmę";
            gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Firma>().List<Firma>();
        }

        /// <summary>
        /// Firma wybrana przyciskiem Wybierz lub dwukrotnym kliknięciem.
        /// </summary>
        public Firma Firma
        {
            get { return Wybrany; }
        }

        protected override bool Wybierz()
        {
            if (!base.Wybierz())
                return false;
            Firma.SetDefault();
            return true;
        }
    }
}
