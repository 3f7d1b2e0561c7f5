/*
 * Seeds an empty database with its starting dictionary rows, all in one transaction. The guard is
 * the WersjaBazyDanych setting, which is written last in that same transaction, so it commits
 * together with the seed rows. If anything fails before Commit, nothing is committed, and the next
 * call seeds again. The first document type saved is kept for the numbering template, so the
 * template has to be saved after the type loop.
 */
using System.IO;
using Faktura.Business.Entities;
using Faktura.Core;
using NHibernate;
using NHibernate.Criterion;

namespace Faktura.Business
{
    /// <summary>
    /// Pierwsze wiersze nowej bazy: rodzaje dokumentów, stawki VAT, jednostki, waluty, sposoby
    /// płatności, grupy, szablon numeracji, szablon wydruku i ustawienia programu. Zakładane raz:
    /// gdy w bazie nie ma jeszcze ustawienia WersjaBazyDanych.
    /// </summary>
    internal static class DaneStartowe
    {
        internal static void Wstaw(ISession s)
        {
            // One matching row is enough to answer the question. A database that already has the
            // version setting gets no seed rows at all, even if some of its dictionaries were
            // emptied later.
            if (s.CreateCriteria<Ustawienie>().Add(Restrictions.Eq("Klucz", "WersjaBazyDanych")).SetMaxResults(1).List().Count > 0)
                return;

            using (ITransaction transaction = s.BeginTransaction())
            {
                // Set to the first row of the table below ("Faktura VAT"), which the numbering
                // template points to.
                RodzajDokumentu fakturaVat = null;
                string[,] rodzaje =
                {
                    { "Faktura VAT", "Faktura VAT" },
                    { "Faktura zaliczkowa", "Faktura VAT zaliczkowa" },
                    { "Faktura końcowa", "Faktura VAT końcowa" },
                    { "Faktura korekta", "Faktura VAT korygująca" },
                    { "Faktura pro forma", "Faktura pro forma" },
                    { "Faktura RR", "Faktura VAT RR" },
                    { "Paragon", "Paragon" },
                };
                // GetLength(0) is the number of rows, here 7. Column 0 is the name used for
                // lookups, and column 1 is the printed header.
                for (int i = 0; i < rodzaje.GetLength(0); i++)
                {
                    RodzajDokumentu rodzaj = new RodzajDokumentu { Nazwa = rodzaje[i, 0], NazwaNaglowka = rodzaje[i, 1] };
                    s.Save(rodzaj);
                    if (i == 0)
                        fakturaVat = rodzaj;
                }

                // Both "0 %" and "zw" have the value 0, so only their names tell them apart.
                s.Save(new StawkaVat { Nazwa = "23 %", Wartosc = 23 });
                s.Save(new StawkaVat { Nazwa = "8 %", Wartosc = 8 });
                s.Save(new StawkaVat { Nazwa = "5 %", Wartosc = 5 });
                s.Save(new StawkaVat { Nazwa = "0 %", Wartosc = 0 });
                s.Save(new StawkaVat { Nazwa = "zw", Wartosc = 0 });

                foreach (string jednostka in new[] { "szt.", "kg", "m", "l", "godz.", "usł.", "kpl." })
                    s.Save(new JednostkaMiary { Nazwa = jednostka });

                s.Save(new Waluta { Kod = "PLN", ZnakJednosci = "zł", ZnakDziesietnych = "gr" });
                s.Save(new Waluta { Kod = "EUR", ZnakJednosci = "EUR", ZnakDziesietnych = "ct" });
                s.Save(new Waluta { Kod = "USD", ZnakJednosci = "USD", ZnakDziesietnych = "ct" });

                foreach (string sposob in new[] { "Przelew", "Gotówka", "Karta płatnicza" })
                    s.Save(new SposobPlatnosci { Nazwa = sposob });

                s.Save(new GrupaTowaru { Nazwa = "Ogólna" });
                s.Save(new GrupaKontrahenta { Nazwa = "Ogólna" });

                // This template has the five-part form read by SzablonNumeracjiDokumentuHelper.
                // With symbol FV and number 12 it gives "FV/12/" followed by the four-digit year,
                // because the two "[--]" parts add nothing. NumeracjaComiesieczna 0 means the
                // numbering restarts each year.
                s.Save(new SzablonNumeracjiDokumentu
                {
                    Nazwa = "Faktury VAT",
                    Symbol = "FV",
                    Szablon = "[symbol][numer dokumentu][rok][--][--]",
                    NumeracjaComiesieczna = 0,
                    RodzajDokumentu = fakturaVat
                });

                // The print template comes from an embedded resource of this assembly. The name
                // must match the resource exactly: otherwise GetManifestResourceStream returns
                // null and the StreamReader constructor throws.
                using (Stream stream = typeof(DaneStartowe).Assembly.GetManifestResourceStream("Faktura.Business.Data.SzablonFaktury.html"))
                using (StreamReader reader = new StreamReader(stream))
                    s.Save(new SzablonWydruku { Nazwa = "Faktura", Html = reader.ReadToEnd() });

                // These are stored as empty strings rather than left out, so Context.GetSettings
                // returns "" for these keys instead of null.
                s.Save(new Ustawienie { Klucz = "TekstFaktureWystawil", Wartosc = "" });
                s.Save(new Ustawienie { Klucz = "TekstFaktureOdebral", Wartosc = "" });
                s.Save(new Ustawienie { Klucz = "MiejsceWystawienia", Wartosc = "" });
                // Written last, so its presence marks a finished seed. Its value is the current
                // schema version taken from DatabaseUpdate.
                s.Save(new Ustawienie { Klucz = "WersjaBazyDanych", Wartosc = DatabaseUpdate.AktualnaWersja.ToString() });

                transaction.Commit();
            }
        }
    }
}
