using System.Collections.Generic;
using System.Data;
using WMS.IData;

namespace WMS.Common
{
    /// <summary>
    /// 字典数据查询（FormDictonary用）
    /// </summary>
    public class SystemItemDataInfo
    {
        /// <summary>
        /// 查询表的指定列
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="columns">列名-是否查询列</param>
        /// <param name="strWhere">条件（含where）</param>
        /// <param name="errMsg">错误信息</param>
        public DataTable GetItemInfo(string tableName, Dictionary<string, bool> columns, string strWhere, ref string errMsg)
        {
            return DataProvider.Instance.Common.GetItemInfo(tableName, columns, strWhere, ref errMsg);
        }
    }
}
