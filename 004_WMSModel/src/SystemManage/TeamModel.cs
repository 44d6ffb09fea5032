/*
 * Holds one team record under the table name T_SYS_TEAM, with id, name, leader, remark, a code,
 * work type and department. The leader id carries join attributes and has a companion name
 * property. DEP_NAME carries its own join settings and a ClassName value. All properties simply
 * store values.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 TeamModel
    /// </summary>
    [TableClmAttribute(TableName = "T_SYS_TEAM")]
    [Serializable]
    public class TeamModel
    {
        #region 模型属性
        private string _team_id;
        private string _team_name;
        private string _team_master;
        private string _team_master_name;
        private string _remark;
        private string _py_name;
        private string _work_type;
        private string _dep_id;
        private string _dep_name;
        [DisplayName("班组编号")]
        public string TEAM_ID
        {
            get { return _team_id; }
            set { _team_id = value; }
        }
        [DisplayName("班组名称")]
        public string TEAM_NAME
        {
            get { return _team_name; }
            set { _team_name = value; }
        }
        /// <summary>
        /// The join triple names T_BASE_USERINFO, USER_ID and NAME. TEAM_MASTER_NAME below has
        /// NoSelect = false and no join settings.
        /// </summary>
        [DisplayName("组长")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string TEAM_MASTER
        {
            get { return _team_master; }
            set { _team_master = value; }
        }
        [DisplayName("组长")]
        [TableClmAttribute(NoSelect = false)]
        public string TEAM_MASTER_NAME
        {
            get { return _team_master_name; }
            set { _team_master_name = value; }
        }
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _remark; }
            set { _remark = value; }
        }
        [DisplayName("助记码")]
        public string PY_NAME
        {
            get { return _py_name; }
            set { _py_name = value; }
        }
        /// <summary>
        /// WORK_TYPE is a plain string with no join attributes, unlike S_TYPE on SchedulingModel.
        /// </summary>
        [DisplayName("工种")]
        public string WORK_TYPE
        {
            get { return _work_type; }
            set { _work_type = value; }
        }
        /// <summary>
        /// DEP_ID has nothing beyond its caption. DEP_NAME names t_base_departmentinfo, with DEP_ID
        /// as JoinTableClm, DEP_NAME as JoinTableClmName and ClassName DEP_NAME.
        /// </summary>
        [DisplayName("部门编号")]
        public string DEP_ID
        {
            get { return _dep_id; }
            set { _dep_id = value; }
        }
        [DisplayName("部门")]
        [TableClmAttribute(JoinTableClmName = "DEP_NAME", JoinTableClm = "DEP_ID", ClmJoinTable = "t_base_departmentinfo", ClassName = "DEP_NAME")]
        public string DEP_NAME
        {
            get { return _dep_name; }
            set { _dep_name = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public TeamModel()
        {


        }
        #endregion 构造函数
    }
}
