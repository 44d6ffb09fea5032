/*
 * An empty model class that has no data members at all.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_ISSUE_HEADER_ITF
    {
    }
}
