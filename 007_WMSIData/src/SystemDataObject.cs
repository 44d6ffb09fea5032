/*
 * Runs SQL against Oracle through a new connection built from the connection string named by
 * ConnStringName. It can fill a DataTable or DataSet from a query, run a single statement, or run
 * a list of statements in one transaction. Every method creates and disposes its own connection,
 * so no connection is shared between calls, and ConnStringName must be set before the first call.
 * A batch commits only when every statement succeeds; otherwise it rolls back and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using Oracle.ManagedDataAccess.Client;

namespace WMS.IData
{
    /// <summary>
    /// 数据库访问：查询、执行、批量事务
    /// </summary>
    public class SystemDataObject
    {
        /// <summary>
        /// One shared instance. The class holds no instance state, so every caller works with the
        /// same object.
        /// </summary>
        private static readonly SystemDataObject instance = new SystemDataObject();

        public static SystemDataObject Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// 连接字符串名称（SqlProvider.Initialize 设置）
        /// </summary>
        public static string ConnStringName { get; set; }

        /// <summary>
        /// Reads the configuration entry on each call, so a new value of ConnStringName takes
        /// effect on the next connection created.
        /// </summary>
        internal static OracleConnection CreateConnection()
        {
            return new OracleConnection(ConfigurationManager.ConnectionStrings[ConnStringName].ConnectionString);
        }

        #region 查询
        public DataTable GetDataTable(string sql)
        {
            return GetDataTable(sql, null);
        }

        public DataTable GetDataTable(string sql, OracleParameter[] parameters)
        {
            DataTable dt = new DataTable();
            using (OracleConnection conn = CreateConnection())
            using (OracleCommand cmd = new OracleCommand(sql, conn))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                // The connection is not opened here. The adapter opens it for the fill and closes
                // it again afterwards.
                new OracleDataAdapter(cmd).Fill(dt);
            }
            return dt;
        }

        public DataSet GetDataSet(string sql)
        {
            DataSet ds = new DataSet();
            using (OracleConnection conn = CreateConnection())
            using (OracleCommand cmd = new OracleCommand(sql, conn))
            {
                new OracleDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }
        #endregion

        #region 执行
        /// <summary>
        /// Discards the affected-row count. Called with no parameters, the params array is empty
        /// rather than null, and AddRange of an empty array adds nothing.
        /// </summary>
        public void ExecuteSql(string sql, params OracleParameter[] parameters)
        {
            ExecuteSqlCommit(sql, parameters);
        }

        public int ExecuteSqlCommit(string sql)
        {
            return ExecuteSqlCommit(sql, null);
        }

        public int ExecuteSqlCommit(string sql, OracleParameter[] parameters)
        {
            using (OracleConnection conn = CreateConnection())
            using (OracleCommand cmd = new OracleCommand(sql, conn))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                // ExecuteNonQuery needs an open connection, unlike the adapter used for queries.
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region 批量执行（同一事务）
        public void ExecuteList(List<string> sqlList)
        {
            ExecuteList(sqlList, (List<OracleParameter[]>)null);
        }

        /// <summary>
        /// Catches any failure of the batch and returns its message in msg. On success, msg keeps
        /// whatever value the caller passed in.
        /// </summary>
        public void ExecuteList(List<string> sqlList, ref string msg)
        {
            try
            {
                ExecuteList(sqlList);
            }
            catch (Exception ex)
            {
                msg = ex.Message;
            }
        }

        public void ExecuteList(List<string> sqlList, List<OracleParameter[]> parameterList)
        {
            using (OracleConnection conn = CreateConnection())
            {
                conn.Open();
                using (OracleTransaction tran = conn.BeginTransaction())
                {
                    try
                    {
                        // parameterList is indexed with the same i as sqlList, so when it is given
                        // it must hold one entry per statement, in the same order.
                        for (int i = 0; i < sqlList.Count; i++)
                        {
                            using (OracleCommand cmd = new OracleCommand(sqlList[i], conn))
                            {
                                cmd.Transaction = tran;
                                if (parameterList != null)
                                {
                                    cmd.Parameters.AddRange(parameterList[i]);
                                }
                                cmd.ExecuteNonQuery();
                            }
                        }
                        tran.Commit();
                    }
                    catch
                    {
                        // Undoes every statement already run in this batch, then rethrows so the
                        // caller sees the original exception.
                        tran.Rollback();
                        throw;
                    }
                }
            }
        }
        #endregion
    }
}
