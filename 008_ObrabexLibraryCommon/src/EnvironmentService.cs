/*
 * Exposes common Windows environment variables as static read-only properties. Each property reads
 * its variable from the current process's environment through Environment.GetEnvironmentVariable
 * on every access. Private constants hold the variable names, so a property's own name does not
 * decide what is read. CPUNo instead queries WMI's Win32_Processor class, and
 * GetEnvironmentVariables passes through the whole process environment. Nothing is cached, so
 * variables changed inside the process are seen on the next read.
 */
using System;
using System.Collections.Generic;
using System.Management; 

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能] 用于获取系统环境变量的服务类
    /// </summary>
    public class EnvironmentService
    {
        #region 属性

        #region 私有成员

        /// <summary>
        /// Each constant is the variable name its property reads. A property returns null when the
        /// variable is not set, and Windows matches the names without regard to case.
        /// </summary>
        private const string _WINDIR = "WINDIR";
        private const string _SYSTEMROOT = "SYSTEMROOT";
        private const string _SYSTEMDRIVE = "SYSTEMDRIVE";
        private const string _HOMEDRIVE = "HOMEDRIVE";
        /// <summary>
        /// HOMEDRIVE and HOMEPATH are separate variables, so callers join them to get the full home
        /// directory.
        /// </summary>
        private const string _USERPROFILE = "USERPROFILE";
        private const string _HOMEPATH = "HOMEPATH";
        /// <summary>
        /// TMP and TEMP are read independently and may differ.
        /// </summary>
        private const string _TMP = "TMP";
        private const string _TEMP = "TEMP";
        private const string _APPDATA = "APPDATA";
        /// <summary>
        /// In a 32-bit process on 64-bit Windows this variable points to the 32-bit program folder.
        /// </summary>
        private const string _PROGRAMFILES = "PROGRAMFILES";
        private const string _COMMONPROGRAMFILES = "COMMONPROGRAMFILES";
        /// <summary>
        /// The account name as the environment reports it, not a display name.
        /// </summary>
        private const string _USERNAME = "USERNAME";
        private const string _ALLUSERSPROFILE = "ALLUSERSPROFILE";
        /// <summary>
        /// On Windows NT-based systems this reads Windows_NT.
        /// </summary>
        private const string _OS = "OS";
        private const string _COMPUTERNAME = "COMPUTERNAME";
        /// <summary>
        /// A count of logical processors returned as text; callers must parse it.
        /// </summary>
        private const string _NUMBER_OF_PROCESSORS = "NUMBER_OF_PROCESSORS";
        /// <summary>
        /// Reflects the process bitness, so a 32-bit process on 64-bit Windows reads x86.
        /// </summary>
        private const string _PROCESSOR_ARCHITECTURE = "PROCESSOR_ARCHITECTURE";
        private const string _PROCESSOR_LEVEL = "PROCESSOR_LEVEL";
        private const string _PROCESSOR_REVISION = "PROCESSOR_REVISION";
        /// <summary>
        /// On a machine not joined to a domain this is usually the computer name.
        /// </summary>
        private const string _USERDOMAIN = "USERDOMAIN";
        private const string _COMSPEC = "COMSPEC";

        #endregion

        #region 公共成员

        /// <summary>
        /// 获取Windows 目录路径。
        /// </summary>
        public static string WINDIR
        { get { return Environment.GetEnvironmentVariable(_WINDIR, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取进程的完全限定系统目录。 
        /// 返回:
        ///     系统目录的完全路径
        /// </summary>
        public static string SYSTEMROOT
        { get { try { return Environment.GetEnvironmentVariable(_SYSTEMROOT, EnvironmentVariableTarget.Process); }catch(Exception ex){throw ex;} } }

        /// <summary>
        /// 获取系统驱动器的大写字母转变而成的字符串。
        /// 返回:
        ///     系统驱动器的大写字母转变而成的字符串。
        /// </summary>
        public static string SYSTEMDRIVE
        { get { return Environment.GetEnvironmentVariable(_SYSTEMDRIVE, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取当前用户主目录所在的驱动器。
        /// </summary>
        public static string HOMEDRIVE
        { get { return Environment.GetEnvironmentVariable(_HOMEDRIVE, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取当前用户的配置文件路径。
        /// </summary>
        public static string USERPROFILE
        { get { return Environment.GetEnvironmentVariable(_USERPROFILE, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取当前用户的路径。
        /// </summary>
        public static string HOMEPATH
        { get { return Environment.GetEnvironmentVariable(_HOMEPATH, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取临时文件目录路径。
        /// </summary>
        public static string TMP
        { get { return Environment.GetEnvironmentVariable(_TMP, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取临时文件目录路径。
        /// </summary>
        public static string TEMP
        { get { return Environment.GetEnvironmentVariable(_TEMP, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取应用程序数据目录路径。
        /// </summary>
        public static string APPDATA
        { get { return Environment.GetEnvironmentVariable(_APPDATA, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取程序文件目录路径。
        /// </summary>
        public static string PROGRAMFILES
        { get { return Environment.GetEnvironmentVariable(_PROGRAMFILES, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取公共程序文件目录路径。
        /// </summary>
        public static string COMMONPROGRAMFILES
        { get { return Environment.GetEnvironmentVariable(_COMMONPROGRAMFILES, EnvironmentVariableTarget.Process); } }
        
        /// <summary>
        /// 获取已登录用户的完整用户名。
        /// </summary>
        public static string USERNAME
        { get { return Environment.GetEnvironmentVariable(_USERNAME, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取所有用户配置文件目录路径。
        /// </summary>
        public static string ALLUSERSPROFILE
        { get { try { return Environment.GetEnvironmentVariable(_ALLUSERSPROFILE, EnvironmentVariableTarget.Process); }catch(Exception ex){throw ex;} } }

        /// <summary>
        /// 获取环境变量的值。 
        ///返回:
        ///     一个 System.String 包含指定的环境变量的值，或是如果值为null没有找到该环境变量。
        /// </summary>
        public static string OS
        { get { return Environment.GetEnvironmentVariable(_OS, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取当前计算机名称。
        /// </summary>
        public static string COMPUTERNAME
        { get { return Environment.GetEnvironmentVariable(_COMPUTERNAME, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取处理器数量的数目。
        /// </summary>
        public static string NUMBER_OF_PROCESSORS
        { get { return Environment.GetEnvironmentVariable(_NUMBER_OF_PROCESSORS, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取处理器体系结构。
        /// </summary>
        public static string PROCESSOR_ARCHITECTURE
        { get { return Environment.GetEnvironmentVariable(_PROCESSOR_ARCHITECTURE, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取已安装的处理器的体系结构版本。
        /// </summary>
        public static string PROCESSOR_LEVEL
        { get { return Environment.GetEnvironmentVariable(_PROCESSOR_LEVEL, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取体系结构修订内置版本。
        /// </summary>
        public static string PROCESSOR_REVISION
        { get { return Environment.GetEnvironmentVariable(_PROCESSOR_REVISION, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取正在运行的进程所在的本地用户域名称。
        /// </summary>
        public static string USERDOMAIN
        { get { return Environment.GetEnvironmentVariable(_USERDOMAIN, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 获取路径到命令行处理器的可执行文件。
        /// </summary>
        public static string COMSPEC
        { get { return Environment.GetEnvironmentVariable(_COMSPEC, EnvironmentVariableTarget.Process); } }

        /// <summary>
        /// 返回物理CPU的编号
        /// </summary>
        public static string CPUNo
        {
            // Runs a new WMI query on every read and enumerates every Win32_Processor instance.
            // Only the last ProcessorId is kept, so a machine with several processor sockets
            // reports one of them; an empty string means no instance or a null ID.
            get
            {
                string info = "";
                using (ManagementClass cimobject = new ManagementClass("Win32_Processor"))
                using (ManagementObjectCollection moc = cimobject.GetInstances())
                {
                    foreach (ManagementObject mo in moc)
                    {
                        // Disposes each instance as soon as its property has been read.
                        using (mo)
                        {
                            object value = mo.Properties["ProcessorId"].Value;
                            // A null ProcessorId becomes an empty string and overwrites any ID
                            // read from an earlier instance.
                            info = value != null ? value.ToString() : "";
                        }
                    }
                }
                return info;
            }
        }

        #endregion

        #endregion

        #region 方法

        /// <summary>
        /// 检索此实例所在计算机上的所有环境变量名和它们的值。 
        /// 返回:
        ///     一个 System.Collections.IDictionary 键是环境变量，和其值是的名称环境变量值。
        /// 异常:
        ///   System.Security.SecurityException:
        ///     系统或用户不具备所需的权限来执行此方法。
        /// </summary>
        public static System.Collections.IDictionary GetEnvironmentVariables()
        {
            // Returns every process environment variable as a non-generic IDictionary with string
            // keys and values; enumeration yields DictionaryEntry items.
            return System.Environment.GetEnvironmentVariables();
        }

        #endregion
    }
}
