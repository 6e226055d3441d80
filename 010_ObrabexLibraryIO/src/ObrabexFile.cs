/*
 * Recursive folder helpers built on System.IO. CleanDirectory empties a folder but keeps it, and
 * DeleteDriectory removes a folder after deleting everything inside it. The copy methods walk a
 * source tree depth first and create each destination folder before copying its files into it.
 * Copy paths are joined with '/', which Windows accepts too. A missing folder is
 * handled quietly: clean and delete do nothing, and CheckAndCreatDir creates it.
 */
using System;
using System.IO;

namespace Obrabex.Library.IO
{
    public class ObrabexFile
    {
        /// <summary>
        /// 清空目录文件夹
        /// </summary>
        /// <param name="dir">目录文件夹</param>
        public static void CleanDirectory( string dir )
        {
            if ( Directory.Exists( dir ) )
            {
                string[] fileOrdins = Directory.GetFileSystemEntries( dir );
                foreach ( string file in fileOrdins )
                {
                    // Any entry that is not a file is treated as a folder and removed with
                    // DeleteDriectory, contents first.
                    if ( File.Exists( file ) )
                        File.Delete( file );
                    else
                        DeleteDriectory( file );
                }
            }
        }

        /// <summary>
        /// 删除指定目录
        /// </summary>
        /// <param name="dir">目录</param>
        public static void DeleteDriectory( string dir )
        {
            if ( Directory.Exists( dir ) )
            {
                // Files and subfolders are removed before the folder itself because
                // Directory.Delete without the recursive flag needs an empty folder. A read-only
                // file makes File.Delete throw, which stops the walk part way.
                string[] fileOrdins = Directory.GetFileSystemEntries( dir );
                foreach ( string file in fileOrdins )
                {
                    if ( File.Exists( file ) )
                    {
                        File.Delete( file );
                    }
                    else
                    {
                        DeleteDriectory( file );
                    }
                }
                Directory.Delete( dir );
            }
        }

        /// <summary>
        /// 检查指定目录,如果不存在则创建
        /// </summary>
        /// <param name="dir">指定目录</param>
        public static bool CheckAndCreatDir( string dir )
        {
            // Returns true both when the folder already existed and when it was created. Any
            // failure, such as an invalid path or missing permission, returns false instead of
            // throwing.
            try
            {
                if ( !Directory.Exists( dir ) )
                {
                    Directory.CreateDirectory( dir );
                    return true;
                }
                return true;
            }
            catch ( Exception )
            {
                return false;
            }
        }

        /// <summary>
        /// 拷贝目录及其中所有文件和子目录到指定的位置
        /// 如果目标位置的子目录或者文件已经存在，
        /// 则根据overwrite的参数来确定是否覆盖，
        /// 如果为false，则不覆盖
        /// 如果为True，则直接覆盖
        /// </summary>
        /// <param name="sourceDirectory">原始目录 </param>
        /// <param name="destDirectory">目标目录</param>
        /// <param name="overwrite">true覆盖重名文件,否者false</param>
        public static void CopyDirectory( string sourceDirectory, string destDirectory, bool overwrite )
        {
            // The source folder's own name is appended, so copying C:\a\data to D:\b yields
            // D:\b\data. A source path ending in a separator gives an empty name, and the contents
            // go straight into destDirectory.
            string folderName = Path.GetFileName( sourceDirectory );
            CopyDirectoryContent( sourceDirectory, destDirectory + "/" + folderName, overwrite );
        }

        /// <summary>
        /// 拷贝目录及其中所有文件和子目录到指定的位置
        /// 如果目标位置的子目录或者文件已经存在，
        /// 则根据overwrite的参数来确定是否覆盖，
        /// 如果为false，则不覆盖
        /// 如果为True，则直接覆盖
        /// </summary>
        /// <param name="sourceDirectory">原始目录 </param>
        /// <param name="destDirectory">目标目录</param>
        /// <param name="overwrite">true覆盖重名文件,否者false</param>
        public static void CopyDirectoryContent( string sourceDirectory, string destDirectory, bool overwrite )
        {
            // Because a missing source is created first, copying from a folder that does not exist
            // copies nothing instead of throwing. The results of these checks are ignored.
            CheckAndCreatDir( sourceDirectory );
            CheckAndCreatDir( destDirectory );
            CopyDirectoryFile( sourceDirectory, destDirectory, overwrite );
            string[] folders = Directory.GetDirectories( sourceDirectory );
            // This level's files are copied first, then the method descends into each subfolder.
            foreach ( string folderName in folders )
            {
                string destSubDirectory = destDirectory + "/" + Path.GetFileName( folderName );
                CopyDirectoryContent( folderName, destSubDirectory, overwrite );
            }
        }

        /// <summary>
        /// 将源文件夹中的文件拷贝到目的文件夹中去,子文件夹中的文件将不在拷贝
        /// </summary>
        public static void CopyDirectoryFile( string sourceDirectory, string destDirectory, bool overwrite )
        {
            string[] files = Directory.GetFiles( sourceDirectory );
            if ( !Directory.Exists( destDirectory ) )
            {
                Directory.CreateDirectory( destDirectory );
            }
            foreach ( string filePath in files )
            {
                string destFilePath = destDirectory + "/" + Path.GetFileName( filePath );
                // An existing target is replaced only when overwrite is true. Otherwise the target
                // is left untouched and no error is raised.
                if ( File.Exists( destFilePath ) && overwrite )
                {
                    File.Copy( filePath, destFilePath, true );
                }
                else if ( !File.Exists( destFilePath ) )
                {
                    File.Copy( filePath, destFilePath );
                }
            }
        }
    }
}
