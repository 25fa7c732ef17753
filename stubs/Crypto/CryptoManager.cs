// Stand-in for the Crypto library (Crypto.CryptoManager): AES-256-CBC with a key derived from the
// given key string (PBKDF2), and an HMAC-SHA256 tag so that Decrypt can tell its own cipher text.
// Cipher text is Base64 of IV (16 bytes) + encrypted bytes + tag (32 bytes).
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Crypto
{
    public class CryptoManager
    {
        private static readonly byte[] Salt = Encoding.UTF8.GetBytes("Crypto.CryptoManager");

        private static Aes CreateAes(string key, out byte[] macKey)
        {
            byte[] keys = new Rfc2898DeriveBytes(key, Salt, 10000).GetBytes(64);
            macKey = keys.Skip(32).ToArray();
            Aes aes = Aes.Create();
            aes.Key = keys.Take(32).ToArray();
            return aes;
        }

        public static string Encrypt(string plainText, string key)
        {
            byte[] macKey;
            using (Aes aes = CreateAes(key, out macKey))
            {
                byte[] plain = Encoding.UTF8.GetBytes(plainText);
                byte[] data = aes.IV.Concat(aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length)).ToArray();
                return Convert.ToBase64String(data.Concat(new HMACSHA256(macKey).ComputeHash(data)).ToArray());
            }
        }

        /// <summary>
        /// Returns "" for null, for text that is not cipher text of Encrypt, or for the wrong key.
        /// </summary>
        public static string Decrypt(string cipherText, string key)
        {
            try
            {
                byte[] all = Convert.FromBase64String(cipherText);
                if (all.Length < 16 + 16 + 32)
                    return "";
                byte[] data = all.Take(all.Length - 32).ToArray();
                byte[] macKey;
                using (Aes aes = CreateAes(key, out macKey))
                {
                    if (!new HMACSHA256(macKey).ComputeHash(data).SequenceEqual(all.Skip(data.Length)))
                        return "";
                    aes.IV = data.Take(16).ToArray();
                    return Encoding.UTF8.GetString(aes.CreateDecryptor().TransformFinalBlock(data, 16, data.Length - 16));
                }
            }
            catch (Exception)
            {
                return "";
            }
        }
    }
}
