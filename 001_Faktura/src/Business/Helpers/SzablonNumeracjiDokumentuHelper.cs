/*
 * Parses and builds document numbers from a numbering template of five bracketed parts. Items
 * splits a template into its parts. GetNumerPelny turns each part into text for a given symbol,
 * number and date, then joins the non-empty results with "/". GetSzablon glues five parts back
 * into one template string.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Faktura.Business.Helpers
{
    /// <summary>
    /// Szablon numeracji to pięć członów zapisanych jeden za drugim, np.
    /// "[symbol][numer dokumentu][rok][--][--]" (znaki między członami są pomijane); numer pełny to
    /// człony niepuste rozdzielone "/", np. "FV/12/2026".
    /// </summary>
    public static class SzablonNumeracjiDokumentuHelper
    {
        /// <summary>
        /// Placeholder for an unused part. It produces no text, so it adds no "/" to the number.
        /// </summary>
        private const string Pusty = "[--]";
        private const string Symbol = "[symbol]";
        private const string Numer = "[numer dokumentu]";
        private const string Dzien = "[dzień]";
        private const string Miesiac = "[miesiąc]";
        private const string Rok = "[rok]";

        /// <summary>
        /// Plain concatenation, the inverse of Items when all five parts are bracketed.
        /// </summary>
        public static string GetSzablon(string pierwszy, string drugi, string trzeci, string czwarty, string piaty)
        {
            return pierwszy + drugi + trzeci + czwarty + piaty;
        }

        /// <summary>
        /// Dzieli szablon na pięć członów; brakujące człony są puste ("[--]"), a pusty szablon daje
        /// człony domyślne: symbol, numer, rok.
        /// </summary>
        public static void Items(out string pierwszy, out string drugi, out string trzeci, out string czwarty, out string piaty, string szablon)
        {
            // A null or empty template is treated as "[symbol][numer dokumentu][rok]".
            if (string.IsNullOrEmpty(szablon))
                szablon = Symbol + Numer + Rok;

            List<string> czlony = new List<string>();
            // Each match runs from "[" to the nearest "]". So "FV-[rok]" yields only "[rok]", and
            // text outside brackets is dropped. Parts after the fifth are ignored.
            foreach (Match czlon in Regex.Matches(szablon, @"\[[^\]]*\]"))
                czlony.Add(czlon.Value);
            // Pads short templates. For example, "[symbol][rok]" becomes "[symbol]", "[rok]",
            // "[--]", "[--]", "[--]".
            while (czlony.Count < 5)
                czlony.Add(Pusty);

            pierwszy = czlony[0];
            drugi = czlony[1];
            trzeci = czlony[2];
            czwarty = czlony[3];
            piaty = czlony[4];
        }

        public static string GetNumerPelny(string szablon, string symbol, string numer, DateTime data)
        {
            string pierwszy, drugi, trzeci, czwarty, piaty;
            Items(out pierwszy, out drugi, out trzeci, out czwarty, out piaty, szablon);
            return GetNumerPelny(pierwszy, drugi, trzeci, czwarty, piaty, symbol, numer, data);
        }

        public static string GetNumerPelny(string pierwszy, string drugi, string trzeci, string czwarty, string piaty, string symbol, string numer, DateTime data)
        {
            List<string> czesci = new List<string>();
            foreach (string czlon in new[] { pierwszy, drugi, trzeci, czwarty, piaty })
            {
                string czesc = GetCzesc(czlon, symbol, numer, data);
                // Skipped: unknown parts, "[--]", and a symbol or number passed in as null or "".
                // None of them leaves an extra "/".
                if (!string.IsNullOrEmpty(czesc))
                    czesci.Add(czesc);
            }
            // Example: parts "[symbol]", "[numer dokumentu]", "[miesiąc]", "[--]", "[--]" with
            // symbol "FV", number "7" and a date in March give "FV/7/03".
            return string.Join("/", czesci);
        }

        private static string GetCzesc(string czlon, string symbol, string numer, DateTime data)
        {
            switch (czlon)
            {
                case Symbol: return symbol;
                case Numer: return numer;
                // "dd" and "MM" are zero-padded, so day 5 becomes "05".
                case Dzien: return data.ToString("dd");
                case Miesiac: return data.ToString("MM");
                case Rok: return data.ToString("yyyy");
                default: return "";
            }
        }
    }
}
