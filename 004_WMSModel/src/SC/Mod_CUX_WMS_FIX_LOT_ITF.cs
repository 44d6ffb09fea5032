/*
 * Model holding one string WIP_ENTITY_NAME, which is null until set.
 */
namespace WMS.Model.SC
{
    public class Mod_CUX_WMS_FIX_LOT_ITF
    {
        public string WIP_ENTITY_NAME { get; set; }
    }
}
