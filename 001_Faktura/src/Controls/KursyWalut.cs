/*
 * Shows the average exchange-rate table in a read-only grid. On load outside the designer it takes
 * the address from the KursyWalutUrl app setting and downloads the XML in the background. On
 * completion it parses the XML into KursWaluty rows, binds them, sets the title returned by
 * GetTableName and raises KursyWalutChanged. A failed download only shows a warning and leaves the
 * previous grid and title.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Generic.Tools;

namespace Faktura.Controls
{
    /// <summary>
    /// Tabela kursów średnich walut (tabela A), pobierana z adresu z ustawienia KursyWalutUrl.
    /// </summary>
    public class KursyWalut : XtraUserControl
    {
        private GridControl gridControl;
        private GridView gridView;
        /// <summary>
        /// Stays "Kursy walut" until a table has loaded.
        /// </summary>
        private string tableName = "Kursy walut";

        /// <summary>
        /// Po wczytaniu tabeli; sender to GridView, którego GridControl.DataSource to IList&lt;KursWaluty&gt;.
        /// </summary>
        public event EventHandler KursyWalutChanged;

        public KursyWalut()
        {
            InitializeComponent();
        }

        public string GetTableName()
        {
            return tableName;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
                PobierzKursy(ConfigurationManager.AppSettings["KursyWalutUrl"]);
        }

        /// <summary>
        /// Pobiera tabelę w tle; siatka i KursyWalutChanged w wątku, który wywołał metodę (okna).
        /// </summary>
        public void PobierzKursy(string adres)
        {
            WebClient client = new WebClient();
            client.Encoding = Encoding.UTF8;
            client.DownloadStringCompleted += (sender, e) =>
            {
                // One client is created per download and disposed in its completion handler,
                // whatever the outcome.
                client.Dispose();
                if (e.Error != null)
                {
                    XtraMessageBox.Show("Nie udało się pobrać kursów walut: " + e.Error.Message, "Kursy walut",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                WczytajTabele(e.Result);
            };
            // A null or relative address throws here, in the caller, not in the handler.
            client.DownloadStringAsync(new Uri(adres));
        }

        /// <summary>
        /// Tabela w formacie ExchangeRatesTable (Table, No, EffectiveDate, Rates/Rate: Currency, Code, Mid;
        /// Mid to złote za jedną jednostkę waluty).
        /// </summary>
        private void WczytajTabele(string xml)
        {
            XElement tabela = XDocument.Parse(xml).Root;
            // Mid is parsed with the invariant culture, so "4.1234" reads as 4.1234 even under a
            // Polish culture that uses a decimal comma.
            IList<KursWaluty> kursy = tabela.Element("Rates").Elements("Rate").Select(r => new KursWaluty
            {
                Kod = (string)r.Element("Code"),
                Nazwa = (string)r.Element("Currency"),
                KursSredni = decimal.Parse((string)r.Element("Mid"), CultureInfo.InvariantCulture)
            }).ToList();
            // Example: Table A and No 1 give "Tabela A kursów średnich nr 1 z dnia " followed by
            // the EffectiveDate text.
            tableName = String.Format("Tabela {0} kursów średnich nr {1} z dnia {2}", (string)tabela.Element("Table"),
                (string)tabela.Element("No"), (string)tabela.Element("EffectiveDate"));
            gridControl.DataSource = kursy;
            // Captions are set after binding because the grid generates the columns from
            // KursWaluty's properties when DataSource is assigned.
            gridView.Columns["Kod"].Caption = "Kod waluty";
            gridView.Columns["KursSredni"].Caption = "Kurs średni";
            if (KursyWalutChanged != null)
                KursyWalutChanged(gridView, EventArgs.Empty);
        }

        private void InitializeComponent()
        {
            this.gridControl = new GridControl();
            this.gridView = new GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = DockStyle.Fill;
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            // 
            // KursyWalut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "KursyWalut";
            this.Size = new System.Drawing.Size(588, 263);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
