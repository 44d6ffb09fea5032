/*
 * Holds one acceptance record for a received material line as a plain mutable object. Each public
 * property reads and writes its own private backing field, with no validation, no derived values
 * and no change notification. Attributes carry the table name T_RK_ACCEPTANCE, display captions
 * and join hints. Paired properties such as ACCE_MAN and ACCE_MAN_NAME, or STORAGE_ID and
 * STORAGE_NAME, keep an id and its readable name in separate fields, and nothing here keeps them
 * in step. A new instance has strings mostly empty, numbers at zero and dates at 1 January 1900;
 * the exceptions are noted at their fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace WMS.Model.RK
{
    /// <summary>
    /// 验收表
    /// </summary>
    [Attirubte.TableClmAttribute(TableName = "T_RK_ACCEPTANCE")]
    [Serializable]
    public class AcceptanceModel
    {
        #region //字段
        /// <summary>
        /// Key exposed as ACCE_ID. It starts empty, so a new instance has no id until one is
        /// assigned.
        /// </summary>
        private string _acce_id = "";
        private string _rece_id = "";
        private string _goods_id = "";
        /// <summary>
        /// BUY_NUM through NO_REC_NUM all start at zero. No code here checks that PASS_NUM stays
        /// within ACCE_NUM, or that REC_NUM plus NO_REC_NUM matches ARR_NUM, so callers must keep
        /// such totals consistent themselves.
        /// </summary>
        private decimal _buy_num;
        private decimal _arr_num;
        private decimal _acce_num;
        private decimal _pass_num;
        private decimal _rec_num;
        private decimal _no_rec_num;
        private string _result_type = "";
        private string _acce_man = "";
        /// <summary>
        /// Readable name for the user id in _acce_man. It is set separately, so changing ACCE_MAN
        /// leaves this value stale until it is assigned again.
        /// </summary>
        private string _acce_man_name = "";
        /// <summary>
        /// Sentinel for an unset acceptance date, built by DateTime.Parse each time an instance is
        /// constructed. Code testing whether ACCE_DATE was filled must compare against 1900-01-01,
        /// not DateTime.MinValue.
        /// </summary>
        private DateTime _acce_date = DateTime.Parse("1900-01-01");
        private string _remark = "";
        private string _version = "";
        private bool _ischeck;
        
        private string _goods_name = "";

        private string _operatorid = "";
        private string _operator = "";
        /// <summary>
        /// Same 1900-01-01 sentinel as _acce_date, here for OPERATEDATE.
        /// </summary>
        private DateTime _operatedate = DateTime.Parse("1900-01-01");
        private string _lot_id = "";
        /// <summary>
        /// Backs STO_NUM and is stored apart from _buy_num, even though BUY_NUM's caption is also
        /// 入库数量. Setting one leaves the other unchanged.
        /// </summary>
        private decimal _sto_num;
        /// <summary>
        /// Starts at "0", the first state in ACC_STATUS's list, so a new record reads as that state
        /// rather than as an empty string.
        /// </summary>
        private string _acc_status = "0";
        /// <summary>
        /// This field is public and has no initializer, so UNIT_NAME returns null on a new
        /// instance, unlike _unit, which starts empty. Code can also write the field directly
        /// without going through the property.
        /// </summary>
        public string _unit_name;
        private string _unit = "";
        /// <summary>
        /// Also public and null until set; it backs SCALE_UNIT.
        /// </summary>
        public string _scale_unit;
        /// <summary>
        /// PRICE and SUMPRICE are stored independently, and nothing here multiplies a price by a
        /// quantity. For example, PRICE 2.5 and STO_NUM 4 leave SUMPRICE at 0 unless a caller
        /// assigns 10 explicitly.
        /// </summary>
        private decimal _price;
        private decimal _sumprice;
        /// <summary>
        /// Public sort index behind SORT, starting at 0.
        /// </summary>
        public int _sort;
        private string _warehousing_id = "";
        #endregion

        #region //属性
        /// <summary>
        /// 通知单号
        /// </summary>
        [DisplayName("通知单编号")]
        public string WAREHOUSING_ID
        {
            get { return _warehousing_id; }
            set { _warehousing_id = value; }
        }


        /// <summary>
        /// 验收单号
        /// </summary>
        [DisplayName("验收单号")]
        public string ACCE_ID
        {
            // Returns the stored key unchanged, with no trimming or null guard. Assigning null
            // makes ACCE_ID return null despite the empty initial value, and the other string
            // properties behave the same way.
            get { return _acce_id; }
            set { _acce_id = value; }
        }
        /// <summary>
        /// 收货单号
        /// </summary>
        [DisplayName("收货单号")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string RECE_ID
        {
            get { return _rece_id; }
            set { _rece_id = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [DisplayName("物料编号")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 通知数量
        /// </summary>
        [DisplayName("入库数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal BUY_NUM
        {
            get { return _buy_num; }
            set { _buy_num = value; }
        }
        /// <summary>
        /// 到货数量
        /// </summary>
        [DisplayName("到货数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal ARR_NUM
        {
            get { return _arr_num; }
            set { _arr_num = value; }
        }
        /// <summary>
        /// 验收数量
        /// </summary>
        [DisplayName("验收数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal ACCE_NUM
        {
            get { return _acce_num; }
            set { _acce_num = value; }
        }
        /// <summary>
        /// 合格数量
        /// </summary>
        [DisplayName("合格数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal PASS_NUM
        {
            get { return _pass_num; }
            set { _pass_num = value; }
        }
        /// <summary>
        /// 接收数量
        /// </summary>
        [DisplayName("接收数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal REC_NUM
        {
            get { return _rec_num; }
            set { _rec_num = value; }
        }
        /// <summary>
        /// 拒绝数量
        /// </summary>
        [DisplayName("拒绝数量")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public decimal NO_REC_NUM
        {
            get { return _no_rec_num; }
            set { _no_rec_num = value; }
        }
        /// <summary>
        /// 验收结果
        /// </summary>
        [DisplayName("验收结果")]
        public string RESULTS_TYPE
        {
            get { return _result_type; }
            set { _result_type = value; }
        }
        /// <summary>
        /// 验收人
        /// </summary>
      [DisplayName("验收人")]
        [Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID"
             , JoinTableClmName = "NAME")]
        public string ACCE_MAN
        {
            // Holds the user id. The attribute names T_BASE_USERINFO with USER_ID as key and NAME
            // as the readable column, the same join OPERATORID declares.
            get { return _acce_man; }
            set { _acce_man = value; }
        }
      /// <summary>
      /// 验收人
      /// </summary>
      [DisplayName("验收人")]
      [Attirubte.TableClmAttribute(NoSelect = false)]
      public string ACCE_MAN_NAME
      {
          get { return _acce_man_name; }
          set { _acce_man_name = value; }
      }
        /// <summary>
        /// 验收时间
        /// </summary>
        [DisplayName("验收日期")]
        public DateTime ACCE_DATE
        {
            get { return _acce_date; }
            set { _acce_date = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string VERSION
        {
            get { return _version; }
            set { _version = value; }
        }
        [DisplayName("是否选中")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public bool IsCheck {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        [DisplayName("物料名称")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        /// <summary>
        /// 录入人ID
        /// </summary>
        [DisplayName("录入人")]
        [Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID"
            , JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }
        /// <summary>
        /// 录入人 Name
        /// </summary>
        [DisplayName("录入人")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string OPERATORNAME
        {
            get { return _operator; }
            set { _operator = value; }
        }
        /// <summary>
        /// 录入时间
        /// </summary>
        [DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }
        /// <summary>
        /// 单据批次
        /// </summary>
        [DisplayName("入库批次号")]
        public string LOT_ID
        {
            get { return _lot_id; }
            set { _lot_id = value; }
        }


        /// <summary>
        /// 验收状态：取“0.未上架 1.上架中 2.已上架 -1库存无此物料”等
        /// </summary>
        [DisplayName("验收状态")]
        public string ACC_STATUS
        {
            get { return _acc_status; }
            set { _acc_status = value; }
        }

        /// <summary>
        /// Id half of a pair. The attribute names T_BASE_STORAGEINFO, its STORAGE_ID key and
        /// STORAGE_NAME column, and ClassName repeats STORAGE_NAME, the property below that stores
        /// the readable name.
        /// </summary>
        [DisplayName("所属仓库")]
        [Attirubte.TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        [DisplayName("仓库名称")]
        [Attirubte.TableClmAttribute(NoSelect=false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }

        /// <summary>
        /// 库区编号
        /// </summary>
        [DisplayName("所属库区")]
        [Attirubte.TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "STORAGE_AREA_NAME")]
        public string STORAGE_AREA_ID
        {
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }
        /// <summary>
        /// 库区名称
        /// </summary>
        [DisplayName("库区名称")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _STORAGE_AREA_NAME; }
            set { _STORAGE_AREA_NAME = value; }
        }

        /// <summary>
        /// 仓库编号
        /// </summary>
        [DisplayName("仓库名称")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public List<Base.StorageInfoModel> StorageInfo
        {
            // Returns the list reference itself, not a copy, so a caller that adds items to the
            // result changes this model's list.
            get { return modelStorageInfo; }
            // Replaces the list reference, including with null; after a null assignment
            // StorageInfo returns null.
            set { modelStorageInfo = value; }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [DisplayName("入库数量")]
        public decimal STO_NUM
        {
            get { return _sto_num; }
            set { _sto_num = value; }
        }
        /// <summary>
        /// 铺标准价值
        /// </summary>
         [DisplayName("标准金额")]
         public decimal PRICE
         {
             get { return _price; }
             set { _price = value; }
         }
        /// <summary>
        /// 总价  单价×数量
        /// </summary>
         [DisplayName("总金额")]
        public decimal SUMPRICE
        {
            get { return _sumprice; }
            set { _sumprice = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        [DisplayName("单位")]
        [Attirubte.TableClmAttribute(JoinTableClm="VC_CHAR_VALUE",JoinTableClmName="VC_DICTIONARY_NAME",ClmJoinTable="t_sys_dictionary_tab"
            ,JoinTableWhere=" VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            // UNIT holds a dictionary code. The attribute limits the join to t_sys_dictionary_tab
            // rows of type vc_uom with c_flag '1', and UNIT_NAME is a separate field that nothing
            // here fills from this code.
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 单位名称
        /// </summary>
           [DisplayName("单位名称")]
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        /// <summary>
        /// 重量单位
        /// </summary>
        [DisplayName("重量单位")]
        [Attirubte.TableClmAttribute(JoinTableClm = "VC_CHAR_VALUE", JoinTableClmName = "VC_DICTIONARY_NAME", ClmJoinTable = "t_sys_dictionary_tab"
           , JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]
        public string SCALE_UNIT
        {
            // Uses the same dictionary table as UNIT, filtered on kg_unit. It returns null until
            // set because _scale_unit has no initializer.
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// 序号
        /// </summary>
        [DisplayName("序号")]
        public int SORT
        {
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// 承运商
        /// </summary>
        [DisplayName("承运商")]
        public string SHIPPERS
        {
            get { return _shippers; }
            set { _shippers = value; }
        }
        /// <summary>
        /// 来源单号
        /// </summary>
        [DisplayName("来源单号")]
        public string ORI_BILL
        {
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }

        #endregion

 /// <summary>
 /// Starts as an empty list, so StorageInfo is non-null on a new instance. Field initializers all
 /// run before any constructor body, so declaring these fields after the properties changes
 /// nothing.
 /// </summary>
 private List<Base.StorageInfoModel> modelStorageInfo = new List<Base.StorageInfoModel>();
 /// <summary>
 /// The storage and area id and name fields start empty and are each set independently.
 /// </summary>
 private string _STORAGE_ID = string.Empty;
 private string _STORAGE_NAME = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _STORAGE_AREA_NAME = string.Empty;
        /// <summary>
        /// SHIPPERS and ORI_BILL carry only captions, no join hints, and start empty.
        /// </summary>
        private string _shippers = "";
        private string _ori_bill = "";
    }
}
