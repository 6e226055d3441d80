using Obrabex.Library.Common;
using ServerCommunication;

namespace EBSCore
{
    /// <summary>
    /// PC登录类：短信验证码登录与用户名密码登录
    /// </summary>
    public class Login
    {
        /// <summary>
        /// 发送验证码后服务器返回的短信编号，验证码登录时一起校验
        /// </summary>
        private string vcodeId = string.Empty;

        /// <summary>
        /// 验证码发往的手机号
        /// </summary>
        private string vcodePhone = string.Empty;

        /// <summary>
        /// 获取短信验证码
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <returns>true=已发送 false=发送失败</returns>
        public bool GetVcode(string phone)
        {
            string message = string.Empty;
            vcodePhone = phone;
            return ServiceHelper.GetWB5003Service(phone, ref vcodeId, ref message);
        }

        /// <summary>
        /// 手机号+短信验证码登录
        /// </summary>
        /// <param name="phone">手机号</param>
        /// <param name="vcode">短信验证码</param>
        /// <param name="message">失败信息</param>
        /// <returns>true=登录成功 false=登录失败</returns>
        public bool PhonenumLogin(string phone, string vcode, ref string message)
        {
            if (string.IsNullOrEmpty(vcodeId) || phone != vcodePhone)
            {
                message = "请先获取短信验证码";
                return false;
            }
            return ServiceHelper.GetWB5005Service(vcodeId, vcode, ref message);
        }

        /// <summary>
        /// 用户名+密码登录
        /// </summary>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <param name="message">失败信息</param>
        /// <returns>true=登录成功 false=登录失败</returns>
        public bool UsernameLogin(string username, string password, ref string message)
        {
            string userid = string.Empty, name = string.Empty, cellphone = string.Empty, email = string.Empty;
            // 注册时（ClientRegisterWin）送的是密码的 MD5，登录送同样的值
            return ServiceHelper.GetWB3002Service(username, MD5String.GetStringMD5Low(password), ref userid, ref name, ref cellphone, ref email, ref message);
        }
    }
}
