/*
 * Query, insert, update and delete of print-info records, each taking a PrintInfoModel.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IPrintInfo
    {
        DataTable GetPrintInfo(PrintInfoModel model);
        void InsertPrintInfo(PrintInfoModel model);
        void UpdatePrintInfo(PrintInfoModel model);
        void DelPrintInfo(PrintInfoModel model);
    }
}
