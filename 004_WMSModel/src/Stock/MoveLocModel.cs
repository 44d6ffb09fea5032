/*
 * Holds one location-move document as plain properties whose getters and setters pass values
 * straight through to private fields. Most backing fields are declared together at the end of the
 * class. Field initializers run at construction wherever they appear, so every property holds its
 * default before any setter is called. The class attribute names T_STOCK_MOVELOC. User, storage
 * and area ID properties carry TableClm join settings next to *_NAME properties with the same
 * label, while the move type and the state point at the dictionary table filtered by type and
 * c_flag = '1'.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Stock
{
    /// <summary>
    /// 移位单
    /// </summary>
    [Serializable]
    [TableClm(TableName = "T_STOCK_MOVELOC")]
    public class MoveLocModel
    {
        /// <summary>
        /// Starts false. IsCheck has the label 选择 and NoSelect = false, and no other member of this
        /// class reads or writes it.
        /// </summary>
        private bool _ischeck = false;
        /// <summary>
        /// 选择
        /// </summary>
        [System.ComponentModel.DisplayName("选择")]
        [TableClm(NoSelect = false)]
        public bool IsCheck
        {
            get
            {
                return _ischeck;
            }
            set
            {
                _ischeck = value;
            }
        }
        private string _moveloc_id = string.Empty;
        /// <summary>
        /// 移位单编号
        /// </summary>
        [System.ComponentModel.DisplayName("移位单编号")]
        public string MOVELOC_ID
        {
            get
            {
                return _moveloc_id;
            }
            set
            {
                _moveloc_id = value;
            }
        }
        private string _moveloc_type = string.Empty;
        /// <summary>
        /// 移位类型
        /// </summary>
        [System.ComponentModel.DisplayName("移位类型")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'moveloc_type' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string MOVELOC_TYPE
        {
            get
            {
                // The filter adds c_flag = '1' to the moveloc_type match, so dictionary rows
                // qualify only when both conditions hold. CountingModel's dictionary filters test
                // the type alone.
                return _moveloc_type;
            }
            set
            {
                _moveloc_type = value;
            }
        }
        private decimal _total_plan_num = 0;
        /// <summary>
        /// 计划总数
        /// </summary>
        [System.ComponentModel.DisplayName("计划总数")]
        public decimal TOTAL_PLAN_NUM
        {
            get
            {
                // The plan and real totals are independent decimals starting at 0. Neither is
                // computed from the other or from any other member of this class.
                return _total_plan_num;
            }
            set
            {
                _total_plan_num = value;
            }
        }
        private decimal _total_real_num = 0;
        /// <summary>
        /// 实际总数
        /// </summary>
        [System.ComponentModel.DisplayName("实际总数")]
        public decimal TOTAL_REAL_NUM
        {
            get
            {
                return _total_real_num;
            }
            set
            {
                _total_real_num = value;
            }
        }
        /// <summary>
        /// 仓库编号
        /// </summary>
        [System.ComponentModel.DisplayName("仓库编号")]
        [TableClm(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            get
            {
                // Carries the same storage table and columns as the other stock models, but sets
                // no ClassName, and its display label is 仓库编号 rather than 仓库.
                return _storage_id;
            }
            set
            {
                _storage_id = value;
            }
        }
        /// <summary>
        /// 仓库
        /// </summary>        
        [System.ComponentModel.DisplayName("仓库")]
        [TableClm(NoSelect = false)]
        public string STORAGE_NAME
        {
            get
            {
                return _storage_name;
            }
            set
            {
                _storage_name = value;
            }
        }
        /// <summary>
        /// 库区
        /// </summary>
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableWhere = "1 = 0")]
        public string AREA_ID
        {
            get
            {
                // Its JoinTableWhere is 1 = 0, an SQL condition that no row satisfies.
                // MIPackStockModel names the same table and columns with no filter.
                return _area_id;
            }
            set
            {
                _area_id = value;
            }
        }
        /// <summary>
        /// 库区
        /// </summary>        
        [System.ComponentModel.DisplayName("库区")]
        [TableClm(NoSelect = false)]
        public string AREA_NAME
        {
            get
            {
                return _area_name;
            }
            set
            {
                _area_name = value;
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>
        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CREATE_PERSON
        {
            get
            {
                // CREATE_PERSON, CONFIRM_PERSON and MOVE_PERSON all name T_BASE_USERINFO with
                // USER_ID and NAME. Each is paired with a *_NAME property that has the same label
                // and NoSelect = false.
                return _create_person;
            }
            set
            {
                _create_person = value;
            }
        }
        /// <summary>
        /// 创建人
        /// </summary>        
        [System.ComponentModel.DisplayName("创建人")]
        [TableClm(NoSelect = false)]
        public string CREATE_PERSON_NAME
        {
            get
            {
                return _create_person_name;
            }
            set
            {
                _create_person_name = value;
            }
        }
        /// <summary>
        /// 审核人
        /// </summary>
        [System.ComponentModel.DisplayName("审核人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string CONFIRM_PERSON
        {
            get
            {
                return _confirm_person;
            }
            set
            {
                _confirm_person = value;
            }
        }
        /// <summary>
        /// 审核人
        /// </summary>        
        [System.ComponentModel.DisplayName("审核人")]
        [TableClm(NoSelect = false)]
        public string CONFIRM_PERSON_NAME
        {
            get
            {
                return _confirm_person_name;
            }
            set
            {
                _confirm_person_name = value;
            }
        }
        /// <summary>
        /// 移位人
        /// </summary>
        [System.ComponentModel.DisplayName("移位人")]
        [TableClm(JoinTableClmName = "NAME", JoinTableClm = "USER_ID", ClmJoinTable = "T_BASE_USERINFO")]
        public string MOVE_PERSON
        {
            get
            {
                return _move_person;
            }
            set
            {
                _move_person = value;
            }
        }
        /// <summary>
        /// 移位人
        /// </summary>        
        [System.ComponentModel.DisplayName("移位人")]
        [TableClm(NoSelect = false)]
        public string MOVE_PERSON_NAME
        {
            get
            {
                return _move_person_name;
            }
            set
            {
                _move_person_name = value;
            }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        [System.ComponentModel.DisplayName("创建时间")]
        public DateTime CREATE_TIME
        {
            get
            {
                // CREATE_TIME, CONFIRM_TIME and MOVE_TIME each take their own DateTime.Now reading
                // during construction, so they may differ slightly. Unlike CountingModel there is
                // no 1900 default, so an unset confirm or move time looks like a real moment.
                return _create_time;
            }
            set
            {
                _create_time = value;
            }
        }
        /// <summary>
        /// 审核时间
        /// </summary>
        [System.ComponentModel.DisplayName("审核时间")]
        public DateTime CONFIRM_TIME
        {
            get
            {
                return _confirm_time;
            }
            set
            {
                _confirm_time = value;
            }
        }
        /// <summary>
        /// 移位时间
        /// </summary>
        [System.ComponentModel.DisplayName("移位时间")]
        public DateTime MOVE_TIME
        {
            get
            {
                return _move_time;
            }
            set
            {
                _move_time = value;
            }
        }
        /// <summary>
        /// 移位原因
        /// </summary>
        [System.ComponentModel.DisplayName("移位原因")]
        public string REASON
        {
            get
            {
                return _reason;
            }
            set
            {
                _reason = value;
            }
        }
        /// <summary>
        /// 备注
        /// </summary>
        [System.ComponentModel.DisplayName("备注")]
        public string REMARK
        {
            get
            {
                return _remark;
            }
            set
            {
                _remark = value;
            }
        }
        [System.ComponentModel.DisplayName("Status")]
        [TableClm(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'moveloc_state' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
        public string STATE
        {
            get
            {
                // Has a label but no summary. It names t_sys_dictionary_tab filtered on type
                // moveloc_state and c_flag = '1', the same shape as MOVELOC_TYPE.
                return _state;
            }
            set
            {
                _state = value;
            }
        }
        /// <summary>
        /// 制单人
        /// </summary>        
        [System.ComponentModel.DisplayName("制单人")]
        [TableClm( NoSelect = false)]
        public string DOCUMENT_PERSON_ID
        {
            // DOCUMENT_PERSON_ID and DOCUMENT_PERSON share the label 制单人, are both marked NoSelect
            // = false and have no join settings. Nothing in this class links the ID to the name.
            get { return _document_person_id; }
            set { _document_person_id = value; }
        }
        /// <summary>
        /// 制单人
        /// </summary>        
        [System.ComponentModel.DisplayName("制单人")]
        [TableClm( NoSelect = false)]
        public string DOCUMENT_PERSON
        {
            get { return _document_person; }
            set { _document_person = value; }
        }
        /// <summary>
        /// 制单时间
        /// </summary>        
        [System.ComponentModel.DisplayName("制单时间")]
        [TableClm(NoSelect = false)]
        public DateTime DOCUMENT_TIME
        {
            // Marked NoSelect = false, unlike CREATE_TIME, CONFIRM_TIME and MOVE_TIME, and it also
            // starts at construction time.
            get { return _document_time; }
            set { _document_time = value; }
        }
        /// <summary>
        /// Declared as a decimal and starting at 0. No member of this class increments it, so the
        /// value changes only through the setter.
        /// </summary>
        private decimal _print_count = 0;
        /// <summary>
        /// 打印次数
        /// </summary>
        [System.ComponentModel.DisplayName("打印次数")]
        public decimal PRINT_COUNT
        {
            get { return _print_count; }
            set { _print_count = value; }
        }


        #region 初始化成员变量默认值

        /// <summary>
        /// These strings start as string.Empty. The setters accept null, so an assigned null
        /// replaces that default.
        /// </summary>
        private string _create_person = string.Empty;
        private string _confirm_person = string.Empty;
        private string _move_person = string.Empty;
        private DateTime _create_time = DateTime.Now;
        private DateTime _confirm_time = DateTime.Now;
        private DateTime _move_time = DateTime.Now;
        private string _reason = string.Empty;
        private string _remark = string.Empty;
        private string _state = string.Empty;
        private string _create_person_name = string.Empty;
        private string _confirm_person_name = string.Empty;
        private string _move_person_name = string.Empty;
        private string _storage_id = string.Empty;
        private string _area_id = string.Empty;
        private string _storage_name = string.Empty;
        private string _area_name = string.Empty;
        
        private string _document_person = string.Empty;
        private DateTime _document_time = DateTime.Now;
        private string _document_person_id = string.Empty;
        #endregion
    }
}
