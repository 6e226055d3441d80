/*
 * Thin wrappers over Microsoft.Win32.RegistryKey that take a root key and a subkey path relative
 * to it. Reads return a string or an array of names, and an absent value comes back as an empty
 * string. Writes create any missing keys along the path. Existence checks compare names, ignoring case,
 * within one level of subkeys. Apart from the write and create helpers and the existence check, the
 * methods expect the subkey path to exist already.
 */
using Microsoft.Win32;
namespace Obrabex.Library.IO
{
    public static class RegistryHelper
    {
        /// <summary>
        /// 关于注册表操作定义
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        /// <param name="name">键值</param>
        public static string GetRegistryData( RegistryKey root, string subkey, string name )
        {
            object registData = "";
            // The key is opened for reading only. A missing key or value yields an empty string,
            // and non-string values come back through ToString.
            RegistryKey myKey = root.OpenSubKey( subkey );

            if ( myKey != null )
            {
                registData = myKey.GetValue( name );
            }

            if ( registData != null )
                return registData.ToString();
            else
                return string.Empty;

        }

        /// <summary>
        /// 获取注册表根键的子项集合
        /// </summary>
        /// <param name="root">根注册表</param>
        public static string[] GetRootKeyName( RegistryKey root )
        {
            return root.GetSubKeyNames();  // 下一级的子项集合
        }

        /// <summary>
        /// 获取注册表指定位置项的集合
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        public static string[] GetSubkeyKeysName( RegistryKey root, string subkey )
        {
            // subkey must exist, because OpenSubKey returns null for a missing path.
            RegistryKey myKey = root.OpenSubKey( subkey );
            return myKey.GetSubKeyNames(); // 下一级的子项集合
        }

        /// <summary>
        /// 获取注册表指定位置子项的集合
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        public static string[] GetSubKeyValuesName( RegistryKey root, string subkey )
        {
            RegistryKey myKey = root.OpenSubKey( subkey );

            return myKey.GetValueNames();// 下一级的子项集合
        }

        /// <summary>
        /// 设置注册表
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        /// <param name="name">键值</param>
        /// <param name="value">写入值</param>
        public static void SetRegistryData( RegistryKey root, string subkey, string name, string value )
        {
            // CreateSubKey opens the key for writing and creates every missing level on the path,
            // so callers need not create parents first. Values are stored as strings.
            RegistryKey newTemp = root.CreateSubKey( subkey );
            //写入
            newTemp.SetValue( name, value );
        }

        /// <summary>
        /// 建立子项
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        public static void CreatSubKey( RegistryKey root, string subkey )
        {
            root.CreateSubKey( subkey );
        }

        /// <summary>
        /// 删除子项
        /// </summary>
        /// <param name="root">根注册表</param>
        /// <param name="subkey">子项</param>
        public static void DeleteRegist( RegistryKey root, string subkey, string name )
        {
            // Deletes the child key named name, with everything beneath it, only if that child is
            // present. subkey itself must exist.
            RegistryKey myKey = root.OpenSubKey( subkey, true );
            string[] arr = myKey.GetSubKeyNames();

            foreach ( string s in arr )
            {
                if ( string.Equals( s, name, System.StringComparison.OrdinalIgnoreCase ) )
                    myKey.DeleteSubKeyTree( name );
            }
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        public static bool IsRegistryExist( RegistryKey root, string subkey, string name )
        {
            bool isFind = false;
            string[] arr;
            // Names are compared without regard to case, as the registry treats them. The key is
            // opened for reading only; a missing subkey answers false.
            RegistryKey myKey = root.OpenSubKey( subkey );
            if ( myKey == null )
                return isFind;
            arr = myKey.GetSubKeyNames();

            foreach ( string s in arr )
            {
                if ( string.Equals( s, name, System.StringComparison.OrdinalIgnoreCase ) )
                {
                    isFind = true;
                    return isFind;
                }
            }
            return isFind;
        }
    }
}
