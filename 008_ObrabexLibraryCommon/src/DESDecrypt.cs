/*
 * Reverses the DES encryption done by DESEncrypt. Every overload builds a DES decryptor from a key
 * and IV, writes the ciphertext through a CryptoStream into a MemoryStream and returns what
 * collects there. String overloads take Base64 text and decode the plaintext bytes with
 * Encoding.Default, or UTF-8 in DecryptDESUTF8; byte overloads return raw bytes. Overloads without
 * a key parameter use the static Key, paired with IV or NullIV. Every failure is swallowed and the
 * input is returned unchanged, so an undecryptable value comes back as is.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Obrabex.Library.Common
{
    public class DESDecrypt
    {
        /// <summary>
        /// Public static arrays shared by every call in the process. They hold the same bytes as
        /// DESEncrypt.IV and DESEncrypt.Key but are separate arrays, so a change has to be made in
        /// both classes for round trips to keep working.
        /// </summary>
        public static byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
        public static byte[] Key = { 0x0a, 0x1b, 0x2c, 0x3d, 0x4e, 0x5f, 0x6a, 0x7b };
        /// <summary>
        /// An eight-byte IV left at its default element values, used by the NullIV overloads; data
        /// encrypted with it only decrypts with it.
        /// </summary>
        public static byte[] NullIV = new byte[8];

        /// <summary>
        /// Expects Base64 of ciphertext in the provider's default CBC mode with PKCS7 padding, as
        /// DESEncrypt.EncryptDES(string) produces.
        /// </summary>
        public static string DecryptDES(string decryptString)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(Key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock decrypts the last block and strips its padding; without it the
                // final block would never reach ms. A wrong key or truncated input typically fails
                // here with a CryptographicException.
                cs.FlushFinalBlock();
                cs.Close();
                // Close also closes ms, but MemoryStream.ToArray still works on a closed stream.
                // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core,
                // so the encrypting side must have used the same encoding.
                return Encoding.Default.GetString(ms.ToArray());
            }
            catch
            {
                // Bad Base64, a key or IV that is not 8 bytes, and failed padding all land here
                // and return the input text.
                return decryptString;
            }
        }

        /// <summary>
        /// Same steps with a caller-supplied key and iv, each of which DES requires to be 8 bytes.
        /// </summary>
        public static string DecryptDES(string decryptString, byte[] key, byte[] iv)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, iv), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.Default.GetString(ms.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>
        /// UTF-8 variant that pairs with DESEncrypt.EncryptDESUTF8; text encrypted under
        /// Encoding.Default decodes differently here whenever it holds non-ASCII characters.
        /// </summary>
        public static string DecryptDESUTF8(string decryptString, byte[] key, byte[] iv)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, iv), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }


        /// <summary>
        /// Uses the shared Key with NullIV; pairs with DESEncrypt.EncryptDESNullIV(string).
        /// </summary>
        public static string DecryptDESNullIV(string decryptString)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(Key, NullIV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.Default.GetString(ms.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }


        /// <summary>
        /// Caller-supplied key with NullIV; pairs with EncryptDESNullIV(string, key).
        /// </summary>
        public static string DecryptDESNullIV(string decryptString, byte[] key)
        {
            try
            {
                byte[] inputByteArray = Convert.FromBase64String(decryptString);
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, cryptoProvider.CreateDecryptor(key, NullIV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();
                cs.Close();
                return Encoding.Default.GetString(ms.ToArray());
            }
            catch
            {
                return decryptString;
            }
        }

        /// <summary>
        /// Byte overloads take and return raw ciphertext and plaintext with no Base64 or text
        /// encoding, pairing with the byte EncryptDES overloads. On failure the caller's own array
        /// is handed back, so a failed call returns the ciphertext itself.
        /// </summary>
        public static byte[] DecryptDES(byte[] buffer)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive decrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto decryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateDecryptor(Key, IV),
                    CryptoStreamMode.Write);

                // Decrypt. Write data out encrypted data to decryption pipe.
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                //Return the decrypted data
                return ms.ToArray();
            }
            catch
            {
                return buffer;
            }

        }

        /// <summary>
        /// Caller-supplied key and iv, each 8 bytes.
        /// </summary>
        public static byte[] DecryptDES(byte[] buffer, byte[] key, byte[] iv)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive decrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto decryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateDecryptor(key, iv),
                    CryptoStreamMode.Write);

                // Decrypt. Write data out encrypted data to decryption pipe.
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                //Return the decrypted data
                return ms.ToArray();
            }
            catch
            {
                return buffer;
            }
        }

        /// <summary>
        /// Shared Key with NullIV.
        /// </summary>
        public static byte[] DecryptDESNullIV(byte[] buffer)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive decrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto decryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateDecryptor(Key, NullIV),
                    CryptoStreamMode.Write);

                // Decrypt. Write data out encrypted data to decryption pipe.
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                //Return the decrypted data
                return ms.ToArray();
            }
            catch
            {
                return buffer;
            }

        }

        public static byte[] DecryptDESNullIV(byte[] buffer, byte[] key)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive decrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto decryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateDecryptor(key, NullIV),
                    CryptoStreamMode.Write);

                // Decrypt. Write data out encrypted data to decryption pipe.
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                //Return the decrypted data
                return ms.ToArray();
            }
            catch
            {
                return buffer;
            }
        }
    }
}
