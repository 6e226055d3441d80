/*
 * Wraps ADO.NET ODBC calls in static one-shot helpers that return a DataSet, DataTable,
 * OdbcDataReader, unfilled OdbcDataAdapter, affected-row count or scalar value. Overloads that
 * take a connection string create a connection for that call only and hand off to the overload
 * that takes an OdbcConnection. Nearly every single-statement path runs through PrepareCommand and
 * then ReturnConState. PrepareCommand opens the connection if needed and binds the text, type,
 * transaction and parameters. ReturnConState puts the connection back into the Open or Closed
 * state it had on entry. The batch methods reuse one command for a list of statements, either
 * loose or inside a single transaction that they commit or roll back themselves.
 */
using System;
using System.Data.Odbc;
namespace Obrabex.Frame.SQLDal.SqlHelper
{
    /// <summary>
    /// Holds no fields and every member is static, so calls depend on each other only through the
    /// connection and transaction objects the caller passes in.
    /// </summary>
    public class ODBCHelper
    {
        /// <summary>
        /// Passes a null parameter array, which PrepareCommand treats as nothing to bind.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSet(OdbcConnection connection, System.Data.CommandType commandType, string commandText)
        {
            return ExecuteDataSet(connection, commandType, commandText, (OdbcParameter[])null);
        }
        /// <summary>
        /// Always sends the text as a stored procedure name.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSet(OdbcConnection connection, string spName, params OdbcParameter[] commandParameters)
        {
            return ExecuteDataSet(connection, System.Data.CommandType.StoredProcedure, spName, commandParameters);
        }
        /// <summary>
        /// Core DataSet overload that the other ExecuteDataSet overloads end in; each result set
        /// the command returns becomes one table in the DataSet, in order.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSet(OdbcConnection connection, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            OdbcCommand cmd = new OdbcCommand();

