/*
 * Customer type contract: query by a SQL string, add or update with an int flag, and delete by
 * type id.
 */
using WMS.Model.Base;
using System.Data;

namespace WMS.IData.IBase
{
    public interface ICustomerType
    {
        DataSet GetCustomerType(string strsql);
        int execCustomerTypeAddUpdate(CustomerTypeModel model, int flg);
        int execCustomerTypeDel(string cus_type_id);
    }
}
