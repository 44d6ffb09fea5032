/*
 * SKU query, insert and update, plus deletes by SKU_ID or by GOODS_ID.
 */
using WMS.Model.Base;
using System;
using System.Data;

namespace WMS.IData.IBase
{
    public interface ISKU
    {
        DataTable GetSKUDT(SKUModel model);
        /// <summary>
        /// InsertSKU returns a String, unlike the void update and delete commands.
        /// </summary>
        String InsertSKU(SKUModel model);
        void UpdateSKU(SKUModel model);
        void DeleteSKU(string SKU_ID);
        void DeleteSKUByGoods(string GOODS_ID);
    }
}
