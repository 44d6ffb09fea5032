/*
 * Hands out client objects for the warehouse system's web services from one lazily created,
 * process-wide WebLockConfig. Callers read Instance, which builds the shared object once under a
 * static lock, and then read one of its properties. Each property getter constructs a new client
 * and asks GetUrl for a string under a lookup key. When that string is not blank, most getters
 * then replace the client's Url with the appSettings entry stored under the same key. The object
 * holds no per-instance state, so property reads need no set order, and two reads of a property
 * never return the same client.
 */
using System;
using WMS.Base.WebService.BaseDocumentTable;
using WMS.Base.WebService.BaseSystemUser;
using WMS.Base.WebService.BaseWebAddressArea;
using WMS.Base.WebService.BaseWebBaseCtlGoods;
using WMS.Base.WebService.BaseWebCapacity;
using WMS.Base.WebService.BaseWebCapacityType;
using WMS.Base.WebService.BaseWebCustomer;
using WMS.Base.WebService.BaseWebCustomerType;
using WMS.Base.WebService.BaseWebDispatching;
using WMS.Base.WebService.BaseWebDispatchingInfo;
using WMS.Base.WebService.BaseWebGoods;
using WMS.Base.WebService.BaseWebGoodsType;
using WMS.Base.WebService.BaseWebInterCity;
using WMS.Base.WebService.BaseWebLineInfo;
using WMS.Base.WebService.BaseWebLineList;
using WMS.Base.WebService.BaseWebLogisticsComInfo;
using WMS.Base.WebService.BaseWebLogisticsRange;
using WMS.Base.WebService.BaseWebMessage;
using WMS.Base.WebService.BaseWebPallet;
using WMS.Base.WebService.BaseWebPalletStatus;
using WMS.Base.WebService.BaseWebPrintInfo;
using WMS.Base.WebService.BaseWebProvider;
using WMS.Base.WebService.BaseWebProviderType;
using WMS.Base.WebService.BaseWebRemarkDictionary;
using WMS.Base.WebService.BaseWebRole1;
using WMS.Base.WebService.BaseWebRoleDepart;
using WMS.Base.WebService.BaseWebRoleStorage;
using WMS.Base.WebService.BaseWebSKUTab;
using WMS.Base.WebService.BaseWebStorageArea;
using WMS.Base.WebService.BaseWebStorageAreaLocation;
using WMS.Base.WebService.BaseWebStorageInfo;
using WMS.Base.WebService.BaseWebUpCustomer;
using WMS.Base.WebService.BaseWebUserArea;
using WMS.Base.WebService.BaseWebUserDepart;
using WMS.Base.WebService.BaseWebWorkLoad;
using WMS.Base.WebService.BaseWebWorkType;
using WMS.Base.WebService.BaseWebWorkTypeContack;
using WMS.Base.WebService.CK_WebOrderDetail;
using WMS.Base.WebService.CK_WebOrders;
using WMS.Base.WebService.CK_WebPackWeighing;
using WMS.Base.WebService.CK_WebPickingWave;
using WMS.Base.WebService.CK_WebPickingWaveGoods;
using WMS.Base.WebService.Report_CKReport;
using WMS.Base.WebService.Report_RKReport;
using WMS.Base.WebService.RK_WebAcceptance;
using WMS.Base.WebService.RK_WebCodeDisk;
using WMS.Base.WebService.RK_WebOnGoods;
using WMS.Base.WebService.RK_WebReceve;
using WMS.Base.WebService.RK_WebStorageLot;
using WMS.Base.WebService.RK_WebWareNotice;
using WMS.Base.WebService.RK_WebWareNoticeTab;
using WMS.Base.WebService.SC_WebGoodsMaterial;
using WMS.Base.WebService.SC_WebPlanGoods;
using WMS.Base.WebService.SC_WebProBreak;
using WMS.Base.WebService.SC_WebProcess;
using WMS.Base.WebService.SC_WebProcessPlan;
using WMS.Base.WebService.SC_WebWorkingTask;
using WMS.Base.WebService.Stock_AdjustList;
using WMS.Base.WebService.Stock_WebAdjustListInfo;
using WMS.Base.WebService.Stock_WebAreaRep;
using WMS.Base.WebService.Stock_WebAreaRepIn;
using WMS.Base.WebService.Stock_WebAreaRepOut;
using WMS.Base.WebService.Stock_WebCountInfo;
using WMS.Base.WebService.Stock_WebCounting;
using WMS.Base.WebService.Stock_WebMIPackStock;
using WMS.Base.WebService.Stock_WebMIPackStockBack;
using WMS.Base.WebService.Stock_WebMIStock;
using WMS.Base.WebService.Stock_WebMIStockBack;
using WMS.Base.WebService.Stock_WebMoveLoc;
using WMS.Base.WebService.Stock_WebMoveLocTab;
using WMS.Base.WebService.Stock_WebProvideRep;
using WMS.Base.WebService.Stock_WebStorageRep;
using WMS.Base.WebService.Sys_WebCompany;
using WMS.Base.WebService.Sys_WebDictionaryTab;
using WMS.Base.WebService.Sys_WebDictionaryType;
using WMS.Base.WebService.Sys_WebFunctionRole;
using WMS.Base.WebService.Sys_WebGoodsRole;
using WMS.Base.WebService.Sys_WebMenuRole;
using WMS.Base.WebService.Sys_WebProviderRole;
using WMS.Base.WebService.Sys_WebRoleDictionary;
using WMS.Base.WebService.Sys_WebRoleMessage;
using WMS.Base.WebService.Sys_WebScheduling;
using WMS.Base.WebService.Sys_WebSysParams;
using WMS.Base.WebService.Sys_WebSysUsers;
using WMS.Base.WebService.Sys_WebSystemMenu;
using WMS.Base.WebService.Sys_WebSystemMenuFuc;
using WMS.Base.WebService.Sys_WebTeam;
using WMS.Base.WebService.Sys_WebTeamUser;
using WMS.Base.WebService.TRWebTransport;
using WMS.Base.WebService.TRWebTransportTab;
using WMS.Base.WebService.Web_Report_MIStockSearch;
using WMS.Base.WebService.WebAccording;
using WMS.Base.WebService.WebAutoTask;
using WMS.Base.WebService.WebDownStrategy;
using WMS.Base.WebService.WebDownStycts;
using WMS.Base.WebService.WebProRepStrategy;
using WMS.Base.WebService.WebSKU;
using WMS.Base.WebService.WebStrAreaRep;
using WMS.Base.WebService.WebStrAreaRepGoods;
using WMS.Base.WebService.WebStrAreaRepStorage;
using WMS.Base.WebService.WebSysRole;
using WMS.Base.WebService.WebUpStrategy;

namespace WMS.Base.WebService
{
    /// <summary>
    /// 单例WebLock模式
    /// </summary>
    public class WebLockConfig : IDisposable
    {
        #region Lock
        /// <summary>
        /// 程序锁对象
        /// </summary>
        private static object _lock = new object();
        #endregion

        #region 构造数据
        /// <summary>
        /// 构造数据
        /// </summary>
        private static WebLockConfig wConfig;

        /// <summary>
        /// 获取实例化的WebLockConfig对象
        /// </summary>
        public static WebLockConfig Instance
        {
            // Double-checked creation of the shared object: the outer test keeps later reads off
            // the lock, and the inner test stops a second thread that also saw null from building
            // another copy.
            get
            {
                // Fast path. Once wConfig has been assigned, every read returns here without
                // taking the lock.
                if (wConfig == null)
                {
                    // _lock is static, so all threads wait on the same monitor, but only while the
                    // first instance is still being created.
                    lock (_lock)
                    {
                        // Repeated inside the lock because another thread may have created the
                        // object between the outer test and entering the lock. Example: threads A
                        // and B both see null; A enters and creates the object; B then enters,
                        // finds it set and skips creation.
                        if (wConfig == null)
                        {
                            // This getter creates the object only here, and only once per process.
                            // The class has no instance fields, so the constructor has nothing to
                            // set up.
                            wConfig = new WebLockConfig();
                        }
                    }
                }
                // After the first creation, this returns the same reference to every caller and
                // thread.
                return wConfig;
            }
        }
        #endregion

        #region WebServices相关
        /// <summary>
        /// WebTest
        /// </summary>
        public WMS.Base.WebService.Test.WebTest Test
        {
            // Builds a new WebTest on every read, so a caller who wants one configured client
            // across several calls should keep the returned reference.
            get
            {
                Test.WebTest wtest = new Test.WebTest();
                // The lookup key given to GetUrl and the appSettings key read below are the same
                // literal, so both steps refer to one entry.
                string url = GetUrl("WebTest");
                // Trim makes a whitespace-only result count as blank, so only a string with
                // visible characters leads to a Url change.
                if (url.Trim().Length > 0)
                {
                    // If this branch runs for a key that the appSettings section lacks, the
                    // indexer yields null and the ToString call throws a NullReferenceException.
                    wtest.Url = System.Configuration.ConfigurationManager.AppSettings["WebTest"].ToString();
                }
                // Returns the client either with the configured Url or with whatever Url its
                // constructor assigned.
                return wtest;
            }
        }
        /// <summary>
        /// WebCommon
        /// </summary>
        public WMS.Base.WebService.Common.WebCommon Common
        {
            // Same pattern as Test: a fresh WebCommon per read, keyed by an English literal rather
            // than the Chinese names most getters use.
            get
            {
                Common.WebCommon ocommon = new Common.WebCommon();
                string url = GetUrl("WebCommon");
                if (url.Trim().Length > 0)
                {
                    // Replaces the client's endpoint only after GetUrl has produced a non-blank
                    // string for the same key.
                    ocommon.Url = System.Configuration.ConfigurationManager.AppSettings["WebCommon"].ToString();
                }
                return ocommon;
            }
        }

        /// <summary>
        /// Satisfies IDisposable but releases nothing. It does not clear wConfig, so Instance keeps
        /// returning the same object after a Dispose call.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// 获取 WebDictionaryTab 服务类
        /// </summary>
        public WMS.Base.WebService.Sys_WebDictionaryTab.WebDictionaryTab DictionaryTab
        {
            // Creates a dictionary-detail client on every read. Nothing is cached between reads.
            get
            {
                Sys_WebDictionaryTab.WebDictionaryTab webd =
                    new Sys_WebDictionaryTab.WebDictionaryTab();
                // The key passed here is also the appSettings name used below, so renaming one
                // without the other splits the lookup.
                string url = GetUrl("字典详细");
                if (url.Trim().Length > 0)
                {
                    webd.Url = System.Configuration.ConfigurationManager.AppSettings["字典详细"].ToString();
                }
                return webd;
            }
        }

