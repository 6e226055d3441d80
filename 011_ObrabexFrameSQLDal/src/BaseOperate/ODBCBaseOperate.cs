/*
 * Wraps one ODBC connection and at most one stored transaction behind data-access methods that
 * build SQL text with string.Format and pass it to ODBCHelper. The connection string comes either
 * from the constructor or, on first use, from the credential-based creator. The Connection
 * property creates and opens the connection on first read, and most operations go through that
 * property. Methods ending in WithTran also pass the transaction stored by Begin, so a caller runs
 * Begin, then the WithTran calls, then Commit or Rollback on the same instance. Dictionary
 * overloads turn the keys into ? placeholders and bind the same dictionary's values as positional
 * OdbcParameters in matching order.
 */
using System;
using System.Data;
using System.Data.Odbc;
using Obrabex.Frame.SQLDal.SqlHelper;
using Obrabex.Frame.SQLDal.ConStrCreater;
using System.Collections.Generic;

namespace Obrabex.Frame.SQLDal.BaseOperate
{
    /// <summary>
    /// Holds one connection object and at most one transaction at a time, so all WithTran calls on
    /// an instance share the transaction last started by Begin.
    /// </summary>
    public class ODBCBaseOperate : IDisposable
    {
        #region 字段
        /// <summary>
        /// Credentials used only to build a connection string through conCreater when none was
        /// given; the string constructor leaves both null.
        /// </summary>
        private string username;
        private string password;
        private string connectionString;
        /// <summary>
        /// Reading it while it is empty builds the string from the credentials and replaces the
        /// connection object with a new, unopened one for that string. Setting it closes and
        /// disposes the old connection first and also leaves a new unopened one.
        /// </summary>
        public string ConnectionString
        {
            get
            {
                if (string.IsNullOrEmpty(this.connectionString))
                {
                    this.connectionString = GetConnectionString();
                    this.connection = new OdbcConnection(this.connectionString);
                }
                return this.connectionString;
            }
            set
            {
                //重新赋值的时候先关闭，释放之前打开的链接。
                if (this.connection != null)
                {
                    this.connection.Close();
                    this.connection.Dispose();
                }

                this.connectionString = value;
               
                // The new connection starts closed, and Connection returns it as it is because
                // that getter opens only connections it creates itself, so Open or Begin is what
                // opens it.
                this.connection = new OdbcConnection(this.connectionString);
            }
        }

        private OdbcConnection connection;
        /// <summary>
        /// Creates the connection on first read, taking the string from the field or, if that is
        /// empty, from GetConnectionString, and opens it once at creation. Later reads return the
        /// same object in whatever state it is in.
        /// </summary>
        public OdbcConnection Connection
        {
            get
            {
                if (this.connection == null)
                {
                    if (string.IsNullOrEmpty(this.connectionString))
                    {
                        this.connectionString = GetConnectionString();
                        this.connection = new OdbcConnection(this.connectionString);
                    }
                    else
                    {
                        this.connection = new OdbcConnection(this.connectionString);
                    }
                    this.connection.Open();
                }
                return connection;
            }
        }


        /// <summary>
        /// Set by Begin and cleared by Commit or Rollback, so it is null whenever no transaction is
        /// active, and that null is what the WithTran methods pass in that case.
        /// </summary>
        private OdbcTransaction tran;
        public OdbcTransaction Tran
        {
            get
            {
                return this.tran;
            }
        }

        /// <summary>
        /// The creator used by GetConnectionString, fixed to ODBCDsnString when the instance is
        /// created.
        /// </summary>
        IODBCConStrCreater conCreater = new ODBCDsnString();//IODBConStrCreater接口实例化 
        #endregion

        #region 构造函数
        /// <summary>
        /// Leaves connectionString empty so that the first read of ConnectionString or Connection
        /// builds it from these credentials.
        /// </summary>
        public ODBCBaseOperate(string username, string password)
        {
            this.username = username;
            this.password = password;
        }
        /// <summary>
        /// The string is used as given and the credential fields stay null; a null or empty value
        /// here still falls back to GetConnectionString on first use.
        /// </summary>
        public ODBCBaseOperate(string connectionString)
        {
            this.connectionString = connectionString;
        }
        #endregion

        #region 数据库连接字符串
        /// <summary>
        /// Delegates to conCreater with the stored username and password and changes neither
        /// connectionString nor the connection.
        /// </summary>
        public string GetConnectionString()
        {
            return conCreater.GetConnectionString(username, password);
        }
        #endregion

        #region Direct方式操作

