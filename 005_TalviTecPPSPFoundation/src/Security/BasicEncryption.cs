/*
 * Obscures text with a random 16-bit key: Encode writes the inverted key as four hex digits, then
 * each character shifted by key plus its index, while Decode reads the key back and undoes each
 * shift.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace TalviTec.PPSP.Foundation.Security
{
    /// <summary>
    /// A/C information encryption function
    /// </summary>
    public static class BasicEncryption
    {

        /// <summary>
        /// Encryption of the data to be recorded to the log
        /// </summary>
        /// <param name="plainText">Target character string</param>
        /// <returns>Encrypted string, 4 bytes per one character</returns>
        public static string Encode(string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
            { 
                return string.Empty;
            }
            Random rand = new Random();
            // Only the low 16 bits are kept, so the key fits one four-digit hex group.
            uint key = (uint)(rand.Next() & 0xffff);
            StringBuilder cipher = new StringBuilder();
            cipher.AppendFormat("{0:x4}", (ushort)~key);
            for (int n = 0; n < plainText.Length; n++)
            {
                // Example: key 0x0010 and 'A' (0x41) at index 0 give 0x0051; the ushort cast wraps
                // sums above 0xffff.
                long c = (long)plainText[n] + key + n;
                cipher.AppendFormat("{0:x4}", (ushort)c);

            }
            return cipher.ToString();
        }

        /// <summary>
        /// Decode
        /// </summary>
        /// <param name="encryptedText">Character string to be decrypted</param>
        /// <returns>Decrypted string</returns>
        public static string Decode( string encryptedText )
        {
            if (string.IsNullOrEmpty(encryptedText))
            {
                return string.Empty;
            }

            StringBuilder plainText = new StringBuilder();
            int key = 0;
            int value = 0;
            for (int i = 0; i < encryptedText.Length; i += 4)
            {
                // Input length must be a multiple of four, or Substring throws.
                int c = int.Parse(encryptedText.Substring(i, 4), System.Globalization.NumberStyles.HexNumber);
                if ( i == 0 )
                {
                    // Inverting the header again restores the key, e.g. 0xffef gives 0x0010.
                    key = ~c & 0xffff;
                }
                else
                {
                    // value matches the index Encode added, and masking undoes the wraparound.
                    int p = (c - value - key) & 0xffff;
                    plainText.Append((char)p);
                    ++value;
                }
            }
            return plainText.ToString();
        }
    }
}
