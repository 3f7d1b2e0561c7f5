/*
 * Builds the NHibernate mapping-by-code model for all entities. CreateMapper gathers the private
 * nested map classes by reflection, so a new entity map only has to be declared here as a nested
 * private class. Each map derives from EncjaMap, which maps the generated Id. Money properties go
 * through Kwota for two decimal places. Parent collections are inverse bags keyed by the child's
 * foreign-key column, so the child's ManyToOne is what writes each link.
 */
using Faktura.Business.Entities;
using NHibernate.Mapping.ByCode;
using NHibernate.Mapping.ByCode.Conformist;

namespace Faktura.Business
{
    /// <summary>
    /// Mapowania encji (mapping by code); tabela nazywa się jak klasa, kolumna jak właściwość,
    /// klucz obcy jak właściwość wskazująca.
    /// </summary>
    internal static class Mapowania
    {
        /// <summary>
        /// BindingFlags.NonPublic returns only non-public nested types, so a map class declared
        /// public here would not be registered.
        /// </summary>
        internal static ModelMapper CreateMapper()
        {
            ModelMapper mapper = new ModelMapper();
            mapper.AddMappings(typeof(Mapowania).GetNestedTypes(System.Reflection.BindingFlags.NonPublic));
            return mapper;
        }

        private abstract class EncjaMap<T> : ClassMapping<T> where T : Encja
        {
            protected EncjaMap()
            {
                // Native lets the database dialect choose how ids are generated. An entity
                // therefore keeps Id 0 until it is saved, which Encja.Equals and
                // Context.SetSettingsFirma both check.
                Id(x => x.Id, m => m.Generator(Generators.Native));
            }

            /// <summary>
            /// Kwoty pieniężne: dwa miejsca po przecinku.
            /// </summary>
            protected static void Kwota(IPropertyMapper m)
            {
                // Precision 19 with scale 2 leaves 17 digits before the decimal point and 2 after
                // it.
                m.Precision(19);
                m.Scale(2);
            }
        }

        private class FirmaMap : EncjaMap<Firma>
        {
            public FirmaMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                Property(x => x.Adres);
                Property(x => x.Kod);
                Property(x => x.Miejscowosc);
                Property(x => x.Nip);
                Property(x => x.Regon);
                Property(x => x.Telefon);
                Property(x => x.Faks);
                Property(x => x.Email);
                Property(x => x.Www);
                Property(x => x.NazwaBanku);
                Property(x => x.NumerKontaBankowego);
                // Free-text description, given a longer column (4000) than the other text
                // properties.
                Property(x => x.Opis, m => m.Length(4000));
                // Inverse means KonfiguracjaFirmy.Firma writes the link, so each added entry must
                // have Firma set, as Context.SetSettingsFirma does. Cascade All plus DeleteOrphans
                // saves new entries with the company and deletes entries removed from the list.
                Bag(x => x.FirmyKonfiguracje, m =>
                {
                    m.Key(k => k.Column("Firma"));
                    m.Inverse(true);
                    m.Cascade(Cascade.All | Cascade.DeleteOrphans);
                }, r => r.OneToMany());
            }
        }

        private class KonfiguracjaFirmyMap : EncjaMap<KonfiguracjaFirmy>
        {
            public KonfiguracjaFirmyMap()
            {
                // Firma and Klucz share the unique key UK_KonfiguracjaFirmy. A company can hold
                // each key only once, while the same key may repeat across companies.
                ManyToOne(x => x.Firma, m => { m.Column("Firma"); m.NotNullable(true); m.UniqueKey("UK_KonfiguracjaFirmy"); });
                Property(x => x.Klucz, m => { m.Length(100); m.NotNullable(true); m.UniqueKey("UK_KonfiguracjaFirmy"); });
                Property(x => x.Wartosc, m => m.Length(4000));
            }
        }

        private class UstawienieMap : EncjaMap<Ustawienie>
        {
            public UstawienieMap()
            {
                // The unique key column ensures at most one row per key, which Context relies on:
                // UniqueResult throws when a query returns more than one row.
                Property(x => x.Klucz, m => { m.Length(100); m.NotNullable(true); m.Unique(true); });
                Property(x => x.Wartosc, m => m.Length(4000));
            }
        }

