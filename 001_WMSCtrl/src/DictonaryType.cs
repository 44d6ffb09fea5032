/*
 * Declares the enum that selects which dictionary a grid column uses; most members pair a label
 * with a table or view name.
 */
namespace WMS.Ctrl
{
    /// <summary>
    /// Grid列使用字典类型
    /// </summary>
    public enum DictonaryType
    {
        /// <summary>
        /// 选择 is declared first, so it has value 0, which is what an unassigned DictonaryType field
        /// holds.
        /// </summary>
        选择,
        供应商t_BASE_PROVIDER_DICTIONARY,
       /// <summary>
       /// 会员信息 carries no table name, unlike the other members after 选择.
       /// </summary>
       会员信息,
       部门信息t_Sys_Department,
       采购单t_pur_purchaseInfo,
       仓库信息t_BASE_STORAGEINFO,
       人员信息t_Base_UserInfo,
       商品分类t_Base_Goods_Type,
       商品资料t_Base_Goods,
       退货单t_CS_DirectReturnOrderView,
       功能表t_BASE_FUNCTIONINFO,
       容器资料t_BASE_PALLET,
       到货录入t_RK_RECEIVING,
       收货验收t_RK_ACCEPTANCE,
       库位t_BASE_STORAGE_AREA_LOCATION,
       盘点单t_STOCK_COUNTING,
       供应商补货单t_STOCK_PROREP,
       仓库调拨单t_STOCK_STOREP,
       地址区域t_BASE_ADDRESSAREA,
       库区t_Base_Storage_Area,
       入库通知单t_rk_ware_notice,
       客户资料t_CUS_CUSTOMER,
       运力资料t_base_capacity,
       班组人员t_SYS_TEAMUSER,
       班组信息t_SYS_TEAM,
       部门t_BASE_COMPANY,
       工种t_sys_dictionary_tabworkkind_type,
       计划t_sc_process_plan,
       车辆t_BASE_CAPACITY,
       出库通知单t_ck_orders,
    }
}
