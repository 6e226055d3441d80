/*
 * Registers the bundled database as an ODBC data source by writing keys under HKEY_LOCAL_MACHINE
 * through RegistryHelper. AutoregisterodbcWriteIni also records the resulting name and the
 * database path through IniHandle. Autoregisterodbc first makes sure the driver and data-source
 * parent keys exist. It then uses CheckRegist to reuse a data-source key already made for the same
 * sign and install folder, or otherwise creates a key named from the sign plus a timestamp.
 * Finally it rewrites every value of that key, pointing at files under the startup folder.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

using Obrabex.Library.IO;
namespace Obrabex.Library.IO
{
    public class AutoRegist
    {
        /// <summary>
        /// 注册ODBC
        /// </summary>
        /// <param name="asDbname">数据库名称相对路径</param>
        /// <param name="asDsnsign">程序唯一标仕(可用应用的版本号)</param>
        public static string Autoregisterodbc( string asDBname, string asDsnsign )
        {
            // All paths are built from Application.StartupPath: the database file sits in its data
            // subfolder, and the driver library and the engine command line sit beside the
            // executable.
            string strDataPath = Application.StartupPath + "\\data\\" + asDBname;
            string strDriver = Application.StartupPath + "\\" + "dbodbc8.dll";
            string strStart = Application.StartupPath + "\\dbeng8.EXE  -Q -cl 32m";
            string strReg1 = @"software\odbc\odbc.ini";

            //检测　
            CheckODBCINSTINI();
            CheckOdbcIni();

            // A fresh key name is the sign followed by a yyMMddhhmmssfff timestamp. hh is the
            // 12-hour clock, so 2 pm gives 02.
            string srekey = asDsnsign + DateTime.Now.ToString( "yyMMddhhmmssfff" );
            string srekeyAdd = srekey;

            //检查是否已注册相关的一些数据,如果有注册过,则在这个基础上操作
            if ( !CheckRegist( asDsnsign, ref srekeyAdd ) )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, strReg1 + "\\" + srekeyAdd );
            }

            srekey = srekeyAdd;

            //注册别名
            RegistryHelper.SetRegistryData( Registry.LocalMachine, @"software\odbc\odbc.ini\ODBC Data Sources", srekey, "Adaptive Server Anywhere 8.0" );
            string strReg = @"software\odbc\odbc.ini\" + srekeyAdd;
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "DataBaseName", srekeyAdd ); //别名
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "DatabaseFile", strDataPath ); //数据库路径
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "AutoStop", "yes" );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "Driver", strDriver );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "Start", strStart );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "SoftPath", Application.StartupPath );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "Debug", "NO" );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "DisableMultiRowFetch", "NO" );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "EngineName", srekeyAdd ); //别名
            RegistryHelper.SetRegistryData( Registry.LocalMachine, strReg, "Integrated", "NO" );

            // Returns the key name actually used, which callers treat as the DSN.
            return srekey;
        }

        /// <summary>
        /// 查看本地应用程序有没有注册过
        /// </summary>
        /// <param name="asDsnsign">程序的唯一标仕(版本号)</param>
        public static bool CheckRegist( string asDsnsign, ref string keyAdd )
        {
            string strReg1 = @"software\odbc\odbc.ini";
            // The odbc.ini key must exist before its subkeys can be listed. Autoregisterodbc
            // ensures this by calling CheckOdbcIni first.
            string[] subkeysname = RegistryHelper.GetSubkeyKeysName( Registry.LocalMachine, strReg1 );
            
            bool isReg = false;
            for ( int i = 0; i < subkeysname.Length; i++ )
            {

                // A key equal to the candidate name counts as already registered. Otherwise, a key
                // whose name starts with asDsnsign counts only when its SoftPath equals this
                // startup folder, and keyAdd then becomes that key's name. The first match in
                // registry order wins, and both comparisons are case-sensitive.
                if ( subkeysname[i] == keyAdd )
                {
                    isReg = true;
                    break;
                }

                //检查是否有版本号相同,的注册项
                if ( subkeysname[i].Length >= asDsnsign.Length && subkeysname[i].Substring( 0, asDsnsign.Length ) == asDsnsign )
                {
                    string spath = RegistryHelper.GetRegistryData( Registry.LocalMachine, strReg1 + "\\" + subkeysname[i], "SoftPath" );
                    if ( !( string.IsNullOrEmpty( spath ) ) && spath == Application.StartupPath )
                    {
                        keyAdd = subkeysname[i];
                        isReg = true;
                        break;
                    }
                }
            }
            return isReg;
        }



        /// <summary>
        /// 注册数据库环境变量且写入Ini文件
        /// </summary>
        /// <param name="asDBname">数据库名称</param>
        /// <param name="asDsnsign">数据库唯一标识密钥</param>
        public static void AutoregisterodbcWriteIni( string asDBname, string asDsnsign )
        {
            // Registers first, then stores the resulting DSN and the database file path in the
            // DataBaseInfo section.
            string strDsns = Autoregisterodbc( asDBname, asDsnsign );
            //写入Ini文件
            IniHandle.WriteIniItemValue( "DataBaseInfo", "DSN", strDsns );
            string strFrom = Application.StartupPath + "\\data\\" + asDBname;
            IniHandle.WriteIniItemValue( "DataBaseInfo", "Dbf", strFrom );
        }

        /// <summary>
        /// Writes only the driver entries and creates no data source.
        /// </summary>
        public static void AutoRegistDriver()
        {
            CheckODBCINSTINI();
        }

       

        /// <summary>
        /// Makes sure ODBCINST.INI and its ODBC DRIVERS key exist. It then marks the driver as
        /// installed and points its Driver value at the library beside the executable, rewriting
        /// both values on every call.
        /// </summary>
        private static void CheckODBCINSTINI()
        {
            //ODBCINST.INI
            bool isExist = RegistryHelper.IsRegistryExist( Registry.LocalMachine, @"software\odbc", "ODBCINST.INI" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, @"software\odbc\ODBCINST.INI" );
            }

            //ODBC DRIVERS
            isExist = RegistryHelper.IsRegistryExist( Registry.LocalMachine, @"software\odbc\ODBCINST.INI", "ODBC DRIVERS" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, @"software\odbc\ODBCINST.INI\ODBC DRIVERS" );
            }

            //ADS
            RegistryHelper.SetRegistryData( Registry.LocalMachine, @"software\odbc\ODBCINST.INI\ODBC DRIVERS", "Adaptive Server Anywhere 8.0", "Installed" );
            RegistryHelper.SetRegistryData( Registry.LocalMachine, @"software\odbc\ODBCINST.INI\Adaptive Server Anywhere 8.0", "Driver", Application.StartupPath + "\\dbodbc8.dll" );
        }

        /// <summary>
        /// Creates each missing level in order, parent before child. The per-user odbc.ini key is
        /// created, but nothing in this class writes to it.
        /// </summary>
        private static void CheckOdbcIni()
        {
            bool isExist = RegistryHelper.IsRegistryExist( Registry.LocalMachine, @"software", "odbc" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, @"software\odbc" );
            }

            isExist = RegistryHelper.IsRegistryExist( Registry.LocalMachine, @"software\odbc", "odbc.ini" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, @"software\odbc\odbc.ini" );
            }

            isExist = RegistryHelper.IsRegistryExist( Registry.LocalMachine, @"software\odbc\odbc.ini", "ODBC Data Sources" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.LocalMachine, @"software\odbc\odbc.ini\ODBC Data Sources" );
            }


            isExist = RegistryHelper.IsRegistryExist( Registry.CurrentUser, @"software", "odbc" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.CurrentUser, @"software\odbc" );
            }

            isExist = RegistryHelper.IsRegistryExist( Registry.CurrentUser, @"software\odbc", "odbc.ini" );
            if ( !isExist )
            {
                RegistryHelper.CreatSubKey( Registry.CurrentUser, @"software\odbc\odbc.ini" );
            }
        }
    }
}
