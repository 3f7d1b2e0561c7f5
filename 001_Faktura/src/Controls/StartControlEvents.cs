/*
 * Wires every tile of the start window to one shared click handler. The handler hands the tile's
 * Tag and the form that hosts the start window to ModulesNavigator, which shows the chosen module.
 */
using System;
using System.Windows.Forms;
using Faktura.Core;

namespace Faktura.Controls
{
    /// <summary>
    /// Kliknięcie kafelka okna startowego otwiera moduł z jego Tag (NavBarItemTagObject)
    /// </summary>
    public class StartControlEvents
    {
        private readonly StartControl startControl;
        private readonly ModulesNavigator navigator;

        public StartControlEvents(StartControl startControl, ModulesNavigator navigator)
        {
            this.startControl = startControl;
            this.navigator = navigator;
        }

        /// <summary>
        /// Call this once: each call adds another subscription, so a second call would make every
        /// click change the module twice.
        /// </summary>
        public void InitEvents()
        {
            startControl.FakturyVatTile.Click += Tile_Click;
            startControl.FakturyProformaTile.Click += Tile_Click;
            startControl.FakturyWszystkie.Click += Tile_Click;
            startControl.KontrahenciTile.Click += Tile_Click;
            startControl.TowaryTile.Click += Tile_Click;
            startControl.FirmyTile.Click += Tile_Click;
            startControl.KonfiguracjaTile.Click += Tile_Click;
        }

        /// <summary>
        /// A tile whose Tag is not a NavBarItemTagObject gives null here, and ChangeModule then
        /// returns without doing anything.
        /// </summary>
        private void Tile_Click(object sender, EventArgs e)
        {
            // okno startowe leży w głównym panelu okna programu, które jest IShellView
            navigator.ChangeModule(((Control)sender).Tag as NavBarItemTagObject, startControl.FindForm() as IShellView);
        }
    }
}
