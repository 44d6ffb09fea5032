/*
 * An empty model class that declares no properties, fields or methods.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_COMPLETE_HEADERS_ITF
    {
    }
}
