/*
 * Uses DotNetZip to build an archive from one file or a whole folder and to extract an archive
 * into a folder, and uses GZipStream to compress or restore byte buffers in memory. The archive
 * methods catch any exception and report only true or false, while the buffer methods rethrow
 * failures as a plain Exception carrying only the original message. ZipBuffer produces a gzip
 * stream that UnZipBuffer reverses.
 */
using System;
using System.IO;
using Ionic.Zip;
using System.IO.Compression;

namespace Obrabex.Library.IO
{
    public class ZIP
    {
        public static bool ZipFiles(string zipName, string fileName)
        {
            try
            {
                using (ZipFile ZP = new ZipFile(zipName))
                {
                    // The entry is named after the source file alone, without its folders, and
                    // Save runs inside this block because it reads the stream, which must still be
                    // open.
                    using (FileStream fs = File.Open(fileName, FileMode.Open))
                    {
                        ZP.AddEntry(Path.GetFileName(fileName), fs);
                        ZP.Save();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        public static bool ZipDic(string zipName, string dicName)
        {
            try
            {
                using (ZipFile ZP = new ZipFile(zipName))
                {
                    ZP.AddDirectory(dicName);
                    ZP.Save();
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool UnZip(string zipName, string unZipPath)
        {
            try
            {
                using (ZipFile ZP = ZipFile.Read(zipName))
                {
                    // With DotNetZip's default setting, a file already present at the target makes
                    // extraction throw, so the method returns false.
                    ZP.ExtractAll(unZipPath);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static byte[] ZipBuffer(byte[] data)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // Passing true for leaveOpen keeps ms usable after the gzip stream closes; closing
                // it before reading is required because closing flushes the last compressed block
                // and the gzip footer into ms.
                GZipStream compressedzipStream = new GZipStream(ms, CompressionMode.Compress, true);
                compressedzipStream.Write(data, 0, data.Length);
                compressedzipStream.Close();
                byte[] buffer = new byte[ms.Length];
                ms.Position = 0;
                ms.Read(buffer, 0, buffer.Length);
                ms.Close();
                return buffer;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

       
        public static byte[] UnZipBuffer(byte[] value)
        {
            try
            {
                byte[] decompressedBytes = value;
                MemoryStream inputStream = new MemoryStream(decompressedBytes);

                GZipStream inputZipStream = new GZipStream(inputStream, CompressionMode.Decompress, true);
                MemoryStream outputStream = new MemoryStream();

                // Output is copied in 4096-byte chunks until Read returns zero at the end of the
                // compressed data.
                decompressedBytes = new byte[4096];
                while (true)
                {
                    int read = inputZipStream.Read(decompressedBytes, 0, decompressedBytes.Length);
                    if (read <= 0)
                        break;
                    else
                        outputStream.Write(decompressedBytes, 0, read);
                }

                inputZipStream.Close();
                inputStream.Close();

                outputStream.Position = 0;
                decompressedBytes = outputStream.ToArray();
                outputStream.Close();
                return decompressedBytes;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        
    }
}
