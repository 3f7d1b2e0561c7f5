// Stand-in for DevExpress WinForms, written from this project's callers: look-and-feel settings,
// kept and otherwise ignored (the stand-in has one look, the skin "Standard").
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "Standard";
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public string ActiveSkinName { get { return UseDefaultLookAndFeel && this != Default ? Default.SkinName : SkinName; } }
        public void SetSkinStyle(string skinName) { SkinName = skinName; UseDefaultLookAndFeel = false; }
    }
}
