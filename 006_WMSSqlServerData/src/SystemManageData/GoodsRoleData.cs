/*
 * Stores and reads the links between roles and goods types in T_BASE_GOODS_ROLE through the shared
 * SystemDataObject.Instance. Add, Update and Delete build parameterized statements and run them
 * with ExecuteSql. GetList builds its query as text and returns the rows as a DataTable, with each
 * goods type's name joined in. The methods share no state and can be called in any order.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.Model.SystemManage;

using WMS.IData.ISystemManage;
using WMS.IData;
namespace WMS.SqlServerData.SystemManageData
{
    public class GoodsRoleData : IGoodsRole
    {
        #region  ExtensionMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public void Add(GoodsRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_BASE_GOODS_ROLE(");
            strSql.Append("ROLE_ID,GOODS_TYPE_ID)");
            strSql.Append(" values (");
            strSql.Append(":ROLE_ID,:GOODS_TYPE_ID)");
            // Each Varchar2 parameter has size 20 and is listed in the same order as its
            // placeholder in the statement, so names and positions line up.
            OracleParameter[] parameters = { 
			                new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20),
			                new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,20)};
            parameters[0].Value = model.ROLE_ID;
            parameters[1].Value = model.GOODS_TYPE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(GoodsRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            
            strSql.Append("update T_BASE_GOODS_ROLE set ");
            // The key is ROLE_ID alone, so every row of that role gets the same GOODS_TYPE_ID.
            strSql.Append("GOODS_TYPE_ID=:GOODS_TYPE_ID");
            strSql.Append(" where ");
            strSql.Append("ROLE_ID=:ROLE_ID");                                           

            OracleParameter[] parameters = { 
                    new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,20),                    
                    new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)};

            parameters[0].Value = model.GOODS_TYPE_ID;            
            parameters[1].Value = model.ROLE_ID;            

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(GoodsRoleModel model)
        {            
            StringBuilder strSql=new StringBuilder();
            strSql.Append("delete from T_BASE_GOODS_ROLE ");
            strSql.Append(" where ");
            // Both columns must match, so only rows of this exact role and goods type pair are
            // removed and the role's other links stay.
            strSql.Append("GOODS_TYPE_ID=:GOODS_TYPE_ID and ROLE_ID=:ROLE_ID");
            OracleParameter[] parameters = { 
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2,20),
					new OracleParameter(":ROLE_ID", OracleDbType.Varchar2,20)			};
            parameters[0].Value = model.GOODS_TYPE_ID;
            parameters[1].Value = model.ROLE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 得到列表数据
        /// </summary>
        public DataTable GetList(GoodsRoleModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select t.ROLE_ID,");
            strSql.Append("t.GOODS_TYPE_ID,");
            strSql.Append("e.GOODS_TYPE_NAME GOODS_TYPE_NAME");
            strSql.Append(" FROM T_BASE_GOODS_ROLE t");
            // A left join keeps links whose goods type has no row in t_base_goods_type, and their
            // GOODS_TYPE_NAME comes back null.
            strSql.Append(" LEFT JOIN t_base_goods_type e ON e.GOODS_TYPE_ID = t.GOODS_TYPE_ID");
            // The always-true condition lets the optional filter below begin with and.
            strSql.Append(" where 1=1");
            if (!string.IsNullOrEmpty(model.ROLE_ID))
            {
                // The role is written into the text with each single quote doubled, so A'1 becomes
                // 'A''1'. A null or empty ROLE_ID adds no filter, and every link is returned.
                strSql.Append(" and  ROLE_ID ='" + model.ROLE_ID.Replace("'", "''") + "'");
            }

            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        #endregion  ExtensionMethod
    }
}
