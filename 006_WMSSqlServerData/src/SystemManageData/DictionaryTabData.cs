/*
 * Reads and writes the system dictionary table t_sys_dictionary_tab through the shared
 * SystemDataObject.Instance. The name lookup, the list query and the insert build SQL text by
 * concatenation and pass text values through EscapeSql to double single quotes. The update and
 * both deletes pass their values as OracleParameter objects with colon-prefixed names. Each method
 * runs a single statement and the class holds no fields, so the methods can be called in any
 * order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;


namespace WMS.SqlServerData.SystemManageData
{
    using Model = WMS.Model.SystemManage;
    /// <summary>
    /// 字典表数据操作类
    /// </summary>
    public class DictionaryTabData : WMS.IData.ISystemManage.IDictionaryTab
    {
        #region IDictionaryTab 成员
        /// <summary>
        /// 判断字典是否存在
        /// </summary>
        /// <returns></returns>
        public DataTable GetGetDictionaryTabName(string name)
        {
            // Returns the ids of rows whose name equals name exactly; an empty table means there
            // is no such entry, and more than one row means the name is used more than once. A
            // null name is escaped to '' and so matches only empty names.
            string strSql = " select VC_DICTIONARY_ID from [dbo].[T_SYS_DICTIONARY_TAB] where VC_DICTIONARY_NAME='" + EscapeSql(name) + "'  ";
            return WMS.IData.SystemDataObject.Instance.GetDataTable(strSql);
        }
        /// <summary>
        ///获取字典表的全部数据
        /// </summary>
        /// <param name="dictionaryType">非必要条件</param>
        /// <returns></returns>
        public DataTable GetDictionaryTab(string dictionaryType)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select");
            sb.AppendLine("     vc_dictionary_type,                                        --对应字典类型表的主键");
            sb.AppendLine("     vc_dictionary_id,                                          --字典类型值ID");
            sb.AppendLine("     vc_dictionary_name,                                        --字典类型值");
            sb.AppendLine("      vc_char_value,                       --字符值");
            // isnull turns a missing number, mnemonic or description into 0 or '', so callers see
            // no DBNull in those three columns.
            sb.AppendLine("        isnull(n_number_value,0) n_number_value,                      --数值");
            sb.AppendLine("     vc_sort_id,                                                --排序");
            sb.AppendLine("            isnull(vc_pinyin_code,'') vc_pinyin_code,                     --助记码");
            sb.AppendLine("         isnull(vc_description,'') vc_description,                     --描述");
            // The flag code becomes a display word; any code other than 0, 1 or 2, null included,
            // falls through the case and comes back as NULL.
            sb.AppendLine("     ( case c_flag when '0' then '不使用'   when '1' then  '使用'  when '2' then '冻结' end)c_flag ,  --是否使用 0否 1是");
            sb.AppendLine("     dictionaryname,                                            --所属字典类型");
            sb.AppendLine("     a.operatorid,                                              --操作人");
            sb.AppendLine("     a.operatedate                                              --操作日期");
            sb.AppendLine("from");
            // The comma join with the type table leaves out any entry whose vc_dictionary_type has
            // no row in t_sys_dictionarytype, and dictionaryname is taken from the matching type
            // row.
            sb.AppendLine("     t_sys_dictionary_tab a,t_sys_dictionarytype b ");
            sb.AppendLine("where  a.vc_dictionary_type = b.dictionarytype ");
            // A null or empty dictionaryType adds no filter, so every joined entry of every type
            // is returned.
            if (!string.IsNullOrEmpty(dictionaryType))
            {
                sb.AppendLine(" and vc_dictionary_type = '" + EscapeSql(dictionaryType) + "' ");
            }
            // Sorting by type, then sort id, then char value keeps each type's entries together in
            // display order.
            sb.AppendLine("order by vc_dictionary_type,vc_sort_id,vc_char_value");
            return WMS.IData.SystemDataObject.Instance.GetDataTable(sb.ToString());
        }
        /// <summary>
        /// 插入
        /// </summary>
        public void InsertDictionTab(Model.DictionaryTabModel dictionaryTabModel)
        {
            // Builds the insert as literal SQL. Text fields go through EscapeSql, so a null field
            // is stored as '' and not NULL. The number and sort values are quoted strings from
            // ToString, which the database has to convert, and operatedate comes from the server
            // clock through getdate().
            string strSql = "insert into     t_sys_dictionary_tab (" +
                            "    vc_dictionary_type,     " +
                            "     vc_dictionary_id,      " +
                            "     vc_dictionary_name,    " +
                            "    vc_char_value,         " +
                            "     n_number_value,      " +
                            "     vc_sort_id,            " +
                            "     vc_pinyin_code,        " +
                            "     vc_description,         " +
                            "     c_flag,                   " +
                            "     operatorid,                " +
                            "     operatedate                " +
                            "     )" +
                            " values ('" + EscapeSql(dictionaryTabModel.VC_DICTIONARY_TYPE) + "'," +
                            "'" + EscapeSql(dictionaryTabModel.VC_DICTIONARY_ID) + "'," +
                            "'" + EscapeSql(dictionaryTabModel.VC_DICTIONARY_NAME) + "', " +
                            "'" + EscapeSql(dictionaryTabModel.VC_CHAR_VALUE) + "'," +
                            "'" + dictionaryTabModel.N_NUMBER_VALUE.ToString() + "'," +
                            "'" + dictionaryTabModel.VC_SORT_ID.ToString() + "', " +
                            "'" + EscapeSql(dictionaryTabModel.VC_PINYIN_CODE) + "'," +
                            "'" + EscapeSql(dictionaryTabModel.VC_DESCRIPTION) + "', " +
                            "'" + EscapeSql(dictionaryTabModel.C_FLAG) + "'," +
                            "'" + EscapeSql(dictionaryTabModel.OPERATORID) + "'," +
                            "getdate() " +
                            ")";
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="dictionaryTabModel"></param>
        public void UpdateDictionaryTab(Model.DictionaryTabModel dictionaryTabModel)
        {
            // Rows are matched on vc_dictionary_id alone, so every other column, the type
            // included, can change; operatedate is reset to the server time on each update.
            string strSql = @"update 
	                        t_sys_dictionary_tab 
                        set 
	                        vc_dictionary_type=:vc_dictionary_type, --对应字典类型表的主键
	                        vc_dictionary_name=:vc_dictionary_name, --字典类型值
	                        vc_char_value=:vc_char_value,           --字符值
	                        n_number_value=:n_number_value,         --数值
	                        vc_sort_id=:vc_sort_id,                 --排序
	                        vc_pinyin_code=:vc_pinyin_code,         --助记码
	                        vc_description=:vc_description,         --描述
	                        c_flag=:c_flag,                         --是否使用 0否 1是           
	                        operatorid=:operatorid,                 --操作人
                            operatedate=getdate()  
                        where 
	                        vc_dictionary_id=:vc_dictionary_id      --字典类型值ID";
            // The ten parameters appear in the same order as their placeholders in the statement,
            // with the key last; keep the two lists in step when a column is added or moved.
            OracleParameter[] parameter = new OracleParameter[10]{
                new OracleParameter(":vc_dictionary_type", OracleDbType.Varchar2),
                new OracleParameter(":vc_dictionary_name",OracleDbType.Varchar2),
                new OracleParameter(":vc_char_value",OracleDbType.Varchar2),
           	    new OracleParameter(":n_number_value",OracleDbType.Decimal),
                new OracleParameter(":vc_sort_id",OracleDbType.Decimal),
                new OracleParameter(":vc_pinyin_code",OracleDbType.Varchar2),
                new OracleParameter(":vc_description",OracleDbType.Varchar2),
                new OracleParameter(":c_flag",OracleDbType.Char),
                new OracleParameter(":operatorid",OracleDbType.Varchar2),
           	    new OracleParameter(":vc_dictionary_id",OracleDbType.Varchar2)

            };
            parameter[0].Value = dictionaryTabModel.VC_DICTIONARY_TYPE;
            parameter[1].Value = dictionaryTabModel.VC_DICTIONARY_NAME;
            parameter[2].Value = dictionaryTabModel.VC_CHAR_VALUE;
            parameter[3].Value = dictionaryTabModel.N_NUMBER_VALUE;
            parameter[4].Value = dictionaryTabModel.VC_SORT_ID;
            parameter[5].Value = dictionaryTabModel.VC_PINYIN_CODE;
            parameter[6].Value = dictionaryTabModel.VC_DESCRIPTION;
            // Only the first character of C_FLAG is sent: "1" gives '1' and "12" also gives '1'.
            // An empty string throws IndexOutOfRangeException and a null throws
            // NullReferenceException before any SQL runs.
            parameter[7].Value = dictionaryTabModel.C_FLAG.ToCharArray()[0];
            parameter[8].Value = dictionaryTabModel.OPERATORID;
            parameter[9].Value = dictionaryTabModel.VC_DICTIONARY_ID;
            WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql, parameter);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="vc_dictionary_id"></param>
        public void DeleteDictionaryTab(string vc_dictionary_id)
        {
            // Deletes by id; an id that matches no row removes nothing, and an id shared by
            // several rows removes all of them.
            string strSql = "delete from t_sys_dictionary_tab where vc_dictionary_id=:vc_dictionary_id";
            OracleParameter[] parameter = new OracleParameter[1]{
                new OracleParameter(":vc_dictionary_id",OracleDbType.Varchar2)
            };
            parameter[0].Value = vc_dictionary_id;
            WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(strSql, parameter);
        }
        /// <summary>
        /// 按字典删除
        /// </summary>
        /// <returns></returns>
        public void DeleteDictionaryTabByDictionaryType(string dictionaryType)
        {
            // Removes every entry of one type in a single statement, through ExecuteSql instead of
            // the ExecuteSqlCommit that the other parameterised writes use.
            string strSql = "delete from t_sys_dictionary_tab where vc_dictionary_type=:vc_dictionary_type";
            OracleParameter[] parameter = new OracleParameter[1]{
                new OracleParameter(":vc_dictionary_type", OracleDbType.Varchar2)
            };
            parameter[0].Value = dictionaryType;
            WMS.IData.SystemDataObject.Instance.ExecuteSql(strSql, parameter);
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null becomes an empty string, then each single quote is doubled so the value stays
            // one SQL string literal: it's becomes it''s.
            return (value ?? string.Empty).Replace("'", "''");
        }
    }
}
