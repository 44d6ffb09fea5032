/*
 * Queries, inserts, updates and deletes production loss records in T_SC_PRO_BREAK, each by
 * building one SQL string and passing it to the shared SystemDataObject instance. The read joins
 * names for storage, goods, material, plan, users and storage area, plus the unit and step
 * dictionary entries, then narrows by whichever model fields are set. Update identifies a row by
 * storage, task, step, goods and material, while delete also requires the record date to match.
 * Text values pass through Esc so single quotes are doubled; dates are written with their default
 * ToString.
 */
using System;
using System.Data;
using WMS.IData.ISC;
using WMS.Model.SC;
using WMS.Model.Stock;

namespace WMS.SqlServerData.SCData
{
    /// <summary>
    /// 生产报损的数据库操作类
    /// </summary>
    internal class ProBreakData : IProBreak
    {
        #region IProBreak 成员

        public DataTable GetProBreak(ProBreakModel model)
        {
            System.Text.StringBuilder strSql = new System.Text.StringBuilder();
            strSql.Append("select a.STORAGE_ID,a.TASK_ID,j.goods_name material_name,a.STEP_ID,a.GOODS_ID,a.MATERIAL_ID,a.MATERIAL_NUM,a.UNIT,a.BREAK_NUM,a.BREAK_PER,a.BREAK_DATE,a.AREA_ID,a.RECORD_PER,a.RECORD_DATE ,");
            strSql.Append(@" b.storage_name       storage_name, 
c.goods_name         goods_name,
 d.plan_name          task_name, 
  e.name  Record_perName,");
            strSql.Append(@" f.vc_dictionary_name Unit_name, 
i.vc_dictionary_name Step_name, 
  g.storage_area_name Area_name, 
 h.name Record_perName");
            strSql.Append(@" from t_sc_pro_break a 
left join t_base_storageinfo b 
on a.storage_id = b.storage_id");
            strSql.Append(@" left join t_base_goods c");
            strSql.Append(@" on a.goods_id = c.goods_id 
 left join t_sc_process_plan d");
            strSql.Append(@" on a.task_id = d.plan_id");
            // e is joined on record_per and h, further down, on break_per; both name columns carry
            // the alias Record_perName.
            strSql.Append(@" left join t_base_userinfo e 
 on a.record_per = e.user_id");
            // The dictionary table is joined twice with different type filters: f on 'vc_uom'
            // resolves the unit and i on 'Step' resolves the step, each limited to entries whose
            // c_flag is '1'.
            strSql.Append(@" left join t_sys_dictionary_tab f 
 on a.unit = f.vc_char_value");
            strSql.Append(@" and f.VC_DICTIONARY_TYPE = 'vc_uom'");
            strSql.Append(@"  and c_flag = '1'");
            strSql.Append(@" left join t_base_storage_area g");
            strSql.Append(@" on g.storage_area_id = a.area_id");
            strSql.Append(@"  left join t_base_userinfo h");
            strSql.Append(@" on a.break_per = h.user_id");
            // j is a second join to t_base_goods, on MATERIAL_ID, and supplies material_name in
            // the select list.
            strSql.Append("  left join t_base_goods j ");
            strSql.Append("  on a.MATERIAL_ID = j.goods_id ");
            strSql.Append(@"  left join t_sys_dictionary_tab i");
            strSql.Append(@" on a.step_id = i.vc_char_value ");
            strSql.Append(@" and  i.VC_DICTIONARY_TYPE = 'Step'");
            strSql.Append(@"  and  i.c_flag = '1' ");
            // 1=1 lets each set filter append with "and"; when no filter is set, every loss record
            // is returned.
            strSql.Append(" where 1=1 ");
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
                strSql.Append(" and  a.STORAGE_ID = '" + Esc(model.STORAGE_ID) + "'");
            if (!string.IsNullOrEmpty(model.TASK_ID))
                strSql.Append(" and  a.TASK_ID = '" + Esc(model.TASK_ID) + "'");
            if (!string.IsNullOrEmpty(model.STEP_ID))
                strSql.Append(" and  a.STEP_ID = '" + Esc(model.STEP_ID) + "'");
            if (!string.IsNullOrEmpty(model.GOODS_ID))
                strSql.Append(" and  a.GOODS_ID = '" + Esc(model.GOODS_ID) + "'");
            if (!string.IsNullOrEmpty(model.MATERIAL_ID))
                strSql.Append(" and  a.MATERIAL_ID = '" + Esc(model.MATERIAL_ID) + "'");
            // A RECORD_DATE equal to DateTime.MinValue counts as unset and adds no filter.
            // Otherwise the match is exact against the date's default ToString text, which follows
            // the current culture.
            if (!string.IsNullOrEmpty(model.RECORD_DATE.ToString()) && model.RECORD_DATE != DateTime.MinValue)
                strSql.Append(" and  a.RECORD_DATE = '" + model.RECORD_DATE.ToString() + "'");
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        public void AddProBreak(ProBreakModel model)
        {
            // Every value, numbers included, is written as a quoted literal. BREAK_DATE and
            // RECORD_DATE are inserted with their default ToString rather than through Esc.
            string sqlStatement = string.Format(@"insert into T_SC_PRO_BREAK(STORAGE_ID,TASK_ID,STEP_ID,GOODS_ID,MATERIAL_ID,MATERIAL_NUM,
UNIT,BREAK_NUM,BREAK_PER,BREAK_DATE,AREA_ID,RECORD_PER,RECORD_DATE)values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}',
'{7}','{8}','{9}','{10}','{11}','{12}')",
Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.STEP_ID), Esc(model.GOODS_ID), Esc(model.MATERIAL_ID), Esc(model.MATERIAL_NUM), Esc(model.UNIT),
Esc(model.BREAK_NUM), Esc(model.BREAK_PER), model.BREAK_DATE, Esc(model.AREA_ID), Esc(model.RECORD_PER), model.RECORD_DATE);
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void UpdateProBreak(ProBreakModel model)
        {
            // The where clause keys on five fields. The record date is among the values being set,
            // not among the keys, so every row sharing those five fields is updated.
            string sqlStatement = string.Format(@"update T_SC_PRO_BREAK set MATERIAL_NUM='{0}',UNIT='{1}',
BREAK_NUM='{2}',BREAK_PER='{3}',BREAK_DATE='{4}',AREA_ID='{5}',RECORD_PER='{6}',RECORD_DATE='{7}'
where STORAGE_ID='{8}' and TASK_ID='{9}' and STEP_ID='{10}' and GOODS_ID='{11}' and MATERIAL_ID='{12}' ",
Esc(model.MATERIAL_NUM), Esc(model.UNIT), Esc(model.BREAK_NUM), Esc(model.BREAK_PER), model.BREAK_DATE, Esc(model.AREA_ID),
Esc(model.RECORD_PER), model.RECORD_DATE, Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.STEP_ID), Esc(model.GOODS_ID), Esc(model.MATERIAL_ID));
            WMS.IData.SystemDataObject.Instance.ExecuteSql(sqlStatement);
        }

        public void DeleteProBreak(ProBreakModel model)
        {
            // Unlike the update, delete also requires RECORD_DATE to match, so it removes only
            // rows whose stored date equals this date's default text.
            string sqlStatement = string.Format(@"delete from T_SC_PRO_BREAK where 
STORAGE_ID='{0}' and TASK_ID='{1}' and STEP_ID='{2}' and GOODS_ID='{3}' and MATERIAL_ID='{4}' and RECORD_DATE='{5}'",
Esc(model.STORAGE_ID), Esc(model.TASK_ID), Esc(model.STEP_ID), Esc(model.GOODS_ID), Esc(model.MATERIAL_ID), model.RECORD_DATE);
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
