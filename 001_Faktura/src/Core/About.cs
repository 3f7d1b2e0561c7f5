using System;

namespace Faktura.Core
{
    /// <summary>
    /// Informacje o programie
    /// </summary>
    public static class About
    {
        /// <summary>
        /// Wersja programu (wersja zestawu Faktura)
        /// </summary>
        public static Version AssemblyVersion
        {
            get { return typeof(About).Assembly.GetName().Version; }
        }
    }
}
