/*
 * Builds a settings page whose text fields are added at run time, one per settings key, stacked in
 * a group box that grows with each row. LoadSettings fills every field from Context.GetSettings,
 * and SaveSettings writes back only the editable ones. Subclasses call DodajPole in their
 * constructor, so the keys exist before either method runs.
 */
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Faktura.Business;
using OBRODOR.Dev.UI.Controls;

namespace Faktura.SettingsModules
{
    /// <summary>
    /// Strona ustawień programu (Context.GetSettings/SetSettings): pole tekstowe dla każdego klucza.
    /// </summary>
    public class BaseUstawienia : XtraUserControl, ISettingsModule
    {
        private readonly Dictionary<string, TextEdit> pola = new Dictionary<string, TextEdit>();
        private readonly GroupControl groupControl;

        protected BaseUstawienia(string tytul)
        {
            groupControl = new GroupControl { Location = new System.Drawing.Point(3, 0), Size = new System.Drawing.Size(469, 30), Text = tytul };
            Controls.Add(groupControl);
            Size = new System.Drawing.Size(475, 170);
        }

        /// <summary>
        /// Dodaje wiersz z etykietą i polem ustawienia o danym kluczu.
        /// </summary>
        protected void DodajPole(string klucz, string etykieta, bool tylkoOdczyt)
        {
            // Each row starts 4 below the box's current height, and the box then grows to 30 below
            // the row's top. Starting from 30: the first row is at 34 and the box becomes 64; the
            // second row is at 68 and the box becomes 98.
            int y = groupControl.Height + 4;
            groupControl.Controls.Add(new LabelControl { Location = new System.Drawing.Point(10, y + 3), Text = etykieta });
            TextEdit pole = new TextEdit { Name = klucz, Location = new System.Drawing.Point(169, y), Size = new System.Drawing.Size(269, 20) };
            pole.Properties.ReadOnly = tylkoOdczyt;
            groupControl.Controls.Add(pole);
            groupControl.Height = y + 30;
            // Dictionary.Add throws on a duplicate key, so each key can have only one field.
            pola.Add(klucz, pole);
        }

        public void LoadSettings()
        {
            // A null setting shows as empty text.
            foreach (var pole in pola)
                pole.Value.Text = Context.GetSettings(pole.Key) ?? "";
        }

        public void SaveSettings()
        {
            foreach (var pole in pola)
                if (!pole.Value.Properties.ReadOnly)
                    Context.SetSettings(pole.Key, pole.Value.Text);
        }
    }
}
