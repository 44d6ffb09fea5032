/*
 * Builds query text over VIEW_RKREPORT with optional filters and returns the rows from
 * SystemDataObject.Instance.GetDataTable; quoted text values go through EscapeSql first.
 */
using System;
using System.Text;
using System.Data;
using System.Data.Common;
using WMS.IData.IReport;
using WMS.Model.Report;
using WMS.IData;

namespace WMS.SqlServerData.ReportData
{
    public class RKReportData : IRKReport
    {
        public DataTable GetRKReportDT(RKReportModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // "1 = 1" lets every later filter start with " and".
            strSql.Append(@" select * from VIEW_RKREPORT where 1 = 1 ");
            if (!string.IsNullOrEmpty(model.GOODSID))//货位
            {
                strSql.AppendLine(" and GOODSID ='" + EscapeSql(model.GOODSID) + "'");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))//储位
            {
                strSql.AppendLine(" and STORAGE_ID ='" + EscapeSql(model.STORAGE_ID) + "'");
            }
            // Once either date is set, both bounds are used, so an unset one becomes 0001-01-01
            // 00:00:00; the ORDER BY is added only in this branch.
            if (model.START_DATE != DateTime.MinValue || model.END_DATE != DateTime.MinValue)
            {
                strSql.Append(@" and ondate between to_date('" + model.START_DATE.ToString("yyyy-MM-dd HH:mm:ss") + @"','yyyy-MM-dd HH24:mi:ss') and to_date('" + model.END_DATE.ToString("yyyy-MM-dd HH:mm:ss") +
                "','yyyy-MM-dd HH24:mi:ss')  ORDER BY rk_date DESC ");
            }   
            
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        //RKReportData 入库完成报表2
        public DataTable GetRKReportDT2(string DATE1,string DATE2)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@" select * from VIEW_RKREPORT where 1 = 1 ");
                // Both strings must match the yyyy-MM-dd HH24:mi:ss pattern given to to_date.
                strSql.Append(@" and ondate between to_date('" + EscapeSql(DATE1) + @"','yyyy-MM-dd HH24:mi:ss') and to_date('" + EscapeSql(DATE2) +
                "','yyyy-MM-dd HH24:mi:ss')  ORDER BY ondate DESC ");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        private static string EscapeSql(string value)
        {
            // Doubles single quotes, so O'Neil becomes O''Neil inside the literal; null is
            // returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
