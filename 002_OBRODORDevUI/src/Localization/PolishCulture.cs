using System.Globalization;

namespace OBRODOR.Dev.UI.Localization
{
    /// <summary>
    /// The culture in which the controls read and write numbers.
    /// </summary>
    public static class PolishCulture
    {
        public static readonly CultureInfo Info = CultureInfo.GetCultureInfo("pl-PL");
    }
}
