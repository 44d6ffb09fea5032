/*
 * Holds one line of a stock adjustment as a serializable record, tagged through TableClm with the
 * table T_STOCK_ADJUSTLIST_INFO. Each public property reads and writes one private field directly,
 * with no validation, conversion or cross-checking. The operator, goods, area and storage ID
 * properties carry TableClm join metadata that names a lookup table, the column to match and the
 * column to read. Their companion name properties carry TableClm(NoSelect = false). Callers can
 * set properties in any order, because no property touches another's field.
 */
using System;
using WMS.Attirubte;
namespace WMS.Model.Stock
{
    /// <summary>
    /// AdjustList:实体类(属性说明自动提取数据库字段的描述信息)
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STOCK_ADJUSTLIST_INFO")]
    public class AdjustListInfoModel
    {
        #region Model
        /// <summary>
        /// String fields start as string.Empty, so a new instance returns empty strings rather than
        /// null until a caller assigns null explicitly.
        /// </summary>
        private string _list_id = string.Empty;
        private string _list_info_goodsid = string.Empty;
        private string _goods_name = string.Empty;
        private string _loc_id = string.Empty;
        private string _loc_name = string.Empty;
        /// <summary>
        /// Decimal counts start at 0, so a new line reads as a zero adjustment until a quantity is
        /// set.
        /// </summary>
        private decimal _list_info_count = 0;
        private string _remark = string.Empty;
        private string _version = string.Empty;
        private string _operatorid = string.Empty;
        private string _operatorname = string.Empty;
        /// <summary>
        /// DateTime.Now is evaluated once per instance at construction and gives local time, so an
        /// object whose OPERATEDATE is never assigned keeps the moment it was created.
        /// </summary>
        private DateTime _operatedate = System.DateTime.Now;
        private string area_id = string.Empty;
        private string area_name = string.Empty;
        private string storage_id = string.Empty;
        private string storage_name = string.Empty;
        /// <summary>
        /// The 1900-01-01 value is parsed afresh for every new instance and serves as the starting
        /// production date until Production_date is assigned.
        /// </summary>
        private DateTime production_date = DateTime.Parse("1900-01-01");
        private string goods_typeid = string.Empty;
        /// <summary>
        /// LIST_INFO_COUNT, NEWCOUNT and Oldcount are stored independently, and nothing here
        /// derives one from the others or keeps them consistent.
        /// </summary>
        private decimal _newcount = 0;
        private string _putin_id = string.Empty;
        private string _newsheet = string.Empty;
        private decimal _oldcount = 0;
        private string _dataSts = string.Empty;
        /// <summary>
        /// _goods_id is separate storage from _list_info_goodsid, so setting GOODS_ID leaves
        /// LIST_INFO_GOODSID unchanged and the reverse is also true.
        /// </summary>
        private string _goods_id = string.Empty;
        /// <summary>
        /// 入库批次号
        /// </summary>
        [System.ComponentModel.DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            // Like every setter in this class, this one stores the value as given, including null
            // or an empty string.
            set { _putin_id = value; }
            get { return _putin_id; }
        }
        /// <summary>
        /// 库存调整单编号
        /// </summary>
        [System.ComponentModel.DisplayName("库存调整单编号")]
        public string LIST_ID
        {
            set { _list_id = value; }
            get { return _list_id; }
        }
        /// <summary>
        /// GoodsNumber
        /// </summary>
        [System.ComponentModel.DisplayName("GoodsNumber")]
        [TableClm(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "t_base_goods")]
        public string LIST_INFO_GOODSID
        {
            // The TableClm metadata pairs this value with GOODS_ID in t_base_goods and names
            // GOODS_NAME as the column to read there, while the GOODS_NAME property stores a name
            // only when a caller assigns one.
            set { _list_info_goodsid = value; }
            get { return _list_info_goodsid; }
        }
        /// <summary>
        /// Sheet No
        /// </summary>
        [System.ComponentModel.DisplayName("Sheet No")]
        public string Newsheet
        {
            set { _newsheet = value; }
            get { return _newsheet; }
        }
        /// <summary>
        /// Goods NAME
        /// </summary>
        [System.ComponentModel.DisplayName("Goods NAME")]
        public string GOODS_NAME
        {
            set { _goods_name = value; }
            get { return _goods_name; }
        }
        /// <summary>
        /// LocationID
        /// </summary>
        [System.ComponentModel.DisplayName("LocationID")]
        public string LOC_ID
        {
            // LOC_ID has no join metadata, unlike the area, storage, operator and goods IDs, even
            // though Loc_name is marked NoSelect = false like the other name properties.
            set { _loc_id = value; }
            get { return _loc_id; }
        }
        /// <summary>
        /// 库位名称
        /// </summary>
        [System.ComponentModel.DisplayName("库位名称")]
        [TableClm(NoSelect = false)]
        public string Loc_name
        {
            set { _loc_name = value; }
            get { return _loc_name; }
        }
        /// <summary>
        /// 调整数量
        /// </summary>
        [System.ComponentModel.DisplayName("调整数量")]
        public decimal LIST_INFO_COUNT
        {
            set { _list_info_count = value; }
            get { return _list_info_count; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        [System.ComponentModel.DisplayName("版本号")]
        public string VERSION
        {
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// 操作人编号
        /// </summary>
        [System.ComponentModel.DisplayName("操作人编号")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            // The join metadata matches this ID against USER_ID in T_BASE_USERINFO and names NAME
            // as the column to read, which lines up with the Operatorname property below.
            set { _operatorid = value; }
            get { return _operatorid; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.ComponentModel.DisplayName("操作人")]
        [TableClm(NoSelect = false)]
        public string Operatorname
        {
            set { _operatorname = value; }
            get { return _operatorname; }
        }
        /// <summary>
        /// Create Date
        /// </summary>
        [System.ComponentModel.DisplayName("Create Date")]
        public DateTime OPERATEDATE
        {
            // Assigning a value here replaces the construction-time default from DateTime.Now.
            set { _operatedate = value; }
            get { return _operatedate; }
        }
        /// <summary>
        /// Qty
        /// </summary>
        [System.ComponentModel.DisplayName("Qty")]
        public decimal NEWCOUNT
        {
            // NEWCOUNT is a plain stored decimal, so it has no range check and accepts negative
            // values or zero.
            set { _newcount = value; }
            get { return _newcount; }
        }
        /// <summary>
        /// 调整前数量
        /// </summary>
        [System.ComponentModel.DisplayName("调整前数量")]
        public decimal Oldcount
        {
            set { _oldcount = value; }
            get { return _oldcount; }
        }
        /// <summary>
        /// 库区编号
        /// </summary>
        [System.ComponentModel.DisplayName("库区编号")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string Area_id
        {
            // The join metadata matches this ID against STORAGE_AREA_ID in T_BASE_STORAGE_AREA and
            // names STORAGE_AREA_NAME as the column to read, which pairs with Area_name.
            get
            {
                return area_id;
            }
            set
            {
                area_id = value;
            }
        }
        /// <summary>
        /// 库区名称
        /// </summary>
        [System.ComponentModel.DisplayName("库区名称")]
        [TableClm(NoSelect = false)]
        public string Area_name
        {
            get
            {
                return area_name;
            }
            set
            {
                area_name = value;
            }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string Storage_id
        {
            // The join metadata matches this ID against STORAGE_ID in T_BASE_STORAGEINFO and names
            // STORAGE_NAME as the column to read, which pairs with Storage_name.
            get
            {
                return storage_id;
            }
            set
            {
                storage_id = value;
            }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        [System.ComponentModel.DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public string Storage_name
        {
            get
            {
                return storage_name;
            }
            set
            {
                storage_name = value;
            }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        [System.ComponentModel.DisplayName("生产日期")]
        public DateTime Production_date
        {
            get
            {
                return production_date;
            }
            // Any DateTime is accepted here, including values earlier than the 1900-01-01 starting
            // value.
            set
            {
                production_date = value;
            }
        }
        /// <summary>
        /// 物料类别
        /// </summary>
        [System.ComponentModel.DisplayName("物料类别")]
        public string Goods_typeid
        {
            get
            {
                return goods_typeid;
            }
            set
            {
                goods_typeid = value;
            }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [System.ComponentModel.DisplayName("状态")]
        public string DataSts
        {
            // DataSts is a free-form string, and the class defines no set of allowed states.
            get { return _dataSts; }
            set { _dataSts = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        [System.ComponentModel.DisplayName("物料编号")]
        public string GOODS_ID
        {
            // GOODS_ID is set and read independently of LIST_INFO_GOODSID, so the two can differ.
            set { _goods_id = value; }
            get { return _goods_id; }
        }
        #endregion Model
    }
}
