using System;
using System.Data;
using System.IO;

namespace NSRClientGlobal
{
    /// <summary>
    /// 客户端全局常量与当前状态：当前纳税人、纳税人清单、U-Key信息、本地文件路径
    /// </summary>
    public static class ClientConstant
    {
        #region 运行方式
        /// <summary>
        /// 运行方式：由申报软件或本地纳税人清单登录（与Blackboard.RunType比较）
        /// </summary>
        public static readonly string SoftArg = "soft";
        /// <summary>
        /// 运行方式：由U-Key登录（与Blackboard.RunType比较）
        /// </summary>
        public static readonly string UkeyArg = "ukey";
        #endregion

        #region 当前纳税人
        /// <summary>
        /// 当前纳税人识别号
        /// </summary>
        public static string NSRSBH = string.Empty;
        /// <summary>
        /// 当前纳税人名称
        /// </summary>
        public static string Nsrmc = string.Empty;
        /// <summary>
        /// 地区代码（UCVIP调用同一服务时传入的也是该值）
        /// </summary>
        public static string AREAID = "JZ0008";
        /// <summary>
        /// 纳税人清单，列名见nsrsbhcol、nsrmccol
        /// </summary>
        public static DataTable Nsrlist = null;
        /// <summary>
        /// 本地保存的纳税人识别号与UKeyID对应表，列名见nsrsbhcol、ukeyidcol
        /// </summary>
        public static DataTable NsrSerialNumber = NewSerialNumberTable();
        /// <summary>
        /// 服务是否在有效期内
        /// </summary>
        public static bool Expireflag = false;
        /// <summary>
        /// 用户等级："0"~"3"，未订购服务时为空
        /// </summary>
        public static string UserLevel = string.Empty;
        /// <summary>
        /// 手机号
        /// </summary>
        public static string Cellphone = string.Empty;
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public static string Email = string.Empty;
        /// <summary>
        /// 在线咨询会话号
        /// </summary>
        public static string SessionId = string.Empty;
        /// <summary>
        /// 硬件码
        /// </summary>
        public static string HardCode = string.Empty;
        /// <summary>
        /// 申报软件安装目录
        /// </summary>
        public static string TaxSoftPath = string.Empty;
        #endregion

        #region 纳税人清单列名
        /// <summary>
        /// 纳税人识别号列名（DataTable列名不区分大小写，NSRSBH列同样可用）
        /// </summary>
        public const string nsrsbhcol = "nsrsbh";
        /// <summary>
        /// 纳税人名称列名
        /// </summary>
        public const string nsrmccol = "nsrmc";
        /// <summary>
        /// UKeyID列名
        /// </summary>
        public const string ukeyidcol = "ukeyid";
        #endregion

        #region U-Key
        /// <summary>
        /// 当前U-Key序列号
        /// </summary>
        public static string UkeySerialNumber = string.Empty;
        /// <summary>
        /// U-Key卷标
        /// </summary>
        public static readonly string UkeyVolume = "NSRUKEY";
        /// <summary>
        /// U-Key所在盘符（字母的ASCII码）
        /// </summary>
        public static int UkeyPanfu = 0;
        /// <summary>
        /// 主U-Key标志（U-Key查询结果中的主从标志）
        /// </summary>
        public static readonly string MainKey = "1";
        /// <summary>
        /// 从U-Key标志
        /// </summary>
        public static readonly string ChildKey = "0";
        #endregion

        #region 程序与文件
        /// <summary>
        /// 提示框标题
        /// </summary>
        public static readonly string TiShiTitle = "提示";
        /// <summary>
        /// 主程序文件名
        /// </summary>
        public static readonly string MainFileName = "NSRClientMainPro.exe";
        /// <summary>
        /// 加密的纳税人清单文件
        /// </summary>
        public static readonly string NsrRegFile = InProgramFolder("NsrReg.xml");
        /// <summary>
        /// 纳税人清单交换文件（解密后的明文）
        /// </summary>
        public static readonly string NsrRegFileTemp = InProgramFolder("NsrRegTemp.xml");
        /// <summary>
        /// 加密的纳税人客户信息文件
        /// </summary>
        public static readonly string NsrClientFile = InProgramFolder("NsrClient.dat");
        /// <summary>
        /// 纳税人客户信息交换文件
        /// </summary>
        public static readonly string NsrClientFileTemp = InProgramFolder("NsrClientTemp.txt");
        /// <summary>
        /// 纳税人列表文件
        /// </summary>
        public static readonly string NsrListFile = InProgramFolder("NsrList.xml");
        /// <summary>
        /// 纳税人识别号与UKeyID对应文件
        /// </summary>
        public static readonly string NsrSerialNumberFile = InProgramFolder("NsrSerialNumber.txt");

        /// <summary>
        /// 空的纳税人识别号与UKeyID对应表
        /// </summary>
        private static DataTable NewSerialNumberTable()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add(nsrsbhcol);
            dt.Columns.Add(ukeyidcol);
            return dt;
        }

        /// <summary>
        /// 程序所在目录（与各程序集同在一处）下的文件路径
        /// </summary>
        private static string InProgramFolder(string fileName)
        {
            return Path.Combine(Path.GetDirectoryName(typeof(ClientConstant).Assembly.Location), fileName);
        }
        #endregion
    }
}
