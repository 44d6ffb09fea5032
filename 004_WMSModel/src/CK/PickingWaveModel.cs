/*
 * Represents a picking wave header mapped to table T_CK_PICKINGWAVE. It holds the picking number,
 * outbound id, status code and text, picker, warehouse and area, creator, document maker, remark
 * and a count. The warehouse, area and creator keys carry a TableClm join to a lookup table, each
 * with a NoSelect = false name property beside it. The document maker's id, name and time are all
 * marked NoSelect = false without any join. Properties only pass values to private fields, so
 * strings start empty, both dates start at 1 January 1900 and the count starts at 0.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.CK
{
    /// <summary>
    /// 拣货波次主表
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_CK_PICKINGWAVE")]
    public class PickingWaveModel
    {
        public PickingWaveModel() { }
        #region 属性

        /// <summary>
        /// STATUS and STATUSNAME are independent strings, and nothing here derives the text from
        /// the code, so setting STATUS leaves STATUSNAME unchanged.
        /// </summary>
        [System.ComponentModel.DisplayName("状态")]
        public string STATUS
        {
            get { return _status; }
            set { _status = value; }
        }
        [System.ComponentModel.DisplayName("Status")]
        public string STATUSNAME
        {
            get { return _statusname; }
            set { _statusname = value; }
        }
        /// <summary>
        /// OUT_ID is stored in the upper-case _OUT_ID, which sits in the region commented as
        /// dropdown fields.
        /// </summary>
        [System.ComponentModel.DisplayName("出库")]
        public string OUT_ID
        {
            get { return _OUT_ID; }
            set { _OUT_ID = value; }
        }
        [System.ComponentModel.DisplayName("拣货单号")]
        public string PICKINGID
        {
            get { return _pickingid; }
            set { _pickingid = value; }
        }
        /// <summary>
        /// The picker id has no join, unlike CREATE_PERSON. OPERATOR_MAN_NAME beside it is marked
        /// NoSelect = false with no lookup declared for it.
        /// </summary>
        [System.ComponentModel.DisplayName("拣货人")]
        public string OPERATOR_MAN
        {
            get { return _operator_man; }
            set { _operator_man = value; }
        }

        [System.ComponentModel.DisplayName("拣货人")]
        [TableClm(NoSelect = false)]
        public string OPERATOR_MAN_NAME
        {
            get { return _operator_man_name; }
            set { _operator_man_name = value; }
        }

        #region 下拉框（仓库、库区）
        /// <summary>
        /// Warehouse key joined to T_BASE_STORAGEINFO on STORAGE_ID with display column
        /// STORAGE_NAME, which matches the companion property.
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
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
        /// <summary>
        /// The area join names T_BASE_STORAGE_AREA on STORAGE_AREA_ID but adds the condition 1 = 0.
        /// As SQL, that condition holds for no row, so a lookup built with it matches no area name.
        /// </summary>
        [System.ComponentModel.DisplayName("库区编号")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableWhere = "1 = 0")]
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
        /// Creator key joined to T_BASE_USERINFO on USER_ID with display column NAME, while the
        /// companion property is CREATE_PERSON_NAME.
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_PERSON
        {
            get { return _create_person; }
            set { _create_person = value; }
        }

        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(NoSelect = false)]
        public string CREATE_PERSON_NAME
        {
            get { return _create_person_name; }
            set { _create_person_name = value; }
        }

        [System.ComponentModel.DisplayName("创建时间")]
        public DateTime CREATE_DATE
        {
            get { return _create_date; }
            set { _create_date = value; }
        }
        /// <summary>
        /// The document maker's id, name and time are all marked NoSelect = false, including the
        /// DateTime DOCUMENT_TIME, which starts at 1 January 1900.
        /// </summary>
        [System.ComponentModel.DisplayName("制单人")]
        [TableClm(NoSelect = false)]
        public string DOCUMENT_PERSON_ID
        {
            get { return _document_person_id; }
            set { _document_person_id = value; }
        }
        [System.ComponentModel.DisplayName("制单人")]
        [TableClm(NoSelect = false)]
        public string DOCUMENT_PERSON
        {
            get { return _document_person; }
            set { _document_person = value; }
        }
        [System.ComponentModel.DisplayName("制单时间")]
        [TableClm(NoSelect = false)]
        public DateTime DOCUMENT_TIME
        {
            get { return _document_time; }
            set { _document_time = value; }
        }

        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }

        /// <summary>
        /// A decimal rather than an int, set to 0 when _print_count is declared.
        /// </summary>
        [System.ComponentModel.DisplayName("配发次数")]
        public decimal PRINT_COUNT
        {
            get { return _print_count; }
            set { _print_count = value; }
        }

        
        #endregion
        #region 私有变量

        /// <summary>
        /// Strings default to String.Empty rather than null, and CREATE_DATE and DOCUMENT_TIME both
        /// start at 1 January 1900.
        /// </summary>
        private string _pickingid = String.Empty;

        private string _operator_man = String.Empty;

        private string _storage_id = String.Empty;

        private string _area_id = String.Empty;

        private string _create_person = String.Empty;

        private DateTime _create_date = DateTime.Parse("1900-01-01");

        private string _remark = String.Empty;
        #region 下拉框
        private string _storage_name = String.Empty;//仓库
        private string _area_name = String.Empty;//库区


        private string _create_person_name = String.Empty;//创建人
        private string _document_person = String.Empty; //制单人
        private DateTime _document_time = DateTime.Parse("1900-01-01"); //制单时间
        private string _document_person_id = String.Empty; //制单人ID
        private string _operator_man_name = String.Empty; //拣货人
        private string _status = String.Empty; //状态
        private string _statusname = String.Empty; //Status
        private string _OUT_ID = String.Empty; //出库ID

        #endregion
        private decimal _print_count = 0;
        #endregion
    }
}
