/*
 * Writes operation log entries to the Oracle table t_base_datalog through
 * OracleHelper.ExecuteNonQuery with bound parameters. The list overload feeds each entry to the
 * single-entry overload, which inserts one row. Both report failure by returning a message with
 * the exception text instead of throwing, and an empty string means no exception was caught.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.DBUtility;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.BaseData
{
    public class LogBaseOracleData : WMS.IData.IBase.ILogBaseData
    {
        //批量日志信息接口
        public string InsertLog(List<LogDataModel> logData)
        {
            string strResult = string.Empty;
            string strSql = string.Empty;

            try
            {
                // Each entry is inserted on its own with no transaction here, so rows already
                // written stay if a later one fails. The string each call returns is dropped, so
                // the result is set only when the loop itself throws, as on a null list.
                foreach (LogDataModel model in logData)
                {
                    InsertLog(model);
                }
            }
            catch (Exception ex)
            {
                strResult = "可能数据链接有问题，异常内容" + ex.Message;
            }

            return strResult;
        }

        //单个日志信息接口
        public string InsertLog(LogDataModel log)
        {
            string strResult = string.Empty;
            string strSql = string.Empty;

            try
            {
                // CONTENT and FUNCTION are double-quoted, so Oracle matches them as exact
                // uppercase identifiers; id is given '', which Oracle stores as NULL.
                strSql = " insert into t_base_datalog (OPERATOR, sqlstr, \"CONTENT\", \"FUNCTION\", parameters, ip, id,ACTORNAME) " +
                         " values ("+
                         "  :log_operator_id, :sqlstr, " + 
                         "  :log_content, :log_function," + 
                         "  :log_parameters, :log_ip, '',:log_actorname)";


                OracleParameter[] cmdParam = {
                                                 new OracleParameter(":log_operator_id", OracleDbType.Varchar2),
                                                 new OracleParameter(":sqlstr", OracleDbType.Varchar2),
                                                 new OracleParameter(":log_content", OracleDbType.Varchar2),
                                                 new OracleParameter(":log_function", OracleDbType.Varchar2),
                                                 new OracleParameter(":log_parameters", OracleDbType.Varchar2),
                                                 new OracleParameter(":log_ip", OracleDbType.Varchar2),
                                                 new OracleParameter(":log_actorname", OracleDbType.Varchar2)
                                            };
                // Values are set by array position and must follow the parameter order above; the
                // actor name column gets log.Operator while the operator column gets
                // log.Operator_id.
                cmdParam[0].Value = log.Operator_id;
                cmdParam[1].Value = log.SqlStr;
                cmdParam[2].Value = log.Content;
                cmdParam[3].Value = log.Function;
                cmdParam[4].Value = log.Parameter;
                cmdParam[5].Value = log.Ip;
                cmdParam[6].Value = log.Operator;

                OracleHelper.ExecuteNonQuery(CommandType.Text, strSql, cmdParam);
            }
            catch (Exception ex)
            {

                strResult = "可能数据链接有问题，异常内容" + ex.Message;
            }

            return strResult;
        }


    }
}
