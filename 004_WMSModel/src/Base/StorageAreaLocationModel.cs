/*
 * Holds one storage location as a serializable object tagged with the table name
 * T_BASE_STORAGE_AREA_LOCATION. Private fields set the starting values, and public get/set
 * properties expose them unchanged, so instances can be filled in any order and nothing is
 * validated or derived. Inside the Model region, foreign ids carry TableClmAttribute join
 * settings, status-like codes carry ColumnData label lists, and name properties are marked
 * NoSelect = false. After the region come the location's position in rows, columns and layers,
 * plus equipment and station ids, which have captions but no TableClmAttribute.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    ///<summary>
    ///库区库位维护
    ///</summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_STORAGE_AREA_LOCATION")]
    public class StorageAreaLocationModel
    {

        #region Model

        ///<summary>
        ///库位编号
        ///</summary>
        private string _location_id = string.Empty;

        ///<summary>
        ///库位名称
        ///</summary>
        private string _location_name = string.Empty;

        ///<summary>
        ///库位简称
        ///</summary>
        private string _location_short_name = string.Empty;

        ///<summary>
        ///助记码
        ///</summary>
        private string _py_name = string.Empty;

        ///<summary>
        ///所属仓库
        ///</summary>
        private string _storage_id = string.Empty;

        ///<summary>
        ///所属库区
        ///</summary>
        private string _storage_area_id = string.Empty;

        /// <summary>
        /// Backs STORAGE_NAME. It is kept separately from _storage_id, so changing one does not
        /// change the other.
        /// </summary>
        private string _storage_name = string.Empty;

        /// <summary>
        /// Backs STORAGE_AREA_NAME. It is likewise independent of _storage_area_id.
        /// </summary>
        private string _storage_area_name = string.Empty;

        /// <summary>
        /// Backs ISLOCK. It starts empty, which matches neither code in that property's ColumnData.
        /// </summary>
        private string _islock = string.Empty;

        ///<summary>
        ///长
        ///</summary>
        private decimal _location_long;

        ///<summary>
        ///宽
        ///</summary>
        private decimal _location_width;

        ///<summary>
        ///托盘大小
        ///</summary>
        private decimal _location_height;

        ///<summary>
        ///容积
        ///</summary>
        private decimal _volume = decimal.One;

        ///<summary>
        ///已占用容积
        ///</summary>
        private decimal _hasvolume = decimal.One;

        ///<summary>
        ///承载重量
        ///</summary>
        private decimal _bearweight;

        ///<summary>
        ///ABC分类
        ///</summary>
        private string _abc_id = string.Empty;

        ///<summary>
        ///排序
        ///</summary>
        private decimal _sort;

        ///<summary>
        ///状态
        ///</summary>
        private string _status = string.Empty;

        ///<summary>
        ///REMARK
        ///</summary>
        private string _remark = string.Empty;

        ///<summary>
        ///版本号
        ///</summary>
        private string _version = string.Empty;

        ///<summary>
        ///操作人
        ///</summary>
        private string _operatorid = string.Empty;

        ///<summary>
        ///操作时间
        ///</summary>
        private DateTime _operatedate;
        /// <summary>
        /// 库位编号
        /// </summary>
        [System.ComponentModel.DisplayName("库位编号")]
        public string LOCATION_ID
        {
            // Plain setter, so empty or repeated ids pass through unchecked. The id carries no
            // TableClmAttribute of its own.
            set { _location_id = value; }
            get { return _location_id; }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        [System.ComponentModel.DisplayName("助记码")]
        public string PY_NAME
        {
            set { _py_name = value; }
            get { return _py_name; }
        }
        /// <summary>
        /// 所属仓库
        /// </summary>
        [System.ComponentModel.DisplayName("所属仓库")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            // The join points at T_BASE_STORAGEINFO with STORAGE_ID as the key and STORAGE_NAME as
            // the name. The matching name has its own property below.
            set { _storage_id = value; }
            get { return _storage_id; }
        }
        /// <summary>
        /// 所属库区
        /// </summary>
        [System.ComponentModel.DisplayName("所属库区")]
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableWhere = "1 = 0")]
        public string STORAGE_AREA_ID
        {
            // The join points at T_BASE_STORAGE_AREA with STORAGE_AREA_ID as the key and
            // STORAGE_AREA_NAME as the name, and its where text is "1 = 0".
            set { _storage_area_id = value; }
            get { return _storage_area_id; }
        }
        /// <summary>
        /// Name counterpart of STORAGE_ID. Callers that change the id must set this as well,
        /// because nothing here updates it.
        /// </summary>
        [System.ComponentModel.DisplayName("所属仓库")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            set { _storage_name = value; }
            get { return _storage_name; }
        }
        /// <summary>
        /// Name counterpart of STORAGE_AREA_ID, under the same rule: setting the id leaves this
        /// unchanged.
        /// </summary>
        [System.ComponentModel.DisplayName("所属库区")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            set { _storage_area_name = value; }
            get { return _storage_area_name; }
        }
        /// <summary>
        /// ColumnData maps code 0 to the "no" label and code 1 to the "yes" label. The code is
        /// stored as a string, and any other text is accepted.
        /// </summary>
        [System.ComponentModel.DisplayName("是否有锁")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string ISLOCK
        {
            get { return this._islock; }
            set { this._islock = value; }
        }
        /// <summary>
        /// 长
        /// </summary>
        [System.ComponentModel.DisplayName("长")]
        public decimal LOCATION_LONG
        {
            // The three dimensions start at 0 and are stored independently. Nothing here computes
            // VOLUME from them.
            set { _location_long = value; }
            get { return _location_long; }
        }
        /// <summary>
        /// 宽
        /// </summary>
        [System.ComponentModel.DisplayName("宽")]
        public decimal LOCATION_WIDTH
        {
            set { _location_width = value; }
            get { return _location_width; }
        }
        /// <summary>
        /// 托盘大小
        /// </summary>
        [System.ComponentModel.DisplayName("托盘大小")]
        public decimal LOCATION_HEIGHT
        {
            set { _location_height = value; }
            get { return _location_height; }
        }
        /// <summary>
        /// 容积
        /// </summary>
        [System.ComponentModel.DisplayName("容积")]
        public decimal VOLUME
        {
            // Starts at 1, not 0, from its field initializer.
            set { _volume = value; }
            get { return _volume; }
        }
        /// <summary>
        /// 已占用容积
        /// </summary>
        [System.ComponentModel.DisplayName("已占用容积")]
        public decimal HASVOLUME
        {
            // Also starts at 1, so a new instance reports an occupied volume equal to its volume
            // until one of them is set. Nothing keeps this value at or below VOLUME.
            set { _hasvolume = value; }
            get { return _hasvolume; }
        }
        /// <summary>
        /// 承载重量
        /// </summary>
        [System.ComponentModel.DisplayName("承载重量")]
        public decimal BEARWEIGHT
        {
            // Load capacity starts at 0 and is not checked for sign.
            set { _bearweight = value; }
            get { return _bearweight; }
        }
        /// <summary>
        /// ABC分类
        /// </summary>
        [System.ComponentModel.DisplayName("ABC分类")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'loc_adc_class' and c_flag = '1' ")]
        public string ABC_ID
        {
            // The join reads names from t_sys_dictionary_tab by VC_CHAR_VALUE. Its where text
            // limits rows to type 'loc_adc_class' with c_flag '1'.
            set { _abc_id = value; }
            get { return _abc_id; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        [System.ComponentModel.DisplayName("排序")]
        public decimal SORT
        {
            // Sort key held as a decimal that starts at 0.
            set { _sort = value; }
            get { return _sort; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        [System.ComponentModel.DisplayName("状态")]
        [TableClmAttribute(ColumnData = "正常%0|停用%1")]
        public string STATUS
        {
            // ColumnData maps code 0 to the normal label and code 1 to the disabled label. The
            // value starts empty.
            set { _status = value; }
            get { return _status; }
        }
        /// <summary>
        /// REMARK
        /// </summary>
        [System.ComponentModel.DisplayName("REMARK")]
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
            // Version is free text. Nothing here compares or increments it.
            set { _version = value; }
            get { return _version; }
        }
        /// <summary>
        /// 操作人
        /// </summary>
        [System.ComponentModel.DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string OPERATORID
        {
            // The join points at T_BASE_USERINFO with USER_ID as the key and NAME as the name.
            set { _operatorid = value; }
            get { return _operatorid; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        [System.ComponentModel.DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            // Starts at DateTime.MinValue because its field has no initializer.
            set { _operatedate = value; }
            get { return _operatedate; }
        }
        #endregion Model
        /// <summary>
        /// Row, column and layer are held as strings that start empty. If they are compared as
        /// strings, "10" sorts before "9".
        /// </summary>
        private string _row = string.Empty;
        /// <summary>
        /// 排
        /// </summary>
        [System.ComponentModel.DisplayName("排")]
        public string row
        {
            // Stored as given, with no range or format check.
            get { return this._row; }
            set { this._row = value; }
        }

        /// <summary>
        /// Backs cln. The field name differs from the property name.
        /// </summary>
        private string _column = string.Empty;
        /// <summary>
        /// 列
        /// </summary>
        [System.ComponentModel.DisplayName("列")]
        public string cln
        {
            // Read and written as text, like row and layer.
            get { return this._column; }
            set { this._column = value; }
        }

        /// <summary>
        /// Backs layer and starts empty.
        /// </summary>
        private string _layer = string.Empty;
        /// <summary>
        /// 层
        /// </summary>
        [System.ComponentModel.DisplayName("层")]
        public string layer
        {
            get { return this._layer; }
            set { this._layer = value; }
        }

        /// <summary>
        /// Backs decId and starts empty.
        /// </summary>
        private string _decId = string.Empty;
        /// <summary>
        /// 堆垛机编号 
        /// </summary>
        [System.ComponentModel.DisplayName("堆垛机编号 ")]
        public string decId
        {
            // Stored as given. Nothing here checks it against another table.
            get { return this._decId; }
            set { this._decId = value; }
        }

        /// <summary>
        /// Backs instand and starts empty.
        /// </summary>
        private string _instand = string.Empty;
        /// <summary>
        /// 输送线编号 
        /// </summary>
        [System.ComponentModel.DisplayName("输送线编号 ")]
        public string instand
        {
            get { return this._instand; }
            set { this._instand = value; }
        }

        /// <summary>
        /// The three outbound station properties number their captions one ahead of the name
        /// suffix: outStand shows station 1, outStand1 shows station 2 and outStand2 shows station
        /// 3.
        /// </summary>
        private string _outStand = string.Empty;
        /// <summary>
        /// 出库站台1
        /// </summary>
        [System.ComponentModel.DisplayName("出库站台1")]
        public string outStand
        {
            // Caption number 1 with no suffix on the property name.
            get { return this._outStand; }
            set { this._outStand = value; }
        }

        /// <summary>
        /// Backs outStand1, whose caption shows station 2.
        /// </summary>
        private string _outStand1 = string.Empty;
		 /// <summary>
        /// 出库站台2
        /// </summary>
        [System.ComponentModel.DisplayName("出库站台2")]
        public string outStand1
        {
            // Stored as given, like the other station ids.
            get { return this._outStand1; }
            set { this._outStand1 = value; }
        }

        /// <summary>
        /// Backs outStand2, whose caption shows station 3.
        /// </summary>
        private string _outStand2 = string.Empty;
		 /// <summary>
        /// 出库站台3
        /// </summary>
        [System.ComponentModel.DisplayName("出库站台3")]
        public string outStand2
        {
            // Stored as given.
            get { return this._outStand2; }
            set { this._outStand2 = value; }
        }

        /// <summary>
        /// Backs inline and starts empty.
        /// </summary>
        private string _inline = string.Empty;
        /// <summary>
        /// 入库口
        /// </summary>
        [System.ComponentModel.DisplayName("入库口")]
        public string inline
        {
            // Plain text with no format check.
            get { return this._inline; }
            set { this._inline = value; }
        }

        /// <summary>
        /// Backs outLine and starts empty.
        /// </summary>
        private string _outLine = string.Empty;
        /// <summary>
        /// 入库口 
        /// </summary>
        [System.ComponentModel.DisplayName("入库口 ")]
        public string outLine
        {
            // Stored as given, independent of inline.
            get { return this._outLine; }
            set { this._outLine = value; }
        }
    }
}
