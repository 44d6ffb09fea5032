/*
 * Reads and maintains production progress rows in T_SC_PROCESS. Each row holds a task's goods
 * count, finished count, remaining count and status for a storage on a record date. The read joins
 * goods, storage, plan and team names and filters by task, storage and goods when those are set.
 * The write methods each build one statement and run it through the shared SystemDataObject
 * instance. Update and delete locate a row by storage, task, goods and record date together.
 */
using System;
using System.Data;
using WMS.IData.ISC;
using WMS.Model.SC;

namespace WMS.SqlServerData.SCData
{
    /// <summary>
    /// 生产进度数据库操作类
    /// </summary>
    public class ProcessData : IProcess
    {
        #region IProcess 成员

        public DataTable GetProcess(ScProcessModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append(" select  ");
            // The team name is returned as group_name and the plan name as task_name, resolved
            // from a.GROUP_ID and a.TASK_ID respectively.
            strSql.Append(" b.goods_name goods_name,c.storage_name storage_name,e.team_name group_name,d.plan_name task_name,");
            strSql.Append(" a.RECORDDATE,a.STORAGE_ID,a.TASK_ID,a.GOODS_ID,a.GOODS_NUM,a.FINISH_NUM,a.FINISH_DATE,a.LAST_NUM,a.RECORD_PER,a.REMARK,a.VERSION,a.GROUP_ID,a.status");
            strSql.Append(" from t_sc_process a ");
            strSql.Append(" left join t_base_goods b on a.goods_id = b.goods_id ");
            strSql.Append(" left join  t_base_storageinfo c on a.storage_id = c.storage_id");
            strSql.Append(" left join t_sc_process_plan d on a.task_id = d.plan_id");
            strSql.Append(" left join t_sys_team e on a.group_id = e.team_id");
            // With TASK_ID, STORAGE_ID and GOODS_ID all empty, no filter is added and every
            // progress row is returned.
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.TASK_ID))
            {
                strSql.Append(" and a.TASK_ID ='" + Esc(model.TASK_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
                strSql.Append(" and a.STORAGE_ID = '" + Esc(model.STORAGE_ID) + "'");
            if (!string.IsNullOrEmpty(model.GOODS_ID))
                strSql.Append(" and a.GOODS_ID = '" + Esc(model.GOODS_ID) + "'");
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        public void UpdateProcess(ScProcessModel model)
        {
            // GOODS_NUM, FINISH_NUM and LAST_NUM are unquoted here, so they must render as
            // numbers. FINISH_DATE and RecordDate use default DateTime text, and RecordDate must
            // match the stored value for any row to change.
            string sqlStatement = string.Format(@"update T_SC_PROCESS set GOODS_NUM={0},FINISH_NUM={1},FINISH_DATE='{2}',
            LAST_NUM={3},RECORD_PER='{4}',REMARK='{5}',VERSION='{6}',GROUP_ID='{7}',status='{8}'
            where STORAGE_ID='{9}' and TASK_ID='{10}' and GOODS_ID='{11}' and RECORDDATE='{12}'",
Esc(model.GOODS_NUM), Esc(model.FINISH_NUM), model.FINISH_DATE, Esc(model.LAST_NUM), Esc(model.RECORD_PER), Esc(model.REMARK), Esc(model.VERSION), Esc(model.Group_id), Esc(model.Status), Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.GOODS_ID), model.RecordDate);
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void AddProcess(ScProcessModel model)
        {    
	  // The insert quotes every value, numbers included, and writes RECORDDATE from RecordDate,
	  // the same value that update and delete later match on.
	  string strSql = string.Format(@"insert into T_SC_PROCESS(STORAGE_ID,TASK_ID,GOODS_ID,GOODS_NUM,FINISH_NUM,FINISH_DATE,
                LAST_NUM,RECORD_PER,REMARK,VERSION,GROUP_ID,RECORDDATE,status)values (
                '{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}')", Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.GOODS_ID), Esc(model.GOODS_NUM), Esc(model.FINISH_NUM), model.FINISH_DATE, Esc(model.LAST_NUM), Esc(model.RECORD_PER), Esc(model.REMARK), Esc(model.VERSION), Esc(model.Group_id), model.RecordDate, Esc(model.Status));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql);
        }

        public void DeleteProcess(ScProcessModel model)
        {
            // Delete uses the same four-field key as UpdateProcess, so a row can only be removed
            // with its exact record date.
            string sqlStatement = string.Format(@"delete from T_SC_PROCESS where STORAGE_ID='{0}' and TASK_ID='{1}' and GOODS_ID='{2}' and RECORDDATE ='{3}'",
Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.GOODS_ID), model.RecordDate);
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }
        #endregion

        /// <summary>
        /// Doubles single quotes, for example a'b to a''b, so the text fits inside a quoted
        /// literal; null gives an empty string.
        /// </summary>
        private static string Esc(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }
    }
}
