/*
 * Address area contract: one lookup by province, city and district, another by model, plus
 * add-or-update with an int flag and delete by id.
 */
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IAddressArea
    {
        DataTable GetAddressArea(string province, string city, string district);
        DataTable GetAddressArea(AddressAreaModel model);
        int execAddressAreaAddUpdate(AddressAreaModel model, int flg);
        int execAddressAreaDel(string id);
    }
}
