using Faktura.Core.Filters.Handlers;

namespace Faktura.Core.Filters
{
    /// <summary>
    /// Filtr listy: wyrażenie filtru i zdarzenie jego zmiany.
    /// </summary>
    public interface IFilter
    {
        event FilterEventHandler FilterChanged;

        string GetFilter();

        void SetFilter(string key, string property, object value);
    }
}
