// Web service client classes (web references) that WebLockConfig hands out. Each is a plain SOAP client:
// WebLockConfig uses only the constructor and Url, so they hold nothing more.
using System.Web.Services;
using System.Web.Services.Protocols;

namespace WMS.Base.WebService.BaseDocumentTable
{
    /// <summary>
    /// Like every class below, it adds no members: Url, Timeout, Credentials and Dispose all come
    /// from SoapHttpClientProtocol, and each binding name is the class name with Soap appended.
    /// </summary>
    [WebServiceBinding(Name = "WebDocumentTableSoap", Namespace = "http://tempuri.org/")]
    public class WebDocumentTable : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseSystemUser
{
    /// <summary>
    /// Binding WebSystemUserSoap; its namespace, BaseSystemUser, lacks the Web segment, as does
    /// BaseDocumentTable. It is separate from WebSysUsers.
    /// </summary>
    [WebServiceBinding(Name = "WebSystemUserSoap", Namespace = "http://tempuri.org/")]
    public class WebSystemUser : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebAddressArea
{
    /// <summary>
    /// Binding WebAddressAreaSoap, under the XML namespace shared by every binding in this file.
    /// </summary>
    [WebServiceBinding(Name = "WebAddressAreaSoap", Namespace = "http://tempuri.org/")]
    public class WebAddressArea : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebBaseCtlGoods
{
    /// <summary>
    /// Binding WebBaseCtlGoodsSoap; the name is a literal in the attribute, so renaming the class
    /// does not change it.
    /// </summary>
    [WebServiceBinding(Name = "WebBaseCtlGoodsSoap", Namespace = "http://tempuri.org/")]
    public class WebBaseCtlGoods : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebCapacity
{
    /// <summary>
    /// Binding WebCapacitySoap; importing BaseWebCapacity brings in only this class.
    /// </summary>
    [WebServiceBinding(Name = "WebCapacitySoap", Namespace = "http://tempuri.org/")]
    public class WebCapacity : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebCapacityType
{
    /// <summary>
    /// Binding WebCapacityTypeSoap; the implicit public parameterless constructor is its only
    /// constructor.
    /// </summary>
    [WebServiceBinding(Name = "WebCapacityTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebCapacityType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebCustomer
{
    /// <summary>
    /// Binding WebCustomerSoap; as a Component it is disposable and can be added to a container.
    /// </summary>
    [WebServiceBinding(Name = "WebCustomerSoap", Namespace = "http://tempuri.org/")]
    public class WebCustomer : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebCustomerType
{
    /// <summary>
    /// Binding WebCustomerTypeSoap, in the same XML namespace as WebCustomerSoap.
    /// </summary>
    [WebServiceBinding(Name = "WebCustomerTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebCustomerType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebDispatching
{
    /// <summary>
    /// Binding WebDispatchingSoap; each request goes to whatever Url holds at call time.
    /// </summary>
    [WebServiceBinding(Name = "WebDispatchingSoap", Namespace = "http://tempuri.org/")]
    public class WebDispatching : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebDispatchingInfo
{
    /// <summary>
    /// Binding WebDispatchingInfoSoap, which is distinct from WebDispatchingSoap despite the shared
    /// prefix.
    /// </summary>
    [WebServiceBinding(Name = "WebDispatchingInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebDispatchingInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebGoods
{
    /// <summary>
    /// Binding WebGoodsSoap; it is separate from WebBaseCtlGoods and WebGoodsMaterial.
    /// </summary>
    [WebServiceBinding(Name = "WebGoodsSoap", Namespace = "http://tempuri.org/")]
    public class WebGoods : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebGoodsType
{
    /// <summary>
    /// Binding WebGoodsTypeSoap; the class is public and unsealed, so subclasses inherit the
    /// binding attribute.
    /// </summary>
    [WebServiceBinding(Name = "WebGoodsTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebGoodsType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebInterCity
{
    /// <summary>
    /// Binding WebInterCitySoap, declared alone in the BaseWebInterCity namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebInterCitySoap", Namespace = "http://tempuri.org/")]
    public class WebInterCity : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebLineInfo
{
    /// <summary>
    /// Binding WebLineInfoSoap; it has no members beyond those inherited from
    /// SoapHttpClientProtocol.
    /// </summary>
    [WebServiceBinding(Name = "WebLineInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebLineInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebLineList
{
    /// <summary>
    /// Binding WebLineListSoap, which is distinct from WebLineInfoSoap.
    /// </summary>
    [WebServiceBinding(Name = "WebLineListSoap", Namespace = "http://tempuri.org/")]
    public class WebLineList : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebLogisticsComInfo
{
    /// <summary>
    /// Binding WebLogisticsComInfoSoap; the attribute string must be edited by hand if the name
    /// changes.
    /// </summary>
    [WebServiceBinding(Name = "WebLogisticsComInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebLogisticsComInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebLogisticsRange
{
    /// <summary>
    /// Binding WebLogisticsRangeSoap, which shares the file-wide XML namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebLogisticsRangeSoap", Namespace = "http://tempuri.org/")]
    public class WebLogisticsRange : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebMessage
{
    /// <summary>
    /// Binding WebMessageSoap; it is separate from WebRoleMessage under Sys_WebRoleMessage.
    /// </summary>
    [WebServiceBinding(Name = "WebMessageSoap", Namespace = "http://tempuri.org/")]
    public class WebMessage : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebPallet
{
    /// <summary>
    /// Binding WebPalletSoap; timeouts and proxy settings are inherited unchanged.
    /// </summary>
    [WebServiceBinding(Name = "WebPalletSoap", Namespace = "http://tempuri.org/")]
    public class WebPallet : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebPalletStatus
{
    /// <summary>
    /// Binding WebPalletStatusSoap, a separate client from WebPallet.
    /// </summary>
    [WebServiceBinding(Name = "WebPalletStatusSoap", Namespace = "http://tempuri.org/")]
    public class WebPalletStatus : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebPrintInfo
{
    /// <summary>
    /// Binding WebPrintInfoSoap, declared alone in BaseWebPrintInfo.
    /// </summary>
    [WebServiceBinding(Name = "WebPrintInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebPrintInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebProvider
{
    /// <summary>
    /// Binding WebProviderSoap; it is distinct from WebProvideRep and WebProviderRole.
    /// </summary>
    [WebServiceBinding(Name = "WebProviderSoap", Namespace = "http://tempuri.org/")]
    public class WebProvider : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebProviderType
{
    /// <summary>
    /// Binding WebProviderTypeSoap; its only constructor is the implicit parameterless one.
    /// </summary>
    [WebServiceBinding(Name = "WebProviderTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebProviderType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebRemarkDictionary
{
    /// <summary>
    /// Binding WebBaseRemarkDictionarySoap; the class name puts Base after Web, while its namespace
    /// BaseWebRemarkDictionary puts it before.
    /// </summary>
    [WebServiceBinding(Name = "WebBaseRemarkDictionarySoap", Namespace = "http://tempuri.org/")]
    public class WebBaseRemarkDictionary : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebRole1
{
    /// <summary>
    /// Binding WebRoleSoap; its namespace ends in BaseWebRole1, and the class is separate from
    /// WebSysRole.
    /// </summary>
    [WebServiceBinding(Name = "WebRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebRoleDepart
{
    /// <summary>
    /// Binding WebRoleDepartSoap, which sits beside WebUserDepart in the same XML namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebRoleDepartSoap", Namespace = "http://tempuri.org/")]
    public class WebRoleDepart : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebRoleStorage
{
    /// <summary>
    /// Binding WebRoleStorageSoap, a separate client from WebRoleDepart.
    /// </summary>
    [WebServiceBinding(Name = "WebRoleStorageSoap", Namespace = "http://tempuri.org/")]
    public class WebRoleStorage : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebSKUTab
{
    /// <summary>
    /// Binding WebSKUTabSoap; it is distinct from WebSKU under WMS.Base.WebService.WebSKU.
    /// </summary>
    [WebServiceBinding(Name = "WebSKUTabSoap", Namespace = "http://tempuri.org/")]
    public class WebSKUTab : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebStorageArea
{
    /// <summary>
    /// Binding WebStorageAreaSoap; it is disposable through its Component base.
    /// </summary>
    [WebServiceBinding(Name = "WebStorageAreaSoap", Namespace = "http://tempuri.org/")]
    public class WebStorageArea : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebStorageAreaLocation
{
    /// <summary>
    /// Binding WebStorageAreaLocationSoap, which is separate from WebStorageAreaSoap.
    /// </summary>
    [WebServiceBinding(Name = "WebStorageAreaLocationSoap", Namespace = "http://tempuri.org/")]
    public class WebStorageAreaLocation : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebStorageInfo
{
    /// <summary>
    /// Binding WebStorageInfoSoap, declared alone in BaseWebStorageInfo.
    /// </summary>
    [WebServiceBinding(Name = "WebStorageInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebStorageInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebUpCustomer
{
    /// <summary>
    /// Binding WebUpCustomerSoap, a separate client from WebCustomer.
    /// </summary>
    [WebServiceBinding(Name = "WebUpCustomerSoap", Namespace = "http://tempuri.org/")]
    public class WebUpCustomer : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebUserArea
{
    /// <summary>
    /// Binding WebUserAreaSoap; its only behaviour comes from SoapHttpClientProtocol.
    /// </summary>
    [WebServiceBinding(Name = "WebUserAreaSoap", Namespace = "http://tempuri.org/")]
    public class WebUserArea : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebUserDepart
{
    /// <summary>
    /// Binding WebUserDepartSoap, sharing the file-wide XML namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebUserDepartSoap", Namespace = "http://tempuri.org/")]
    public class WebUserDepart : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebWorkLoad
{
    /// <summary>
    /// Binding WebWorkLoadSoap; the binding name is fixed in the attribute, not taken from the
    /// class.
    /// </summary>
    [WebServiceBinding(Name = "WebWorkLoadSoap", Namespace = "http://tempuri.org/")]
    public class WebWorkLoad : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebWorkType
{
    /// <summary>
    /// Binding WebWorkTypeSoap; it is distinct from WebWorkTypeContack.
    /// </summary>
    [WebServiceBinding(Name = "WebWorkTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebWorkType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.BaseWebWorkTypeContack
{
    /// <summary>
    /// Binding WebWorkTypeContackSoap, spelled exactly like the class.
    /// </summary>
    [WebServiceBinding(Name = "WebWorkTypeContackSoap", Namespace = "http://tempuri.org/")]
    public class WebWorkTypeContack : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Base_WebExpressNORule
{
    /// <summary>
    /// Binding WebExpressNORuleSoap; its namespace uses an underscore, Base_WebExpressNORule.
    /// </summary>
    [WebServiceBinding(Name = "WebExpressNORuleSoap", Namespace = "http://tempuri.org/")]
    public class WebExpressNORule : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.CK_WebOrderDetail
{
    /// <summary>
    /// Binding WebOrderDetailSoap, declared under the CK_ prefix.
    /// </summary>
    [WebServiceBinding(Name = "WebOrderDetailSoap", Namespace = "http://tempuri.org/")]
    public class WebOrderDetail : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.CK_WebOrders
{
    /// <summary>
    /// Binding WebOrdersSoap; the plural name is a separate client from WebOrderDetail.
    /// </summary>
    [WebServiceBinding(Name = "WebOrdersSoap", Namespace = "http://tempuri.org/")]
    public class WebOrders : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.CK_WebPackWeighing
{
    /// <summary>
    /// Binding WebPackWeighingSoap, declared alone in CK_WebPackWeighing.
    /// </summary>
    [WebServiceBinding(Name = "WebPackWeighingSoap", Namespace = "http://tempuri.org/")]
    public class WebPackWeighing : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.CK_WebPickingWave
{
    /// <summary>
    /// Binding WebPickingWaveSoap; it adds no members of its own.
    /// </summary>
    [WebServiceBinding(Name = "WebPickingWaveSoap", Namespace = "http://tempuri.org/")]
    public class WebPickingWave : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.CK_WebPickingWaveGoods
{
    /// <summary>
    /// Binding WebPickingWaveGoodsSoap, a separate client from WebPickingWave.
    /// </summary>
    [WebServiceBinding(Name = "WebPickingWaveGoodsSoap", Namespace = "http://tempuri.org/")]
    public class WebPickingWaveGoods : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Common
{
    /// <summary>
    /// Binding WebCommonSoap; its namespace is simply Common under WMS.Base.WebService.
    /// </summary>
    [WebServiceBinding(Name = "WebCommonSoap", Namespace = "http://tempuri.org/")]
    public class WebCommon : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebAcceptance
{
    /// <summary>
    /// Binding WebAcceptanceSoap, declared under the RK_ prefix.
    /// </summary>
    [WebServiceBinding(Name = "WebAcceptanceSoap", Namespace = "http://tempuri.org/")]
    public class WebAcceptance : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebCodeDisk
{
    /// <summary>
    /// Binding WebCodeDiskSoap; it is disposable through its Component base.
    /// </summary>
    [WebServiceBinding(Name = "WebCodeDiskSoap", Namespace = "http://tempuri.org/")]
    public class WebCodeDisk : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebOnGoods
{
    /// <summary>
    /// Binding WebOnGoodShelfSoap; the class name differs from its namespace tail, RK_WebOnGoods.
    /// </summary>
    [WebServiceBinding(Name = "WebOnGoodShelfSoap", Namespace = "http://tempuri.org/")]
    public class WebOnGoodShelf : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebReceve
{
    /// <summary>
    /// Binding WebReceveSoap, spelled exactly like the class.
    /// </summary>
    [WebServiceBinding(Name = "WebReceveSoap", Namespace = "http://tempuri.org/")]
    public class WebReceve : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebStorageLot
{
    /// <summary>
    /// Binding WebStorageLotSoap, declared alone in RK_WebStorageLot.
    /// </summary>
    [WebServiceBinding(Name = "WebStorageLotSoap", Namespace = "http://tempuri.org/")]
    public class WebStorageLot : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebWareNotice
{
    /// <summary>
    /// Binding WebWareNoticeSoap; it adds nothing to SoapHttpClientProtocol.
    /// </summary>
    [WebServiceBinding(Name = "WebWareNoticeSoap", Namespace = "http://tempuri.org/")]
    public class WebWareNotice : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.RK_WebWareNoticeTab
{
    /// <summary>
    /// Binding WebWareNoticeTabSoap, which is distinct from WebWareNoticeSoap.
    /// </summary>
    [WebServiceBinding(Name = "WebWareNoticeTabSoap", Namespace = "http://tempuri.org/")]
    public class WebWareNoticeTab : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Report_CKReport
{
    /// <summary>
    /// Binding WebCKReprotSoap; the class and binding spell Reprot, while the namespace
    /// Report_CKReport spells Report.
    /// </summary>
    [WebServiceBinding(Name = "WebCKReprotSoap", Namespace = "http://tempuri.org/")]
    public class WebCKReprot : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Report_RKReport
{
    /// <summary>
    /// Binding WebRKReprotSoap; it uses the same Reprot spelling inside the Report_RKReport
    /// namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebRKReprotSoap", Namespace = "http://tempuri.org/")]
    public class WebRKReprot : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebGoodsMaterial
{
    /// <summary>
    /// Binding WebGoodsMaterialSoap, declared under the SC_ prefix.
    /// </summary>
    [WebServiceBinding(Name = "WebGoodsMaterialSoap", Namespace = "http://tempuri.org/")]
    public class WebGoodsMaterial : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebPlanGoods
{
    /// <summary>
    /// Binding WebPlanGoodsSoap; its only constructor is the implicit parameterless one.
    /// </summary>
    [WebServiceBinding(Name = "WebPlanGoodsSoap", Namespace = "http://tempuri.org/")]
    public class WebPlanGoods : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebProBreak
{
    /// <summary>
    /// Binding WebProBreakSoap, sharing the file-wide XML namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebProBreakSoap", Namespace = "http://tempuri.org/")]
    public class WebProBreak : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebProcess
{
    /// <summary>
    /// Binding WebProcessSoap; it is separate from WebProcessPlan.
    /// </summary>
    [WebServiceBinding(Name = "WebProcessSoap", Namespace = "http://tempuri.org/")]
    public class WebProcess : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebProcessPlan
{
    /// <summary>
    /// Binding WebProcessPlanSoap, declared alone in SC_WebProcessPlan.
    /// </summary>
    [WebServiceBinding(Name = "WebProcessPlanSoap", Namespace = "http://tempuri.org/")]
    public class WebProcessPlan : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.SC_WebWorkingTask
{
    /// <summary>
    /// Binding WebWorkingTaskSoap; it is disposable through its Component base.
    /// </summary>
    [WebServiceBinding(Name = "WebWorkingTaskSoap", Namespace = "http://tempuri.org/")]
    public class WebWorkingTask : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_AdjustList
{
    /// <summary>
    /// Binding webAdjustListSoap; both the class and the binding start with a lower-case w, unlike
    /// WebAdjustListInfo.
    /// </summary>
    [WebServiceBinding(Name = "webAdjustListSoap", Namespace = "http://tempuri.org/")]
    public class webAdjustList : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebAdjustListInfo
{
    /// <summary>
    /// Binding WebAdjustListInfoSoap, whose namespace keeps the Web segment that Stock_AdjustList
    /// omits.
    /// </summary>
    [WebServiceBinding(Name = "WebAdjustListInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebAdjustListInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebAreaRep
{
    /// <summary>
    /// Binding WebAreaRepSoap; it is distinct from the In and Out clients that follow.
    /// </summary>
    [WebServiceBinding(Name = "WebAreaRepSoap", Namespace = "http://tempuri.org/")]
    public class WebAreaRep : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebAreaRepIn
{
    /// <summary>
    /// Binding WebAreaRepInSoap, a separate client from WebAreaRep.
    /// </summary>
    [WebServiceBinding(Name = "WebAreaRepInSoap", Namespace = "http://tempuri.org/")]
    public class WebAreaRepIn : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebAreaRepOut
{
    /// <summary>
    /// Binding WebAreaRepOutSoap, a separate client from WebAreaRepIn.
    /// </summary>
    [WebServiceBinding(Name = "WebAreaRepOutSoap", Namespace = "http://tempuri.org/")]
    public class WebAreaRepOut : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebCountInfo
{
    /// <summary>
    /// Binding WebCountInfoSoap; it is distinct from WebCounting.
    /// </summary>
    [WebServiceBinding(Name = "WebCountInfoSoap", Namespace = "http://tempuri.org/")]
    public class WebCountInfo : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebCounting
{
    /// <summary>
    /// Binding WebCountingSoap, declared alone in Stock_WebCounting.
    /// </summary>
    [WebServiceBinding(Name = "WebCountingSoap", Namespace = "http://tempuri.org/")]
    public class WebCounting : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMIPackStock
{
    /// <summary>
    /// Binding WebMIPackStockSoap; it adds no members of its own.
    /// </summary>
    [WebServiceBinding(Name = "WebMIPackStockSoap", Namespace = "http://tempuri.org/")]
    public class WebMIPackStock : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMIPackStockBack
{
    /// <summary>
    /// Binding WebMIPackStockBackSoap, a separate client from WebMIPackStock.
    /// </summary>
    [WebServiceBinding(Name = "WebMIPackStockBackSoap", Namespace = "http://tempuri.org/")]
    public class WebMIPackStockBack : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMIStock
{
    /// <summary>
    /// Binding WebMIStockSoap; it is distinct from WebMIStockSearch under Web_Report_MIStockSearch.
    /// </summary>
    [WebServiceBinding(Name = "WebMIStockSoap", Namespace = "http://tempuri.org/")]
    public class WebMIStock : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMIStockBack
{
    /// <summary>
    /// Binding WebMIStockBackSoap, a separate client from WebMIStock.
    /// </summary>
    [WebServiceBinding(Name = "WebMIStockBackSoap", Namespace = "http://tempuri.org/")]
    public class WebMIStockBack : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMoveLoc
{
    /// <summary>
    /// Binding WebMoveLocSoap; it is distinct from WebMoveLocTab.
    /// </summary>
    [WebServiceBinding(Name = "WebMoveLocSoap", Namespace = "http://tempuri.org/")]
    public class WebMoveLoc : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebMoveLocTab
{
    /// <summary>
    /// Binding WebMoveLocTabSoap, declared alone in Stock_WebMoveLocTab.
    /// </summary>
    [WebServiceBinding(Name = "WebMoveLocTabSoap", Namespace = "http://tempuri.org/")]
    public class WebMoveLocTab : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebProvideRep
{
    /// <summary>
    /// Binding WebProvideRepSoap; the name lacks the r found in WebProvider.
    /// </summary>
    [WebServiceBinding(Name = "WebProvideRepSoap", Namespace = "http://tempuri.org/")]
    public class WebProvideRep : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Stock_WebStorageRep
{
    /// <summary>
    /// Binding WebStorageRepSoap; it is separate from WebStrAreaRep and WebStrAreaRepStorage.
    /// </summary>
    [WebServiceBinding(Name = "WebStorageRepSoap", Namespace = "http://tempuri.org/")]
    public class WebStorageRep : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebCompany
{
    /// <summary>
    /// Binding WebCompanySoap, declared under the Sys_ prefix.
    /// </summary>
    [WebServiceBinding(Name = "WebCompanySoap", Namespace = "http://tempuri.org/")]
    public class WebCompany : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebDictionaryTab
{
    /// <summary>
    /// Binding WebDictionaryTabSoap; it is distinct from WebDictionaryType.
    /// </summary>
    [WebServiceBinding(Name = "WebDictionaryTabSoap", Namespace = "http://tempuri.org/")]
    public class WebDictionaryTab : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebDictionaryType
{
    /// <summary>
    /// Binding WebDictionaryTypeSoap, sharing the file-wide XML namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebDictionaryTypeSoap", Namespace = "http://tempuri.org/")]
    public class WebDictionaryType : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebFunctionRole
{
    /// <summary>
    /// Binding WebFunctionRoleSoap; its only constructor is the implicit parameterless one.
    /// </summary>
    [WebServiceBinding(Name = "WebFunctionRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebFunctionRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebGoodsRole
{
    /// <summary>
    /// Binding WebGoodsRoleSoap, a separate client from WebFunctionRole.
    /// </summary>
    [WebServiceBinding(Name = "WebGoodsRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebGoodsRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebMenuRole
{
    /// <summary>
    /// Binding WebMenuRoleSoap; it adds nothing to SoapHttpClientProtocol.
    /// </summary>
    [WebServiceBinding(Name = "WebMenuRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebMenuRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebProviderRole
{
    /// <summary>
    /// Binding WebProviderRoleSoap, declared alone in Sys_WebProviderRole.
    /// </summary>
    [WebServiceBinding(Name = "WebProviderRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebProviderRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebRoleDictionary
{
    /// <summary>
    /// Binding WebRoleDictionarySoap; it is distinct from WebBaseRemarkDictionary.
    /// </summary>
    [WebServiceBinding(Name = "WebRoleDictionarySoap", Namespace = "http://tempuri.org/")]
    public class WebRoleDictionary : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebRoleMessage
{
    /// <summary>
    /// Binding WebRoleMessageSoap, a separate client from WebMessage.
    /// </summary>
    [WebServiceBinding(Name = "WebRoleMessageSoap", Namespace = "http://tempuri.org/")]
    public class WebRoleMessage : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebScheduling
{
    /// <summary>
    /// Binding WebSchedulingSoap; it is disposable through its Component base.
    /// </summary>
    [WebServiceBinding(Name = "WebSchedulingSoap", Namespace = "http://tempuri.org/")]
    public class WebScheduling : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebSysParams
{
    /// <summary>
    /// Binding WebSysParamsSoap, declared alone in Sys_WebSysParams.
    /// </summary>
    [WebServiceBinding(Name = "WebSysParamsSoap", Namespace = "http://tempuri.org/")]
    public class WebSysParams : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebSysUsers
{
    /// <summary>
    /// Binding WebSysUsersSoap; it is separate from WebSystemUser in BaseSystemUser.
    /// </summary>
    [WebServiceBinding(Name = "WebSysUsersSoap", Namespace = "http://tempuri.org/")]
    public class WebSysUsers : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebSystemMenu
{
    /// <summary>
    /// Binding WebSystemMenuSoap; it is distinct from WebSystemMenuFuc.
    /// </summary>
    [WebServiceBinding(Name = "WebSystemMenuSoap", Namespace = "http://tempuri.org/")]
    public class WebSystemMenu : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebSystemMenuFuc
{
    /// <summary>
    /// Binding WebSystemMenuFucSoap, spelled exactly like the class.
    /// </summary>
    [WebServiceBinding(Name = "WebSystemMenuFucSoap", Namespace = "http://tempuri.org/")]
    public class WebSystemMenuFuc : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebTeam
{
    /// <summary>
    /// Binding WebTeamSoap; it adds no members of its own.
    /// </summary>
    [WebServiceBinding(Name = "WebTeamSoap", Namespace = "http://tempuri.org/")]
    public class WebTeam : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Sys_WebTeamUser
{
    /// <summary>
    /// Binding WebTeamUserSoap, a separate client from WebTeam.
    /// </summary>
    [WebServiceBinding(Name = "WebTeamUserSoap", Namespace = "http://tempuri.org/")]
    public class WebTeamUser : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.TRWebTransport
{
    /// <summary>
    /// Binding WebTransportSoap; its namespace TRWebTransport has no underscore after TR.
    /// </summary>
    [WebServiceBinding(Name = "WebTransportSoap", Namespace = "http://tempuri.org/")]
    public class WebTransport : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.TRWebTransportTab
{
    /// <summary>
    /// Binding WebTransportTabSoap, which is distinct from WebTransportSoap.
    /// </summary>
    [WebServiceBinding(Name = "WebTransportTabSoap", Namespace = "http://tempuri.org/")]
    public class WebTransportTab : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Test
{
    /// <summary>
    /// Binding WebTestSoap, declared alone in the Test namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebTestSoap", Namespace = "http://tempuri.org/")]
    public class WebTest : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebAccording
{
    /// <summary>
    /// Binding WebAccordingSoap; the class shares its name with its enclosing namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebAccordingSoap", Namespace = "http://tempuri.org/")]
    public class WebAccording : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebAutoTask
{
    /// <summary>
    /// Binding WebAutoTaskSoap; the class has the same name as its namespace.
    /// </summary>
    [WebServiceBinding(Name = "WebAutoTaskSoap", Namespace = "http://tempuri.org/")]
    public class WebAutoTask : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebDownStrategy
{
    /// <summary>
    /// Binding WebDownStrategySoap, which is distinct from WebUpStrategy.
    /// </summary>
    [WebServiceBinding(Name = "WebDownStrategySoap", Namespace = "http://tempuri.org/")]
    public class WebDownStrategy : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebDownStycts
{
    /// <summary>
    /// Binding WebDownStyctsSoap, spelled exactly like the class.
    /// </summary>
    [WebServiceBinding(Name = "WebDownStyctsSoap", Namespace = "http://tempuri.org/")]
    public class WebDownStycts : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebProRepStrategy
{
    /// <summary>
    /// Binding WebProRepStrategySoap; it adds nothing to SoapHttpClientProtocol.
    /// </summary>
    [WebServiceBinding(Name = "WebProRepStrategySoap", Namespace = "http://tempuri.org/")]
    public class WebProRepStrategy : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebSKU
{
    /// <summary>
    /// Binding WebSKUSoap, a separate client from WebSKUTab.
    /// </summary>
    [WebServiceBinding(Name = "WebSKUSoap", Namespace = "http://tempuri.org/")]
    public class WebSKU : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebStrAreaRep
{
    /// <summary>
    /// Binding WebStrAreaRepSoap; it is distinct from the Goods and Storage variants that follow.
    /// </summary>
    [WebServiceBinding(Name = "WebStrAreaRepSoap", Namespace = "http://tempuri.org/")]
    public class WebStrAreaRep : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebStrAreaRepGoods
{
    /// <summary>
    /// Binding WebStrAreaRepGoodsSoap, a separate client from WebStrAreaRep.
    /// </summary>
    [WebServiceBinding(Name = "WebStrAreaRepGoodsSoap", Namespace = "http://tempuri.org/")]
    public class WebStrAreaRepGoods : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebStrAreaRepStorage
{
    /// <summary>
    /// Binding WebStrAreaRepStorageSoap, a separate client from WebStrAreaRepGoods.
    /// </summary>
    [WebServiceBinding(Name = "WebStrAreaRepStorageSoap", Namespace = "http://tempuri.org/")]
    public class WebStrAreaRepStorage : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebSysRole
{
    /// <summary>
    /// Binding WebSysRoleSoap; it is separate from WebRole in BaseWebRole1.
    /// </summary>
    [WebServiceBinding(Name = "WebSysRoleSoap", Namespace = "http://tempuri.org/")]
    public class WebSysRole : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.WebUpStrategy
{
    /// <summary>
    /// Binding WebUpStrategySoap, which mirrors WebDownStrategy in shape.
    /// </summary>
    [WebServiceBinding(Name = "WebUpStrategySoap", Namespace = "http://tempuri.org/")]
    public class WebUpStrategy : SoapHttpClientProtocol { }
}

namespace WMS.Base.WebService.Web_Report_MIStockSearch
{
    /// <summary>
    /// Binding WebMIStockSearchSoap, declared in Web_Report_MIStockSearch and separate from
    /// WebMIStock.
    /// </summary>
    [WebServiceBinding(Name = "WebMIStockSearchSoap", Namespace = "http://tempuri.org/")]
    public class WebMIStockSearch : SoapHttpClientProtocol { }
}
