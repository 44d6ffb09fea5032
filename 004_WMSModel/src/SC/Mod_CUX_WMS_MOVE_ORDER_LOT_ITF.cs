/*
 * Model with decimal REQUEST_NUMBER and LINE_NUMBER, both zero until set.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_MOVE_ORDER_LOT_ITF
    {
        public decimal REQUEST_NUMBER { get; set; }
        public decimal LINE_NUMBER { get; set; }
    }
}
