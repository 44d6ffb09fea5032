/*
 * Log contract: InsertLog accepts a list or a single entry and returns a string.
 */
using System.Collections.Generic;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface ILogBaseData
    {
        string InsertLog(List<LogDataModel> logData);
        string InsertLog(LogDataModel log);
    }
}