        #region 基本操作
        #region 单条
        /// <summary>
        /// Runs a text command on the shared connection, casting null to OdbcParameter[] so the
        /// parameter-array overload is chosen, and returns the helper's int.
        /// </summary>
        public int SingleCommand(string sqlString)
        {
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sqlString, (OdbcParameter[])null);
        }
        public int SingleCommand(string sqlString, OdbcParameter[] odbcParams)
        {
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sqlString, odbcParams);
        }
        /// <summary>
        /// Same as SingleCommand but also passes the stored transaction; with no prior Begin that
        /// transaction is null.
        /// </summary>
        public int SingleCommandWithTran(string sqlString)
        {
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sqlString, (OdbcParameter[])null);
        }
        public int SingleCommandWithTran(string sqlString, OdbcParameter[] odbcParams)
        {
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sqlString, odbcParams);
        }
        #endregion

        #region 批量
        /// <summary>
        /// Hands the whole list to the helper in one call on the shared connection; the second
        /// overload also passes a parallel list of parameter arrays.
        /// </summary>
        public int Command(List<string> sqlString)
        {
            return ODBCHelper.ExecuteCommand(this.Connection, sqlString);
        }
        public int Command(List<string> sqlString, List<OdbcParameter[]> odbcParams)
        {
            return ODBCHelper.ExecuteCommand(this.Connection, sqlString, odbcParams);
        }
        /// <summary>
        /// Unlike the single-command WithTran methods, these pass only the connection and the
        /// lists, not the transaction stored by Begin.
        /// </summary>
        public int CommandWithTran(List<string> sqlString)
        {
            return ODBCHelper.ExecuteCommandWithTran(this.Connection, sqlString);
        }
        public int CommandWithTran(List<string> sqlString, List<OdbcParameter[]> odbcParams)
        {
            return ODBCHelper.ExecuteCommandWithTran(this.Connection, sqlString, odbcParams);
        }
        #endregion
        #endregion

        #region 数据操作
        #region 插入数据 Insert
        /// <summary>
        /// The values text goes into the SQL verbatim, so the caller supplies it already formatted,
        /// e.g. Insert("t", "1,'a'") runs insert into t values (1,'a').
        /// </summary>
        public int Insert(string insertTable, string values)
        {
            string sql = string.Format("insert into {0} values ({1}) ", insertTable, values);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql);
        }
        public int Insert(string insertTable, string fields, string values)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql);
        }
        /// <summary>
        /// Column list and ? placeholders come from the keys and the values are bound as
        /// parameters; keys a and b give insert into T ( a , b ) values ( ? , ? ).
        /// </summary>
        public int Insert(string insertTable, Dictionary<string, string> workField)
        {
            string sql = string.Format("insert into {0} {1} ", insertTable, GetInsertParamString(workField));
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }
        /// <summary>
        /// Here fields and values are written by the caller, so the ? markers in values must follow
        /// the dictionary's enumeration order, since ODBC binds parameters by position.
        /// </summary>
        public int Insert(string insertTable, string fields, string values, Dictionary<string, string> workField)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }
        public int Insert(string insertTable, string fields, string values, OdbcParameter[] workField)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, workField);
        }

        /// <summary>
        /// The WithTran inserts build the same SQL as the plain ones and add the stored
        /// transaction.
        /// </summary>
        public int InsertWithTran(string insertTable, string values)
        {
            string sql = string.Format("insert into {0} values ({1}) ", insertTable, values);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql);
        }
        public int InsertWithTran(string insertTable, string fields, string values)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql);
        }
        public int InsertWithTran(string insertTable, Dictionary<string, string> workField)
        {
            string sql = string.Format("insert into {0} {1} ", insertTable, GetInsertParamString(workField));
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, GetParameter(workField));
        }
        public int InsertWithTran(string insertTable, string fields, string values, Dictionary<string, string> workField)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, GetParameter(workField));
        }
        public int InsertWithTran(string insertTable, string fields, string values, OdbcParameter[] workField)
        {
            string sql = string.Format("insert into {0} ({1}) values ({2}) ", insertTable, fields, values);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, workField);
        }
        #endregion

        #region 删除数据Delete
        /// <summary>
        /// Issues a delete with no condition, which affects every row of the table.
        /// </summary>
        public int DeleteAll(string deleteDataTable)
        {
            string sql = string.Format("delete {0} ", deleteDataTable);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql);
        }

        public int DeleteDataByWhere(string deleteDataTable, string where)
        {
            string sql = string.Format("delete {0} where {1} ", deleteDataTable, where);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql);
        }

        /// <summary>
        /// Keys become key = ? tests joined by and, with values bound by position. An empty
        /// dictionary makes GetWhereParamString throw.
        /// </summary>
        public int DeleteDataByWhere(string deleteDataTable, Dictionary<string, string> workField)
        {
            string sql = string.Format("delete {0}  where {1} ", deleteDataTable, GetWhereParamString(workField));
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }

        /// <summary>
        /// The where text is used as given and the dictionary only supplies parameters, so its ?
        /// markers must follow the dictionary's order.
        /// </summary>
        public int DeleteDataByWhere(string deleteDataTable, Dictionary<string, string> workField, string where)
        {
            string sql = string.Format("delete {0} where {1} ", deleteDataTable, where);
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }

        /// <summary>
        /// The WithTran deletes build the same SQL as the plain ones and add the stored
        /// transaction.
        /// </summary>
        public int DeleteAllWithTran(string deleteDataTable)
        {
            string sql = string.Format("delete {0}   ", deleteDataTable);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql);
        }

        public int DeleteDataByWhereWithTran(string deleteDataTable, string where)
        {
            string sql = string.Format("delete {0}  where {1} ", deleteDataTable, where);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql);
        }

        public int DeleteDataByWhereWithTran(string deleteDataTable, Dictionary<string, string> workField)
        {
            string sql = string.Format("delete {0}  where {1} ", deleteDataTable, GetWhereParamString(workField));
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, GetParameter(workField));
        }

        public int DeleteDataByWhereWithTran(string deleteDataTable, Dictionary<string, string> workField, string where)
        {
            string sql = string.Format("delete {0} where {1} ", deleteDataTable, where);
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, GetParameter(workField));
        }
        #endregion

        #region 更新数据Update
        /// <summary>
        /// A null or empty where drops the clause, so the update hits every row; in that branch
        /// string.Format ignores the extra where argument. Keys a and b with where "id = 1" give
        /// update T set  a = ?, b = ? where id = 1.
        /// </summary>
        public int UpdateDataByWhere(string updateDataTable, Dictionary<string, string> workField, string where)
        {
            string sql = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Format("update {0} set {1} where {2} ", updateDataTable, GetUpdateParamString(workField), where);
            }
            else
            {
                sql = string.Format("update {0} set {1}  ", updateDataTable, GetUpdateParamString(workField), where);
            }
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }
        /// <summary>
        /// The set text is caller-written while parameters come from the dictionary, so the ?
        /// markers across set and where together must match its enumeration order.
        /// </summary>
        public int UpdateDataByWhere(string updateDataTable, string set, Dictionary<string, string> workField, string where)
        {
            string sql = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                sql = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, GetParameter(workField));
        }
        public int UpdateDataByWhere(string updateDataTable, string set, OdbcParameter[] workField, string where)
        {
            string sql = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                sql = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.Text, sql, workField);
        }

        /// <summary>
        /// Same SQL as the matching UpdateDataByWhere overloads, with the stored transaction added.
        /// </summary>
        public int UpdateDataByWhereWithTran(string updateDataTable, Dictionary<string, string> workField, string where)
        {
            string sql = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Format("update {0} set {1} where {2} ", updateDataTable, GetUpdateParamString(workField), where);
            }
            else
            {
                sql = string.Format("update {0} set {1}  ", updateDataTable, GetUpdateParamString(workField), where);
            }
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, GetParameter(workField));
        }
        public int UpdateDataByWhereWithTran(string updateDataTable, string set, OdbcParameter[] workField, string where)
        {
            string sql = string.Empty;
            if (!string.IsNullOrEmpty(where))
            {
                sql = string.Format("update {0} set {1} where {2} ", updateDataTable, set, where);
            }
            else
            {
                sql = string.Format("update {0} set {1}  ", updateDataTable, set, where);
            }
            return ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.Text, sql, workField);
        }
        #endregion

        #region 查询数据 Select
        /// <summary>
        /// Returns the helper's DataTable for select * from the given table.
        /// </summary>
        public DataTable SelectAll(string selectTable)
        {
            string sql = string.Format("select * from {0} ", selectTable);
            return ODBCHelper.QueryForSQL(this.Connection, sql);
        }

        /// <summary>
        /// Where and order by are appended only when non-empty, each with a leading space, e.g.
        /// Select("t","a","b=1","a") gives select a from t  where b=1 order by a.
        /// </summary>
        public DataTable Select(string selectTable, string field, string whereStr, string orderBy)
        {
            string sql = string.Format("select {0} from {1} ", field, selectTable);
            if (!string.IsNullOrEmpty(whereStr))
            {
                sql += string.Format(" where {0}", whereStr);
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format(" order by {0}", orderBy);
            }
            return ODBCHelper.QueryForSQL(this.Connection, sql);
        }
        /// <summary>
        /// Unlike the string overload, the where clause is always written and built from the
        /// dictionary keys. The order by text needs no leading space because the format already
        /// ends with one.
        /// </summary>
        public DataTable Select(string selectTable, string field, Dictionary<string, string> whereField, string orderBy)
        {
            string sql = string.Format("select {0} from {1} where {2} ", field, selectTable, GetWhereParamString(whereField));
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format("order by {0}", orderBy);
            }
            OdbcParameter[] parms = GetParameter(whereField);
            return ODBCHelper.QueryForSQL(this.Connection, sql, parms);
        }
        /// <summary>
        /// The caller's where text is placed after where even when it is empty, and the dictionary
        /// only supplies the parameters.
        /// </summary>
        public DataTable Select(string selectTable, string field, string where, Dictionary<string, string> whereField, string orderBy)
        {
            string sql = string.Format("select {0} from {1} where {2} ", field, selectTable, where);
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format(" order by {0}", orderBy);
            }
            OdbcParameter[] parms = GetParameter(whereField);
            return ODBCHelper.QueryForSQL(this.Connection, sql, parms);
        }
        #endregion

        #region 查询单条数据
        /// <summary>
        /// Builds the same SQL as the matching Select overload but runs it through ExecuteScalar,
        /// so it returns an object rather than a table.
        /// </summary>
        public object SelectSingle(string selectTable, string field, string whereStr, string orderBy)
        {
            string sql = string.Format("select {0} from {1} ", field, selectTable);
            if (!string.IsNullOrEmpty(whereStr))
            {
                sql += string.Format(" where {0}", whereStr);
            }
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format(" order by {0}", orderBy);
            }
            return ODBCHelper.ExecuteScalar(this.Connection, CommandType.Text, sql, (OdbcParameter[])null);
        }
        public object SelectSingle(string selectTable, string field, Dictionary<string, string> whereField, string orderBy)
        {
            string sql = string.Format("select {0} from {1} where {2} ", field, selectTable, GetWhereParamString(whereField));
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format("order by {0}", orderBy);
            }
            OdbcParameter[] parms = GetParameter(whereField);
            return ODBCHelper.ExecuteScalar(this.Connection, CommandType.Text, sql, parms);
        }
        public object SelectSingle(string selectTable, string field, string where, Dictionary<string, string> whereField, string orderBy)
        {
            string sql = string.Format("select {0} from {1} where {2} ", field, selectTable, where);
            if (!string.IsNullOrEmpty(orderBy))
            {
                sql += string.Format(" order by {0}", orderBy);
            }
            OdbcParameter[] parms = GetParameter(whereField);
            return ODBCHelper.ExecuteScalar(this.Connection, CommandType.Text, sql, parms);
        }
        #endregion
        #endregion
        #endregion

        #region 存储过程方式操作
        #region 查询带结果集
        /// <summary>
        /// Passes only the procedure name to the helper's data-set call; no command type is given
        /// here, unlike ProcedureOperateNonQuery.
        /// </summary>
        public DataSet ProcedureOperate(string spname)
        {
            return ODBCHelper.ExecuteDataSet(this.Connection, spname);
        }
        /// <summary>
        /// The ref modifier would let the method reassign the caller's array variable, but the body
        /// only passes the array on.
        /// </summary>
        public DataSet ProcedureOperate(string spname, ref OdbcParameter[] field)
        {
            return ODBCHelper.ExecuteDataSet(this.Connection, spname, field);
        }

        /// <summary>
        /// Runs the procedure by name with CommandType.StoredProcedure on the shared connection.
        /// </summary>
        public int ProcedureOperateNonQuery(string spname)
        {
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.StoredProcedure, spname);
        }
        public int ProcedureOperateNonQuery(string spname, ref OdbcParameter[] field)
        {
            return ODBCHelper.ExecuteNonQuery(this.Connection, CommandType.StoredProcedure, spname, field);
        }

        /// <summary>
        /// Unlike the other WithTran methods, these pass the connection string rather than the
        /// Connection object, along with the stored transaction.
        /// </summary>
        public DataSet ProcedureOperateWithTran(string spname)
        {
            return ODBCHelper.ExecuteDataSetWithTran(this.ConnectionString, this.tran, spname);
        }
        public DataSet ProcedureOperateWithTran(string spname, OdbcParameter[] field)
        {
            return ODBCHelper.ExecuteDataSetWithTran(this.ConnectionString, this.tran, spname, field);
        }

        /// <summary>
        /// The helper's result is discarded, so these return nothing.
        /// </summary>
        public void ProcedureOperateNonQueryWithTran(string spname)
        {
            ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.StoredProcedure, spname, (OdbcParameter[])null);
        }
        public void ProcedureOperateNonQueryWithTran(string spname, OdbcParameter[] field)
        {
            ODBCHelper.ExecuteNonQueryWithTran(this.Connection, this.tran, CommandType.StoredProcedure, spname, field);
        }
        #endregion
        #endregion

        #region 与事务相关的一些操作
        /// <summary>
        /// Reading Connection may itself create and open the connection, in which case the state
        /// check skips a second Open.
        /// </summary>
        public void Open()
        {
            if (this.Connection.State != ConnectionState.Open)
                this.Connection.Open();
        }

        /// <summary>
        /// If no connection exists yet, reading Connection creates and opens one, which is then
        /// closed here.
        /// </summary>
        public void Close()
        {
            if (this.Connection.State == ConnectionState.Open)
                this.Connection.Close();
        }

        /// <summary>
        /// Starts a transaction on the shared connection and stores it in tran. Calling Begin again
        /// replaces the stored transaction without committing or disposing the previous one.
        /// </summary>
        public void Begin()
        {
            if (this.Connection.State != ConnectionState.Open)
                this.Open();
            this.tran = this.Connection.BeginTransaction();
        }
        /// <summary>
        /// Commits, disposes and clears tran so later WithTran calls pass null; does nothing when
        /// no transaction is active.
        /// </summary>
        public void Commit()
        {
            if (this.tran != null)
            {
                this.tran.Commit();
                this.tran.Dispose();
                this.tran = null;
            }
        }
        /// <summary>
        /// Rolls back, disposes and clears tran; like Commit, it does nothing when no transaction
        /// is active.
        /// </summary>
        public void Rollback()
        {
            if (this.tran != null)
            {
                this.tran.Rollback();
                this.tran.Dispose();
                this.tran = null;
            }
        }
        #endregion

        #region Help Function
        /// <summary>
        /// For keys a and b it builds "a = ? and b = ? and " and cuts the last four characters,
        /// "and ", leaving "a = ? and b = ? ". A null dictionary gives an empty string. An empty
        /// one gives Substring a negative length, so it throws ArgumentOutOfRangeException.
        /// </summary>
        private string GetWhereParamString(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                string result = string.Empty;
                foreach (KeyValuePair<string, string> item in whereField)
                {
                    result += string.Format("{0} = ? and ", item.Key);
                }
                return result.Substring(0, result.Length - 4);
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Keys a and b give " a = ?, b = ?," and the trailing comma is cut, leaving " a = ?, b =
        /// ?". An empty dictionary throws because the length passed becomes -1.
        /// </summary>
        private string GetUpdateParamString(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                string result = string.Empty;
                foreach (KeyValuePair<string, string> item in whereField)
                {
                    result += string.Format(" {0} = ?,", item.Key);
                }
                return result.Substring(0, result.Length - 1);
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Builds the column list and an equal number of ? markers in one pass, so keys a and b
        /// give "( a , b ) values ( ? , ? )". An empty dictionary gives ") values )", because
        /// cutting one character removes the opening bracket.
        /// </summary>
        private string GetInsertParamString(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                string result1 = "(", result2 = "(";
                foreach (KeyValuePair<string, string> item in whereField)
                {
                    result1 += string.Format(" {0} ,", item.Key);
                    result2 += " ? ,";
                }
                result1 = result1.Substring(0, result1.Length - 1);
                result2 = result2.Substring(0, result2.Length - 1);
                result1 += ") values ";
                result2 += ")";
                return result1 + result2;
            }
            else
                return string.Empty;
        }
        /// <summary>
        /// Creates one parameter per entry, named by the key and holding the value, in the same
        /// enumeration order the string builders above use; a null dictionary yields an empty
        /// array.
        /// </summary>
        private OdbcParameter[] GetParameter(Dictionary<string, string> whereField)
        {
            if (whereField != null)
            {
                OdbcParameter[] parms = new OdbcParameter[whereField.Count];
                int i = 0;
                foreach (KeyValuePair<string, string> item in whereField)
                {
                    parms[i] = new OdbcParameter((string)item.Key, (object)item.Value);
                    i++;
                }
                return parms;
            }
            else
            {
                return new OdbcParameter[0];
            }
        }
        #endregion

        #region 释放连接
        /// <summary>
        /// Close goes through Connection, so a missing connection is created, opened and closed
        /// before it is disposed; the stored transaction is not touched here.
        /// </summary>
        public void Dispose()
        {
            this.Close();
            this.connection.Dispose();
        }
        #endregion

    }
}
