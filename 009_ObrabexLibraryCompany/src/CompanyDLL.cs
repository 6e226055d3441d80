/*
 * Declares native functions for file and string encryption, character replacement, file transfer
 * and directory compression, and adds static managed wrappers that turn their raw results into
 * strings or messages. The file encryption, decryption and decompression wrappers call their
 * native function once, map its integer code to a Chinese message through a switch, and return the
 * code unchanged, so callers get both. Wrappers with text output hand the native side a pre-sized
 * StringBuilder as a writable buffer and copy it into a ref string afterwards. GetFileTransferMsg
 * takes the msg text from the transfer wrappers and turns a six-character code prefix into
 * user-facing text. The class has no fields, so calls share no state and need no order.
 */
using System;
using System.Text;
using System.Runtime.InteropServices; 

namespace Obrabex.Library.Company
{
    /// <summary>
    /// Every member is static, so the class is used without an instance; the extern declarations
    /// and their wrappers are overloads told apart by parameter types.
    /// </summary>
    public class CompanyDLL
    {
        /// <summary>
        /// 加密原始数据文件，并将结果保存到指定文件中
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存加密结果的文件名</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        [DllImport("obrabexEncode.dll")]
        public static extern int DESEncryptFile(string sourceFile, string destFile);

        /// <summary>
        /// 解密原始数据文件，并将结果保存到指定文件中
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存解密结果的文件名</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        [DllImport("obrabexEncode.dll")]
        public static extern int DESDecryptFile(string sourceFile,
            string destFile);

        /// <summary>
        /// 替换字符串特定字符
        /// </summary>
        /// <param name="strSrc">源字符串</param>
        /// <param name="strDest">目标字符串</param>
        /// <returns>成功函数返回"0"，不成功则返回特定值</returns>
        [DllImport("pbvmhlp.dll")]
        public static extern int StrInvaild(string strSrc, StringBuilder strDest);

        /// <summary>
        /// 对字符流进行解密
        /// </summary>
        /// <param name="sourceStr">要解密的源字符串</param>
        /// <returns>解密过的新字符串</returns>
        [DllImport("varcode.dll")]
        public static extern string jiemi(string sourceStr);

        /// <summary>
        /// 对字符流进行加密
        /// </summary>
        /// <param name="sourceStr">要加密的源字符串</param>
        /// <returns>加密过的新字符串</returns>
        [DllImport("varcode.dll")]
        public static extern string jiami(string sourceStr);

        /// <summary>
        /// 加密原始数据文件，并将结果保存到指定文件中
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存加密结果的文件名</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        [DllImport("WinXPDes_N.dll")]
        public static extern int DESEncryptFileV(string sourceFile, string destFile);

        /// <summary>
        /// 解密原始数据文件，并将结果保存到指定文件中
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存解密结果的文件名</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        [DllImport("WinXPDes_N.dll")]
        public static extern int DESDecryptFileV(string sourceFile,
            string destFile);

        /// <summary>
        /// 加密字符串主函数
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="srcStr">源字符串</param>
        /// <param name="decStr">输出串</param>
        /// <returns>成功函数返回1</returns>
        [DllImport("des_java.dll")]
        public static extern ushort desEncrypt(string key, string srcStr, StringBuilder decStr);

        /// <summary>
        /// 默认使用WINP客户端下载文件，无指定API，指定超时时间
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="itimeOut">传输限时</param>
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        [DllImport("obrabexClient.dll")]
        internal static extern int FileTransfer(string strAspPath,
            string strLocalFile, string strServerFile, int itimeOut, StringBuilder msg);

        /// <summary> 
        /// 使用WINP客户端指定网络类型下载文件
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="agentType">网络调用方式</param>
        /// <param name="agentAddress">网络地址</param>
        /// <param name="agentPort">网络端口</param>
        /// <param name="userFlag">是否需要用户/密码</param>
        /// <param name="agentUser">用户（可空）</param>
        /// <param name="agentPassword">密码（可空）</param>       
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        [DllImport("obrabexClient.dll")]
        internal static extern int ProxyFileTransfer(string strAspPath,
            string strLocalFile, string strServerFile, int agentType, string agentAddress, int agentPort, bool userFlag, string agentUser, string agentPassword, StringBuilder msg);

