/*
 * Provider-type records, with one DataTable query and void commands that take a ProviderTypeModel.
 */
using WMS.Model.Base;
using System.Collections.Generic;
using System.Data;

namespace WMS.IData.IBase
{
    public interface IProvederType
    {
        DataTable getProviderTypeDS(ProviderTypeModel providerTypeModel);
        /// <summary>
        /// The signature gives the int flag no fixed meaning, so pass only the values the
        /// implementing class expects.
        /// </summary>
        void execProvederTypeRecord(ProviderTypeModel providerTypeModel, int flag);
        void execProvederTypeRecordDel(ProviderTypeModel providerTypeModel);
        void execProvederTypeUna(ProviderTypeModel providerTypeModel);
        void execProvederTypeEna(ProviderTypeModel providerTypeModel);
        /// <summary>
        /// These three list methods each take a batch of ProviderTypeModel entries in one call.
        /// </summary>
        void execTypeWorkAdd(List<ProviderTypeModel> providerTypeModellist);
        void execTypeWorkUpdate(List<ProviderTypeModel> providerTypeModellist);
        void execTypeWorkDel(List<ProviderTypeModel> providerTypeModellist);
    }
}
