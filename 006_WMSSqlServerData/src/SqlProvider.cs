/*
 * Configures the connection-string name and hands out data-access objects for each area of the
 * warehouse system: base data, outbound, inbound, strategies, stock, counting, production,
 * reports, system management and interface tables. Initialize validates the config, fills in
 * defaults, calls the base class and writes the chosen name to the static
 * SystemDataObject.ConnStringName, which is the only state this class passes outward. Every
 * overridden property getter builds a new data object on each read and does nothing else, so no
 * instance is cached or shared between callers through this class. The data classes reach the
 * database through SystemDataObject.Instance, as the dictionary class below shows.
 */
using System;
using System.Collections.Generic;
using WMS.IData;
using System.Collections.Specialized;

using WMS.SqlServerData.BaseData;
using WMS.SqlServerData.CKData;
using WMS.SqlServerData.RKData;
using WMS.SqlServerData.StockData;
using WMS.SqlServerData.SystemManageData;
using ISystemManage = WMS.IData.ISystemManage;
using IBase = WMS.IData.IBase;
using ICK = WMS.IData.ICK;
using IRK = WMS.IData.IRK;
using ISC = WMS.IData.ISC;

using WMS.SqlServerData.StrategyData;
using WMS.SqlServerData.ReportData;
using WMS.SqlServerData.SCData;
using Common = WMS.SqlServerData.Common;
using ICommon = WMS.IData.ICommon;
namespace WMS.SqlServerData
{
    /// <summary>
    /// Overrides the DataProvider members with classes from the WMS.SqlServerData namespaces; its
    /// only instance state is the connection-string name saved by Initialize.
    /// </summary>
    public class SqlProvider:DataProvider
    {
        /// <summary>
        /// 常用：连接字符串
        /// </summary>
        private string connStringName;
        #region 系统配置
        /// <summary>
        /// Changes config in place: a default description may be added and the connectionStringName
        /// key is removed at the end. Example: a null name and a config holding only
        /// connectionStringName="X" give the provider name "SqlProvider", the description "Oracle
        /// description" and connStringName "X", and this method leaves only the description in
        /// config.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            // A null config can be neither read nor given defaults, so it is rejected before any
            // other step; an empty name is not an error.
            if (config == null)
            {
                throw new ArgumentNullException("config");
            }
            if (string.IsNullOrEmpty(name))
            {
                // A null or empty name falls back to this fixed provider name before the base
                // class sees it.
                name = "SqlProvider";
            }

            // 增加默认值
            if (string.IsNullOrEmpty(config["description"]))
            {
                // NameValueCollection.Add appends to a key that already exists, so the empty entry
                // is removed first; otherwise the key would keep the empty value next to the new
                // one and read back joined by a comma.
                config.Remove("description");
                config.Add("description", "Oracle description");
            }

            // The base class runs after the description default is in place but before the
            // connection-string default is written, so it sees connectionStringName only when the
            // caller supplied it.
            base.Initialize(name, config); // 调用父类的Initialize方法。

            // Only a missing key triggers the default; a key that is present with an empty string
            // is kept and used as the name unchanged.
            if (config["connectionStringName"] == null)
            {
                config["connectionStringName"] = "wmsConnString"; // 设置config中的默认连接字符串
            }

            connStringName = config["connectionStringName"];
            // The name goes into a static on SystemDataObject, so it is shared by all code in the
            // process, and a second Initialize call replaces it for everyone.
            SystemDataObject.ConnStringName = connStringName;

            // The key is removed only after its value has been saved, so
            // config["connectionStringName"] returns null once this method has run.
            config.Remove("connectionStringName"); // 设置完毕后删除相应的config字符串
        }
        #endregion
        #region 测试数据
        /// <summary>
        /// Returns a TestData whose only member gives back a fixed string.
        /// </summary>
        public override ITest Test
        {
            get { return new TestData(); }
        }
        #endregion
        #region 系统基本模块

        /// <summary>
        /// Error-log access is served by LogBaseOracleData from the BaseData namespace.
        /// </summary>
        public override IBase.ILogBaseData ErrLog
        {
            get { return new BaseData.LogBaseOracleData(); }
        }
        public override IBase.IDecStsData DecStsData
        {
            get { return new BaseData.DecStsData(); }
        }
        /// <summary>
        /// The alias Common points at WMS.SqlServerData.Common while ICommon points at the
        /// interface namespace, so this returns that namespace's CommonData behind the
        /// ICommon.ICommon interface.
        /// </summary>
        public override ICommon.ICommon Common
        {
            get { return new Common.CommonData(); }
        }
        public override IBase.ISystemMenu SystemMenu
        {
            get { return new SystemMenuData(); }
        }

