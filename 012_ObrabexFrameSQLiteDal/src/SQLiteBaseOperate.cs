/*
 * Wraps one SQLite connection and builds SQL text for insert, replace, delete, update and select
 * calls, handing each finished command to SQLiteHelper together with the shared connection. The
 * constructor chooses how the connection string is built: from a file-and-password pair or from a
 * key/value dictionary. The Connection property creates and opens the connection on first use.
 * Dictionary overloads turn column names into placeholder fragments through the private
 * Get*ParamString helpers and into parameters through GetParameter, while string overloads splice
 * the caller's text into the command verbatim. Begin stores a transaction in a field that the
 * single-statement WithTran methods pass along until Commit or Rollback clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Obrabex.Frame.SQLiteDal
{
    /// <summary>  
    /// 连接类型
    /// </summary>  
    public enum SQLiteLinkType
    {
        /// <summary>  
        /// 简单连接（只带2个参数，数据库文件，密码）  
        /// </summary>  
        Easy,
        /// <summary>  
        /// 复杂连接（参数不固定）  
        /// </summary>  
        Complex
    }

    /// <summary>  
    /// 功能：SQLite数据库操作基类
    /// </summary>  
    public class SQLiteBaseOperate:IDisposable
    {
        #region 变量
        /// <summary>
        /// Set only by the constructors; GetConnectionString reads it to choose between the
        /// file-and-password overload and the dictionary overload.
        /// </summary>
        SQLiteLinkType linkType = SQLiteLinkType.Easy;
        /// <summary>
        /// Used only for Easy links, where it is passed unchanged as the data source entry of the
        /// connection string.
        /// </summary>
        string dbFile = string.Empty;
        /// <summary>
        /// Used only for Easy links; a null or empty value leaves the password entry out of the
        /// connection string altogether.
        /// </summary>
        string password = string.Empty;
        /// <summary>
        /// Used only for Complex links; each pair becomes one connection string entry, and a null
        /// or empty dictionary yields an empty string.
        /// </summary>
        Dictionary<string, string> linkParams;

        /// <summary>
        /// Holds the result of GetConnectionString or the value given to the setter; while it is
        /// null or empty, both properties rebuild it on read.
        /// </summary>
        string connectionString;
        /// <summary>
        /// The single connection every operation in this class runs on; created lazily by the
        /// properties and replaced by the ConnectionString setter.
        /// </summary>
        SQLiteConnection connection;
        /// <summary>
        /// Holds the transaction from Begin; it is null before Begin and after Commit or Rollback,
        /// and is handed as is to the single-statement WithTran calls.
        /// </summary>
        SQLiteTransaction trans;
        #endregion

        #region 属性
        /// <summary>  
        /// 连接字符串
        /// </summary> 
        public string ConnectionString
        {
            get 
            {
                // Building the string here also creates a new connection object but does not open
                // it, and the Connection property opens only connections it creates itself, so a
                // connection made on this path needs Open before commands run.
                if (string.IsNullOrEmpty(this.connectionString))
                {
                    // For a Complex link with a null or empty dictionary the result is empty, so
                    // the field stays empty and every later read repeats this branch and creates
                    // another connection object.
                    this.connectionString = this.GetConnectionString();
                    this.connection = new SQLiteConnection(connectionString);
                }
                return this.connectionString;
            }
            set
            {
                // The previous connection is closed and disposed before the field is reassigned,
                // so switching strings does not leave the old connection open through this object.
                if (this.connection != null)
                {
                    this.connection.Close();
                    this.connection.Dispose();
                }
                this.connectionString = value;
                // The new connection is not opened here, and Connection will not open it either
                // because the field is no longer null; call Open before running commands.
                this.connection = new SQLiteConnection(connectionString);
            }
        }

        /// <summary>  
        /// Connection对象
        /// </summary> 
        public SQLiteConnection Connection
        {
            get 
            {
                // Only a null field triggers creation and opening; a connection that exists but is
                // closed, for example after Close or the ConnectionString setter, is returned
                // closed.
                if (this.connection == null)
                {
                    // Mirrors the ConnectionString getter so the string is built once and reused
                    // while it stays non-empty.
                    if (string.IsNullOrEmpty(this.connectionString))
                    {
                        this.connectionString = this.GetConnectionString();
                        this.connection = new SQLiteConnection(connectionString);
                    }
                    else
                    {
                        this.connection = new SQLiteConnection(connectionString);
                    }
                    // Opening here means the first read of Connection from any method returns a
                    // ready connection without a separate Open call.
                    this.connection.Open();

                }
                return this.connection;
            }
        }

        /// <summary>  
        /// Transaction
        /// </summary> 
        public SQLiteTransaction Trans
        {
            // Read-only view of the transaction field; it is null outside a span that starts with
            // Begin and ends with Commit or Rollback.
            get { return trans; }
        }
        #endregion

        #region 构造函数
        /// <summary>  
        /// 构造函数
        /// </summary> 
        public SQLiteBaseOperate(string dbFile, string password)
        {
            // Easy mode: the connection string will hold only the data source and, when non-empty,
            // the password.
            this.linkType = SQLiteLinkType.Easy;
            this.dbFile = dbFile;
            this.password = password;
        }

        /// <summary>  
        /// 构造函数
        /// </summary> 
        public SQLiteBaseOperate(Dictionary<string, string> linkParams)
        {
            // Complex mode: the dictionary is kept by reference, so changes made to it before the
            // connection string is first built still take effect.
            this.linkType = SQLiteLinkType.Complex;
            this.linkParams = linkParams;
        }
        #endregion

        /// <summary>  
        /// 释放资源
        /// </summary> 
        public void Dispose()
        {
            // Close goes through Connection, which creates and opens a connection if none exists
            // yet, so the field is non-null when Dispose is called on it.
            this.Close();
            connection.Dispose();
        }

        /// <summary>  
        /// 打开连接
        /// </summary> 
        public void Open()
        {
            // Reading Connection may itself create and open the connection, in which case this
            // check finds it open and skips the second Open.
            if (this.Connection.State != ConnectionState.Open)
            {
                this.Connection.Open();
            }
        }

        /// <summary>  
        /// 关闭连接
        /// </summary> 
        public void Close()
        {
            // On an object that has never connected, this read first creates and opens a
            // connection, which is then closed straight away.
            if (this.Connection.State == ConnectionState.Open)
            {
                this.Connection.Close();
            }
        }

        /// <summary>  
        /// 修改数据库密码
        /// </summary> 
        /// <param name="password">数据库密码</param>
        public void ChangePassword(string password)
        {
            // Acts on whatever connection Connection returns; neither the stored password field
            // nor the cached connection string is updated here.
            this.Connection.ChangePassword(password);
        }

        #region .GetConnectionString拼连接串
        /// <summary>  
        /// 功能：拼连接串
        /// </summary>  
        public string GetConnectionString()
        {
            // Dispatches on the link type chosen by the constructor; the two public overloads
            // below can also be called directly to build strings for other databases.
            if (this.linkType == SQLiteLinkType.Easy)
            {
                return this.GetConnectionString(dbFile, password);
            }
            else
            {
                return this.GetConnectionString(linkParams);
            }
        }

        /// <summary>  
        /// 功能：拼接连接串
        /// </summary>  
        public string GetConnectionString(Dictionary<string, string> keyValue)
        {
            // An empty result flows back to the properties, which then create a connection from an
            // empty string.
            if (keyValue == null || keyValue.Count == 0)
            {
                return string.Empty;
            }
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            // Each pair is added in the dictionary's enumeration order and passed through
            // unchanged, so key names must be ones the SQLite connection string understands.
            foreach (KeyValuePair<string, string> keyValue1 in keyValue)
            {
                builder.Add(keyValue1.Key, keyValue1.Value);
            }
            return builder.ConnectionString;
        }

        /// <summary>  
        /// 功能：简单连接（带2个参数，数据库文件，密码）
        /// </summary>  
        public string GetConnectionString(string dbFile, string password)
        {
            // Normalises null to empty so the check below has a single case; example: dbFile
            // "a.db" with a null password produces a string holding only the data source entry.
            if (string.IsNullOrEmpty(password))
                password = string.Empty;
            SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
            builder.Add("data source", dbFile);
            if (!string.IsNullOrEmpty(password))
                builder.Add("password", password);
            return builder.ConnectionString;
        }
        #endregion

        #region 获取表名列表
        /// <summary>  
        /// 功能：获取数据库中的表名列表
        /// </summary>  
        public DataTable GetTables()
        {
            // Returns the provider's TABLES schema collection as a DataTable, where each row
            // describes one table and the name is one of several columns.
            return this.Connection.GetSchema("TABLES");
        }
        #endregion

        #region 执行单脚本
        /// <summary>  
        /// 执行单条脚本
        /// </summary>  
        public int SingleCommand(string sqlString)
        {
            // No parameters are bound, so sqlString must be complete SQL text; the returned count
            // is whatever SQLiteHelper.ExecuteNonQuery reports.
            int val = SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sqlString, null);
            return val;
        }

        /// <summary>  
        /// 执行单条脚本
        /// </summary>  
        public int SingleCommand(string sqlString, SQLiteParameter[] odbcParams)
        {
            // The parameters in odbcParams are handed to SQLiteHelper to bind against the
            // placeholders written into sqlString.
            int val = SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sqlString, odbcParams);
            return val;
        }

        /// <summary>  
        /// 执行单条脚本，带事务处理
        /// </summary>  
        public int SingleCommandWithTran(string sqlString)
        {
            // Passes the field set by Begin; when no Begin is pending that field is null.
            int val = SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, sqlString, null);
            return val;
        }

        /// <summary>  
        /// 执行单条脚本，带事务处理
        /// </summary>  
        public int SingleCommandWithTran(string sqlString, SQLiteParameter[] odbcParams)
        {
            // Same as the form without parameters but also passes odbcParams; the transaction is
            // again the one stored by Begin, or null.
            int val = SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, sqlString, odbcParams);
            return val;
        }
        #endregion

        #region 执行多条脚本
        /// <summary>  
        /// 执行多条脚本
        /// </summary>  
        public int Command(List<string> sqlString)
        {
            // The whole list goes to SQLiteHelper.ExecuteCommand in one call; how the statements
            // are counted into the returned value is decided there.
            int val = SQLiteHelper.ExecuteCommand(this.Connection, sqlString);
            return val;
        }

        /// <summary>  
        /// 执行多条脚本
        /// </summary>  
        public int Command(List<string> sqlString, List<SQLiteParameter[]> odbcParams)
        {
            // The statement list and the parameter list are handed over together, with no check
            // here that their lengths match.
            int val = SQLiteHelper.ExecuteCommand(this.Connection, sqlString, odbcParams);
            return val;
        }

        /// <summary>  
        /// 执行多条脚本
        /// </summary>  
        public int CommandWithTran(List<string> sqlString)
        {
            // Unlike the single-statement WithTran methods, this does not pass the trans field;
            // ExecuteCommandWithTran receives only the connection and the statements.
            int val = SQLiteHelper.ExecuteCommandWithTran(this.Connection, sqlString);
            return val;
        }

        /// <summary>  
        /// 执行多条脚本
        /// </summary>  
        /// <param name="sqlString">多语句字符串List</param>  
        public int CommandWithTran(List<string> sqlString, List<SQLiteParameter[]> odbcParams)
        {
            // Again the stored trans field is not passed, so a transaction opened with Begin is
            // not handed to this call.
            int val = SQLiteHelper.ExecuteCommandWithTran(this.Connection, sqlString, odbcParams);
            return val;
        }
        #endregion

        #region 增加
        /// <summary>  
        /// 插入数据
        /// </summary>  
        /// <param name="values">插入的值</param>
        public int Insert(string insertTable, string values)
        {
            // values is placed verbatim between the parentheses, so text literals in it must carry
            // their own quotes; example: Insert("t", "1,'a'") runs insert into t values (1,'a').
            string cmdText = string.Format("insert into {0} values ({1}) ", insertTable, values);
            // An empty parameter array is passed here, whereas SingleCommand passes null for the
            // same situation.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        public int Insert(string insertTable, string fields, string values)
        {
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入数据
        /// </summary>  
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Insert(string insertTable, Dictionary<string, string> workField)
        {
            // Column names and placeholders both come from workField's keys, and its values are
            // bound through GetParameter; example: {id:"1", name:"a"} gives insert into t ( id ,
            // name ) values ( :id , :name ) with id=1 and name=a bound.
            string cmdText = string.Format("insert into {0} {1} ", insertTable, GetInsertParamString(workField));
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Insert(string insertTable, string fields, string values, Dictionary<string, string> workField)
        {
            // Here workField only supplies parameter values; the placeholders must already be
            // written into values, for example ":id, :name" with keys id and name.
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Insert(string insertTable, string fields, string values, SQLiteParameter[] workField)
        {
            // Same text as the previous overload, but the caller provides ready-made
            // SQLiteParameter objects instead of a string dictionary.
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, workField);
        }

        /// <summary>  
        /// 插入数据，带事务处理
        /// </summary>  
        /// <param name="values">插入的值</param>
        public int InsertWithTran(string insertTable, string values)
        {
            // Builds the same text as Insert(table, values); the only difference is that the
            // stored transaction is passed along.
            string cmdText = string.Format("insert into {0} values ({1}) ", insertTable, values);
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        public int InsertWithTran(string insertTable, string fields, string values)
        {
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            // Same text as the matching Insert overload, run with the stored transaction and no
            // parameters.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入数据，带事务处理
        /// </summary>  
        /// <param name="workField">插入的条件（列名，值）</param>
        public int InsertWithTran(string insertTable, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("insert into {0} {1} ", insertTable, GetInsertParamString(workField));
            // Builds the same column list and placeholders as the dictionary form of Insert, then
            // runs them with the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int InsertWithTran(string insertTable, string fields, string values, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            // workField only binds values for placeholders already present in values; the stored
            // transaction is passed along.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int InsertWithTran(string insertTable, string fields, string values, SQLiteParameter[] workField)
        {
            string cmdText = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            // Caller-built parameters and the stored transaction are passed straight through to
            // the helper.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, workField);
        }
        #endregion

        #region 插入或替换
        /// <summary>  
        /// 插入或替换数据
        /// </summary>  
        /// <param name="values">插入的值</param>
        public int Replace(string insertTable, string values)
        {
            // replace into makes SQLite insert the row, first removing any existing row that
            // conflicts with it on a primary key or unique constraint.
            string cmdText = string.Format("replace into {0} values ({1}) ", insertTable, values);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入或替换数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        public int Replace(string insertTable, string fields, string values)
        {
            string cmdText = string.Format("replace into {0} ({1}) values ({2}) ", insertTable, fields, values);
            // Same as the insert form with explicit columns, but conflicting rows are replaced
            // instead of causing an error.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入或替换数据
        /// </summary>  
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Replace(string insertTable, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("replace into {0} {1} ", insertTable, GetInsertParamString(workField));
            // Uses GetInsertParamString, so the text has the same ( cols ) values ( :cols ) shape
            // as the dictionary form of Insert.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入或替换数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Replace(string insertTable, string fields, string values, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("replace into {0} ({1}) values ({2}) ", insertTable, fields, values);
            // workField binds values only; placeholders must already be in values.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入或替换数据
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int Replace(string replaceTable, string fields, string values, SQLiteParameter[] workField)
        {
            string cmdText = string.Format("replace into {0} ({1}) values ({2}) ", replaceTable, fields, values);
            // Caller-built parameters are passed straight through; the table name is spliced in as
            // text.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, workField);
        }

        /// <summary>  
        /// 插入或替换数据，带事务处理
        /// </summary>  
        /// <param name="values">插入的值</param>
        public int ReplaceWithTran(string replaceTable, string values)
        {
            string cmdText = string.Format("replace into {0} values ({1}) ", replaceTable, values);
            // Same text as Replace(table, values), run with the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入或替换数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        public int ReplaceWithTran(string replaceTable, string fields, string values)
        {
            string cmdText = string.Format("replace into {0} ({1}) values ({2}) ", replaceTable, fields, values);
            // Same text as the matching Replace overload, run with the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 插入或替换数据，带事务处理
        /// </summary>  
        /// <param name="workField">插入的条件（列名，值）</param>
        public int ReplaceWithTran(string replaceTable, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("replace into {0} {1} ", replaceTable, GetInsertParamString(workField));
            // Dictionary keys give both column names and placeholders; the stored transaction is
            // passed along.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入或替换数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int ReplaceWithTran(string replaceTable, string fields, string values, Dictionary<string, string> workField)
        {
            // The capitalised keyword changes nothing, since SQLite keywords are case-insensitive.
            string cmdText = string.Format("Replace into {0} ({1}) values ({2}) ", replaceTable, fields, values);
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 插入或替换数据，带事务处理
        /// </summary>  
        /// <param name="fields">插入的列</param>
        /// <param name="values">插入的值</param>
        /// <param name="workField">插入的条件（列名，值）</param>
        public int ReplaceWithTran(string replaceTable, string fields, string values, SQLiteParameter[] workField)
        {
            string cmdText = string.Format("Replace into {0} ({1}) values ({2}) ", replaceTable, fields, values);
            // Caller-built parameters and the stored transaction are passed straight through.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, workField);
        }
        #endregion

        #region 删除
        /// <summary>  
        /// 删除表数据
        /// </summary>  
        public int DeleteAll(string deleteDataTable)
        {
            // With no where clause every row is removed, but the table itself remains.
            string cmdText = string.Format("delete from {0} ", deleteDataTable);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 删除表数据
        /// </summary>  
        /// <param name="where">where条件</param>
        public int DeleteDataByWhere(string deleteDataTable, string where)
        {
            // where is spliced in as text; an empty string leaves a bare where keyword in the
            // command.
            string cmdText = string.Format("delete from {0} where {1} ", deleteDataTable, where);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 删除表数据
        /// </summary>  
        /// <param name="workField">where条件（列名，值）</param>
        public int DeleteDataByWhere(string deleteDataTable, Dictionary<string, string> workField)
        {
            // GetWhereParamString writes @column placeholders joined by and, while GetParameter
            // names values by bare key; example: {id:"5"} gives delete from t  where id = @id with
            // id=5 bound.
            string cmdText = string.Format("delete from {0}  where {1} ", deleteDataTable, GetWhereParamString(workField));
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 删除表数据
        /// </summary>  
        /// <param name="where">where条件，符号绑定变量（:列名）</param>
        /// <param name="workField">where条件绑定变量（列名，值）</param>
        public int DeleteDataByWhere(string deleteDataTable, Dictionary<string, string> workField, string where)
        {
            // workField only binds values; the where text must contain the matching placeholders,
            // for example "id = :id" with key id.
            string cmdText = string.Format("delete from {0} where {1} ", deleteDataTable, where);
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 删除表数据，带事务处理
        /// </summary>  
        public int DeleteAllWithTran(string deleteDataTable)
        {
            string cmdText = string.Format("delete from {0}   ", deleteDataTable);
            // Removes every row, run with the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 删除表数据，带事务处理
        /// </summary>  
        /// <param name="where">where条件</param>
        public int DeleteDataByWhereWithTran(string deleteDataTable, string where)
        {
            string cmdText = string.Format("delete from {0}  where {1} ", deleteDataTable, where);
            // where is spliced in as text and run with the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, new SQLiteParameter[] { });
        }

        /// <summary>  
        /// 删除表数据，带事务处理
        /// </summary>  
        /// <param name="workField">where条件（列名，值）</param>
        public int DeleteDataByWhereWithTran(string deleteDataTable, Dictionary<string, string> workField)
        {
            string cmdText = string.Format("delete from {0} where {1} ", deleteDataTable, GetWhereParamString(workField));
            // Same @column conditions as the non-transaction dictionary form, run with the stored
            // transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 删除表数据，带事务处理
        /// </summary>  
        /// <param name="where">where条件,符号绑定变量（:列名）</param>
        /// <param name="workField">where条件绑定变量（列名，值）</param>
        public int DeleteDataByWhereWithTran(string deleteDataTable, Dictionary<string, string> workField, string where)
        {
            string cmdText = string.Format("delete from {0} where {1} ", deleteDataTable, where);
            // Placeholders come from the caller's where text and values from workField, run with
            // the stored transaction.
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }
        #endregion

        #region 修改
        /// <summary>  
        /// 更新数据
        /// </summary>  
        /// <param name="workField">set条件（列名，值）</param>
        /// <param name="where">where条件</param>
        public int UpdateDataByWhere(string updateDataTable, Dictionary<string, string> workField, string where)
        {
            string cmdText = string.Empty;
            // A null or empty where drops the clause entirely, so the update then applies to every
            // row; where is still passed to Format, but the shorter template has no slot for it.
            if (!string.IsNullOrEmpty(where))
            {
                // Example: workField {name:"b"} and where "id=1" give update t set  name = :name
                // where id=1, with name bound to b.
                cmdText = string.Format("update {0} set {1} where {2} ", updateDataTable, GetUpdateParamString(workField), where);
            }
            else
            {
                cmdText = string.Format("update {0} set {1}  ", updateDataTable, GetUpdateParamString(workField), where);
            }
            // Only workField's pairs become parameters; any placeholder in the where text is bound
            // only if it shares a name with one of those keys.
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 更新数据
        /// </summary>  
        /// <param name="workField">set条件绑定变量（列名，值）</param>
        /// <param name="set">set条件符号绑定变量（:列名）</param>
        /// <param name="where">where条件</param>
        public int UpdateDataByWhere(string updateDataTable, string set, Dictionary<string, string> workField, string where)
        {
            // Here set is text the caller writes, such as "name = :name", and workField supplies
            // the values for its placeholders.
            string cmdText = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                cmdText = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                cmdText = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 更新数据
        /// </summary>  
        /// <param name="workField">set条件绑定变量（列名，值）</param>
        /// <param name="set">set条件符号绑定变量（:列名）</param>
        /// <param name="where">where条件</param>
        public int UpdateDataByWhere(string updateDataTable, string set, SQLiteParameter[] workField, string where)
        {
            string cmdText = string.Empty;
            // Same as the previous overload but takes ready-made SQLiteParameter objects.
            if (!string.IsNullOrEmpty(where))
            {
                cmdText = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                cmdText = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return SQLiteHelper.ExecuteNonQuery(this.Connection, CommandType.Text, cmdText, workField);
        }

        /// <summary>  
        /// 更新数据，带事务处理
        /// </summary>  
        /// <param name="workField">set条件（列名，值）</param>
        /// <param name="where">where条件</param>
        public int UpdateDataByWhereWithTran(string updateDataTable, Dictionary<string, string> workField, string where)
        {
            string cmdText = string.Empty;
            // Same text as the dictionary form of UpdateDataByWhere, run with the stored
            // transaction; an empty where again updates every row.
            if (!string.IsNullOrEmpty(where))
            {
                cmdText = string.Format("update {0} set {1} where {2} ", updateDataTable, GetUpdateParamString(workField), where);
            }
            else
            {
                cmdText = string.Format("update {0} set {1}  ", updateDataTable, GetUpdateParamString(workField), where);
            }
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, GetParameter(workField));
        }

        /// <summary>  
        /// 更新数据，带事务处理
        /// </summary>  
        /// <param name="workField">set条件绑定变量（列名，值）</param>
        /// <param name="set">set绑定变量（:列名）</param>
        /// <param name="where">where条件</param>
        public int UpdateDataByWhereWithTran(string updateDataTable, string set, SQLiteParameter[] workField, string where)
        {
            string cmdText = string.Empty;
            // Caller-written set text and parameters, run with the stored transaction; an empty
            // where updates every row.
            if (!string.IsNullOrEmpty(where))
            {
                cmdText = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                cmdText = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return SQLiteHelper.ExecuteNonQueryWithTran(this.Connection, this.trans, CommandType.Text, cmdText, workField);
        }
        #endregion

        #region 查询
        /// <summary>  
        /// 查询表数据
        /// </summary>  
        public DataTable SelectAll(string selectTable)
        {
            // selectTable is spliced in directly after from, with no filter or ordering.
            string cmdText = string.Format("select * from {0} ", selectTable);
            return SQLiteHelper.QueryForSQL(this.Connection, cmdText);
        }

        /// <summary>  
        /// 查询表数据
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="whereStr">where条件</param>
        /// <param name="orderBy">order条件</param>
        public DataTable Select(string selectTable, string field, string whereStr, string orderBy)
        {
            // Each clause is appended only when its text is non-empty; example: Select("t",
            // "id,name", "id>1", "name") builds select id,name from t  where id>1 order by name.
            string cmdText = string.Format("select {0} from {1} ", field, selectTable);
            if (!string.IsNullOrEmpty(whereStr))
            {
                cmdText += string.Format(" where {0}", whereStr);
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                cmdText += string.Format(" order by {0}", orderBy);
            }
            return SQLiteHelper.QueryForSQL(this.Connection, cmdText);
        }

        /// <summary>  
        /// 查询表数据
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="whereField">where条件（列名，值）</param>
        /// <param name="orderBy">order条件</param>
        public DataTable Select(string selectTable, string field, Dictionary<string, string> whereField, string orderBy)
        {

            // The where keyword is always written; with a null whereField the helper returns an
            // empty string and the keyword stands alone.
            string cmdText = string.Format("select {0} from {1} where {2} ", field, selectTable, GetWhereParamString(whereField));
            if (!string.IsNullOrEmpty(orderBy))
            {
                // No leading space is added here, which works because the text above ends with
                // spaces.
                cmdText += string.Format("order by {0}", orderBy);
            }
            // Parameter values come from the same dictionary, named by bare key while the text
            // uses @key.
            SQLiteParameter[] odbcParams = GetParameter(whereField);
            return SQLiteHelper.QueryForSQL(this.Connection, cmdText, odbcParams);
        }

        /// <summary>  
        /// 查询表数据
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="where">where条件，符号绑定变量（:列名）</param> 
        /// <param name="whereField">where条件绑定变量（列名，值）</param>
        /// <param name="orderBy">order条件</param>
        public DataTable Select(string selectTable, string field, string where, Dictionary<string, string> whereField, string orderBy)
        {
            // where is required text here; the dictionary only supplies values for placeholders
            // already written in it.
            string cmdText = string.Format("select {0} from {1} where {2} ", field, selectTable, where);
            if (!string.IsNullOrEmpty(orderBy))
            {
                cmdText += string.Format(" order by {0}", orderBy);
            }
            SQLiteParameter[] odbcParams = GetParameter(whereField);
            return SQLiteHelper.QueryForSQL(this.Connection, cmdText, odbcParams);
        }

        /// <summary>  
        /// 查询单个值
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="whereStr">where条件</param>
        /// <param name="orderBy">order条件</param>
        public object SelectSingle(string selectTable, string field, string whereStr, string orderBy)
        {
            // Builds the same text as the string form of Select but runs it through ExecuteScalar,
            // which in ADO.NET terms yields the first column of the first row.
            string cmdText = string.Format("select {0} from {1} ", field, selectTable);
            if (!string.IsNullOrEmpty(whereStr))
            {
                cmdText += string.Format(" where {0}", whereStr);
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                cmdText += string.Format(" order by {0}", orderBy);
            }
            // null is passed for parameters, so the where text must be literal SQL.
            return SQLiteHelper.ExecuteScalar(this.Connection, CommandType.Text, cmdText, null);
        }

        /// <summary>  
        /// 查询单个值
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="whereField">where条件（列名，值）</param>
        /// <param name="orderBy">order条件</param>
        public object SelectSingle(string selectTable, string field, Dictionary<string, string> whereField, string orderBy)
        {
            // Same @column conditions as the dictionary form of Select, returning a single value.
            string cmdText = string.Format("select {0} from {1} where {2} ", field, selectTable, GetWhereParamString(whereField));
            if (!string.IsNullOrEmpty(orderBy))
            {
                cmdText += string.Format("order by {0}", orderBy);
            }
            SQLiteParameter[] odbcParams = GetParameter(whereField);
            return SQLiteHelper.ExecuteScalar(this.Connection, CommandType.Text, cmdText, odbcParams);
        }

        /// <summary>  
        /// 查询单个值
        /// </summary>  
        /// <param name="field">查询列名</param>
        /// <param name="where">where条件，符号绑定变量（:列名）</param>
        /// <param name="whereField">where条件绑定变量（列名，值）</param>
        /// <param name="orderBy">order条件</param>
        public object SelectSingle(string selectTable, string field, string where, Dictionary<string, string> whereField, string orderBy)
        {
            // Caller-written where with dictionary-bound values, returning a single value.
            string cmdText = string.Format("select {0} from {1} where {2} ", field, selectTable, where);
            if (!string.IsNullOrEmpty(orderBy))
            {
                cmdText += string.Format(" order by {0}", orderBy);
            }
            SQLiteParameter[] odbcParams = GetParameter(whereField);
            return SQLiteHelper.ExecuteScalar(this.Connection, CommandType.Text, cmdText, odbcParams);
        }
        #endregion

        #region 事物
        /// <summary>  
        /// 开启事务
        /// </summary>  
        public void Begin()
        {
            // Makes sure the connection is open, since Connection does not reopen an existing
            // connection that was closed.
            if (this.Connection.State != ConnectionState.Open)
                this.Open();
            // Storing the transaction lets later WithTran calls and Commit or Rollback find it.
            this.trans = this.Connection.BeginTransaction();
        }

        /// <summary>  
        /// 提交事务
        /// </summary>  
        public void Commit()
        {
            // The null check makes Commit without Begin, or a second Commit, do nothing.
            if (this.trans != null)
            {
                this.trans.Commit();
                this.trans.Dispose();
                // Clearing the field lets Begin start a fresh transaction and makes later WithTran
                // calls pass null again.
                this.trans = null;
            }
        }

        /// <summary>  
        /// 回滚事务
        /// </summary>  
        public void Rollback()
        {
            if (this.trans != null)
            {
                // Same pattern as Commit: undo, release, and clear so a repeated Rollback does
                // nothing.
                this.trans.Rollback();
                this.trans.Dispose();
                this.trans = null;
            }
        }
        #endregion 事物

        #region 遍历拼接WHERE语句部分、UPDATE的Set语句部分
        /// <summary>  
        /// 功能：//将传入的值遍历拼接where语块
        /// </summary>  
        /// <returns>返回 where 条件</returns>  
        private string GetWhereParamString(Dictionary<string, string> whereField)
        {
            // A null dictionary yields an empty string, which leaves a bare where keyword in the
            // callers' command text.
            if (whereField != null)
            {
                string where = string.Empty;
                foreach (KeyValuePair<string, string> keyValue in whereField)
                {
                    where += string.Format("{0} = @{0} and ", keyValue.Key);
                }
                // Cuts the trailing "and " after the last condition; example: {id, name} gives "id
                // = @id and name = @name " with one space kept. An empty but non-null dictionary
                // leaves where empty, so Substring gets a negative length and throws
                // ArgumentOutOfRangeException.
                return where.Substring(0, where.Length - 4);
            }
            else
            {
                return string.Empty;
            }


        }

        /// <summary> 
        /// 功能：//将传入的值遍历拼接Update的set语块
        /// </summary>  
        /// <returns>Set 到 Where 之间的那一段的组合字符串</returns>  
        private string GetUpdateParamString(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                string set = string.Empty;
                foreach (KeyValuePair<string, string> keyValue in whereField)
                {
                    // Writes :column placeholders, unlike the @column form in the where helper;
                    // GetParameter names values by the bare key in both cases.
                    set += string.Format(" {0} = :{0},", keyValue.Key);
                }
                // Drops the final comma; example: {a, b} gives " a = :a, b = :b". An empty but
                // non-null dictionary makes the length -1, and Substring throws
                // ArgumentOutOfRangeException.
                return set.Substring(0, set.Length - 1);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>  
        /// 功能：//将传入的值遍历拼接Insert语块
        /// </summary>  
        /// <returns>列名与 values 部分的组合字符串</returns>  
        private string GetInsertParamString(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                // Both parts start with an open parenthesis so the trimming below only has to
                // remove a trailing comma.
                string cmdTextFiled = "(";
                string cmdTextValue = "(";

                foreach (KeyValuePair<string, string> keyValue in whereField)
                {
                    cmdTextFiled += string.Format(" {0} ,", keyValue.Key);
                    cmdTextValue += string.Format(" :{0} ,", keyValue.Key);
                }
                // Removing the last character drops the trailing comma; example: {a, b} ends as "(
                // a , b ) values ( :a , :b )". With an empty dictionary only the "(" is removed,
                // giving ") values )".
                cmdTextFiled = cmdTextFiled.Substring(0, cmdTextFiled.Length - 1);
                cmdTextValue = cmdTextValue.Substring(0, cmdTextValue.Length - 1);
                cmdTextFiled += ") values ";
                cmdTextValue += ")";
                return (cmdTextFiled + cmdTextValue);
            }
            else
                return string.Empty;
        }

        /// <summary>  
        /// 将传入的值遍历成参数返回
        /// </summary>  
        /// <param name="whereField">字段，值</param>  
        private SQLiteParameter[] GetParameter(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                // The array is sized to the dictionary count; each parameter is named by its bare
                // key, with no : or @ prefix, and carries the string value unchanged.
                SQLiteParameter[] param = new SQLiteParameter[whereField.Count];
                int i = 0;
                foreach (KeyValuePair<string, string> keyValue in whereField)
                {
                    param[i] = new SQLiteParameter(keyValue.Key, keyValue.Value);
                    i++;
                }
                return param;
            }
            else
            {
                // A null dictionary gives an empty array rather than null, so callers always hand
                // SQLiteHelper an array.
                return new SQLiteParameter[] { };
            }
        }
        #endregion 遍历拼接WHERE语句部分、UPDATE的Set语句部分

    }
}