        /// <summary>
        /// 使用WINP客户端下载文件不含超时设置
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        [DllImport("obrabexClientDLL.dll")]
        internal static extern int FileTransferFun(string strAspPath,
            string strLocalFile, string strServerFile, StringBuilder msg);

        /// <summary>
        /// 使用WINP客户端下载文件，无指定API，指定超时时间
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="itimeOut">传输限时</param>
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        [DllImport("obrabexClient.dll")]
        internal static extern int FileTransfer_Direct(string strAspPath,
            string strLocalFile, string strServerFile, int itimeOut, StringBuilder msg);

        /// <summary>
        /// 压缩目录
        /// </summary>
        /// <param name="strDirectory"></param>
        /// <param name="strZipFileName"></param>
        /// <returns></returns>
        [DllImport("utilCompress.dll")]
        public static extern int CompressDir(string strDirectory, string strZipFileName);

        /// <summary>
        /// 解压目录
        /// </summary>
        /// <param name="strZipFileName"></param>
        /// <param name="strDirectory"></param>
        /// <returns></returns>
        [DllImport("utilCompress.dll")]
        public static extern int DecompressDir(string strZipFileName, string strDirectory);

        /// <summary>
        /// 加密原始数据文件，并将结果保存到指定文件中（返回错误信息）
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存加密结果的文件名</param>
        /// <param name="resultMsg">调用DLL函数返回信息</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        public static int DESEncryptFileExtern(string sourceFile, string destFile, ref string resultMsg)
        {
            // The native call makes the only attempt; the switch below just labels its return
            // value and never retries or throws.
            int t = DESEncryptFile(sourceFile, destFile);
            // Codes -1 to -3 are the only failures named here; -4 and -5 are listed only by the
            // decryption wrapper.
            switch (t)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    resultMsg = "打开源文件失败！";
                    break;
                case -2:
                    resultMsg = "创建目标文件失败！";
                    break;
                case -3:
                    resultMsg = "读写文件失败！";
                    break;
                // Positive values and any negative code not listed, such as -4, land here and
                // become the unknown-error message.
                default:
                    resultMsg = "未知错误！";
                    break;
            }
            // The raw code goes back even after resultMsg is set, so callers must test the return
            // value, not the message, for success.
            return t;
        }

