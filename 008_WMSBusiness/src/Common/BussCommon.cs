/*
 * Forwards the table name, value and text column names, and the where and order strings unchanged
 * to the common data layer to fill dropdowns.
 */
using System.Data;
using WMS.IData;

namespace WMS.Business.Common
{
    /// <summary>
    /// 通用数据业务
    /// </summary>
    public class BussCommon
    {
        /// <summary>
        /// 下拉控件数据：表的值列与显示列
        /// </summary>
        public DataTable GetCustomCtrlData(string tableName, string valueColumn, string textColumn, string strWhere, string strOrder)
        {
            return DataProvider.Instance.Common.GetCustomCtrlData(tableName, valueColumn, textColumn, strWhere, strOrder);
        }
    }
}
