using System.ComponentModel;

namespace OBRODOR.Dev.UI.Controls
{
    /// <summary>
    /// The tag of a SettingsControl node: its name and description, listed in the grid of a group's
    /// children, and its page.
    /// </summary>
    public class SettingsNodeTagObject
    {
        public string NodeName { get; set; }

        public string NodeDescription { get; set; }

        [Browsable(false)]
        public ISettingsModule NodeView { get; set; }
    }
}
