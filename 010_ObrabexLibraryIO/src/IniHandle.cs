/*
 * Reads and writes section/key values in INI-format files through the Windows private-profile API,
 * either at a path the caller gives or at a default file in the startup folder. Every read and
 * write first makes sure the target file exists, then hands the work to GetPrivateProfileString or
 * WritePrivateProfileString. The ByEncry and ByDecry variants pass values through
 * DESEncrypt.EncryptDES before writing or DESDecrypt.DecryptDES after reading, so a key written by
 * one must be read back by the other. Create and write methods catch exceptions and return false,
 * leaving the exception text in a static message shared by all callers.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Obrabex.Library.Common;
namespace Obrabex.Library.IO
{
    public class IniHandle
    {
        #region Win32.API
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileInt", SetLastError = true)]
        public static extern Int32 GetPrivateProfileInt(string lpAppName, string lpKeyName, Int32 nDefault, string lpFileName);
        /// <summary>
        /// GetPrivateProfileString returns the number of characters copied into the buffer,
        /// excluding the terminating null, and copies at most nSize - 1 of them, so a zero return
        /// covers both a missing key and an empty value.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileString", SetLastError = true)]
        public static extern Int32 GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, Int32 nSize, string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSection", SetLastError = true)]
        public static extern Int32 GetPrivateProfileSection(string lpAppName, StringBuilder lpReturnedString, Int32 nSize, string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileSectionNames", SetLastError = true)]
        public static extern Int32 GetPrivateProfileSectionNames(StringBuilder lpszReturnBuffer, Int32 nSize, string lpFileName);
        [DllImport("kernel32.dll", EntryPoint = "GetPrivateProfileStruct", SetLastError = true)]
        public static extern Int32 GetPrivateProfileStruct(string lpszSection, string lpszKey, IntPtr lpStruct, UInt32 uSizeStruct, string szFile);

        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileSection", SetLastError = true)]
        public static extern Int32 WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);
        /// <summary>
        /// WritePrivateProfileString returns nonzero on success and zero on failure, and creates
        /// the file itself when it is missing; the writers below compare this return with zero.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileString", SetLastError = true)]
        public static extern Int32 WritePrivateProfileString(string lpAppName, string lpKeyName, string lpString, string lpFileName);         
        [DllImport("kernel32.dll", EntryPoint = "WritePrivateProfileStruct", SetLastError = true)]
        public static extern Int32 WritePrivateProfileStruct(string lpszSection, string lpszKey, StringBuilder lpStruct, UInt32 uSizeStruct, string szFile);     
        #endregion
       
        #region Variables
        /// <summary>
        /// Last failure text, shared by every overload and every caller; it is only assigned on
        /// failure and never cleared, so after a successful call it can still describe an earlier
        /// one.
        /// </summary>
        private static string _ErrorMsg=string.Empty;
        private static string _IniDirectory=string.Empty;       
        private static string _IniFilePath=string.Empty;
        
        #endregion

        #region Properties
        public static string IniDirectory
        {
            get {
                // Resolved from Application.StartupPath on first access and cached for the life of
                // the process.
                if(_IniDirectory==string.Empty) _IniDirectory = System.Windows.Forms.Application.StartupPath;
                return _IniDirectory;
            }
        }

        /// <summary>
        /// Ini File Path
        /// </summary>
        public static string IniFilePath
        {
            get {
                // Built once from IniDirectory; for example, a startup folder of /app gives
                // /app/SysInfo.dat, and later reads return the cached string.
                if(_IniFilePath==string.Empty) _IniFilePath = IniDirectory + "/SysInfo.dat";
                return _IniFilePath;
            }
        }
        /// <summary>
        /// Get Exception Message
        /// </summary>
        public static string ErrorMessage
        {
            get {
                return _ErrorMsg;
            }
        }
        #endregion
                
        #region Static Method
        /// <summary>
        /// 创建Ini文件并写入数据
        /// </summary>
        /// <param name="paIniContent">INI内容</param>
        /// <param name="paFilePath">文件路径(含文件名)</param>
        public static bool CreateIniFile(INITIALINIFILE[] paIniContent, string paFilePath)
        {
            // Writes each struct as one section/key/value through the Win32 call, which adds to an
            // existing file rather than replacing it; true means no exception was raised, and a
            // null array lands in the catch and yields false.
            try
            {
                //先判断文件夹是否存在
                string tDirectory = Path.GetDirectoryName(paFilePath);
                // The folder is created first because the profile write only creates the file, not
                // missing folders above it.
                if (!Directory.Exists(tDirectory))
                {
                    Directory.CreateDirectory(tDirectory);
                }
               
                //创建
                for (int i = 0; i < paIniContent.Length; i++)
                {
                     WritePrivateProfileString(paIniContent[i].strSection, paIniContent[i].strItem, paIniContent[i].strValue, paFilePath);
                }
                return true;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;               
                return false;
            }
        }

        /// <summary>
        /// 创建Ini文件(不需要初始为INi文件)
        /// </summary>
        public static bool CreateIniFile(string paFilePath)
        {
            try
            {
                //先判断文件夹是否存在
                string tDirectory = Path.GetDirectoryName(paFilePath);
                if (!Directory.Exists(tDirectory))
                {
                    Directory.CreateDirectory(tDirectory);
                }
               
                //创建空的文件
                FileStream fs = new FileStream(paFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
                fs.Close();
                return true;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;               
                return false;
            }
        }

        /// <summary>
        /// 读取Ini文件内容
        /// </summary>
        /// <param name="paSection">节点名称</param>
        /// <param name="paItem">项</param>
        /// <param name="paFilePath">Ini文件路径(含文件名)</param>
        public static string ReadIniItemValue(string paSection, string paItem,string paFilePath)
        {
            string Result = string.Empty;  
            // With a 256-character buffer, a stored value longer than 255 characters comes back
            // cut to its first 255.
            StringBuilder tContent=new StringBuilder(256);
            if (!File.Exists(paFilePath))
            {
                CreateIniFile(paFilePath);
            }
            // The empty default means a missing section or key yields string.Empty.
            if (GetPrivateProfileString(paSection, paItem, string.Empty, tContent, 256, paFilePath) > 0)
            {
                Result = tContent.ToString();
            }
            return Result;
        }
        /// <summary>
        /// Same read as ReadIniItemValue, then the stored text goes through DESDecrypt.DecryptDES,
        /// so the value must have been written by WriteIniItemValueByEncry; a missing key hands the
        /// decryptor an empty string.
        /// </summary>
        public static string ReadIniItemValueByDecry(string paSection, string paItem, string paFilePath)
        {
            string Result = string.Empty;
            int tSize = 256;
            StringBuilder tContent = new StringBuilder(tSize);
            if (!File.Exists(paFilePath))
            {
                CreateIniFile(paFilePath);
            }
            int tLen;
            while ((tLen = GetPrivateProfileString(paSection, paItem, string.Empty, tContent, tSize, paFilePath)) == tSize - 1)
            {
                tSize *= 2;
                tContent = new StringBuilder(tSize);
            }
            if (tLen > 0)
            {
                Result = tContent.ToString();
            }
            return DESDecrypt.DecryptDES(Result);
        }

        /// <summary>
        /// 写入Ini数据
        /// </summary>
        public static bool WriteIniItemValue(string paSection, string paItem, string paValue, string paFilePath)
        {
            try
            {
                bool Result = false;
                if (!File.Exists(paFilePath))
                {
                    CreateIniFile(paFilePath);
                }
                // True only when the Win32 write reports success; a zero return gives false
                // without setting ErrorMessage, which is set only when an exception is thrown.
                if (WritePrivateProfileString(paSection, paItem, paValue, paFilePath) > 0)
                {
                    Result = true;
                }
                return Result;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }
        /// <summary>
        /// 写入Ini值(DES加密)
        /// </summary>
        public static bool WriteIniItemValueByEncry(string paSection, string paItem, string paValue, string paFilePath)
        {
            try
            {
                bool Result = false;
                if (!File.Exists(paFilePath))
                {
                    CreateIniFile(paFilePath);
                }
                // Only the DESEncrypt.EncryptDES output is stored, so the file never holds the
                // plain value and the matching ByDecry reader is needed to get it back.
                if (WritePrivateProfileString(paSection, paItem, DESEncrypt.EncryptDES(paValue), paFilePath) > 0)
                {
                    Result = true;
                }
                return Result;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }


        /// <summary>
        /// Create Ini File(First Time)
        /// </summary>
        public static bool CreateIniFile()
        {
            // Same steps as CreateIniFile(string), aimed at the default IniFilePath.
            try
            {
                //Get Ini Folder
                string tDirectory = Path.GetDirectoryName(IniFilePath);
                if (!Directory.Exists(tDirectory))
                {
                    Directory.CreateDirectory(tDirectory);
                }
                //Then Create File
                FileStream fs = new FileStream(IniFilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.None);
                fs.Close();
                return true;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }

        /// <summary>
        /// 读取Ini文件内容
        /// </summary>
        public static string ReadIniItemValue(string paSection, string paItem)
        {
            string Result = string.Empty;      
            StringBuilder tContent = new StringBuilder(256);
            // The default-file readers also create IniDirectory here before checking for the file.
            if (!Directory.Exists(IniDirectory))
            {
                Directory.CreateDirectory(IniDirectory);
            }
            if (!File.Exists(IniFilePath))
            {
                CreateIniFile();
            }
            if (GetPrivateProfileString(paSection, paItem, string.Empty, tContent, 256, IniFilePath) > 0)
            {
                Result = tContent.ToString();
            }        
            return  Result;          
        }

        public static string ReadIniItemValueByDecry(string paSection, string paItem)
        {
            if (!Directory.Exists(IniDirectory))
            {
                Directory.CreateDirectory(IniDirectory);
            }
            if (!File.Exists(IniFilePath))
            {
                CreateIniFile();
            }
            return ReadIniItemValueByDecry(paSection, paItem, IniFilePath);
        }

        /// <summary>
        /// 写入Ini文件内容
        /// </summary>
        public static bool WriteIniItemValue(string paSection, string paItem, string paValue)
        {
            try
            {
                bool Result = false;
                // Only the file is checked here; CreateIniFile() creates the folder as well when
                // it is missing.
                if (!File.Exists(IniFilePath))
                {
                    CreateIniFile();
                }
                if (WritePrivateProfileString(paSection, paItem, paValue, IniFilePath) > 0)
                {
                    Result = true;
                }
                return Result;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }
        public static bool WriteIniItemValueByEncry(string paSection, string paItem, string paValue)
        {
            try
            {
                bool Result = false;
                if (!File.Exists(IniFilePath))
                {
                    CreateIniFile();
                }
                // Default-file counterpart of the encrypted writer: same success rule, same shared
                // ErrorMessage.
                if (WritePrivateProfileString(paSection, paItem, DESEncrypt.EncryptDES(paValue), IniFilePath) > 0)
                {
                    Result = true;
                }
                return Result;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }
        
        #endregion 

        #region Instance Method

        /// <summary>
        /// write Ini Value
        /// </summary>
        public bool WriteIniItemValue(INITIALINIFILE[] paIniContent, string paFilePath)
        {
            // Unlike the static writers, this instance method will not create the file: a missing
            // file sets ErrorMessage and returns false. It stops at the first failed write, so
            // earlier entries stay written and later ones are skipped; for example, with three
            // entries and the second failing, only the first reaches the file.
            try
            {               
                if (!File.Exists(paFilePath))
                {
                    _ErrorMsg = "File Not Exist:" + paFilePath;
                    return false;
                }
                for (int i = 0; i < paIniContent.Length; i++)
                {
                    if (WritePrivateProfileString(paIniContent[i].strSection, paIniContent[i].strItem, paIniContent[i].strValue, paFilePath) == 0)
                    {
                        _ErrorMsg = "Write Failed,please check whether file is opened by other process?\r\n[" + paFilePath +"]";
                        return false;
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                _ErrorMsg = e.Message;
                return false;
            }
        }
        
        #endregion
        
    }
}
