/*
 * Runs the same create, insert, select, update, delete and transaction sequence against
 * SQLiteBaseOperate and ODBCBaseOperate, each on a new database file in a temporary folder. A
 * third test checks that ODBCBaseOperate's user/password constructor takes its DSN from
 * SysInfo.dat. Between Begin and Commit or Rollback, only the WithTran calls belong to the
 * transaction. Row counts read after each Rollback show whether the work was undone.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using System.IO;
using Obrabex.Frame.SQLDal.BaseOperate;
using Obrabex.Frame.SQLiteDal;
using Obrabex.Library.IO;
using Xunit;

namespace Libraries.Tests
{
    public class DalTests
    {
        [Fact]
        public void SQLiteBaseOperate_CreateInsertSelectUpdateDelete_InAndOutOfATransaction()
        {
            string dir = TestDir.Make();
            // The database is used only inside the using block, and the folder is deleted after
            // the object is disposed.
            using (SQLiteBaseOperate db = new SQLiteBaseOperate(Path.Combine(dir, "chat.db"), ""))
            {
                db.SingleCommand("create table chatlog (id integer primary key, body text)");
                // Insert takes every value as a string and returns the affected row count.
                // SQLite's integer affinity stores the text "1" as the integer key.
                Assert.Equal(1, db.Insert("chatlog", new Dictionary<string, string> { { "id", "1" }, { "body", "你好" } }));
                // The dictionary supplies equality conditions, and SelectSingle returns the single
                // value of the named column.
                Assert.Equal("你好", db.SelectSingle("chatlog", "body", new Dictionary<string, string> { { "id", "1" } }, null));
                db.UpdateDataByWhere("chatlog", new Dictionary<string, string> { { "body", "再见" } }, "id = 1");
                Assert.Equal("再见", db.Select("chatlog", "body", "id = 1", null).Rows[0]["body"]);

                db.Begin();
                db.InsertWithTran("chatlog", new Dictionary<string, string> { { "id", "2" }, { "body", "x" } });
                db.Rollback();
                // Only row 1 may remain; the rolled-back insert of row 2 must be gone.
                Assert.Equal(1, db.SelectAll("chatlog").Rows.Count);
                db.Begin();
                db.InsertWithTran("chatlog", new Dictionary<string, string> { { "id", "3" }, { "body", "y" } });
                db.DeleteDataByWhereWithTran("chatlog", new Dictionary<string, string> { { "id", "1" } });
                db.Commit();
                // Row 1 was deleted and row 2 rolled back, so only row 3 is left. With an empty
                // condition, SelectSingle therefore returns "y".
                Assert.Equal("y", db.SelectSingle("chatlog", "body", "", null));
                // after the commit a WithTran call runs on its own
                Assert.Equal(1, db.InsertWithTran("chatlog", new Dictionary<string, string> { { "id", "4" }, { "body", "z" } }));
                // Deleting row 4 and then row 3 must empty the table. The final count of 0 shows
                // that no earlier statement left a row behind.
                Assert.Equal(1, db.DeleteDataByWhere("chatlog", "id = 4"));
                Assert.Equal(1, db.DeleteDataByWhere("chatlog", "id = 3"));
                Assert.Equal(0, db.SelectAll("chatlog").Rows.Count);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ODBCBaseOperate_SameJobsThroughTheSQLiteOdbcDriver()
        {
            string dir = TestDir.Make();
            // The connection string names the SQLite3 ODBC driver directly, so no DSN has to be
            // registered.
            string conn = "Driver=SQLite3;Database=" + Path.Combine(dir, "odbc.db");
            using (ODBCBaseOperate db = new ODBCBaseOperate(conn))
            {
                db.SingleCommand("create table nsr (nsrsbh varchar(20) primary key, nsrmc varchar(50))");
                Assert.Equal(1, db.Insert("nsr", new Dictionary<string, string> { { "nsrsbh", "110101" }, { "nsrmc", "甲公司" } }));
                Assert.Equal("甲公司", db.SelectSingle("nsr", "nsrmc", new Dictionary<string, string> { { "nsrsbh", "110101" } }, null));
                db.UpdateDataByWhere("nsr", new Dictionary<string, string> { { "nsrmc", "乙公司" } }, "nsrsbh = '110101'");
                Assert.Equal("乙公司", db.Select("nsr", "nsrmc", "nsrsbh = '110101'", null).Rows[0]["nsrmc"]);

                db.Begin();
                db.InsertWithTran("nsr", new Dictionary<string, string> { { "nsrsbh", "110102" }, { "nsrmc", "x" } });
                db.Rollback();
                Assert.Equal(1, db.SelectAll("nsr").Rows.Count);
                // 事务中的存储过程（SQLite 没有存储过程，驱动照原文执行）随回滚撤销
                db.Begin();
                db.ProcedureOperateNonQueryWithTran("delete from nsr");
                db.Rollback();
                Assert.Equal(1, db.SelectAll("nsr").Rows.Count);
                db.Begin();
                // This overload takes a column list, a placeholder list and OdbcParameters. ODBC
                // binds '?' markers by position, so the names "a" and "b" play no part in
                // matching.
                db.InsertWithTran("nsr", "nsrsbh, nsrmc", "?, ?", new[] { new OdbcParameter("a", "110103"), new OdbcParameter("b", "丙") });
                db.SingleCommandWithTran("delete from nsr where nsrsbh = ?", new[] { new OdbcParameter("a", "110101") });
                db.Commit();
                // 110101 was deleted in this committed transaction and 110102 was rolled back
                // earlier, so 110103 is the only row.
                Assert.Equal("丙", db.SelectSingle("nsr", "nsrmc", "", null));
                Assert.Equal(1, db.SingleCommand("delete from nsr where nsrsbh = ?", new[] { new OdbcParameter("a", "110103") }));
                Assert.Equal(0, db.SelectAll("nsr").Rows.Count);
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ODBCBaseOperate_TakesTheDsnFromSysInfoDatInTheProgramFolder()
        {
            // IniHandle.IniDirectory is where ODBCBaseOperate reads SysInfo.dat. The file is
            // removed in finally so that later tests find none.
            string ini = Path.Combine(IniHandle.IniDirectory, "SysInfo.dat");
            File.WriteAllText(ini, "[DataBaseInfo]\r\nDriver=SQLite3\r\nDSN=NsrClientDb\r\n");
            try
            {
                // The DSN key written in the file as "DSN" is expected in the connection string
                // spelled "Dsn=".
                Assert.Contains("Dsn=NsrClientDb", new ODBCBaseOperate("sa", "pw").GetConnectionString());
            }
            finally
            {
                File.Delete(ini);
            }
        }
    }
}
