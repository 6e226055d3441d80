/*
 * Finds the data directories of programs registered under HKCU or HKLM Software subkeys, then
 * reads and appends records in their encrypted NsrdjItem file and reads a per-taxpayer
 * version.ini. Encrypted files are first decrypted through the native DESDecryptFile into a
 * working copy: data/NsrdjItem, relative to the current directory, or /version.ini. The methods
 * read or append in that copy, and writes are re-encrypted back over the source. Methods that use
 * data/NsrdjItem share that one file, so concurrent calls would read, overwrite or delete each
 * other's copy. NsrdjItem records are lines of '*'-separated fields laid onto the fixed column set
 * from getTable.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;
using System.Runtime.CompilerServices;

namespace NSRClientCore
{
    /// <summary>
    /// 扫描企业税务系统类
    /// </summary>
    public class ScanTaxSoft
    {
        /// <summary>
        /// 加密文件信息
        /// </summary>
        /// <param name="sourceFile">源文件</param>
        /// <param name="destFile">目标文件</param>
        /// <returns></returns>
        [DllImport("obrabexEncode.dll")]
        public static extern int DESEncryptFile(string sourceFile, string destFile);

        /// <summary>
        /// 解密文件
        /// </summary>
        /// <param name="sourceFile">源文件</param>
        /// <param name="destFile">目标文件</param>
        /// <returns></returns>
        [DllImport("obrabexEncode.dll")]
        public static extern int DESDecryptFile(string sourceFile, string destFile);

        /// <summary>
        /// 加密文件信息扩充方法
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="destFile"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DESEncryptFileExtern(string sourceFile, string destFile, ref string resultMsg)
        {
            // Passes both paths straight to the native routine. The returned code picks the
            // message below and is also returned unchanged, so callers test result == 0 for
            // success.
            int result = DESEncryptFile(sourceFile, destFile); ;
            switch (result)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    resultMsg = "打开明文文件出错。";
                    break;
                case -2:
                    resultMsg = "打开密文文件出错。";
                    break;
                case -3:
                    resultMsg = "复制文件到加密区出错。";
                    break;
                // Any code other than 0, -1, -2 or -3 lands here, including -4 and -5, which only
                // the decrypt wrapper names.
                default:
                    resultMsg = "其他错误";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 解密文件信息扩充方法
        /// </summary>
        /// <param name="sourceFile"></param>
        /// <param name="destFile"></param>
        /// <param name="resultMsg"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int DESDecryptFileExtern(string sourceFile, string destFile, ref string resultMsg)
        {
            // Same mapping as the encrypt wrapper plus -4 and -5. GetTaxNoBySoftPath, AddNsr,
            // GetTaxNo and GetPzzlInfo call this and go on only when it returns 0.
            int result = DESDecryptFile(sourceFile, destFile);
            switch (result)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    resultMsg = "打开明文文件出错。";
                    break;
                case -2:
                    resultMsg = "打开密文文件出错。";
                    break;
                case -3:
                    resultMsg = "复制文件到加密区出错。";
                    break;
                case -4:
                    resultMsg = "复制文件到解密区出错。";
                    break;
                case -5:
                    resultMsg = "通过文件大小判读文件是否为winp。";
                    break;
                default:
                    resultMsg = "其他错误";
                    break;
            }
            return result;
        }

        /// <summary>
        /// 获得WINP注册表 windows用户级 key信息集合
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] GetObrabexRegKeyInfo()
        {
            // Lists every subkey name under HKCU\Software and leaves filtering to the caller.
            // Returns null if Software cannot be opened.
            RegistryKey rgkey = Registry.CurrentUser.OpenSubKey("Software");
            if (rgkey != null)
                return rgkey.GetSubKeyNames();
            else
                return null;
        }

        /// <summary>
        /// 获得WINP注册表 本机管理器 key信息集合
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string[] GetObrabexLMRegKey()
        {
            // Same as GetObrabexRegKeyInfo but under HKLM\Software; only GetDbRegInfo uses it.
            RegistryKey rgkey = Registry.LocalMachine.OpenSubKey("Software");
            if (rgkey != null)
                return rgkey.GetSubKeyNames();
            else
                return null;
        }

        /// <summary>
        /// 获得WINP软件路径
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetAllObrabexPath()
        {
            // Any exception while reading a subkey or building a path is swallowed and yields an
            // empty list, the same result as finding no installations.
            try
            {
                string[] vals = GetObrabexRegKeyInfo();
                List<string> list = new List<string>();
                List<string> strlist = new List<string>();
                if (vals != null)
                {
                    //取出名称中包含2010的软件信息
                    for (int i = 0; i < vals.Length; i++)
                    {
                        // Substring match: a subkey whose name contains 2010 anywhere is kept.
                        if (vals[i].Contains("2010"))
                            list.Add(vals[i]);

                    }
                    for (int i = 0; i < list.Count; i++)
                    {
                        RegistryKey rgkey = Registry.CurrentUser.OpenSubKey("Software\\" + list[i]);
                        // If InstallFile is missing or not a string, regPath is null.
                        // Path.GetDirectoryName then returns null, the Split throws, and the whole
                        // scan ends in the catch.
                        string regPath = rgkey.GetValue("InstallFile") as string;
                        // Splits the install file's directory on both slash kinds. For regPath
                        // C:\Tax\Bin\app.exe, the directory C:\Tax\Bin gives [C:, Tax, Bin].
                        string[] arrpath = Path.GetDirectoryName(regPath).Split('\\', '/');
                        string temppath = string.Empty;
                        // Keeps only the first folder below the root, so the example yields Tax/.
                        // When the install file sits at the drive root, temppath stays empty.
                        if (arrpath.Length > 1)
                            temppath = arrpath[1] + '/';
                        // Example continues: C:\ + Tax/ + Data.ini gives C:\Tax/Data.ini. With an
                        // empty temppath, the probe is C:\Data.ini.
                        string aimpath = Path.GetPathRoot(regPath) + temppath + "Data.ini";
                        // Only directories that actually contain Data.ini are kept.
                        // GetDirectoryName turns the example into C:\Tax, the softpath form the
                        // other methods expect.
                        if (File.Exists(aimpath))
                            strlist.Add(Path.GetDirectoryName(aimpath));
                    }                                                           
                }
                return strlist;
            }
            catch (Exception)
            {
                return new List<string>();
            }
        }

        /// <summary>
        /// 通过软软件路径获取纳税人信息
        /// </summary>
        /// <param name="softpath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetTaxNoBySoftPath(string softpath)
        {
            // The table always has all nineteen getTable columns, so an empty softpath or failed
            // decryption still returns an empty table with the schema.
            DataTable dt = getTable();
            if (!string.IsNullOrEmpty(softpath))
            {
                string winppath = softpath + "/";
                string resultMsg = string.Empty;
                string itemFilePath =  "Data//NsrdjItem";
                //删除源纳税人文件
                File.Delete("data/NsrdjItem");
                // Decrypts into the shared working copy, which the preceding delete cleared so no
                // earlier plaintext is read; that delete does nothing when the file is absent.
                int result = DESDecryptFileExtern(winppath + itemFilePath, "data/NsrdjItem", ref resultMsg);
                if (result == 0)
                {
                    // Reads with Encoding.Default, the same encoding AddNsr uses to write records,
                    // so both sides agree on the bytes.
                    FileStream fs1 = new FileStream("data/NsrdjItem", FileMode.OpenOrCreate);
                    StreamReader streamread = new StreamReader(fs1, Encoding.Default);
                    string keyValue = string.Empty;
                    keyValue = streamread.ReadLine();
                    // The loop stops at the first empty line or at end of file, so records after a
                    // blank line are not read.
                    do
                    {
	                    DataRow dr = dt.NewRow();
                        // A record like A*B*C*D yields four fields, which go into sjsblx, nsrsbh,
                        // nsrmc and orgcode in that order.
                        string[] readstr = keyValue.Split('*');

                        dr["sjsblx"] = readstr[0];
	                    dr["nsrsbh"] = readstr[1];
	                    dr["nsrmc"]  = readstr[2];
	                    dr["orgcode"] = readstr[3];

                        // Longer records carry the fifteen extra fields written by SplicString, in
                        // the same order, at indices 4 to 18. The trailing '*' that AddNsr writes
                        // adds an empty element at index 19, which is ignored.
                        if (readstr.Length > 4)
                        {
                            dr["corpzch"] = readstr[4];
                            dr["corpszdd"] = readstr[5];
                            dr["corpdh"] = readstr[6];
                            dr["gdzj"] = readstr[7];
                            dr["corpgb"] = readstr[8];
                            dr["zcdzlx"] = readstr[9];
                            dr["zcdz"] = readstr[10];
                            dr["jydz"] = readstr[11];
                            dr["cwrxm"] = readstr[12];
                            dr["zjrhm"] = readstr[13];
                            dr["jdrxm"] = readstr[14];
                            dr["gdsfzh"] = readstr[15];
                            dr["zcdm"] = readstr[16];
                            dr["sfmhscqy"] = readstr[17];
                            dr["mhscjsf"] = readstr[18];
                        }

                        dt.Rows.Add(dr);

                        keyValue = streamread.ReadLine();

                    }
                    while (!string.IsNullOrEmpty(keyValue));
                    // Reader and stream are closed before the final delete, because File.Delete
                    // throws on a file that is still open.
                    streamread.Close();
                    fs1.Close();
                }
            }            
            // The working copy is removed on every path that reaches here, including an empty
            // softpath and failed decryption.
            File.Delete("data/NsrdjItem");
            return dt;
           
        }

        /// <summary>
        /// 添加纳税人
        /// </summary>
        /// <param name="softpath"></param>
        /// <param name="nsrsbh"></param>
        /// <param name="nsrmc"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AddNsr(string softpath, string nsrsbh, string nsrmc,DataRow nsrinfo)
        {
            // An empty softpath makes the whole method do nothing.
            if (!string.IsNullOrEmpty(softpath))
            {
                string winppath = softpath + "/";
                string resultMsg = string.Empty;
                string itemFilePath = "Data//NsrdjItem";
                // result starts at 0, so a missing encrypted file is not treated as an error.
                // Whatever data/NsrdjItem already holds, or a new empty file, becomes the base
                // that gets encrypted to the source path.
                int result = 0;
                //解密本地存储文件到统一工作空间
                if(File.Exists(winppath+itemFilePath))
                    result = DESDecryptFileExtern(winppath + itemFilePath, "data/NsrdjItem", ref resultMsg);
                if (result == 0)
                {
                    //加密添加后的内容并复制到winp路径下
                    FileStream fs1 = new FileStream("data/NsrdjItem", FileMode.OpenOrCreate);
                    // Moves to the end of the decrypted content so the new record is appended.
                    fs1.Seek(0, SeekOrigin.End);

                    // Field order: sjsblx gets the nsrsbh argument, nsrsbh gets nsrinfo["nsrsbh"],
                    // nsrmc gets nsrmc, and orgcode is the fixed 0001, followed by the fifteen
                    // SplicString fields. nsrinfo must have every column SplicString reads, such
                    // as a row from getTable; otherwise the indexer throws.
                    string addItem = nsrsbh + "*" + nsrinfo["nsrsbh"].ToString() + "*" + nsrmc + "*" + "0001*" + SplicString(nsrinfo);

                    // A separator is added only when the source exists and the copy already has
                    // content. ReadLine treats a lone carriage return as a line end, so the new
                    // record reads back as its own line.
                    if (File.Exists(winppath + itemFilePath) && fs1.Length > 0)
                        addItem = "\r" + addItem;

                    byte[] data = System.Text.Encoding.Default.GetBytes(addItem);
                    fs1.Write(data, 0, data.Length);
                    fs1.Flush();
                    fs1.Close();
                    // Re-encrypts the updated working copy over the source file. Unlike in
                    // GetTaxNoBySoftPath, the plaintext copy stays in data/NsrdjItem afterwards.
                    DESEncryptFileExtern("data/NsrdjItem", winppath + itemFilePath, ref resultMsg);
                }
            }
        }

        /// <summary>
        /// 拼接 *分隔符
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string SplicString(DataRow dr)
        {
            // Builds the tail of an AddNsr record: fifteen column values, each followed by '*', in
            // the order GetTaxNoBySoftPath reads indices 4 to 18. If every value is empty, the
            // result is fifteen asterisks. DBNull values become empty strings through ToString.
            string str = string.Empty;
            str = str + dr["corpzch"].ToString() + '*';
            str = str + dr["corpszdd"].ToString() + '*';
            str = str + dr["corpdh"].ToString() + '*';
            str = str + dr["gdzj"].ToString() + '*';
            str = str + dr["corpgb"].ToString() + '*';
            str = str + dr["zcdzlx"].ToString() + '*';
            str = str + dr["zcdz"].ToString() + '*';
            str = str + dr["jydz"].ToString() + '*';
            str = str + dr["cwrxm"].ToString() + '*';
            str = str + dr["zjrhm"].ToString() + '*';
            str = str + dr["jdrxm"].ToString() + '*';
            str = str + dr["gdsfzh"].ToString() + '*';
            str = str + dr["zcdm"].ToString() + '*';
            str = str + dr["sfmhscqy"].ToString() + '*';
            str = str + dr["mhscjsf"].ToString() + '*';
            return str;
        }

        /// <summary>
        /// 获得table
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static DataTable getTable()
        {
            // All columns are untyped strings. Their order matches the field positions in an
            // NsrdjItem record, from index 0 (sjsblx) to index 18 (mhscjsf).
            DataTable dt = new DataTable();
            dt.Columns.Add("sjsblx");
            dt.Columns.Add("nsrsbh");
            dt.Columns.Add("nsrmc");
            dt.Columns.Add("orgcode");
            dt.Columns.Add("corpzch");
            dt.Columns.Add("corpszdd");
            dt.Columns.Add("corpdh");
            dt.Columns.Add("gdzj");
            dt.Columns.Add("corpgb");
            dt.Columns.Add("zcdzlx");
            dt.Columns.Add("zcdz");
            dt.Columns.Add("jydz");
            dt.Columns.Add("cwrxm");
            dt.Columns.Add("zjrhm");
            dt.Columns.Add("jdrxm");
            dt.Columns.Add("gdsfzh");
            dt.Columns.Add("zcdm");
            dt.Columns.Add("sfmhscqy");
            dt.Columns.Add("mhscjsf");

            return dt;
        }
        /// <summary>
        /// 获得winp软件信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetObrabexDataPath(string[] keyvalue)
        {
            // Uses the same 2010 filter as GetAllObrabexPath. It returns the directory of the
            // first InstallFile that exists, in subkey-name order, rather than a data directory
            // one level below the root.
            List<string> list = new List<string>();
            for (int i = 0; i < keyvalue.Length; i++)
            {
                if (keyvalue[i].Contains("2010"))
                    list.Add(keyvalue[i]);
            }
            for (int i = 0; i < list.Count; i++)
            {
                RegistryKey rgkey = Registry.CurrentUser.OpenSubKey("Software\\" + list[i]);
                // A subkey without InstallFile gives null, and File.Exists(null) returns false, so
                // that subkey is skipped.
                string regpath = rgkey.GetValue("InstallFile") as string;
                if (File.Exists(regpath))
                    return Path.GetDirectoryName(regpath);
            }
            // Returned when no candidate's InstallFile exists as a file.
            return string.Empty;
        }

        /// <summary>
        /// 获得winp软件纳税人信息
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetTaxNo()
        {
            string[] keyvalue = GetObrabexRegKeyInfo();
            if (keyvalue != null)
            {
                // Unlike GetTaxNoBySoftPath, this locates the directory itself, keeps only the
                // first two fields, and returns null instead of an empty table.
                string winppath = GetObrabexDataPath(keyvalue);
                string resultMsg = string.Empty;
                // Starts with a slash because GetObrabexDataPath returns a directory without a
                // trailing separator: C:\Tax\Bin gives C:\Tax\Bin/Data//NsrdjItem.
                string itemFilePath = "/Data//NsrdjItem";
                int result = DESDecryptFileExtern(winppath + itemFilePath, "data/NsrdjItem", ref resultMsg);
                if (result == 0)
                {
                    FileStream fs = new FileStream("data/NsrdjItem", FileMode.OpenOrCreate);
                    StreamReader myreader = new StreamReader(fs, Encoding.Default);                 
                    string keyvalue1 = string.Empty;
                    DataTable dt = new DataTable();
                    dt.Columns.Add("sjsblx");
                    dt.Columns.Add("nsrsbh");
                    keyvalue1 = myreader.ReadLine();
                    do
                    {
                        DataRow dr = dt.NewRow();
                        // Each line is split once per field, and only sjsblx and nsrsbh are kept.
                        dr["sjsblx"] = keyvalue1.Split('*')[0];
                        dr["nsrsbh"] = keyvalue1.Split('*')[1];
                        dt.Rows.Add(dr);
                        keyvalue1 = myreader.ReadLine();

                    }
                    while (!string.IsNullOrEmpty(keyvalue1));
                    myreader.Close();
                    fs.Close();

                    // The stream is closed, but the decrypted working copy is not deleted on this
                    // path.
                    return dt;

                }
            }
            // null covers both an unopenable HKCU Software key and any nonzero decrypt code.
            return null;

        }


        /// <summary>
        /// 获得纳税人开具票证信息
        /// </summary>
        /// <param name="nsrsbh"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DataTable GetPzzlInfo(string softpath,string nsrsbh)
        {
            // The two-column table is returned even when empty, so callers always get the schema.
            DataTable dt = new DataTable();
            dt.Columns.Add("zfje");
            dt.Columns.Add("pzzl");
            if (!string.IsNullOrEmpty(softpath))
            {
                // The taxpayer id appears twice in the path: softpath C:\Tax and id 123 give
                // C:\Tax/vInvoice/123/123/version.ini.
                string vpath = softpath + "/vInvoice/" + nsrsbh;
                string aimpath = vpath + "/" + nsrsbh + @"/version.ini";               
                string resultMsg = string.Empty;
                // Starts at -1, so a missing version.ini skips both decryption and reading.
                int result = -1;
                if(File.Exists(aimpath))
                     result = DESDecryptFileExtern(aimpath, @"/version.ini", ref resultMsg);
                if (result == 0)
                {
                    FileStream fs = new FileStream(@"/version.ini", FileMode.OpenOrCreate);
                    // No encoding is passed, so StreamReader uses its UTF-8 default with byte
                    // order mark detection, unlike the Encoding.Default readers above.
                    StreamReader reader = new StreamReader(fs);
                    string readstr = reader.ReadLine();
                    // A while loop rather than do-while, so an empty first line yields an empty
                    // table.
                    while (!string.IsNullOrEmpty(readstr))
                    {
                        DataRow dr = dt.NewRow();
                        // Lines are tab-separated: 100\tA gives zfje 100 and pzzl A.
                        dr["zfje"] = readstr.Split('\t')[0];
                        dr["pzzl"] = readstr.Split('\t')[1];
                        dt.Rows.Add(dr);
                        readstr = reader.ReadLine();
                    }
                    // Closing the reader also closes fs. The decrypted /version.ini stays on disk.
                    reader.Close();
                }
            }
            return dt;
        }

        /// <summary>
        /// 获得税控盘本地程序路径
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProgramFile()
        {
            string[] keyvalue = GetObrabexRegKeyInfo();
            if (keyvalue != null)
            {
                string winppath = GetObrabexDataPath(keyvalue);
                // Goes one level above the install file's directory and appends Program:
                // C:\Tax\Bin gives C:\Tax\Program/.
                string pwindpath = Path.GetDirectoryName(winppath);
                return Path.Combine(pwindpath, "Program") + "/";
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 获得数据库安装程序的路径
        /// </summary>
        /// <param name="nsrdjxh"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetDbRegInfo(string nsrdjxh)
        {
            try
            {
                // Searches HKLM instead of HKCU and returns the matching subkey name itself, not a
                // path.
                string[] vals = GetObrabexLMRegKey();
                List<string> list = new List<string>();
                List<string> strlist = new List<string>();
                if (vals != null)
                {
                    //取出名称中包含2010的软件信息
                    for (int i = 0; i < vals.Length; i++)
                    {
                        if (vals[i].Contains("2010"))
                            list.Add(vals[i]);

                    }
                    for (int i = 0; i < list.Count; i++)
                    {                        
                        RegistryKey rgkey = Registry.LocalMachine.OpenSubKey("Software\\" + list[i]);
                        string regPath = rgkey.GetValue("InstallFile") as string;
                        // Compares the install file's name without extension to nsrdjxh, so
                        // C:\Tax\123.exe matches 123. The == comparison is ordinal and
                        // case-sensitive.
                        string nsrdjbh = Path.GetFileNameWithoutExtension(regPath);
                        if (nsrdjbh == nsrdjxh)
                            return list[i];
                    }
                }
                return string.Empty;
            }
            catch (Exception)
            {
                // Any exception while reading the registry gives the same empty string as finding
                // no match.
                return string.Empty;
            }
        }

        /// <summary>
        /// 获得财税管家所在路径
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCSGJPath()
        {
            // Reads one fixed HKLM key. A missing key and a missing FilePath both give an empty
            // string, and a value of any type is turned into text through ToString.
            RegistryKey rgkey = Registry.LocalMachine.OpenSubKey("Software\\NSR2010\\CSGJ\\CSGJ\\GCB");
            if (rgkey != null)
            {
                object objPath = rgkey.GetValue("FilePath");
                if (objPath != null)
                {
                    string prgkey = objPath.ToString();
                    return prgkey;
                }
                else
                    return string.Empty;                                   
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// 获得票管家所在路径
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPGJPath()
        {
            // Same lookup as GetCSGJPath on a different fixed key, with the same empty-string
            // results for a missing key or value.
            RegistryKey rgkey = Registry.LocalMachine.OpenSubKey("Software\\NSR2010\\PGJ\\PGJ\\FMDJ");
            if (rgkey != null)
            {
                object objPath = rgkey.GetValue("FilePath");
                if (objPath != null)
                {
                    string pkey = objPath.ToString();
                    return pkey;
                }
                else
                    return string.Empty;
               
            }
            else
                return string.Empty;
        }
    }



}
