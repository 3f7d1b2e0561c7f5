namespace Faktura.Core
{
    /// <summary>
    /// Okno główne programu widziane przez moduły
    /// </summary>
    public interface IShellView
    {
        /// <summary>
        /// Manager ustawień Ribbon
        /// </summary>
        IRibbonManager RibbonManager { get; }

        /// <summary>
        /// Pokazuje okno startowe (kafelki)
        /// </summary>
        void ShowStartWindow();

        /// <summary>
        /// Ustawia tytuł okna: "[text] Faktura 365"
        /// </summary>
        void SetText(string text);
    }
}
