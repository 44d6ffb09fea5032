/*
 * Declares SystemParamsModel listing, add, update and delete, a single value lookup by paramType,
 * and a parameterless DeleteSy.
 */
using WMS.Model.SystemManage;
using System.Data;

namespace WMS.IData.ISystemManage
{
    public interface ISystemParams
    {
        DataTable GetSysParamsList(SystemParamsModel model);
        string GetParamValue(string paramType);
        void AddSysParamsData(SystemParamsModel model);
        void UpdateSysParamsData(SystemParamsModel model);
        void DeleteSysParamsData(SystemParamsModel model);
        void DeleteSy();
    }
}
