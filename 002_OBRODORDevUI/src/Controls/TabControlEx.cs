using DevExpress.XtraTab;

namespace OBRODOR.Dev.UI.Controls
{
    public class TabControlEx : XtraTabControl
    {
    }
}
