/*
 * Edits contractor groups through the nested SlownikGrup, which serves both as a main-window
 * module and as a settings page. The list, editing and saving come from BaseSlownik; SlownikGrup
 * supplies only the field mapping, name validation and the delete check. ShowModule and the
 * settings host both load through LoadSettings, and the module adds no ribbon buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Faktura.Business;
using Faktura.Business.Entities;
using Faktura.SettingsModules;
using NHibernate.Linq;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.Modules
{
    /// <summary>
    /// Grupy kontrahentów: moduł okna głównego i strona "Grupy kontrahentów" konfiguracji programu.
    /// Każda zmiana (dodanie, nowa nazwa, usunięcie) jest zapisywana od razu.
    /// </summary>
    public class GrupyKontrahentow : BaseFakturaModule, ISettingsModule
    {
        /// <summary>
        /// Created by a field initializer so that it exists before the constructor adds it to
        /// Controls.
        /// </summary>
        private readonly SlownikGrup slownik = new SlownikGrup { Dock = DockStyle.Fill };

        /// <summary>
        /// The layout is built by hand here, with no InitializeComponent.
        /// </summary>
        public GrupyKontrahentow()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.slownik);
            this.Name = "GrupyKontrahentow";
            this.Size = new System.Drawing.Size(540, 349);
            this.ResumeLayout(false);
        }

        public override void ShowModule(bool firstShow)
        {
            base.ShowModule(firstShow);
            // Reloads on every show, including the first, so groups changed on the settings page
            // appear here.
            LoadSettings();
        }

        #region ISettingsModule Members

        /// <summary>
        /// The entry point used by the settings host; it delegates to the list editor.
        /// </summary>
        public void LoadSettings()
        {
            slownik.LoadSettings();
        }

        /// <summary>
        /// Nic do zapisania: zmiany trafiają do bazy od razu.
        /// </summary>
        public void SaveSettings()
        {
        }

        #endregion

        /// <summary>
        /// Lista grup ze słownika: nazwa sprawdzana komunikatem, grupa z kontrahentami zostaje, stopka z liczbą grup.
        /// </summary>
        private class SlownikGrup : BaseSlownik<GrupaKontrahenta>
        {
            /// <summary>
            /// Placed to the right of the label inside the 244x24 editor panel passed to the base
            /// class.
            /// </summary>
            private readonly TextEdit txtNazwa = new TextEdit { Name = "txtNazwa", Location = new System.Drawing.Point(84, 2), Size = new System.Drawing.Size(154, 20) };

            /// <summary>
            /// The base class receives the editor panel; the label and txtNazwa are added to
            /// edytor, and the grid footer is switched on for the count.
            /// </summary>
            public SlownikGrup() : base(new XtraUserControl { Size = new System.Drawing.Size(244, 24) })
            {
                edytor.Controls.Add(new LabelControl { Location = new System.Drawing.Point(4, 5), Text = "Nazwa grupy:" });
                edytor.Controls.Add(txtNazwa);
                gridView.OptionsView.ShowFooter = true;
            }

            public override void LoadSettings()
            {
                // The count summary is set after the base load.
                base.LoadSettings();
                gridView.Columns["Nazwa"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Count, "{0:n0}");
            }

            protected override void Pokaz(GrupaKontrahenta grupa)
            {
                txtNazwa.Text = grupa.Nazwa;
            }

            protected override void Wyczysc()
            {
                txtNazwa.Text = "";
            }

            protected override void Przepisz(GrupaKontrahenta grupa)
            {
                // Trims the same way Sprawdz does, so the name that was validated is the name
                // stored.
                grupa.Nazwa = txtNazwa.Text.Trim();
            }

            /// <summary>
            /// Nazwa nie może być pusta ani taka jak innej grupy; inaczej komunikat.
            /// </summary>
            protected override bool Sprawdz(GrupaKontrahenta grupa)
            {
                // Example: " Hurt " trims to "Hurt" and matches an existing "hurt" because of the
                // culture-aware ignore-case comparison, so the save is rejected. The check x !=
                // grupa skips the group being edited, so that group keeps its own name.
                string nazwa = txtNazwa.Text.Trim();
                string error = null;
                if (nazwa.Length == 0)
                    error = "Pole nie może być puste";
                else if (lista.Any(x => x != grupa && string.Equals(x.Nazwa, nazwa, StringComparison.CurrentCultureIgnoreCase)))
                    error = "Grupa o tej nazwie już istnieje";
                if (error == null)
                    return true;
                // Shows the message, then puts focus back on the name field for correction.
                XtraMessageBox.Show(error, "Grupy kontrahentów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtNazwa.Focus();
                return false;
            }

            protected override bool MoznaUsunac(GrupaKontrahenta grupa)
            {
                // The query has no company filter, so a contractor of any company in the group
                // blocks deletion.
                if (!NHibernateSessionManager.GetCurrentSession().Query<Kontrahent>().Any(x => x.Grupa == grupa))
                    return true;
                XtraMessageBox.Show("Grupa " + grupa.Nazwa + " ma kontrahentów i nie może być usunięta.",
                    "Grupy kontrahentów", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }
    }
}
