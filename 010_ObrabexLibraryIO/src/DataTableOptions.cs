/*
 * Converts in-memory DataTables to and from other forms. Sorting and filtering go through the
 * table's DefaultView and hand a new table back through the ref parameter. The XML loaders take
 * the column set from the first record element, then let DataTable.ReadXml fill the rows. Text
 * files use GB2312 and tab separators, with column names on the first line, so output from
 * WriteDataTableToTxt can be read by ReadTxtToDataTable. Spreadsheets are handled in one of two
 * ways: through Excel automation, which starts and quits an application instance on each call, or
 * through NPOI's HSSF reader for the older binary format. All members are static and share no
 * state.
 */
using System;
using System.Data;
using System.Xml;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

using NPOI.HSSF.UserModel;
using excel=Microsoft.Office.Interop.Excel;

namespace Obrabex.Library.IO
{
    public class DataTableOptions
    {
        /// <summary>
        /// DataTable排序返回
        /// </summary>
        /// <param name="dt">待排序的DataTable</param>
        /// <param name="orderStr">排序表达式</param>
        public static void DataTableSort( ref System.Data.DataTable dt, string orderStr )
        {
            // The caller's variable is replaced by a new table with the rows in sorted order,
            // while the original table object keeps its rows and keeps this Sort on its
            // DefaultView. orderStr uses DataView sort syntax, for example "Name ASC, Age DESC".
            DataView dv = dt.DefaultView;
            dv.Sort = orderStr;
            dt = dv.ToTable();
        }

        /// <summary>
        /// DataTable过滤返回
        /// </summary>
        /// <param name="dt">数据待过滤的DataTable</param>
        /// <param name="filterStr">过滤条件表达式</param>
        public static void DataTableFilter( ref System.Data.DataTable filterData, string filterStr )
        {
            filterData.DefaultView.RowFilter = string.Empty;

            filterData.DefaultView.RowFilter = filterStr;
            // ToTable copies only the rows that pass the filter into a new table, which replaces
            // the caller's reference. The original table's DefaultView keeps filterStr as its
            // RowFilter.
            filterData = filterData.DefaultView.ToTable();

            // filterData now names the new table, so this clears that table's view and not the
            // source table's view.
            filterData.DefaultView.RowFilter = string.Empty;
        }

        /// <summary>
        /// DataTable过滤排序返回
        /// </summary>
        /// <param name="dt">数据待过滤的DataTable</param>
        /// <param name="filterStr">过滤条件表达式</param>
        /// <param name="orderStr">排序表达式</param>
        public static void DataTableFilter( ref System.Data.DataTable filterData, string filterStr, string orderStr )
        {
            // Works like the two-argument overload but also sorts. The source table's DefaultView
            // keeps both filterStr and orderStr after the call, and no reset follows.
            filterData.DefaultView.RowFilter = string.Empty;

            filterData.DefaultView.RowFilter = filterStr;
            filterData.DefaultView.Sort = orderStr;
            filterData = filterData.DefaultView.ToTable();
        }

        public static DataTable ConvertXmltoDataTable( string xmlFileName )
        {
            // Null or empty names are rejected before any file access. The exceptions are plain
            // Exception with messages in Chinese.
            if( xmlFileName == string.Empty || xmlFileName == null )
            {
                throw new Exception( "方法[ConvertXmltoDataTable]的参数xmlFileName为空！" );
            }

            if( !File.Exists( xmlFileName ) )
            {
                throw new Exception( "待转换的XML文件[" + xmlFileName + "]不存在！" );
            }

            DataTable table = new DataTable();
            XmlDocument xmlDoc = new XmlDocument();
            // A null XmlResolver keeps the load from fetching external DTDs or entities.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load( xmlFileName );

            // The columns come only from the first child of the root, which is treated as one
            // record, and each of its child element names becomes a string column. For example,
            // <root><Item><Id/><Name/></Item>...</root> gives a table named Item with columns Id
            // and Name. Elements that appear only in later records get no column from this loop.
            XmlNode TableNode = xmlDoc.DocumentElement.ChildNodes[0];
            table.TableName = TableNode.Name;

            foreach( XmlNode node in TableNode.ChildNodes )
            {
                string ColumnName = node.Name;
                table.Columns.Add( ColumnName );
            }
            
            // ReadXml reads the whole file a second time and fills rows into the columns that were
            // just created.
            table.ReadXml( xmlFileName );
            return table;
        }