        /// <summary>
        /// 获取 WebDictionaryType 服务接口
        /// </summary>
        public Sys_WebDictionaryType.WebDictionaryType DictionaryType
        {
            // Returns a new dictionary-type client. Its Url is overridden from configuration only
            // when GetUrl gives a non-blank value.
            get
            {
                Sys_WebDictionaryType.WebDictionaryType webds =
                    new Sys_WebDictionaryType.WebDictionaryType();
                // Both this call and the AppSettings read below use one key literal; keep them
                // identical when editing.
                string url = GetUrl("字典类型");
                if (url.Trim().Length > 0)
                {
                    webds.Url = System.Configuration.ConfigurationManager.AppSettings["字典类型"].ToString();
                }
                return webds;
            }
        }

        /// <summary>
        /// 获取 WebSystemMenu 服务接口
        /// </summary>
        public Sys_WebSystemMenu.WebSystemMenu SystemMenu
        {
            // Fresh system-menu client per read. Callers that make several calls should hold the
            // returned object.
            get
            {
                Sys_WebSystemMenu.WebSystemMenu webs =
                    new Sys_WebSystemMenu.WebSystemMenu();
                // The lookup key for the menu endpoint; the matching appSettings entry is read
                // only when this result is non-blank.
                string url = GetUrl("系统菜单");
                if (url.Trim().Length > 0)
                {
                    webs.Url = System.Configuration.ConfigurationManager.AppSettings["系统菜单"].ToString();
                }
                return webs;
            }
        }

        /// <summary>
        /// 获取 WebSystemMenuFuc 服务接口
        /// </summary>
        public Sys_WebSystemMenuFuc.WebSystemMenuFuc SystemMenuFuc
        {
            // Builds the menu-function client in the same way as SystemMenu, but under its own
            // configuration key.
            get
            {
                Sys_WebSystemMenuFuc.WebSystemMenuFuc websf =
                    new Sys_WebSystemMenuFuc.WebSystemMenuFuc();
                // The key for this client's endpoint, used both for the GetUrl test and for the
                // settings read.
                string url = GetUrl("菜单功能");
                if (url.Trim().Length > 0)
                {
                    websf.Url = System.Configuration.ConfigurationManager.AppSettings["菜单功能"].ToString();
                }
                return websf;
            }
        }

        /// <summary>
        /// 返回WebPallet
        /// </summary>
        public BaseWebPallet.WebPallet WebPallet
        {
            // The getter creates the pallet client; the property name, type name and namespace all
            // share the WebPallet stem.
            get
            {
                BaseWebPallet.WebPallet webpa =
                    new WMS.Base.WebService.BaseWebPallet.WebPallet();
                // Non-blank output from GetUrl under this key is what lets the pallet client's Url
                // come from appSettings.
                string url = GetUrl("托盘管理");
                if (url.Trim().Length > 0)
                {
                    webpa.Url = System.Configuration.ConfigurationManager.AppSettings["托盘管理"].ToString();
                }
                return webpa;
            }
        }

        /// <summary>
        /// 返回托盘状态
        /// </summary>
        public BaseWebPalletStatus.WebPalletStatus WebPalletStatus
        {
            // Pallet-status client, created anew per access, with the same conditional override of
            // Url.
            get
            {
                BaseWebPalletStatus.WebPalletStatus webpas =
                    new WMS.Base.WebService.BaseWebPalletStatus.WebPalletStatus();
                // The settings key for pallet status. It must match the key read in the branch
                // below.
                string url = GetUrl("托盘状态");
                if (url.Trim().Length > 0)
                {
                    webpas.Url = System.Configuration.ConfigurationManager.AppSettings["托盘状态"].ToString();
                }
                return webpas;
            }
        }

        /// <summary>
        /// 返回容器明细
        /// </summary>
        public BaseWebBaseCtlGoods.WebBaseCtlGoods WebBaseCtlGoods
        {
            // Returns a WebBaseCtlGoods client. Two reads give two separate objects whose Url
            // settings are independent.
            get
            {
                BaseWebBaseCtlGoods.WebBaseCtlGoods webbcg =
                    new BaseWebBaseCtlGoods.WebBaseCtlGoods();
                // The same literal feeds GetUrl and AppSettings, so the Url is taken from the
                // entry this call tested.
                string url = GetUrl("容器明细");
                if (url.Trim().Length > 0)
                {
                    webbcg.Url = System.Configuration.ConfigurationManager.AppSettings["容器明细"].ToString();
                }
                return webbcg;
            }
        }

        /// <summary>
        /// 返回供应商
        /// </summary>
        public BaseWebProvider.WebProvider WebProvider
        {
            // Supplier client getter: construct, test the key, optionally override Url, return.
            get
            {
                BaseWebProvider.WebProvider webp = new WMS.Base.WebService.BaseWebProvider.WebProvider();
                // The key used for both the test and the configuration read of the supplier
                // endpoint.
                string url = GetUrl("供应商资料");
                if (url.Trim().Length > 0)
                {
                    webp.Url = System.Configuration.ConfigurationManager.AppSettings["供应商资料"].ToString();
                }
                return webp;
            }
        }

        /// <summary>
        /// 返回供应商分类
        /// </summary>
        public BaseWebProviderType.WebProviderType WebProviderType
        {
            // Supplier-type client; it differs from WebProvider only in type and key.
            get
            {
                BaseWebProviderType.WebProviderType webpt = new WMS.Base.WebService.BaseWebProviderType.WebProviderType();
                // If GetUrl returns whitespace only under this key, Trim reduces it to length zero
                // and the Url stays as constructed.
                string url = GetUrl("供应商分类");
                if (url.Trim().Length > 0)
                {
                    webpt.Url = System.Configuration.ConfigurationManager.AppSettings["供应商分类"].ToString();
                }
                return webpt;
            }
        }

        /// <summary>
        /// 商品分类
        /// </summary>
        public BaseWebGoodsType.WebGoodsType GoodsType
        {
            // Goods-type client built per read; it holds no link to the singleton once returned.
            get
            {
                BaseWebGoodsType.WebGoodsType wgt = new WMS.Base.WebService.BaseWebGoodsType.WebGoodsType();
                // Lookup key for the goods-type endpoint; the appSettings entry is read under the
                // same literal.
                string url = GetUrl("商品分类");
                if (url.Trim().Length > 0)
                {
                    wgt.Url = System.Configuration.ConfigurationManager.AppSettings["商品分类"].ToString();
                }
                return wgt;
            }
        }

        /// <summary>
        /// 仓库管理
        /// </summary>
        public BaseWebStorageInfo.WebStorageInfo StorageInfo
        {
            // Warehouse-info client. The getter has no side effects on WebLockConfig, so reading
            // it repeatedly only allocates new clients.
            get
            {
                BaseWebStorageInfo.WebStorageInfo wsi = new WMS.Base.WebService.BaseWebStorageInfo.WebStorageInfo();
                // Lookup key for the warehouse endpoint, shared by the test and the settings read.
                string url = GetUrl("仓库管理");
                if (url.Trim().Length > 0)
                {
                    wsi.Url = System.Configuration.ConfigurationManager.AppSettings["仓库管理"].ToString();
                }
                return wsi;
            }
        }

        /// <summary>
        /// 库区管理
        /// </summary>
        public BaseWebStorageArea.WebStorageArea StorageArea
        {
            // Storage-area client getter following the construct, test and override sequence.
            get
            {
                BaseWebStorageArea.WebStorageArea wsa = new WMS.Base.WebService.BaseWebStorageArea.WebStorageArea();
                // The key text here differs from the summary text above the property; the code
                // goes by this literal for both lookups.
                string url = GetUrl("库区信息");
                if (url.Trim().Length > 0)
                {
                    wsa.Url = System.Configuration.ConfigurationManager.AppSettings["库区信息"].ToString();
                }
                return wsa;
            }
        }

        /// <summary>
        /// 库位管理
        /// </summary>
        public BaseWebStorageAreaLocation.WebStorageAreaLocation StorageAreaLocation
        {
            // Storage-location client; construction happens before the Url test, so a client is
            // returned whether or not an override applies.
            get
            {
                BaseWebStorageAreaLocation.WebStorageAreaLocation wsal = new WMS.Base.WebService.BaseWebStorageAreaLocation.WebStorageAreaLocation();
                // Key shared by the GetUrl call and the appSettings read for the location
                // endpoint.
                string url = GetUrl("库位信息");
                if (url.Trim().Length > 0)
                {
                    wsal.Url = System.Configuration.ConfigurationManager.AppSettings["库位信息"].ToString();
                }
                return wsal;
            }
        }


        /// <summary>
        /// 商品管理
        /// </summary>
        public BaseWebGoods.WebGoods Goods
        {
            // Goods client built fresh per access; callers making several calls should reuse the
            // returned reference.
            get
            {
                BaseWebGoods.WebGoods webgood = new WMS.Base.WebService.BaseWebGoods.WebGoods();
                // Key used for the goods endpoint in both lookups.
                string url = GetUrl("商品信息");
                if (url.Trim().Length > 0)
                {
                    webgood.Url = System.Configuration.ConfigurationManager.AppSettings["商品信息"].ToString();
                }
                return webgood;
            }
        }

        /// <summary>
        /// 线上用户服务层
        /// </summary>
        public BaseWebUpCustomer.WebUpCustomer WebupCustomerModel
        {
            // Online-customer client. Its property name ends in Model, but it returns a
            // WebUpCustomer service client.
            get
            {
                BaseWebUpCustomer.WebUpCustomer webupcutomer = new WMS.Base.WebService.BaseWebUpCustomer.WebUpCustomer();
                // Configuration key for this client; GetUrl and AppSettings both receive it.
                string url = GetUrl("线上客户信息");
                if (url.Trim().Length > 0)
                {
                    webupcutomer.Url = System.Configuration.ConfigurationManager.AppSettings["线上客户信息"].ToString();
                }
                return webupcutomer;
            }
        }


