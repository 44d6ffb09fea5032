/*
 * Message contract: add, update, delete and list by model, reads by user id or user model, a
 * status update, date-based cleanup, a serial number and delete by related number.
 */
using System.Data;

namespace WMS.IData.IBase
{
    public interface IMessage
    {
        void Add(WMS.Model.Base.MessageModel model);
        void Update(WMS.Model.Base.MessageModel model);
        void Delete(WMS.Model.Base.MessageModel model);
        DataTable GetList(WMS.Model.Base.MessageModel model);
        DataTable GetMessageDataByUser(string user_id);
        DataTable GetMessageDataByUserStar(WMS.Model.Base.UserDataModel model);
        void UpdateMessageStatus(WMS.Model.Base.MessageModel model);
        void DeleteByDateTime();
        string GetSerialNum();
        void DeleteMessByRelativeNumber(string strID);
    }
}
