/*
 * Encrypts strings to Base64 text and decrypts them back with AES. Both methods use a fixed key
 * and initialization vector built from the UTF-8 bytes of the two constants. Each call creates its
 * own Aes instance, so the methods share only those constants, and Decrypt reverses Encrypt only
 * while the constants stay unchanged. Errors are logged and rethrown.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Taldanor.Net.Utils
{
    static class HashManager
    {
        private const string _className = "Taldanor.Net.Utils.HashManager";
        private const string Key = "YOUR-32-CHARACTER-AES-KEY-HERE!!";
        private const string InitializationVector = "YOUR-16-CHAR-IV!";

        public static string Encrypt(string plainText)
        {
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    // The UTF-8 byte counts must form a valid AES key size (16, 24 or 32 bytes)
                    // and a 16-byte IV, or the setters throw.
                    aesAlg.Key = Encoding.UTF8.GetBytes(Key);
                    aesAlg.IV = Encoding.UTF8.GetBytes(InitializationVector);

                    ICryptoTransform encryptor = aesAlg.CreateEncryptor(aesAlg.Key, aesAlg.IV);

                    using (var msEncrypt = new MemoryStream())
                    {
                        // The writer and crypto stream are disposed before ToArray, so the final
                        // padded block is flushed into the memory stream.
                        using (CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                        using (StreamWriter swEncrypt = new StreamWriter(csEncrypt))
                        {
                            swEncrypt.Write(plainText);
                        }

                        return Convert.ToBase64String(msEncrypt.ToArray());
                    }
                }
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }

        public static string Decrypt(string cipherText)
        {
            try
            {
                using (Aes aesAlg = Aes.Create())
                {
                    aesAlg.Key = Encoding.UTF8.GetBytes(Key);
                    aesAlg.IV = Encoding.UTF8.GetBytes(InitializationVector);

                    ICryptoTransform decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);

                    // Input must be Base64 text produced by Encrypt; other text throws, and the
                    // exception is logged and rethrown.
                    using (var msDecrypt = new MemoryStream(Convert.FromBase64String(cipherText)))
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read))
                    using (StreamReader srDecrypt = new StreamReader(csDecrypt))
                    {
                        return srDecrypt.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                LogProvider.Error(_className, ex);
                throw;
            }
        }
    }
}