        /// <summary>
        /// 客户服务层
        /// </summary>
        public BaseWebCustomer.WebCustomer WebCustomerModel
        {
            // Customer client. It is built the same way as WebupCustomerModel but lives in a
            // separate namespace and uses a separate key.
            get
            {
                BaseWebCustomer.WebCustomer webcutomer = new WMS.Base.WebService.BaseWebCustomer.WebCustomer();
                // Key for the customer endpoint, read from appSettings only when GetUrl's result
                // is non-blank.
                string url = GetUrl("客户信息");
                if (url.Trim().Length > 0)
                {
                    webcutomer.Url = System.Configuration.ConfigurationManager.AppSettings["客户信息"].ToString();
                }
                return webcutomer;
            }
        }

        /// <summary>
        /// 公司信息
        /// </summary>
        public Sys_WebCompany.WebCompany WebCompany
        {
            // Company-info client drawn from the Sys_WebCompany namespace; a new object is
            // returned on each read.
            get
            {
                Sys_WebCompany.WebCompany webc = new Sys_WebCompany.WebCompany();
                // Key for the company endpoint, shared by both lookups.
                string url = GetUrl("公司信息");
                if (url.Trim().Length > 0)
                {
                    webc.Url = System.Configuration.ConfigurationManager.AppSettings["公司信息"].ToString();
                }
                return webc;
            }
        }

        /// <summary>
        /// 空执行方法返回webservice地址
        /// </summary>
        /// <param name="userName">参数</param>
        /// <returns></returns>
        public string GetUrl(string userName)
        {
            // Both assignments set the same value, so the result comes from the literal on the
            // next line alone. The key argument plays no part in what is returned.
            string url = string.Empty;

            url = "";
            // Every property getter in this class depends on this return value: a non-blank result
            // triggers an appSettings read, and anything else leaves the client's Url unchanged.
            return url;
        }

        #endregion

        #region 用户管理
        /// <summary>
        /// 用户管理
        /// </summary>
        public BaseSystemUser.WebSystemUser WebSystemUser
        {
            // User client getter; it differs from most others in how it applies the URL.
            get
            {
                BaseSystemUser.WebSystemUser websu = new BaseSystemUser.WebSystemUser();
                // This key literal is also used by WebSysUsers further down, so both getters
                // depend on the same lookup.
                string url = GetUrl("用户信息");
                if (url.Trim().Length > 0)
                {
                    // Copies the GetUrl result itself into Url instead of reading appSettings, so
                    // this getter never touches the configuration file.
                    websu.Url = url;
                }
                return websu;
            }
        }
        #endregion

        #region 备注服务
        /// <summary>
        /// 备注服务
        /// </summary>
        public BaseWebRemarkDictionary.WebBaseRemarkDictionary WebBaseRemarkDictionary
        {
            // Remark-dictionary client; the type name puts Base before the rest, unlike the
            // namespace.
            get
            {
                BaseWebRemarkDictionary.WebBaseRemarkDictionary webw = new BaseWebRemarkDictionary.WebBaseRemarkDictionary();
                // Key for the remark endpoint; the appSettings read below uses it unchanged.
                string url = GetUrl("备注信息");
                if (url.Trim().Length > 0)
                {
                    webw.Url = System.Configuration.ConfigurationManager.AppSettings["备注信息"].ToString();
                }
                return webw;
            }
        }
        #endregion

        #region 客户分类
        /// <summary>
        /// 客户分类服务层
        /// </summary>
        public BaseWebCustomerType.WebCustomerType WebCustomerTypeModel
        {
            // Customer-type client. The local variable name repeats the one in WebCustomerModel,
            // but it holds a different type here.
            get
            {
                BaseWebCustomerType.WebCustomerType webcutomer = new WMS.Base.WebService.BaseWebCustomerType.WebCustomerType();
                // Lookup key for customer types, shared by the test and the settings read.
                string url = GetUrl("客户分类信息");
                if (url.Trim().Length > 0)
                {
                    webcutomer.Url = System.Configuration.ConfigurationManager.AppSettings["客户分类信息"].ToString();
                }
                return webcutomer;
            }
        }


        #endregion

        #region 运力资料信息

        /// <summary>
        /// 运力资料信息
        /// </summary>
        public BaseWebCapacity.WebCapacity WebCapacity
        {
            // Capacity client. The local name webc is also used in WebCompany and WebInterCity;
            // each is scoped to its own getter.
            get
            {
                BaseWebCapacity.WebCapacity webc = new WMS.Base.WebService.BaseWebCapacity.WebCapacity();
                // Key for the capacity endpoint, used for both the GetUrl test and the AppSettings
                // read.
                string url = GetUrl("运力资料信息");
                if (url.Trim().Length > 0)
                {
                    webc.Url = System.Configuration.ConfigurationManager.AppSettings["运力资料信息"].ToString();
                }
                return webc;
            }
        }
        #endregion

        #region 运力分类信息

        /// <summary>
        /// 运力分类信息
        /// </summary>
        public BaseWebCapacityType.WebCapacityType WebCapacityType
        {
            // Capacity-type client, built and configured the same way as WebCapacity.
            get
            {
                BaseWebCapacityType.WebCapacityType webct = new WMS.Base.WebService.BaseWebCapacityType.WebCapacityType();
                // Key for the capacity-type endpoint.
                string url = GetUrl("运力分类信息");
                if (url.Trim().Length > 0)
                {
                    webct.Url = System.Configuration.ConfigurationManager.AppSettings["运力分类信息"].ToString();
                }
                return webct;
            }
        }
        #endregion

        #region 角色管理

        /// <summary>
        /// 角色管理
        /// </summary>
        public BaseWebRole1.WebRole WebRole
        {
            // Role client taken from the BaseWebRole1 namespace, while the property itself is
            // named WebRole.
            get
            {
                BaseWebRole1.WebRole webr = new WMS.Base.WebService.BaseWebRole1.WebRole();
                // Key for the role endpoint; the settings entry is read under the same literal.
                string url = GetUrl("角色管理");
                if (url.Trim().Length > 0)
                {
                    webr.Url = System.Configuration.ConfigurationManager.AppSettings["角色管理"].ToString();
                }
                return webr;
            }

        }

        #endregion

        #region 快递公司

        /// <summary>
        /// 快递公司
        /// </summary>
        public BaseWebLogisticsComInfo.WebLogisticsComInfo WebLogisticsComInfo
        {
            // Logistics-company client, created new per read.
            get
            {
                BaseWebLogisticsComInfo.WebLogisticsComInfo webl = new WMS.Base.WebService.BaseWebLogisticsComInfo.WebLogisticsComInfo();
                // Key for the logistics-company endpoint, passed to both lookups.
                string url = GetUrl("快递公司");
                if (url.Trim().Length > 0)
                {
                    webl.Url = System.Configuration.ConfigurationManager.AppSettings["快递公司"].ToString();
                }
                return webl;
            }
        }
        #endregion

        #region 快递公司配送范围

        /// <summary>
        /// 快递公司配送范围
        /// </summary>
        public BaseWebLogisticsRange.WebLogisticsRange WebLogisticsRange
        {
            // Delivery-range client; webl is reused as a local name across several getters but
            // never shared between them.
            get
            {
                BaseWebLogisticsRange.WebLogisticsRange webl = new WMS.Base.WebService.BaseWebLogisticsRange.WebLogisticsRange();
                // Key for the delivery-range endpoint.
                string url = GetUrl("快递公司配送范围");
                if (url.Trim().Length > 0)
                {
                    webl.Url = System.Configuration.ConfigurationManager.AppSettings["快递公司配送范围"].ToString();
                }
                return webl;
            }
        }
        #endregion

        #region 地址区域

        /// <summary>
        /// 地址区域
        /// </summary>
        public BaseWebAddressArea.WebAddressArea WebAddressArea
        {
            // Address-area client with the usual conditional Url override.
            get
            {
                BaseWebAddressArea.WebAddressArea webs = new WMS.Base.WebService.BaseWebAddressArea.WebAddressArea();
                // Key for the address-area endpoint, shared by the test and the read.
                string url = GetUrl("地址区域");
                if (url.Trim().Length > 0)
                {
                    webs.Url = System.Configuration.ConfigurationManager.AppSettings["地址区域"].ToString();
                }
                return webs;
            }
        }
        #endregion

        #region 城际运输

        /// <summary>
        /// 城际运输
        /// </summary>
        public BaseWebInterCity.WebInterCity WebInterCity
        {
            // Intercity client; a new object is returned each time.
            get
            {
                BaseWebInterCity.WebInterCity webc = new WMS.Base.WebService.BaseWebInterCity.WebInterCity();
                // Key used for both lookups of the intercity endpoint.
                string url = GetUrl("城际运输");
                if (url.Trim().Length > 0)
                {
                    webc.Url = System.Configuration.ConfigurationManager.AppSettings["城际运输"].ToString();
                }
                return webc;
            }
        }
        #endregion

        #region 线路信息

        /// <summary>
        /// 线路信息
        /// </summary>
        public BaseWebLineInfo.WebLineInfo WebLineInfo
        {
            // Line-info client, built per read.
            get
            {
                BaseWebLineInfo.WebLineInfo webl = new WMS.Base.WebService.BaseWebLineInfo.WebLineInfo();
                // Key for the line-info endpoint; it must match the AppSettings key below.
                string url = GetUrl("线路信息");
                if (url.Trim().Length > 0)
                {
                    webl.Url = System.Configuration.ConfigurationManager.AppSettings["线路信息"].ToString();
                }
                return webl;
            }
        }
        #endregion

        #region 线路明细

        /// <summary>
        /// 线路明细
        /// </summary>
        public BaseWebLineList.WebLineList WebLineList
        {
            // Line-detail client, built per read.
            get
            {
                BaseWebLineList.WebLineList webl = new WMS.Base.WebService.BaseWebLineList.WebLineList();
                // Key for the line-detail endpoint, used for both the test and the settings read.
                string url = GetUrl("线路明细");
                if (url.Trim().Length > 0)
                {
                    webl.Url = System.Configuration.ConfigurationManager.AppSettings["线路明细"].ToString();
                }
                return webl;
            }
        }
        #endregion

