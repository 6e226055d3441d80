// 替身：代替 Microsoft Office 的 Excel COM 主互操作程序集（Microsoft.Office.Interop.Excel）。
// 没有哪个登记处提供它，这台机器上也没有 Excel 可以自动化；这里只有 DataTableOptions 用到的类型与成员，
// 能编译，创建 ApplicationClass 时像没有安装 Excel 的 Windows 一样抛出 COMException。
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        Workbooks Workbooks { get; }
        bool DisplayAlerts { get; set; }
        void Quit();
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            // Always throws, even where Excel is installed, whereas the real ApplicationClass
            // constructor starts an Excel instance.
            throw new COMException("Excel.Application is not installed on this machine", unchecked((int)0x80040154));
        }

        /// <summary>
        /// Gives null, unlike Excel, which returns the collection of open workbooks.
        /// </summary>
        public Workbooks Workbooks { get { return null; } }
        public bool DisplayAlerts { get; set; }
        /// <summary>
        /// Does nothing here; in Excel, Quit closes the application.
        /// </summary>
        public void Quit() { }
    }

    public interface Workbooks
    {
        Workbook Open(string filename, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad);
        Workbook Add(object template);
        void Close();
    }

    public interface Workbook
    {
        Sheets Worksheets { get; }
        bool Saved { get; set; }
        void Close(object saveChanges, object filename, object routeWorkbook);
        void SaveCopyAs(object filename);
    }

    public interface Sheets
    {
        object get_Item(object index);
        object Add(object before, object after, object count, object type);
    }

    public interface Worksheet
    {
        string Name { get; set; }
        Range UsedRange { get; }
        Range Cells { get; }
        Range Columns { get; }
    }

    public interface Range
    {
        object this[object row, object column] { get; set; }
        Range Rows { get; }
        Range Columns { get; }
        Range EntireColumn { get; }
        int Count { get; }
        object Text { get; }
        object Value2 { get; set; }
        Font Font { get; }
        object NumberFormatLocal { get; set; }
        object WrapText { get; set; }
        object ColumnWidth { get; set; }
        object AutoFit();
    }

    public interface Font
    {
        object Bold { get; set; }
    }
}
