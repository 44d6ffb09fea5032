/*
 * Runs one non-query command on its own connection from SystemDataObject.CreateConnection. The
 * connection opens just before execution, and both command and connection are disposed when done.
 * The result is the affected row count.
 */
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;

namespace WMS.DBUtility
{
    /// <summary>
    /// Oracle 执行帮助类（与 SystemDataObject 同一连接）
    /// </summary>
    public static class OracleHelper
    {
        public static int ExecuteNonQuery(CommandType cmdType, string cmdText, params OracleParameter[] commandParameters)
        {
            using (OracleConnection conn = SystemDataObject.CreateConnection())
            using (OracleCommand cmd = new OracleCommand(cmdText, conn))
            {
                cmd.CommandType = cmdType;
                // A null parameter array is allowed and means no parameters are added.
                if (commandParameters != null)
                {
                    cmd.Parameters.AddRange(commandParameters);
                }
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
