/*
 * Carries a single decimal PO_HEADER_ID, which defaults to zero.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_PO_LINES_ITF
    {
        public decimal PO_HEADER_ID { get; set; }
    }
}
