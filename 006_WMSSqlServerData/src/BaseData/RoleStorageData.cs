/*
 * Lists the storages a role may use by joining the role-storage link table to storage info,
 * binding the role id as an Oracle parameter and returning the rows through SystemDataObject.
 */
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 角色仓库权限数据访问层
    /// </summary>
    public class RoleStorageData : IRoleStorage
    {
        /// <summary>
        /// 角色可用的仓库
        /// </summary>
        public DataTable GetList(RoleStorageModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // distinct collapses repeated link rows, so each storage appears once for the role.
            strSql.Append("select distinct a.ROLE_ID,a.STORAGE_ID,b.STORAGE_NAME");
            // The inner join drops link rows whose STORAGE_ID has no matching storage record.
            strSql.Append(" FROM T_BASE_STORAGE_ROLE a join T_BASE_STORAGEINFO b on a.STORAGE_ID = b.STORAGE_ID");
            strSql.Append(" where a.ROLE_ID=:ROLE_ID");
            strSql.Append(" order by a.STORAGE_ID");
            OracleParameter[] parameters = {
                    new OracleParameter(":ROLE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ROLE_ID;
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), parameters);
        }
    }
}
