/*
 * Five DataTable lookups over issue and complete interface rows, each taking its own model. Only
 * the issue header query also takes start and end time strings.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface ICUX_WMS_ISSUE_HEADER_ITF
    {
        DataTable Get_CUX_WMS_ISSUE_HEADER_ITF(Mod_CUX_WMS_ISSUE_HEADER_ITF model,string startTime,string endTime);
        DataTable Get_CUX_WMS_ISSUE_LINE_ITF(Mod_CUX_WMS_ISSUE_LINE_ITF model);
        DataTable Get_CUX_WMS_COMPLETE_HEADERS_ITF(Mod_CUX_WMS_COMPLETE_HEADERS_ITF model);
        DataTable Get_CUX_WMS_COMPLETE_LINES_ITF(Mod_CUX_WMS_COMPLETE_LINES_ITF model);
        DataTable Get_CUX_WMS_COMPLETE_LOT_ITF(Mod_CUX_WMS_COMPLETE_LOT_ITF model);
    }
}