        public static DataTable ConvertXmltoDataTable( string xmlFileName, string rowNodeName )
        {
            if( xmlFileName == string.Empty || xmlFileName == null )
            {
                throw new Exception( "方法[ConvertXmltoDataTable]的参数xmlFileName为空！" );
            }

            if( rowNodeName == string.Empty || rowNodeName == null )
            {
                throw new Exception( "方法[ConvertXmltoDataTable]的参数rowNodename为空！" );
            }

            if( !File.Exists( xmlFileName ) )
            {
                throw new Exception( "待转换的XML文件[" + xmlFileName + "]不存在！" );
            }


            DataTable table = new DataTable();
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load( xmlFileName );

            XmlElement elmtRoot = xmlDoc.DocumentElement;
            // rowNodeName is evaluated as an XPath relative to the root element. The first match
            // supplies the table name and the columns.
            XmlNode TableNode = elmtRoot.SelectSingleNode( rowNodeName );
            table.TableName = TableNode.Name;

            foreach( XmlNode node in TableNode.ChildNodes )
            {
                string ColumnName = node.Name;
                table.Columns.Add( ColumnName );
            }

            table.ReadXml( xmlFileName );
            return table;
        }


        /// <summary>
        /// 根据xml节点,获取内容生成DataTable
        /// </summary>
        /// <param name="nodeList">节点</param>
        public static DataTable ConvertXmltoDataTable( XmlNodeList nodeList )
        {
            DataTable dt = new DataTable();
            // The first node in the list names the table, and its child element names become the
            // columns.
            XmlNode node = nodeList.Item( 0 );
            dt.TableName = node.Name;

            foreach ( XmlNode node1 in node.ChildNodes )
            {
                string ColumnName = node1.Name;
                dt.Columns.Add( ColumnName );
            }

            // Each node's inner XML is rewrapped in an element named after the table, under a
            // made-up root, so ReadXml reads every node as a row of this table whatever the nodes'
            // own names. For example, nodes <a><x>1</x></a> and <b><x>2</x></b> give
            // <xmlroot><a><x>1</x></a><a><x>2</x></a></xmlroot>, which is two rows in column x.
            // The nodes' own attributes are not carried over.
            StringBuilder sb = new StringBuilder( "<xmlroot>" );
            for ( int i = 0; i < nodeList.Count; i++ )
            {
                sb.Append( "<" + dt.TableName + ">" );
                sb.Append( nodeList.Item( i ).InnerXml );
                sb.Append( "</" + dt.TableName + ">" );
            }
            sb.Append( "</xmlroot>" );


            // The built string reaches ReadXml as UTF-8 bytes through an in-memory stream.
            byte[] byte1= Encoding.UTF8.GetBytes(sb.ToString());
            MemoryStream stream = new MemoryStream( byte1 );
            dt.ReadXml( stream );

            return dt;
        }

