/*
 * Carries a single decimal MAT_REQ_HEADER_ID, which defaults to zero.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_COMPLETE_LOT_ITF
    {
        public decimal MAT_REQ_HEADER_ID { get; set; }
    }
}