        #region 入库通知单
        /// <summary>
        /// 入库通知单
        /// </summary>
        public WMS.Base.WebService.RK_WebWareNotice.WebWareNotice WebWareNotice
        {
            // Inbound-notice client getter; the object is created before any Url handling, so it
            // is always returned non-null.
            get
            {
                RK_WebWareNotice.WebWareNotice webr = new WMS.Base.WebService.RK_WebWareNotice.WebWareNotice();
                string url = GetUrl("线路明细");
                if (url.Trim().Length > 0)
                {
                    webr.Url = System.Configuration.ConfigurationManager.AppSettings["线路明细"].ToString();
                }
                return webr;
            }
        }
        #endregion

        #region 入库商品明细
        /// <summary>
        /// 入库商品明细
        /// </summary>
        public WMS.Base.WebService.RK_WebWareNoticeTab.WebWareNoticeTab WebWareNoticeTab
        {
            // Inbound-notice detail client, created fresh on each read.
            get
            {
                RK_WebWareNoticeTab.WebWareNoticeTab webt = new WMS.Base.WebService.RK_WebWareNoticeTab.WebWareNoticeTab();
                // Key for the notice-detail endpoint, shared by GetUrl and AppSettings.
                string url = GetUrl("入库商品明细");
                if (url.Trim().Length > 0)
                {
                    webt.Url = System.Configuration.ConfigurationManager.AppSettings["入库商品明细"].ToString();
                }
                return webt;
            }
        }
        #endregion


        #region 入库验收
        /// <summary>
        /// 入库验收
        /// </summary>
        public WMS.Base.WebService.RK_WebAcceptance.WebAcceptance WebAcceptance
        {
            // Acceptance client, returned as a new object each time.
            get
            {
                RK_WebAcceptance.WebAcceptance webac = new WMS.Base.WebService.RK_WebAcceptance.WebAcceptance();
                // Key for the acceptance endpoint.
                string url = GetUrl("入库验收");
                if (url.Trim().Length > 0)
                {
                    webac.Url = System.Configuration.ConfigurationManager.AppSettings["入库验收"].ToString();
                }
                return webac;
            }
        }
        #endregion

        #region 收货入库

        /// <summary>
        /// Receiving client with no XML summary; it follows the same construct, test and override
        /// steps as the documented getters.
        /// </summary>
        public WMS.Base.WebService.RK_WebReceve.WebReceve WebReceve
        {
            get
            {
                RK_WebReceve.WebReceve webr = new WMS.Base.WebService.RK_WebReceve.WebReceve();
                // Key for the receiving endpoint, used in both lookups.
                string url = GetUrl("收货入库");
                if (url.Trim().Length > 0)
                {
                    webr.Url = System.Configuration.ConfigurationManager.AppSettings["收货入库"].ToString();
                }
                return webr;
            }
        }
        #endregion

        #region 入库批次
        /// <summary>
        /// Storage-lot client, created per access.
        /// </summary>
        public WMS.Base.WebService.RK_WebStorageLot.WebStorageLot WebStorageLot
        {
            get
            {
                RK_WebStorageLot.WebStorageLot webr = new WMS.Base.WebService.RK_WebStorageLot.WebStorageLot();
                // Key for the storage-lot endpoint; GetUrl and AppSettings receive the same
                // literal.
                string url = GetUrl("入库批次");
                if (url.Trim().Length > 0)
                {
                    webr.Url = System.Configuration.ConfigurationManager.AppSettings["入库批次"].ToString();
                }
                return webr;
            }
        }

        #endregion

        #region 码盘
        /// <summary>
        /// Client for the WebCodeDisk service, returned new each read.
        /// </summary>
        public WMS.Base.WebService.RK_WebCodeDisk.WebCodeDisk WebCodeDisk
        {
            get
            {
                RK_WebCodeDisk.WebCodeDisk webr = new WMS.Base.WebService.RK_WebCodeDisk.WebCodeDisk();
                // Key for this endpoint, shared by the test and the settings read.
                string url = GetUrl("码盘");
                if (url.Trim().Length > 0)
                {
                    webr.Url = System.Configuration.ConfigurationManager.AppSettings["码盘"].ToString();
                }
                return webr;
            }
        }
        #endregion

        #region 上架策略
        /// <summary>
        /// The property, its namespace and its type all carry the name WebUpStrategy, so the type
        /// inside the getter is written with its namespace prefix.
        /// </summary>
        public WMS.Base.WebService.WebUpStrategy.WebUpStrategy WebUpStrategy
        {
            get
            {
                WebUpStrategy.WebUpStrategy webuo = new WMS.Base.WebService.WebUpStrategy.WebUpStrategy();

                // Key for the put-away strategy endpoint.
                string url = GetUrl("上架策略");
                if (url.Trim().Length > 0)
                {
                    webuo.Url = System.Configuration.ConfigurationManager.AppSettings["上架策略"].ToString();
                }
                return webuo;

            }

        }

        #endregion

        #region 上架

        /// <summary>
        /// Returns a WebOnGoodShelf client from the RK_WebOnGoods namespace, where the property
        /// name matches the type rather than the namespace.
        /// </summary>
        public RK_WebOnGoods.WebOnGoodShelf WebOnGoodShelf
        {
            get
            {
                RK_WebOnGoods.WebOnGoodShelf webGoodShe = new RK_WebOnGoods.WebOnGoodShelf();
                // Key for the shelving endpoint, used for both lookups.
                string url = GetUrl("上架");
                if (url.Trim().Length > 0)
                {
                    webGoodShe.Url = System.Configuration.ConfigurationManager.AppSettings["上架"].ToString();
                }
                return webGoodShe;

            }
        }
        #endregion

        #region 权限组管理
        /// <summary>
        /// Permission-group client from the WebSysRole namespace; the property is named SysRole.
        /// </summary>
        public WMS.Base.WebService.WebSysRole.WebSysRole SysRole
        {
            get
            {
                WebSysRole.WebSysRole wsd = new WMS.Base.WebService.WebSysRole.WebSysRole();
                // Key for the permission endpoint; the settings read below uses the same text.
                string url = GetUrl("权限管理");
                if (url.Trim().Length > 0)
                {
                    wsd.Url = System.Configuration.ConfigurationManager.AppSettings["权限管理"].ToString();
                }
                return wsd;
            }
        }
        #endregion

        #region 移位单
        /// <summary>
        /// Location-move order client, created per read.
        /// </summary>
        public WMS.Base.WebService.Stock_WebMoveLoc.WebMoveLoc WebMoveLoc
        {
            get
            {
                WMS.Base.WebService.Stock_WebMoveLoc.WebMoveLoc wml = new WMS.Base.WebService.Stock_WebMoveLoc.WebMoveLoc();
                // Key for the move-order endpoint.
                string url = GetUrl("移位单");
                if (url.Trim().Length > 0)
                {
                    wml.Url = System.Configuration.ConfigurationManager.AppSettings["移位单"].ToString();
                }
                return wml;
            }
        }
        #endregion

        #region 移位单明细
        /// <summary>
        /// Move-order detail client; a separate key gives it an endpoint independent of WebMoveLoc.
        /// </summary>
        public WMS.Base.WebService.Stock_WebMoveLocTab.WebMoveLocTab WebMoveLocTab
        {
            get
            {
                WMS.Base.WebService.Stock_WebMoveLocTab.WebMoveLocTab wmd = new WMS.Base.WebService.Stock_WebMoveLocTab.WebMoveLocTab();
                // Key for the move-detail endpoint, shared by both lookups.
                string url = GetUrl("移位单明细");
                if (url.Trim().Length > 0)
                {
                    wmd.Url = System.Configuration.ConfigurationManager.AppSettings["移位单明细"].ToString();
                }
                return wmd;
            }
        }
        #endregion

        #region 库存表
        /// <summary>
        /// Stock-table client, returned as a new object each time.
        /// </summary>
        public WMS.Base.WebService.Stock_WebMIStock.WebMIStock WebMIStock
        {
            get
            {
                WMS.Base.WebService.Stock_WebMIStock.WebMIStock wms = new WMS.Base.WebService.Stock_WebMIStock.WebMIStock();
                // Key for the stock endpoint.
                string url = GetUrl("库存表");
                if (url.Trim().Length > 0)
                {
                    wms.Url = System.Configuration.ConfigurationManager.AppSettings["库存表"].ToString();
                }
                return wms;
            }
        }
        #endregion

        #region 库存调整单
        /// <summary>
        /// Returns a webAdjustList client; the type name starts with a lowercase letter, as
        /// declared in Stock_AdjustList.
        /// </summary>
        public WMS.Base.WebService.Stock_AdjustList.webAdjustList AdjustList
        {
            get
            {
                WMS.Base.WebService.Stock_AdjustList.webAdjustList wal = new WMS.Base.WebService.Stock_AdjustList.webAdjustList();
                // Key for the adjustment-order endpoint.
                string url = GetUrl("库存调整单");
                if (url.Trim().Length > 0)
                {
                    wal.Url = System.Configuration.ConfigurationManager.AppSettings["库存调整单"].ToString();
                }
                return wal;
            }
        }
        #endregion


        #region 库存调整单明细
        /// <summary>
        /// Adjustment-detail client, built per read.
        /// </summary>
        public WMS.Base.WebService.Stock_WebAdjustListInfo.WebAdjustListInfo AdjustListInfo
        {
            get
            {
                WMS.Base.WebService.Stock_WebAdjustListInfo.WebAdjustListInfo wall = new WMS.Base.WebService.Stock_WebAdjustListInfo.WebAdjustListInfo();
                // Key for the adjustment-detail endpoint, used by both GetUrl and AppSettings.
                string url = GetUrl("库存调整单明细");
                if (url.Trim().Length > 0)
                {
                    wall.Url = System.Configuration.ConfigurationManager.AppSettings["库存调整单明细"].ToString();
                }
                return wall;
            }
        }
        #endregion


        #region 仓库补货
        /// <summary>
        /// Warehouse replenishment client, returned new each time.
        /// </summary>
        public WMS.Base.WebService.Stock_WebStorageRep.WebStorageRep WebStorageRep
        {
            get
            {
                WMS.Base.WebService.Stock_WebStorageRep.WebStorageRep wsr = new WMS.Base.WebService.Stock_WebStorageRep.WebStorageRep();
                // Key for the replenishment endpoint.
                string url = GetUrl("仓库补货");
                if (url.Trim().Length > 0)
                {
                    wsr.Url = System.Configuration.ConfigurationManager.AppSettings["仓库补货"].ToString();
                }
                return wsr;
            }
        }
        #endregion


