using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixSecurity
    {
        /// <summary>
        /// The same entropy must be used to protect and unprotect. Changing this value makes every
        /// stored protected string unreadable.
        /// </summary>
        private static readonly byte[] Entropy = Encoding.Unicode.GetBytes("ENTROPY_PLACEHOLDER");

        /// <summary>
        /// Encrypts the specified clear text.
        /// </summary>
        /// <param name="clearText">The clear text.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public static string Encrypt(string clearText, string password)
        {
            byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
            // Key and IV both come from the password and the fixed salt. Decrypt must derive them
            // the same way, with the 32-byte key taken first and the 16-byte IV next, so these
            // calls must stay in this order.
            using (Rfc2898DeriveBytes pdb =
                new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER")))
            {
                byte[] encryptedData = Encrypt(clearBytes, pdb.GetBytes(32), pdb.GetBytes(16));
                return Convert.ToBase64String(encryptedData);
            }
        }

        /// <summary>
        /// Decrypts the specified cipher text.
        /// </summary>
        /// <param name="cipherText">The cipher text.</param>
        /// <param name="password">The password.</param>
        /// <returns></returns>
        public static string Decrypt(string cipherText, string password)
        {
            // Invalid Base64 throws a FormatException here. Unlike the one-argument Decrypt,
            // nothing in this method is caught.
            byte[] cipherBytes = Convert.FromBase64String(cipherText);
            using (Rfc2898DeriveBytes pdb =
                new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER")))
            {
                byte[] decryptedData = Decrypt(cipherBytes, pdb.GetBytes(32), pdb.GetBytes(16));
                return Encoding.Unicode.GetString(decryptedData);
            }
        }

        /// <summary>
        /// Encrypts according to credential policy and scope
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public static string Encrypt(string input)
        {
            // With CurrentUser scope, only the same Windows user account can unprotect the result.
            byte[] encryptedData = ProtectedData.Protect(
                                Encoding.Unicode.GetBytes(input),
                                Entropy,
                                DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(encryptedData);
        }

        /// <summary>
        /// Decrypts according to credential policy and scope
        /// </summary>
        /// <param name="encryptedData"></param>
        /// <returns></returns>
        public static string Decrypt(string encryptedData)
        {
            // Any failure returns an empty string, for example bad Base64, another user account or
            // different entropy. Callers cannot tell this apart from an encrypted empty string.
            try
            {
                byte[] decryptedData = ProtectedData.Unprotect(
                                    Convert.FromBase64String(encryptedData),
                                    Entropy,
                                    DataProtectionScope.CurrentUser);
                return Encoding.Unicode.GetString(decryptedData);
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Encrypts the specified clear text.
        /// </summary>
        /// <param name="clearText">The clear text.</param>
        /// <param name="key">The key.</param>
        /// <param name="iv">The iv.</param>
        /// <returns></returns>
        private static byte[] Encrypt(byte[] clearText, byte[] key, byte[] iv)
        {
            // Aes.Create defaults to CBC with PKCS7 padding, and the 32-byte key selects AES-256.
            MemoryStream ms = new MemoryStream();
            Aes alg = Aes.Create();
            alg.Key = key;
            alg.IV = iv;
            CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write);
            cs.Write(clearText, 0, clearText.Length);
            // Close flushes the final padded block into ms, so it must come before ToArray.
            cs.Close();
            byte[] encryptedData = ms.ToArray();
            return encryptedData;
        }

        /// <summary>
        /// Decrypts the specified cipher data.
        /// </summary>
        /// <param name="cipherData">The cipher data.</param>
        /// <param name="key">The key.</param>
        /// <param name="iv">The iv.</param>
        /// <returns></returns>
        private static byte[] Decrypt(byte[] cipherData, byte[] key, byte[] iv)
        {
            MemoryStream ms = new MemoryStream();
            Aes alg = Aes.Create();
            alg.Key = key;
            alg.IV = iv;
            CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write);
            cs.Write(cipherData, 0, cipherData.Length);
            // Close processes the last block and strips the padding, and ToArray still works on
            // the closed MemoryStream.
            cs.Close();
            byte[] decryptedData = ms.ToArray();
            return decryptedData;
        }


    }
}
