/*
 * Holds one team-member link under the table name T_SYS_TEAMUSER. It has a team id, a user id with
 * join attributes on T_BASE_USERINFO, and a user name.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    /// <summary>
    /// Model类 TeamUserModel
    /// </summary>
    [TableClmAttribute(TableName = "T_SYS_TEAMUSER")]
    [Serializable]
    public class TeamUserModel
    {
        #region 模型属性
        private string _team_id;
        private string _user_id;
        private string _user_name;
        [DisplayName("班组编号")]
        public string TEAM_ID
        {
            get { return _team_id; }
            set { _team_id = value; }
        }
        [DisplayName("人员编号")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string USER_ID
        {
            get { return _user_id; }
            set { _user_id = value; }
        }
        /// <summary>
        /// Captioned 人员 with NoSelect = false. It holds only what a caller assigns and is not
        /// derived from USER_ID here.
        /// </summary>
        [DisplayName("人员")]
        [TableClmAttribute(NoSelect = false)]
        public string USER_NAME
        {
            get { return _user_name; }
            set { _user_name = value; }
        }
        #endregion 模型属性

        #region 构造函数
        public TeamUserModel()
        {


        }
        #endregion 构造函数
    }
}
