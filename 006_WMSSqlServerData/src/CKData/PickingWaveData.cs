/*
 * Reads and writes picking-wave rows in T_CK_PICKINGWAVE through the shared
 * SystemDataObject.Instance helper. The two read methods build SQL text with filter values placed
 * inside quoted literals after EscapeSql, and return a joined DataTable that adds warehouse, area
 * and user names plus a status label. The write methods send fixed SQL with bound parameters
 * instead. A wave is inserted with status '0', its status can later be changed on its own, and to
 * archive a wave InsertPickingWaveBack must run before DeletePickingWave, because the copy reads
 * the live row.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.Model.CK;
using System.Data.SqlClient;
using WMS.IData;
using WMS.IData.ICK;

namespace WMS.SqlServerData.CKData
{
    public class PickingWaveData : IPickingWave
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null input is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Every non-empty field of the model narrows the result, and fields left null or empty are
        /// ignored, so an empty model returns every wave.
        /// </summary>
        public DataTable GetPickingWaveDT(PickingWaveModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select                                                  ");
            strSql.AppendLine("  a.PICKINGID,				   --拣货单号              ");
            strSql.AppendLine("  a.OPERATOR_MAN,               --拣货人（班组）        ");
            strSql.AppendLine("  a.STORAGE_ID,                 --仓库编号              ");
            strSql.AppendLine("  a.AREA_ID,                    --库区编号              ");
            strSql.AppendLine("  a.CREATE_PERSON,              --创建人                ");
            strSql.AppendLine("  a.CREATE_DATE,                --创建时间              ");
            strSql.AppendLine("  a.REMARK,                     --备注                  ");
            strSql.AppendLine("  b.storage_name,               --仓库                  ");
            strSql.AppendLine("  c.storage_area_name area_name,--库区                  ");
            strSql.AppendLine("	 a.PRINT_COUNT,                --打印次数              ");
            strSql.AppendLine("  d.name CREATE_PERSON_name,    --创建人                ");
            strSql.AppendLine("  e.name OPERATOR_MAN_name ,     --拣货人                ");
            strSql.AppendLine("  a.status   ,    --拣货人                ");
            // The CASE has no ELSE, so any status other than '0', '1' or '4' gives a NULL
            // statusname while the row itself is still returned.
            strSql.AppendLine("   (case a.status when '0' then '未派发' when '1' then '已派发'when '4' then '执行中' end )statusname    --拣货人                ");
            strSql.AppendLine("FROM                                                    ");
            strSql.AppendLine("  T_CK_PICKINGWAVE a left join t_base_storageinfo b     ");
            strSql.AppendLine("  on a.storage_id = b.storage_id                        ");
            strSql.AppendLine("  left join t_base_storage_area c                       ");
            strSql.AppendLine("  on a.area_id = c.storage_area_id                      ");
            strSql.AppendLine("  left join t_base_userinfo d                           ");
            strSql.AppendLine("  on a.create_person = d.user_id                        ");
            strSql.AppendLine("  left join t_base_userinfo e                           ");
            strSql.AppendLine("  on a.OPERATOR_MAN = e.user_id                         ");
            // The always-true condition lets each optional filter below begin with " and" no
            // matter which filters come before it.
            strSql.AppendLine("where 1 = 1");
            if (!string.IsNullOrEmpty(model.PICKINGID))
            {
                strSql.AppendLine(" and a.PICKINGID = '" + EscapeSql(model.PICKINGID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.OPERATOR_MAN))
            {
                strSql.AppendLine(" and a.OPERATOR_MAN = '" + EscapeSql(model.OPERATOR_MAN) + "' ");
            }
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and a.STORAGE_ID = '" + EscapeSql(model.STORAGE_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and a.AREA_ID = '" + EscapeSql(model.AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.CREATE_PERSON))
            {
                strSql.AppendLine(" and a.CREATE_PERSON = '" + EscapeSql(model.CREATE_PERSON) + "' ");
            }
            // The date filter is skipped whenever the model's year is 1900, so that year serves as
            // the "no date given" value for this query.
            if (model.CREATE_DATE.Year.ToString() != "1900")
            {
                // Style 23 renders the stored date as yyyy-MM-dd, the same shape as the formatted
                // model date, so the match is on the calendar day and the time of day is ignored.
                strSql.AppendLine(" and convert(varchar(100),a.CREATE_DATE,23)  = '" + model.CREATE_DATE.ToString("yyyy-MM-dd") + "'");
            }
            // Newest wave numbers come first when numbering rises over time; status only orders
            // rows that share a PICKINGID.
            strSql.AppendLine(" order by a.PICKINGID desc,a.status");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// Returns the same columns as GetPickingWaveDT, but for exactly the waves whose PICKINGID
        /// appears in the list.
        /// </summary>
        public DataTable GetPickingWaveListDT(List<PickingWaveModel> list)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select                                                  ");
            strSql.AppendLine("  a.PICKINGID,				   --拣货单号              ");
            strSql.AppendLine("  a.OPERATOR_MAN,               --拣货人（班组）        ");
            strSql.AppendLine("  a.STORAGE_ID,                 --仓库编号              ");
            strSql.AppendLine("  a.AREA_ID,                    --库区编号              ");
            strSql.AppendLine("  a.CREATE_PERSON,              --创建人                ");
            strSql.AppendLine("  a.CREATE_DATE,                --创建时间              ");
            strSql.AppendLine("  a.REMARK,                     --备注                  ");
            strSql.AppendLine("  b.storage_name,               --仓库                  ");
            strSql.AppendLine("  c.storage_area_name area_name,--库区                  ");
            strSql.AppendLine("	 a.PRINT_COUNT,                --打印次数              ");
            strSql.AppendLine("  d.name CREATE_PERSON_name,    --创建人                ");
            strSql.AppendLine("  e.name OPERATOR_MAN_name ,     --拣货人                ");
            strSql.AppendLine("  a.status   ,    --拣货人                ");
            strSql.AppendLine("   (case a.status when '0' then '未派发' when '1' then  '已派发'  when '4' then '执行中' end  )statusname    --拣货人                ");
            strSql.AppendLine("FROM                                                    ");
            strSql.AppendLine("  T_CK_PICKINGWAVE a left join t_base_storageinfo b     ");
            strSql.AppendLine("  on a.storage_id = b.storage_id                        ");
            strSql.AppendLine("  left join t_base_storage_area c                       ");
            strSql.AppendLine("  on a.area_id = c.storage_area_id                      ");
            strSql.AppendLine("  left join t_base_userinfo d                           ");
            strSql.AppendLine("  on a.create_person = d.user_id                        ");
            strSql.AppendLine("  left join t_base_userinfo e                           ");
            strSql.AppendLine("  on a.OPERATOR_MAN = e.user_id                        ");
            // The always-false start means each " or" clause below adds one wave; an empty list
            // leaves only 1 = 0, so no rows come back instead of the whole table.
            strSql.AppendLine("where 1 = 0 ");
            // Duplicate IDs only repeat an OR clause, so each matching wave still appears once.
            foreach (PickingWaveModel model in list)
            {
                strSql.AppendLine(" or a.PICKINGID = '" + EscapeSql(model.PICKINGID) + "' ");
            }
            strSql.AppendLine(" order by a.PICKINGID desc,a.status");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());

        }

        /// <summary>
        /// Returns the caller's PICKINGID unchanged, so the caller must supply a unique ID; the
        /// database does not generate one here.
        /// </summary>
        public string InsertPickingWave(PickingWaveModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("insert into T_CK_PICKINGWAVE(");
            strSql.AppendLine("PICKINGID,OPERATOR_MAN,STORAGE_ID,AREA_ID,CREATE_PERSON,CREATE_DATE,REMARK,PRINT_COUNT,STATUS)");
            strSql.AppendLine(" values (");
            // CREATE_DATE is taken from the database clock, PRINT_COUNT starts at 0 and STATUS at
            // '0', so the model's values for those three fields are not used.
            strSql.AppendLine(":PICKINGID,:OPERATOR_MAN,:STORAGE_ID,:AREA_ID,:CREATE_PERSON,sysdate,:REMARK,0,'0')");
            OracleParameter[] prams = {
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2),//拣货单号
					new OracleParameter(":OPERATOR_MAN", OracleDbType.Varchar2),//拣货人（班组）
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),//仓库编号
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),//库区编号
					new OracleParameter(":CREATE_PERSON", OracleDbType.Varchar2),//创建人
					new OracleParameter(":REMARK", OracleDbType.Varchar2)};//备注
            // Each value is assigned by array index, so the index order must stay matched to the
            // parameter list above.
            prams[0].Value = model.PICKINGID;
            prams[1].Value = model.OPERATOR_MAN;
            prams[2].Value = model.STORAGE_ID;
            prams[3].Value = model.AREA_ID;
            prams[4].Value = model.CREATE_PERSON;
            prams[5].Value = model.REMARK;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), prams);
            return model.PICKINGID;
        }

        /// <summary>
        /// Changes only STATUS and leaves every other column as it was. The values that the read
        /// queries label are '0', '1' and '4'.
        /// </summary>
        public void UpdatePickingWave(string pickingid, string status)
        {
            string strSql = @"update T_CK_PICKINGWAVE t
                                   set STATUS = :STATUS where t.PICKINGID =:PICKINGID";
            OracleParameter[] prams = {
                new OracleParameter(":STATUS", OracleDbType.Varchar2),
                new OracleParameter(":PICKINGID", OracleDbType.Varchar2)
            };
            prams[0].Value = status;
            prams[1].Value = pickingid;
            SystemDataObject.Instance.ExecuteSql(strSql, prams);
        }
        /// <summary>
        /// Writes every column except STATUS, so a status change has to go through the (pickingid,
        /// status) overload.
        /// </summary>
        public void UpdatePickingWave(PickingWaveModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_CK_PICKINGWAVE set ");

            // PICKINGID is set from the same value used in the WHERE clause, so this update keeps
            // the wave's ID the same.
            strSql.AppendLine("PICKINGID=:PICKINGID,");
            strSql.AppendLine("OPERATOR_MAN=:OPERATOR_MAN,");
            strSql.AppendLine("STORAGE_ID=:STORAGE_ID,");
            strSql.AppendLine("AREA_ID=:AREA_ID,");
            strSql.AppendLine("CREATE_PERSON=:CREATE_PERSON,");
            strSql.AppendLine("CREATE_DATE=:CREATE_DATE,");
            strSql.AppendLine("PRINT_COUNT=:PRINT_COUNT,");
            strSql.AppendLine("REMARK=:REMARK");
            strSql.AppendLine(" where PICKINGID=:PICKINGID ");


            OracleParameter[] prams = {
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2),
					new OracleParameter(":OPERATOR_MAN", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_PERSON", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":PRINT_COUNT", OracleDbType.Int32),
					new OracleParameter(":REMARK", OracleDbType.Varchar2)};
            prams[0].Value = model.PICKINGID;
            prams[1].Value = model.OPERATOR_MAN;
            prams[2].Value = model.STORAGE_ID;
            prams[3].Value = model.AREA_ID;
            prams[4].Value = model.CREATE_PERSON;
            // CREATE_DATE is bound from the model instead of the database clock, so the model must
            // carry the stored date or the recorded creation time is overwritten.
            prams[5].Value = model.CREATE_DATE;
            // PRINT_COUNT is written exactly as given, so the caller raises the count itself
            // before calling this to record a print.
            prams[6].Value = model.PRINT_COUNT;
            prams[7].Value = model.REMARK;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), prams);
        }

        /// <summary>
        /// Removes the wave row with no copy; call InsertPickingWaveBack first if the row must be
        /// kept in T_CK_PickingWave_BACK.
        /// </summary>
        public void DeletePickingWave(string pickingID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_CK_PICKINGWAVE ");
            strSql.AppendLine(" where PICKINGID=:PICKINGID ");
            OracleParameter[] prams = {
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2)};
            prams[0].Value = pickingID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), prams);
        }

        /// <summary>
        /// Copies the wave row into the back table using select * with no column list, so both
        /// tables need the same columns in the same order; if the ID is not found, nothing is
        /// inserted.
        /// </summary>
        public void InsertPickingWaveBack(string pickingID)
        {
            string strSql = "insert into T_CK_PickingWave_BACK select * from T_CK_PickingWave where PICKINGID=:PICKINGID";
            OracleParameter[] prams = {
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2)};
            prams[0].Value = pickingID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), prams);
        }
    }
}
