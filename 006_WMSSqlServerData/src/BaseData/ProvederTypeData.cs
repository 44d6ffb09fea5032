/*
 * Reads and writes supplier type rows in the t_base_provider_type table. Each row carries a parent
 * ID, so types can nest. getProviderTypeDS builds a filtered query and turns the stored status
 * codes '1' and '0' into display text. The single-record methods each run one parameterized
 * statement through SystemDataObject.Instance.ExecuteSql. The execTypeWork* methods collect one
 * statement and one parameter array per model into two parallel lists and hand both lists to
 * ExecuteList in one call. Those methods turn the display text "正常" back into the code "1" before
 * saving, so rows read by the query can be written back.
 */
using WMS.Common;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// Implements IProvederType against Oracle syntax: placeholders use the colon prefix and
    /// parameters are OracleParameter. It keeps no state of its own; every method goes through the
    /// shared SystemDataObject.Instance.
    /// </summary>
    public class ProvederTypeData : IProvederType
    {
        #region 根据条件查询供应商类别
        /// <summary>
        /// Returns every supplier type that matches the non-empty fields of providerTypeModel, with
        /// each row's parent name joined in. A null or empty field adds no filter, so a model with
        /// all three fields empty returns the whole table.
        /// </summary>
        public DataTable getProviderTypeDS(ProviderTypeModel providerTypeModel)
        {
            // The self left join keeps types that have no matching parent row. STATUS comes back
            // as text: '1' becomes 正常, '0' becomes 停用, and any other code becomes 其他. The trailing
            // "where 1=1" lets each optional filter below be appended with a plain " and ...".
            string sql = @"   select 
                                     (case a.STATUS when  '1' then  '正常' when '0' then  '停用' else '其他' end ) STATUS, --状态
                                    a.PRO_TYPE_ID,      --供应商类别编号
                                    a.PRO_TYPE_NAME,    --供应商类别名称
                                    a.REMARK,           --备注
                                    a.PRO_SHORT_NAME,   --供应商类别简称
                                    a.PY_NAME,          --拼音简称
                                    a.PARENT_ID,        --父编号（默认-1）
                                     (case b.PRO_TYPE_NAME when '' then '主类型' else b.PRO_TYPE_NAME end ) PARENT_NAME,
                                    a.SORT,             --排序（默认0）
                                    a.VERSION           --版本号
                            from t_base_provider_type a left join t_base_provider_type b on
                              b.PRO_TYPE_ID = a.PARENT_ID where 1=1";

            // Name filter is a substring match. For example, "钢" becomes LIKE '%钢%' and matches
            // any type name that contains it.
            if (providerTypeModel.PRO_TYPE_NAME != "" && providerTypeModel.PRO_TYPE_NAME != null)
            {
                // Doubling single quotes keeps a quote inside the SQL string literal, so an input
                // of a'b is written as 'a''b'.
                sql = sql + " and a.PRO_TYPE_NAME LIKE '%" + providerTypeModel.PRO_TYPE_NAME.Replace("'", "''") + "%' ";
            }

            // Unlike the name filter, the ID filter is an exact match.
            if (providerTypeModel.PRO_TYPE_ID != "" && providerTypeModel.PRO_TYPE_ID != null)
            {
                sql = sql + " and a.PRO_TYPE_ID = '" + providerTypeModel.PRO_TYPE_ID.Replace("'", "''") + "' ";
            }
            // The filter compares the stored code, so callers pass '1' or '0' here, not the
            // display text that the query returns.
            if (providerTypeModel.STATUS != "" && providerTypeModel.STATUS != null)
            {
                sql = sql + " and a.STATUS = '" + providerTypeModel.STATUS.Replace("'", "''") + "' ";
            }
            // This clause must be appended after all filters, because it ends the WHERE clause.
            sql = sql + " order by PRO_TYPE_ID ";

            // The finished SQL text and the result table both come from SystemDataObject, which
            // runs the query.
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        #endregion

        #region 供应商类别新增修改
        /// <summary>
        /// Saves a single supplier type. A flag of 0 inserts a new row and a flag of 1 updates the
        /// row whose PRO_TYPE_ID matches. Any other flag value runs nothing. STATUS is written
        /// exactly as given, so the caller passes the code rather than display text.
        /// </summary>
        public void execProvederTypeRecord(ProviderTypeModel providerTypeModel, int flag)
        {
            // The insert supplies every column, PRO_TYPE_ID included, so the caller chooses the
            // key. This method assigns no ID itself.
            if (flag == 0)
            {
                ///新增
                string sql = @"insert into t_base_provider_type 
                                               (   
                                                    PRO_TYPE_ID,      --供应商类别编号
                                                    PRO_TYPE_NAME,    --供应商类别名称
                                                    REMARK,           --备注
                                                    STATUS,           --状态
                                                    PRO_SHORT_NAME,   --供应商类别简称
                                                    PY_NAME,          --拼音简称
                                                    PARENT_ID,        --父编号（默认-1）
                                                    SORT,             --排序（默认0）
                                                    VERSION           --版本号
                                                )
                                        values (:PRO_TYPE_ID, :PRO_TYPE_NAME, :REMARK, :STATUS,:PRO_SHORT_NAME,
                                                :PY_NAME,:PARENT_ID,:SORT,:VERSION)";
                // Keep this array in the same order as the placeholders in the SQL text. The Value
                // assignments below index into it by position.
                OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":PRO_SHORT_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":PY_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":PARENT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":SORT", OracleDbType.Decimal),
                    new OracleParameter(":VERSION", OracleDbType.Varchar2), 
                };
                oracleParameter[0].Value = providerTypeModel.PRO_TYPE_ID;
                oracleParameter[1].Value = providerTypeModel.PRO_TYPE_NAME;
                oracleParameter[2].Value = providerTypeModel.REMARK;
                oracleParameter[3].Value = providerTypeModel.STATUS;
                oracleParameter[4].Value = providerTypeModel.PRO_SHORT_NAME;
                oracleParameter[5].Value = providerTypeModel.PY_NAME;
                oracleParameter[6].Value = providerTypeModel.PARENT_ID;
                oracleParameter[7].Value = providerTypeModel.SORT;
                oracleParameter[8].Value = providerTypeModel.VERSION;
                // Runs the statement as one call with its parameter array.
                SystemDataObject.Instance.ExecuteSql(sql, oracleParameter);
            }
            else if (flag == 1)
            {
                ///修改
                string sql = @"update t_base_provider_type 
                                        set
                                        PRO_TYPE_NAME    =:PRO_TYPE_NAME,
                                        REMARK           =:REMARK,
                                        STATUS           =:STATUS,
                                        PRO_SHORT_NAME   =:PRO_SHORT_NAME,
                                        PY_NAME          =:PY_NAME,       
                                        PARENT_ID        =:PARENT_ID,       
                                        SORT             =:SORT,
                                        VERSION          =:VERSION 
                                        where PRO_TYPE_ID=:PRO_TYPE_ID";
                // In the update the key is the last placeholder, because it appears only in the
                // WHERE clause. That is why PRO_TYPE_ID sits at index 8 here but at index 0 in the
                // insert.
                OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":PRO_SHORT_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":PY_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":PARENT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":SORT", OracleDbType.Varchar2),
                    new OracleParameter(":VERSION", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2),
                };
                oracleParameter[0].Value = providerTypeModel.PRO_TYPE_NAME;
                oracleParameter[1].Value = providerTypeModel.REMARK;
                oracleParameter[2].Value = providerTypeModel.STATUS;
                oracleParameter[3].Value = providerTypeModel.PRO_SHORT_NAME;
                oracleParameter[4].Value = providerTypeModel.PY_NAME;
                oracleParameter[5].Value = providerTypeModel.PARENT_ID;
                oracleParameter[6].Value = providerTypeModel.SORT;
                oracleParameter[7].Value = providerTypeModel.VERSION;
                // An ID that matches no row makes the update change nothing, and this method does
                // not report that case.
                oracleParameter[8].Value = providerTypeModel.PRO_TYPE_ID;
                SystemDataObject.Instance.ExecuteSql(sql, oracleParameter);
            }
        }
        #endregion

        #region 供应商类别删除
        /// <summary>
        /// Deletes the single type whose PRO_TYPE_ID matches. Every other field of the model is
        /// ignored.
        /// </summary>
        public void execProvederTypeRecordDel(ProviderTypeModel providerTypeModel)
        {
            string sql = "delete from t_base_provider_type where PRO_TYPE_ID=:PRO_TYPE_ID";
            OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2), 
                };
            // Only the key is bound, so a model with a null PRO_TYPE_ID passes a null value to the
            // WHERE comparison.
            oracleParameter[0].Value = providerTypeModel.PRO_TYPE_ID;
            SystemDataObject.Instance.ExecuteSql(sql, oracleParameter);
            providerTypeModel = null;
        }
        #endregion

        #region 供应商类别--状态--禁用
        /// <summary>
        /// Disables a type by setting its STATUS to "0" and leaves all other columns unchanged.
        /// Only PRO_TYPE_ID is read from the model.
        /// </summary>
        public void execProvederTypeUna(ProviderTypeModel providerTypeModel)
        {
            string sql = @"update t_base_provider_type 
                                    set STATUS=:STATUS
                                    where PRO_TYPE_ID=:PRO_TYPE_ID";
            OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":STATUS", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2),
                };
            // "0" is the code the query shows as 停用.
            oracleParameter[0].Value = "0";
            oracleParameter[1].Value = providerTypeModel.PRO_TYPE_ID;
            SystemDataObject.Instance.ExecuteSql(sql, oracleParameter);
            providerTypeModel = null;
        }
        #endregion

        #region 供应商类别--状态--启用
        /// <summary>
        /// Enables a type by setting STATUS to "1". It mirrors execProvederTypeUna, and only
        /// PRO_TYPE_ID is read from the model.
        /// </summary>
        public void execProvederTypeEna(ProviderTypeModel providerTypeModel)
        {
            string sql = @"update t_base_provider_type 
                                    set STATUS=:STATUS
                                    where PRO_TYPE_ID=:PRO_TYPE_ID";
            OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":STATUS", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2),
                };
            // "1" is the code the query shows as 正常.
            oracleParameter[0].Value = "1";
            oracleParameter[1].Value = providerTypeModel.PRO_TYPE_ID;
            SystemDataObject.Instance.ExecuteSql(sql, oracleParameter);
            providerTypeModel = null;
        }
        #endregion

        #region 工作空间添加--新增
        /// <summary>
        /// Inserts every model in the list through a single ExecuteList call. The SQL text is the
        /// same for each model; only the bound values differ.
        /// </summary>
        public void execTypeWorkAdd(List<ProviderTypeModel> providerTypeModellist)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listOracleParameter = new List<OracleParameter[]>();

            // Each pass adds one SQL string and one parameter array at the same index of the two
            // lists, so ExecuteList can pair them by position. An empty input list passes two
            // empty lists.
            foreach (ProviderTypeModel station in providerTypeModellist)
            {
                string sql = @"insert into t_base_provider_type 
                                               (   
                                                    PRO_TYPE_ID,      --供应商类别编号
                                                    PRO_TYPE_NAME,    --供应商类别名称
                                                    REMARK,           --备注
                                                    STATUS,           --状态
                                                    PRO_SHORT_NAME,   --供应商类别简称
                                                    PY_NAME,          --拼音简称
                                                    PARENT_ID,        --父编号（默认-1）
                                                    SORT,             --排序（默认0）
                                                    VERSION           --版本号
                                                )
                                        values (:PRO_TYPE_ID, :PRO_TYPE_NAME, :REMARK, :STATUS,:PRO_SHORT_NAME,
                                                :PY_NAME,:PARENT_ID,:SORT,:VERSION)";
                OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":PRO_SHORT_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":PY_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":PARENT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":SORT", OracleDbType.Decimal),
                    new OracleParameter(":VERSION", OracleDbType.Varchar2), 
                };
                oracleParameter[0].Value = station.PRO_TYPE_ID;
                oracleParameter[1].Value = station.PRO_TYPE_NAME;
                oracleParameter[2].Value = station.REMARK;
                // Converts the display text back into a code: "正常" becomes "1", and any other
                // value becomes "0". That includes 停用, 其他, and null. A model that holds the raw
                // code "1" would also be saved as "0".
                oracleParameter[3].Value = station.STATUS == "正常" ? "1" : "0";
                oracleParameter[4].Value = station.PRO_SHORT_NAME;
                oracleParameter[5].Value = station.PY_NAME;
                oracleParameter[6].Value = station.PARENT_ID;
                oracleParameter[7].Value = station.SORT;
                oracleParameter[8].Value = station.VERSION;
                listSql.Add(sql);
                listOracleParameter.Add(oracleParameter);
            }
            // All statements built above are sent together in one call, rather than one ExecuteSql
            // per row.
            SystemDataObject.Instance.ExecuteList(listSql, listOracleParameter);
        }
        #endregion

        #region 工作空间添加--修改
        /// <summary>
        /// Updates every model in the list by PRO_TYPE_ID, again collecting parallel SQL and
        /// parameter lists for a single ExecuteList call.
        /// </summary>
        public void execTypeWorkUpdate(List<ProviderTypeModel> providerTypeModellist)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listOracleParameter = new List<OracleParameter[]>();

            foreach (ProviderTypeModel station in providerTypeModellist)
            {
                string sql = @"update t_base_provider_type 
                                        set
                                        PRO_TYPE_NAME    =:PRO_TYPE_NAME,
                                        REMARK           =:REMARK,
                                        STATUS           =:STATUS,
                                        PRO_SHORT_NAME   =:PRO_SHORT_NAME,
                                        PY_NAME          =:PY_NAME,       
                                        PARENT_ID        =:PARENT_ID,       
                                        SORT             =:SORT,
                                        VERSION          =:VERSION 
                                        where PRO_TYPE_ID=:PRO_TYPE_ID";
                OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":STATUS", OracleDbType.Varchar2),
                    new OracleParameter(":PRO_SHORT_NAME", OracleDbType.Varchar2),
                    new OracleParameter(":PY_NAME", OracleDbType.Varchar2), 
                    new OracleParameter(":PARENT_ID", OracleDbType.Varchar2),
                    new OracleParameter(":SORT", OracleDbType.Varchar2),
                    new OracleParameter(":VERSION", OracleDbType.Varchar2), 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2),
                };
                oracleParameter[0].Value = station.PRO_TYPE_NAME;
                oracleParameter[1].Value = station.REMARK;
                // Uses the same display-text mapping as the batch insert, so a row read from
                // getProviderTypeDS can be written back unchanged: 正常 is saved as "1", and the
                // other two texts are saved as "0".
                oracleParameter[2].Value = station.STATUS == "正常" ? "1" : "0";
                oracleParameter[3].Value = station.PRO_SHORT_NAME;
                oracleParameter[4].Value = station.PY_NAME;
                oracleParameter[5].Value = station.PARENT_ID;
                oracleParameter[6].Value = station.SORT;
                oracleParameter[7].Value = station.VERSION;
                // The key is bound last to match its position in the WHERE clause.
                oracleParameter[8].Value = station.PRO_TYPE_ID;
                listSql.Add(sql);
                listOracleParameter.Add(oracleParameter);
            }
            // The list of updates goes to ExecuteList in one call, in the same order as the input
            // models.
            SystemDataObject.Instance.ExecuteList(listSql, listOracleParameter);
        }
        #endregion

        #region 工作空间添加--删除
        /// <summary>
        /// Deletes each listed type by PRO_TYPE_ID, building one delete statement per model in
        /// input order.
        /// </summary>
        public void execTypeWorkDel(List<ProviderTypeModel> providerTypeModellist)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listOracleParameter = new List<OracleParameter[]>();

            foreach (ProviderTypeModel station in providerTypeModellist)
            {
                string sql = "delete from t_base_provider_type where PRO_TYPE_ID=:PRO_TYPE_ID";
                OracleParameter[] oracleParameter = new OracleParameter[] 
                { 
                    new OracleParameter(":PRO_TYPE_ID", OracleDbType.Varchar2), 
                };
                oracleParameter[0].Value = station.PRO_TYPE_ID;
                listSql.Add(sql);
                listOracleParameter.Add(oracleParameter);
            }
            // Passes the collected deletes to ExecuteList together, in the same order as the input
            // list.
            SystemDataObject.Instance.ExecuteList(listSql, listOracleParameter);
        }
        #endregion
    }
}
