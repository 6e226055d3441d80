/*
 * Builds an ODBC connection string from the driver and DSN read from the DataBaseInfo section of
 * the settings file, then adds the given user name and password.
 */
using System.Data.Common ;
using System.Data.Odbc;
namespace Obrabex.Frame.SQLDal.ConStrCreater
{
    #region 
    /// <summary>
    /// 数据库链接方式
    /// </summary>
    public  class ODBCDsnString : IODBCConStrCreater 
    {

        #region 重写方法

        /// <summary>
        /// 创建链接字符串
        /// </summary>
        /// <param name="username">数据库用户名</param>
        /// <param name="password">密码</param>
        /// <returns>链接字符串</returns>
        public string GetConnectionString(string username, string password)
        {
            
            OdbcConnectionStringBuilder cb = new OdbcConnectionStringBuilder();
            cb .Driver =Obrabex.Library.IO.IniHandle .ReadIniItemValue ("DataBaseInfo" ,"Driver");
            cb.Dsn = Obrabex.Library.IO.IniHandle.ReadIniItemValue("DataBaseInfo", "DSN");
            cb.Add("UID", username);
            cb.Add("PWD", password);
            // Integrated Security=SSPI is added alongside UID and PWD, so the string carries both
            // kinds of credential key.
            cb.Add("Integrated Security", "SSPI");
            return cb.ConnectionString;
 
        }
        #endregion
    }
    #endregion
}
