/*
 * Carries a single decimal MAT_REQ_HEADER_ID, which starts at zero.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_ISSUE_LINE_ITF
    {
        public decimal MAT_REQ_HEADER_ID { get; set; }
    }
}
