using System.Drawing;
using System.Globalization;
using System.Resources;

namespace NSRClientForm.Properties
{
    /// <summary>
    /// 本部件的资源（Resources.resx）：提示文字与图片
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// 资源管理器
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("NSRClientForm.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// 区域性
        /// </summary>
        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// 系统提示
        /// </summary>
        internal static string XITONGTS
        {
            get { return ResourceManager.GetString("XITONGTS", Culture); }
        }

        /// <summary>
        /// 纳税人识别号不能为空
        /// </summary>
        internal static string NSRSBHNOTNULL
        {
            get { return ResourceManager.GetString("NSRSBHNOTNULL", Culture); }
        }

        /// <summary>
        /// 该纳税人已在咨询中
        /// </summary>
        internal static string ALREADYEXISTSZX
        {
            get { return ResourceManager.GetString("ALREADYEXISTSZX", Culture); }
        }

        /// <summary>
        /// 查询纳税人信息失败
        /// </summary>
        internal static string CXNSRSBHSAIL
        {
            get { return ResourceManager.GetString("CXNSRSBHSAIL", Culture); }
        }

        /// <summary>
        /// 纳税人没有咨询资格
        /// </summary>
        internal static string LOGINWARNTYJGUZX
        {
            get { return ResourceManager.GetString("LOGINWARNTYJGUZX", Culture); }
        }

        /// <summary>
        /// 错误图标
        /// </summary>
        internal static Bitmap error1
        {
            get { return (Bitmap)ResourceManager.GetObject("error1", Culture); }
        }

        /// <summary>
        /// 客服图标
        /// </summary>
        internal static Bitmap service
        {
            get { return (Bitmap)ResourceManager.GetObject("service", Culture); }
        }
    }
}