        public override IBase.ISystemMenuFuc SystemMenuFuc
        {
            get { return new SystemMenuFucData(); }
        }
        public override IBase.IProvederType ProvederType
        {
            get { return new ProvederTypeData(); }
        }
        public override IBase.IProvider Provider
        {
            get { return new ProviderData(); }
        }
        public override IBase.IPallet Pallet
        {
            get { return new PalletData(); }
        }

        public override IBase.IPalletStatus PalletStatus
        {
            get { return new PalletStatusData(); }
        }
        public override IBase.IBaseCtlGoods BaseCtlGoods
        {
            get { return new BaseCtlGoodsData(); }
        }
        public override ISystemManage.IDictionaryTab DictionaryTab
        {
            get { return new DictionaryTabData(); }
        }
        public override ISystemManage.IDictionaryType DictionaryType
        {
            get { return new DictionaryTypeData(); }
        }
        public override IBase.IGoodsType GoodsType
        {
            get { return new GoodsTypeData(); }
        }
        /// <summary>
        /// 存储类型
        /// </summary>
        public override WMS.IData.IBase.IStorageType StorageType
        {
            get { return new StorageTypeData(); }
        }
        /// <summary>
        /// 库存设置
        /// </summary>
        public override WMS.IData.IBase.IStorageInfo StorageInfo
        {
            get { return new StorageInfoData(); }
        }
        public override IBase.IStorageArea StorageArea
        {
            get { return new StorageAreaData(); }
        }
        public override IBase.IStorageAreaLocation StorageAreaLocation
        {
            get { return new StorageAreaLocationData(); }
        }
        public override IBase.ILocArea LocArea
        {
            get { return new LocAreaData(); }
        }
        public override IBase.IGoods Goods
        {
            get { return new GoodsData(); }
        }
        public override IBase.IGoodsMeasure GoodsMeasure
        {
            // GoodsMeasure and GoodProvider construct types that share the property's name; inside
            // a new expression the name is looked up as a type, so it does not refer back to the
            // property.
            get { return new GoodsMeasure(); }
        }
        public override WMS.IData.IBase.IGoodProvider GoodProvider
        {
            get { return new GoodProvider(); }
        }
        #endregion
        #region 出库
        public override ICK.IPickingWaveInfo pickingWareInfo
        {
            get { return new PickingWaveInfo(); }
        }
        public override WMS.IData.IStrategy.IAccording According
        {
            // According, UpStrategy, ProRepStrategy and AutoTask name their classes by the full
            // WMS.SqlServerData.Strategy path, a namespace with no using directive here, whereas
            // the StrAreaRep and Down getters use simple class names that resolve through the
            // using directives.
            get { return new WMS.SqlServerData.Strategy.AccordingData(); }
        }
        public override WMS.IData.IStrategy.IStrAreaRep StrAreaRep
        {
            get { return new StrAreaRepData(); }
        }
        public override WMS.IData.IStrategy.IStrAreaRepStorage StrAreaRepStorage
        {
            get { return new StrAreaRepStorageData(); }
        }
        public override WMS.IData.IStrategy.IStrAreaRepGoods StrAreaRepGoods
        {
            get { return new StrAreaRepGoodsData(); }
        }
        public override WMS.IData.IStrategy.IDownStrategy DownStrategy
        {
            get { return new DownStrategyData(); }
        }
        public override WMS.IData.IStrategy.IDownStycts DownStycts
        {
            get { return new DownStyctsData(); }
        }
        #endregion
        #region 入库
        public override IData.IRK.IAcceptance Acceptance
        {
            get { return new AcceptanceData(); }
        }
        #endregion
        #region 策略
        public override WMS.IData.IStrategy.IUpStrategy UpStrategy
        {
            get { return new WMS.SqlServerData.Strategy.UpStrategyData(); }
        }
        public override WMS.IData.IStrategy.IProRepStrategy ProRepStrategy
        {
            get { return new WMS.SqlServerData.Strategy.ProRepStrategyData(); }
        }
        public override WMS.IData.IStrategy.IAutoTask AutoTask
        {
            get { return new WMS.SqlServerData.Strategy.AutoTaskData(); }
        }
        #endregion

