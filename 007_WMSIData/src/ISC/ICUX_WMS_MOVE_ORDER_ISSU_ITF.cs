/*
 * Three DataTable lookups over move-order issue, finish and lot interface rows, each taking its
 * matching model.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface ICUX_WMS_MOVE_ORDER_ISSU_ITF
    {
        DataTable Get_CUX_WMS_MOVE_ORDER_ISSU_ITF(Mod_CUX_WMS_MOVE_ORDER_ISSU_ITF model);
        DataTable Get_CUX_WMS_MOVE_ORDER_FINISH_ITF(Mod_CUX_WMS_MOVE_ORDER_FINISH_ITF model);
        DataTable Get_CUX_WMS_MOVE_ORDER_LOT_ITF(Mod_CUX_WMS_MOVE_ORDER_LOT_ITF model);
    }
}
