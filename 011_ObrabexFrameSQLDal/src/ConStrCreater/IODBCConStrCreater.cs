namespace Obrabex.Frame.SQLDal.ConStrCreater
{
    /// <summary>
    /// 创建链接字符串对象的接口
    /// </summary>
    internal interface IODBCConStrCreater
    {
        /// <summary>
        /// 建立链接字符串
        /// </summary>
        /// <param name="username">用户名</param>
        /// <param name="password">密码</param>
        /// <returns>创建好的链接字符串</returns>
        string GetConnectionString(string username, string password);
    }
}
