/*
 * Pallet data contract. Lookups return a DataTable, while status changes, inserts, deletes and
 * bulk operations return nothing. Several operations come in both a single PalletModel form and a
 * List<PalletModel> form.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Model.Base;

namespace WMS.IData.IBase
{
    public interface IPallet
    {
        void SetPalletSts(string ctl, string sts, string WORK_TYPE);
        DataTable GetPalletTable(PalletModel model);
        DataTable GetCtl(int barcodetime);
        DataTable GetCtl2(int barcodetime);
        void Insert_T_BASE_PALLET(int STORAGE_ID, int BARCODETIME, int SEQID, string BarCode);
        void OperatePallet(List<PalletModel> lstPallet, int flag);
        void OperatePallet(PalletModel model, int Flag);
        void PalletDel(List<PalletModel> strmodel);
        void InsertPalletBack(List<PalletModel> listmodel);
    }
}
