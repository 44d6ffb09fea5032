/*
 * Stores and reads the links between a work type and its work kinds in T_BASE_WORKTYPECONTACK. It
 * also lists the work kinds and the staff assigned to each storage through T_BASE_USERAREA. Add,
 * Update and Delete bind Oracle parameters and run them through the shared
 * SystemDataObject.Instance. The three read methods build SQL text with the caller's values placed
 * inline, doubling each single quote first, and return the DataTable from GetDataTable. GetList
 * and GetWorkkindDataByStorageID return the same columns, so a caller can show either result the
 * same way, with SELECTED marking the linked kinds.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.IBase;
using WMS.IData;
using WMS.Model.Base;
using WMS.DBUtility;

namespace WMS.SqlServerData.BaseData
{
    public class WorkTypeContackData : IWorkTypeContack
    {
        public void Add(WorkTypeContackModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_BASE_WORKTYPECONTACK(");
            strSql.Append("WORK_TYPE,WORK_KIND)");
            strSql.Append(" values (");
            strSql.Append(":WORK_TYPE,:WORK_KIND)");
            // ODP.NET binds parameters by position unless BindByName is set, so this array must
            // follow the order of the placeholders in the SQL text above.
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":WORK_KIND", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_TYPE;
            parameters[1].Value = model.WORK_KIND;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        public void Update(WorkTypeContackModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("update T_BASE_WORKTYPECONTACK set ");
            // The where clause matches on WORK_TYPE alone, so when a type is linked to several
            // kinds, all of its rows receive the same new WORK_KIND.
            strSql.Append("WORK_KIND=:WORK_KIND");
            strSql.Append(" where WORK_TYPE=:WORK_TYPE");
            // WORK_KIND comes first here because it appears before WORK_TYPE in the statement.
            // With positional binding, swapping these would write the type value into the kind
            // column.
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_KIND", OracleDbType.Varchar2),
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_KIND;
            parameters[1].Value = model.WORK_TYPE;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public void Delete(WorkTypeContackModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_WORKTYPECONTACK ");
            // This removes every link of the work type, not a single type-kind pair; the model's
            // WORK_KIND is never read.
            strSql.Append(" where WORK_TYPE=:WORK_TYPE");
            OracleParameter[] parameters = {
					new OracleParameter(":WORK_TYPE", OracleDbType.Varchar2)};
            parameters[0].Value = model.WORK_TYPE;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public DataTable GetList(WorkTypeContackModel model)
        {
            StringBuilder strSql=new StringBuilder();
            // The first half returns the storage's work kinds already linked to model.WORK_TYPE
            // with SELECTED 1, and the second half returns the rest with SELECTED 0. The filter on
            // s.vc_dictionary_type drops area rows that have no dictionary match, so the first
            // left join acts as an inner join. Doubling quotes turns a'b into a''b, which keeps
            // the value a single literal.
            strSql.Append(@"select distinct S.Vc_Char_Value      work_kind,
                s.vc_dictionary_name KIND_NAME,
                s.c_Flag,
                1                    SELECTED
              from T_BASE_USERAREA a
              left join T_SYS_DICTIONARY_TAB s
                on a.workkind_id = s.vc_char_value
              left join T_BASE_WORKTYPECONTACK t
                on s.vc_char_value = t.work_kind
             where s.vc_dictionary_type = 'workkind_type'
               and a.storage_id = '" + model.STORAGE_ID?.Replace("'", "''") + @"'
               and s.vc_char_value in
                   (select t.work_kind
                      from T_BASE_WORKTYPECONTACK t
                     where t.work_type = '" + model.WORK_TYPE?.Replace("'", "''") + @"')
            union
            select distinct S.Vc_Char_Value      work_kind,
                            s.vc_dictionary_name KIND_NAME,
                            s.c_Flag,
                            0                    SELECTED
              from T_BASE_USERAREA a
              left join T_SYS_DICTIONARY_TAB s
                on a.workkind_id = s.vc_char_value
              left join T_BASE_WORKTYPECONTACK t
                on s.vc_char_value = t.work_kind
             where s.vc_dictionary_type = 'workkind_type'
               and a.storage_id = '" + model.STORAGE_ID?.Replace("'", "''") + @"'
               and s.vc_char_value not in
                   (select t.work_kind
                      from T_BASE_WORKTYPECONTACK t
                     where t.work_type = '" + model.WORK_TYPE?.Replace("'", "''") + "')");
            return (DataTable)WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 根据仓库ID取得工种
        /// </summary>
        /// <param name="storage_id"></param>
        /// <returns></returns>
        public DataTable GetWorkkindDataByStorageID(string storage_id)
        {
            StringBuilder strSql=new StringBuilder();
            // This gives the same rows as GetList without the link test: every dictionary work
            // kind used in the storage's areas, each marked with SELECTED 0.
            strSql.Append(@"select distinct S.Vc_Char_Value      work_kind,
                s.vc_dictionary_name KIND_NAME,
                s.c_Flag,
               0                  SELECTED
              from T_BASE_USERAREA a
              left join T_SYS_DICTIONARY_TAB s
                on a.workkind_id = s.vc_char_value
              left join T_BASE_WORKTYPECONTACK t
                on s.vc_char_value = t.work_kind
             where s.vc_dictionary_type = 'workkind_type'
               and a.storage_id = '" + storage_id?.Replace("'", "''") + @"'");
            return (DataTable)WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 根据工种ID取得工种对应的人员
        /// </summary>
        /// <param name="mo"></param>
        /// <returns></returns>
        public DataTable GetWorkKindUserData(UserAreaModel mo)
        {
            StringBuilder strSql = new StringBuilder();
            // The left join keeps an area row even when no user info row matches, and USER_NAME is
            // then null. Distinct folds identical rows together.
            strSql.Append(@"select distinct t.USer_ID,t.workkind_id,t.workload, u.name USER_NAME
                              from T_BASE_USERAREA t
                              left join T_BASE_USERINFO u
                                on t.user_id = u.user_id
                             where workkind_id = '" + mo.WORKKIND_ID?.Replace("'", "''") + "'");
            return (DataTable)WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
    }
}
