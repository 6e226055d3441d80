/*
 * Runs SQL text and stored procedures over OLE DB and returns datasets, tables, readers, scalars,
 * adapters or affected-row counts. Each overload that takes a connection string wraps a new
 * OleDbConnection in a using block and delegates to the overload that takes a connection. Those
 * connection overloads record the connection's state, let PrepareCommand open it and attach the
 * command text, type and parameters, run the command, clear the parameters and then call
 * ReturnConState. That way a connection that came in closed leaves closed, and one that came in
 * open stays open. The WithTran variants begin a transaction on the opened connection, commit on
 * success and roll back on failure. The ExecuteCommand family runs a list of statements one by one
 * on a single reused command.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
namespace Obrabex.Frame.SQLDal.SqlHelper
{
    /// <summary>
    /// Static-only helper with no fields, so all state lives in the connection and command objects
    /// that are passed in or created per call.
    /// </summary>
    internal  class OLEDBHelper
    {
        #region the connection methods

        public static DataSet ExecuteDataSet(OleDbConnection connection, CommandType commandType, string commandText)
        {
            // The cast makes the call bind to the params overload with a null array rather than an
            // empty one, and PrepareCommand then adds no parameters at all.
            return ExecuteDataSet(connection, commandType, commandText, (OleDbParameter[])null);
        }
        /// <summary>
        /// 使用存储过程
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="spName"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSet(OleDbConnection connection, string spName, params OleDbParameter[] commandParameters)
        {
            return ExecuteDataSet(connection, CommandType.StoredProcedure, spName, commandParameters);
        }
        /// <summary>
        /// Core dataset overload that the others reach; the connection may arrive open or closed.
        /// </summary>
        public static DataSet ExecuteDataSet(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            // The state is captured before PrepareCommand opens the connection, so that
            // ReturnConState can tell whether this call was the one that opened it.
            ConnectionState startState = connection.State;
            PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
            OleDbDataAdapter da = new OleDbDataAdapter(cmd);
            DataSet ds = new DataSet();
            // Fill adds one DataTable per result set the command returns, named Table, Table1 and
            // so on.
            try
            {
                da.Fill(ds);
            }
            finally
            {
                // Clearing detaches the caller's parameter objects from this command, because an
                // OleDbParameter can belong to only one parameter collection at a time and could not
                // otherwise be passed to another command.
                cmd.Parameters.Clear();
                // Example: a closed connection was opened by PrepareCommand and is closed again here,
                // while one that was already open is left open.
                ReturnConState(startState, connection);
            }
            return ds;
        }

        public static DataSet ExecuteDataSet(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // The using block disposes the connection when the inner call returns, so the
            // connection is fully closed whatever state ReturnConState left it in.
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                 return ExecuteDataSet(conn, commandType, commandText, commandParameters);
            }
        }

        public static DataSet ExecuteDataSet(string connectionstring, CommandType commandType, string commandText)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteDataSet(conn, commandType, commandText);
            }
        }


        /// <summary>
        /// Stored-procedure shortcut: spName is run with CommandType.StoredProcedure on a
        /// connection created just for this call.
        /// </summary>
        public static DataSet ExecuteDataSet(string connectionstring, string spName, params OleDbParameter[] commandParameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteDataSet(conn, spName, commandParameters);
            }
        }

        public static DataSet ExecuteDataSetWithTran(OleDbConnection connection, CommandType commandType, string commandText)
        {
           return ExecuteDataSetWithTran(connection, commandType, commandText, (OleDbParameter[])null);
        }
        /// <summary>
        /// 使用带事务的存储过程
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="spName"></param>
        /// <returns></returns>
        public static DataSet ExecuteDataSetWithTran(OleDbConnection connection, string spName, params OleDbParameter[] commandParameters)
        {
            return ExecuteDataSetWithTran(connection, CommandType.StoredProcedure, spName, commandParameters);
        }
        /// <summary>
        /// 带事务的执行数据集
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandType"></param>
        /// <param name="commandText">执行命令的 SQL 语句，或要执行的存储过程的名称。</param>
        /// <param name="commandParameters">执行命令所需要的参数</param>
        /// <returns>一个 System.Data.DataSet 对象，其中包含一个对应于所执行的命令的表。</returns>
        public static DataSet ExecuteDataSetWithTran(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // Same flow as the non-transactional dataset overload, with the fill wrapped in a
            // transaction.
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startState = connection.State;
            PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
            // BeginTransaction needs an open connection, so it must come after PrepareCommand has
            // opened it.
            OleDbTransaction tran = connection.BeginTransaction();
            // The command has to be enlisted explicitly, because OLE DB refuses to run a command
            // on a connection with a pending transaction unless the command carries that
            // transaction.
            cmd.Transaction = tran;
            try
            {
                OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                DataSet ds = new DataSet();
                da.Fill(ds);
                cmd.Parameters.Clear();
                // Commit comes only after Fill has read every result set, so a failure while
                // filling leaves nothing committed.
                tran.Commit();
                ReturnConState(startState, connection);
                return ds;
            }
            catch (Exception e)
            {
                // Any failure in Fill or Commit rolls the transaction back before the exception is
                // passed on to the caller.
                tran.Rollback();
                ReturnConState(startState, connection);
                throw e;
            }

        }
        /// <summary>
        ///执行数据集
        /// </summary>
        /// <param name="connectionstring">连接字符串</param>
        /// <param name="commandType"></param>
        /// <param name="commandText">执行命令的 SQL 语句，或要执行的存储过程的名称。</param>
        /// <param name="commandParameters">执行命令所需要的参数</param>
        /// <returns></returns>
        public static DataSet ExecuteDataSetWithTran(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(conn, commandType, commandText, commandParameters);
            }
        }

        public static DataSet ExecuteDataSetWithTran(string connectionstring, CommandType commandType, string commandText)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(conn, commandType, commandText);
            }
        }


        /// <summary>
        /// Transactional stored-procedure shortcut on a connection that the using block closes on
        /// return.
        /// </summary>
        public static DataSet ExecuteDataSetWithTran(string connectionstring, string spName, params OleDbParameter[] commandParameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteDataSetWithTran(conn, spName, commandParameters);
            }
        }



        /// <summary>
        /// 执行命令返回受影响的行数
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="cmdType"></param>
        /// <param name="cmdText"></param>
        /// <param name="commandParameters"></param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionstring, CommandType cmdType, string cmdText, params OleDbParameter[] commandParameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteNonQuery(conn, cmdType, cmdText, commandParameters);
            }          
        }

        /// <summary>
        /// 执行命令返回受影响的行数
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cmdType"></param>
        /// <param name="cmdText"></param>
        /// <param name="commandParameters"></param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(OleDbConnection connection, CommandType cmdType, string cmdText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startStatre = connection.State;
             // PrepareCommand opens the connection if needed; the row count comes from the
             // provider's report for the statement.
             PrepareCommand(cmd, connection, cmdType, cmdText, commandParameters);
            int val;
            try
            {
                val = cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Parameters.Clear();
                ReturnConState(startStatre, connection);
            }
            return val;
        }

        /// <summary>
        /// 执行待事务的命令返回受影响的行数
        /// </summary>
        /// <param name="connectionstring"></param>
        /// <param name="cmdType"></param>
        /// <param name="cmdText"></param>
        /// <param name="commandParameters"></param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQueryWithTran(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // No state is captured here, because the connection is created inside this method and
            // the using block closes it on return or on an exception, so there is nothing to
            // restore.
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
            OleDbCommand cmd = new OleDbCommand();
            PrepareCommand(cmd, conn, commandType, commandText, commandParameters);
            // The transaction starts only after PrepareCommand has opened the new connection.
            OleDbTransaction tran = conn.BeginTransaction();
            cmd.Transaction = tran;
            try
            {
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                // Commit follows a successful execute; the parameters are already detached at this
                // point.
                tran.Commit();
                return result;
            }
            catch (Exception e)
            {                                     
               // The rollback undoes the statement before the exception leaves the using block,
               // which then closes the connection.
               tran.Rollback();
                throw e;
            }
            }
        }

        /// <summary>
        /// 执行带事务的命令返回受影响的行数
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="cmdType"></param>
        /// <param name="cmdText"></param>
        /// <param name="commandParameters"></param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQueryWithTran(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startStatre = connection.State;
            PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
            OleDbTransaction tran = connection.BeginTransaction();
            cmd.Transaction = tran;
            try
            {
                // The statement runs inside the transaction set on the command just above.
                int result = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                tran.Commit();
                ReturnConState(startStatre, connection);
                return result;
            }
            catch (Exception e)
            {
                // The failure path rolls back and then restores the starting connection state
                // before the exception is passed on.
                tran.Rollback();
              ReturnConState(startStatre, connection);
                throw e;
            }
        }

        public static object ExecuteScalar(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return OLEDBHelper.ExecuteScalar(conn, commandType, commandText, commandParameters);
            }
        }

        /// <summary>
        /// Returns the first column of the first row of the first result set and ignores any other
        /// rows or columns; an empty result gives null.
        /// </summary>
        public static object ExecuteScalar(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startStatre = connection.State;
            PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
            object val;
            try
            {
                val = cmd.ExecuteScalar();
            }
            finally
            {
                cmd.Parameters.Clear();
                ReturnConState(startStatre, connection);
            }
            return val;
        }

        public static object ExecuteScalar(string connectionstring, CommandType commandType, string commandText)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return OLEDBHelper.ExecuteScalar(conn, commandType, commandText, (OleDbParameter[])null);
            }
      }


        public static object ExecuteScalar(string connectionstring, string spName, params OleDbParameter[] commandParameters)
        {         
                using (OleDbConnection conn = new OleDbConnection(connectionstring))
                {
                    // spName is run with CommandType.StoredProcedure.
                    return ExecuteScalar(conn, CommandType.StoredProcedure, spName, commandParameters);
                }
          
        }


        public static OleDbDataAdapter ExecuteAdapter(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // Not disposed here, because the returned adapter still needs the connection; Fill
            // opens and closes it.
            OleDbConnection conn = new OleDbConnection(connectionstring);
            return ExecuteAdapter(conn, commandType, commandText, commandParameters);
       }

        /// <summary>
        /// Builds the adapter but does not run it: PrepareCommand opens the connection and attaches
        /// the parameters, then the starting state is restored, so a connection that came in closed
        /// is closed again when the adapter is returned.
        /// </summary>
        public static OleDbDataAdapter ExecuteAdapter(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            OleDbCommand cmd = new OleDbCommand();
            // The 300-second timeout applies to the adapter's select command and is longer than
            // the provider's default of 30 seconds.
            cmd.CommandTimeout = 300;
            ConnectionState startStatre = connection.State;
            try
            {
                PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
               OleDbDataAdapter da = new OleDbDataAdapter(cmd);
                // Fill still works after this, because DbDataAdapter.Fill opens a closed
                // connection itself and closes it again afterwards.
                ReturnConState(startStatre, connection);
                return da;
            }
            catch
            {
                // If opening or preparing fails, the state is restored and the exception is
                // rethrown with `throw;`, which keeps its stack trace.
                ReturnConState(startStatre, connection);
                throw;
            }
        }


        #endregion

        #region query method

        /// <summary>
        /// 按sql检索数据
        /// </summary>
        /// <param name="connect"></param>
        /// <param name="selectstring"></param>
        /// <returns></returns>
        public static DataTable QueryForSQL(string connectionstring, string selectstring, OleDbParameter[] para)
        {
            // The connection lives for the whole query, since the Fill happens inside the
            // delegated call before the using block disposes it.
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return OLEDBHelper.QueryForSQL(conn, selectstring, para);
            }
        }

        public static DataTable QueryForSQL(string connectionstring, string selectstring)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return OLEDBHelper.QueryForSQL(conn, selectstring);
            }
        }

        /// <summary>
        /// Gets a text-command adapter from ExecuteAdapter and fills a new DataTable with the first
        /// result set.
        /// </summary>
        public static DataTable QueryForSQL(OleDbConnection connection, string selectstring, OleDbParameter[] para)
        {
         
            DataTable data = new DataTable();
            try
            {

                OleDbDataAdapter adapter = OLEDBHelper.ExecuteAdapter(connection, CommandType.Text, selectstring, para);
                // AddWithKey also loads primary-key and column constraints, so the returned table
                // has PrimaryKey set when the source exposes a key, and callers can use Rows.Find.
                adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                adapter.Fill(data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only after a successful Fill; on failure the exception propagates and no
            // table is returned.
            return data;
        }

        public static DataTable QueryForSQL(OleDbConnection connection, string selectstring)
        {
           return QueryForSQL(connection, selectstring, (OleDbParameter[])null);
        }


        /// <summary>
        /// 执行存储过程
        /// </summary>
        /// <param name="procedureName"></param>
        /// <param name="para"></param>
        /// <returns></returns>
        public static DataTable QueryProcedure(string connectionstring, string procedureName, OleDbParameter[] para)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return OLEDBHelper.QueryProcedure(conn, procedureName, para);
            }
        }

        /// <summary>
        /// Same as the SQL variant, except that the name is run as a stored procedure.
        /// </summary>
        public static DataTable QueryProcedure(OleDbConnection connection, string procedureName, OleDbParameter[] para)
        {         
            DataTable data = new DataTable();
            try
            {
                OleDbDataAdapter adapter = OLEDBHelper.ExecuteAdapter(connection, CommandType.StoredProcedure, procedureName, para);
                adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                adapter.Fill(data);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return data;
        }



        /// <summary>
        /// 执行一个查询并返回一个（只进，只读）数据读取器。
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="commandType"></param>
        /// <param name="commandText"></param>
        /// <param name="commandParameters"></param>
        /// <returns></returns>
        public static OleDbDataReader ExecuteReader(OleDbConnection connection, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
            // The reader keeps the connection busy, so on success this method does not restore the
            // connection state; the connection stays open until the reader is closed.
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startStatre = connection.State;
            try
            {
                PrepareCommand(cmd, connection, commandType, commandText, commandParameters);
                // CloseConnection makes closing the returned reader close the connection too, so
                // the caller owns the reader and must close or dispose it to release the
                // connection.
                OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                // Cleared once the reader exists, which frees the caller's parameter objects for
                // use in another command.
                cmd.Parameters.Clear();
                return dataReader;
            }
            catch
            {
                ReturnConState(startStatre, connection);
                throw;
            }
        }

        public static OleDbDataReader ExecuteReader(OleDbConnection connection, CommandType commandType, string commandText)
        {
            OleDbCommand cmd = new OleDbCommand();
            ConnectionState startStatre = connection.State;
            try
            {
               
                // A null array means no parameters are added.
                PrepareCommand(cmd, connection, commandType, commandText, null);
                OleDbDataReader dataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                cmd.Parameters.Clear();

                return dataReader;
            }
            catch
            {
                ReturnConState(startStatre, connection);
                throw;
            }
     }

        public static OleDbDataReader ExecuteReader(string connectionstring, CommandType commandType, string commandText, params OleDbParameter[] commandParameters)
        {
           
                // This connection is not wrapped in using because the returned reader must stay
                // open; it closes when the caller closes the reader, through
                // CommandBehavior.CloseConnection. When the query fails it is disposed here.
                OleDbConnection conn = new OleDbConnection(connectionstring);
                try
                {
                    return ExecuteReader(conn, commandType, commandText, commandParameters);
                }
                catch
                {
                    conn.Dispose();
                    throw;
                }
           
        }

        public static OleDbDataReader ExecuteReader(string connectionstring, CommandType commandType, string commandText)
        {

            using (new OleDbConnection(connectionstring))
            {
                return ExecuteReader(connectionstring, commandType, commandText, (OleDbParameter[])null);
            }
        
        }

        #endregion

        #region the update method

        /// <summary>
        /// 执行数据库脚本(不事务)
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sqlstringList"></param>
        /// <returns></returns>
        public static int ExecuteCommand(OleDbConnection connection, List<string> sqlstringList)
        {
            // count adds up the affected rows of every statement; for example, statements
            // reporting 3 and 2 rows give 5.
            int count = 0;
            ConnectionState startStatre = connection.State;
            // The connection is opened directly here rather than through PrepareCommand, because
            // one command object is reused for every statement.
            if (connection.State != ConnectionState.Open)
                connection.Open();
            OleDbCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            try
            {
                for (int n = 0; n < sqlstringList.Count; n++)
                {
                    string strSql = sqlstringList[n];
                    // Blank or whitespace-only entries are skipped instead of being sent to the
                    // provider.
                    if (strSql.Trim().Length > 0)
                    {
                        cmd.CommandText = strSql;
                        count += cmd.ExecuteNonQuery();
                    }
                }
                ReturnConState(startStatre, connection);
                return count;
            }
            catch
            {
                // With no transaction, statements that ran before the failing one stay applied.
                // The exception is passed on to the caller.
                ReturnConState(startStatre, connection);
                throw;
            }

        }

        /// <summary>
        /// 执行带参数的数据库脚本(不事务)
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sqlstringList"></param>
        /// <param name="paramlist"></param>
        /// <returns></returns>
        public static int ExecuteCommand(OleDbConnection connection, List<string> sqlstringList, List<OleDbParameter[]> paramlist)
        {
            // Same script loop as above, with one parameter array per statement.
            int count = 0;
            ConnectionState startStatre = connection.State;
            if (connection.State != ConnectionState.Open)
                connection.Open();
            OleDbCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            try
            {
                for (int n = 0; n < sqlstringList.Count; n++)
                {
                    string strSql = sqlstringList[n];
                    if (strSql.Trim().Length > 0)
                    {
                        cmd.CommandText = strSql;
                        // paramlist[n] pairs with sqlstringList[n], and a null or shorter
                        // paramlist leaves the later statements without parameters. Example:
                        // statements A, a blank and B with arrays p0, p1 and p2 run A with p0,
                        // skip the blank, and run B with p2, because skipped entries still use up
                        // their index.
                        if (paramlist != null && paramlist.Count > n)
                        {
                            OleDbParameter[] para = paramlist[n];
                            foreach (OleDbParameter item in para)
                            {
                                cmd.Parameters.Add(item);
                            }
                        }

                        count += cmd.ExecuteNonQuery();
                        // Cleared after each statement so that one statement's parameters never
                        // carry into the next and the objects are free for other commands.
                        cmd.Parameters.Clear();


                    }

                    
                }

                ReturnConState(startStatre, connection);
                return count;
            }
            catch
            {
                cmd.Parameters.Clear();
                ReturnConState(startStatre, connection);
                throw;
            }

        }

        /// <summary>
        /// Creates the connection for the script and closes it through the using block after the
        /// run.
        /// </summary>
        public static int ExecuteCommand(string connectionstring, List<string> sqlstringList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteCommand(conn, sqlstringList);
            }
        }

        public static int ExecuteCommand(string connectionstring, List<string> sqlstringList, List<OleDbParameter[]> paramlist)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteCommand(conn, sqlstringList, paramlist);

            }
        }

        /// <summary>
        /// 执行数据库脚本(带事务)
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sqlstringList"></param>
        /// <returns></returns>
        public static int ExecuteCommandWithTran(OleDbConnection connection, List<string> sqlstringList)
        {
            // Same loop as ExecuteCommand, but all statements share one transaction, so they take
            // effect together or not at all.
            int count = 0;
            ConnectionState startStatre = connection.State;
            if (connection.State != ConnectionState.Open)
                connection.Open();
            OleDbCommand cmd = connection.CreateCommand();
            // Started only after the connection is open; the command is enlisted so that every
            // statement runs inside the transaction.
            OleDbTransaction tran = connection.BeginTransaction();
            cmd.Transaction = tran;
            cmd.CommandType = CommandType.Text;
            try
            {
                for (int n = 0; n < sqlstringList.Count; n++)
                {
                    string strSql = sqlstringList[n];
                    if (strSql.Trim().Length > 0)
                    {
                        cmd.CommandText = strSql;
                        count += cmd.ExecuteNonQuery();
                    }

                }

                // Commit is reached only after every non-blank statement has run without error.
                tran.Commit();
                ReturnConState(startStatre, connection);
                return count;
            }
            catch
            {
                // Rollback undoes every statement already run before the exception is passed on.
                tran.Rollback();
                ReturnConState(startStatre, connection);
                throw;
            }
        }

        /// <summary>
        /// 执行带参数的数据库脚本(带事务)
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="sqlstringList"></param>
        /// <returns></returns>
        public static int ExecuteCommandWithTran(OleDbConnection connection, List<string> sqlstringList, List<OleDbParameter[]> paramlist)
        {
            int count = 0;
            ConnectionState startStatre = connection.State;
            if (connection.State != ConnectionState.Open)
                connection.Open();
            OleDbCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            OleDbTransaction tran = connection.BeginTransaction();
            cmd.Transaction = tran;
            try
            {
                for (int n = 0; n < sqlstringList.Count; n++)
                {
                    string strSql = sqlstringList[n];
                    if (strSql.Trim().Length > 0)
                    {
                        cmd.CommandText = strSql;

                        // Parameter arrays pair with statements by index, as in the
                        // non-transactional overload, and skipped blanks still use up their index.
                        if (paramlist != null && paramlist.Count > n)
                        {
                            OleDbParameter[] para = paramlist[n];
                            foreach (OleDbParameter item in para)
                            {
                                cmd.Parameters.Add(item);
                            }
                        }

                        count += cmd.ExecuteNonQuery();
                        // Cleared per statement, as in the non-transactional loop, before the next
                        // statement takes its own parameters.
                        cmd.Parameters.Clear();
                    }

                }

                tran.Commit();
                ReturnConState(startStatre, connection);
                return count;
            }
            catch
            {
                // Rollback and state restore happen before the exception is passed on.
                tran.Rollback();
                ReturnConState(startStatre, connection);
                throw;
            }
        }

        /// <summary>
        /// Transactional script on a connection created for this call and closed by the using
        /// block.
        /// </summary>
        public static int ExecuteCommandWithTran(string connectionstring, List<string> sqlstringList)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteCommandWithTran(conn, sqlstringList);
            }
    
        }

        public static int ExecuteCommandWithTran(string connectionstring, List<string> sqlstringList, List<OleDbParameter[]> paramlist)
        {
            using (OleDbConnection conn = new OleDbConnection(connectionstring))
            {
                return ExecuteCommandWithTran(conn, sqlstringList, paramlist);
            }

        }

        #endregion

        #region the private method

        /// <summary>
        /// 预处理一个命令
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="conn"></param>
        /// <param name="cmdType"></param>
        /// <param name="cmdText"></param>
        /// <param name="cmdParms"></param>
        private static ConnectionState PrepareCommand(OleDbCommand cmd, OleDbConnection connection, CommandType cmdType, string cmdText, OleDbParameter[] cmdParms)
        {
            // Opens the connection only when it is not already open, so callers may pass either an
            // open or a closed one; the returned state is the one seen before opening.
            ConnectionState startStatre = connection.State;
            if (connection.State != ConnectionState.Open)
                connection.Open();

            cmd.Connection = connection;
            cmd.CommandText = cmdText;

            cmd.CommandType = cmdType;

            if (cmdParms != null)
            {
                // Each parameter object is added to this command's collection, and callers clear
                // the collection after running so the objects can be reused.
                foreach (OleDbParameter parm in cmdParms)
                    cmd.Parameters.Add(parm);
            }
            return startStatre;
        }

        /// <summary>
        /// 根据状态恢复链接状态
        /// </summary>
        /// <param name="startStatre"></param>
        /// <param name="connection"></param>
        private static void ReturnConState(ConnectionState startStatre, OleDbConnection connection)
        {
            // Only Closed and Open act here. Closed closes the connection again, Open reopens one
            // that is no longer open, and Broken, Connecting, Executing and Fetching leave it as
            // it is.
            switch (startStatre)
            {
                case ConnectionState.Broken:
                    break;
                case ConnectionState.Closed:
                    // Example: a caller passes a closed connection, PrepareCommand opens it, and
                    // this case closes it again.
                    connection.Close();
                    break;
                case ConnectionState.Connecting:
                    break;
                case ConnectionState.Executing:
                    break;
                case ConnectionState.Fetching:
                    break;
                case ConnectionState.Open:
                    if (connection.State != ConnectionState.Open)
                        connection.Open();
                    break;

            }
        }

        #endregion
    }
}
