/*
 * Queries storage areas with optional filters on storage and area name. The SQL text and its
 * Oracle parameter list are built side by side, so each appended condition gets exactly one bound
 * value, and the query then runs through SystemDataObject.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IBase;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 库区数据访问层
    /// </summary>
    public class StorageAreaData : IStorageArea
    {
        /// <summary>
        /// 按仓库、库区名称查询库区
        /// </summary>
        public DataTable GetAreaInfoDS(StorageAreaModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select a.STORAGE_AREA_ID,a.STORAGE_AREA_NAME,a.STORAGE_AREA_SHORT_NAME,a.PY_NAME,a.STORAGE_ID,b.STORAGE_NAME,");
            strSql.Append("a.SORT,a.STATUS,a.REMARK,a.VERSION,a.PARENT_ID,a.OPERATORID,a.OPERATEDATE,a.EDIT,a.LOCKFLAG");
            // The left join keeps areas whose storage record is missing; their STORAGE_NAME comes
            // back null.
            strSql.Append(" FROM T_BASE_STORAGE_AREA a left join T_BASE_STORAGEINFO b on a.STORAGE_ID = b.STORAGE_ID");
            // 1=1 lets every optional filter begin with and, whichever filters are present.
            strSql.Append(" where 1=1");
            List<OracleParameter> parameters = new List<OracleParameter>();
            // Null or empty filters are skipped, and with both empty every area is returned. With
            // STORAGE_ID 01 and no name, one condition and one parameter are added.
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.Append(" and a.STORAGE_ID=:STORAGE_ID");
                parameters.Add(new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2) { Value = model.STORAGE_ID });
            }
            if (!string.IsNullOrEmpty(model.STORAGE_AREA_NAME))
            {
                strSql.Append(" and a.STORAGE_AREA_NAME=:STORAGE_AREA_NAME");
                parameters.Add(new OracleParameter(":STORAGE_AREA_NAME", OracleDbType.Varchar2) { Value = model.STORAGE_AREA_NAME });
            }
            strSql.Append(" order by a.SORT,a.STORAGE_AREA_ID");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), parameters.ToArray());
        }
    }
}