        /// <summary>
        /// 解密原始数据文件，并将结果保存到指定文件中. （返回错误信息）
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存解密结果的文件名</param>
        /// <param name="resultMsg">调用DLL函数返回信息</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        public static int DESDecryptFileExtern(string sourceFile, string destFile, ref string resultMsg)
        {
            // Same flow as DESEncryptFileExtern, but decryption also names codes -4 and -5 for
            // file-length and file-flag errors.
            int t = DESDecryptFile(sourceFile, destFile);
            switch (t)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    resultMsg = "打开源文件失败！";
                    break;
                case -2:
                    resultMsg = "创建目标文件失败！";
                    break;
                case -3:
                    resultMsg = "读写文件失败！";
                    break;
                // Checked after the shared -1 to -3 codes; a return of -4 sets the file-length
                // message, for example.
                case -4:
                    resultMsg = "文件长度错误！";
                    break;
                case -5:
                    resultMsg = "文件标志错误！";
                    break;
                // Any code outside 0 to -5 gets the generic unknown-error text while the code
                // itself still goes back to the caller.
                default:
                    resultMsg = "未知错误！";
                    break;
            }
            return t;
        }

        /// <summary>
        /// 替换字符串特定字符（sourceStr）
        /// </summary>
        /// <param name="sourceStr">源字符串</param>
        /// <param name="destStr">目标字符串</param>
        /// <returns>成功函数返回"0"，不成功则返回特定值</returns>
        public static long StrInvaildExtern(string sourceStr, ref string destStr)
        {
            // A capacity of 1024 is the buffer size the native side receives for writing the
            // replaced string.
            StringBuilder s = new StringBuilder(1024);
            // The native int result widens into the long this wrapper returns, with no change of
            // value.
            long t = StrInvaild(sourceStr, s);
            // destStr gets whatever the native side wrote, and is assigned whatever the result
            // code was.
            destStr = s.ToString();
            return t;
        }

        /// <summary>
        /// 加密原始数据文件，并将结果保存到指定文件中（加强型）
        /// </summary>
        /// <param name="sourceFile">原始数据文件名</param>
        /// <param name="destFile">保存加密结果的文件名</param>
        /// <param name="resultMsg">调用DLL函数返回信息</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        public static int DESEncryptFileVExtern(string sourceFile, string destFile, ref string resultMsg)
        {
            // Same code-to-message mapping as DESEncryptFileExtern, applied to the result of the
            // second file-encryption import.
            int t = DESEncryptFileV(sourceFile, destFile);
            switch (t)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    resultMsg = "打开源文件失败！";
                    break;
                case -2:
                    resultMsg = "创建目标文件失败！";
                    break;
                case -3:
                    resultMsg = "读写文件失败！";
                    break;
                default:
                    resultMsg = "未知错误！";
                    break;
            }
            return t;
        }
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="srcStr">源字符串</param>
        /// <param name="tarStr">目标字符串</param>
        /// <returns>成功返回true，不成功则返回false</returns>
        public static bool DesEncryptString(string key, string srcStr, ref string tarStr)
        {
            // A 1024-character buffer is the fixed output size here; the overload below lets the
            // caller choose the size.
            StringBuilder s = new StringBuilder(1024);
            ushort i = desEncrypt(key, srcStr, s);
            // Only a return of exactly 1 counts as success; 0 or any other ushort value takes the
            // false path.
            if (i == 1)
            {
                // Trim drops leading and trailing whitespace from the buffer text before it
                // reaches the caller.
                tarStr = s.ToString().Trim();
                return true;
            }
            // On failure tarStr is not assigned, so it keeps whatever value the caller passed in.
            return false;
        }
        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="srcStr">源字符串</param>
        /// <param name="applyLen">申请目标长度</param>
        /// <param name="tarStr">目标字符串</param>
        /// <returns>成功返回true，不成功则返回false</returns>
        public static bool DesEncryptString(string key, string srcStr, int applyLen, ref string tarStr)
        {
            // applyLen sets the buffer capacity in place of the fixed 1024 the other overload
            // uses; for example, 4096 gives a 4096-character buffer.
            StringBuilder s = new StringBuilder(applyLen);
            ushort i = desEncrypt(key, srcStr, s);
            if (i == 1)
            {
                tarStr = s.ToString().Trim();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 默认使用WINP客户端下载文件（带返回错误信息）
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="itimeOut">传输限时</param>
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        public static int FileTransfer(string strAspPath, string strLocalFile,
            string strServerFile, int itimeOut, ref string msg)
        {
            // The 1024-character buffer receives the remote result text that GetFileTransferMsg
            // can later translate.
            StringBuilder s = new StringBuilder(1024);
            // With s typed as StringBuilder, this call resolves to the extern overload, not back
            // into this ref-string wrapper.
            int i = FileTransfer(strAspPath, strLocalFile, strServerFile, itimeOut, s);
            // msg is always copied from the buffer, even when the return code reports failure, so
            // server text remains available.
            msg = s.ToString();
            return i;
        }

        /// <summary> 
        /// 使用WINP客户端指定网络类型下载文件（带返回错误信息）
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="agentType">网络调用方式</param>
        /// <param name="agentAddress">网络地址</param>
        /// <param name="agentPort">网络端口</param>
        /// <param name="userFlag">是否需要用户/密码</param>
        /// <param name="agentUser">用户（可空）</param>
        /// <param name="agentPassword">密码（可空）</param>     
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        public static int ProxyFileTransfer(string strAspPath, string strLocalFile,
            string strServerFile, int agentType, string agentAddress, int agentPort, bool userFlag, string agentUser, string agentPassword, ref string msg)
        {
            // Holds the result text from the proxy transfer, in the same 1024-character buffer as
            // the plain transfer wrapper.
            StringBuilder s = new StringBuilder(1024);
            int i = ProxyFileTransfer(strAspPath, strLocalFile, strServerFile, agentType,
                agentAddress, agentPort, userFlag, agentUser, agentPassword, s);
            // The proxy settings go to the native side as given; this wrapper adds nothing beyond
            // copying the buffer into msg.
            msg = s.ToString();
            return i;
        }

        /// <summary>
        /// 将文件传输返回的结果代码转换为提示信息
        /// </summary>
        /// <param name="resultMsg">远程服务器返回的结果内容</param>
        /// <param name="netState">网络状态，联网失败时置为"0"</param>
        /// <returns>转换后的提示信息</returns>
        public static string GetFileTransferMsg(string resultMsg, ref string netState)
        {
            // Null, empty, or shorter-than-six text comes back unchanged, so Substring(0, 6) below
            // never runs past the end.
            if (string.IsNullOrEmpty(resultMsg) || resultMsg.Length < 6)
                return resultMsg;
            // Only the first six characters choose the case; for example, "000112 timeout" matches
            // "000112" and any trailing text is discarded.
            switch (resultMsg.Substring(0, 6))
            {
                // Codes 000100 through 000107 share one connection-failure message and also mark
                // the network as down.
                case "000100":
                case "000101":
                case "000102":
                case "000103":
                case "000104":
                case "000105":
                case "000106":
                case "000107":
                    // netState is only ever set to "0" and never reset, so callers must pass in
                    // their own starting value.
                    netState = "0";//标记网络状态为：联网失败
                    resultMsg = "连接服务器失败，请做如下检查：\r\n1、是否能够正常访问互联网；\r\n2、【系统参数设置】中服务器网址是否正确！";
                    break;
                case "000108":
                    resultMsg = "内存不足，请退出部分应用程序获取重新启动计算机！";
                    break;
                // This set skips 000112, 000113, 000115, 000118 and 000119; 000115, 000118 and
                // 000119 fall to default and pass through unchanged.
                case "000109":
                case "000110":
                case "000111":
                case "000114":
                case "000116":
                case "000117":
                case "000120":
                    resultMsg = "联系服务器时读写文件失败！";
                    break;
                // Like the 000100 group this marks the network as down, but its message points to
                // the server IP address and port.
                case "000112":
                    netState = "0";//标记网络状态为：联网失败
                    resultMsg = "连接服务器失败，请检查服务器IP地址和端口号是否正确！";
                    break;
                // This case only rewrites the message; netState stays unchanged because the
                // connection itself is not reported as failed.
                case "000113":
                    resultMsg = "无法取得或设置对话COOKIE，请在浏览器安全设置选项中将“允许使用每个对话Cookie”项设为“启用”。";
                    break;
                // Unlisted six-character prefixes leave both resultMsg and netState exactly as
                // they were passed in.
                default:
                    break;
            }
            // Returns either the rewritten text or the original input, so the caller can always
            // show the result directly.
            return resultMsg;
        }

        /// <summary>
        /// 使用WINP客户端下载文件，指定超时时间（带返回错误信息）
        /// </summary>
        /// <param name="strAspPath">远程服务器名称</param>
        /// <param name="strLocalFile">指定要下载到的文件名称（路径请少用中文全路径）</param>
        /// <param name="strServerFile">要传输的文件名称</param>        
        /// <param name="itimeOut">传输限时</param>
        /// <param name="msg">远程服务器返回的结果内容</param>
        /// <returns>本地返回结果</returns>
        public static int FileTransfer_Direct(string strAspPath, string strLocalFile,
            string strServerFile, int itimeOut, ref string msg)
        {
            // Same buffer-and-copy pattern as FileTransfer, but this one calls the
            // FileTransfer_Direct import.
            StringBuilder s = new StringBuilder(1024);
            int i = FileTransfer_Direct(strAspPath, strLocalFile, strServerFile, itimeOut, s);
            msg = s.ToString();
            return i;
        }

        /// <summary>
        /// 解压目录之后返回结果信息. （返回错误信息）
        /// </summary>
        /// <param name="strZipFileName"></param>
        /// <param name="strDirectory"></param>
        /// <param name="resultMsg">调用DLL函数返回信息</param>
        /// <returns>成功返回0；失败返回小于0的错误代码。</returns>
        public static int DecompressDirExtern(string strZipFileName, string strDirectory, ref string resultMsg)
        {
            // The code-to-message table here differs from the encryption wrappers: -1 means file
            // creation failed, not opening the source.
            int t = DecompressDir(strZipFileName, strDirectory);
            switch (t)
            {
                case 0:
                    resultMsg = "成功";
                    break;
                case -1:
                    // Codes -1 to -4 are named in this switch; any other value, including
                    // positives, gets the unknown-error message.
                    resultMsg = "创建文件失败！";
                    break;
                case -2:
                    resultMsg = "读写文件失败！";
                    break;
                case -3:
                    resultMsg = "解压缩失败！";
                    break;
                case -4:
                    resultMsg = "内存不足！";
                    break;
                default:
                    resultMsg = "未知错误！";
                    break;
            }
            return t;
        }
    }
}
