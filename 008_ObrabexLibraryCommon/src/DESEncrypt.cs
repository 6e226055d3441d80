/*
 * Encrypts text or bytes with DES, the inverse of DESDecrypt. String overloads encode the text
 * with Encoding.Default, or UTF-8 in EncryptDESUTF8, encrypt it through a CryptoStream into a
 * MemoryStream and return Base64. Byte overloads return raw ciphertext. Overloads without a key
 * parameter use the static Key with IV or NullIV. Unlike the decryptor, every failure is rethrown
 * to the caller.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;

namespace Obrabex.Library.Common
{
    public class DESEncrypt
    {
        /// <summary>
        /// Must match DESDecrypt.IV and DESDecrypt.Key byte for byte; the two classes hold separate
        /// public static arrays shared process-wide.
        /// </summary>
        public static byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xab, 0xcd, 0xef };
        public static byte[] Key = { 0x0a, 0x1b, 0x2c, 0x3d, 0x4e, 0x5f, 0x6a, 0x7b };
        public static byte[] NullIV = new byte[8];

        /// <summary>
        /// Output length follows PKCS7 padding over 8-byte blocks. 10 input bytes become 16
        /// ciphertext bytes and 24 Base64 characters, and an empty string still yields one 8-byte
        /// block, or 12 characters.
        /// </summary>
        public static string EncryptDES(string encryptString, byte[] key, byte[] iv)
        {
            try
            {
                // Encoding.Default is the ANSI code page on .NET Framework and UTF-8 on .NET Core,
                // so the same text only round-trips when both sides use the same encoding; a null
                // string throws here.
                byte[] inputByteArray = Encoding.Default.GetBytes(encryptString);

                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // 创建内存流以接收加密的数据。 
                MemoryStream ms = new MemoryStream();
                // The using blocks dispose the CryptoStream, transform and provider in reverse
                // order, and disposing the CryptoStream also closes ms. ms.ToArray is read inside
                // the innermost block, after FlushFinalBlock has written the padded last block;
                // returning from inside still runs every Dispose.
                using (cryptoProvider)
                using (ICryptoTransform transform = cryptoProvider.CreateEncryptor(key, iv))
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    // 把所有加密数据写入加密流。
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Convert the encrypted stream to a printable string.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                // The catch only rethrows, so errors such as a key or IV that is not 8 bytes reach
                // the caller, unlike DESDecrypt, which returns its input.
                throw;
            }

        }

        /// <summary>
        /// UTF-8 variant that pairs with DESDecrypt.DecryptDESUTF8.
        /// </summary>
        public static string EncryptDESUTF8(string encryptString, byte[] key, byte[] iv)
        {
            try
            {
                byte[] inputByteArray = Encoding.UTF8.GetBytes(encryptString);

                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // 创建内存流以接收加密的数据。 
                MemoryStream ms = new MemoryStream();
                using (cryptoProvider)
                using (ICryptoTransform transform = cryptoProvider.CreateEncryptor(key, iv))
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    // 把所有加密数据写入加密流。
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Convert the encrypted stream to a printable string.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Shared Key and IV; pairs with DESDecrypt.DecryptDES(string).
        /// </summary>
        public static string EncryptDES(string encryptString)
        {
            try
            {
                byte[] inputByteArray = Encoding.Default.GetBytes(encryptString);

                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // 创建内存流以接收加密的数据。 
                MemoryStream ms = new MemoryStream();
                using (cryptoProvider)
                using (ICryptoTransform transform = cryptoProvider.CreateEncryptor(Key, IV))
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    // 把所有加密数据写入加密流。
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Convert the encrypted stream to a printable string.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Shared Key with NullIV; pairs with DESDecrypt.DecryptDESNullIV(string).
        /// </summary>
        public static string EncryptDESNullIV(string encryptString)
        {
            try
            {
                byte[] inputByteArray = Encoding.Default.GetBytes(encryptString);

                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // 创建内存流以接收加密的数据。 
                MemoryStream ms = new MemoryStream();
                using (cryptoProvider)
                using (ICryptoTransform transform = cryptoProvider.CreateEncryptor(Key, NullIV))
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    // 把所有加密数据写入加密流。
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Convert the encrypted stream to a printable string.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caller-supplied key with NullIV.
        /// </summary>
        public static string EncryptDESNullIV(string encryptString, byte[] key)
        {
            try
            {
                byte[] inputByteArray = Encoding.Default.GetBytes(encryptString);

                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // 创建内存流以接收加密的数据。 
                MemoryStream ms = new MemoryStream();
                using (cryptoProvider)
                using (ICryptoTransform transform = cryptoProvider.CreateEncryptor(key, NullIV))
                using (CryptoStream cs = new CryptoStream(ms, transform, CryptoStreamMode.Write))
                {
                    // 把所有加密数据写入加密流。
                    cs.Write(inputByteArray, 0, inputByteArray.Length);
                    cs.FlushFinalBlock();
                    // Convert the encrypted stream to a printable string.
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns raw ciphertext bytes without Base64; pairs with DESDecrypt.DecryptDES(byte[],
        /// key, iv).
        /// </summary>
        public static byte[] EncryptDES(byte[] buffer, byte[] key, byte[] iv)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive encrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto encryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateEncryptor(key, iv),
                    CryptoStreamMode.Write);

                // Encrypt. Write data out encrypted data to encryption pipe. 
                cs.Write(buffer, 0, buffer.Length);
                // FlushFinalBlock pads and writes the last block. Close then also closes ms, whose
                // ToArray still returns the ciphertext.
                cs.FlushFinalBlock();
                cs.Close();

                return ms.ToArray();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Shared Key and IV; pairs with DESDecrypt.DecryptDES(byte[]).
        /// </summary>
        public static byte[] EncryptDES(byte[] buffer)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive encrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto encryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateEncryptor(Key, IV),
                    CryptoStreamMode.Write);

                // Encrypt. Write data out encrypted data to encryption pipe. 
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                return ms.ToArray();
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Shared Key with NullIV.
        /// </summary>
        public static byte[] EncryptDESNullIV(byte[] buffer)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive encrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto encryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateEncryptor(Key, NullIV),
                    CryptoStreamMode.Write);

                // Encrypt. Write data out encrypted data to encryption pipe. 
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                return ms.ToArray();
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Caller-supplied key with NullIV.
        /// </summary>
        public static byte[] EncryptDESNullIV(byte[] buffer, byte[] key)
        {
            try
            {
                // Create a new DES crypto service provider
                DESCryptoServiceProvider cryptoProvider = new DESCryptoServiceProvider();

                // Create memory stream to receive encrypted data
                MemoryStream ms = new MemoryStream();

                // Create the crypto encryption
                CryptoStream cs = new CryptoStream(ms,
                    cryptoProvider.CreateEncryptor(key, NullIV),
                    CryptoStreamMode.Write);

                // Encrypt. Write data out encrypted data to encryption pipe. 
                cs.Write(buffer, 0, buffer.Length);
                cs.FlushFinalBlock();
                cs.Close();

                return ms.ToArray();
            }
            catch
            {
                throw;
            }
        }
    }
}