        #region 供应商补货
        /// <summary>
        /// Supplier replenishment client, built per read.
        /// </summary>
        public WMS.Base.WebService.Stock_WebProvideRep.WebProvideRep WebProvideRep
        {
            get
            {
                WMS.Base.WebService.Stock_WebProvideRep.WebProvideRep wpr = new WMS.Base.WebService.Stock_WebProvideRep.WebProvideRep();
                // Key for the supplier replenishment endpoint, shared by both lookups.
                string url = GetUrl("供应商补货");
                if (url.Trim().Length > 0)
                {
                    wpr.Url = System.Configuration.ConfigurationManager.AppSettings["供应商补货"].ToString();
                }
                return wpr;
            }
        }
        #endregion



        #region 盘点任务
        /// <summary>
        /// Counting-task client, created fresh on each access.
        /// </summary>
        public WMS.Base.WebService.Stock_WebCounting.WebCounting Counting
        {
            get
            {
                WMS.Base.WebService.Stock_WebCounting.WebCounting wsc = new WMS.Base.WebService.Stock_WebCounting.WebCounting();
                // Key for the counting-task endpoint.
                string url = GetUrl("盘点任务");
                if (url.Trim().Length > 0)
                {
                    wsc.Url = System.Configuration.ConfigurationManager.AppSettings["盘点任务"].ToString();
                }
                return wsc;
            }
        }
        #endregion

        #region 盘点任务明细
        /// <summary>
        /// Counting-detail client, built per read.
        /// </summary>
        public WMS.Base.WebService.Stock_WebCountInfo.WebCountInfo CountInfo
        {
            get
            {
                WMS.Base.WebService.Stock_WebCountInfo.WebCountInfo wci = new WMS.Base.WebService.Stock_WebCountInfo.WebCountInfo();
                // Key for the counting-detail endpoint, used in both lookups.
                string url = GetUrl("盘点任务明细");
                if (url.Trim().Length > 0)
                {
                    wci.Url = System.Configuration.ConfigurationManager.AppSettings["盘点任务明细"].ToString();
                }
                return wci;
            }
        }
        #endregion

        #region 库区间调拨
        /// <summary>
        /// Inter-area transfer client, new per read.
        /// </summary>
        public WMS.Base.WebService.Stock_WebAreaRep.WebAreaRep AreaRep
        {
            get
            {
                WMS.Base.WebService.Stock_WebAreaRep.WebAreaRep wara = new WMS.Base.WebService.Stock_WebAreaRep.WebAreaRep();
                // Key for the transfer endpoint.
                string url = GetUrl("库区间调拨");
                if (url.Trim().Length > 0)
                {
                    wara.Url = System.Configuration.ConfigurationManager.AppSettings["库区间调拨"].ToString();
                }
                return wara;
            }
        }
        #endregion
        #region 库区间调拨库区出库
        /// <summary>
        /// Transfer-out client. Unlike most getters, it is keyed by an English literal that matches
        /// its type name.
        /// </summary>
        public WMS.Base.WebService.Stock_WebAreaRepOut.WebAreaRepOut AreaRepOut
        {
            get
            {
                WMS.Base.WebService.Stock_WebAreaRepOut.WebAreaRepOut warao = new WMS.Base.WebService.Stock_WebAreaRepOut.WebAreaRepOut();
                // The English key WebAreaRepOut is passed to GetUrl and read from appSettings
                // alike.
                string url = GetUrl("WebAreaRepOut");
                if (url.Trim().Length > 0)
                {
                    warao.Url = System.Configuration.ConfigurationManager.AppSettings["WebAreaRepOut"].ToString();
                }
                return warao;
            }
        }
        /// <summary>
        /// Transfer-in client, the counterpart of AreaRepOut, also keyed by its English type name.
        /// </summary>
        public WMS.Base.WebService.Stock_WebAreaRepIn.WebAreaRepIn AreaRepIn
        {
            get
            {
                WMS.Base.WebService.Stock_WebAreaRepIn.WebAreaRepIn warai = new WMS.Base.WebService.Stock_WebAreaRepIn.WebAreaRepIn();
                // The same English literal is used for the GetUrl test and the settings read.
                string url = GetUrl("WebAreaRepIn");
                if (url.Trim().Length > 0)
                {
                    warai.Url = System.Configuration.ConfigurationManager.AppSettings["WebAreaRepIn"].ToString();
                }
                return warai;
            }
        }
        #endregion

        #region 库存流水
        public WMS.Base.WebService.Stock_WebMIStockBack.WebMIStockBack MIStockBack
        {
            // Stock-history client getter, creating a new WebMIStockBack per read.
            get
            {
                // The client is constructed before the Url test, so it is returned even when no
                // override applies.
                WMS.Base.WebService.Stock_WebMIStockBack.WebMIStockBack wmib = new WMS.Base.WebService.Stock_WebMIStockBack.WebMIStockBack();
                string url = GetUrl("盘点任务明细");
                if (url.Trim().Length > 0)
                {
                    wmib.Url = System.Configuration.ConfigurationManager.AppSettings["盘点任务明细"].ToString();
                }
                return wmib;
            }
        }
        #endregion

        #region 菜单角色权限
        public WMS.Base.WebService.Sys_WebMenuRole.WebMenuRole WebMenuRole
        {
            // Menu-role permission client, built per read.
            get
            {
                WMS.Base.WebService.Sys_WebMenuRole.WebMenuRole wmr = new WMS.Base.WebService.Sys_WebMenuRole.WebMenuRole();
                // Key for the menu-role endpoint.
                string url = GetUrl("菜单角色权限");
                if (url.Trim().Length > 0)
                {
                    wmr.Url = System.Configuration.ConfigurationManager.AppSettings["菜单角色权限"].ToString();
                }
                return wmr;
            }
        }
        #endregion

        #region 功能角色权限
        public WMS.Base.WebService.Sys_WebFunctionRole.WebFunctionRole WebFunctionRole
        {
            // Function-role permission client; the local name wmr repeats the one in WebMenuRole,
            // scoped separately.
            get
            {
                WMS.Base.WebService.Sys_WebFunctionRole.WebFunctionRole wmr = new WMS.Base.WebService.Sys_WebFunctionRole.WebFunctionRole();
                // Key for the function-role endpoint, shared by both lookups.
                string url = GetUrl("功能角色权限");
                if (url.Trim().Length > 0)
                {
                    wmr.Url = System.Configuration.ConfigurationManager.AppSettings["功能角色权限"].ToString();
                }
                return wmr;
            }
        }
        #endregion

        #region 商品角色权限
        public WMS.Base.WebService.Sys_WebGoodsRole.WebGoodsRole WebGoodsRole
        {
            // Goods-role permission client, new per read.
            get
            {
                WMS.Base.WebService.Sys_WebGoodsRole.WebGoodsRole wgr = new WMS.Base.WebService.Sys_WebGoodsRole.WebGoodsRole();
                // Key for the goods-role endpoint.
                string url = GetUrl("商品角色权限");
                if (url.Trim().Length > 0)
                {
                    wgr.Url = System.Configuration.ConfigurationManager.AppSettings["商品角色权限"].ToString();
                }
                return wgr;
            }
        }
        #endregion

        #region 供货商角色权限
        public WMS.Base.WebService.Sys_WebProviderRole.WebProviderRole WebProviderRole
        {
            // Supplier-role permission client, created per access.
            get
            {
                WMS.Base.WebService.Sys_WebProviderRole.WebProviderRole wpr = new WMS.Base.WebService.Sys_WebProviderRole.WebProviderRole();
                // Key for the supplier-role endpoint, passed to both lookups.
                string url = GetUrl("供货商角色权限");
                if (url.Trim().Length > 0)
                {
                    wpr.Url = System.Configuration.ConfigurationManager.AppSettings["供货商角色权限"].ToString();
                }
                return wpr;
            }
        }
        #endregion


        #region 仓库角色权限
        public WMS.Base.WebService.BaseWebRoleStorage.WebRoleStorage WebRoleStorage
        {
            // Warehouse-role client from the BaseWebRoleStorage namespace, created per read.
            get
            {
                WMS.Base.WebService.BaseWebRoleStorage.WebRoleStorage wrs = new WMS.Base.WebService.BaseWebRoleStorage.WebRoleStorage();
                // Key for the warehouse-role endpoint.
                string url = GetUrl("仓库角色权限");
                if (url.Trim().Length > 0)
                {
                    wrs.Url = System.Configuration.ConfigurationManager.AppSettings["仓库角色权限"].ToString();
                }
                return wrs;
            }
        }
        #endregion

        #region 出库通知单
        public WMS.Base.WebService.CK_WebOrders.WebOrders WebOrders
        {
            // Outbound-notice client, built new on each read.
            get
            {
                WMS.Base.WebService.CK_WebOrders.WebOrders wo = new WMS.Base.WebService.CK_WebOrders.WebOrders();
                // Key for the outbound-notice endpoint.
                string url = GetUrl("出库通知单");
                if (url.Trim().Length > 0)
                {
                    wo.Url = System.Configuration.ConfigurationManager.AppSettings["出库通知单"].ToString();
                }
                return wo;
            }
        }
        #endregion

        #region 出库通知单明细
        public WMS.Base.WebService.CK_WebOrderDetail.WebOrderDetail WebOrderDetail
        {
            // Outbound-notice detail client, separate from WebOrders and configured under its own
            // key.
            get
            {
                WMS.Base.WebService.CK_WebOrderDetail.WebOrderDetail wod = new WMS.Base.WebService.CK_WebOrderDetail.WebOrderDetail();
                // Key for the outbound-detail endpoint, used in both lookups.
                string url = GetUrl("出库通知单明细");
                if (url.Trim().Length > 0)
                {
                    wod.Url = System.Configuration.ConfigurationManager.AppSettings["出库通知单明细"].ToString();
                }
                return wod;
            }
        }
        #endregion

