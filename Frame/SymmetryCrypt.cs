using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    /// <summary>
    /// A symmetric cipher keyed by a text: TripleDES in CBC mode, key and IV derived from the text's
    /// SHA-256 hash; the cipher text is Base64.
    /// </summary>
    public class SymmetryCrypt
    {
        readonly byte[] _key = new byte[24];
        readonly byte[] _iv = new byte[8];

        public SymmetryCrypt(string key)
        {
            byte[] hash = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(key ?? ""));
            Array.Copy(hash, 0, _key, 0, 24);
            Array.Copy(hash, 24, _iv, 0, 8);
        }

        /// <summary>Decrypts Base64 cipher text; throws on text that is not this key's cipher text.</summary>
        public string DecryptString(string cipherText)
        {
            byte[] data = Convert.FromBase64String(cipherText);
            using (TripleDES des = TripleDES.Create())
            using (ICryptoTransform decryptor = des.CreateDecryptor(_key, _iv))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }

    /// <summary>Settings the registration check mixes into its seed.</summary>
    public static class safeSetting
    {
        /// <summary>Added to the registration seed; a setting, 0 unless configured.</summary>
        public static int xor_add;
    }
}
