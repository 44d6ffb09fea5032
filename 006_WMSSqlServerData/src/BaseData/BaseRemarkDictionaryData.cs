/*
 * Maintains the remark dictionary table T_BASE_REMARK_DICTIONARY through
 * SystemDataObject.Instance. The query method builds concatenated SQL, escaping values with
 * EscapeSql, and joins each remark's type code to its display name in t_sys_dictionary_tab.
 * Insert, update and delete bind values as OracleParameter objects to colon-prefixed placeholders
 * and run through ExecuteSqlCommit. InsOrUpdRemarkDictionary picks insert or update from a flag,
 * and the model supplies every column value except operatedate.
 */
using System;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.Model;
using WMS.DBUtility;
using WMS.Model.Base;
using WMS.IData;


namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// Declared without an access modifier, so the class is internal to its assembly.
    /// </summary>
    class BaseRemarkDictionaryData : WMS.IData.IBase.IBaseRemarkDictionary
    {
        #region IBaseRemarkDictionary 成员
        /// <summary>
        /// 获取字典 支持条件查询
        /// </summary>
        /// <param name="model">查询条件（异常类型代码、内容）</param>
        /// <returns></returns>
        public DataTable GetRemarkDictionaryTable(BaseRemarkDictionaryModel model)
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("select 									");
            str.AppendLine("	a.ID,                                                                           ");
            str.AppendLine("	a.CONTENT,                                                                      ");
            str.AppendLine("	a.COLOR_ID,                                                                     ");
            str.AppendLine("	a.operatorid,                                                                   ");
            str.AppendLine("	a.operatedate,                                                                  ");
            str.AppendLine("	a.remark_type,                                                                  ");
            str.AppendLine("	b.vc_dictionary_name                                                            ");
            // The left join keeps remarks whose type has no REMARK_TYPE dictionary entry, and for
            // those rows vc_dictionary_name is NULL.
            str.AppendLine("FROM T_BASE_REMARK_DICTIONARY a left join t_sys_dictionary_tab b                 ");
            str.AppendLine("	on a.remark_type = b.vc_char_value and b.vc_dictionary_type = 'REMARK_TYPE'   ");
            // The condition 1=1 lets each optional filter below start with "and", whichever of
            // them are appended.
            str.AppendLine(" where 1=1 ");
            // A null or empty field adds no filter. If both are set, both must match, and CONTENT
            // must match exactly, not as a pattern. The model itself must not be null, since its
            // properties are read directly.
            if (!string.IsNullOrEmpty(model.REMARK_TYPE))
            {
                str.AppendLine("	and a.remark_type = '" + EscapeSql(model.REMARK_TYPE) + "'               ");
            }
            if (!string.IsNullOrEmpty(model.CONTENT))
            {
                str.AppendLine("	and a.CONTENT = '" + EscapeSql(model.CONTENT) + "'               ");
            }
            str.AppendLine("ORDER BY a.remark_type                                                           ");


            return  SystemDataObject.Instance.GetDataTable(str.ToString()); 
        }



        /// <summary>
        /// 插入或者更新字典
        /// </summary>
        /// <param name="model">实体对象</param>
        /// <param name="flag">0：插入 1：更新</param>
        public void InsOrUpdRemarkDictionary(BaseRemarkDictionaryModel model,int flag)
        {
            // A flag other than 0 or 1 runs neither branch, so the call does nothing and raises no
            // error.
            if (flag == 0)
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine("insert into T_BASE_REMARK_DICTIONARY(");
                str.AppendLine("CONTENT,COLOR_ID,operatorid,operatedate,remark_type)");
                str.AppendLine(" values (");

                // The database clock sets operatedate, so nothing from the model is used for that
                // column.
                str.AppendLine(":CONTENT,:COLOR_ID,:operatorid,sysdate,:remark_type)");
                // Values are assigned by array index below, so the order of this array must match
                // the value assignments.
                OracleParameter[] oracleParameter = new OracleParameter[]
                {
                    new OracleParameter(":CONTENT",OracleDbType.Varchar2),
                    new OracleParameter(":COLOR_ID",OracleDbType.Varchar2),
                    new OracleParameter(":operatorid",OracleDbType.Varchar2),
                    new OracleParameter(":remark_type",OracleDbType.Char)
                };
                oracleParameter[0].Value = model.CONTENT;
                oracleParameter[1].Value = model.COLOR_ID;
                oracleParameter[2].Value = model.OPERATORID;
                oracleParameter[3].Value = model.REMARK_TYPE;
                SystemDataObject.Instance.ExecuteSqlCommit(str.ToString(), oracleParameter);
            }
            else if (1 == flag)
            {
                StringBuilder str = new StringBuilder();
                str.AppendLine("update T_BASE_REMARK_DICTIONARY set ");
                str.AppendLine("CONTENT=:CONTENT,");
                str.AppendLine("COLOR_ID=:COLOR_ID,");
                str.AppendLine("operatorid=:operatorid,");
                // As with insert, the database sets operatedate. The model's ID picks the row, so
                // an ID with no match updates nothing.
                str.AppendLine("operatedate=getdate(),");
                str.AppendLine("remark_type=:remark_type");
                str.AppendLine(" where ID=:ID ");
                // Index 4 is ID, which feeds only the where clause, while indexes 0 to 3 feed the
                // set list.
                OracleParameter[] oracleParameter = new OracleParameter[]
                {
                    new OracleParameter(":CONTENT",OracleDbType.Varchar2),
                    new OracleParameter(":COLOR_ID",OracleDbType.Varchar2),
                    new OracleParameter(":operatorid",OracleDbType.Varchar2),
                    new OracleParameter(":remark_type",OracleDbType.Char),
                    new OracleParameter(":ID",OracleDbType.Varchar2)
                };
                oracleParameter[0].Value = model.CONTENT;
                oracleParameter[1].Value = model.COLOR_ID;
                oracleParameter[2].Value = model.OPERATORID;
                oracleParameter[3].Value = model.REMARK_TYPE;
                oracleParameter[4].Value = model.ID;
                SystemDataObject.Instance.ExecuteSqlCommit(str.ToString(), oracleParameter);
            }
                     

        }

        /// <summary>
        /// Deletes every row whose ID equals the given value and commits through ExecuteSqlCommit.
        /// An ID with no match removes nothing.
        /// </summary>
        public void DeleteRemarkDictionary(string ID)
        {
            StringBuilder str = new StringBuilder();
            str.AppendLine("delete from T_BASE_REMARK_DICTIONARY ");
            str.AppendLine(" where ID=:ID ");

            OracleParameter[] oracleParameter = new OracleParameter[]
                {                    
                    new OracleParameter("ID",OracleDbType.Varchar2)
                };

            oracleParameter[0].Value = ID;
            SystemDataObject.Instance.ExecuteSqlCommit(str.ToString(), oracleParameter);
        }


        #endregion

        /// <summary>
        /// Doubles single quotes so a value stays one string literal, and turns null into an empty
        /// string. Only GetRemarkDictionaryTable calls it, and it passes only non-empty values.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }
    }
}
