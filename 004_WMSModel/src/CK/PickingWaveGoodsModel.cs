/*
 * Describes one goods line of an outbound picking wave, mapped to table T_CK_PICKINGWAVEGOODS. It
 * records the material, pallet, location, batch and barcode, the related document numbers, the
 * quantities and units, the dates, and device task data. Code properties such as goods, warehouse,
 * area, provider and unit carry a TableClm join that names a lookup table, its key column and its
 * display column, sometimes with an extra SQL filter; the matching name property is marked
 * NoSelect = false. Other properties, such as BARCODE, SORT and the SKU pair, are also marked
 * NoSelect = false but have no join of their own. Each property only passes values to a private
 * field: strings start empty, decimals and SORT start at 0, and both dates start at 1 January
 * 1900.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.CK
{
    /// <summary>
    /// 出库波次物料信息
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_CK_PICKINGWAVEGOODS")]
    public class PickingWaveGoodsModel
    {
        public PickingWaveGoodsModel() { }
        #region 属性

        /// <summary>
        /// Batch number exposed as ProDucLotId but stored in _lotId, so the property and field
        /// names do not match when tracing it.
        /// </summary>
        [System.ComponentModel.DisplayName("生产批次号")]
        public string ProDucLotId
        {
            get { return _lotId; }
            set { _lotId = value; }
        }



        /// <summary>
        /// Marked NoSelect = false with no join attribute, unlike the joined name properties.
        /// </summary>
        [System.ComponentModel.DisplayName("条码")]
        [TableClm(NoSelect = false)]
        public string BARCODE
        {
            get { return _barcode; }
            set { _barcode = value; }
        }


        /// <summary>
        /// Pallet number stored in _ctl, with no TableClm attribute.
        /// </summary>
        [System.ComponentModel.DisplayName("托盘编号")]
        public string CTL
        {
            get { return _ctl; }
            set { _ctl = value; }
        }


        /// <summary>
        /// These plain strings link the line to its picking document, outbound order, inbound batch
        /// and put-away document. None has a join, so nothing here checks them against their header
        /// tables.
        /// </summary>
        [System.ComponentModel.DisplayName("拣选单号")]
        public string PICKINGID
        {
            get { return _pickingid; }
            set { _pickingid = value; }
        }

        [System.ComponentModel.DisplayName("出库单号")]
        public string OUT_ID
        {
            get { return _out_id; }
            set { _out_id = value; }
        }

        [System.ComponentModel.DisplayName("入库批次号")]
        public string PUTIN_ID
        {
            get { return _putin_id; }
            set { _putin_id = value; }
        }

        [System.ComponentModel.DisplayName("上架单号")]
        public string DOCCTNUMBER
        {
            get { return _docctnumber; }
            set { _docctnumber = value; }
        }
        /// <summary>
        /// Material key joined to T_BASE_GOODS on GOODS_ID with display column GOODS_NAME. That
        /// column matches the companion property GOODS_NAME, spelled with an S, while this key is
        /// GOOD_ID without one.
        /// </summary>
        [System.ComponentModel.DisplayName("物料编号")]
        [TableClm(JoinTableClmName = "GOODS_NAME", JoinTableClm = "GOODS_ID", ClmJoinTable = "T_BASE_GOODS")]
        public string GOOD_ID
        {
            get { return _good_id; }
            set { _good_id = value; }
        }
        [System.ComponentModel.DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }

        [System.ComponentModel.DisplayName("库位")]
        public string LOC_ID
        {
            get { return _loc_id; }
            set { _loc_id = value; }
        }
        /// <summary>
        /// The box count, stock on hand, outbound quantity, packing count and actual quantity are
        /// independent decimals starting at 0. None is computed from another in this class.
        /// </summary>
        [System.ComponentModel.DisplayName("出库箱数")]
        public decimal GOODS_NUM
        {
            get { return _goods_num; }
            set { _goods_num = value; }
        }
        [System.ComponentModel.DisplayName("库存数量")]
        public decimal MISTOCK_NUM
        {
            get { return _mistock_num; }
            set { _mistock_num = value; }
        }
        [System.ComponentModel.DisplayName("出库数量")]
        public decimal PICKING_NUM
        {
            get { return _picking_num; }
            set { _picking_num = value; }
        }

        [System.ComponentModel.DisplayName("装箱数")]
        public decimal PACKING_NUM
        {
            // PACKING_NUM is stored in the upper-case field _PACKING_NUM, unlike the lower-case
            // fields around it.
            get { return _PACKING_NUM; }
            set { _PACKING_NUM = value; }
        }

        [System.ComponentModel.DisplayName("实际数量")]
        public decimal GOODS_NUM_SJ
        {
            get { return _goods_num_sj; }
            set { _goods_num_sj = value; }
        }

        [System.ComponentModel.DisplayName("规格")]
        public string SPECIFICATION
        {
            get { return _specification; }
            set { _specification = value; }
        }
        /// <summary>
        /// Production date starts at 1 January 1900 rather than DateTime.MinValue, so an unset date
        /// reads as that day.
        /// </summary>
        [System.ComponentModel.DisplayName("生产日期")]
        public DateTime PRODUCTION_DATE
        {
            get { return _production_date; }
            set { _production_date = value; }
        }



        /// <summary>
        /// Outbound station, a camel-case property with no attribute, unlike the upper-case names
        /// around it.
        /// </summary>
        [System.ComponentModel.DisplayName("出库站台")]
        public string outStand
        {
            get { return _outStand; }
            set { _outStand = value; }
        }

        #region 下拉框（仓库、库区）
        /// <summary>
        /// The warehouse key joins T_BASE_STORAGEINFO on STORAGE_ID, and the area key below joins
        /// T_BASE_STORAGE_AREA on STORAGE_AREA_ID. Their fields sit in the region commented as
        /// query conditions.
        /// </summary>
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _storage_name; }
            set { _storage_name = value; }
        }
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA")]
        public string AREA_ID
        {
            get { return _area_id; }
            set { _area_id = value; }
        }

        [System.ComponentModel.DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            get { return _area_name; }
            set { _area_name = value; }
        }
        #endregion

        /// <summary>
        /// Put-away time, like PRODUCTION_DATE, starts at 1 January 1900.
        /// </summary>
        [System.ComponentModel.DisplayName("上架时间")]
        public DateTime WARE_DATE
        {
            get { return _ware_date; }
            set { _ware_date = value; }
        }
        /// <summary>
        /// Provider key joined to the lower-case table t_base_provider_dictionary on PROVIDER_ID.
        /// Its display column PROVIDER_NAME shares its spelling with the companion property.
        /// </summary>
        [System.ComponentModel.DisplayName("供应商编号")]
        [TableClm(JoinTableClmName = "PROVIDER_NAME", JoinTableClm = "PROVIDER_ID", ClmJoinTable = "t_base_provider_dictionary")]
        public string PROVIDER_ID
        {
            get { return _provider_id; }
            set { _provider_id = value; }
        }
        [System.ComponentModel.DisplayName("供应商")]
        [TableClm(NoSelect = false)]
        public string PROVIDER_NAME
        {
            get { return _provider_name; }
            set { _provider_name = value; }
        }
        /// <summary>
        /// Unit code joined to t_sys_dictionary_tab on VC_CHAR_VALUE with display column
        /// VC_DICTIONARY_NAME. The extra condition keeps only rows of type vc_uom whose c_flag is
        /// '1'. SCALE_UNIT uses the same table and columns, and only its type filter, kg_unit,
        /// tells the two apart.
        /// </summary>
        [System.ComponentModel.DisplayName("单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// Holds the unit's display name, although the join above reads the column
        /// VC_DICTIONARY_NAME, not UNIT_NAME.
        /// </summary>
        [System.ComponentModel.DisplayName("单位名称")]
        [TableClm(NoSelect = false)]
        public string UNIT_NAME
        {
            get { return _unit_name; }
            set { _unit_name = value; }
        }
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// Target warehouse, a plain string with no join and no companion name property.
        /// </summary>
        [System.ComponentModel.DisplayName("目的仓库")]
        public string ToWhseloc
        {
            get { return _ToWhseloc; }
            set { _ToWhseloc = value; }
        }





        /// <summary>
        /// Weight unit. Unlike UNIT, it has no companion name property, so only the dictionary code
        /// is held here.
        /// </summary>
        [System.ComponentModel.DisplayName("重量单位")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'kg_unit' and c_flag = '1' ")]
        public string SCALE_UNIT
        {
            get { return _scale_unit; }
            set { _scale_unit = value; }
        }
        /// <summary>
        /// Standard price, a decimal starting at 0.
        /// </summary>
        [System.ComponentModel.DisplayName("标准价格")]
        public decimal PRICE
        {
            get { return _price; }
            set { _price = value; }
        }
        /// <summary>
        /// Row order number. It is an int, so an unset row reads 0.
        /// </summary>
        [System.ComponentModel.DisplayName("序号")]
        [TableClm(NoSelect = false)]
        public int SORT
        {
            get { return _sort; }
            set { _sort = value; }
        }

        /// <summary>
        /// The SKU key and name are both marked NoSelect = false, and no join links them. SKU_NAME
        /// also shares its display label with SPECIFICATION.
        /// </summary>
        [System.ComponentModel.DisplayName("规格编号")]
        [TableClm(NoSelect = false)]
        public string SKU_ID
        {
            get { return _sku_id; }
            set { _sku_id = value; }
        }
        [System.ComponentModel.DisplayName("规格")]
        [TableClm(NoSelect = false)]
        public string SKU_NAME
        {
            get { return _sku_name; }
            set { _sku_name = value; }
        }

        /// <summary>
        /// The status, device task, device, data type and document type fields are plain strings
        /// with mixed-case names and no attributes. Their fields sit in the region commented as
        /// query conditions.
        /// </summary>
        [System.ComponentModel.DisplayName("状态")]
        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        [System.ComponentModel.DisplayName("设备任务号")]
        public string plcId
        {
            get { return _plcId; }
            set { _plcId = value; }
        }
        [System.ComponentModel.DisplayName("设备编号")]
        public string decid
        {
            get { return _decid; }
            set { _decid = value; }
        }
        [System.ComponentModel.DisplayName("数据类型")]
        public string DataType
        {
            get { return _DataType; }
            set { _DataType = value; }
        }
        [System.ComponentModel.DisplayName("单据类型")]
        public string typests
        {
            get { return _typests; }
            set { _typests = value; }
        }
        /// <summary>
        /// Box specification id and name. Neither carries a join, and both fields start as "".
        /// </summary>
        [System.ComponentModel.DisplayName("箱规")]
        public string GOODS_MEASURE_ID
        {
            get { return _GOODS_MEASURE_ID; }
            set { _GOODS_MEASURE_ID = value; }
        }

        [System.ComponentModel.DisplayName("箱规名称")]
        public string GOODS_MEASURE_NAME
        {
            get { return _GOODS_MEASURE_NAME; }
            set { _GOODS_MEASURE_NAME = value; }
        }

        #endregion
        #region 私有变量
        /// <summary>
        /// Both dates start at 1 January 1900. Together with the other defaults, a fresh object
        /// never returns null from a getter.
        /// </summary>
        private decimal _goods_num;
        private decimal _mistock_num;
        private decimal _picking_num;
        private decimal _price;
        private int _sort;
        private decimal _PACKING_NUM;
        private decimal _goods_num_sj;

        private string _pickingid = String.Empty;

        private string _out_id = String.Empty;

        private string _putin_id = String.Empty;

        private string _docctnumber = String.Empty;

        private string _good_id = String.Empty;

        private string _loc_id = String.Empty;


        private string _specification = String.Empty;

        private DateTime _production_date = DateTime.Parse("1900-01-01");

        private DateTime _ware_date = DateTime.Parse("1900-01-01");

        private string _provider_id = String.Empty;

        private string _unit = String.Empty;

        private string _remark = String.Empty;

        private string _provider_name = String.Empty; // 供应商名称
        private string _goods_name = String.Empty;//物料名称
        private string _scale_unit = String.Empty;//重量单位
        private string _unit_name = String.Empty;//单位名称

        private string _sku_id = String.Empty;//规格编号
        private string _sku_name = String.Empty;//规格名称

        private string _ctl = String.Empty;
        private string _lotId = String.Empty;
        private string _barcode = String.Empty;
        private string _outStand = String.Empty;
        #region 用作查询条件
        private string _storage_id = String.Empty;//仓库编号
        private string _storage_name = String.Empty;//仓库
        private string _area_id = String.Empty;//库区编号
        private string _area_name = String.Empty;//库区
        private string _ToWhseloc = String.Empty;
        private string _status = String.Empty;
        private string _plcId = String.Empty;
        private string _decid = String.Empty;
        private string _DataType = String.Empty;
        private string _typests = String.Empty;

        /// <summary>
        /// These fields start as "", the same value as the String.Empty used above, so both
        /// spellings give an empty string on a new object.
        /// </summary>
        private string _GOODS_MEASURE_ID = "";
        private string _GOODS_MEASURE_NAME = "";
        #endregion
        #endregion
    }
}
