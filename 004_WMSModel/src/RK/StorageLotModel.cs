/*
 * Holds one inbound lot header as a plain mutable object: every property reads and writes one
 * private field with no validation. The receiving, printing, operator and acceptance user codes,
 * the storage, area and provider codes, and TYPE carry attribute arguments naming a join table,
 * key column and name column; each except TYPE has a name sibling tagged NoSelect = false. The
 * quantity totals are stored as given and never summed from line records here. Two date
 * properties, TIMESTART and TIMEEND, share the same tag.
 */
#region << History log >>

#endregion

using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.RK {
    /// <summary>
    /// Serializable lets formatters that honour the attribute write out all private fields, the
    /// range dates and upId included.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_RK_STORAGE_LOT")]
    public class StorageLotModel
    {
        #region << Private Members >>
        /// <summary>
        /// Strings start as "" except _provider_name, dates start at 1900-01-01 parsed with the
        /// current culture at construction, and decimals take 0.
        /// </summary>
        private string _lot_id = "";
        private string _rece_id = "";
        private string _rece_man = "";
        private string _rece_man_name = "";
        private DateTime _rece_date = DateTime.Parse("1900-01-01");
        private string _print_man = "";
        private string _print_man_name = "";
        private DateTime _print_date = DateTime.Parse("1900-01-01");
        private decimal _print_num;
        private string _type = "";
        private string _notice_id = "";
        private string _sto_id = "";
        private string _sto_name = "";
        private string _remark = "";
        private decimal _sto_num_sum;
        private decimal _buy_num_sum;
        private decimal _shelve_num_sum;
        private decimal _acc_num_sum;
        private decimal _arr_num_sum;
        private string _provider_id = "";
        /// <summary>
        /// No initializer, so PROVIDER_NAME is null on a new instance while PROVIDER_ID is "".
        /// </summary>
        private string _provider_name;
        private string _operatorid = "";
        private string _operatorname = "";
        private DateTime _operatedate = DateTime.Parse("1900-01-01");
        /// <summary>
        /// SELECTED starts as the text "0", matching the line model's default.
        /// </summary>
        private string _selected = "0";
        private string _acc_man = "";
        private string _acc_man_name = "";
        private string _ori_bill = "";
        private string upId = string.Empty;
        private string _status = "";
        private string _area_id = "";
        private string _area_name = "";
        private string _acc_id = "";
        /// <summary>
        /// Both range ends start at the same date, so an untouched instance has TIMESTART equal to
        /// TIMEEND.
        /// </summary>
        private DateTime _timeStart = DateTime.Parse("1900-01-01");
        private DateTime _timeEnd = DateTime.Parse("1900-01-01");
        #endregion

        #region << Property Accessors >>

        /// <summary>
        /// 选择
        /// </summary>
        [DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public string SELECTED
        {
            get { return _selected; }
            set { _selected = value; }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [DisplayName("入库单号")]
        public string LOT_ID
        {
            // LOT_ID matches the LOT_ID of StorageLotInfoModel by name and type, but no member
            // here holds or links to its lines.
            get { return _lot_id; }
            set { _lot_id = value; }
        }

        /// <summary>
        /// 收货单号
        /// </summary>
        [DisplayName("收货单号")]
        public string RECE_ID
        {
            get { return _rece_id; }
            set { _rece_id = value; }
        }

        /// <summary>
        /// 确认人
        /// </summary>
        [DisplayName("确认人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string RECE_MAN
        {
            // Holds the user code matched against USER_ID in T_BASE_USERINFO; RECE_MAN_NAME is a
            // separate field that setting this does not update.
            get { return _rece_man; }
            set { _rece_man = value; }
        }

        /// <summary>
        /// 确认人
        /// </summary>
        [DisplayName("确认人")]
        [TableClmAttribute(NoSelect = false)]
        public string RECE_MAN_NAME
        {
            get { return _rece_man_name; }
            set { _rece_man_name = value; }
        }
        /// <summary>
        /// 入库时间
        /// </summary>
        [DisplayName("入库时间")]
        public DateTime RECE_DATE
        {
            // Starts at 1900-01-01, whereas ReceivingModel.RECE_DATE starts at DateTime.MinValue,
            // so the two models report different values when neither date was set.
            get { return _rece_date; }
            set { _rece_date = value; }
        }

        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string PRINT_MAN
        {
            get { return _print_man; }
            set { _print_man = value; }
        }

        /// <summary>
        /// 打印人
        /// </summary>
        [DisplayName("打印人")]
        [TableClmAttribute(NoSelect = false)]
        public string PRINT_MAN_NAME
        {
            get { return _print_man_name; }
            set { _print_man_name = value; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        [DisplayName("打印次数")]
        public decimal PRINT_NUM
        {
            // Starts at 0 and is not incremented when PRINT_DATE or PRINT_MAN are assigned.
            get { return _print_num; }
            set { _print_num = value; }
        }

        /// <summary>
        /// 打印时间
        /// </summary>
        [DisplayName("打印时间")]
        public DateTime PRINT_DATE
        {
            get { return _print_date; }
            set { _print_date = value; }
        }
        /// <summary>
        /// 入库类型
        /// </summary>
        [DisplayName("入库类型")]
        [TableClmAttribute(ClmJoinTable = "t_sys_dictionary_tab", JoinTableClm = "VC_CHAR_VALUE",
                       JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableWhere = " VC_DICTIONARY_TYPE = 'STORAGE_MODE' ",
                       ClassName = "VC_DICTIONARY_NAME")]
        public string TYPE
        {
            // TYPE's attribute adds a JoinTableWhere string testing VC_DICTIONARY_TYPE against
            // 'STORAGE_MODE' and a ClassName equal to the name column; this class has no TYPE name
            // property alongside it.
            get { return _type; }
            set { _type = value; }
        }

        /// <summary>
        /// 通知单号
        /// </summary>
        [DisplayName("通知单号")]
        public string NOTICE_ID
        {
            // NOTICE_ID and RECE_ID are plain strings with no join arguments; nothing here checks
            // that they refer to existing records.
            get { return _notice_id; }
            set { _notice_id = value; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGEINFO",
                       JoinTableClm = "STORAGE_ID",
                       JoinTableClmName = "STORAGE_NAME")]
        public string STO_ID
        {
            // Named STO_ID here and STORAGE_ID in the line model, though both carry the same join
            // to STORAGE_ID in T_BASE_STORAGEINFO.
            get { return _sto_id; }
            set { _sto_id = value; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        [DisplayName("仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STO_NAME
        {
            get { return _sto_name; }
            set { _sto_name = value; }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [DisplayName("入库数量")]
        public decimal STO_NUM_SUM
        {
            // The five totals are plain decimals starting at 0; lines with STO_NUM 3 and 4 leave
            // STO_NUM_SUM at its assigned value rather than 7.
            get { return _sto_num_sum; }
            set { _sto_num_sum = value; }
        }

        /// <summary>
        /// 采购数量
        /// </summary>
        [DisplayName("采购数量")]
        public decimal BUY_NUM_SUM
        {
            get { return _buy_num_sum; }
            set { _buy_num_sum = value; }
        }

        /// <summary>
        /// 上架数量
        /// </summary>
        [DisplayName("上架数量")]
        public decimal SHELVE_NUM_SUM
        {
            get { return _shelve_num_sum; }
            set { _shelve_num_sum = value; }
        }

        /// <summary>
        /// 接收数量
        /// </summary>
        [DisplayName("接收数量")]
        public decimal ACC_NUM_SUM
        {
            // ACC_NUM_SUM has no counterpart in ReceivingModel, which keeps only the purchase,
            // arrival, shelving and storage totals.
            get { return _acc_num_sum; }
            set { _acc_num_sum = value; }
        }

        /// <summary>
        /// 到货数量
        /// </summary>
        [DisplayName("到货数量")]
        public decimal ARR_NUM_SUM
        {
            get { return _arr_num_sum; }
            set { _arr_num_sum = value; }
        }

        /// <summary>
        /// 供应商/客户
        /// </summary>
        [DisplayName("供应商/客户")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_PROVIDER_DICTIONARY",
                JoinTableClm = "PROVIDER_ID",
                JoinTableClmName = "PROVIDER_NAME")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }

        /// <summary>
        /// 供应商/客户
        /// </summary>
        [DisplayName("供应商/客户")]
        [TableClmAttribute(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            // OPERATORID and OPERATEDATE are stored separately; assigning the operator does not
            // stamp the time, which otherwise stays 1900-01-01.
            get { return _operatorid; }
            set { _operatorid = value; }
        }

        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string OPERATORNAME
        {
            get { return _operatorname; }
            set { _operatorname = value; }
        }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }

        /// <summary>
        /// 验收人
        /// </summary>
        [DisplayName("验收人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO",
                       JoinTableClm = "USER_ID",
                       JoinTableClmName = "NAME")]
        public string ACC_MAN
        {
            get { return _acc_man; }
            set { _acc_man = value; }
        }

        /// <summary>
        /// 验收人名称
        /// </summary>
        [DisplayName("验收人")]
        [TableClmAttribute(NoSelect = false)]
        public string ACC_MAN_NAME
        {
            // Shows the same display name as ACC_MAN even though its summary adds a name suffix.
            get { return _acc_man_name; }
            set { _acc_man_name = value; }
        }
        /// <summary>
        /// 来源单号
        /// </summary>
        [DisplayName("来源单号")]
        public string ORI_BILL
        {
            // ORI_BILL has the same name and type as in ReceivingModel and is equally unchecked
            // text.
            get { return _ori_bill; }
            set { _ori_bill = value; }
        }
        /// <summary>
        /// 上架单号
        /// </summary>
        [DisplayName("上架单号")]
        public string UPGOODSID
        {
            // The property is UPGOODSID while its field is upId; it starts as string.Empty.
            get { return upId; }
            set { upId = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        public string STATUS
        {
            // Starts as "" and, unlike STATUS in StorageLotInfoModel, carries no NoSelect tag.
            get { return _status; }
            set { _status = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_STORAGE_AREA",
                       JoinTableClm = "STORAGE_AREA_ID",
                       JoinTableClmName = "STORAGE_AREA_NAME",
                       ClassName = "STORAGE_AREA_NAME")]
        public string AREA_ID
        {
            // Joined against STORAGE_AREA_ID in T_BASE_STORAGE_AREA with ClassName equal to the
            // name column, the same arguments AREA_ID uses in the line model.
            get { return _area_id; }
            set { _area_id = value; }
        }

        /// <summary>
        /// 库区
        /// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(NoSelect = false)]
        public string AREA_NAME
        {
            get { return _area_name; }
            set { _area_name = value; }
        }

        /// <summary>
        /// 验收单号
        /// </summary>
        [DisplayName("验收单号")]
        public string ACC_ID
        {
            // ACC_ID is a plain string; the acceptance user is held separately in ACC_MAN.
            get { return _acc_id; }
            set { _acc_id = value; }
        }

        /// <summary>
        /// 起始日期
        /// </summary>
        [DisplayName("起始日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime TIMESTART
        {
            // Tagged NoSelect = false like the name siblings; nothing here checks that TIMESTART
            // is at or before TIMEEND, so an end earlier than the start is kept.
            get { return _timeStart; }
            set { _timeStart = value; }
        }

        /// <summary>
        /// 结束日期
        /// </summary>
        [DisplayName("结束日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime TIMEEND
        {
            get { return _timeEnd; }
            set { _timeEnd = value; }
        }
        #endregion
    }
}
