namespace OBRODOR.Dev.UI.Controls
{
    /// <summary>
    /// A settings page shown by SettingsControl: it loads its settings into its controls and saves them back.
    /// </summary>
    public interface ISettingsModule
    {
        void LoadSettings();

        void SaveSettings();
    }
}
