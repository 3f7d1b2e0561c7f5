using DevExpress.XtraEditors;

namespace Faktura.Controls
{
    /// <summary>
    /// Okno startowe: kafelki otwierające moduły. Okno główne ustawia w Tag każdego kafelka
    /// NavBarItemTagObject modułu, StartControlEvents obsługuje kliknięcia.
    /// </summary>
    public partial class StartControl : XtraUserControl
    {
        public StartControl()
        {
            InitializeComponent();
        }

        public SimpleButton FakturyVatTile { get { return fakturyVatTile; } }
        public SimpleButton FakturyProformaTile { get { return fakturyProformaTile; } }
        public SimpleButton FakturyWszystkie { get { return fakturyWszystkie; } }
        public SimpleButton KontrahenciTile { get { return kontrahenciTile; } }
        public SimpleButton TowaryTile { get { return towaryTile; } }
        public SimpleButton FirmyTile { get { return firmyTile; } }
        public SimpleButton KonfiguracjaTile { get { return konfiguracjaTile; } }
    }
}
