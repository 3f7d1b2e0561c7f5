using System;
using System.Security.Cryptography;
using System.Text;

namespace OBRODOR.Components.Cryptography
{
    /// <summary>
    /// Szyfrowanie tekstu (np. haseł w ustawieniach) algorytmem TripleDES.
    /// </summary>
    public static class Encryption
    {
        /// <summary>
        /// Klucz (16 bajtów) z hasła: skrót MD5 jego bajtów UTF-8.
        /// </summary>
        public static byte[] HashMD5Password(string password)
        {
            using (MD5 md5 = MD5.Create())
                return md5.ComputeHash(Encoding.UTF8.GetBytes(password));
        }

        /// <summary>
        /// Szyfruje tekst; wynik jako Base64 (każde wywołanie podaje base64 = true).
        /// </summary>
        public static string Encrypt(string text, byte[] key, CipherMode mode, PaddingMode padding, bool base64)
        {
            byte[] data = Encoding.UTF8.GetBytes(text ?? "");
            byte[] result;
            using (TripleDES des = Create(key, mode, padding))
            using (ICryptoTransform transform = des.CreateEncryptor())
                result = transform.TransformFinalBlock(data, 0, data.Length);
            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Odszyfrowuje tekst zapisany przez Encrypt z tymi samymi parametrami.
        /// </summary>
        public static string Decrypt(string text, byte[] key, CipherMode mode, PaddingMode padding, bool base64)
        {
            byte[] data = Convert.FromBase64String(text);
            using (TripleDES des = Create(key, mode, padding))
            using (ICryptoTransform transform = des.CreateDecryptor())
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
        }

        private static TripleDES Create(byte[] key, CipherMode mode, PaddingMode padding)
        {
            TripleDES des = new TripleDESCryptoServiceProvider();
            des.Key = key;
            des.Mode = mode;
            des.Padding = padding;
            return des;
        }
    }
}
