/*
 * Three DataTable lookups over issue, finish and lot interface rows, each filtered by its own
 * model.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface ICUX_WMS_FIX_ISSUE_ITF
    {
        DataTable Get_CUX_WMS_FIX_ISSUE_ITF(Mod_CUX_WMS_FIX_ISSUE_ITF model);
        DataTable Get_CUX_WMS_FIX_FINISH_ITF(Mod_CUX_WMS_FIX_FINISH_ITF model);
        DataTable Get_CUX_WMS_FIX_LOT_ITF(Mod_CUX_WMS_FIX_LOT_ITF model);
    }
}