        #region 捡货
        public WMS.Base.WebService.CK_WebPickingWave.WebPickingWave WebPickingWave
        {
            // Picking-wave client, created per access.
            get
            {
                WMS.Base.WebService.CK_WebPickingWave.WebPickingWave pwv = new WMS.Base.WebService.CK_WebPickingWave.WebPickingWave();
                // Key for the picking endpoint.
                string url = GetUrl("捡货");
                if (url.Trim().Length > 0)
                {
                    pwv.Url = System.Configuration.ConfigurationManager.AppSettings["捡货"].ToString();
                }
                return pwv;
            }
        }
        #endregion


        #region 捡货明细
        public WMS.Base.WebService.CK_WebPickingWaveGoods.WebPickingWaveGoods WebPickingWaveGoods
        {
            // Picking-wave goods client, built per read.
            get
            {
                WMS.Base.WebService.CK_WebPickingWaveGoods.WebPickingWaveGoods pwvg = new WMS.Base.WebService.CK_WebPickingWaveGoods.WebPickingWaveGoods();
                // Key for the picking-detail endpoint, shared by the test and the read.
                string url = GetUrl("捡货明细");
                if (url.Trim().Length > 0)
                {
                    pwvg.Url = System.Configuration.ConfigurationManager.AppSettings["捡货明细"].ToString();
                }
                return pwvg;
            }
        }
        #endregion


        #region 包装称重
        public WMS.Base.WebService.CK_WebPackWeighing.WebPackWeighing WebPackWeighing
        {
            // Pack-and-weigh client, new per read.
            get
            {
                WMS.Base.WebService.CK_WebPackWeighing.WebPackWeighing wwy = new WMS.Base.WebService.CK_WebPackWeighing.WebPackWeighing();
                // Key for the weighing endpoint.
                string url = GetUrl("包装称重");
                if (url.Trim().Length > 0)
                {
                    wwy.Url = System.Configuration.ConfigurationManager.AppSettings["包装称重"].ToString();
                }
                return wwy;
            }
        }
        #endregion

        #region 包装库存
        public WMS.Base.WebService.Stock_WebMIPackStock.WebMIPackStock WebMIPackStock
        {
            // Packaging-stock client, created fresh each time.
            get
            {
                WMS.Base.WebService.Stock_WebMIPackStock.WebMIPackStock wmp = new WMS.Base.WebService.Stock_WebMIPackStock.WebMIPackStock();
                // Key for the packaging-stock endpoint.
                string url = GetUrl("包装库存");
                if (url.Trim().Length > 0)
                {
                    wmp.Url = System.Configuration.ConfigurationManager.AppSettings["包装库存"].ToString();
                }
                return wmp;
            }
        }
        #endregion

        #region 包装库存日志
        public WMS.Base.WebService.Stock_WebMIPackStockBack.WebMIPackStockBack WebMIPackStockBack
        {
            // Packaging-stock log client, built per read.
            get
            {
                WMS.Base.WebService.Stock_WebMIPackStockBack.WebMIPackStockBack wmpb = new WMS.Base.WebService.Stock_WebMIPackStockBack.WebMIPackStockBack();
                // Key for the packaging-stock log endpoint, used for both lookups.
                string url = GetUrl("包装库存日志");
                if (url.Trim().Length > 0)
                {
                    wmpb.Url = System.Configuration.ConfigurationManager.AppSettings["包装库存日志"].ToString();
                }
                return wmpb;
            }
        }
        #endregion

        #region 班组管理
        public WMS.Base.WebService.Sys_WebTeam.WebTeam WebTeam
        {
            // Team client; the key text here differs from the region label, and the code uses this
            // literal.
            get
            {
                WMS.Base.WebService.Sys_WebTeam.WebTeam wt = new WMS.Base.WebService.Sys_WebTeam.WebTeam();
                // Key for the team endpoint.
                string url = GetUrl("班组信息");
                if (url.Trim().Length > 0)
                {
                    wt.Url = System.Configuration.ConfigurationManager.AppSettings["班组信息"].ToString();
                }
                return wt;
            }
        }
        #endregion

        #region 班组成员
        public WMS.Base.WebService.Sys_WebTeamUser.WebTeamUser WebTeamUser
        {
            // Team-member client, created per access.
            get
            {
                WMS.Base.WebService.Sys_WebTeamUser.WebTeamUser wtu = new WMS.Base.WebService.Sys_WebTeamUser.WebTeamUser();
                // Key for the team-member endpoint, shared by both lookups.
                string url = GetUrl("班组人员信息");
                if (url.Trim().Length > 0)
                {
                    wtu.Url = System.Configuration.ConfigurationManager.AppSettings["班组人员信息"].ToString();
                }
                return wtu;
            }
        }
        #endregion

        #region 用户机构关联
        public WMS.Base.WebService.BaseWebUserDepart.WebUserDepart WebUserDepart
        {
            // User-department link client, built per read.
            get
            {
                WMS.Base.WebService.BaseWebUserDepart.WebUserDepart wud = new WMS.Base.WebService.BaseWebUserDepart.WebUserDepart();
                // Key for the user-department endpoint.
                string url = GetUrl("用户机构关联");
                if (url.Trim().Length > 0)
                {
                    wud.Url = System.Configuration.ConfigurationManager.AppSettings["用户机构关联"].ToString();
                }
                return wud;
            }
        }
        #endregion


        #region 角色机构关联
        public WMS.Base.WebService.BaseWebRoleDepart.WebRoleDepart WebRoleDepart
        {
            // Role-department link client, created new on each read.
            get
            {
                WMS.Base.WebService.BaseWebRoleDepart.WebRoleDepart wrd = new WMS.Base.WebService.BaseWebRoleDepart.WebRoleDepart();
                // Key for the role-department endpoint, passed to both lookups.
                string url = GetUrl("角色机构关联");
                if (url.Trim().Length > 0)
                {
                    wrd.Url = System.Configuration.ConfigurationManager.AppSettings["角色机构关联"].ToString();
                }
                return wrd;
            }
        }
        #endregion

        #region 角色维护
        /// <summary>
        /// 角色维护
        /// </summary>
        public WMS.Base.WebService.Sys_WebRoleDictionary.WebRoleDictionary WebRoleDictionary
        {
            // Role-dictionary client; its local name wrd repeats the one in WebRoleDepart, scoped
            // separately.
            get
            {
                WMS.Base.WebService.Sys_WebRoleDictionary.WebRoleDictionary wrd = new WMS.Base.WebService.Sys_WebRoleDictionary.WebRoleDictionary();
                // Key for the role-dictionary endpoint.
                string url = GetUrl("角色维护");
                if (url.Trim().Length > 0)
                {
                    wrd.Url = System.Configuration.ConfigurationManager.AppSettings["角色维护"].ToString();
                }
                return wrd;
            }
        }
        #endregion

        #region 打印信息

        /// <summary>
        /// 打印信息
        /// </summary>
        public WMS.Base.WebService.BaseWebPrintInfo.WebPrintInfo WebPrintInfo
        {
            // Print-info client, created per read.
            get
            {
                WMS.Base.WebService.BaseWebPrintInfo.WebPrintInfo wpi = new WMS.Base.WebService.BaseWebPrintInfo.WebPrintInfo();
                // Key for the print endpoint, shared by GetUrl and AppSettings.
                string url = GetUrl("打印信息");
                if (url.Trim().Length > 0)
                {
                    wpi.Url = System.Configuration.ConfigurationManager.AppSettings["打印信息"].ToString();
                }
                return wpi;

            }

        }
        #endregion

        #region 下架策略
        /// <summary>
        /// The property, namespace and type all share the name WebDownStrategy, so the type is
        /// written with its namespace prefix.
        /// </summary>
        public WMS.Base.WebService.WebDownStrategy.WebDownStrategy WebDownStrategy
        {
            get
            {
                WebDownStrategy.WebDownStrategy wds = new WMS.Base.WebService.WebDownStrategy.WebDownStrategy();

                // Key for the pick-down strategy endpoint.
                string url = GetUrl("下架策略");
                if (url.Trim().Length > 0)
                {
                    wds.Url = System.Configuration.ConfigurationManager.AppSettings["下架策略"].ToString();
                }
                return wds;

            }

        }
        #endregion

        #region 下架策略明细
        /// <summary>
        /// Strategy-detail client; the property, namespace and type all share the name
        /// WebDownStycts.
        /// </summary>
        public WebDownStycts.WebDownStycts WebDownStycts
        {
            get
            {
                WebDownStycts.WebDownStycts wds = new WebDownStycts.WebDownStycts();

                // Key for the strategy-detail endpoint, used for both lookups.
                string url = GetUrl("下架策略明细");
                if (url.Trim().Length > 0)
                {
                    wds.Url = System.Configuration.ConfigurationManager.AppSettings["下架策略明细"].ToString();
                }
                return wds;

            }

        }
        #endregion

        #region 添加用户
        /// <summary>
        /// 添加用户
        /// </summary>
        public WMS.Base.WebService.Sys_WebSysUsers.WebSysUsers WebSysUsers
        {
            // System-user client. It uses the same key literal as WebSystemUser, but unlike that
            // getter it takes its Url from appSettings.
            get
            {
                WMS.Base.WebService.Sys_WebSysUsers.WebSysUsers wsu = new WMS.Base.WebService.Sys_WebSysUsers.WebSysUsers();
                // This key is shared with WebSystemUser, so one configuration entry serves both
                // clients.
                string url = GetUrl("用户信息");
                if (url.Trim().Length > 0)
                {
                    wsu.Url = System.Configuration.ConfigurationManager.AppSettings["用户信息"].ToString();
                }
                return wsu;
            }
        }

        #endregion

        #region 消息记录

        /// <summary>
        /// 消息记录
        /// </summary>
        public WMS.Base.WebService.BaseWebMessage.WebMessage WebMessage
        {
            // Message-record client, new per read.
            get
            {
                WMS.Base.WebService.BaseWebMessage.WebMessage wsm = new WMS.Base.WebService.BaseWebMessage.WebMessage();
                // Key for the message endpoint.
                string url = GetUrl("消息记录");
                if (url.Trim().Length > 0)
                {
                    wsm.Url = System.Configuration.ConfigurationManager.AppSettings["消息记录"].ToString();
                }
                return wsm;
            }
        }
        #endregion

