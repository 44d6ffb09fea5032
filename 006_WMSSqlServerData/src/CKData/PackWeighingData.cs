/*
 * Stores and reads monthly package-weighing totals per logistics company, records weighing results
 * on orders, moves pack-stock rows for an express number into a back table and removes them, and
 * reads a system parameter. Each method builds its SQL text in a StringBuilder, embeds values as
 * quoted literals (text passes through EscapeSql first) and hands the statement to the shared
 * SystemDataObject.Instance. The class has no fields, so its methods share no state of their own.
 * InsertPackDataIntoBack copies T_MI_PACKSTOCK rows for an express number, so it has to run before
 * DeletePackData deletes those rows.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.IData;
using WMS.Model;
using WMS.Common;
using WMS.IData.ICK;
using WMS.Model.CK;
using WMS.Model.Stock;
using System.Data.SqlClient;

namespace WMS.SqlServerData.CKData
{
    public class PackWeighingData : IPackWeighing
    {
        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, e.g. O'Neil
        /// becomes O''Neil. A null input returns null, and a null concatenated into the SQL becomes
        /// an empty string, giving ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public System.Data.DataTable GetPackWeighingData(WMS.Model.CK.PackWeighingModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // The "where 1 = 1" lets each optional filter below be appended as "and ..." without
            // tracking whether it is the first condition.
            strSql.Append(@"  select t.LOGCOMID,
                                     l.log_com_name,
                                     t.SUMCOUNT,
                                     t.SUMWEIGHT,
                                     t.WEIGHTMONTH
                                FROM T_CK_PACKWEIGHING t
                                left join T_BASE_LOGISTICSCOMINFO l
                                  on t.logcomid = l.log_com_id 
                                where 1 = 1 ");
            // LOGCOMID must not be null because Trim is called on it before the empty check. A
            // whitespace-only id skips the filter, but a non-blank id is matched untrimmed.
            if (!string.IsNullOrEmpty(model.LOGCOMID.Trim()))
            {
                strSql.Append(@" and t.LOGCOMID = '" + EscapeSql(model.LOGCOMID) + "'");
            }
            if (!string.IsNullOrEmpty(model.WEIGHTMONTH.ToString()))
            {
                strSql.Append(@" and t.WEIGHTMONTH = '" + EscapeSql(model.WEIGHTMONTH.ToString()) + "'");
            }
            // Returns one row per weighing record matching the filters. Because of the left join,
            // a record whose company id has no match in T_BASE_LOGISTICSCOMINFO still appears,
            // with a null log_com_name.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        public void InsertPackWeighingData(PackWeighingModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Adds one totals row for a company and month. The two numbers are written via
            // ToString inside quotes, so the database converts them from text.
            strSql.Append(@"insert into t_ck_packweighing
                                      (logcomid, sumcount, sumweight, weightmonth)
                                    values
                                      ('" + EscapeSql(model.LOGCOMID) + "','" + model.SUMCOUNT.ToString() + "' , '" + model.SUMWEIGHT.ToString() + "', '" + EscapeSql(model.WEIGHTMONTH.ToString()) + "')");

            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }

        public void UpdatePackWeighingData(WMS.Model.CK.PackWeighingModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("update T_CK_PACKWEIGHING set ");
            strSql.Append(" sumcount='" + model.SUMCOUNT.ToString() +"',");
            strSql.Append(" sumweight='" + model.SUMWEIGHT.ToString() +"' ");
            // A row is identified by the company id and month together. Every row with that pair
            // is overwritten, and if there is none, nothing changes.
            strSql.Append(" where logcomid='" + EscapeSql(model.LOGCOMID) + "' and weightmonth='" + EscapeSql(model.WEIGHTMONTH.ToString()) + "' ");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }

        public void PassPackWeightingData(PackWeighingModel packmodel, OrdersModel ordermodel, MIPackStockBackModel mimodel, string expressno)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            List<string> strSqlList = new List<string>();
            strSql.Append("update T_CK_PACKWEIGHING set ");
            strSql.Append(" sumcount=:sumcount,");
            strSql.Append(" sumweight=:sumweight ");
            strSql.Append(" where logcomid=:logcomid and weightmonth=:weightmonth ");

            strSql = new System.Text.StringBuilder();
            strSql.Append(@"update t_ck_orders
                               set WEIGHTING_TOTAL = :WEIGHTING_TOTAL,
                                   weighed_man  = :weighed_man,
                                   weighed_date = :weighed_date,
                                   STATUS = :STATUS
                               where expressno = :expressno
                              ");

            strSql = new System.Text.StringBuilder();
            strSql.Append("insert into T_MI_PACKSTOCK_BACK(");
            strSql.Append("ORDERS_ID,EXPRESSNO,GOOD_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOOD_NUM,PACK_NUM,PACK_DATE,GOOD_WEIGHT,ORI_NUM,CHANGE_NUM,OPERATE_DATE,OPERATE_MAN,LOG_ID)");
            strSql.Append(" values (");
            strSql.Append(":ORDERS_ID,:EXPRESSNO,:GOOD_ID,:STORAGE_ID,:AREA_ID,:LOCATION_ID,:GOOD_NUM,:PACK_NUM,:PACK_DATE,:GOOD_WEIGHT,:ORI_NUM,:CHANGE_NUM,:OPERATE_DATE,:OPERATE_MAN,:LOG_ID)");
        }
        public void UpdateOrderWeightScale(WMS.Model.CK.OrdersModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Writes the weight, weigher and weighing date onto every order with the given express
            // number. The date is sent in the text form produced by ToString.
            strSql.Append("update t_ck_orders set WEIGHTING_TOTAL = '" + model.WEIGHTING_TOTAL.ToString() + "',        weighed_man  ='" + EscapeSql(model.WEIGHED_MAN) + "' ,     weighed_date = '" + model.WEIGHED_DATE.ToString() + "'  where expressno = '" + EscapeSql(model.EXPRESSNO) + "'");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }
        public void InsertPackDataIntoBack(string expressno)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // "select *" works only while T_MI_PACKSTOCK_BACK has the same number, order and
            // compatible types of columns as T_MI_PACKSTOCK. Every pack-stock row with this
            // express number is copied.
            strSql.Append("insert into t_mi_packstock_back select * from T_MI_PACKSTOCK  where expressno = '" + EscapeSql(expressno) + "' ");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }
        public void DeletePackData(string expressno)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Removes every pack-stock row for the express number. Calling InsertPackDataIntoBack
            // first keeps a copy of those rows in the back table.
            strSql.Append("delete from T_MI_PACKSTOCK ");
            strSql.Append(" where expressno= '" + EscapeSql(expressno) + "' ");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());


        }

        public DataTable SearchWeightNum(string parammenu)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            // Returns the Paramvalue column for each parameter row whose parammenu matches. The
            // table is empty when no row matches.
            strSql.Append(" select Paramvalue from T_Sys_param where 1 = 1 ");
            strSql.Append(" and parammenu='" + EscapeSql(parammenu) + "'");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        public void UpdateWeightNum(List<decimal> weightnum)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            List<string> strSqlList = new List<string>();
            strSql.Append(" update t_sys_param ");
            strSql.Append(" set paramvalue =:paramvalue ");
            strSql.Append(" where paramtype =:paramtype  and  parammenu=:parammenu ");
            strSql.Append(" update t_sys_param ");
            strSql.Append(" set paramvalue =:paramvalue ");
            strSql.Append(" where paramtype =:paramtype  and  parammenu=:parammenu");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
    }
}
