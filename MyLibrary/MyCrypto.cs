/*
 * Encrypts and decrypts text with AES through a lazily created singleton. Both directions get
 * their cipher from Anahtar, which derives key and IV from the key text with PBKDF2 and a fixed
 * salt. As a result, the same key text always yields the same key and IV, and the same text always
 * encrypts to the same Base64. Decryption catches any failure and returns an empty string.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MyLibrary
{
    /// <summary>
    /// Symmetric encryption of short texts (AES, key derived from the caller's key text); the
    /// result is Base64. Text that does not decrypt with the key gives an empty string.
    /// </summary>
    public class MyCrypto
    {
        private static readonly Lazy<MyCrypto> lazy = new Lazy<MyCrypto>(() => new MyCrypto());
        public static MyCrypto Instance { get { return lazy.Value; } }

        private static readonly byte[] tuz = Encoding.ASCII.GetBytes("MyLibrary.MyCrypto");

        private static Aes Anahtar(string anahtar)
        {
            Aes aes = Aes.Create();
            // A null key is treated as the empty key text. Successive GetBytes calls continue the
            // derived stream, so the key is its first 32 bytes (AES-256) and the IV the next 16.
            // The caller owns and disposes the returned Aes.
            using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(anahtar ?? "", tuz, 1000))
            {
                aes.Key = kdf.GetBytes(32);
                aes.IV = kdf.GetBytes(16);
            }
            return aes;
        }

        public string SifreUygula(string metin, string anahtar)
        {
            using (Aes aes = Anahtar(anahtar))
            using (ICryptoTransform enc = aes.CreateEncryptor())
            {
                // With the default PKCS7 padding, even an empty text encrypts to one 16-byte
                // block, which is 24 Base64 characters.
                byte[] veri = Encoding.UTF8.GetBytes(metin ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(veri, 0, veri.Length));
            }
        }

        public string SifreyiCoz(string sifreli, string anahtar)
        {
            try
            {
                using (Aes aes = Anahtar(anahtar))
                using (ICryptoTransform dec = aes.CreateDecryptor())
                {
                    byte[] veri = Convert.FromBase64String(sifreli ?? "");
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(veri, 0, veri.Length));
                }
            }
            catch (Exception)
            {
                // Bad Base64, bad padding and every other error all land here, so this empty
                // string cannot be told apart from a text that decrypts to empty.
                return "";
            }
        }
    }
}
