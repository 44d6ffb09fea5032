/*
 * Reads and writes rows of T_BASE_USERAREA, which ties a user to an area, a work kind, a workload
 * and a storage. Each method builds Oracle SQL with named placeholders and fills an
 * OracleParameter array from a UserAreaModel. It then hands both to SystemDataObject.Instance,
 * which returns a DataTable for queries or runs the statement for changes. No state is kept
 * between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections.Generic;
using WMS.IData;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.Base;
using System.Text;

namespace WMS.SqlServerData.BaseData
{
    public class UserAreaData : WMS.IData.IBase.IUserArea
    {

        /// <summary>
        /// 获取工种下配置的用户信息
        /// </summary>
        /// <param name="mo">用户工种配置模型</param>
        public DataTable GetWorkKindUserData(WMS.Model.Base.UserAreaModel mo)
        {
            // The left join keeps every assignment row for the work kind even when the user has no
            // T_BASE_USERINFO row; USER_NAME is then null. Distinct folds rows that differ only in
            // area or storage, since those columns are not selected.
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select distinct t.USer_ID,t.workkind_id,t.workload, u.name USER_NAME
                              from T_BASE_USERAREA t
                              left join T_BASE_USERINFO u
                                on t.user_id = u.user_id
                             where workkind_id = :WORKKIND_ID");
            // Only WORKKIND_ID is bound here, so every other field of the model is ignored.
            OracleParameter[] parameters = { new OracleParameter(":WORKKIND_ID", OracleDbType.Varchar2) };
            parameters[0].Value = mo.WORKKIND_ID;
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加区域信息
        /// <param name="model">用户区域模型</param>
        /// </summary>
        public void AddUserAreaData(UserAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_USERAREA(");
            // The column list, the placeholder list and the parameter array below share one order,
            // one entry per placeholder. The row is inserted as given, and no lookup for an
            // existing user, area and work kind is made first.
            strSql.Append("USER_ID,AREA_ID,WORKKIND_ID,WORKLOAD,STORAGE_ID)");
            strSql.Append(" values (");
            strSql.Append(":USER_ID,:AREA_ID,:WORKKIND_ID,:WORKLOAD,:STORAGE_ID)");
            OracleParameter[] parameters = {
					new OracleParameter(":USER_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":WORKKIND_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":WORKLOAD", OracleDbType.Decimal,4),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.USER_ID;
            parameters[1].Value = model.AREA_ID;
            parameters[2].Value = model.WORKKIND_ID;
            parameters[3].Value = model.WORKLOAD;
            parameters[4].Value = model.STORAGE_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新区域信息
        /// <param name="model">用户区域模型</param>
        /// </summary>
        public void UpdateUserAreaData(UserAreaModel model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_USERAREA set ");
            strSql.Append("USER_ID=:USER_ID,");
            strSql.Append("AREA_ID=:AREA_ID,");
            strSql.Append("WORKKIND_ID=:WORKKIND_ID,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("WORKLOAD=:WORKLOAD");
            // The where clause matches on the same three key columns the set clause writes, and
            // both take the model's values. On the matched rows only STORAGE_ID and WORKLOAD
            // actually change.
            strSql.Append(" where USER_ID=:USER_ID and AREA_ID=:AREA_ID and WORKKIND_ID=:WORKKIND_ID");
            // There are eight entries, one per placeholder in the order they occur in the
            // statement text, with the three keys appearing twice. This way the values line up
            // whether they are bound by name or by position.
            OracleParameter[] parameters = {
					new OracleParameter(":USER_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2,30),
					new OracleParameter(":WORKKIND_ID", OracleDbType.Varchar2,30), 
                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":WORKLOAD", OracleDbType.Varchar2),

					new OracleParameter(":USER_ID", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":WORKKIND_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.USER_ID;
            parameters[1].Value = model.AREA_ID;
            parameters[2].Value = model.WORKKIND_ID;
            parameters[3].Value = model.STORAGE_ID;
            parameters[4].Value = model.WORKLOAD;
            parameters[5].Value = model.USER_ID;
            parameters[6].Value = model.AREA_ID;
            parameters[7].Value = model.WORKKIND_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除区域信息
        /// <param name="model">用户区域模型</param>
        /// </summary>
        public void DeleteUserAreaData(UserAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_USERAREA ");
            // The filter uses USER_ID alone, so every area and work kind row of that user is
            // removed in one call. The model's area and work kind are not used.
            strSql.Append(" where USER_ID=:USER_ID");
            OracleParameter[] parameters = { new OracleParameter(":USER_ID", OracleDbType.Varchar2, 30) };
            parameters[0].Value = model.USER_ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 查询区域信息
        /// <param name="model">用户区域模型</param>
        /// </summary>
        public DataTable GetUserAreaData(UserAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            List<OracleParameter> parameters = new List<OracleParameter>();
            strSql.Append("select distinct t.USER_ID,t.AREA_ID,t.WORKKIND_ID,t.WORKLOAD,t.STORAGE_ID,s.STORAGE_NAME ");
            // "where 1 =1" lets each optional filter below be appended with a leading " and",
            // whichever of them apply. If both are skipped, all rows are returned.
            strSql.Append(" FROM T_BASE_USERAREA t left join t_Base_Storageinfo s on t.STORAGE_ID=s.STORAGE_ID where 1 =1");
            // A user id that is empty or only spaces adds no user filter. The test trims, but the
            // untrimmed value is bound, so "u01 " with a trailing space is matched as typed.
            if (model.USER_ID.Trim() != "")
            {
                strSql.Append(" and USER_ID=:USER_ID");
                OracleParameter userParam = new OracleParameter(":USER_ID", OracleDbType.Varchar2);
                userParam.Value = model.USER_ID;
                parameters.Add(userParam);
            }
            // The work kind filter is added whenever WORKKIND_ID converts to a non-empty string;
            // for example, "" skips it and "3" filters on '3'.
            if (!string.IsNullOrEmpty(model.WORKKIND_ID.ToString()))
            {
                strSql.Append(" and WORKKIND_ID=:WORKKIND_ID");
                OracleParameter kindParam = new OracleParameter(":WORKKIND_ID", OracleDbType.Varchar2);
                kindParam.Value = model.WORKKIND_ID;
                parameters.Add(kindParam);
            }

            // ToArray passes only the parameters that were added, in the same order as their
            // placeholders in the text.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), parameters.ToArray());
        }

    }
}
