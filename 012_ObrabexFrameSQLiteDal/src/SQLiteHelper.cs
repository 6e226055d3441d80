/*
 * Runs SQL against a SQLite connection in five forms: a filled DataSet, a DataTable with key
 * schema, an affected-row count, a first-column scalar, and summed counts for a list of statements
 * with or without a transaction. Every overload that takes a connection string builds its own
 * connection in a using block and hands it to the matching connection overload, so that connection
 * is closed and disposed when the call returns. The connection overloads follow one order of
 * steps: note the connection's State, let PrepareCommand open it and bind text, type, transaction
 * and parameters, execute, clear the parameters, then let ReturnConnectState put the connection
 * back as it was found.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace Obrabex.Frame.SQLiteDal
{
    /// <summary>
    /// Static helper with no fields, so calls share nothing but the connection object passed in. A
    /// caller's open connection stays open after each call, and a closed one is closed again.
    /// </summary>
    internal class SQLiteHelper
    {   
        #region 适合通用查询的ExecuteDataSet系列方法
        /// <summary>
        /// 本方法可以适应所有的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connection">数据源连接</param>
        /// <param name="commandType">SQL命令类型，如常用的：CommandType.Text｝</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(SQLiteConnection connection, CommandType commandType, string commandText)
        {
            // Passing null selects the params overload with no parameters, and PrepareCommand then
            // skips parameter binding entirely.
            return ExecuteDataSet(connection, commandType, commandText, null);
        }

        /// <summary>
        /// 本方法可以适应有条件的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <param name="commandParams">命令的参数列表</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(SQLiteConnection connection, string commandText, params SQLiteParameter[] commandParams)
        {
            // The command type is fixed to Text, so commandText is always run as SQL text.
            return ExecuteDataSet(connection, CommandType.Text, commandText, commandParams);
        }

        /// <summary>
        /// 本方法可以适应无条件的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(SQLiteConnection connection, string commandText)
        {
            // This is the same as the overload above with no parameters: null, not an empty array,
            // reaches PrepareCommand.
            return ExecuteDataSet(connection, CommandType.Text, commandText, null);
        }

        /// <summary>
        /// 本方法可以适应所有的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connnectionString">连接字符串</param>
        /// <param name="commandType">SQL命令类型，如常用的：CommandType.Text｝</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <param name="commandParams">命令的参数列表</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(string connnectionString, CommandType commandType, string commandText, params SQLiteParameter[] commandParams)
        {
            // The using block disposes the connection when the query ends. The DataSet already
            // holds every row in memory, so it stays usable after the connection is gone.
            DataSet ds = null;
            using (SQLiteConnection connection = new SQLiteConnection(connnectionString))
            {
                ds = ExecuteDataSet(connection, commandType, commandText, commandParams);
            }
            return ds;
        }

        /// <summary>
        /// 本方法可以适应有条件的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connnectionString">连接字符串</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <param name="commandParams">命令的参数列表</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(string connnectionString, string commandText, params SQLiteParameter[] commandParams)
        {
            DataSet ds = null;
            using (SQLiteConnection connection = new SQLiteConnection(connnectionString))
            {
                ds = ExecuteDataSet(connection, CommandType.Text, commandText, commandParams);
            }
            return ds;
        }

        /// <summary>
        /// 本方法可以适应无条件的常规查询，以DateSet的形式返回查询结果。
        /// </summary>
        /// <param name="connnectionString">连接字符串</param>
        /// <param name="commandText">T-SQL语句或存储过程名字</param>
        /// <returns>以DateSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(string connnectionString, string commandText)
        {
            DataSet ds = null;
            using (SQLiteConnection connection = new SQLiteConnection(connnectionString))
            {
                // With three arguments the compiler picks the non-params connection overload,
                // which then passes null parameters on.
                ds = ExecuteDataSet(connection, CommandType.Text, commandText);
            }
            return ds;
        }


        /// <summary>
        /// 该方式是带参的查询，返回DataSet对象
        /// 注意：如果传入的查询条件无值，请指定为：(Object[])null或null。
        /// </summary>
        /// <param name="connection">传入的数据库连接对象</param>
        /// <param name="commandType">命令类型</param>
        /// <param name="commandText">要执行的T-SQL语句</param>
        /// <param name="commandParams">传入的参数</param>
        /// <returns>以DataSet的形式返回查询结果</returns>
        public static DataSet ExecuteDataSet(SQLiteConnection connection, CommandType commandType
            , string commandText, params SQLiteParameter[] commandParams)
        {
            // All ExecuteDataSet overloads end here. The command is disposed when its using block
            // ends, after the adapter's own block has closed.
            SQLiteCommand cmd = new SQLiteCommand();
            using (cmd)
            {
                // The state is captured before PrepareCommand, because PrepareCommand opens a
                // closed connection and the original state would otherwise be lost.
                ConnectionState bConnState = connection.State;
                try
                {
                    PrepareCommand(cmd, null, connection, commandType, commandText, commandParams);
                    SQLiteDataAdapter sda = new SQLiteDataAdapter(cmd);
                    using (sda)
                    {
                        DataSet ds = new DataSet();
                        // Fill adds one DataTable per result set the SQL returns, named Table, Table1
                        // and so on in order.
                        sda.Fill(ds);
                        // Emptying the collection stops the command from keeping the caller's
                        // parameter objects once it is done with them.
                        cmd.Parameters.Clear();
                        return ds;
                    }
                }
                finally
                {
                    ReturnConnectState(bConnState, connection);
                }
            }
        }

        #endregion

        #region 适合通用更新的ExecuteNonQuery四个重载方法
        /// <summary>
        /// 此方法可以适应各种的无查询的操作，如增加，更新，删除之类，返回受影响的行数。
        /// </summary>
        /// <param name="connection">需要的数据库连接</param>
        /// <param name="commandType">命令的类型，可选项如：CommandType.Text</param>
        /// <param name="commandText">要执行操作的T-SQL或实例名</param>
        /// <param name="commandParams">要执行命令所需要的参数</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(SQLiteConnection connection, CommandType commandType, string commandText
            , params SQLiteParameter[] commandParams)
        {
            // The return is the count the provider reports for the statement, for example 3 for an
            // UPDATE whose WHERE matches three rows.
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                ConnectionState bConnState = connection.State;
                try
                {
                    PrepareCommand(cmd, null, connection, commandType, commandText, commandParams);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                finally
                {
                    ReturnConnectState(bConnState, connection);
                }
            }
        }

        /// <summary>
        /// 此方法可以适应各种的无查询的操作，如增加，更新，删除之类，返回受影响的行数。
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="commandType">命令的类型，可选项如：CommandType.Text</param>
        /// <param name="commandText">要执行操作的T-SQL或实例名</param>
        /// <param name="commandParams">要执行命令所需要的参数</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQuery(string connectionString, CommandType commandType
            , string commandText, params SQLiteParameter[] commandParams)
        {
            // Each call gets a new connection: PrepareCommand opens it, ReturnConnectState closes
            // it because it started Closed, and the using block disposes it.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return ExecuteNonQuery(connection, commandType, commandText, commandParams);
            }
        }

        /// <summary>
        /// 此方法可以支持事务，并能适应各种的无查询的操作，如增加，更新，删除之类，返回受影响的行数。
        /// </summary>
        /// <param name="connection">需要的数据库连接</param>
        /// <param name="trans">所发生在的事务对象</param>
        /// <param name="commandType">命令的类型，可选项如：CommandType.Text</param>
        /// <param name="commandText">要执行操作的T-SQL或实例名</param>
        /// <param name="commandParams">要执行命令所需要的参数</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQueryWithTran(SQLiteConnection connection, SQLiteTransaction trans
            , CommandType commandType, string commandText, params SQLiteParameter[] commandParams)
        {
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                ConnectionState bConnState = connection.State;
                // The transaction is bound to the command only when trans is non-null; with null
                // this behaves like ExecuteNonQuery. Committing or rolling back trans is left to
                // the caller.
                try
                {
                    PrepareCommand(cmd, trans, connection, commandType, commandText, commandParams);
                    int ret = cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    return ret;
                }
                finally
                {
                    ReturnConnectState(bConnState, connection);
                }
            }
        }

        /// <summary>
        /// 此方法可以支持事务，并能适应各种的无查询的操作，如增加，更新，删除之类，返回受影响的行数。
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="trans">所发生在的事务对象</param>
        /// <param name="commandType">命令的类型，可选项如：CommandType.Text</param>
        /// <param name="commandText">要执行操作的T-SQL或实例名</param>
        /// <param name="commandParams">要执行命令所需要的参数</param>
        /// <returns>受影响的行数</returns>
        public static int ExecuteNonQueryWithTran(string connectionString, SQLiteTransaction trans, CommandType commandType
            , string commandText, params SQLiteParameter[] commandParams)
        {
            // With trans the statement runs on the transaction's connection; without one, on a
            // connection built from the string.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return ExecuteNonQueryWithTran(trans != null ? trans.Connection : connection, trans, commandType, commandText, commandParams);
            }
        } 
        #endregion

        #region 适合通用查询
        /// <summary>
        /// 此方法返回查询结果第一行第一列的值，适用于Select等不需要用影响函数的查询。
        /// </summary>
        /// <param name="connection">数据库连接</param>
        /// <param name="commandType">执行的命令类型</param>
        /// <param name="commandText">命令文本</param>
        /// <param name="commandParams">查询的相关参数</param>
        /// <returns>返回结果集第一行第一列的值</returns>
        public static object ExecuteScalar(SQLiteConnection connection, CommandType commandType
            , string commandText, params SQLiteParameter[] commandParams)
        {
            using (SQLiteCommand cmd = new SQLiteCommand())
            {
                ConnectionState bConnState = connection.State;
                try
                {
                    PrepareCommand(cmd, null, connection, commandType, commandText, commandParams);
                    // ExecuteScalar yields the first column of the first row. With no rows it returns
                    // null, and a SQL NULL value comes back as DBNull.Value, so callers need to check
                    // for both.
                    object retVal = cmd.ExecuteScalar();
                    cmd.Parameters.Clear();
                    return retVal;
                }
                finally
                {
                    ReturnConnectState(bConnState, connection);
                }
            }
        }
        /// <summary>
        /// 此方法返回查询结果第一行第一列的值，适用于Select等不需要用影响函数的查询。
        /// </summary>
        /// <param name="connectionString">连接字符串</param>
        /// <param name="commandType">执行的命令类型</param>
        /// <param name="commandText">命令文本</param>
        /// <param name="commandParams">查询的相关参数</param>
        /// <returns>返回结果集第一行第一列的值</returns>
        public static object ExecuteScalar(string connectionString, CommandType commandType
            , string commandText, params SQLiteParameter[] commandParams)
        {
            // The connection lives only for this one scalar query and is closed and disposed on
            // return.
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return ExecuteScalar(connection, commandType, commandText, commandParams);
            }
        } 
        #endregion 

        #region 查询的函数定义

        /// <summary>
        /// Fills a single DataTable instead of a DataSet, with a longer timeout and with
        /// primary-key schema. selectParams may be null for a query without parameters.
        /// </summary>
        public static DataTable QueryForSQL(SQLiteConnection connection, string selectString, SQLiteParameter[] selectParams)
        {
            DataTable dt = new DataTable();
            try
            {
                using (SQLiteCommand cmd = new SQLiteCommand())
                {
                    // CommandTimeout is in seconds, so the query may run up to five minutes before
                    // it times out. The other methods keep the provider default.
                    cmd.CommandTimeout = 300;
                    ConnectionState bConnState = connection.State;
                    try
                    {
                        PrepareCommand(cmd, null, connection, CommandType.Text, selectString, selectParams);
                        SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);

                        // The connection goes back to its earlier state before Fill. If that
                        // closes it, the adapter's Fill opens the connection itself and closes it
                        // again afterwards, so the caller's original state still holds after the
                        // query.
                        ReturnConnectState(bConnState, connection);

                        // AddWithKey copies primary key and column constraints from the source
                        // table into dt, so rows can be looked up with dt.Rows.Find and rows with
                        // duplicate keys are refused.
                        da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                        da.Fill(dt);

                    }
                    catch (Exception ex)
                    {
                        // On failure the connection state is restored before the exception goes up
                        // to the caller.
                        ReturnConnectState(bConnState, connection);
                        throw ex;
                    }

                }
            }
            catch (Exception ex1)
            { 
                throw ex1;
            }
            return dt;
        }

        public static DataTable QueryForSQL(SQLiteConnection connection, string selectString)
        {
            return QueryForSQL(connection,  selectString, null);
        }
        /// <summary>
        /// Connection-string overloads own their connection for a single query only.
        /// </summary>
        public static DataTable QueryForSQL(string connectionString, string selectString)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return QueryForSQL(connection, selectString);
            }
        }

        public static DataTable QueryForSQL(string connectionString, string selectString, SQLiteParameter[] selectParams)
        {
            using (SQLiteConnection connection = new SQLiteConnection(connectionString))
            {
                return QueryForSQL(connection, selectString, selectParams);
            }
        }
        #endregion
        #region  执行多条SQL语句，实现数据库事务。

        /// <summary>
        /// 执行多条SQL语句。
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <param name="sqlList">多条T-SQL语句集合</param>
        /// <param name="paramsList">不同SQL语句相对应的参数列表</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommand(SQLiteConnection connection, List<string> sqlList, List<SQLiteParameter[]> paramsList)
        {
            // Runs each statement of sqlList in order on one command and returns the sum of their
            // affected-row counts. No transaction is used, so under SQLite's autocommit each
            // statement commits by itself, and statements before a failing one stay applied.
            int returnValue = 0;
            ConnectionState bConnState = connection.State;
            // bNeedOpen is true when the connection is already Open; the connection is opened here
            // only when it is false.
            bool bNeedOpen = connection.State == ConnectionState.Open;
            if (!bNeedOpen) connection.Open();
            SQLiteCommand cmd = connection.CreateCommand();
            using (cmd)
            {
                cmd.CommandType = CommandType.Text;
                try
                {
                    string commandText = string.Empty;
                    // Index i pairs a statement with paramsList[i]. For example, with sqlList
                    // {INSERT using @a, blank, UPDATE using @b} and paramsList {p0, p1, p2}, the
                    // blank entry is skipped, p1 is never bound and p2 goes with the UPDATE. If
                    // the INSERT adds 1 row and the UPDATE changes 3, the result is 4.
                    for (int i = 0; i < sqlList.Count; i++)
                    {
                        commandText = sqlList[i];
                        if (commandText.Trim().Length > 0)
                        {
                            cmd.CommandText = commandText;
                            // When paramsList is null or shorter than sqlList, the remaining
                            // statements run with no parameters, because the collection is emptied
                            // after each statement.
                            if ((paramsList != null) && (paramsList.Count > i))
                            {
                                cmd.Parameters.Clear();
                                SQLiteParameter[] cmdParams = paramsList[i];
                                foreach (SQLiteParameter parameter in cmdParams)
                                {
                                    cmd.Parameters.Add(parameter);
                                }
                            }

                            returnValue += cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                        }
                    }
                    // The state is restored on both the success path and the failure path, before
                    // returning or rethrowing.
                    ReturnConnectState(bConnState, connection);
                    return returnValue;
                }
                catch (Exception ex)
                {
                    ReturnConnectState(bConnState, connection);
                    throw ex;
                }
            }

        }
        /// <summary>
        /// 执行多条SQL语句。
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <param name="sqlList">T-SQL语句集合</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommand(SQLiteConnection connection, List<string> sqlList)
        {
            return ExecuteCommand(connection, sqlList, null);
        }
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <param name="sqlstringList">T-SQL语句集合</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommandWithTran(SQLiteConnection connection, List<string> sqlstringList)
        {
            // All non-blank statements run inside one transaction. Either all are committed and
            // the summed count is returned, or any exception rolls them all back and is passed on.
            int returnValue = 0;
            ConnectionState bConnState = connection.State;
            bool bNeedOpen = connection.State == ConnectionState.Open;
            // BeginTransaction needs an open connection, which is why the open step comes first.
            if (!bNeedOpen) connection.Open();

            SQLiteTransaction tx = connection.BeginTransaction();
            using (tx)
            using (SQLiteCommand cmd = connection.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandType = CommandType.Text;
                try
                {
                    for (int n = 0; n < sqlstringList.Count; n++)
                    {
                        string strsql = sqlstringList[n];
                        if (strsql.Trim().Length > 0)
                        {
                            cmd.CommandText = strsql;
                            returnValue += cmd.ExecuteNonQuery();
                        }
                    }
                    // The commit happens only after every statement has succeeded; none of their
                    // changes is committed before it.
                    tx.Commit();
                    ReturnConnectState(bConnState, connection);
                    return returnValue;
                }
                catch
                {
                    tx.Rollback();
                    ReturnConnectState(bConnState, connection);
                    throw;
                }
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="connection">数据库连接对象</param>
        /// <param name="sqlstringList">T-SQL语句集合</param>
        /// <param name="paramlist">不同SQL语句相对应的参数列表</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommandWithTran(SQLiteConnection connection, List<string> sqlstringList, List<SQLiteParameter[]> paramlist)
        {
            // This works like the overload above but binds paramlist[n] to statement n, with the
            // same index pairing and skipping of blank statements as ExecuteCommand.
            int returnValue = 0;
            ConnectionState bConnState = connection.State;
            bool bNeedOpen = connection.State == ConnectionState.Open;
            if (!bNeedOpen)
                connection.Open();
            SQLiteTransaction tx = connection.BeginTransaction();
            SQLiteCommand cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Transaction = tx;
            try
            {
                for (int n = 0; n < sqlstringList.Count; n++)
                {
                    string strsql = sqlstringList[n];
                    if (strsql.Trim().Length > 0)
                    {
                        cmd.CommandText = strsql;
                        // Parameters belong to one statement only, because of the Clear after each
                        // execution; statements without a matching entry run with no parameters.
                        if ((paramlist != null) && (paramlist.Count > n))
                        {
                            SQLiteParameter[] cmdParams = paramlist[n];
                            foreach (SQLiteParameter parameter in cmdParams)
                            {
                                cmd.Parameters.Add(parameter);
                            }
                        }
                        returnValue += cmd.ExecuteNonQuery();
                        cmd.Parameters.Clear();//不判断对系统性能有一定影响
                    }
                }
                tx.Commit();
                ReturnConnectState(bConnState, connection);
                return returnValue;
            }
            catch
            {
                // Rollback undoes every statement already run in this batch before the exception is
                // passed on.
                tx.Rollback();
                ReturnConnectState(bConnState, connection);
                throw;
            }
            finally
            {
                cmd.Dispose();
                tx.Dispose();
            }
        }

        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="connectionstring">数据库连接字符串</param>
        /// <param name="sqlstringList">多条T-SQL语句集合</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommandWithTran(string connectionstring, List<string> sqlstringList)
        {
            // The new connection starts Closed, so it is opened for the batch, closed again by
            // ReturnConnectState and disposed by the using block.
            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {
                return ExecuteCommandWithTran(connection, sqlstringList);
            }
        }

        /// <summary>
        /// 执行带一个存储过程参数的的SQL语句，实现数据库事务。
        /// </summary>
        /// <param name="connectionstring">数据库连接字符串</param>
        /// <param name="sqlstringList">T-SQL语句集合</param>
        /// <param name="paramlist">不同SQL语句相对应的参数列表</param>
        /// <returns>返回影响的整数</returns>
        public static int ExecuteCommandWithTran(string connectionstring, List<string> sqlstringList, List<SQLiteParameter[]> paramlist)
        {
            // This is the same connection lifecycle as the overload above, with per-statement
            // parameters passed through.
            using (SQLiteConnection connection = new SQLiteConnection(connectionstring))
            {
                return ExecuteCommandWithTran(connection, sqlstringList, paramlist);
            }
        } 
        #endregion

        #region 准备命令的方法
        /// <summary>
        /// Shared setup for the single-command methods. It opens the connection unless it is
        /// already Open, because a command needs an open connection, then binds the connection,
        /// text, type and an optional transaction. Parameters are replaced only when commandParams
        /// is non-null; with null the collection is left as it is, which for a new command means
        /// empty.
        /// </summary>
        private static void PrepareCommand(SQLiteCommand command, SQLiteTransaction trans, SQLiteConnection connection, CommandType commandType, string commandText, SQLiteParameter[] commandParams)
        {
            if (connection.State != ConnectionState.Open) connection.Open();

            command.Connection = connection;
            command.CommandText = commandText;
            command.CommandType = commandType;
            if (trans != null) command.Transaction = trans;

            if (commandParams != null)
            {
                command.Parameters.Clear();
                foreach (SQLiteParameter parameter in commandParams)
                    command.Parameters.Add(parameter);
            }
        }

        /// <summary>
        /// Puts the connection back into a recorded state. For example, if the recorded state is
        /// Closed and PrepareCommand left it Open, it is closed; if the recorded state is Open and
        /// it is now Closed, it is reopened. Any other recorded state, such as Connecting or
        /// Broken, causes no change.
        /// </summary>
        private static void ReturnConnectState(ConnectionState connectState, SQLiteConnection connection)
        {
            switch (connectState)
            {
                case ConnectionState.Closed:
                    if (connection.State != ConnectionState.Closed) connection.Close();
                    break;
                case ConnectionState.Open:
                    if (connection.State != ConnectionState.Open) connection.Open();
                    break;
                default:
                    break;
            }

        }

        #endregion
    }
}