        public override IBase.ICustomer Customer
        {
            get { return new BaseData.CustomerData(); }
        }
        public override IBase.ICustomerType CustomerType
        {
            get { return new BaseData.CustomerTypeData(); }
        }
        public override IBase.ICompany Company
        {
            get { return new BaseData.CompanyData(); }
        }
        public override IBase.ISystemUser SystemUser
        {
            get { return new BaseData.SystemUserData(); }
        }
        public override IBase.IBaseRemarkDictionary BaseRemarkDictionary
        {
            get { return new BaseData.BaseRemarkDictionaryData(); }
        }
        public override IBase.ICapacity Capacity
        {
            get { return new BaseData.CapacityData(); }
        }
        /// <summary>
        /// Order headers come from CKData; OrderDetail, PickingWave and PickingWaveGoods further
        /// down serve order lines and picking waves through their own objects.
        /// </summary>
        public override ICK.IOrders Orders
        {
            get { return new CKData.OrdersData(); }
        }
        public override IBase.IRole Role
        {
            get { return new BaseData.RoleData(); }
        }
        public override IBase.IAddressArea AddressArea
        {
            get { return new BaseData.AddressAreaData(); }
        }

        #region 入库通知单
        /// <summary>
        /// The inbound notice header, notice lines, code disk, receiving and storage-lot getters
        /// each create an object per read, so two reads of WareNotice yield two distinct objects
        /// that share no state.
        /// </summary>
        public override IRK.IWareNotice WareNotice
        {
            get { return new RKData.WareNoticeData(); }
        }
        public override IRK.IWareNoticeTab WareNoticeTab
        {
            get { return new RKData.WareNoticeTabData(); }
        }
        public override IRK.ICodeDisk CodeDisk
        {
            get { return new RKData.CodeDiskData(); }
        }
        public override IRK.IReceve Receve
        {
            get { return new RKData.ReceveData(); }
        }
        public override IRK.IStorageLot StorageLot
        {
            get { return new RKData.StorageLotData(); }
        }
        #endregion
        #region 统计报表
        //存储统计
        public override WMS.IData.IStock.IStorageRep StorageRep
        {
            // The storage statistics and provider storage report classes come through the using
            // directives, although they are declared under IStock interfaces.
            get { return new StorageRepData(); }
        }
        //供应商存储报表
        public override WMS.IData.IStock.IProvideRep ProvideRep
        {
            get { return new ProvideRepData(); }
        }
        #endregion
        #region 盘点
        public override IData.IStock.ICounting Counting
        {
            get { return new CountingData(); }
        }
        public override IData.IStock.ICountingInfo CountingInfo
        {
            get { return new CountingInfoData(); }
        }
        public override ISystemManage.ISysRole SysRole
        {
            get { return new SysRoleData(); }
        }
        #endregion
        #region 调整单
        public override WMS.IData.IStock.IAdjustList AdjustList
        {
            get { return new AdjustListData(); }
        }
        public override WMS.IData.IBase.IBaseLtkSts BaseLtkSts
        {
            get { return new WMS.SqlServerData.BaseData.BaseLtkSts(); }
        }
        public override WMS.IData.IStock.IAdjustListInfo AdjustListInfo
        {
            get { return new AdjustListInfoData(); }
        }
        #endregion
        #region 移库
        public override WMS.IData.IStock.IMoveLoc MoveLoc
        {
            // Moving stock uses MoveLoc for the document and MoveLocTab for its lines; MIStock and
            // the AreaRep, AreaRepOut and AreaRepIn getters that follow serve stock and area
            // replenishment.
            get { return new MoveLocData(); }
        }
        public override WMS.IData.IStock.IMoveLocTab MoveLocTab
        {
            get { return new MoveLocTabData(); }
        }
        public override WMS.IData.IStock.IMIStock MIStock
        {
            get { return new MIStockData(); }
        }
        public override WMS.IData.IStock.IAreaRep AreaRep
        {
            get { return new AreaRepData(); }
        }
        public override WMS.IData.IStock.IAreaRepOut AreaRepOut
        {
            get { return new AreaRepOutData(); }
        }
        public override WMS.IData.IStock.IAreaRepIn AreaRepIn
        {
            get { return new AreaRepInData(); }
        }
        #endregion
        #region 分拣库存
        public override WMS.IData.IStock.IMIStockBack MIStockBack
        {
            get { return new MIStockBackData(); }
        }
        #endregion

