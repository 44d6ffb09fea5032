/*
 * Model holding one decimal MAT_REQ_HEADER_ID, which is zero until set.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_COMPLETE_LINES_ITF
    {
        public decimal MAT_REQ_HEADER_ID { get; set; }
    }
}
