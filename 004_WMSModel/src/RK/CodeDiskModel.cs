/*
 * Holds one pallet-loading record as a serializable object whose class-level TableClmAttribute
 * ties it to the table T_CODEDISK. Each public property wraps one private field that has a
 * default, and every getter and setter passes the value through with no checks. Most identifier
 * properties carry TableClmAttribute join settings that name a lookup table, its key column and
 * its name column, and each is paired with a companion property for that name. DisplayName
 * attributes supply the labels that System.ComponentModel-based binding shows in place of the
 * member names.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.RK
{
    /// <summary>
    ///码盘
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CODEDISK")]
    public class CodeDiskModel
    {

        /// <summary>
        /// 物料条码
        /// </summary>
        private string barCode =string.Empty;
        /// <summary>
        /// The field starts as string.Empty, so a new instance returns an empty string, not null.
        /// The setter stores whatever it is given, null included, so the empty default only holds
        /// until a caller assigns.
        /// </summary>
        [DisplayName("物料条码")]
        [TableClmAttribute(NoSelect = false)]
        public string BarCode
        {
            get
            {
                return barCode;
            }
            set
            {
                barCode = value;
            }
        }
        /// <summary>
        /// 入库单号
        /// </summary>
        private string _lot_id = "";
        /// <summary>
        /// Nothing checks LOT_ID against Warehousing_id or any other field. Each is an independent
        /// string that starts as "", which equals string.Empty.
        /// </summary>
        [DisplayName("入库单号")]
        public string LOT_ID
        {
            get { return _lot_id; }
            set { _lot_id = value; }
        }
        /// <summary>
        /// 入库通知单编号
        /// </summary>
        private string warehousing_id = "";
        [DisplayName("通知单编号")]
        public string Warehousing_id
        {
            get { return warehousing_id; }
            set { warehousing_id = value; }
        }
        /// <summary>
        /// This field uses string.Empty while its neighbours use "". Both give the same
        /// empty-string start value.
        /// </summary>
        private string _ConveyorID = string.Empty;
        /// <summary>
        /// 入库站台
        /// </summary>
        [DisplayName("入库站台")]
        public string ConveyorID
        {
            get
            {
                return _ConveyorID;
            }
            set
            {
                _ConveyorID = value;
            }
        }
        /// <summary>
        /// 库区编号
        /// </summary>
        private string storage_area_id = "";
        /// <summary>
        /// 库区名称
        /// </summary>
        private string storage_area_name = "";
        /// <summary>
        /// The attribute names T_BASE_STORAGE_AREA as the joined table, STORAGE_AREA_ID as the key
        /// and STORAGE_AREA_NAME as the name column. Storage_area_name below is the property with
        /// the matching meaning. The object itself never fills the name from the id: both setters
        /// are plain assignments.
        /// </summary>
        [DisplayName("库区编号")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "T_RK_CODEDISK")]
        public string Storage_area_id
        {
            get { return storage_area_id; }
            set { storage_area_id = value; }
        }
        /// <summary>
        /// Only the object's caller or the attribute-driven data layer fills this property.
        /// Changing Storage_area_id does not clear or update it.
        /// </summary>
        [DisplayName("库区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Storage_area_name
        {
            get { return storage_area_name; }
            set { storage_area_name = value; }
        }
        
       
        private string _PROVIDER_ID = string.Empty;
        /// <summary>
        /// Bound views show the DisplayName label rather than the property name PROVIDER_ID.
        /// Editing the label changes what users see but leaves the member name unchanged.
        /// </summary>
        [DisplayName("工单号")]
        public string PROVIDER_ID
        {
            get { return _PROVIDER_ID; }
            set { _PROVIDER_ID = value; }
        }
        /// <summary>
        /// 库位编号
        /// </summary>
        private string location_id = "";
        /// <summary>
        /// 库位名称
        /// </summary>
        private string location_name = "";
        /// <summary>
        /// This join follows the same pattern as the storage area one, with
        /// T_BASE_STORAGE_AREA_LOCATION as the table, LOCATION_ID as the key and LOCATION_NAME as
        /// the name.
        /// </summary>
        [DisplayName("库位编号")]
        [TableClmAttribute(JoinTableClmName = "LOCATION_NAME", JoinTableClm = "LOCATION_ID", ClmJoinTable = "T_BASE_STORAGE_AREA_LOCATION", ClassName = "T_CODEDISK")]
        public string Location_id
        {
            get { return location_id; }
            set { location_id = value; }
        }
        [DisplayName("库位名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Location_name
        {
            get { return location_name; }
            set { location_name = value; }
        }
        /// <summary>
        /// 托盘编号
        /// </summary>
        private string pallet_id = "";
        [DisplayName("托盘编号")]
        public string Pallet_id
        {
            get { return pallet_id; }
            set { pallet_id = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        private string goods_id = "";
        /// <summary>
        /// 物料名称
        /// </summary>
        private string goods_name = "";
        /// <summary>
        /// Unlike the storage area and location joins, this attribute sets no ClassName. It gives
        /// only the lookup table T_BASE_GOODS and its GOODS_ID key and GOODS_NAME columns.
        /// </summary>
        [DisplayName("物料编号")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string Goods_id
        {
            get { return goods_id; }
            set { goods_id = value; }
        }
        [DisplayName("物料名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Goods_name
        {
            get { return goods_name; }
            set { goods_name = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        private string unit = "";
        [DisplayName("单位")]
        [TableClmAttribute(NoSelect = false)]
        public string Unit
        {
            get { return unit; }
            set { unit = value; }
        }
        /// <summary>
        /// 物料数量
        /// </summary>
        private decimal goods_num;
        /// <summary>
        /// This is a decimal that defaults to 0. Nothing limits its sign or scale, so negative or
        /// fractional quantities are stored as given.
        /// </summary>
        [DisplayName("物料数量")]
        public decimal Goods_Num
        {
            get { return goods_num; }
            set { goods_num = value; }
        }
        /// <summary>
        /// 生产日期
        /// </summary>
        private DateTime production_date = DateTime.Parse("1900-01-01");
        [DisplayName("生产日期")]
        public DateTime Production_date
        {
            get { return production_date; }
            set { production_date = value; }
        }
        /// <summary>
        /// 总体积
        /// </summary>
        private decimal total_volume;
        /// <summary>
        /// The total volume is stored as given and never derived from Goods_Num or any other field.
        /// Callers must keep it consistent themselves.
        /// </summary>
        [DisplayName("总体积")]
        public decimal Total_volume
        {
            get { return total_volume; }
            set { total_volume = value; }
        }
        /// <summary>
        /// 总毛重
        /// </summary>
        private decimal total_rough_weight;
        [DisplayName("总毛重")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Total_rough_weight
        {
            // The getter returns the stored decimal unchanged. Rough and net weight are kept
            // apart, and nothing enforces net being no greater than rough.
            get { return total_rough_weight; }
            set { total_rough_weight = value; }
        }
        /// <summary>
        /// 总净重
        /// </summary>
        private decimal total_net_weigh;
        [DisplayName("总净重")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Total_net_weigh
        {
            get { return total_net_weigh; }
            set { total_net_weigh = value; }
        }
        /// <summary>
        /// 总金额
        /// </summary>
        private decimal total_money;
         /// <summary>
         /// No arithmetic links this to Price and Goods_Num. For example, with Price 2.5 and
         /// Goods_Num 4, Total_money stays at whatever was last assigned, 0 by default, rather than
         /// becoming 10.
         /// </summary>
         [DisplayName("总金额")]
         [TableClmAttribute(NoSelect = false)]
        public decimal Total_money
        {
            get { return total_money; }
            set { total_money = value; }
        }
        /// <summary>
        /// 码盘人
        /// </summary>
        private string codedisk_per = "";
        /// <summary>
        /// 码盘人名称
        /// </summary>
        private string codedisk_per_name = "";


        [DisplayName("码盘人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string Codedisk_per
        {
            get { return codedisk_per; }
            set { codedisk_per = value; }
        }
        [DisplayName("码盘人名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Codedisk_per_name
        {
            get { return codedisk_per_name; }
            set { codedisk_per_name = value; }
        }
        /// <summary>
        /// 码盘时间
        /// </summary>
        private DateTime codedisk_date = DateTime.Parse("1900-01-01");
        [DisplayName("码盘时间")]
        public DateTime Codedisk_date
        {
            get { return codedisk_date; }
            set { codedisk_date = value; }
        }
        /// <summary>
        /// 备注
        /// </summary>
        private string remark = "";
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }
        /// <summary>
        /// 版本号
        /// </summary>
        private string version = "";
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        private string operatorID = "";
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }
        /// <summary>
        /// 操作日期
        /// </summary>
        private DateTime operateDate = DateTime.Parse("1900-01-01");
        [DisplayName("操作日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime OperateDate
        {
            get { return operateDate; }
            set { operateDate = value; }
        }

        private decimal gvolume;
         /// <summary>
         /// The property is a decimal defaulting to 0, while the related Scale_unit is a string.
         /// The two are stored separately with no conversion between them.
         /// </summary>
         [DisplayName("重量单位")]
         [TableClmAttribute(NoSelect = false)]
        public decimal Gvolume
        {
            get { return gvolume; }
            set { gvolume = value; }
        }

        /// <summary>
        /// Goods_type_id has no TableClmAttribute, unlike Goods_type_name. Its value is never
        /// resolved to a name inside this class.
        /// </summary>
        private string _goods_type_id="";
/// <summary>
/// 物料类别
/// </summary>
         [DisplayName("物料类别")]
        public string Goods_type_id
        {
            get { return _goods_type_id; }
            set { _goods_type_id = value; }
        }
         /// <summary>
        /// 物料类别名称
        /// </summary>
         private string goods_type_name = "";
         [DisplayName("物料类别名称")]
         [TableClmAttribute(NoSelect = false)]
         public string Goods_type_name
         {
             get { return goods_type_name; }
             set { goods_type_name = value; }
         }
        /// <summary>
        /// 重量UNIT
        /// </summary>
        private string scale_unit = "";
        /// <summary>
        /// 标准金额
        /// </summary>
        private decimal price;
        [DisplayName("重量UNIT")]
        [TableClmAttribute(NoSelect = false)]
        public string Scale_unit
        {
            get { return scale_unit; }
            set { scale_unit = value; }
        }
        [DisplayName("标准金额")]
        [TableClmAttribute(NoSelect = false)]
        public decimal Price
        {
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// The id and name of the storage both carry NoSelect = false and no join settings. The
        /// name is set directly rather than looked up through a table.
        /// </summary>
        private string _stroage_id = "";
        /// <summary>
        /// 仓库编号
        /// </summary>
         [DisplayName("仓库编号")]
         [TableClmAttribute(NoSelect = false)]
         public string STORAGE_ID
         {
             get { return _stroage_id; }
             set { _stroage_id = value; }
         }

        /// <summary>
		/// 仓库名称
		/// </summary>
		private string _storage_name=string.Empty;
         [DisplayName("仓库名称")]
         [TableClmAttribute(NoSelect = false)]
         public string STORAGE_NAME
         {
             get { return _storage_name; }
             set { _storage_name = value; }
         }

         /// <summary>
         /// Like Goods_type_id, this id carries only DisplayName. GOODS_MEASURE_NAME is a separate
         /// string that has to be filled alongside it.
         /// </summary>
         private string _GOODS_MEASURE_ID = "";
         /// <summary>
         /// 箱型编号
         /// </summary>
         [DisplayName("箱型编号")]
         public string GOODS_MEASURE_ID
         {
             get { return _GOODS_MEASURE_ID; }
             set { _GOODS_MEASURE_ID = value; }
         }
         private string _GOODS_MEASURE_NAME = "";
         /// <summary>
         /// 箱型名称
         /// </summary>
         [DisplayName("箱型")]
         public string GOODS_MEASURE_NAME
         {
             get { return _GOODS_MEASURE_NAME; }
             set { _GOODS_MEASURE_NAME = value; }
         }
         /// <summary>
         /// 是否为立体库储位
         /// </summary>
           [DisplayName("是否为立体库")]
         public bool AUTOSTS
        {
            get
            {
                return _AUTOSTS;
            }
            set
            {
                _AUTOSTS = value;
            }
        }
          /// <summary>
          /// The explicit false initializer matches the default for bool, so a new record reports
          /// false until a caller sets it.
          /// </summary>
          private bool _AUTOSTS = false;
          /// <summary>
          /// 生产批号
          /// </summary>
           private string _ProDucLotId = string.Empty;
           [DisplayName("生产批号")]
           public string ProDucLotId
           {
               get { return _ProDucLotId; }
               set { _ProDucLotId = value; }
           }
    }
}
