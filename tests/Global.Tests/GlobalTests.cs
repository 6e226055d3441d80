/*
 * Checks that the taxpayer tables from three sources all answer to the same column names: the
 * local registration file loaded through NsrManage, the table from ScanTaxSoft, and the table
 * Parse_UkeyNSR builds from a U-Key reply. The same identifier and name go into each table. Every
 * table is then queried through both ClientConstant.nsrsbhcol/nsrmccol and
 * TaxRecordIni.NSRConstants. The test rewrites ClientConstant.NsrRegFile and the static
 * ClientConstant.Nsrlist, so it saves both before starting and restores them in finally.
 */
using System.Data;
using System.IO;
using ClientIniHelper;
using NSRClientCore;
using NSRClientGlobal;
using ServerCommunication;
using Xunit;

namespace Global.Tests
{
    public class GlobalTests
    {
        [Fact]
        public void TaxpayerListFromEverySourceAnswersTheReadersColumns()
        {
            string backup = ClientConstant.NsrRegFile + ".bak";
            bool hadFile = File.Exists(ClientConstant.NsrRegFile);
            // Overwrite is on so that a .bak left by an interrupted earlier run does not make the
            // copy throw.
            if (hadFile) File.Copy(ClientConstant.NsrRegFile, backup, true);
            DataTable oldList = ClientConstant.Nsrlist;
            try
            {
                // 本地清单：NsrManage加入后按启动时的方式重新载入
                ClientConstant.Nsrlist = null;
                // Removing the file means the reloaded list holds only the row added next, which
                // is what lets Assert.Single hold for the local source.
                File.Delete(ClientConstant.NsrRegFile);
                new NsrManage().AddNsr("370100000000001", "甲商贸有限公司");
                Assert.True(new NsrManage().LoadingNsr());
                DataTable local = ClientConstant.Nsrlist;

                // 申报软件：ScanTaxSoft的清单，第2、3列为识别号、名称
                DataTable soft = ScanTaxSoft.GetTaxNoBySoftPath(null);
                // The cells are written by position. The name-based lookups below therefore pass
                // only if those positions really carry the columns named by nsrsbhcol and
                // nsrmccol.
                DataRow row = soft.NewRow();
                row[1] = "370100000000001";
                row[2] = "甲商贸有限公司";
                soft.Rows.Add(row);

                // U-Key服务：应答由Parse_UkeyNSR解析
                Parse_UkeyNSR parse = new Parse_UkeyNSR();
                Assert.True(parse.ParseXml("<service><body><data><business_content><business_rerurn><CODE>0</CODE>"
                    + "<TAXPAYER_ID>370100000000001</TAXPAYER_ID><TAXPAYER_NAME>甲商贸有限公司</TAXPAYER_NAME>"
                    + "</business_rerurn></business_content></data></body></service>"));
                // ParseResult is typed as object and is cast here. ParseXml returned true first,
                // so a result table is expected to be present.
                DataTable ukey = (DataTable)parse.ParseResult;

                foreach (DataTable list in new DataTable[] { local, soft, ukey })
                {
                    // Each table gets a filter expression built from the column name. Single
                    // requires exactly one match per source. The TaxRecordIni lookups then check
                    // that the second set of constants reaches the same two columns.
                    DataRow[] rows = list.Select(ClientConstant.nsrsbhcol + "='370100000000001'");
                    Assert.Single(rows);
                    Assert.Equal("甲商贸有限公司", rows[0][ClientConstant.nsrmccol]);
                    Assert.Equal("370100000000001", rows[0][TaxRecordIni.NSRConstants.NSRSBH]);
                    Assert.Equal("甲商贸有限公司", rows[0][TaxRecordIni.NSRConstants.NSRMC]);
                }
            }
            finally
            {
                // The static list is restored before the file, and the test's own file is deleted
                // before the backup is moved back. File.Move would fail if the target still
                // existed.
                ClientConstant.Nsrlist = oldList;
                File.Delete(ClientConstant.NsrRegFile);
                if (hadFile) File.Move(backup, ClientConstant.NsrRegFile);
            }
        }
    }
}
