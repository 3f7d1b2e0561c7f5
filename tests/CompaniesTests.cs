/*
 * Tests that drive the company dialogs through the form controls and then check what reached the
 * database. The Ui helper finds controls by name and clicks buttons, and it can act on a modal
 * form by hooking the application's idle event. Each test follows the same sequence: fill the
 * EditFirma fields, show the form, click accept, and then clear the NHibernate session. Clearing
 * the session makes the asserts read rows from the database instead of the cached objects. Every
 * class in the database collection calls TestDatabase.Use in its constructor, so setup happens
 * once per run and these classes never run alongside each other.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.Controls;
using Faktura.Dialogs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives the program's dialogs as a user would: finds their controls by name and clicks their buttons.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search with true covers all descendants. Single throws when no control or more
            // than one control has the name, so a renamed or duplicated control fails the test
            // instead of an arbitrary one being used.
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string button)
        {
            Find<Button>(parent, button).PerformClick();
        }

        /// <summary>
        /// Runs handle on the first shown form whose caption is text, once the program waits in its modal loop.
        /// </summary>
        public static void OnForm(string text, Action<Form> handle)
        {
            // The handler is declared as null first so the lambda can refer to itself when it
            // unsubscribes.
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text == text);
                // Idle fires repeatedly, so while no visible form has the caption, the handler
                // stays subscribed and looks again on the next idle.
                if (form == null)
                    return;
                // The handler unsubscribes before calling handle, so that idle events raised
                // during handle, for example by a nested modal form, do not run handle a second
                // time.
                Application.Idle -= idle;
                handle(form);
            };
            // OnForm has to be called before the call that opens the modal form, because
            // ShowDialog only returns after the form closes.
            Application.Idle += idle;
        }
    }

    [Collection(TestDatabase.Name)]
    public class CompaniesTests
    {
        public CompaniesTests()
        {
            TestDatabase.Use();
        }

        private static EditFirma Fill(Form form, string nazwa)
        {
            EditFirma edit = Ui.Find<EditFirma>(form, "firmaControl");
            edit.Nazwa = nazwa;
            edit.Adres = "ul. Długa 1";
            edit.Miejscowosc = "Kraków";
            edit.NIP = "1234567890";
            return edit;
        }

        private static Firma SaveFirma(string nazwa)
        {
            Firma firma = new Firma { Nazwa = nazwa, Adres = "ul. Krótka 2", Miejscowosc = "Gdańsk", Nip = "1111111111" };
            NHibernateSessionManager.InTransaction(s => s.Save(firma));
            return firma;
        }

        [Fact]
        public void WizardFillsTheCompanyWhichIsSavedAsTheDefault()
        {
            Firma firma = new Firma();
            using (frmAddFirmaWizard frm = new frmAddFirmaWizard())
            {
                frm.Firma = firma;
                frm.IsRequired = true;
                Fill(frm, "Kreator sp. z o.o.").LogoPath = "/tmp/kreator.png";
                // PerformClick does nothing while the button cannot be selected, and a button on a
                // hidden form cannot be, so the form is shown before the click.
                frm.Show();
                Ui.Click(frm, "buttonAccept");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // ShellView.ConfigureCompany on OK
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(firma));
            firma.SetDefault();

            // Clearing the session forces DefaultFirma and the logo setting to be read back from
            // the database.
            NHibernateSessionManager.GetCurrentSession().Clear();
            Firma domyslna = Context.DefaultFirma;
            Assert.Equal(firma.Id, domyslna.Id);
            Assert.Equal("Kreator sp. z o.o.", domyslna.Nazwa);
            Assert.Equal("/tmp/kreator.png", Context.GetSettingsFirma("logo", domyslna));
        }

        [Fact]
        public void EmptyRequiredFieldOrBadNipKeepsTheDialogOpen()
        {
            Firma firma = new Firma();
            using (frmEditFirma frm = new frmEditFirma(firma, null))
            {
                EditFirma edit = Fill(frm, "");
                frm.Show();
                Ui.Click(frm, "buttonAccept");
                // The name passed to Fill is empty, so the accept click must leave DialogResult
                // unset.
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);

                edit.Nazwa = "Firma";
                edit.NIP = "12";
                Ui.Click(frm, "buttonAccept");
                Assert.NotEqual(DialogResult.OK, frm.DialogResult);
                // A NIP of "12" is rejected as well, and the entity's name stays null, so nothing
                // was copied into firma while the check failed.
                Assert.Null(firma.Nazwa);

                edit.NIP = "1234567890";
                Ui.Click(frm, "buttonAccept");
                Assert.Equal(DialogResult.OK, frm.DialogResult);
                Assert.Equal("Firma", firma.Nazwa);
            }
        }

        [Fact]
        public void LogoIsStoredPerCompany()
        {
            Firma a = SaveFirma("Logo A"), b = SaveFirma("Logo B");
            foreach (Firma firma in new[] { a, b })
            {
                using (frmEditFirma frm = new frmEditFirma(firma, null))
                {
                    EditFirma edit = Ui.Find<EditFirma>(frm, "firmaControl");
                    // The path is built from the company name, so it differs per company; for
                    // example "Logo A" gives "/tmp/Logo A.png".
                    edit.LogoPath = "/tmp/" + firma.Nazwa + ".png";
                    frm.Show();
                    Ui.Click(frm, "buttonAccept");
                }
            }

            NHibernateSessionManager.GetCurrentSession().Clear();
            // Each company is reloaded by its own Id, so a logo stored under the wrong company
            // would fail one of the two asserts.
            Assert.Equal("/tmp/Logo A.png", Context.GetSettingsFirma("logo", NHibernateSessionManager.GetCurrentSession().Get<Firma>(a.Id)));
            Assert.Equal("/tmp/Logo B.png", Context.GetSettingsFirma("logo", NHibernateSessionManager.GetCurrentSession().Get<Firma>(b.Id)));
        }
    }
}
