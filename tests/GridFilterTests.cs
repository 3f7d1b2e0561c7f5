using System.Collections.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business.Entities;
using Faktura.Filters;
using Xunit;

namespace Tests
{
	public class GridFilterTests
	{
		[Fact]
		public void KontrahenciFilterLeavesOnlyTheChosenGroupInTheGrid()
		{
			var hurt = new GrupaKontrahenta { Nazwa = "Hurt" };
			var detal = new GrupaKontrahenta { Nazwa = "O'Detal" };
			var lista = new List<Kontrahent>
			{
				new Kontrahent { Nazwa = "A", Grupa = hurt },
				new Kontrahent { Nazwa = "B", Grupa = detal },
				new Kontrahent { Nazwa = "C" }
			};
			using (var filter = new KontrahenciFilter())
			using (var grid = new GridControl())
			{
				var view = new GridView();
				grid.MainView = view;
				grid.DataSource = lista;
				filter.FilterChanged += (f, parent) => view.ActiveFilterString = f;
				filter.Grupy = new List<GrupaKontrahenta> { hurt, detal };

				// The name's apostrophe is doubled in the filter text and still matches.
				filter.SetFilter("cbGrupy", "SelectedIndex", 2);
				Assert.Equal(1, view.RowCount);
				Assert.Same(lista[1], view.GetRow(0));

				filter.SetFilter("cbGrupy", "SelectedIndex", 0);
				Assert.Equal(3, view.RowCount);
			}
		}
	}
}
