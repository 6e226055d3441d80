/*
 * Wraps native registration routines exported by pbxas.dll, pbxas_no.dll and varcode.dll through
 * P/Invoke. reg_pbxas_u adapts the StringBuilder output of pbxas_u into a ref string. The class
 * also exposes four fixed strings through read-only static properties.
 */
using System.Runtime.InteropServices;
using System.Management;
using System.Text;
using System.Windows.Forms;

namespace Obrabex.Library.Common
{
    /// <summary>
    /// [功能]各系统注册模块
    /// </summary>
    public class RegistCode
    {
        private static string gsXtempX = "jQCZEOFRTMFBzNzkzM3AkM4QUR2IUR2MTRxgQN==";
        private static string gsYtempX = "TNEVjR2kgR==";
        private static string gsXtempZ = "jQwkTO2UkN0UDM1QUNGRUN0MTMzQ0N5QTQxMwM==";
        private static string gsYtempZ = "TNClDN3IgQ==";

        public static string GsXtempX { get { return gsXtempX; } }
        public static string GsYtempX { get { return gsYtempX; } }
        public static string GsXtempZ { get { return gsXtempZ; } }
        public static string GsYtempZ { get { return gsYtempZ; } }

        /// <summary>
        /// 注册代码生成器
        /// </summary>
        public static int reg_pbxas_u(ref string taxBuf, string taxNo, string xdate, string ydate, string regno)
        {
            StringBuilder shuibuff = new StringBuilder(); //注册码
            // The native function writes its result into shuibuff, which is copied into taxBuf
            // only after the call returns; its int result is passed back unchanged.
            int i = pbxas_u(shuibuff, taxNo, xdate, ydate, regno);
            taxBuf = shuibuff.ToString();
            return i;
        }

        #region pbx

        /// <summary>
        /// Each DLL is loaded on the first call to its function, so a missing DLL surfaces as
        /// DllNotFoundException at that call; strings marshal as ANSI by default.
        /// </summary>
        [DllImport("pbxas.dll", EntryPoint = "pbxas_u")]
        public static extern int pbxas_u(StringBuilder taxBuf, string taxNo, string xdate, string ydate, string regno);

        [DllImport("pbxas_no.dll", EntryPoint = "pbxas_z")]
        public static extern int pbxas_z(string taxNo, string currDate, string xdate, string ydate, string regno);

        [DllImport("varcode.dll", EntryPoint = "jiemi")]
        public static extern string jiemi(string str);

        #endregion

    }
}