        #region 工作量统计
        /// <summary>
        /// 工作量统计
        /// </summary>
        public WMS.Base.WebService.BaseWebWorkLoad.WebWorkLoad WebWorkLoad
        {
            // Workload client, created per access.
            get
            {
                WMS.Base.WebService.BaseWebWorkLoad.WebWorkLoad webwork = new WMS.Base.WebService.BaseWebWorkLoad.WebWorkLoad();
                // Key for the workload endpoint, used in both lookups.
                string url = GetUrl("工作量");
                if (url.Trim().Length > 0)
                {
                    webwork.Url = System.Configuration.ConfigurationManager.AppSettings["工作量"].ToString();
                }
                return webwork;
            }
        }
        #endregion

        #region 业务类型

        public WMS.Base.WebService.BaseWebWorkType.WebWorkType WebWorkType
        {
            // Work-type client, built per read.
            get
            {
                WMS.Base.WebService.BaseWebWorkType.WebWorkType webwt = new WMS.Base.WebService.BaseWebWorkType.WebWorkType();
                // Key for the work-type endpoint.
                string url = GetUrl("业务类型");
                if (url.Trim().Length > 0)
                {
                    webwt.Url = System.Configuration.ConfigurationManager.AppSettings["业务类型"].ToString();
                }
                return webwt;
            }
        }
        #endregion

        #region 业务类型工作对应
        public WMS.Base.WebService.BaseWebWorkTypeContack.WebWorkTypeContack WebWorkTypeContack
        {
            // Client for the WebWorkTypeContack service, new per read.
            get
            {
                WMS.Base.WebService.BaseWebWorkTypeContack.WebWorkTypeContack webwc = new WMS.Base.WebService.BaseWebWorkTypeContack.WebWorkTypeContack();
                // Key for this mapping endpoint, shared by both lookups.
                string url = GetUrl("业务类型工作对应");
                if (url.Trim().Length > 0)
                {
                    webwc.Url = System.Configuration.ConfigurationManager.AppSettings["业务类型工作对应"].ToString();
                }
                return webwc;
            }
        }
        #endregion

        #region 派工表
        public WMS.Base.WebService.BaseWebDispatching.WebDispatching WebDispatching
        {
            // Dispatch-sheet client, created per access.
            get
            {
                WMS.Base.WebService.BaseWebDispatching.WebDispatching webdispa = new WMS.Base.WebService.BaseWebDispatching.WebDispatching();
                // Key for the dispatch endpoint.
                string url = GetUrl("派工表");
                if (url.Trim().Length > 0)
                {
                    webdispa.Url = System.Configuration.ConfigurationManager.AppSettings["派工表"].ToString();
                }
                return webdispa;
            }
        }
        #endregion

        #region 派工明细
        public WMS.Base.WebService.BaseWebDispatchingInfo.WebDispatchingInfo WebDispatchingInfo
        {
            // Dispatch-detail client, built per read.
            get
            {
                WMS.Base.WebService.BaseWebDispatchingInfo.WebDispatchingInfo webdispai = new WMS.Base.WebService.BaseWebDispatchingInfo.WebDispatchingInfo();
                // Key for the dispatch-detail endpoint, passed to both lookups.
                string url = GetUrl("派工明细");
                if (url.Trim().Length > 0)
                {
                    webdispai.Url = System.Configuration.ConfigurationManager.AppSettings["派工明细"].ToString();
                }
                return webdispai;
            }
        }
        #endregion



        #region 快递单号规则
        /// <summary>
        /// Express-number rule client. Its namespace is written out in full here, so it needs no
        /// using directive at the top of the file.
        /// </summary>
        public WMS.Base.WebService.Base_WebExpressNORule.WebExpressNORule WebExpressNORule
        {
            get
            {
                WMS.Base.WebService.Base_WebExpressNORule.WebExpressNORule webdispai = new WMS.Base.WebService.Base_WebExpressNORule.WebExpressNORule();
                // Key for the numbering-rule endpoint.
                string url = GetUrl("快递单号规则");
                if (url.Trim().Length > 0)
                {
                    webdispai.Url = System.Configuration.ConfigurationManager.AppSettings["快递单号规则"].ToString();
                }
                return webdispai;
            }
        }
        #endregion


        #region 库区间定时补货
        public WMS.Base.WebService.WebStrAreaRep.WebStrAreaRep WebStrAreaRep
        {
            // Timed inter-area replenishment client, created per read; its region also encloses
            // the two related getters below.
            get
            {
                WMS.Base.WebService.WebStrAreaRep.WebStrAreaRep webStrAreaRep = new WMS.Base.WebService.WebStrAreaRep.WebStrAreaRep();
                // Key for the timed replenishment endpoint.
                string url = GetUrl("库区间定时补货");
                if (url.Trim().Length > 0)
                {
                    webStrAreaRep.Url = System.Configuration.ConfigurationManager.AppSettings["库区间定时补货"].ToString();
                }
                return webStrAreaRep;
            }
        }

        #region 库区间定时补货仓库库区明细
        public WMS.Base.WebService.WebStrAreaRepStorage.WebStrAreaRepStorage WebStrAreaRepStorage
        {
            // Client for the warehouse and area detail of timed replenishment, new per read.
            get
            {
                WMS.Base.WebService.WebStrAreaRepStorage.WebStrAreaRepStorage webStrAreaRepStorage = new WMS.Base.WebService.WebStrAreaRepStorage.WebStrAreaRepStorage();
                // Key for this detail endpoint, shared by both lookups.
                string url = GetUrl("库区间定时补货仓库库区明细");
                if (url.Trim().Length > 0)
                {
                    webStrAreaRepStorage.Url = System.Configuration.ConfigurationManager.AppSettings["库区间定时补货仓库库区明细"].ToString();
                }
                return webStrAreaRepStorage;
            }
        }
        #endregion

        #region 库区间定时补货商品明细
        public WMS.Base.WebService.WebStrAreaRepGoods.WebStrAreaRepGoods WebStrAreaRepGoods
        {
            // Client for the goods detail of timed replenishment, built per access.
            get
            {
                WMS.Base.WebService.WebStrAreaRepGoods.WebStrAreaRepGoods webstrAreaRepGoods = new WMS.Base.WebService.WebStrAreaRepGoods.WebStrAreaRepGoods();
                // Key for the goods-detail endpoint.
                string url = GetUrl("库区间定时补货商品明细");
                if (url.Trim().Length > 0)
                {
                    webstrAreaRepGoods.Url = System.Configuration.ConfigurationManager.AppSettings["库区间定时补货商品明细"].ToString();
                }
                return webstrAreaRepGoods;
            }
        }
        #endregion
        #endregion


        #region 供应商补货策略
        public WMS.Base.WebService.WebProRepStrategy.WebProRepStrategy WebProRepStrategy
        {
            // Supplier replenishment strategy client, new per read.
            get
            {
                WMS.Base.WebService.WebProRepStrategy.WebProRepStrategy webProRepStrategy = new WMS.Base.WebService.WebProRepStrategy.WebProRepStrategy();
                // Key for the strategy endpoint, used for both the test and the settings read.
                string url = GetUrl("供应商补货策略");
                if (url.Trim().Length > 0)
                {
                    webProRepStrategy.Url = System.Configuration.ConfigurationManager.AppSettings["供应商补货策略"].ToString();
                }
                return webProRepStrategy;
            }
        }
        #endregion

        #region 自动指派任务策略
        public WMS.Base.WebService.WebAutoTask.WebAutoTask WebAutoTask
        {
            // Auto-assignment strategy client getter.
            get
            {
                // Creates the WebAutoTask client that the getter returns.
                WMS.Base.WebService.WebAutoTask.WebAutoTask webAutoTask = new WMS.Base.WebService.WebAutoTask.WebAutoTask();
                string url = GetUrl("自动指派任务策略");
                if (url.Trim().Length > 0)
                {
                    webAutoTask.Url = System.Configuration.ConfigurationManager.AppSettings["供应商补货策略"].ToString();
                }
                return webAutoTask;
            }
        }
        #endregion

        #region  指派依据
        public WMS.Base.WebService.WebAccording.WebAccording WebAccording
        {
            // Assignment-basis client, created fresh per read.
            get
            {
                WMS.Base.WebService.WebAccording.WebAccording webAccording = new WMS.Base.WebService.WebAccording.WebAccording();
                // Key for the assignment-basis endpoint, shared by both lookups.
                string url = GetUrl("指派依据");
                if (url.Trim().Length > 0)
                {
                    webAccording.Url = System.Configuration.ConfigurationManager.AppSettings["指派依据"].ToString();
                }
                return webAccording;
            }
        }
        #endregion

        #region 商品原材料关系
        public WMS.Base.WebService.SC_WebGoodsMaterial.WebGoodsMaterial WebGoodsMaterial
        {
            // Goods-material relation client getter.
            get
            {
                // Builds the WebGoodsMaterial object that the getter returns.
                WMS.Base.WebService.SC_WebGoodsMaterial.WebGoodsMaterial webGoodsMaterial = new WMS.Base.WebService.SC_WebGoodsMaterial.WebGoodsMaterial();
                string url = GetUrl("商品原材料关系");
                if (url.Trim().Length > 0)
                {
                    WebAccording.Url = System.Configuration.ConfigurationManager.AppSettings["商品原材料关系"].ToString();
                }
                return webGoodsMaterial;
            }
        }
        #endregion

        #region 计划任务
        public WMS.Base.WebService.SC_WebProcessPlan.WebProcessPlan WebProcessPlan
        {
            // Process-plan client getter.
            get
            {
                // Creates the WebProcessPlan instance returned by the getter.
                WMS.Base.WebService.SC_WebProcessPlan.WebProcessPlan webProcessPlan = new WMS.Base.WebService.SC_WebProcessPlan.WebProcessPlan();
                string url = GetUrl("计划任务");
                if (url.Trim().Length > 0)
                {
                    WebAccording.Url = System.Configuration.ConfigurationManager.AppSettings["计划任务"].ToString();
                }
                return webProcessPlan;
            }
        }
        #endregion

