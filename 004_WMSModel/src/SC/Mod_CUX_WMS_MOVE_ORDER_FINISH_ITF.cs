/*
 * Declares no members, so its instances carry no data of their own.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_MOVE_ORDER_FINISH_ITF
    {
    }
}
