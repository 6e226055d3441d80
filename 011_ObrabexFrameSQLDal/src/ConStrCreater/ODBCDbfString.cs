/*
 * Builds an ODBC connection string for a DBF source: the driver and Dbf values come from the
 * DataBaseInfo section of the INI file through IniHandle, and the caller supplies the user name
 * and password.
 */
using Obrabex.Library.IO;

namespace Obrabex.Frame.SQLDal.ConStrCreater
{
    public class ODBCDbfString : IODBCConStrCreater
    {

        #region IODBCConStrCreater 成员

        public string GetConnectionString(string username, string password)
        {

            var odbcConnect = new System.Data.Odbc.OdbcConnectionStringBuilder
            { Driver = IniHandle.ReadIniItemValue("DataBaseInfo", "Driver") };
            odbcConnect.Add("Dbf", IniHandle.ReadIniItemValue("DataBaseInfo", "Dbf"));
            odbcConnect.Add("UID", username);
            odbcConnect.Add("PWD", password);
            return odbcConnect.ConnectionString;
        }

        #endregion
    }
}
