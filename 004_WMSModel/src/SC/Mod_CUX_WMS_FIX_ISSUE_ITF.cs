/*
 * Declares no members, so every instance of it is indistinguishable.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_FIX_ISSUE_ITF
    {
    }
}
