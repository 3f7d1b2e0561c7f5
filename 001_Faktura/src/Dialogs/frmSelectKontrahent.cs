using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;
using NHibernate.Criterion;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Wybór kontrahenta bieżącej firmy ze słownika.
    /// </summary>
    public class frmSelectKontrahent : frmBaseSelect<Kontrahent>
    {
        public frmSelectKontrahent() : base(600, 320)
        {
            Text = "Wybierz kontrahenta";
            gridView.OptionsView.ShowAutoFilterRow = true;
            gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Kontrahent>()
                .Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Kontrahent>();
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Kontrahent wybrany przyciskiem Wybierz lub dwukrotnym kliknięciem.
        /// </summary>
        public Kontrahent Kontrahent
        {
            get { return Wybrany; }
        }
    }
}
