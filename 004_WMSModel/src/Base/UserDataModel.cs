/*
 * Carries one user row of T_BASE_USERINFO, together with name fields for related records and some
 * driving-licence details. Each ID that points at another table, such as DEP_ID, STORAGE_ID or
 * DRIVE_LEVEL, carries join metadata that names the table, its key column and a name column. The
 * matching name sits in a separate property marked NoSelect = false. Every property is a plain
 * pass-through to a private field, with no validation. Defaults differ by group: most strings
 * start empty, the list, driver and sex fields start null, dates start at 1 January 1900 and
 * numbers at zero.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// Serializable; the class-level attribute holds T_BASE_USERINFO as the table name.
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_USERINFO")]
    public class UserDataModel
    {
        #region  成员变量

        /// <summary>
        /// The strings from here through the storage-area names start as string.Empty, so reading
        /// them before assignment gives an empty string rather than null.
        /// </summary>
        private string _username = string.Empty;
        private string _password = string.Empty;
        private string _dep_id = string.Empty;
        private string _name = string.Empty;
        private string _phone = string.Empty;
        private string _qq = string.Empty;
        private string _email = string.Empty;
        private string _user_id = string.Empty;
        private string _ip = string.Empty;
        private string _nameshort = string.Empty;
        private string _role_id = string.Empty;
        private string _com_id = string.Empty;
        private string _com_name = string.Empty;
        private string _dep_Name = string.Empty;
        private string _role_name = string.Empty;
        private string _USRINFO_STATUS = string.Empty;
        private string _USER_STATUS = string.Empty;
        private string _USER_NUMBER = string.Empty;
        /// <summary>
        /// The dates default to 1900-01-01 rather than DateTime.MinValue; each new instance parses
        /// the literal again, using the current culture.
        /// </summary>
        private DateTime _USER_ENTRY = DateTime.Parse("1900-01-01");
        private DateTime _USER_DRIVING = DateTime.Parse("1900-01-01");
        private string _INFO_USER = string.Empty;
        private DateTime _INFO_DATE = DateTime.Parse("1900-01-01");
        private string _STORAGE_ID = string.Empty;
        private string _STORAGE_NAME = string.Empty;
        private string _STORAGE_AREA_ID = string.Empty;
        private string _STORAGE_AREA_NAME = string.Empty;
        /// <summary>
        /// The photo bytes start as null, so anything reading IMG has to allow for a user with no
        /// picture.
        /// </summary>
        private byte[] _img = null;
        private string _workkind_id = string.Empty;
        private string _workkind_name = string.Empty;
        /// <summary>
        /// These two list fields and the driver and sex fields below start as null, unlike the
        /// other strings, so code that reads them must allow for null where the other strings would
        /// give an empty string.
        /// </summary>
        private string _LIST_DEP_ID = null;
        private string _LIST_STORAGE_ID = null;
        /// <summary>
        /// Backing field for PICK_MAX; it defaults to 0.
        /// </summary>
        private decimal _PICK_MAX = 0;
        private bool _ischeck = false;
        private string _driver_id = null;
        private string _driver_status = null;
        private string _sex = null;
        private int _drive_active_time = 0;
        private string _drive_level = null;
        private string _is_driver = null;
        private string _drive_level_name = null;
        #endregion

        #region  属性
        /// <summary>
        /// 用户名
        /// </summary>
        [System.ComponentModel.DisplayName("用户名")]
        public string USERNAME
        {
            set { _username = value; }
            get { return _username; }
        }
        /// <summary>
        /// 密码
        /// </summary>
        [System.ComponentModel.DisplayName("密码")]
        [TableClmAttribute(NoSelect = false)]
        public string PASSWORD
        {
            // The setter stores the value unchanged and the getter returns it as stored; the
            // property carries NoSelect = false.
            set { _password = value; }
            get { return _password; }
        }
        /// <summary>
        /// 所属机构
        /// </summary>
        [System.ComponentModel.DisplayName("所属机构")]
        [TableClmAttribute(JoinTableClmName = "DEP_NAME", JoinTableClm = "DEP_ID", ClmJoinTable = "t_base_departmentinfo", ClassName = "DEP_NAME")]
        public string DEP_ID
        {
            // The join metadata matches DEP_ID in t_base_departmentinfo and names DEP_NAME both as
            // the joined column and as ClassName, which is the DEP_NAME property below.
            set { _dep_id = value; }
            get { return _dep_id; }
        }

        /// <summary>
        /// 机构
        /// </summary>
        [System.ComponentModel.DisplayName("所属部门")]
        [TableClmAttribute(JoinTableClmName = "COM_NAME", JoinTableClm = "COM_ID", ClmJoinTable = "T_BASE_COMPANY")]
        public string COM_ID
        {
            // The same join pattern, against T_BASE_COMPANY keyed on COM_ID, but with no
            // ClassName; the joined COM_NAME column shares its name with the COM_NAME property.
            set { _com_id = value; }
            get { return _com_id; }
        }


        /// <summary>
        /// 机构名称
        /// </summary>
        [System.ComponentModel.DisplayName("所在机构")]
        [TableClmAttribute(NoSelect = false)]
        public string COM_NAME
        {
            set { _com_name = value; }
            get { return _com_name; }
        }
        /// <summary>
        /// 姓名
        /// </summary>
        [System.ComponentModel.DisplayName("姓名")]
        public string NAME
        {
            set { _name = value; }
            get { return _name; }
        }
        /// <summary>
        /// 电话
        /// </summary>
        [System.ComponentModel.DisplayName("Phone")]
        public string PHONE
        {
            set { _phone = value; }
            get { return _phone; }
        }
        /// <summary>
        /// 其它联系方式
        /// </summary>
        [System.ComponentModel.DisplayName("QQ")]
        public string QQ
        {
            set { _qq = value; }
            get { return _qq; }
        }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        [System.ComponentModel.DisplayName("电子邮箱")]
        public string EMAIL
        {
            set { _email = value; }
            get { return _email; }
        }
        /// <summary>
        /// 用户编号
        /// </summary>
        [System.ComponentModel.DisplayName("用户编号")]
        public string USER_ID
        {
            set { _user_id = value; }
            get { return _user_id; }
        }
        /// <summary>
        /// 主机
        /// </summary>
        public string IP
        {
            // IP is one of the few properties here without a DisplayName.
            set { _ip = value; }
            get { return _ip; }
        }
        /// <summary>
        /// 拼音简称
        /// </summary>
        [System.ComponentModel.DisplayName("拼音简称")]
        public string NAMESHORT
        {
            set { _nameshort = value; }
            get { return _nameshort; }
        }
        /// <summary>
        /// 机构名 
        /// </summary>
        [System.ComponentModel.DisplayName("机构名称")]
        [TableClmAttribute(NoSelect = false)]
        public string DEP_NAME
        {
            set { _dep_Name = value; }
            get { return _dep_Name; }
        }
        /// <summary>
        /// role名
        /// </summary>
        [System.ComponentModel.DisplayName("Role Name")]
        public string ROLE_ID
        {
            // ROLE_ID carries no join metadata, so no attribute on this class ties it to ROLE_NAME
            // below.
            set { _role_id = value; }
            get { return _role_id; }
        }

        /// <summary>
        /// role名称
        /// </summary>
        [System.ComponentModel.DisplayName("角色名")]
        [TableClmAttribute(NoSelect = false)]
        public string ROLE_NAME
        {
            set { _role_name = value; }
            get { return _role_name; }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [System.ComponentModel.DisplayName("启用状态")]
        public string USRINFO_STATUS
        {
            set { _USRINFO_STATUS = value; }
            get { return _USRINFO_STATUS; }
        }
        /// <summary>
        /// 状态 
        /// </summary>
        [System.ComponentModel.DisplayName("离职状态")]
        [TableClmAttribute(ColumnData = "离职%0|在职%1")]
        public string USER_STATUS
        {
            // ColumnData maps the label 离职 to code 0 and 在职 to code 1; the zero-coded label comes
            // first here, the reverse of the 是%1|否%0 lists elsewhere.
            set { _USER_STATUS = value; }
            get { return _USER_STATUS; }
        }

        /// <summary>
        /// 员工编号
        /// </summary>
        [System.ComponentModel.DisplayName("员工编号")]
        public string USER_NUMBER
        {
            set { _USER_NUMBER = value; }
            get { return _USER_NUMBER; }
        }
        /// <summary>
        /// 入职时间
        /// </summary>
        [System.ComponentModel.DisplayName("入职时间")]
        public DateTime USER_ENTRY
        {
            // The field initializer gives 1900-01-01, so an entry date that was never set reads as
            // that day.
            set { _USER_ENTRY = value; }
            get { return _USER_ENTRY; }
        }
        /// <summary>
        /// 取得驾照时间
        /// </summary>
        [System.ComponentModel.DisplayName("驾照时间")]
        public DateTime USER_DRIVING
        {
            set { _USER_DRIVING = value; }
            get { return _USER_DRIVING; }
        }

        /// <summary>
        /// 维护人员
        /// </summary>
        [System.ComponentModel.DisplayName("维护人员")]
        public string INFO_USER
        {
            set { _INFO_USER = value; }
            get { return _INFO_USER; }
        }

        /// <summary>
        /// 维护日期 
        /// </summary>
        [System.ComponentModel.DisplayName("维护时间")]
        public DateTime INFO_DATE
        {
            set { _INFO_DATE = value; }
            get { return _INFO_DATE; }
        }
        /// <summary>
        /// 所属仓库
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO", ClassName = "STORAGE_NAME")]
        [System.ComponentModel.DisplayName("所属仓库")]
        public string STORAGE_ID
        {
            // The join metadata ties STORAGE_ID to T_BASE_STORAGEINFO and names STORAGE_NAME both
            // as the joined column and as the receiving property.
            get { return _STORAGE_ID; }
            set { _STORAGE_ID = value; }
        }

        [System.ComponentModel.DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            get { return _STORAGE_NAME; }
            set { _STORAGE_NAME = value; }
        }

        /// <summary>
        /// 所属库区
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "STORAGE_AREA_NAME", JoinTableClm = "STORAGE_AREA_ID", ClmJoinTable = "T_BASE_STORAGE_AREA", ClassName = "STORAGE_AREA_NAME")]
        [System.ComponentModel.DisplayName("所属库区")]
        public string STORAGE_AREA_ID
        {
            // The same pattern for storage areas: T_BASE_STORAGE_AREA keyed on STORAGE_AREA_ID,
            // with STORAGE_AREA_NAME as both the column and the ClassName.
            get { return _STORAGE_AREA_ID; }
            set { _STORAGE_AREA_ID = value; }
        }

        [System.ComponentModel.DisplayName("库区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            get { return _STORAGE_AREA_NAME; }
            set { _STORAGE_AREA_NAME = value; }
        }

        /// <summary>
        /// Carries no attributes and starts as null; this class puts no format on the string.
        /// </summary>
        public string LIST_STORAGE_ID
        {
            get { return _LIST_STORAGE_ID; }
            set { _LIST_STORAGE_ID = value; }
        }

        /// <summary>
        /// Like LIST_STORAGE_ID, it has no attributes and stays null until set.
        /// </summary>
        public string LIST_DEP_ID
        {
            get { return _LIST_DEP_ID; }
            set { _LIST_DEP_ID = value; }
        }

        /// <summary>
        /// 头像
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        [System.ComponentModel.DisplayName("头像")]
        public byte[] IMG
        {
            // The getter returns the same array reference that was assigned, so if the caller
            // later changes that array, the changes show through this property.
            get { return _img; }
            set { _img = value; }
        }
        /// <summary>
        /// 工种类型
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "T_Sys_Dictionary_Tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'workkind_type' and c_flag = '1' ")]
        [System.ComponentModel.DisplayName("工种类型")]
        public string WORKKIND_ID
        {
            // The dictionary join adds a JoinTableWhere filter that keeps only rows whose
            // VC_DICTIONARY_TYPE is workkind_type and whose c_flag is '1'; no ClassName is given.
            get { return _workkind_id; }
            set { _workkind_id = value; }
        }

        [System.ComponentModel.DisplayName("工种类型")]
        [TableClmAttribute(NoSelect = false)]
        public string WORKKIND_NAME
        {
            get { return _workkind_name; }
            set { _workkind_name = value; }
        }

        /// <summary>
        /// 最大捡货数量
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        [System.ComponentModel.DisplayName("最大捡货数")]
        public decimal PICK_MAX
        {
            set { _PICK_MAX = value; }
            get { return _PICK_MAX; }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        [System.ComponentModel.DisplayName("是否选中")]
        public bool IsCheck
        {
            // The selection flag is false by default and carries NoSelect = false.
            set { _ischeck = value; }
            get { return _ischeck; }
        }

        /// <summary>
        /// 驾照编号
        /// </summary>
        [System.ComponentModel.DisplayName("驾照编号")]
        public string DRIVE_ID
        {
            set { _driver_id = value; }
            get { return _driver_id; }
        }
        /// <summary>
        /// 驾照状态
        /// </summary>
        [System.ComponentModel.DisplayName("使用状态")]
        public string DRIVE_STATUS
        {
            set { _driver_status = value; }
            get { return _driver_status; }
        }
        /// <summary>
        /// 性别
        /// </summary>
        [System.ComponentModel.DisplayName("性别")]
        public string SEX
        {
            set { _sex = value; }
            get { return _sex; }
        }
        /// <summary>
        /// 驾照时效
        /// </summary>
        [System.ComponentModel.DisplayName("驾照有效期")]
        public int DRIVE_ACTIVE_TIME
        {
            // This is a value type, so it reads as 0 until assigned.
            set { _drive_active_time = value; }
            get { return _drive_active_time; }
        }
        /// <summary>
        /// 驾照类型
        /// </summary>
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "T_Sys_Dictionary_Tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'DRIVE_TYPE' and c_flag = '1' ")]
        [System.ComponentModel.DisplayName("驾照等级")]
        public string DRIVE_LEVEL
        {
            // The same dictionary join as WORKKIND_ID, but the filter is VC_DICTIONARY_TYPE =
            // 'DRIVE_TYPE'; DRIVE_LEVEL_NAME below is marked NoSelect = false.
            set { _drive_level = value; }
            get { return _drive_level; }
        }
        /// <summary>
        /// 驾照类型
        /// </summary>
        [TableClmAttribute(NoSelect = false)]
        [System.ComponentModel.DisplayName("驾照等级名称")]
        public string DRIVE_LEVEL_NAME
        {
            set { _drive_level_name = value; }
            get { return _drive_level_name; }
        }
        /// <summary>
        /// 是否是驾驶员
        /// </summary>
        [System.ComponentModel.DisplayName("是否是驾驶员")]
        public string ISDRIVER
        {
            // The driver indicator is a string rather than a bool and starts as null; this class
            // fixes no set of allowed values.
            set { _is_driver = value; }
            get { return _is_driver; }
        }
        #endregion
    }
}
