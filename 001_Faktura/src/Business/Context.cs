using System.Linq;
using Faktura.Business.Entities;
using NHibernate.Criterion;

namespace Faktura.Business
{
    /// <summary>
    /// Ustawienia programu (tabela Ustawienie), ustawienia firm (KonfiguracjaFirmy) i firma domyślna.
    /// </summary>
    public static class Context
    {
        /// <summary>
        /// Klucz ustawienia, pod którym zapisany jest identyfikator firmy domyślnej.
        /// </summary>
        internal const string KluczDomyslnejFirmy = "DomyslnaFirma";

        /// <summary>
        /// Firma domyślna z sesji programu; null, gdy nie ma bazy albo nie wybrano firmy.
        /// </summary>
        public static Firma DefaultFirma
        {
            get
            {
                int id;
                if (!int.TryParse(GetSettings(KluczDomyslnejFirmy), out id))
                    return null;
                return NHibernateSessionManager.GetCurrentSession().Get<Firma>(id);
            }
        }

        /// <summary>
        /// Wartość ustawienia programu; null, gdy go nie ma (albo nie ma połączenia z bazą).
        /// </summary>
        public static string GetSettings(string key)
        {
            if (!NHibernateSessionManager.IsConnectionValid())
                return null;
            Ustawienie ustawienie = GetUstawienie(key);
            return ustawienie == null ? null : ustawienie.Wartosc;
        }

        /// <summary>
        /// Zapisuje ustawienie programu (dodaje je, gdy go nie ma).
        /// </summary>
        public static void SetSettings(string key, string value)
        {
            Ustawienie ustawienie = GetUstawienie(key) ?? new Ustawienie { Klucz = key };
            ustawienie.Wartosc = value;
            NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(ustawienie));
        }

        /// <summary>
        /// Wartość ustawienia firmy; null, gdy go nie ma.
        /// </summary>
        public static string GetSettingsFirma(string key, Firma firma)
        {
            if (firma == null)
                return null;
            KonfiguracjaFirmy konfiguracja = firma.FirmyKonfiguracje.FirstOrDefault(k => k.Klucz == key);
            return konfiguracja == null ? null : konfiguracja.Wartosc;
        }

        /// <summary>
        /// Ustawia wartość ustawienia firmy; zapisanej firmie zapisuje je od razu, nowej razem z nią.
        /// </summary>
        public static void SetSettingsFirma(string key, string value, Firma firma)
        {
            KonfiguracjaFirmy konfiguracja = firma.FirmyKonfiguracje.FirstOrDefault(k => k.Klucz == key);
            if (konfiguracja == null)
            {
                konfiguracja = new KonfiguracjaFirmy { Firma = firma, Klucz = key };
                firma.FirmyKonfiguracje.Add(konfiguracja);
            }
            konfiguracja.Wartosc = value;
            if (firma.Id != 0)
                NHibernateSessionManager.InTransaction(s => s.SaveOrUpdate(firma));
        }

        private static Ustawienie GetUstawienie(string key)
        {
            return NHibernateSessionManager.GetCurrentSession().CreateCriteria<Ustawienie>()
                .Add(Restrictions.Eq("Klucz", key)).UniqueResult<Ustawienie>();
        }
    }
}
