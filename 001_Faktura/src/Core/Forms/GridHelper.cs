using DevExpress.XtraGrid.Views.Base;

namespace Faktura.Core.Forms
{
    public static class GridHelper
    {
        /// <summary>
        /// Ustawia fokus na wierszu widoku, który pokazuje wskazany obiekt (porównanie referencji).
        /// </summary>
        public static void GridViewFocusObject(ColumnView view, object obiekt)
        {
            for (int i = 0; i < view.DataRowCount; i++)
            {
                if (ReferenceEquals(view.GetRow(i), obiekt))
                {
                    view.FocusedRowHandle = i;
                    return;
                }
            }
        }
    }
}
