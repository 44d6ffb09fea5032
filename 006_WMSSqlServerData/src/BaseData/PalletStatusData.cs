/*
 * Loads every pallet status row with its storage, storage area and dictionary ids, along with the
 * matching names, and hands the result back as a DataTable through the shared SystemDataObject
 * instance.
 */
using System.Data;
using WMS.DBUtility;
using WMS.Model.Base;
using WMS.IData;
using WMS.IData.IBase;


namespace WMS.SqlServerData.BaseData
{
    public class PalletStatusData : IPalletStatus
    {
        /// <summary>
        /// 容器状态查询
        /// </summary>
        public DataTable GetPalletStatusData()
        {
            // Left outer joins keep a status row even when its storage, area or dictionary id has
            // no match, so that name column comes back null; "where 1=1" filters out nothing.
            string strSql = @"select t.pallet_status_id,
                           t.pallet_id,
                           t.vc_dictionary_id,
                           t.storage_id,
                           t.storage_area_id,
                           a.storage_area_name,
                           s.storage_name,
                           d.vc_dictionary_name,
                           t.version
                           from T_BASE_PALLET_STATUS t
                           left outer join t_Base_Storage_Area a
                           on t.storage_area_id = a.storage_area_id
                           left outer join t_Base_Storageinfo s
                           on t.storage_id = s.storage_id
                           left outer Join T_SYS_DICTIONARY_TAB d
                           on t.vc_dictionary_id = d.vc_dictionary_id
                           where 1=1";
            // The query has no parameters, so the SQL text is passed through as it stands.
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql);
            return dt;
        }

    }
}
