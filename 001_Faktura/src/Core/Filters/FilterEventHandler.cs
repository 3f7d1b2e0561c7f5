namespace Faktura.Core.Filters.Handlers
{
    /// <summary>
    /// Zmiana filtru: nowe wyrażenie (np. "[Grupa] = 'Stali'", "" = bez filtru) i filtr, który je zgłosił.
    /// </summary>
    public delegate void FilterEventHandler(string filter, object parent);
}