        public override WMS.IData.ISystemManage.IFunctionRole FunctionRole
        {
            // The role getters split access rights by function, goods, menu and provider; each
            // returns its own data class, so callers ask for the kind of right they need.
            get { return new FunctionRoleData(); }
        }
        public override WMS.IData.ISystemManage.IGoodsRole GoodsRole
        {
            get { return new GoodsRoleData(); }
        }
        public override WMS.IData.ISystemManage.IMenuRole MenuRole
        {
            get { return new MenuRoleData(); }
        }
        public override WMS.IData.ISystemManage.IProviderRole ProviderRole
        {
            get { return new ProviderRoleData(); }
        }

        public override WMS.IData.IBase.IRoleStorage RoleStorage
        {
            // RoleStorage and StorageOrder come from the IBase interfaces even though their
            // neighbours are role and outbound objects.
            get { return new RoleStorageData(); }
        }
        public override WMS.IData.IBase.IStorageOrder StorageOrder
        {
            get { return new StorageOrderData(); }
        }

        public override WMS.IData.ICK.IOrderDetail OrderDetail
        {
            get { return new OrderDetailData(); }
        }
        public override WMS.IData.ICK.IPickingWave PickingWave
        {
            get { return new PickingWaveData(); }
        }
        public override WMS.IData.ICK.IPickingWaveGoods PickingWaveGoods
        {
            get { return new PickingWaveGoodsData(); }
        }
        #region 拣选库存
        public override WMS.IData.IStock.IMIPackStock MIPackStock
        {
            // Pack-stock access has a forward object and a Back object, matching the MIStock and
            // MIStockBack pair above.
            get { return new MIPackStockData(); }
        }
        public override WMS.IData.IStock.IMIPackStockBack MIPackStockBack
        {
            get { return new MIPackStockBackData(); }
        }
        #endregion
        public override WMS.IData.ICK.IPackWeighing PackWeighing
        {
            get { return new PackWeighingData(); }
        }
        public override WMS.IData.ISystemManage.ITeam Team
        {
            get { return new TeamData(); }
        }
        public override WMS.IData.ISystemManage.ITeamUser TeamUser
        {
            get { return new TeamUserData(); }
        }
        public override WMS.IData.IBase.IUserDepart UserDepart
        {
            get { return new UserDepartData(); }
        }
        public override WMS.IData.IBase.IRoleDepart RoleDepart
        {
            get { return new RoleDepartData(); }
        }
        public override WMS.IData.ISystemManage.IRoleDictionary RoleDictionary
        {
            get { return new RoleDictionaryData(); }
        }
        public override WMS.IData.IBase.IPrintInfo PrintInfo
        {
            get { return new PrintInfoData(); }
        }
        public override WMS.IData.IBase.IWorkType WorkType
        {
            get { return new WorkTypeData(); }
        }
        public override WMS.IData.IBase.IMessage Message
        {
            get { return new MessageData(); }
        }
        public override WMS.IData.IBase.IWorkTypeContack WorkTypeContack
        {
            get { return new WorkTypeContackData(); }
        }
        #region 生产
        /// <summary>
        /// 生产物料
        /// </summary>
        public override IData.ISC.IGoodsMaterial GoodsMaterial
        {
            // The production getters through Process return material, plan, plan-goods, task,
            // working-task, fault and process objects, one new instance per read.
            get { return new GoodsMaterialData(); }
        }
        /// <summary>
        /// 生产计划
        /// </summary>
        public override IData.ISC.IProcessPlan ProcessPlan
        {
            get { return new ProcessPlanData(); }
        }
        /// <summary>
        /// 物料清算
        /// </summary>
        public override IData.ISC.IPlanGoods PlanGoods
        {
            get { return new PlanGoodsData(); }
        }
        /// <summary>
        /// 生产任务
        /// </summary>
        public override IData.ISC.ITask Task
        {
            // Task here is the production task interface IData.ISC.ITask; this file imports no
            // System.Threading.Tasks, so the name does not clash.
            get { return new TaskData(); }
        }
        /// <summary>
        /// 生产任务
        /// </summary>
        public override IData.ISC.IWorkingTask WorkingTask
        {
            get { return new WorkingTaskData(); }
        }
        /// <summary>
        /// 生产故障
        /// </summary>
        public override IData.ISC.IProBreak ProBreak
        {
            get { return new ProBreakData(); }
        }
        /// <summary>
        /// 生产工序
        /// </summary>
        public override IData.ISC.IProcess Process
        {
            get { return new ProcessData(); }
        }
        #endregion
        /// <summary>
        /// 值班表
        /// </summary>
        public override ISystemManage.IScheduling Scheduling
        {
            get { return new SchedulingData(); }
        }
        /// <summary>
        /// 货区库存设置
        /// </summary>
        public override IBase.IAreaGoodsType AreaGoodsType
        {
            get { return new AreaGoodsTypeData(); }
        }
        /// <summary>
        /// 产品占用表
        /// </summary>
        public override IData.IStock.IMIStockOccupy MIStockOccupy
        {
            // The occupancy object sits next to UserArea and the report getters but belongs to the
            // IStock interfaces.
            get { return new MIStockOccupyData(); }
        }
        /// <summary>
        /// 用户货区设置
        /// </summary>
        public override IBase.IUserArea UserArea
        {
            get { return new UserAreaData(); }
        }
        #region 报表
        public override IData.IReport.IMIStockSearch MIStockSearch
        {
            // The report getters return stock search, outbound report and inbound report objects,
            // all under IData.IReport.
            get { return new MIStockSearchData(); }
        }
        public override IData.IReport.ICKReport CKReport
        {
            get { return new CKReportData(); }
        }
        public override IData.IReport.IRKReport RKReport
        {
            get { return new RKReportData(); }
        }
        #endregion
        /// <summary>
        /// 货品计量单位SKU
        /// </summary>
        public override IBase.ISKU SKU
        {
            // SKU, system parameters, document templates and role messages are each served by a
            // class named after the property with a Data suffix.
            get { return new SKUData(); }
        }
        /// <summary>
        /// 系统参数设置
        /// </summary>
        public override ISystemManage.ISystemParams SystemParam
        {
            get { return new SystemParamsData(); }
        }
        /// <summary>
        /// 单据模板设置
        /// </summary>
        public override IBase.IDocumentTable DocumentTable
        {
            get { return new DocumentTableData(); }
        }
        /// <summary>
        /// 角色信息设置
        /// </summary>
        public override ISystemManage.IRoleMessage RoleMessage
        {
            get { return new RoleMessageData(); }
        }
        #region 自动入库
        public override IData.IRK.IAutoRkData AutoRkData
        {
            // The automatic inbound class lives in WMS.SqlServerData.RKData.Auto, a namespace with
            // no using directive here, so it is named in full.
            get { return new WMS.SqlServerData.RKData.Auto.AutoRkData(); }
        }
        #endregion
        #region 接口
        /// <summary>
        /// 采购单接口表
        /// </summary>
        public override ISC.ICUX_WMS_PO_HEADES_ITF CUX_WMS_PO_HEADES_ITF
        {
            // The interface-table getters build classes named exactly like the properties, which
            // are the ISC interfaces without their leading I; ISC is the alias for WMS.IData.ISC,
            // and the classes resolve by simple name through the using directives.
            get { return new CUX_WMS_PO_HEADES_ITF(); }
        }
        /// <summary>
        /// 领料单接口表
        /// </summary>
        public override ISC.ICUX_WMS_ISSUE_HEADER_ITF CUX_WMS_ISSUE_HEADER_ITF
        {
            get { return new CUX_WMS_ISSUE_HEADER_ITF(); }
        }
        /// <summary>
        /// 产成品入库单
        /// </summary>
        public override ISC.ICUX_WMS_MOVE_ORDER_ISSU_ITF CUX_WMS_MOVE_ORDER_ISSU_ITF
        {
            get { return new CUX_WMS_MOVE_ORDER_ISSU_ITF(); }
        }
        /// <summary>
        /// 不良品退库
        /// </summary>
        public override ISC.ICUX_WMS_FIX_ISSUE_ITF CUX_WMS_FIX_ISSUE_ITF
        {
            get { return new CUX_WMS_FIX_ISSUE_ITF(); }
        }
        #endregion
    }
}
