using System.Collections.Generic;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Core.Forms;
using NHibernate.Criterion;

namespace Faktura.Dialogs
{
    /// <summary>
    /// Wybór jednego lub kilku dokumentów bieżącej firmy.
    /// </summary>
    public class frmSelectDokument : frmBaseSelect<Dokument>
    {
        public frmSelectDokument() : base(600, 320)
        {
            Text = "Wybierz dokumenty";
            gridView.OptionsSelection.MultiSelect = true;
            gridControl.DataSource = NHibernateSessionManager.GetCurrentSession().CreateCriteria<Dokument>()
                .Add(Restrictions.Eq("Firma", Context.DefaultFirma)).List<Dokument>();
            gridView.BestFitColumns();
        }

        /// <summary>
        /// Dokumenty zaznaczone przy zatwierdzeniu (bez zaznaczenia: dokument z fokusem).
        /// </summary>
        public IList<Dokument> SelectedRows { get; private set; }

        /// <summary>
        /// Pokazuje wiersz filtrowania nad listą.
        /// </summary>
        public bool AllowFilter
        {
            set { gridView.OptionsView.ShowAutoFilterRow = value; }
        }

        protected override bool Wybierz()
        {
            SelectedRows = new List<Dokument>();
            foreach (int handle in gridView.GetSelectedRows())
                if (gridView.GetRow(handle) is Dokument)
                    SelectedRows.Add((Dokument)gridView.GetRow(handle));
            if (SelectedRows.Count == 0 && base.Wybierz())
                SelectedRows.Add(Wybrany);
            return SelectedRows.Count > 0;
        }
    }
}