        /// <summary>
        /// 导出数据表(DataTable)至文本文件
        /// </summary>
        /// <param name="orgionTable">原始数据表</param>
        /// <param name="filePath">目标文件路径名</param>
        public static void WriteDataTableToTxt( DataTable orgionTable, string filePath )
        {
            // The writer opens in append mode, so each call adds a header line and the rows after
            // anything the file already holds. The file is created if it is missing.
            using ( StreamWriter writetext = new StreamWriter( filePath, true, Encoding.GetEncoding( "GB2312" ) ) )
            {
                StringBuilder lineText = new StringBuilder(); //每行文本信息

                //写标题信息
                for ( int i = 0; i < orgionTable.Columns.Count; i++ )
                {
                    // Every field, including the last, is followed by a tab, so each line ends
                    // with a trailing tab.
                    lineText.Append( orgionTable.Columns[i].ColumnName + "\t" );  //列头间隔为"\t";
                }
                writetext.WriteLine( lineText.ToString() );
                writetext.Flush();

                //写数据信息
                for ( int i = 0; i < orgionTable.Rows.Count; i++ )
                {
                    lineText = new StringBuilder();
                    for ( int j = 0; j < orgionTable.Rows[i].ItemArray.Length; j++ )
                    {
                        //如果是字节数组,则将其转换为字符串
                        if ( orgionTable.Columns[j].DataType == typeof( Byte[] ) )
                        {
                            lineText.Append( ( orgionTable.Rows[i].ItemArray[j] is byte[] ? Convert.ToBase64String( (byte[])orgionTable.Rows[i].ItemArray[j] ) : string.Empty ) + "\t" );
                        }
                        else
                            lineText.Append( orgionTable.Rows[i].ItemArray[j].ToString() + "\t" );  //间隔为"\t";
                    }
                    
                    writetext.WriteLine( lineText.ToString() );
                }

                writetext.Flush();

                writetext.Close();
            } 
        }

        /// <summary>
        /// 从文本文件中导入数据到DataTable(默认转接符'\t')
        /// </summary>
        /// <param name="filePath">文件路径名</param>
        public static DataTable ReadTxtToDataTable( string filePath )
        {
            // A missing file returns null rather than an empty table.
            if ( File.Exists( filePath ) )
            {
                using ( StreamReader readtext = new StreamReader( filePath, Encoding.GetEncoding( "GB2312" ) ) )
                {
                    DataTable dt = new DataTable();
                    string lineText = readtext.ReadLine();

                    if ( !string.IsNullOrEmpty( lineText ) )//判断文本信息是否为空值
                    {

                        // The header line gives the column names, all as string columns. Empty
                        // names, such as the one after the trailing tab that the writer adds, are
                        // skipped.
                        string[] names = lineText.Split( "\t".ToCharArray() );
                        
                        for ( int i = 0; i < names.Length; i++ )//取字段名称
                        {
                            if ( !string.IsNullOrEmpty( names[i] ) )
                            {
                                dt.Columns.Add( names[i] );
                            }
                        }
                    }
                    // Reading stops at the first empty line or at end of file, so rows after a
                    // blank line are not loaded. Fields beyond the column count, such as the empty
                    // one after a trailing tab, are dropped, and a short line leaves the remaining
                    // columns unset. Base64 fields come back as text.
                    do
                    {
                        lineText = readtext.ReadLine();
                        
                        if ( !string.IsNullOrEmpty( lineText ) )//判断文本信息是否为空值
                        {
                            string[] values = lineText.Split( "\t".ToCharArray() );
                            DataRow dr = dt.NewRow();

                            for ( int j = 0; j < values.Length; j++ )
                            {
                                if ( j < dt.Columns.Count )
                                {
                                    dr[j] = values[j];
                                }
                            }
                            dt.Rows.Add( dr );
                        }

                    } while ( !string.IsNullOrEmpty( lineText ) );//文本信息为空，结束循环

                    return dt;
                }
            }
            else return null;
        }