        #region 计划任务商品
        public WMS.Base.WebService.SC_WebPlanGoods.WebPlanGoods WebPlanGoods
        {
            // Plan-goods client getter.
            get
            {
                // Creates the WebPlanGoods instance returned at the end of the getter.
                WMS.Base.WebService.SC_WebPlanGoods.WebPlanGoods webPlanGoods = new WMS.Base.WebService.SC_WebPlanGoods.WebPlanGoods();
                string url = GetUrl("计划任务商品");
                if (url.Trim().Length > 0)
                {
                    WebAccording.Url = System.Configuration.ConfigurationManager.AppSettings["计划任务商品"].ToString();
                }
                return webPlanGoods;
            }
        }
        #endregion

        #region 加工任务分配
        public WMS.Base.WebService.SC_WebWorkingTask.WebWorkingTask WebWorkingTask
        {
            // Work-task assignment client getter.
            get
            {
                // Creates the WebWorkingTask instance returned by the getter.
                WMS.Base.WebService.SC_WebWorkingTask.WebWorkingTask webWorkingTask = new WMS.Base.WebService.SC_WebWorkingTask.WebWorkingTask();
                string url = GetUrl("加工任务分配");
                if (url.Trim().Length > 0)
                {
                    WebAccording.Url = System.Configuration.ConfigurationManager.AppSettings["加工任务分配"].ToString();
                }
                return webWorkingTask;
            }
        }
        #endregion



        #region 加工
        public WMS.Base.WebService.SC_WebProcess.WebProcess WebProcess
        {
            // Processing client, new per read, with the usual conditional override.
            get
            {
                WMS.Base.WebService.SC_WebProcess.WebProcess webProcess = new WMS.Base.WebService.SC_WebProcess.WebProcess();
                // Key for the processing endpoint.
                string url = GetUrl("加工");
                if (url.Trim().Length > 0)
                {
                    webProcess.Url = System.Configuration.ConfigurationManager.AppSettings["加工"].ToString();
                }
                return webProcess;
            }
        }
        #endregion

        #region 加工破损
        public WMS.Base.WebService.SC_WebProBreak.WebProBreak WebProBreak
        {
            // Processing-damage client, created per access.
            get
            {
                WMS.Base.WebService.SC_WebProBreak.WebProBreak webProBreak = new WMS.Base.WebService.SC_WebProBreak.WebProBreak();
                // Key for the damage endpoint, shared by both lookups.
                string url = GetUrl("加工破损");
                if (url.Trim().Length > 0)
                {
                    webProBreak.Url = System.Configuration.ConfigurationManager.AppSettings["加工破损"].ToString();
                }
                return webProBreak;
            }
        }
        #endregion

        #region 排班
        public WMS.Base.WebService.Sys_WebScheduling.WebScheduling WebScheduling
        {
            // Scheduling client, built per read.
            get
            {
                WMS.Base.WebService.Sys_WebScheduling.WebScheduling  webScheduling= new WMS.Base.WebService.Sys_WebScheduling.WebScheduling();
                // Key for the scheduling endpoint.
                string url = GetUrl("排班");
                if (url.Trim().Length > 0)
                {
                    webScheduling.Url = System.Configuration.ConfigurationManager.AppSettings["排班"].ToString();
                }
                return webScheduling;
            }
        }
        #endregion





        #region 人员库区关联(工种)
        public WMS.Base.WebService.BaseWebUserArea.WebUserArea WebUserArea
        {
            // User-area link client, created per read.
            get
            {
                WMS.Base.WebService.BaseWebUserArea.WebUserArea webUserArea = new WMS.Base.WebService.BaseWebUserArea.WebUserArea();
                // The key includes the parenthesised suffix, and the appSettings read below uses
                // that exact text as well.
                string url = GetUrl("人员库区关联(工种)");
                if (url.Trim().Length > 0)
                {
                    webUserArea.Url = System.Configuration.ConfigurationManager.AppSettings["人员库区关联(工种)"].ToString();
                }
                return webUserArea;
            }
        }
        #endregion

        #region 运输单
        public WMS.Base.WebService.TRWebTransport.WebTransport WebTransport
        {
            // Transport-order client, new per access.
            get
            {
                WMS.Base.WebService.TRWebTransport.WebTransport webTransport = new WMS.Base.WebService.TRWebTransport.WebTransport();
                // Key for the transport endpoint.
                string url = GetUrl("运输单");
                if (url.Trim().Length > 0)
                {
                    webTransport.Url = System.Configuration.ConfigurationManager.AppSettings["运输单"].ToString();
                }
                return webTransport;
            }
        }
        #endregion


        #region 运输单明细
        public WMS.Base.WebService.TRWebTransportTab.WebTransportTab WebTransportTab
        {
            // Transport-detail client getter.
            get
            {
                // Creates the WebTransportTab instance returned by the getter.
                WMS.Base.WebService.TRWebTransportTab.WebTransportTab webtransportTab = new WMS.Base.WebService.TRWebTransportTab.WebTransportTab();
                string url = GetUrl("运输单明细");
                if (url.Trim().Length > 0)
                {
                    WebTransport.Url = System.Configuration.ConfigurationManager.AppSettings["运输单明细"].ToString();
                }
                return webtransportTab;
            }
        }
        #endregion

        #region 库存报表
        public WMS.Base.WebService.Web_Report_MIStockSearch.WebMIStockSearch WebMIStockSearch
        {
            // Stock report client, built per read.
            get
            {
                WMS.Base.WebService.Web_Report_MIStockSearch.WebMIStockSearch webmiStockSearch = new WMS.Base.WebService.Web_Report_MIStockSearch.WebMIStockSearch();
                // Key for the stock report endpoint.
                string url = GetUrl("库存报表");
                if (url.Trim().Length > 0)
                {
                    webmiStockSearch.Url = System.Configuration.ConfigurationManager.AppSettings["库存报表"].ToString();
                }
                return webmiStockSearch;
            }
        }
        #endregion

        #region 出库报表
        public WMS.Base.WebService.Report_CKReport.WebCKReprot WebCKReprot
        {
            // Outbound report client; the type name WebCKReprot is spelled as declared.
            get
            {
                WMS.Base.WebService.Report_CKReport.WebCKReprot webckReport = new WMS.Base.WebService.Report_CKReport.WebCKReprot();
                // Key for the outbound report endpoint, shared by both lookups.
                string url = GetUrl("出库报表");
                if (url.Trim().Length > 0)
                {
                    webckReport.Url = System.Configuration.ConfigurationManager.AppSettings["出库报表"].ToString();
                }
                return webckReport;
            }
        }
        #endregion

        #region 入库报表
        public WMS.Base.WebService.Report_RKReport.WebRKReprot WebRKReprot
        {
            // Inbound report client, spelled WebRKReprot as declared.
            get
            {
                WMS.Base.WebService.Report_RKReport.WebRKReprot webrkReport = new WMS.Base.WebService.Report_RKReport.WebRKReprot();
                // Key for the inbound report endpoint.
                string url = GetUrl("入库报表");
                if (url.Trim().Length > 0)
                {
                    webrkReport.Url = System.Configuration.ConfigurationManager.AppSettings["入库报表"].ToString();
                }
                return webrkReport;
            }
        }
        #endregion

        #region SKU明细
        public WMS.Base.WebService.BaseWebSKUTab.WebSKUTab WebSKUTab
        {
            get
            {
                // SKU detail client, created per read.
                WMS.Base.WebService.BaseWebSKUTab.WebSKUTab webskuTab = new WMS.Base.WebService.BaseWebSKUTab.WebSKUTab();
                // Key for the SKU detail endpoint, shared by both lookups.
                string url = GetUrl("SKU明细");
                if (url.Trim().Length > 0)
                {
                    webskuTab.Url = System.Configuration.ConfigurationManager.AppSettings["SKU明细"].ToString();
                }
                return webskuTab;
            }
        }
        #endregion

        #region SKU
        public WMS.Base.WebService.WebSKU.WebSKU WebSKU
        {
            get
            {
                // SKU client, new per access.
                WMS.Base.WebService.WebSKU.WebSKU webSku = new WMS.Base.WebService.WebSKU.WebSKU();
                // The plain key SKU; the detail getter above uses a longer key, so the two
                // endpoints are configured separately.
                string url = GetUrl("SKU");
                if (url.Trim().Length > 0)
                {
                    webSku.Url = System.Configuration.ConfigurationManager.AppSettings["SKU"].ToString();
                }
                return webSku;
            }
        }
        #endregion


        #region 系统参数
        public WMS.Base.WebService.Sys_WebSysParams.WebSysParams WebSysParams
        {
            get
            {
                // System-parameter client, built per read.
                WMS.Base.WebService.Sys_WebSysParams.WebSysParams webSysParams = new WMS.Base.WebService.Sys_WebSysParams.WebSysParams();
                // Key for the parameter endpoint.
                string url = GetUrl("系统参数");
                if (url.Trim().Length > 0)
                {
                    webSysParams.Url = System.Configuration.ConfigurationManager.AppSettings["系统参数"].ToString();
                }
                return webSysParams;
            }
        }
        #endregion

        #region 单据生成规则
        public WMS.Base.WebService.BaseDocumentTable.WebDocumentTable WebDocumentTable
        {
            get
            {
                // Document-numbering rule client, created per access.
                WMS.Base.WebService.BaseDocumentTable.WebDocumentTable webDocument = new WMS.Base.WebService.BaseDocumentTable.WebDocumentTable();
                // Key for the numbering endpoint, used for both lookups.
                string url = GetUrl("单据生成规则");
                if (url.Trim().Length > 0)
                {
                    webDocument.Url = System.Configuration.ConfigurationManager.AppSettings["单据生成规则"].ToString();
                }
                return webDocument;
            }
        }
        #endregion

        #region 消息权限
        public WMS.Base.WebService.Sys_WebRoleMessage.WebRoleMessage WebRoleMessage
        {
            get
            {
                // Role-message permission client, new per read.
                WMS.Base.WebService.Sys_WebRoleMessage.WebRoleMessage webrolem = new WMS.Base.WebService.Sys_WebRoleMessage.WebRoleMessage();
                // Key for the message-permission endpoint, shared by the GetUrl test and the
                // settings read.
                string url = GetUrl("消息权限");
                if (url.Trim().Length > 0)
                {
                    webrolem.Url = System.Configuration.ConfigurationManager.AppSettings["消息权限"].ToString();
                }
                return webrolem;
            }
        }
        #endregion
    }
}
