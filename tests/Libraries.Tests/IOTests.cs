/*
 * Exercises the Obrabex.Library.IO helpers. These cover INI reading and writing (including
 * encrypted values), DataTable text, XML and Excel import with sorting and filtering, ZIP of
 * folders and byte buffers, recursive folder copy, and registry access under the current user.
 * Each test makes its own temporary folder or registry key and removes it at the end.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;
using NPOI.HSSF.UserModel;
using Obrabex.Library.IO;
using Xunit;

namespace Libraries.Tests
{
    public class IOTests
    {
        [Fact]
        public void IniHandle_WritesKeys_ReadsThemBack_AndReadsASection()
        {
            string dir = TestDir.Make();
            string ini = Path.Combine(dir, "SysInfo.dat");
            // The write order fixes the file text checked below. Sections appear in the order they
            // are first written, and rewriting Port replaces the value in place rather than adding
            // a second line.
            Assert.True(IniHandle.WriteIniItemValue("NetOption", "ServerAddress", "http://127.0.0.1:8080/", ini));
            Assert.True(IniHandle.WriteIniItemValue("NetOption", "Port", "8080", ini));
            Assert.True(IniHandle.WriteIniItemValue("用户", "名称", "张三", ini));
            Assert.True(IniHandle.WriteIniItemValue("NetOption", "Port", "9090", ini));

            // Section and key names match without regard to case, so "netoption" and
            // "SERVERADDRESS" find what was written as "NetOption" and "ServerAddress".
            Assert.Equal("http://127.0.0.1:8080/", IniHandle.ReadIniItemValue("netoption", "SERVERADDRESS", ini));
            Assert.Equal("张三", IniHandle.ReadIniItemValue("用户", "名称", ini));
            // A missing key reads as an empty string, not null.
            Assert.Equal("", IniHandle.ReadIniItemValue("NetOption", "Missing", ini));
            Assert.Equal(9090, IniHandle.GetPrivateProfileInt("NetOption", "Port", 0, ini));
            // This is the exact file text: CRLF line ends, no blank line between sections, and no
            // spaces around '='.
            Assert.Equal("[NetOption]\r\nServerAddress=http://127.0.0.1:8080/\r\nPort=9090\r\n[用户]\r\n名称=张三\r\n",
                File.ReadAllText(ini));

            StringBuilder section = new StringBuilder(256);
            // The buffer is filled with key=value entries, each ending in NUL. The expected count
            // is 36 + 1 + 9 + 1 = 47 characters.
            int n = IniHandle.GetPrivateProfileSection("NetOption", section, 256, ini);
            Assert.Equal("ServerAddress=http://127.0.0.1:8080/\0Port=9090\0".Length, n);
            // Read through the StringBuilder, the text stops at the first NUL, so only the first
            // entry shows. The count n is what tells how much was filled.
            Assert.Equal("ServerAddress=http://127.0.0.1:8080/", section.ToString());

            Assert.True(IniHandle.WriteIniItemValueByEncry("NetOption", "ProxyPwd", "secret", ini));
            // The stored text differs from the plain value. Only the decrypting read gives the
            // plain value back.
            Assert.NotEqual("secret", IniHandle.ReadIniItemValue("NetOption", "ProxyPwd", ini));
            Assert.Equal("secret", IniHandle.ReadIniItemValueByDecry("NetOption", "ProxyPwd", ini));
            // 190 characters encrypt to 256, more than the first read's buffer holds
            string longPwd = new string('x', 190);
            // Writing a longer value over the same key also checks that the new encrypted text
            // replaces the old one.
            Assert.True(IniHandle.WriteIniItemValueByEncry("NetOption", "ProxyPwd", longPwd, ini));
            Assert.Equal(longPwd, IniHandle.ReadIniItemValueByDecry("NetOption", "ProxyPwd", ini));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void DataTableOptions_TextFileRoundTrip_FilterSort_Xml_AndXls()
        {
            string dir = TestDir.Make();
            DataTable dt = new DataTable();
            dt.Columns.Add("nsrsbh");
            dt.Columns.Add("nsrmc");
            dt.Columns.Add("age", typeof(int));
            dt.Rows.Add("110101", "甲公司", 30);
            dt.Rows.Add("110102", "乙公司", 10);
            dt.Rows.Add("110103", "丙公司", 20);

            string txt = Path.Combine(dir, "NsrClient.txt");
            // Only column names and their order, the row count and a text cell are checked. The
            // int type of age is not asserted to survive the text file.
            DataTableOptions.WriteDataTableToTxt(dt, txt);
            DataTable back = DataTableOptions.ReadTxtToDataTable(txt);
            Assert.Equal(new[] { "nsrsbh", "nsrmc", "age" }, back.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("乙公司", back.Rows[1]["nsrmc"]);
            Assert.Equal(3, back.Rows.Count);

            DataTable sorted = dt;
            // The helpers take the table by ref, and the result is read from that variable. The
            // filter keeps ages above 15 and sorts them descending (30 then 20), which gives the
            // first and third names.
            DataTableOptions.DataTableSort(ref sorted, "age ASC");
            Assert.Equal(new[] { 10, 20, 30 }, sorted.Rows.Cast<DataRow>().Select(r => (int)r["age"]));
            DataTable filtered = dt;
            DataTableOptions.DataTableFilter(ref filtered, "age > 15", "age DESC");
            Assert.Equal(new[] { "甲公司", "丙公司" }, filtered.Rows.Cast<DataRow>().Select(r => (string)r["nsrmc"]));

            string xml = Path.Combine(dir, "list.xml");
            File.WriteAllText(xml, "<root><Nsr><sbh>1</sbh><mc>甲</mc></Nsr><Nsr><sbh>2</sbh><mc>乙</mc></Nsr></root>");
            // Each repeated Nsr element becomes a row, and the table takes the element's name.
            DataTable fromXml = DataTableOptions.ConvertXmltoDataTable(xml);
            Assert.Equal("Nsr", fromXml.TableName);
            Assert.Equal("乙", fromXml.Rows[1]["mc"]);

            string xls = Path.Combine(dir, "list.xls");
            // Builds an .xls file with NPOI. Sheet row 0 holds the headers and sheet row 1 holds
            // the data.
            HSSFWorkbook book = new HSSFWorkbook();
            var sheet = book.CreateSheet("s");
            var head = sheet.CreateRow(0);
            head.CreateCell(0).SetCellValue("sbh");
            head.CreateCell(1).SetCellValue("mc");
            var row = sheet.CreateRow(1);
            row.CreateCell(0).SetCellValue("110101");
            row.CreateCell(1).SetCellValue("甲公司");
            using (FileStream fs = File.Create(xls)) book.Write(fs);
            DataTable fromXls = DataTableOptions.ImportExcelFile(xls);
            // The import takes sheet row 0 as column names, so sheet row 1 comes back as Rows[0].
            Assert.Equal("mc", fromXls.Columns[1].ColumnName);
            Assert.Equal("甲公司", fromXls.Rows[0]["mc"]);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ZIP_FolderZipAndUnzip_AndGZipBuffer()
        {
            string dir = TestDir.Make();
            Directory.CreateDirectory(Path.Combine(dir, "src", "sub"));
            File.WriteAllText(Path.Combine(dir, "src", "a.txt"), "aaa");
            File.WriteAllText(Path.Combine(dir, "src", "sub", "b.txt"), "bbb");
            string zip = Path.Combine(dir, "pack.zip");

            // Entries are stored relative to the source folder. Unzipping into "out" therefore
            // gives out/a.txt and out/sub/b.txt, without a "src" level.
            Assert.True(ZIP.ZipDic(zip, Path.Combine(dir, "src")));
            Assert.True(ZIP.UnZip(zip, Path.Combine(dir, "out")));
            Assert.Equal("aaa", File.ReadAllText(Path.Combine(dir, "out", "a.txt")));
            Assert.Equal("bbb", File.ReadAllText(Path.Combine(dir, "out", "sub", "b.txt")));

            // 5000 repeated characters make the buffer highly compressible, so the packed form
            // must be shorter. The multi-byte tail checks that non-ASCII bytes come back intact.
            byte[] data = Encoding.UTF8.GetBytes(new string('x', 5000) + "纳税人");
            byte[] packed = ZIP.ZipBuffer(data);
            Assert.True(packed.Length < data.Length);
            Assert.Equal(data, ZIP.UnZipBuffer(packed));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ObrabexFile_CopiesATreeKeepingADottedFolderName()
        {
            string dir = TestDir.Make();
            Directory.CreateDirectory(Path.Combine(dir, "data", "v1.2"));
            File.WriteAllText(Path.Combine(dir, "data", "top.txt"), "t");
            File.WriteAllText(Path.Combine(dir, "data", "v1.2", "inner.txt"), "i");

            // The copy lands under dest/data, so the source folder's own name is kept beneath the
            // destination. The dotted folder v1.2 must arrive as a folder with its file inside.
            ObrabexFile.CopyDirectory(Path.Combine(dir, "data"), Path.Combine(dir, "dest"), true);
            Assert.Equal("t", File.ReadAllText(Path.Combine(dir, "dest", "data", "top.txt")));
            Assert.Equal("i", File.ReadAllText(Path.Combine(dir, "dest", "data", "v1.2", "inner.txt")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RegistryHelper_SetsReadsAndFindsAValue()
        {
            // The GUID in the key name keeps runs apart. DeleteSubKeyTree at the end removes
            // everything under it.
            string root = @"Software\LibrariesTests" + System.Guid.NewGuid().ToString("N");
            RegistryHelper.SetRegistryData(Registry.CurrentUser, root + @"\Tool", "SoftPath", "/opt/tool");
            Assert.Equal("/opt/tool", RegistryHelper.GetRegistryData(Registry.CurrentUser, root + @"\Tool", "SoftPath"));
            // A missing value reads as an empty string.
            Assert.Equal("", RegistryHelper.GetRegistryData(Registry.CurrentUser, root + @"\Tool", "Missing"));
            // The existence check and the delete take the parent key and the subkey name
            // separately. DeleteRegist removes only Tool, so root is left for the final cleanup.
            Assert.True(RegistryHelper.IsRegistryExist(Registry.CurrentUser, root, "Tool"));
            RegistryHelper.DeleteRegist(Registry.CurrentUser, root, "Tool");
            Assert.False(RegistryHelper.IsRegistryExist(Registry.CurrentUser, root, "Tool"));
            Registry.CurrentUser.DeleteSubKeyTree(root);
        }
    }
}