        /// <summary>
        /// 从Excel中读取数据到DataTable
        /// </summary>
        /// <param name="filepath">目标文件绝对路径和文件名</param>
        public static DataTable ReadExcelDataToDataTable( string excelFilePath )
        {
            //Excel Application
            excel.Application ExcelApp = new excel.ApplicationClass();
            excel.Sheets mySheets;
            excel.Workbook myWorkbook = null;
            object missing = Type.Missing;

            //生成数据库表(DataTable)
            DataTable Excel_DataTable = new DataTable();

            // Any exception while opening or reading returns null. The finally block still closes
            // the workbook and quits the application instance started above.
            try
            {

                //Excel ApplicationClass 为空
                if ( ExcelApp == null )
                {
                    return null;
                }

                //打开Excel,并进行相关数据选择,并不支持EXCEL2007(2007年以上版本)
                myWorkbook = ExcelApp.Workbooks.Open( excelFilePath, missing, missing,
                    missing, missing, missing, missing, missing, missing, missing,
                    missing, missing, missing, missing, missing );

                mySheets = myWorkbook.Worksheets;

                // Only the first worksheet is read, because Interop collections start at 1.
                excel.Worksheet mySheet = (Microsoft.Office.Interop.Excel.Worksheet)mySheets.get_Item( 1 );
                if ( mySheet == null )
                    return null;

                int rowCount = mySheet.UsedRange.Rows.Count;//记录行数
                int colCount = mySheet.UsedRange.Columns.Count;//记录列数

                int col = 1;
                excel.Range my_Range = (Microsoft.Office.Interop.Excel.Range)mySheet.Cells[1, 1];//列头
                // Headers are read left to right along row 1 until the first cell whose displayed
                // text is blank, so a blank header ends the column list even if more headers
                // follow. For example, A1=Id, B1=Name and C1 empty give two string columns.
                for ( ; ( my_Range.Text ).ToString().Trim() != ""; my_Range = (Microsoft.Office.Interop.Excel.Range)mySheet.Cells[1, ++col] )//使用范围运算(Range),逐步读取Excel中第一行单元格的内容(Cell)
                {
                    DataColumn myColumn = new DataColumn();
                    myColumn.DataType = System.Type.GetType( "System.String" );
                    myColumn.ColumnName = ( my_Range.Text ).ToString().Trim();
                    Excel_DataTable.Columns.Add( myColumn );//将各列的列头,添加到DataTable的列上      
                }

                // Data rows run from row 2 to the UsedRange row count.
                for ( int row = 2; row <= rowCount; row++ )
                {
                    DataRow my_DataRow = Excel_DataTable.NewRow();
                    // Each row reads colCount cells by position into column col2 - 1. It uses the
                    // displayed Text rather than the raw Value2, and an empty string where Value2
                    // is null. colCount must not exceed the number of headers, or the write to
                    // my_DataRow throws and the method returns null.
                    for ( int col2 = 1; col2 <= colCount; col2++ )
                    {
                        my_Range = (Microsoft.Office.Interop.Excel.Range)mySheet.Cells[row, col2];//使用范围运算(Range),逐步读取Excel中单元格的内容(Cell)    
                        string value = my_Range.Value2 == null ? "" : ( my_Range.Text ).ToString();
                        my_DataRow[col2 - 1] = value;
                    }
                    Excel_DataTable.Rows.Add( my_DataRow );
                }

                return Excel_DataTable;
            }
            catch
            {
                return null;
            }
            finally
            {
                // The workbook is closed without saving and the application is quit. Their COM
                // references are then released before a forced collection and a finalizer wait, so
                // this method holds no reference to the automation instance afterwards.
                if ( myWorkbook != null )
                {
                    myWorkbook.Close( false, missing, missing );
                    Marshal.ReleaseComObject( myWorkbook );
                    myWorkbook = null;
                }

                ExcelApp.Workbooks.Close();
                ExcelApp.Quit();
                Marshal.ReleaseComObject( ExcelApp );
                ExcelApp = null;

                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 将Datatable内容写入Excel
        /// </summary>
        /// <param name="table">Datatable数据表</param>
        /// <param name="fileName">目标文件绝对路径和文件名</param>
        public static void WriteDataTableToExcel( DataTable dataTable, string fileName )
        {
            //Excel Application
            excel.Application ExcelApp = new excel.ApplicationClass();
            excel.Workbook myWorkbook = null;

            try
            {
                myWorkbook = ExcelApp.Workbooks.Add( Type.Missing );
                // With alerts turned off, automation calls do not stop to show prompts. The table
                // goes onto one extra worksheet added to the new workbook.
                ExcelApp.DisplayAlerts = false;

                excel.Worksheet mySheet = (Microsoft.Office.Interop.Excel.Worksheet)myWorkbook.Worksheets.Add(
                  Type.Missing, Type.Missing, Type.Missing, Type.Missing );

                if ( dataTable != null )
                {
                    if ( dataTable.TableName != string.Empty )
                        mySheet.Name = dataTable.TableName;
                    else
                        mySheet.Name = "DataTable";
                    
                    for ( int i = 0; i < dataTable.Columns.Count; i++ )
                    {
                        // Row 1 holds bold header cells. NumberFormatLocal "@" formats only each
                        // header cell as text. The width of 15 set here is later replaced by the
                        // AutoFit over all columns.
                        mySheet.Cells[1, i + 1] = dataTable.Columns[i].ColumnName;//写入列名
                        excel.Range range = (Microsoft.Office.Interop.Excel.Range)mySheet.Cells[1, i + 1];
                        range.Font.Bold = true;//设置单元格字体为黑体
                        range.NumberFormatLocal = "@";//设置单元格为文本格式
                        range.EntireColumn.AutoFit();
                        range.WrapText = true;
                        range.ColumnWidth = 15;
                    }

                    // 填充数据 

                    for ( int rows = 0; rows < dataTable.Rows.Count; rows++ )
                    {
                        for ( int cols = 0; cols < dataTable.Columns.Count; cols++ )
                        {
                            // Data starts at row 2 with one COM call per cell, so the time grows
                            // with rows times columns. Each cell receives the raw object from the
                            // DataRow.
                            mySheet.Cells[rows + 2, cols + 1] = dataTable.Rows[rows][cols];
                        }
                    }
                }
                mySheet.Columns.EntireColumn.AutoFit();//列宽自适应 
                myWorkbook.Saved = true;
            }
            catch ( Exception )
            {
                System.Console.WriteLine( "error" );
                throw;
            }
            finally
            {
                // SaveCopyAs runs in finally, so whatever was filled before an error is still
                // saved to fileName. The in-memory workbook is then discarded by Close(false).
                myWorkbook.SaveCopyAs( fileName );

                myWorkbook.Close( false, Type.Missing, Type.Missing );
                ExcelApp.Quit();

                GC.Collect();
            }

        }

        /// <summary>
        /// 读取Excel文件到DataTable对象
        /// </summary>
        /// <param name="filePath">Excel文件路径</param>
        public static DataTable ImportExcelFile( string filePath )
        {
            HSSFWorkbook hssfworkbook;
            // The whole workbook is loaded into memory, so the file stream can be closed before
            // the sheet is read. HSSFWorkbook reads only the older binary format.
            using ( FileStream file = new FileStream( filePath, FileMode.Open, FileAccess.Read ) )
            {
                hssfworkbook = new HSSFWorkbook( file );
            }

            NPOI.SS.UserModel.ISheet sheets = hssfworkbook.GetSheetAt( 0 );
            System.Collections.IEnumerator rows = sheets.GetRowEnumerator();

            DataTable Excel_DataTable = new DataTable();
            rows.MoveNext();
            HSSFRow row = (HSSFRow)rows.Current;
            // The first row from the enumerator supplies the header text. The bound is LastCellNum
            // of sheet row 0, which is one past the last cell index; for example, headers in A1 to
            // C1 give 3 and columns 0 to 2.
            for ( int i = 0; i < sheets.GetRow( 0 ).LastCellNum; i++ ) 
            {
                ////创建这列
                Excel_DataTable.Columns.Add( row.GetCell( i ) == null ? string.Empty : row.GetCell( i ).ToString() );
            }

            while ( rows.MoveNext() )
            {
                row = (HSSFRow)rows.Current;
                DataRow dr = Excel_DataTable.NewRow();
                // Each later row fills cells by index up to its own LastCellNum. A missing cell is
                // set to null and any other cell to its ToString text. A row must not have more
                // cells than there are headers.
                for ( int i = 0; i < row.LastCellNum; i++ )
                {

                    NPOI.SS.UserModel.ICell cell = row.GetCell( i );

                    if ( cell == null )
                    {
                        dr[i] = null;
                    }
                    else
                    {
                        dr[i] = cell.ToString();
                    }
                }
                Excel_DataTable.Rows.Add( dr );
            }

            return Excel_DataTable;
        }
    }
}
