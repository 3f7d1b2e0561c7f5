using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;
using NHibernate.Criterion;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Wybór towaru lub usługi bieżącej firmy z katalogu.
    /// </summary>
    public class frmSelectTowar : frmBaseSelect<Towar>
    {
        public frmSelectTowar() : base(600, 320)
        {
            Text = "Wybierz towar";
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Towar>()
                .Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Towar>();
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Towar wybrany przyciskiem Wybierz lub dwukrotnym kliknięciem.
        /// </summary>
        public Towar Towar
        {
            get { return Wybrany; }
        }
    }
}
