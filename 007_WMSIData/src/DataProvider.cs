/*
 * Holds the single process-wide data-access factory. The concrete subclass is named in the
 * DataProvider app setting, created by reflection on first use, and then reused. The abstract
 * class only lists, as abstract getters, one data-access interface per business area, and a
 * subclass supplies the object behind each. Callers go through Instance and then a property whose
 * contract is an interface such as IStorageArea, which StorageAreaData implements.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Configuration.Provider;

namespace WMS.IData
{
    public abstract class DataProvider : ProviderBase
    {
        /// <summary>
        /// Cached provider, null until the first successful Instance call and guarded by locker.
        /// </summary>
        private static DataProvider instance;
        private static readonly object locker = new object();

        public static DataProvider Instance
        {
            get
            {
                // The lock is taken on every read, not just the first. Two threads therefore can
                // never create two providers, but all later reads are serialised too.
                lock (locker)
                {
                    if (instance == null)
                    {
                        // Passing true makes Type.GetType throw if the setting is missing or names
                        // no loadable type, instead of returning null. A type in another assembly
                        // needs an assembly-qualified name.
                        Type type = Type.GetType(ConfigurationManager.AppSettings["DataProvider"], true);
                        // This needs a public parameterless constructor, and the cast throws if
                        // the type does not derive from DataProvider.
                        DataProvider provider = (DataProvider)Activator.CreateInstance(type);
                        // The provider is initialised under the fixed name SqlProvider with an
                        // empty configuration before it is published.
                        provider.Initialize("SqlProvider", new NameValueCollection());
                        // instance is assigned only after initialisation succeeds. If any step
                        // above throws, it stays null and the next call tries again.
                        instance = provider;
                    }
                    return instance;
                }
            }
        }

        #region 测试数据
        /// <summary>
        /// Each getter below returns one data-access interface, and callers reach them only through
        /// Instance, so every concrete subclass must implement all of them.
        /// </summary>
        public abstract ITest Test { get; }
        #endregion
        #region 系统基本模块
        /// <summary>
        /// Base-data group: logging, devices, generic queries, menus, suppliers, pallets,
        /// dictionaries, goods and storage structure.
        /// </summary>
        public abstract IBase.ILogBaseData ErrLog { get; }
        public abstract IBase.IDecStsData DecStsData { get; }
        /// <summary>
        /// Common exposes ICommon, which CommonData implements with its ad hoc select helpers.
        /// </summary>
        public abstract ICommon.ICommon Common { get; }
        public abstract IBase.ISystemMenu SystemMenu { get; }
        public abstract IBase.ISystemMenuFuc SystemMenuFuc { get; }
        public abstract IBase.IProvederType ProvederType { get; }
        public abstract IBase.IProvider Provider { get; }
        public abstract IBase.IPallet Pallet { get; }
        public abstract IBase.IPalletStatus PalletStatus { get; }
        public abstract IBase.IBaseCtlGoods BaseCtlGoods { get; }
        public abstract ISystemManage.IDictionaryTab DictionaryTab { get; }
        public abstract ISystemManage.IDictionaryType DictionaryType { get; }
        public abstract IBase.IGoodsType GoodsType { get; }
        public abstract IBase.IStorageType StorageType { get; }
        public abstract IBase.IStorageInfo StorageInfo { get; }
        /// <summary>
        /// StorageArea exposes IStorageArea, which StorageAreaData implements with a filtered area
        /// query.
        /// </summary>
        public abstract IBase.IStorageArea StorageArea { get; }
        public abstract IBase.IStorageAreaLocation StorageAreaLocation { get; }
        public abstract IBase.ILocArea LocArea { get; }
        public abstract IBase.IGoods Goods { get; }
        public abstract IBase.IGoodsMeasure GoodsMeasure { get; }
        public abstract IBase.IGoodProvider GoodProvider { get; }
        #endregion
        #region 出库
        /// <summary>
        /// Outbound group: picking-wave information and the IStrategy contracts listed with it.
        /// </summary>
        public abstract ICK.IPickingWaveInfo pickingWareInfo { get; }
        public abstract IStrategy.IAccording According { get; }
        public abstract IStrategy.IStrAreaRep StrAreaRep { get; }
        public abstract IStrategy.IStrAreaRepStorage StrAreaRepStorage { get; }
        public abstract IStrategy.IStrAreaRepGoods StrAreaRepGoods { get; }
        public abstract IStrategy.IDownStrategy DownStrategy { get; }
        public abstract IStrategy.IDownStycts DownStycts { get; }
        #endregion
        #region 入库
        /// <summary>
        /// Acceptance is the single contract in the inbound group.
        /// </summary>
        public abstract IRK.IAcceptance Acceptance { get; }
        #endregion
        #region 策略
        public abstract IStrategy.IUpStrategy UpStrategy { get; }
        public abstract IStrategy.IProRepStrategy ProRepStrategy { get; }
        public abstract IStrategy.IAutoTask AutoTask { get; }
        #endregion
        /// <summary>
        /// Members outside a region belong to no group, and their position carries no meaning.
        /// </summary>
        public abstract IBase.ICustomer Customer { get; }
        public abstract IBase.ICustomerType CustomerType { get; }
        public abstract IBase.ICompany Company { get; }
        public abstract IBase.ISystemUser SystemUser { get; }
        public abstract IBase.IBaseRemarkDictionary BaseRemarkDictionary { get; }
        public abstract IBase.ICapacity Capacity { get; }
        public abstract ICK.IOrders Orders { get; }
        public abstract IBase.IRole Role { get; }
        public abstract IBase.IAddressArea AddressArea { get; }
        #region 入库通知单
        /// <summary>
        /// Inbound-notice group; all of its contracts come from the IRK namespace.
        /// </summary>
        public abstract IRK.IWareNotice WareNotice { get; }
        public abstract IRK.IWareNoticeTab WareNoticeTab { get; }
        public abstract IRK.ICodeDisk CodeDisk { get; }
        public abstract IRK.IReceve Receve { get; }
        public abstract IRK.IStorageLot StorageLot { get; }
        #endregion
        #region 统计报表
        /// <summary>
        /// Statistics group, both contracts from IStock.
        /// </summary>
        public abstract IStock.IStorageRep StorageRep { get; }
        public abstract IStock.IProvideRep ProvideRep { get; }
        #endregion
        #region 盘点
        public abstract IStock.ICounting Counting { get; }
        public abstract IStock.ICountingInfo CountingInfo { get; }
        public abstract ISystemManage.ISysRole SysRole { get; }
        #endregion
        #region 调整单
        public abstract IStock.IAdjustList AdjustList { get; }
        public abstract IBase.IBaseLtkSts BaseLtkSts { get; }
        public abstract IStock.IAdjustListInfo AdjustListInfo { get; }
        #endregion
        #region 移库
        /// <summary>
        /// Move group: MoveLocTab is the IMoveLocTab contract that MoveLocTabData implements for
        /// move-order detail lines.
        /// </summary>
        public abstract IStock.IMoveLoc MoveLoc { get; }
        public abstract IStock.IMoveLocTab MoveLocTab { get; }
        public abstract IStock.IMIStock MIStock { get; }
        public abstract IStock.IAreaRep AreaRep { get; }
        public abstract IStock.IAreaRepOut AreaRepOut { get; }
        public abstract IStock.IAreaRepIn AreaRepIn { get; }
        #endregion
        #region 分拣库存
        public abstract IStock.IMIStockBack MIStockBack { get; }
        #endregion
        public abstract ISystemManage.IFunctionRole FunctionRole { get; }
        public abstract ISystemManage.IGoodsRole GoodsRole { get; }
        public abstract ISystemManage.IMenuRole MenuRole { get; }
        public abstract ISystemManage.IProviderRole ProviderRole { get; }
        /// <summary>
        /// RoleStorage is the IRoleStorage contract that RoleStorageData implements to list a
        /// role's storages.
        /// </summary>
        public abstract IBase.IRoleStorage RoleStorage { get; }
        public abstract IBase.IStorageOrder StorageOrder { get; }
        public abstract ICK.IOrderDetail OrderDetail { get; }
        public abstract ICK.IPickingWave PickingWave { get; }
        public abstract ICK.IPickingWaveGoods PickingWaveGoods { get; }
        #region 拣选库存
        public abstract IStock.IMIPackStock MIPackStock { get; }
        public abstract IStock.IMIPackStockBack MIPackStockBack { get; }
        #endregion
        public abstract ICK.IPackWeighing PackWeighing { get; }
        public abstract ISystemManage.ITeam Team { get; }
        public abstract ISystemManage.ITeamUser TeamUser { get; }
        public abstract IBase.IUserDepart UserDepart { get; }
        public abstract IBase.IRoleDepart RoleDepart { get; }
        public abstract ISystemManage.IRoleDictionary RoleDictionary { get; }
        public abstract IBase.IPrintInfo PrintInfo { get; }
        public abstract IBase.IWorkType WorkType { get; }
        public abstract IBase.IMessage Message { get; }
        public abstract IBase.IWorkTypeContack WorkTypeContack { get; }
        #region 生产
        /// <summary>
        /// Production group, all from the ISC namespace.
        /// </summary>
        public abstract ISC.IGoodsMaterial GoodsMaterial { get; }
        public abstract ISC.IProcessPlan ProcessPlan { get; }
        public abstract ISC.IPlanGoods PlanGoods { get; }
        public abstract ISC.ITask Task { get; }
        public abstract ISC.IWorkingTask WorkingTask { get; }
        public abstract ISC.IProBreak ProBreak { get; }
        public abstract ISC.IProcess Process { get; }
        #endregion
        public abstract ISystemManage.IScheduling Scheduling { get; }
        public abstract IBase.IAreaGoodsType AreaGoodsType { get; }
        public abstract IStock.IMIStockOccupy MIStockOccupy { get; }
        public abstract IBase.IUserArea UserArea { get; }
        #region 报表
        /// <summary>
        /// Report group, from the IReport namespace.
        /// </summary>
        public abstract IReport.IMIStockSearch MIStockSearch { get; }
        public abstract IReport.ICKReport CKReport { get; }
        public abstract IReport.IRKReport RKReport { get; }
        #endregion
        public abstract IBase.ISKU SKU { get; }
        public abstract ISystemManage.ISystemParams SystemParam { get; }
        public abstract IBase.IDocumentTable DocumentTable { get; }
        public abstract ISystemManage.IRoleMessage RoleMessage { get; }
        #region 自动入库
        public abstract IRK.IAutoRkData AutoRkData { get; }
        #endregion
        #region 接口
        /// <summary>
        /// Interface group: four contracts named after CUX_WMS_ identifiers, all from ISC.
        /// </summary>
        public abstract ISC.ICUX_WMS_PO_HEADES_ITF CUX_WMS_PO_HEADES_ITF { get; }
        public abstract ISC.ICUX_WMS_ISSUE_HEADER_ITF CUX_WMS_ISSUE_HEADER_ITF { get; }
        public abstract ISC.ICUX_WMS_MOVE_ORDER_ISSU_ITF CUX_WMS_MOVE_ORDER_ISSU_ITF { get; }
        public abstract ISC.ICUX_WMS_FIX_ISSUE_ITF CUX_WMS_FIX_ISSUE_ITF { get; }
        #endregion
    }
}
