using System.Configuration;
using Crypto;

namespace ZaldeRen
{
    public class CryptedString
    {
        /// <summary>
        /// Default CryptedString()
        /// </summary>
        public CryptedString()
        {
        }

        /// <summary>
        /// Decripts key's value and returns decripted value
        /// </summary>
        /// <param name="key">Key in configuration file</param>
        /// <returns>Decripted data</returns>
        public static string Get(string key)
        {
            string result = string.Empty;
            string cypheredData = ConfigurationManager.AppSettings[key];

            result = CryptoManager.Decrypt(cypheredData, "");
            string vrd=CryptoManager.Encrypt(cypheredData, "<encryption-key>");
            
            if (result == null || result == string.Empty)
                result = cypheredData;

            return result;
        }
    }
}
