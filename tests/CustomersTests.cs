/*
 * Tests for the customer module, the group filter and the group settings page, each driven through
 * the controls a user would touch. The constructor makes sure a default company exists, because
 * saved customers point at Context.DefaultFirma. Dialogs that the module opens modally are handled
 * through Ui.OnForm, which has to be registered before the button call that opens them. Results
 * are checked by querying a cleared NHibernate session. The grid's filter string and visible rows
 * are also checked.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Controls;
using Faktura.Filters;
using Faktura.Modules;
using NHibernate;
using NHibernate.Linq;
using Xunit;

namespace Tests
{
    [Collection(TestDatabase.Name)]
    public class CustomersTests
    {
        public CustomersTests()
        {
            TestDatabase.Use();
            // The database is emptied only once per run, so the default company may already exist
            // from an earlier test; a new one is created only when none is set.
            if (Context.DefaultFirma == null)
            {
                Firma firma = new Firma { Nazwa = "Klienci", Adres = "Rynek 1", Miejscowosc = "Opole", Nip = "2222222222" };
                NHibernateSessionManager.InTransaction(s => s.Save(firma));
                firma.SetDefault();
            }
        }

        private static ISession Session
        {
            get { return NHibernateSessionManager.GetCurrentSession(); }
        }

        private static GrupaKontrahenta SaveGrupa(string nazwa)
        {
            GrupaKontrahenta grupa = new GrupaKontrahenta { Nazwa = nazwa };
            NHibernateSessionManager.InTransaction(s => s.Save(grupa));
            return grupa;
        }

        private static Kontrahent SaveKontrahent(string nazwa, GrupaKontrahenta grupa)
        {
            // The company comes from Context.DefaultFirma, which the constructor guarantees is not
            // null.
            Kontrahent k = new Kontrahent { Nazwa = nazwa, Adres = "Polna 3", Miejscowosc = "Łódź", Grupa = grupa, Firma = Context.DefaultFirma };
            NHibernateSessionManager.InTransaction(s => s.Save(k));
            return k;
        }

        [Fact]
        public void CustomerAddedThroughTheDialogKeepsItsGroupAndCompany()
        {
            GrupaKontrahenta grupa = SaveGrupa("Hurtownie");
            Kontrahenci module = new Kontrahenci();
            // The first accept click leaves the name empty, so the dialog has to stay visible. The
            // second click, with a name and a group set, closes it and lets ButtonClick return.
            Ui.OnForm("Nowy kontrahent", form =>
            {
                EditKontrahent edit = Ui.Find<EditKontrahent>(form, "kontrahentControl");
                edit.Adres = "Polna 3";
                edit.Miejscowosc = "Łódź";
                Ui.Click(form, "buttonAccept");
                // An empty name keeps the dialog open.
                Assert.True(form.Visible);
                edit.Nazwa = "Hurt-Pol";
                edit.Grupa = grupa;
                Ui.Click(form, "buttonAccept");
            });
            // This call opens the "Nowy kontrahent" dialog and blocks until the handler registered
            // above closes it.
            module.ButtonClick("AddKontrahent");

            Session.Clear();
            // Single throws unless exactly one customer has this name, so a customer saved twice
            // by the dialog would fail here.
            Kontrahent saved = Session.Query<Kontrahent>().Single(k => k.Nazwa == "Hurt-Pol");
            Assert.Equal(grupa.Id, saved.Grupa.Id);
            Assert.Equal(Context.DefaultFirma.Id, saved.Firma.Id);
        }

        [Fact]
        public void GroupFilterShowsOnlyThatGroupsCustomers()
        {
            GrupaKontrahenta stali = SaveGrupa("Stali"), nowi = SaveGrupa("Nowi");
            SaveKontrahent("Stały 1", stali);
            SaveKontrahent("Stały 2", stali);
            SaveKontrahent("Nowy 1", nowi);

            // TestShell supplies the ribbon manager so ShowModule can run without the main window.
            Kontrahenci module = new Kontrahenci { ShellView = new TestShell() };
            module.ShowModule(true);
            KontrahenciFilter filter = Ui.Find<KontrahenciFilter>(module, "kontrahenciFilter");
            GridView view = (GridView)Ui.Find<GridControl>(module, "gridControl1").MainView;

            // The combo index is the group's position in Grupy plus one. Index 0 means no group,
            // which the reset below uses to show every customer.
            filter.SetFilter("cbGrupy", "SelectedIndex", filter.Grupy.IndexOf(stali) + 1);
            Assert.Equal("[Grupa] = 'Stali'", view.ActiveFilterString);
            // The names are sorted before comparing, so the grid's row order does not matter.
            Assert.Equal(new[] { "Stały 1", "Stały 2" }, Enumerable.Range(0, view.RowCount).Select(i => ((KontrahentWiersz)view.GetRow(i)).Nazwa).OrderBy(n => n));

            filter.SetFilter("cbGrupy", "SelectedIndex", 0);
            // The check uses at least three because customers from other tests in the same run are
            // also in the database.
            Assert.True(view.RowCount >= 3);
        }

        [Fact]
        public void GroupIsAddedAndRemovedButNotWhileItHasCustomers()
        {
            GrupyKontrahentow page = new GrupyKontrahentow();
            using (Form form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                // LoadSettings fills the page's grid, which the later Find and row lookup depend
                // on.
                page.LoadSettings();
                Ui.Find<Control>(page, "txtNazwa").Text = "Detal";
                Ui.Click(page, "btnDodaj");
                Assert.True(Session.Query<GrupaKontrahenta>().Any(g => g.Nazwa == "Detal"));

                // The test focuses no row before this click, so the assert expects the page to
                // have focused the newly added "Detal" row after the add.
                Ui.Click(page, "btnUsun");
                Assert.False(Session.Query<GrupaKontrahenta>().Any(g => g.Nazwa == "Detal"));

                GrupaKontrahenta uzywana = SaveGrupa("Używana");
                SaveKontrahent("Z grupą", uzywana);
                // The page is reloaded so the group saved directly through the session shows up as
                // a grid row.
                page.LoadSettings();
                GridView view = (GridView)Ui.Find<GridControl>(page, "gridControl").MainView;
                // Single throws unless exactly one row is named "Używana".
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => ((GrupaKontrahenta)view.GetRow(i)).Nazwa == "Używana");
                // Removing a group that has customers shows a message with this caption. Closing
                // it lets the click return, and the group must still exist afterwards.
                Ui.OnForm("Grupy kontrahentów", message => message.Close());
                Ui.Click(page, "btnUsun");
                Assert.True(Session.Query<GrupaKontrahenta>().Any(g => g.Nazwa == "Używana"));
            }
        }
    }
}
