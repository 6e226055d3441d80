/*
 * Keeps a local record of which security-key ID was issued to each taxpayer number.
 * SelfUkeyService asks the service to issue a key, then adds the pair to the shared
 * ClientConstant.NsrSerialNumber table and rewrites the whole table to its text file.
 * ReadNsrSerialNumberFromFile loads that file, creating it with only the two column headers when
 * it is absent. GetNsrSerialNumber searches the shared in-memory table, not the file, so it sees
 * only rows already in that table.
 */
using NSRClientGlobal;
namespace NSRClientCore
{
   public class FXTaxno
    {
        #region 保存UKeyID（领取UKeyID后，为了防止重复领取，可以先本地保存本企业领取的UKEYID）

        /// <summary>
        /// 保存领取过的ukey
        /// </summary>
        public static bool SelfUkeyService(string nsrsbh, string nsrmc,  ref string ukeyid, ref string msg)
        {
            // The third argument is a fixed service name. On success the service fills ukeyid.
            bool success = ServerCommunication.ServiceHelper.GetsaveSelfUkeyService(nsrsbh, nsrmc, "税控发行核心服务（赣州）", ref ukeyid, ref msg);
            if (!success) return false;
            // The local record is written only after the service call succeeds.
            UpdateNsrSerialNumber(nsrsbh, ukeyid);
            return true;
        }
        #endregion
         #region 保存UKeyID到记录
         /// <summary>
         /// 保存UKeyID到记录
         /// </summary>
         public static bool UpdateNsrSerialNumber(string nsrsbh, string ukeyid)
        {
            //重新生成一个文件
            if (System.IO.File.Exists(ClientConstant.NsrSerialNumberFile))
                System.IO.File.Delete(ClientConstant.NsrSerialNumberFile);


             // The row goes into the shared static table, and the file deleted above is rebuilt
             // from that whole table. A taxpayer saved twice gets two rows, and lookups return the
             // first.
             System.Data.DataRow dr = ClientConstant.NsrSerialNumber.NewRow();
            dr[ClientConstant.nsrsbhcol] = nsrsbh;
            dr[ClientConstant.ukeyidcol] = ukeyid;
            ClientConstant.NsrSerialNumber.Rows.Add(dr);

            Obrabex.Library.IO.DataTableOptions.WriteDataTableToTxt(ClientConstant.NsrSerialNumber, ClientConstant.NsrSerialNumberFile);

            return true;
        }
        #endregion

        #region 读取信息

        /// <summary>
        /// 读取信息
        /// </summary>
        public static System.Data.DataTable ReadNsrSerialNumberFromFile()
        {
            System.Data.DataTable NsrSerialNumber = new System.Data.DataTable();
            //文件不存在
            if (!System.IO.File.Exists(ClientConstant.NsrSerialNumberFile))
            {
                //建立新文件
                System.IO.File.Create(ClientConstant.NsrSerialNumberFile).Close();

                // The new file gets a header-only table so later reads find both columns.
                NsrSerialNumber = NewNsrSerialNumbeDataTable();
                //设置表头 
                Obrabex.Library.IO.DataTableOptions.WriteDataTableToTxt(NsrSerialNumber, ClientConstant.NsrSerialNumberFile);
                return NsrSerialNumber;
            }
            else
            {
                NsrSerialNumber = Obrabex.Library.IO.DataTableOptions.ReadTxtToDataTable(ClientConstant.NsrSerialNumberFile); 
                //表头为0
                if (NsrSerialNumber.Rows.Count == 0)
                {
                    // A file with headers but no rows is replaced in memory by a fresh two-column
                    // table.
                    return NewNsrSerialNumbeDataTable();
                }
                return NsrSerialNumber;
                
            }
        }
        #endregion


        public static string GetNsrSerialNumber(string nsrsbh)
        {
            // Single quotes are doubled for the Select filter, so "A'B" becomes nsrsbhcol='A''B'.
            // A null number is searched as an empty string.
            System.Data.DataRow[] dr = ClientConstant.NsrSerialNumber.Select(ClientConstant.nsrsbhcol + "='" + (nsrsbh ?? string.Empty).Replace("'", "''") + "'");
            if (dr.Length > 0)
                return dr[0][ClientConstant.ukeyidcol].ToString();
            return string.Empty;
        }



        /// <summary>
        /// 新建空表
        /// </summary>
        private static System.Data.DataTable NewNsrSerialNumbeDataTable()
        {
            // Both columns are added without a type, so they hold strings.
            System.Data.DataTable dttemp = new System.Data.DataTable();
            dttemp.Columns.Add(ClientConstant.nsrsbhcol);
            dttemp.Columns.Add(ClientConstant.ukeyidcol);
            return dttemp;
        }
   
    }
}
