/*
 * Generic table lookups. One selects the named columns and returns an error message through ref
 * errMsg, and the other reads a value column and a text column with filter and order strings.
 */
using System.Collections.Generic;
using System.Data;

namespace WMS.IData.ICommon
{
    public interface ICommon
    {
        DataTable GetItemInfo(string tableName, Dictionary<string, bool> columns, string strWhere, ref string errMsg);
        DataTable GetCustomCtrlData(string tableName, string valueColumn, string textColumn, string strWhere, string strOrder);
    }
}