            // The state is read before PrepareCommand opens the connection, so a connection that
            // arrived Closed is closed again afterwards and one that arrived Open stays open for
            // the caller.
            System.Data.ConnectionState initialState = connection.State;
            PrepareCommand(cmd, null, connection, commandType, commandText, commandParameters);
            using (OdbcDataAdapter mda = new OdbcDataAdapter(cmd))
            {
                System.Data.DataSet ds = new System.Data.DataSet();
                try
                {
                    mda.Fill(ds);
                }
                finally
                {
                    // Detaching the parameters lets the caller add the same OdbcParameter objects to
                    // another command, since a parameter can belong to only one parameter collection
                    // at a time.
                    cmd.Parameters.Clear();
                    ReturnConState(initialState, connection);
                }
                return ds;
            }

        }
        /// <summary>
        /// Connection-string overloads own their connection: it lives only for the call and is
        /// disposed when the using block ends, after the DataSet has been fully filled.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSet(string connectionstring, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSet(connection, commandType, commandText, commandParameters);
            }
        }
        public static System.Data.DataSet ExecuteDataSet(string connectionstring, System.Data.CommandType commandType, string commandText)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSet(connection, commandType, commandText);
            }
        }
        public static System.Data.DataSet ExecuteDataSet(string connectionstring, string spName, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSet(connection, spName, commandParameters);
            }
        }
        /// <summary>
        /// The transaction is attached to the command but never committed or rolled back here, so
        /// the caller keeps control of it.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSetWithTran(OdbcConnection connection, OdbcTransaction tran, System.Data.CommandType commandType, string commandText)
        {
            return ExecuteDataSetWithTran(connection, tran, commandType, commandText, (OdbcParameter[])null);
        }
      
        public static System.Data.DataSet ExecuteDataSetWithTran(OdbcConnection connection, OdbcTransaction tran, string spName, params OdbcParameter[] commandParameters)
        {
            return ExecuteDataSetWithTran(connection, tran, System.Data.CommandType.StoredProcedure, spName, commandParameters);
        }
        /// <summary>
        /// Same flow as the core ExecuteDataSet, except PrepareCommand also binds tran, so the read
        /// runs inside that transaction; ADO.NET requires tran to belong to the same connection as
        /// the command.
        /// </summary>
        public static System.Data.DataSet ExecuteDataSetWithTran(OdbcConnection connection, OdbcTransaction tran, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            OdbcCommand cmd = new OdbcCommand();
           
            System.Data.ConnectionState initialState = connection.State;
            PrepareCommand(cmd, tran, connection, commandType, commandText, commandParameters);
            try
            {
                using (OdbcDataAdapter mda = new OdbcDataAdapter(cmd))
                {
                    System.Data.DataSet ds = new System.Data.DataSet();
                    mda.Fill(ds);                               
                    cmd.Parameters.Clear();
                    ReturnConState(initialState, connection);
                    return ds;
                }

            }
            catch (Exception ex)
            {
                ReturnConState(initialState, connection);
                throw ex;
            }
        }
        public static System.Data.DataSet ExecuteDataSetWithTran(string connectionstring, OdbcTransaction tran, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(tran != null ? tran.Connection : connection, tran, commandType, commandText, commandParameters);
            }
        }
        public static System.Data.DataSet ExecuteDataSetWithTran(string connectionstring, OdbcTransaction tran, System.Data.CommandType commandType, string commandText)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(tran != null ? tran.Connection : connection, tran, commandType, commandText);
            }
        }
        public static System.Data.DataSet ExecuteDataSetWithTran(string connectionstring, OdbcTransaction tran, string spName, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(tran != null ? tran.Connection : connection, tran, spName, commandParameters);
            }
        }
        /// <summary>
        /// Opens a connection for this call only and returns the affected-row count the driver
        /// reports.
        /// </summary>
        public static int ExecuteNonQuery(string connectionstring, System.Data.CommandType cmdType, string cmdText, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteNonQuery(connection, cmdType, cmdText, commandParameters);
            }
        }
        /// <summary>
        /// The command is disposed by the using block, and the connection is put back to its entry
        /// state after execution, so a closed connection is open only while this one statement
        /// runs.
        /// </summary>
        public static int ExecuteNonQuery(OdbcConnection connection, System.Data.CommandType cmdType, string cmdText, params OdbcParameter[] commandParameters)
        {
            connection.CreateCommand();
            using (OdbcCommand cmd = new OdbcCommand())
            {
                System.Data.ConnectionState initialStatre = connection.State;
                PrepareCommand(cmd, null, connection, cmdType, cmdText, commandParameters);
                try
                {
                    int val = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return val;
                }
                finally
                {
                    ReturnConState(initialStatre, connection);
                }
              
            }
        }

        /// <summary>
        /// Unlike the other transactional helpers, this one commits tran itself right after the
        /// statement succeeds; if ExecuteNonQuery throws, Commit is never reached and the
        /// transaction is left for the caller to roll back.
        /// </summary>
        public static int ExecuteNonQueryWithTran(string connectionstring, OdbcTransaction tran, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
               
                using (OdbcCommand cmd = new OdbcCommand())
                {
                    PrepareCommand(cmd, tran, tran != null ? tran.Connection : connection, commandType, commandText, commandParameters);
                    var retVal = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    tran.Commit();
                    return retVal;
                }
            }
        }
        /// <summary>
        /// Runs one statement inside the caller's transaction without committing it, so several
        /// calls can be grouped and then committed or rolled back together by the caller.
        /// </summary>
        public static int ExecuteNonQueryWithTran(OdbcConnection connection, OdbcTransaction tran, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcCommand cmd = new OdbcCommand())
            {
                System.Data.ConnectionState initialState = connection.State;
                PrepareCommand(cmd, tran, connection, commandType, commandText, commandParameters);
                try
                {
                    int val = cmd.ExecuteNonQuery();
                   
                    cmd.Parameters.Clear();
                    return val;
                }
                finally
                {
                    ReturnConState(initialState, connection);
                }
            }
        }
        /// <summary>
        /// Returns the first column of the first row, or null when the query yields no rows; a
        /// database NULL comes back as DBNull.Value.
        /// </summary>
        public static object ExecuteScalar(string connectionstring, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteScalar(connection, commandType, commandText, commandParameters);
            }
        }
        /// <summary>
        /// Core scalar overload; the connection is restored to its entry state once the value has
        /// been read.
        /// </summary>
        public static object ExecuteScalar(OdbcConnection connection, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            using (OdbcCommand cmd = new OdbcCommand())           
            {
                System.Data.ConnectionState initialState = connection.State;
                PrepareCommand(cmd, null, connection, commandType, commandText, commandParameters);
                try
                {
                    object obj = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    return obj;
                }
                finally
                {
                    ReturnConState(initialState, connection);
                }
            }
        }
        public static object ExecuteScalar(string connectionstring, System.Data.CommandType commandType, string commandText)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteScalar(connection, commandType, commandText, (OdbcParameter[])null);
            }
        }
        /// <summary>
        /// Always treats the text as a stored procedure name.
        /// </summary>
        public static object ExecuteScalar(string connectionstring, string spName, params OdbcParameter[] commandParameters)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteScalar(connection, System.Data.CommandType.StoredProcedure, spName, commandParameters);
            }
        }
        #region PQHelper


        /// <summary>
        /// 执行SQL语句，返回OdbcDataAdapter
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="commandType">语句类型</param>
        /// <param name="commandText">语句内容</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>OdbcDataAdapter</returns>
        public static OdbcDataAdapter ExecuteAdapter(OdbcConnection connection, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            // Builds an adapter around a prepared command without filling it; the caller fills it
            // and owns both the adapter and its command.
            OdbcCommand cmd = new OdbcCommand();
            // 300 seconds, set before PrepareCommand, which leaves the timeout alone.
            cmd.CommandTimeout = 300;
            System.Data.ConnectionState initialState = connection.State;
            try
            {
                PrepareCommand(cmd, null, connection, commandType, commandText, commandParameters);
                OdbcDataAdapter myda = new OdbcDataAdapter(cmd);
                // The connection goes back to its entry state before the adapter is returned; when
                // that state was Closed, a later Fill opens and closes the connection by itself,
                // so the adapter still works.
                ReturnConState(initialState, connection);
                return myda;
            }
            catch
            {
                // Restores the state on failure too, then rethrows the original exception
                // unchanged.
                ReturnConState(initialState, connection);
                throw;
            }
        }

        /// <summary>
        /// 执行SELECT语句
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="selectstring">SELECT语句</param>
        /// <param name="para">参数</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable QueryForSQL(string connectionstring, string selectstring, OdbcParameter[] para)
        {
            // Runs a plain SQL statement as CommandType.Text on a connection created for this
            // call.
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return QueryForSQL(connection, selectstring, para);
            }

        }

        /// <summary>
        /// 执行SELECT语句
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="selectstring">SELECT语句</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable QueryForSQL(string connectionstring, string selectstring)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return QueryForSQL(connection, selectstring);
            }
        }
        /// <summary>
        /// 执行SELECT语句
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="selectstring">SELECT语句</param>
        /// <param name="para">参数</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable QueryForSQL(OdbcConnection connection, string selectstring, OdbcParameter[] para)
        {
            // Fill into a single DataTable loads only the first result set the statement returns.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                using (OdbcCommand myCmd = new OdbcCommand())
                {
                    // 300-second timeout here, while the ExecuteDataSet, ExecuteNonQuery and
                    // ExecuteScalar helpers keep the command's default.
                    myCmd.CommandTimeout = 300;
                    System.Data.ConnectionState initialState = connection.State;
                    try
                    {
                        PrepareCommand(myCmd, null, connection, System.Data.CommandType.Text, selectstring, para);
                        OdbcDataAdapter da = new OdbcDataAdapter(myCmd);
                        // State is restored before Fill; as with ExecuteAdapter, Fill opens a
                        // closed connection itself and closes it when done.
                        ReturnConState(initialState, connection);
                        // AddWithKey also loads primary key and column constraint information, so
                        // dt.PrimaryKey is set when the source reports a key and rows can then be
                        // found by key.
                        da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                        da.Fill(dt);

                    }
                    catch (Exception ex)
                    {
                        // Restores the connection state if preparing or filling fails, before the
                        // exception leaves the method.
                        ReturnConState(initialState, connection);
                        throw ex;
                    }
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return dt;
        }
        /// <summary>
        /// 执行SELECT语句
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="selectstring">SELECT语句</param>
        /// <returns>DataTable</returns>
        public static System.Data.DataTable QueryForSQL(OdbcConnection connection, string selectstring)
        {
            // Passes null parameters, which PrepareCommand skips.
            return QueryForSQL(connection, selectstring, null);
        }




        /// <summary>
        /// 执行存储过程，获取DataTable
        /// </summary>
        /// <param name="connectionstring">数据库连接字符串</param>
        /// <param name="procedureName">存储过程名称</param>
        /// <param name="para">参数</param>
        /// <returns></returns>
        public static System.Data.DataTable QueryProcedure(string connectionstring, string procedureName, OdbcParameter[] para)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return QueryProcedure(connection, procedureName, para);
            }
        }
        /// <summary>
        /// 执行存储过程，获取DataTable
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="procedureName">存储过程名称</param>
        /// <param name="para">参数</param>
        /// <returns></returns>
        public static System.Data.DataTable QueryProcedure(OdbcConnection connection, string procedureName, OdbcParameter[] para)
        {
            // Gets an unfilled adapter from ExecuteAdapter with CommandType.StoredProcedure, so
            // procedureName is sent as a procedure call and the 300-second timeout applies.
            System.Data.DataTable dt = new System.Data.DataTable();
            try
            {
                // Disposing the adapter after Fill does not affect dt, which holds its own rows.
                using (OdbcDataAdapter da = ExecuteAdapter(connection, System.Data.CommandType.StoredProcedure, procedureName, para))
                {
                    // Loads key and constraint information into dt, as in QueryForSQL.
                    da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
            return dt;
        }


        /// <summary>
        /// 执行单条SQL语句
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="commandType">语句类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>OdbcDataReader</returns>
        public static OdbcDataReader ExecuteReader(OdbcConnection connection, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            OdbcCommand myCmd = new OdbcCommand();

            System.Data.ConnectionState initialState = connection.State;
            try
            {
                PrepareCommand(myCmd, null, connection, commandType, commandText, commandParameters);
                // The caller must read and close the returned reader; because of
                // CommandBehavior.CloseConnection, closing the reader also closes the connection.
                OdbcDataReader myReader = myCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                // Parameters are detached before the reader is handed back so the same
                // OdbcParameter objects can be added elsewhere.
                myCmd.Parameters.Clear();
                if (initialState != System.Data.ConnectionState.Closed) ReturnConState(initialState, connection);
                return myReader;
            }
            catch
            {
                ReturnConState(initialState, connection);
                throw;
            }
        }
        /// <summary>
        /// 执行单条SQL语句
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="commandType">语句类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <returns>OdbcDataReader</returns>
        public static OdbcDataReader ExecuteReader(OdbcConnection connection, System.Data.CommandType commandType, string commandText)
        {
            // Same as the overload above, with no parameters bound.
            OdbcCommand myCmd = new OdbcCommand();
           
            System.Data.ConnectionState initialState = connection.State;
            try
            {
                PrepareCommand(myCmd, null, connection, commandType, commandText, null);
                OdbcDataReader myReader = myCmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                myCmd.Parameters.Clear();
                if (initialState != System.Data.ConnectionState.Closed) ReturnConState(initialState, connection);
                return myReader;
            }
            catch
            {
                ReturnConState(initialState, connection);
                throw;
            }
        }
        /// <summary>
        /// 执行单条SQL语句
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="commandType">语句类型</param>
        /// <param name="commandText">SQL语句</param>
        /// <param name="commandParameters">参数</param>
        /// <returns>OdbcDataReader</returns>
        public static OdbcDataReader ExecuteReader(string connectionstring, System.Data.CommandType commandType, string commandText, params OdbcParameter[] commandParameters)
        {
            OdbcConnection connection = new OdbcConnection(connectionstring);
            try
            {
                return ExecuteReader(connection, commandType, commandText, commandParameters);
            }
            catch
            {
                connection.Dispose();
                throw;
            }
        }
        public static OdbcDataReader ExecuteReader(string connectionstring, System.Data.CommandType commandType, string commandText)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteReader(connectionstring, commandType, commandText, (OdbcParameter[])null);
            }
        }
        /// <summary>
        /// 执行多条SQL语句，不使用事务
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommand(OdbcConnection connection, System.Collections.Generic.List<string> sqlstringList)
        {

            // Sums the affected-row counts of all non-blank statements; for example, statements
            // affecting 2 and 3 rows with a blank string between them return 5.
            int pint = 0;

            System.Data.ConnectionState initialState = connection.State;
            // Opened here rather than through PrepareCommand because one command is reused for
            // every statement in the list.
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();

            OdbcCommand cmd = connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            try
            {
                for (int f = 0; f < sqlstringList.Count; f++)
                {
                    string strsql = sqlstringList[f];
                    // Entries that are empty or whitespace only are skipped; a null entry throws
                    // on Trim and ends the batch through the catch below.
                    if (strsql.Trim().Length > 0)
                    {
                        cmd.CommandText = strsql;
                        pint += cmd.ExecuteNonQuery();
                    }


                }

                ReturnConState(initialState, connection);
                return pint;
            }
            catch
            {
                // No transaction here: statements that already ran stay applied, and the failure is
                // passed on to the caller.
                ReturnConState(initialState, connection);
                throw;
            }

        }

        /// <summary>
        /// 执行多条SQL语句，不使用事务
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommand(OdbcConnection connection, System.Collections.Generic.List<string> sqlstringList, System.Collections.Generic.List<OdbcParameter[]> paramlist)
        {

            int pint = 0;
            System.Data.ConnectionState initialState = connection.State;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();

            OdbcCommand cmd = connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            try
            {
                for (int f = 0; f < sqlstringList.Count; f++)
                {
                    string strsql = sqlstringList[f];
                    if (strsql.Trim().Length > 0)
                    {
                        cmd.CommandText = strsql;
                        // paramlist is paired with sqlstringList by index. If it is null or
                        // shorter, the remaining statements run without parameters; for example,
                        // three statements and a one-entry paramlist bind parameters to the first
                        // statement only. Blank statements still use up their index, so both lists
                        // stay aligned.
                        if (paramlist != null && paramlist.Count > f)
                        {
                            OdbcParameter[] para = paramlist[f];
                            for (int i = 0; i < para.Length; i++)
                            {
                                OdbcParameter par = para[i];
                                cmd.Parameters.Add(par);
                            }
                        }
                        pint += cmd.ExecuteNonQuery();
                        // Clearing after each statement keeps one statement's parameters from
                        // carrying over to the next and frees them for reuse elsewhere.
                        cmd.Parameters.Clear();
                    }


                }
                ReturnConState(initialState, connection);
                return pint;
            }
            catch
            {
                // Same failure rule as the overload without parameters: earlier statements stay
                // applied and the exception is passed on.
                ReturnConState(initialState, connection);
                throw;
            }

        }


        /// <summary>
        /// A fresh connection starts Closed, so it is opened for the batch and closed again at the
        /// end.
        /// </summary>
        public static int ExecuteCommand(string connectionstring, System.Collections.Generic.List<string> sqlstringList)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteCommand(connection, sqlstringList);
            }
        }
        public static int ExecuteCommand(string connectionstring, System.Collections.Generic.List<string> sqlstringList, System.Collections.Generic.List<OdbcParameter[]> paramlist)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteCommand(connection, sqlstringList, paramlist);
            }
        }

        /// <summary>
        /// 执行多条SQL语句(带事务)
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommandWithTran(OdbcConnection connection, System.Collections.Generic.List<string> sqlstringList)
        {

            // Runs all non-blank statements in one transaction: either every statement is
            // committed and the summed row count is returned, or the first failure rolls all of
            // them back and is passed on.
            int pint = 0;

            System.Data.ConnectionState initialState = connection.State;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
            // BeginTransaction needs an open connection, so the open above must come first.
            using (OdbcTransaction transaction = connection.BeginTransaction())
            {
                OdbcCommand cmd = connection.CreateCommand();
                // Every statement runs through this one command, so all of them are enlisted in
                // the same transaction.
                cmd.Transaction = transaction;

                cmd.CommandType = System.Data.CommandType.Text;
                try
                {
                    for (int f = 0; f < sqlstringList.Count; f++)
                    {
                        string strsql = sqlstringList[f];
                        if (strsql.Trim().Length > 0)
                        {
                            cmd.CommandText = strsql;
                            pint += cmd.ExecuteNonQuery();
                        }
                    }
                    // Commit comes only after the loop finishes, so a failure in any statement,
                    // for example the third of five, leaves nothing committed.
                    transaction.Commit();
                    // The state is restored only after commit, since closing the connection while
                    // the transaction is pending would roll it back.
                    ReturnConState(initialState, connection);
                    return pint;
                }
                catch
                {
                    // Rollback undoes every statement already run in this batch before the exception
                    // is passed on.
                    transaction.Rollback();
                    ReturnConState(initialState, connection);
                    throw;
                }
            }
        }
        /// <summary>
        /// 执行多条SQL语句(带事务)
        /// </summary>
        /// <param name="connection">连接</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommandWithTran(OdbcConnection connection, System.Collections.Generic.List<string> sqlstringList, System.Collections.Generic.List<OdbcParameter[]> paramlist)
        {

            // Transactional batch with parameters, paired with statements by index as in the
            // non-transactional ExecuteCommand.
            int pint = 0;
            System.Data.ConnectionState initialState = connection.State;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
            OdbcTransaction transaction = connection.BeginTransaction();
            OdbcCommand cmd = connection.CreateCommand();
            cmd.CommandType = System.Data.CommandType.Text;
            cmd.Transaction = transaction;
            try
            {
                for (int f = 0; f < sqlstringList.Count; f++)
                {
                    string strsql = sqlstringList[f];
                    if (strsql.Trim().Length > 0)
                    {
                        cmd.CommandText = strsql;
                        // A missing or short paramlist leaves the later statements without
                        // parameters.
                        if (paramlist != null && paramlist.Count > f)
                        {
                            OdbcParameter[] para = paramlist[f];
                            for (int i = 0; i < para.Length; i++)
                            {
                                OdbcParameter par = para[i];
                                cmd.Parameters.Add(par);
                            }
                        }
                        pint += cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();
                    }
                }
                // All-or-nothing as above: the commit happens only once every statement has run.
                transaction.Commit();
                ReturnConState(initialState, connection);
                return pint;
            }
            catch
            {
                // Any failure, including a null array inside paramlist, rolls back the whole batch
                // and is passed on.
                transaction.Rollback();
                ReturnConState(initialState, connection);
                throw;
            }
        }

        /// <summary>
        /// 执行多条SQL语句(带事务)
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommandWithTran(string connectionstring, System.Collections.Generic.List<string> sqlstringList)
        {
            // The new connection is Closed on entry, so the batch opens it, runs inside one
            // transaction and closes it again.
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteCommandWithTran(connection, sqlstringList);
            }

        }
        /// <summary>
        /// 执行多条SQL语句(带事务)
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="sqlstringList">SQL语句</param>
        /// <returns>影响的行数</returns>
        public static int ExecuteCommandWithTran(string connectionstring, System.Collections.Generic.List<string> sqlstringList, System.Collections.Generic.List<OdbcParameter[]> paramlist)
        {
            using (OdbcConnection connection = new OdbcConnection(connectionstring))
            {
                return ExecuteCommandWithTran(connection, sqlstringList, paramlist);
            }

        }

        /// <summary>
        /// Shared setup for single-statement helpers: it opens the connection if it is in any state
        /// other than Open, binds connection, text, type and the optional transaction, then
        /// replaces the command's parameters with cmdParms. It returns the state it saw on entry.
        /// </summary>
        private static System.Data.ConnectionState PrepareCommand(OdbcCommand cmd, OdbcTransaction tran, OdbcConnection connection, System.Data.CommandType cmdType, string cmdText, OdbcParameter[] cmdParms)
        {

            System.Data.ConnectionState initialState = connection.State;
            if (connection.State != System.Data.ConnectionState.Open) connection.Open();
            cmd.Connection = connection;
            cmd.CommandText = cmdText;
            cmd.CommandType = cmdType;
            // A null tran leaves cmd.Transaction unchanged; the commands created in this file
            // start without one.
            if (tran != null)
            {
                cmd.Transaction = tran;
            }

            // A null array leaves any existing parameters in place, while a non-null array, even
            // an empty one, clears them first.
            if (cmdParms != null)
            {
                cmd.Parameters.Clear();
                foreach (OdbcParameter parm in cmdParms)
                {
                    cmd.Parameters.Add(parm);
                }
            }
            return initialState;
        }
        /// <summary>
        /// Puts the connection back into the state recorded before PrepareCommand. A Broken start,
        /// or states such as Connecting, Executing and Fetching, match no case and leave the
        /// connection untouched.
        /// </summary>
        private static void ReturnConState(System.Data.ConnectionState startStatre, OdbcConnection connection)
        {
            switch (startStatre)
            {
                case System.Data.ConnectionState.Broken:
                    break;
                // Example: a caller passes a closed connection, PrepareCommand opens it, the
                // command runs, and this case closes it again.
                case System.Data.ConnectionState.Closed:
                    if (connection.State != System.Data.ConnectionState.Closed) connection.Close();
                    break;
                // A connection that was open on entry stays open; if the call closed it, it is
                // opened again so the caller's connection ends as it began.
                case System.Data.ConnectionState.Open:
                    if (connection.State != System.Data.ConnectionState.Open) connection.Open();
                    break;
            }
        }
        #endregion
    }
}
