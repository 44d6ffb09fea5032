/*
 * DataTable lookups over PO headers, lines and returns, ASN headers and lines, subinventory rows,
 * and a purchase-id lookup. The header, return and ASN header queries take start and end time
 * strings.
 */
using System.Data;
using WMS.Model.SC;

namespace WMS.IData.ISC
{
    public interface ICUX_WMS_PO_HEADES_ITF
    {
        DataTable GetCUX_WMS_PO_HEADES_ITF(string startTime,string endTime);
        DataTable GetRKctl(string purchase_id);
        DataTable Get_cux_wms_subinventory_itf_zh();
        DataTable GetCUX_WMS_PO_LINES_ITF(Mod_CUX_WMS_PO_LINES_ITF model);
        DataTable GetCUX_WMS_PO_RETURN_ITF(Mod_CUX_WMS_PO_RETURN_ITF model, string startTime, string endTime);
        DataTable GetCUX_WMS_ASN_HEADES_ITF_ZH(string startTime, string endTime);
        /// <summary>
        /// The only member here keyed by an int, asn_header_id.
        /// </summary>
        DataTable Getcux_wms_asn_lines_itf_zh(int asn_header_id);
    }
}
