/*
 * Reads and writes organization records in T_BASE_COMPANY, with lookups into roles, user
 * assignments and user names, and runs every statement through the shared
 * SystemDataObject.Instance. Values reach SQL in one of two ways. Most queries and both
 * string-formatted writes splice values into quoted literals after SqlValue doubles their single
 * quotes. The update, status and delete methods bind colon-named OracleParameter arrays instead.
 * The class keeps no state of its own, so its methods are independent and need no particular call
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model.SystemManage;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// Each public method builds one statement, runs it once and hands back a DataTable, DataSet,
    /// list, count string or affected-row result. Companies form a tree through GROUP_ID pointing
    /// at a parent COM_ID.
    /// </summary>
    public class CompanyData : ICompany
    {
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlValue(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Escapes each argument in order and returns an object[] that lines up with the
        /// string.Format placeholders {0}, {1} and so on.
        /// </summary>
        private static object[] SqlValues(params object[] values)
        {
            object[] result = new object[values.Length];
            for (int i = 0; i < values.Length; i++)
            {
                result[i] = SqlValue(values[i]);
            }
            return result;
        }

        public List<CompanyModel> GetCompanytDataSet(string strComName, string strComShortName)
        {
            List<CompanyModel> model = new List<CompanyModel>();
            // The right join against a two-column copy of the table adds the parent's name as
            // group_name. statusName maps COM_STATUS '1' and '0' to enabled and disabled labels,
            // and any other value gives NULL.
            string strSql = @"select t.*,a.com_name as group_name,CASE WHEN COM_STATUS ='1' THEN '启用' WHEN COM_STATUS = '0' THEN '停用' END as statusName
                             from T_BASE_COMPANY t right join (select  com_id, com_name from T_BASE_COMPANY ) a
                             on  a.com_id  = t.group_id  ";

            // This checks only for "", so a null name still passes. With null, SqlValue gives null
            // and the pattern becomes '%%', which matches every non-null name.
            if (strComName != "")
            {
                // These filters are appended before the WHERE clause, so they become part of the
                // join's ON condition rather than row filters.
                strSql += " and t.com_name like '%" + SqlValue(strComName) + "%' ";
            }

            if (strComShortName != "")
            {
                strSql += " and short like '%" + SqlValue(strComShortName) + "%' ";
            }
            // Rows whose own GROUP_ID is '-1' are dropped, and rows come out sorted by parent and
            // then COM_ORDER.
            strSql+= " where t.group_id!='-1' order by t.group_id,t.COM_ORDER";

            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql);
            // If no table comes back, the caller gets an empty list rather than null.
            if (dt != null)
            {
                model = WMS.Common.ConvertHelper<CompanyModel>.ConvertToList(dt);
            }
            return model;
        }

        #region 获取机构信息 DataTable

        /// <summary>
        /// Each row joins its parent's name as GROUP_NAME and the assigned user's name as NAME. The
        /// left joins keep companies that have no parent or no user.
        /// </summary>
        public DataTable GetCompanyData(String strComName, String strComShortName)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select t.*, ");
            strSql.Append("  a.com_name as GROUP_NAME, ");
            strSql.Append("  u.Name NAME, ");
            strSql.Append("  CASE ");
            strSql.Append("  WHEN COM_STATUS = '1' THEN ");
            strSql.Append("  '启用' ");
            strSql.Append("  WHEN COM_STATUS = '0' THEN ");
            strSql.Append("  '停用' ");
            strSql.Append("  END as statusName ");
            strSql.Append("  from T_BASE_COMPANY t ");
            strSql.Append("  left join (select com_id, com_name from T_BASE_COMPANY) a ");
            strSql.Append("  on a.com_id = t.group_id ");
            strSql.Append("  left join T_BASE_USERINFO u ");
            // The 'where 1 = 1' gives the optional filters below a clause they can each open with
            // ' and'.
            strSql.Append("  on t.user_id = u.user_id where 1 = 1 ");

            // Null and empty filters are both skipped here, unlike GetCompanytDataSet. With both
            // skipped, every company is returned.
            if (!string.IsNullOrEmpty(strComName))
            {
                strSql.Append(" and t.com_name like '%" + SqlValue(strComName) + "%' ");
            }
            if (!string.IsNullOrEmpty(strComShortName))
            {
                strSql.Append(" and t.short like '%" + SqlValue(strComShortName) + "%' ");
            }

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion

        /// <summary>
        /// Runs the same projection as the name search but filters on exact GROUP_ID and/or COM_ID
        /// taken from the model. A model with neither field set returns every company.
        /// </summary>
        public DataTable GetCompanyData(CompanyModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  select t.*, ");
            strSql.Append("  a.com_name as GROUP_NAME, ");
            strSql.Append("  u.Name NAME, ");
            strSql.Append("  CASE ");
            strSql.Append("  WHEN COM_STATUS = '1' THEN ");
            strSql.Append("  '启用' ");
            strSql.Append("  WHEN COM_STATUS = '0' THEN ");
            strSql.Append("  '停用' ");
            strSql.Append("  END as statusName ");
            strSql.Append("  from T_BASE_COMPANY t ");
            strSql.Append("  left join (select com_id, com_name from T_BASE_COMPANY) a ");
            strSql.Append("  on a.com_id = t.group_id ");
            strSql.Append("  left join T_BASE_USERINFO u ");
            strSql.Append("  on t.user_id = u.user_id  where 1 = 1 ");
            
            if (!string.IsNullOrEmpty(model.GROUP_ID)) {
                strSql.Append("  and t.GROUP_ID='" + SqlValue(model.GROUP_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.COM_ID)) {
                strSql.Append(" and t.COM_ID='" + SqlValue(model.COM_ID) + "'");
            }


            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 根据机构编码获得 该机构拥有角色
        /// </summary>
        /// <param name="com_id"></param>
        /// <returns></returns>
        public DataTable GetRoleDataByComID(string com_id)
        {
            StringBuilder strSql = new StringBuilder();

            // Company IDs act as department IDs in T_BASE_ROLEDEPART. The WHERE on t.com_id turns
            // the left join into a match, so only roles linked to this exact company are returned.
            strSql.Append(@"select *
                              from T_BASE_ROLEDICTIONARY
                             where role_id in (select role_id
                                                 from T_BASE_ROLEDEPART r
                                                 left join T_BASE_COMPANY t
                                                   on r.dep_id = t.com_id
                                                where t.com_id = ");
            // The closing parenthesis ends the IN subquery opened in the text above.
            strSql.Append("'" + SqlValue(com_id) + "')");

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 子节点分配
        /// </summary>
        /// <param name="user_id"></param>
        /// <returns></returns>
        public DataTable GetChildrenNodeCompanyData(string user_id)
        {
            StringBuilder strSql = new StringBuilder();

            // Lists every leaf company, meaning one whose COM_ID is no company's GROUP_ID.
            // SELECTED is 1 when the user is linked to it in t_Base_Userdepart and 0 otherwise.
            strSql.Append(" select b.com_id, b.com_name, group_id, 1 SELECTED ");
            strSql.Append(" from t_base_company b ");
            strSql.Append(" where b.com_id in ");
            strSql.Append(" (select t.dep_id from t_Base_Userdepart t where t.user_id = '" + SqlValue(user_id) + "') ");
            // Under standard SQL NOT IN rules, a single NULL GROUP_ID in the table makes this
            // condition match no rows.
            strSql.Append(" and b.com_id not in (select group_id from T_BASE_COMPANY)");
            // The IN and NOT IN halves cannot overlap, so each leaf appears once with exactly one
            // flag.
            strSql.Append(" union");
            strSql.Append(" select b.com_id, b.com_name, group_id, 0 SELECTED");
            strSql.Append(" from t_base_company b");
            strSql.Append(" where b.com_id not in ");
            strSql.Append(" (select t.dep_id from t_Base_Userdepart t where t.user_id = '" + SqlValue(user_id) + "')");
            strSql.Append(" and b.com_id not in (select group_id from T_BASE_COMPANY) ");
            

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }


        #region 增加机构

        public int OperateAddCompany(CompanyModel companyModel)
        {
            // Fourteen quoted placeholders match the fourteen columns in order, so COM_DATE and
            // COM_ORDER are also sent as quoted text. Null fields become empty strings.
            string sql = string.Format(@"insert into t_Base_Company(GROUP_ID,SHORT,
                    COM_DISC,COM_DATE,com_name, com_pname, com_sname, com_city, com_dpc,
                    com_order,com_status,com_add, com_type ,COM_ID)
                  values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}',
                  '{11}','{12}','{13}')", SqlValues(companyModel.GROUP_ID, companyModel.SHORT, companyModel.COM_DISC, companyModel.COM_DATE, companyModel.COM_NAME, companyModel.COM_PNAME, companyModel.COM_SNAME, companyModel.COM_CITY, companyModel.COM_DPC, companyModel.COM_ORDER, companyModel.COM_STATUS, companyModel.COM_ADD, companyModel.COM_TYPE,
                  companyModel.COM_ID));

            // No parameter array is passed because every value is already inlined. The returned
            // int is whatever ExecuteSqlCommit reports.
            return SystemDataObject.Instance.ExecuteSqlCommit(sql, null);
        }

        #endregion

        #region 更新机构
        /// <summary>
        /// COM_ID only selects the row and is never changed. COM_DATE is bound with the Date type
        /// rather than as text.
        /// </summary>
        public int OperateUpdateCompany(CompanyModel companyModel)
        {
            string sql = @"update t_base_company set GROUP_ID=:GROUP_ID,SHORT=:SHORT,
                    COM_DISC=:COM_DISC,COM_DATE=:COM_DATE, 
                    com_name=:com_name, com_pname=:com_pname, com_sname=:com_sname, 
                    com_city=:com_city, com_dpc=:com_dpc,
                   com_order=:com_order,com_status=:com_status,
          com_add=:com_add,com_type=:com_type where COM_ID=:COM_ID";

            OracleParameter[] parm ={
                  new OracleParameter(":GROUP_ID",OracleDbType.Varchar2),
                  new OracleParameter(":SHORT",OracleDbType.Varchar2),

                  new OracleParameter(":COM_DISC",OracleDbType.Varchar2),
                    new OracleParameter(":COM_DATE",OracleDbType.Date),
                  
                  new OracleParameter(":com_name",OracleDbType.Varchar2),
                  new OracleParameter(":com_pname",OracleDbType.Varchar2),
                  new OracleParameter(":com_sname",OracleDbType.Varchar2),
                  new OracleParameter(":com_city",OracleDbType.Varchar2),
                  new OracleParameter(":com_dpc",OracleDbType.Varchar2),
                  new OracleParameter(":com_order",OracleDbType.Varchar2),
                  new OracleParameter(":com_status",OracleDbType.Varchar2),
                  new OracleParameter(":com_add",OracleDbType.Varchar2),
                  new OracleParameter(":com_type",OracleDbType.Varchar2),
                  new OracleParameter(":COM_ID",OracleDbType.Varchar2)};
            // Values are assigned by array index, so each index must stay in step with the
            // parameter order declared above. Inserting a parameter means renumbering every later
            // line.
            parm[0].Value = companyModel.GROUP_ID;
            parm[1].Value = companyModel.SHORT;
            parm[2].Value = companyModel.COM_DISC;
            parm[3].Value = companyModel.COM_DATE;
            parm[4].Value = companyModel.COM_NAME;
            parm[5].Value = companyModel.COM_PNAME;
            parm[6].Value = companyModel.COM_SNAME;
            parm[7].Value = companyModel.COM_CITY;
            parm[8].Value = companyModel.COM_DPC;
            parm[9].Value = companyModel.COM_ORDER;
            parm[10].Value = companyModel.COM_STATUS;
            parm[11].Value = companyModel.COM_ADD;
            parm[12].Value = companyModel.COM_TYPE;
            parm[13].Value = companyModel.COM_ID;

            return SystemDataObject.Instance.ExecuteSqlCommit(sql, parm);
        }
        #endregion



        #region 删除机构
        /// <summary>
        /// Removes only the row with this COM_ID. Child rows whose GROUP_ID points at it are left
        /// in place.
        /// </summary>
        public int CompanyDel(String com_id)
        {
            string sql = @"delete from  t_base_company where COM_ID=:COM_ID";
            OracleParameter[] parm ={new OracleParameter(":COM_ID",OracleDbType.Varchar2)
                                      
                                   };

            parm[0].Value = com_id;
            return SystemDataObject.Instance.ExecuteSqlCommit(sql, parm);
        }
        #endregion



        #region  获取机构分组编号
        public string GetGroupId()
        {
            string group_id = "";
            // Draws the next value from the SEQ_COMPANY_GROUP_ID sequence, so each call consumes a
            // number whether or not it gets used.
            string sql = "select NEXT VALUE FOR SEQ_COMPANY_GROUP_ID";
            DataTable dt = WMS.IData.SystemDataObject.Instance.GetDataTable(sql);
            // Reads row 0, column 0 with no null or empty check, unlike the count methods below.
            group_id = dt.Rows[0][0].ToString();
            return group_id;

        }
        #endregion

        #region  统计机构编号数量
        public string GetComPanyId(string comId)
        {
            // The count is aliased a so the line below can read it by column name. With unique IDs
            // the result is "0" or "1".
            string strSql = "select Count(1)a from T_BASE_COMPANY where COM_ID='" + SqlValue(comId) + "'";
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql);

            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0]["a"].ToString();
                }
            }

            // "0" is also the answer when no table or no row comes back, so callers cannot tell a
            // failed query from a missing ID.
            return "0";
        }
        #endregion

        #region  移动端，根据机构ID获取机构信息
        public DataSet getCompanytByComID(string strComID)
        {
            // ISNULL turns a missing parent into '-1', the same marker GetCompanytDataSet treats
            // as a root.
            string strSql = @" select 
                                COM_ID,
                                 ISNULL(GROUP_ID,'-1') GROUP_ID,
                                COM_NAME,
                                SHORT,
                                COM_DATE,
                                COM_DISC,
                                COM_TYPE
                              from T_BASE_COMPANY
                            where 1 = 1  ";

            // An empty ID returns every company. A null ID passes this check and yields COM_ID =
            // '', which matches only rows with an empty ID.
            if (strComID != "")
            {
                strSql = strSql + " and COM_ID = '" + SqlValue(strComID) + "' ";
            }

            return SystemDataObject.Instance.GetDataSet(strSql);
        }
        #endregion



        #region  通过group_id取COM_ID下所有的数据
        public DataTable getCompanytByGroupID(string strID)
        {
            // Hierarchical walk: it starts from the direct children of strID and follows each
            // COM_ID down to rows that name it as GROUP_ID. For A→B→C, passing A returns B and C
            // but not A itself.
            string strSql = "select d.* from T_BASE_COMPANY d start with d.group_id = '" + SqlValue(strID) + "' connect by prior d.com_id = d.group_id";

            return SystemDataObject.Instance.GetDataTable(strSql);
        }
        #endregion



        #region  根据机构ID查询机构信息
        /// <summary>
        /// Despite the name, this only selects rows. It mirrors getCompanytByComID without
        /// COM_TYPE, including the same empty and null ID handling.
        /// </summary>
        public DataSet deleteCompanytByComID(string strComID)
        {
            string strSql = @" select 
                                COM_ID,
                                 ISNULL(GROUP_ID,'-1') GROUP_ID,
                                COM_NAME,
                                SHORT,
                                COM_DATE,
                                COM_DISC
                              from T_BASE_COMPANY
                            where 1 = 1  ";

            if (strComID != "")
            {
                strSql = strSql + " and COM_ID = '" + SqlValue(strComID) + "' ";
            }

            return SystemDataObject.Instance.GetDataSet(strSql);
        }
        #endregion

        #region  Exists
        /// <summary>
        /// Returns the match count as text, read by column index, and falls back to "0" when
        /// nothing comes back.
        /// </summary>
        public string Exists(string COM_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from T_BASE_COMPANY");
            strSql.Append(" where COM_ID='" + SqlValue(COM_ID) + "'");

            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    return dt.Rows[0][0].ToString();
                }
            }
            return "0";
        }
        #endregion

        #region  AddCompany
        public void AddCompanyData(CompanyModel model)
        {

            // Stamps COM_DATE on the caller's model as local time in yyyy-MM-dd HH:mm:ss, so the
            // caller sees the new value after the call.
            model.COM_DATE = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Twenty-two columns map to twenty-two placeholders. {15} is unquoted, so COM_ORDER's
            // text lands as a bare numeric literal while every other value is quoted.
            string strSql = string.Format(@"insert into T_BASE_COMPANY(
                GROUP_ID,COM_DISC,COM_ID,COM_NAME,SHORT,
                COM_DATE,COM_PNAME,COM_SNAME,COM_CITY,COM_DPC,
                COM_TYPE,USER_ID,COM_ADD,COM_ZIP,COM_FAX,COM_ORDER,
                COM_USER_ID,COM_PHONE,COM_STATUS,COM_EMAIL,
                COM_PROVINCE,COM_TOWN) values ('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}','{12}'
                ,'{13}','{14}',{15},'{16}','{17}','{18}','{19}','{20}','{21}')",
                SqlValues(model.GROUP_ID, model.COM_DISC, model.COM_ID, model.COM_NAME, model.SHORT,
                model.COM_DATE, model.COM_PNAME, model.COM_SNAME, model.COM_CITY, model.COM_DPC,
                model.COM_TYPE, model.USER_ID, model.COM_ADD, model.COM_ZIP, model.COM_FAX, model.COM_ORDER,
                model.COM_USER_ID, model.COM_PHONE, model.COM_STATUS, model.COM_EMAIL,
                model.COM_PROVINCE, model.COM_TOWN));

            // The execution result is discarded, so callers get no row count.
            SystemDataObject.Instance.ExecuteSql(strSql);
        }
        #endregion

        #region  UpdateCompany
        public void UpdateCompanyData(CompanyModel model)
        {
            // The timestamp is refreshed on every update, overwriting whatever COM_DATE the model
            // carried.
            model.COM_DATE = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // The row is found by ID ({22}), not COM_ID, so this statement can also rewrite
            // COM_ID. As in the insert, COM_ORDER ({15}) goes in unquoted.
            string strSql = string.Format(@"update T_BASE_COMPANY set  GROUP_ID='{0}',COM_DISC = '{1}',COM_ID='{2}',COM_NAME='{3}',
                            SHORT='{4}',COM_DATE= '{5}',COM_PNAME= '{6}',COM_SNAME= '{7}',COM_CITY= '{8}',
                            COM_DPC= '{9}',COM_TYPE= '{10}',USER_ID= '{11}',COM_ADD= '{12}',COM_ZIP= '{13}',
                            COM_FAX= '{14}',COM_ORDER= {15},COM_USER_ID= '{16}',COM_PHONE= '{17}',
                            COM_STATUS= '{18}',COM_EMAIL= '{19}',COM_PROVINCE= '{20}',COM_TOWN= '{21}'
                             where id= '{22}'", SqlValues(model.GROUP_ID, model.COM_DISC, model.COM_ID, model.COM_NAME, model.SHORT, model.COM_DATE, model.COM_PNAME, model.COM_SNAME, model.COM_CITY, model.COM_DPC, model.COM_TYPE, model.USER_ID, model.COM_ADD, model.COM_ZIP, model.COM_FAX, model.COM_ORDER, model.COM_USER_ID, model.COM_PHONE, model.COM_STATUS, model.COM_EMAIL, model.COM_PROVINCE, model.COM_TOWN, model.ID));

            SystemDataObject.Instance.ExecuteSql(strSql);
        }
        #endregion

        #region  UpdateCompanyState
        /// <summary>
        /// Changes only COM_STATUS, bound as Char, for the row with the given COM_ID. Other columns
        /// and COM_DATE are untouched.
        /// </summary>
        public void UpdateCompanyState(CompanyModel model)
        {

            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_BASE_COMPANY set ");
            strSql.Append("COM_STATUS=:COM_STATUS");
            strSql.Append(" where COM_ID=:COM_ID ");

            OracleParameter[] parameters = {
					new OracleParameter(":COM_STATUS",OracleDbType.Char),
					new OracleParameter(":COM_ID", OracleDbType.Varchar2)			};
            parameters[0].Value = model.COM_STATUS;
            parameters[1].Value = model.COM_ID;

            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);

        }
        #endregion

        #region  DeleteCompany
        /// <summary>
        /// Behaves like CompanyDel, but it declares a 20-character size on the COM_ID parameter and
        /// returns nothing. The '1 = 1 and' prefix does not change which rows match.
        /// </summary>
        public void DeleteCompanyData(string COM_ID)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_BASE_COMPANY ");
            strSql.Append(" where 1 = 1 and  COM_ID=:COM_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":COM_ID", OracleDbType.Varchar2,20)			    };
            parameters[0].Value = COM_ID;

            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString(), parameters);
        }
        #endregion

    }
}
