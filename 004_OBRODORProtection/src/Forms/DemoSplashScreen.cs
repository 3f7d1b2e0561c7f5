using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using OBRODOR.Protection.Core;

namespace OBRODOR.Protection.Forms
{
    /// <summary>
    /// Ekran startowy z paskiem postępu; bez ważnej rejestracji etykieta labelDemoText zapowiada wersję demonstracyjną.
    /// Klasy pochodne ustawiają wygląd kontrolek (kolory, czcionki, obrazy).
    /// </summary>
    public class DemoSplashScreen : DevExpress.XtraSplashScreen.SplashScreen
    {
        protected MarqueeProgressBarControl marqueeProgressBarControl1;
        protected PictureEdit pictureEdit1;
        protected PictureEdit pictureEdit2;
        protected PanelControl panelControl;
        protected PanelControl panelControl1;
        protected LabelControl labelDemoText;
        protected LabelControl labelProductText;

        public DemoSplashScreen()
        {
            panelControl = new PanelControl { Dock = DockStyle.Fill };
            panelControl1 = new PanelControl { Dock = DockStyle.Bottom, Height = 60 };
            pictureEdit1 = new PictureEdit { Location = new Point(20, 20), Size = new Size(120, 120) };
            labelProductText = new LabelControl { Location = new Point(24, 160), Text = "Faktura 365" };
            labelDemoText = new LabelControl { Location = new Point(20, 200), Text = Licencja.Zarejestrowany ? "" : "Wersja demonstracyjna" };
            pictureEdit2 = new PictureEdit { Dock = DockStyle.Left, Width = 60 };
            marqueeProgressBarControl1 = new MarqueeProgressBarControl { Location = new Point(80, 20), Size = new Size(390, 16) };

            panelControl.Controls.AddRange(new Control[] { pictureEdit1, labelProductText, labelDemoText });
            panelControl1.Controls.AddRange(new Control[] { pictureEdit2, marqueeProgressBarControl1 });
            Controls.Add(panelControl);
            Controls.Add(panelControl1);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