        private class KontrahentMap : EncjaMap<Kontrahent>
        {
            public KontrahentMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                Property(x => x.Adres);
                Property(x => x.Email);
                Property(x => x.Faks);
                Property(x => x.Kod);
                Property(x => x.Miejscowosc);
                Property(x => x.Kraj);
                Property(x => x.Poczta);
                Property(x => x.Wojewodztwo);
                Property(x => x.Telefon);
                Property(x => x.Telefon2);
                Property(x => x.Nip);
                Property(x => x.Regon);
                Property(x => x.Uwagi, m => m.Length(4000));
                Property(x => x.Www);
                // The group is optional; the company on the next line is required.
                ManyToOne(x => x.Grupa, m => m.Column("Grupa"));
                ManyToOne(x => x.Firma, m => { m.Column("Firma"); m.NotNullable(true); });
            }
        }

        private class KontrahentDokumentuMap : EncjaMap<KontrahentDokumentu>
        {
            public KontrahentDokumentuMap()
            {
                Property(x => x.Nazwa);
                Property(x => x.Nip);
                Property(x => x.Regon);
                Property(x => x.Kraj);
                Property(x => x.Adres);
                Property(x => x.Miejscowosc);
                Property(x => x.Wojewodztwo);
                Property(x => x.Poczta);
                Property(x => x.Kod);
                Property(x => x.Telefon);
                Property(x => x.Telefon2);
                Property(x => x.Faks);
                Property(x => x.Email);
                Property(x => x.Www);
                ManyToOne(x => x.Firma, m => m.Column("Firma"));
                // Keyed on the Odbiorca column of Dokument, so the bag lists the documents where
                // this snapshot is the recipient. It is inverse and has no cascade, so it only
                // reflects what documents store.
                Bag(x => x.DokumentyOdbiorcy, m =>
                {
                    m.Key(k => k.Column("Odbiorca"));
                    m.Inverse(true);
                }, r => r.OneToMany());
            }
        }

        private class GrupaKontrahentaMap : EncjaMap<GrupaKontrahenta>
        {
            public GrupaKontrahentaMap() { Property(x => x.Nazwa, m => m.NotNullable(true)); }
        }

        private class GrupaTowaruMap : EncjaMap<GrupaTowaru>
        {
            public GrupaTowaruMap() { Property(x => x.Nazwa, m => m.NotNullable(true)); }
        }

        private class JednostkaMiaryMap : EncjaMap<JednostkaMiary>
        {
            public JednostkaMiaryMap() { Property(x => x.Nazwa, m => m.NotNullable(true)); }
        }

        private class SposobPlatnosciMap : EncjaMap<SposobPlatnosci>
        {
            public SposobPlatnosciMap() { Property(x => x.Nazwa, m => m.NotNullable(true)); }
        }

        private class StawkaVatMap : EncjaMap<StawkaVat>
        {
            public StawkaVatMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                Property(x => x.Wartosc);
            }
        }

        private class WalutaMap : EncjaMap<Waluta>
        {
            public WalutaMap()
            {
                // Limited to 3 characters, matching StringLength(3) on Waluta.Kod.
                Property(x => x.Kod, m => { m.Length(3); m.NotNullable(true); });
                Property(x => x.ZnakJednosci, m => m.Length(5));
                Property(x => x.ZnakDziesietnych, m => m.Length(5));
            }
        }

        private class TowarMap : EncjaMap<Towar>
        {
            public TowarMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                Property(x => x.Pkwiu);
                Property(x => x.Kod);
                Property(x => x.Uwagi, m => m.Length(4000));
                // Kwota is passed as a method group to apply the money precision and scale.
                Property(x => x.CenaNetto, Kwota);
                Property(x => x.CenaBrutto, Kwota);
                ManyToOne(x => x.StawkaVat, m => m.Column("StawkaVat"));
                ManyToOne(x => x.JednostkaMiary, m => m.Column("JednostkaMiary"));
                ManyToOne(x => x.GrupaTowarow, m => m.Column("GrupaTowarow"));
                ManyToOne(x => x.Firma, m => { m.Column("Firma"); m.NotNullable(true); });
            }
        }

        private class RodzajDokumentuMap : EncjaMap<RodzajDokumentu>
        {
            public RodzajDokumentuMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                Property(x => x.NazwaNaglowka);
            }
        }

        private class SzablonNumeracjiDokumentuMap : EncjaMap<SzablonNumeracjiDokumentu>
        {
            public SzablonNumeracjiDokumentuMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                // Length 20 matches StringLength(20) on the entity.
                Property(x => x.Symbol, m => m.Length(20));
                Property(x => x.Szablon);
                Property(x => x.NumeracjaComiesieczna);
                ManyToOne(x => x.RodzajDokumentu, m => m.Column("RodzajDokumentu"));
            }
        }

        private class SzablonWydrukuMap : EncjaMap<SzablonWydruku>
        {
            public SzablonWydrukuMap()
            {
                Property(x => x.Nazwa, m => m.NotNullable(true));
                // The large length lets a whole HTML print template fit in one column.
                Property(x => x.Html, m => m.Length(1000000));
            }
        }

        private class DokumentMap : EncjaMap<Dokument>
        {
            public DokumentMap()
            {
                ManyToOne(x => x.Rodzaj, m => m.Column("Rodzaj"));
                ManyToOne(x => x.SzablonNumeracji, m => m.Column("SzablonNumeracji"));
                Property(x => x.Numer);
                Property(x => x.NumerPelny);
                Property(x => x.DataWystawienia);
                Property(x => x.DataSprzedazy);
                Property(x => x.TerminPlatnosci);
                Property(x => x.MiejsceWystawienia);
                // Buyer and recipient use only the Persist cascade, not All, so deleting a
                // document does not delete its snapshots.
                ManyToOne(x => x.Nabywca, m => { m.Column("Nabywca"); m.Cascade(Cascade.Persist); });
                ManyToOne(x => x.Odbiorca, m => { m.Column("Odbiorca"); m.Cascade(Cascade.Persist); });
                ManyToOne(x => x.Waluta, m => m.Column("Waluta"));
                ManyToOne(x => x.SposobPlatnosci, m => m.Column("SposobPlatnosci"));
                Property(x => x.SumaNetto, Kwota);
                Property(x => x.SumaVat, Kwota);
                Property(x => x.SumaBrutto, Kwota);
                Property(x => x.Zaplacono, Kwota);
                Property(x => x.Zaplacony);
                Property(x => x.DokumentWystawil);
                Property(x => x.DokumentOdebral);
                ManyToOne(x => x.Firma, m => { m.Column("Firma"); m.NotNullable(true); });
                // Inverse with Cascade All plus DeleteOrphans: items are saved with the document,
                // and an item removed from TowaryDokumentu has its row deleted. Each item must
                // have Dokument set, because that column is written from the item side and is not
                // nullable.
                Bag(x => x.TowaryDokumentu, m =>
                {
                    m.Key(k => k.Column("Dokument"));
                    m.Inverse(true);
                    m.Cascade(Cascade.All | Cascade.DeleteOrphans);
                }, r => r.OneToMany());
            }
        }

        private class TowarDokumentuMap : EncjaMap<TowarDokumentu>
        {
            public TowarDokumentuMap()
            {
                ManyToOne(x => x.Dokument, m => { m.Column("Dokument"); m.NotNullable(true); });
                Property(x => x.Nazwa);
                Property(x => x.Pkwiu);
                Property(x => x.Ilosc);
                ManyToOne(x => x.JednostkaMiary, m => m.Column("JednostkaMiary"));
                Property(x => x.CenaNetto, Kwota);
                Property(x => x.CenaBrutto, Kwota);
                Property(x => x.Rabat);
                ManyToOne(x => x.StawkaVat, m => m.Column("StawkaVat"));
                // Nullable here, unlike the required Dokument.Firma.
                ManyToOne(x => x.Firma, m => m.Column("Firma"));
            }
        }
    }
}
