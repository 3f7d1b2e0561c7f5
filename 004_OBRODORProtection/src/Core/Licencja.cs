using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Serialization;

namespace OBRODOR.Protection.Core
{
    /// <summary>
    /// Stan rejestracji programu: identyfikator komputera oraz zapisany Register
    /// (plik XML w katalogu danych aplikacji użytkownika).
    /// </summary>
    public static class Licencja
    {
        /// <summary>
        /// Identyfikator produktu sprawdzany przez Validator (dwie cyfry).
        /// </summary>
        public const string ProductId = "02";

        /// <summary>
        /// Katalog pliku rejestracji (katalog danych programu w ApplicationData).
        /// </summary>
        public static string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "TortaVo", "Faktura 365");

        public static string Plik
        {
            get { return Path.Combine(Folder, "Register.xml"); }
        }

        /// <summary>
        /// Identyfikator komputera: dziesięć cyfr wyliczonych z nazwy komputera (stały na danym komputerze).
        /// </summary>
        public static string Identyfikator
        {
            get
            {
                using (MD5 md5 = MD5.Create())
                {
                    byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName.ToUpperInvariant()));
                    return (BitConverter.ToUInt64(hash, 0) % 10000000000UL).ToString("D10");
                }
            }
        }

        public static Register Wczytaj()
        {
            if (!File.Exists(Plik))
                return null;

            try
            {
                using (FileStream stream = File.OpenRead(Plik))
                    return (Register)new XmlSerializer(typeof(Register)).Deserialize(stream);
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        public static void Zapisz(Register register)
        {
            Directory.CreateDirectory(Folder);
            using (FileStream stream = File.Create(Plik))
                new XmlSerializer(typeof(Register)).Serialize(stream, register);
        }

        /// <summary>
        /// Prawda, gdy zapisany Register należy do tego komputera i jego numer seryjny jest poprawny.
        /// </summary>
        public static bool Zarejestrowany
        {
            get
            {
                Register register = Wczytaj();
                return register != null && register.Id == Identyfikator && register.SerialCode != null
                    && new Validator(ProductId, register.Id).Validate(register.SerialCode);
            }
        }

        /// <summary>
        /// Sprawdza numer seryjny dla tego komputera i zapisuje Register tylko wtedy, gdy jest poprawny.
        /// </summary>
        public static bool Zarejestruj(string serial)
        {
            string id = Identyfikator;
            if (String.IsNullOrEmpty(serial) || !new Validator(ProductId, id).Validate(serial))
                return false;

            Zapisz(new Register { Product = ProductId, Id = id, SerialCode = serial });
            return true;
        }
    }
}
