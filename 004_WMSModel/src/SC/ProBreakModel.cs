/*
 * Holds one row of the T_SC_PRO_BREAK table as a plain property bag, where each get/set pair reads
 * or writes its private field and nothing else. Every ID property carries TableClm arguments
 * naming a lookup table, its key column and a name column, and is followed by a matching *_name
 * property marked NoSelect = false for that looked-up text. Every property also has a DisplayName
 * caption from System.ComponentModel. No field has an initializer, so a new instance starts with
 * null strings, zero decimals and DateTime.MinValue dates.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SC
{
    /// <summary>
    /// TableName names the main table for the class, while the ClmJoinTable values on individual
    /// properties name the other tables that the *_name properties are paired with.
    /// </summary>
    [TableClm(TableName = "T_SC_PRO_BREAK")]
  public   class ProBreakModel
    {
        /// <summary>
        /// 仓库
        /// </summary>
        private string _storage_id;
        /// <summary>
        /// The arguments pair STORAGE_ID with T_BASE_STORAGEINFO, matched on its STORAGE_ID column,
        /// with STORAGE_NAME as the name column that Storage_name below stands beside.
        /// </summary>
        [DisplayName("仓库编号")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGEINFO", JoinTableClm = "STORAGE_ID", JoinTableClmName = "STORAGE_NAME")]
        public string STORAGE_ID
        {
            get { return _storage_id; }
            set { _storage_id = value; }
        }
        /// <summary>
        /// 仓库
        /// </summary>
        private string storage_name;
        /// <summary>
        /// NoSelect is set explicitly to false here and on every other *_name property, and none of
        /// them carries its own join arguments.
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClm(NoSelect = false)]
        public string Storage_name
        {
            get { return storage_name; }
            set { storage_name = value; }
        }

        /// <summary>
        /// 任务号
        /// </summary>
        private string _task_id;
        [DisplayName("任务编号")]
        [TableClm(ClmJoinTable = "T_SC_TASK", JoinTableClm = "TASK_ID", JoinTableClmName = "TASK_NAME")]
        public string TASK_ID
        {
            get { return _task_id; }
            set { _task_id = value; }
        }

        /// <summary>
        /// 任务名
        /// </summary>
        private string task_name;
        [DisplayName("任务名称")]
        [TableClm(NoSelect = false)]
        public string Task_name
        {
            get { return task_name; }
            set { task_name = value; }
        }
 
 
        /// <summary>
        /// 步骤
        /// </summary>
        private string _step_id;
        /// <summary>
        /// STEP_ID and UNIT both look up t_sys_dictionary_tab on VC_CHAR_VALUE with
        /// VC_DICTIONARY_NAME as the name. Only the JoinTableWhere text differs, selecting type
        /// 'Step' here and 'vc_uom' for UNIT, both with c_flag = '1'. Editing one filter leaves the
        /// other lookup as it is.
        /// </summary>
        [DisplayName("步骤编号")]
        [TableClm(ClmJoinTable = "t_sys_dictionary_tab", JoinTableClm = "VC_CHAR_VALUE", JoinTableClmName = "VC_DICTIONARY_NAME",JoinTableWhere=" VC_DICTIONARY_TYPE = 'Step' and c_flag = '1' ")]
        public string STEP_ID
        {
            get { return _step_id; }
            set { _step_id = value; }
        }
        /// <summary>
        /// 步骤
        /// </summary>
        private string step_name;
        [DisplayName("步骤名称")]
        [TableClm(NoSelect = false)]
        public string Step_name
        {
            get { return step_name; }
            set { step_name = value; }
        }
        /// <summary>
        /// 物料编号
        /// </summary>
        private string _goods_id;
        [DisplayName("物料编号")]
        [TableClm(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        /// <summary>
        /// 物料名称
        /// </summary>
        private string goods_name;
        [DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string Goods_name
        {
            get { return goods_name; }
            set { goods_name = value; }
        }
        /// <summary>
        /// 任务数量
        /// </summary>
        private decimal goods_all_num;
        /// <summary>
        /// The task, completed and remaining quantities are three independent decimals, and nothing
        /// here derives one from another. With a task of 100 and 40 done, Last_num stays 0 until a
        /// caller sets it to 60.
        /// </summary>
        [DisplayName("物料任务数量")]
        [TableClm(NoSelect = false)]
        public decimal Goods_all_num
        {
            get { return goods_all_num; }
            set { goods_all_num = value; }
        }

        /// <summary>
        /// 物料完成数量
        /// </summary>
        private decimal goods_num;
        [DisplayName("物料完成数量")]
        [TableClm(NoSelect = false)]
        public decimal Goods_num
        {
            get { return goods_num; }
            set { goods_num = value; }
        }
        /// <summary>
        /// 剩余数量
        /// </summary>
        private decimal last_num;
        [DisplayName("物料剩余数量")]
        [TableClm(NoSelect = false)]
        public decimal Last_num
        {
            get { return last_num; }
            set { last_num = value; }
        }
        /// <summary>
        /// 完成日期
        /// </summary>
        private DateTime goods_complete_date;
        /// <summary>
        /// Because this is a plain DateTime, an unset completion date reads as DateTime.MinValue,
        /// never null.
        /// </summary>
        [DisplayName("完成日期")]
        [TableClm(NoSelect = false)]
        public DateTime Goods_complete_date
        {
            get { return goods_complete_date; }
            set { goods_complete_date = value; }
        }
        /// <summary>
        /// 原料编号
        /// </summary>
        private string _material_id;
        [DisplayName("材料编号")]
        [TableClm(ClmJoinTable = "T_SC_MATERIAL", JoinTableClm = "MATERIAL_ID", JoinTableClmName = "MATERIAL_NAME")]
        public string MATERIAL_ID
        {
            get { return _material_id; }
            set { _material_id = value; }
        }
        /// <summary>
        /// 原料名称
        /// </summary>
        private string material_name;
        [DisplayName("材料名称")]
        [TableClm(NoSelect = false)]
        public string Material_name
        {
            get { return material_name; }
            set { material_name = value; }
        }

        /// <summary>
        /// 材料数量
        /// </summary>
        private Decimal _material_num;
        /// <summary>
        /// MATERIAL_NUM, BREAK_NUM and BREAK_DATE are the only properties in this class without a
        /// TableClm attribute. They carry only a DisplayName.
        /// </summary>
        [DisplayName("材料数量")]
        public Decimal MATERIAL_NUM
        {
            get { return _material_num; }
            set { _material_num = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        private string _unit;
        /// <summary>
        /// This property holds the dictionary's VC_CHAR_VALUE code for the unit, and Unit_name sits
        /// beside it for the VC_DICTIONARY_NAME text.
        /// </summary>
        [DisplayName("单位")]
        [TableClm(ClmJoinTable = "t_sys_dictionary_tab", JoinTableClm = "VC_CHAR_VALUE", JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableWhere = " VC_DICTIONARY_TYPE = 'vc_uom' and c_flag = '1' ")]
        public string UNIT
        {
            get { return _unit; }
            set { _unit = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        private string unit_name;
        [DisplayName("单位名称")]
        [TableClm(NoSelect = false)]
        public string Unit_name
        {
            get { return unit_name; }
            set { unit_name = value; }
        }

        /// <summary>
        /// 破损数量
        /// </summary>
        private Decimal _break_num;
        [DisplayName("破损数量")]
        public Decimal BREAK_NUM
        {
            // BREAK_NUM is stored exactly as given. Nothing here checks it against MATERIAL_NUM or
            // the goods quantities, so a negative count or one larger than the material count is
            // kept unchanged.
            get { return _break_num; }
            set { _break_num = value; }
        }


        /// <summary>
        /// 破损人
        /// </summary>
        private string _break_per;
        /// <summary>
        /// BREAK_PER and RECORD_PER use the same join arguments, T_BASE_USERINFO on USER_ID with
        /// NAME. Their name slots are Break_pername and Record_perName, whose casing differs, so
        /// match the spelling exactly when referring to either by name.
        /// </summary>
        [DisplayName("破损人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string BREAK_PER
        {
            get { return _break_per; }
            set { _break_per = value; }
        }
        /// <summary>
        /// 破损经办人
        /// </summary>
        private string break_pername;
        [DisplayName("破损人名称")]
        [TableClm(NoSelect = false)]
        public string Break_pername
        {
            get { return break_pername; }
            set { break_pername = value; }
        }

        /// <summary>
        /// 破损时间
        /// </summary>
        private DateTime _break_date;
        [DisplayName("破损日期")]
        public DateTime BREAK_DATE
        {
            // With no initializer and no attribute, BREAK_DATE defaults to DateTime.MinValue, so a
            // record saved without setting it carries that value.
            get { return _break_date; }
            set { _break_date = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        private string _area_id;
        /// <summary>
        /// AREA_ID is paired with T_BASE_STORAGE_AREA, matched on STORAGE_AREA_ID, with
        /// STORAGE_AREA_NAME as the name column for Area_name.
        /// </summary>
        [DisplayName("库区编号")]
        [TableClm(ClmJoinTable = "T_BASE_STORAGE_AREA", JoinTableClm = "STORAGE_AREA_ID", JoinTableClmName = "STORAGE_AREA_NAME")]
        public string AREA_ID
        {
            get { return _area_id; }
            set { _area_id = value; }
        }
        /// <summary>
        /// 库区
        /// </summary>
        private string area_name;
        [DisplayName("库区名称")]
        [TableClm(NoSelect = false)]
        public string Area_name
        {
            get { return area_name; }
            set { area_name = value; }
        }
        /// <summary>
        /// 记录人
        /// </summary>
        private string _record_per;
        [DisplayName("记录人")]
        [TableClm(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string RECORD_PER
        {
            get { return _record_per; }
            set { _record_per = value; }
        }

        /// <summary>
        /// 记录人
        /// </summary>
        private string record_perName;
        [DisplayName("记录人名称")]
        [TableClm(NoSelect = false)]
        public string Record_perName
        {
            get { return record_perName; }
            set { record_perName = value; }
        }

        /// <summary>
        /// 时间
        /// </summary>
        private DateTime _record_date;
        [DisplayName("记录日期")]
        [TableClm(NoSelect = false)]
        public DateTime RECORD_DATE
        {
            // RECORD_DATE is separate from BREAK_DATE and, unlike it, carries NoSelect = false.
            // Setting one never changes the other.
            get { return _record_date; }
            set { _record_date = value; }
        }
        
        /// <summary>
        /// 状态
        /// </summary>
        private string status; 
        /// <summary>
        /// Status is a free string with no join, no dictionary filter and no default, so it is null
        /// until assigned.
        /// </summary>
        [DisplayName("状态")]
        [TableClm(NoSelect = false)]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

    }
}
