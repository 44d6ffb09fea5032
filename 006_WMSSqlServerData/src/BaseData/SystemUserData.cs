/*
 * Reads and writes system user records: profiles, role links, owner (company) links and work-area
 * assignments, all through the shared SystemDataObject.Instance helper. Lookups bind the user id
 * as a named parameter and return the helper's DataTable or DataSet as is. GetUserRole runs the
 * two query texts built by the private menu and button helpers and binds the same user id into
 * each. The save methods first delete the user's rows in the affected tables and then re-insert
 * them from the model and the supplied lists, so a save replaces the stored data rather than
 * merging with it. Those save statements are built as text, with each value passed through
 * EscapeSql.
 */
using System;
using System.Data;
using WMS.IData;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;
using System.Collections.Generic;
using WMS.Common;
using System.Text;
using System.Linq;

namespace WMS.SqlServerData.BaseData
{
    public class SystemUserData : IData.IBase.ISystemUser
    {
        public string GetUserNumber()
        {
            // Takes the next value of the SEQ_USER_NUMBER sequence, which comes back as a single
            // row with a single column.
            string sqlstring = "select NEXT VALUE FOR SEQ_USER_NUMBER";
            DataTable dt = null;
            dt = SystemDataObject.Instance.GetDataTable(sqlstring);
            string userNumber = string.Empty;
            // A null table or an empty result leaves the empty string in place, so callers must
            // check for "" before they use the number.
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    userNumber = dt.Rows[0][0].ToString();
                }
            }
            return userNumber;
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <returns>返回用户信息表</returns>
        public DataTable GetUserData(string strUserName)
        {
            // The left joins keep the user row even when Storage_Id or Role_Id matches no storage
            // or role record; Storage_name and role_name are then null. The filter is on user_id,
            // so strUserName is compared with the user id.
            string sqlstring = "select t_base_UserInfo.User_Id,  t_base_UserInfo.Name,  t_base_UserInfo.Phone,  t_base_UserInfo.Password,  t_base_UserInfo.Qq,  t_base_UserInfo.Email,  t_base_UserInfo.Ip,  t_base_UserInfo.USER_NUMBER,  t_base_UserInfo.USER_STATUS,  t_base_UserInfo.USRINFO_STATUS,  t_base_UserInfo.USER_ENTRY,  t_base_UserInfo.USER_DRIVING,  t_base_UserInfo.Nameshort,  t_base_UserInfo.Group_Id,  t_base_UserInfo.Role_Id,  t_base_UserInfo.Storage_Id,  t_Base_Storageinfo.Storage_name,  t_base_UserInfo.isdriver,  t_base_UserInfo.sex,  t_base_UserInfo.IMG,  t_base_roledictionary.role_name from t_base_UserInfo  left join t_Base_Storageinfo on t_Base_Storageinfo.storage_ID =  t_base_UserInfo.Storage_Id  left join t_base_roledictionary on t_base_UserInfo.Role_Id = t_base_roledictionary.role_id  where t_base_UserInfo.user_id =:user_id";
            OracleParameter[] paramet = new OracleParameter[] { new OracleParameter(":user_id", OracleDbType.Varchar2, ParameterDirection.Input) };
            paramet[0].Value = strUserName;
            DataTable dt = new DataTable();
            dt = SystemDataObject.Instance.GetDataTable(sqlstring, paramet);
            return dt;
        }
        public DataTable GetCompanyData(string strUserName)
        {
            throw new Exception();
        }

        /// <summary>
        /// 获取APPkey 用于SIGN
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <returns>返回APPkey</returns>
        public string GetCyAppkey(string strUserName)
        {
            throw new Exception();
        }

        /// <summary>
        /// 获取linkSes 用于SIGN 和Cookie
        /// </summary>
        /// <param name="strUserName">用户名</param>
        /// <returns>返回LinkSes</returns>
        public string GetCyLinSes(string strUserName, string appKey)
        {
            throw new Exception();
        }

        /// <summary>
        /// 获取用户菜单和按钮数据集
        /// </summary>
        /// <param name="UserId">用户Id</param>
        /// <returns>返回用户菜单和按钮列表</returns>
        public DataSet GetUserRole(string UserId)
        {
            DataSet ds = new DataSet();
            // Both helpers only return SQL text; the :USER_ID placeholder in each is bound here.
            string MenuStr = GetUserRoleMenu(UserId);
            string ButtonStr = GetUserRoleButton(UserId);
            // Each query gets its own parameter array, both bound to the same UserId.
            OracleParameter[] menuParam = new OracleParameter[] { new OracleParameter(":USER_ID", OracleDbType.Varchar2) };
            menuParam[0].Value = UserId;
            OracleParameter[] buttonParam = new OracleParameter[] { new OracleParameter(":USER_ID", OracleDbType.Varchar2) };
            buttonParam[0].Value = UserId;
            DataTable dtMenu = SystemDataObject.Instance.GetDataTable(MenuStr, menuParam);
            DataTable dtButton = SystemDataObject.Instance.GetDataTable(ButtonStr, buttonParam);
            // The menu table is added first, so it is Tables[0] and the button table is Tables[1];
            // callers read the tables by position. A table can belong to only one DataSet, and a
            // null table makes Tables.Add throw.
            ds.Tables.Add(dtMenu);
            ds.Tables.Add(dtButton);
            return ds;
        }

        /// <summary>
        /// 获取用户分配货主数据源
        /// </summary>
        /// <param name="userId">用户id</param>
        /// <returns>返回货主列表</returns>
        public DataTable GetUserComanpy(string userId)
        {
            // The union returns every company once: rows linked to the user in t_Base_Userdepart
            // carry SELECTED = 1 and all other rows carry SELECTED = 0. This gives the full list
            // for a picker with the user's current owners already marked.
            string strSql = "   select b.com_id, b.com_name, group_id,b.com_type,b.com_dpc, 1 SELECTED   from t_base_company b    where b.com_id in    (select t.dep_id from t_Base_Userdepart t where t.user_id = :user_id)    union    select b.com_id, b.com_name, group_id,b.com_type,b.com_dpc, 0 SELECTED    from t_base_company b    where b.com_id not in    (select t.dep_id from t_Base_Userdepart t where t.user_id = :user_id) ";
            // The text uses :user_id twice. With ODP.NET's default positional binding, each
            // occurrence needs its own entry, so two parameters with the same name and the same
            // value are passed.
            OracleParameter[] paramet = new OracleParameter[]
            {
                new OracleParameter(":user_id", OracleDbType.Varchar2),
                new OracleParameter(":user_id", OracleDbType.Varchar2)
            };
            paramet[0].Value = userId;
            paramet[1].Value = userId;
            return SystemDataObject.Instance.GetDataTable(strSql, paramet);

        }

        /// <summary>
        /// 获取用户授权菜单
        /// </summary>
        /// <param name="UserId">用户id</param>
        /// <returns>用户菜单列表</returns>
        private string GetUserRoleMenu(string UserId)
        {
            // Each "--" starts an SQL line comment that runs to the next \r\n, so the line breaks
            // must stay or the following columns would be commented out. The "from T_Base_Menu t"
            // on the Menu_Sort line is inside such a comment. The real query returns the menus
            // granted to any role the user holds in T_BASE_ROLE, keeps only status '1', and uses
            // distinct so that a menu granted by several roles appears once.
            string sqlstr = " select distinct t.Menu_Id, --菜单编号\r\n" +
                            "                             t.P_Menu_Id, --菜单父编号\r\n" +
                            "                             t.Menu_Name, --菜单名称\r\n" +
                            "                             t.Menu_Level, --菜单级别\r\n" +
                            "                             t.Menu_Form, --窗体名称\r\n" +
                            "                             t.Menu_Tag, --窗体类库名\r\n" +
                            "                             t.Menu_Image, --菜单图片地址\r\n" +
                            "                             t.Menu_Sort, --排序 from T_Base_Menu t\r\n" +
                            "                              t.STATUS,\t  t.MENU_VAL\r\n" +
                            "                           from T_Base_Menu t\r\n" +
                            "                           join T_Base_MenuRole a\r\n" +
                            "                             on t.MENU_ID = a.menu_id    and  a.ROLE_ID in\r\n" +
                            "                                (select ROLE_ID FROM T_BASE_ROLE where USER_ID = :USER_ID)       where t.status='1'  order by Menu_Sort ";

            return sqlstr;
        }

        /// <summary>
        /// 获取用户授权按钮
        /// </summary>
        /// <param name="UserId">用户id</param>
        /// <returns>用户按钮列表</returns>
        private string GetUserRoleButton(string UserId)
        {
            // The join matches on both Fun_Id and Menu_Id, so a function counts only under the
            // menu it was granted for. Only FUN_VISIBLE = '1' rows are kept. Menu_Id is returned
            // so callers can attach each button to its menu, and distinct removes repeats that
            // come from several roles.
            string sqlstr = "select distinct\r\n" +
                  "                                   t_base_FunctionInfo.Fun_Id,--功能编号\r\n" +
                  "                                   t_base_FunctionInfo.Fun_Name,--功能名称 \r\n" +
                  "                                   t_base_FunctionInfo.Fun_Dictory,\r\n" +
                  "                                   t_base_FunctionInfo.FUN_METHOD,\r\n" +
                  "                                   t_base_FunctionInfo.Fun_Tag,-- 功能tag\r\n" +
                  "                                   t_base_FunctionInfo.Fun_Image,--图片地址\r\n" +
                  "                                   t_base_FunctionInfo.Fun_Sort, -- 排序\r\n" +
                  "                                   t_base_FunctionRole.Menu_Id\r\n" +
                "                            from \r\n" +
                  "                                   t_base_functionrole\r\n" +
                  "                              join\r\n" +
                  "                                   t_base_FunctionInfo\r\n" +
                  "                                   on t_base_functionrole.Fun_Id = t_base_FunctionInfo.Fun_Id and t_base_functionrole.menu_id = t_base_FunctionInfo.Menu_Id\r\nand FUN_VISIBLE='1'\r\n" +
                   "\r\n" +
                  "                            where ROLE_ID in (select ROLE_ID FROM T_BASE_ROLE where USER_ID = :USER_ID) order by t_base_FunctionInfo.Fun_Sort";

            return sqlstr;
        }

        public DataSet GetAllUsers()
        {
            DataSet dt = null;
            // Returns a DataSet instead of a DataTable; the rows are in its first table.
            string sql = "select USER_ID,COM_ID,NAME from t_base_userinfo order by USER_ID ";
            dt = SystemDataObject.Instance.GetDataSet(sql);
            return dt;
        }

        /// <summary>
        /// 获取所有用户信息
        /// </summary>
        public List<UserDataModel> GetUserInfo()
        {
            string strSQL = "select t.* from t_base_UserInfo t  order by t.USER_ID ";
            // ConvertHelper maps the row columns onto UserDataModel properties; a null table from
            // the helper makes this method return null instead of a list.
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSQL);
            if (dt != null)
            {
                List<UserDataModel> ls = ConvertHelper<UserDataModel>.ConvertToList(dt);
                return ls;
            }
            return null;
        }

        public void resetPwd(string newPwd, string userID)
        {
            // Stores newPwd exactly as given; if no row has the given USER_ID, nothing changes.
            string sql = @"update t_base_userinfo set PASSWORD=:PASSWORD
                     where USER_ID=:USER_ID";
            OracleParameter[] paramet = new OracleParameter[] { new OracleParameter(":PASSWORD", OracleDbType.Varchar2), new OracleParameter(":USER_ID", OracleDbType.Varchar2) };
            paramet[0].Value = newPwd;
            paramet[1].Value = userID;
            SystemDataObject.Instance.ExecuteSql(sql, paramet);
        }

        public void DeleteUserCompany(string userId)
        {
            // Removes every T_COMUSER link for the user. Calling this and then UpdateUserCompany
            // once per company replaces the user's set of companies.
            string strSql = "delete T_COMUSER where userid=:userid";
            OracleParameter[] paramet = new OracleParameter[] { new OracleParameter(":userid", OracleDbType.Varchar2) };
            paramet[0].Value = userId;
            SystemDataObject.Instance.ExecuteSql(strSql, paramet);
        }
        public void UpdateUserCompany(string userId, string comId,string sysUser)
        {
            // Adds one link per call; MODIFYDATA is stamped by the database server through
            // getdate().
            string strSql = "insert into T_COMUSER (USERID,COM_ID,MODIFYDATA,MODIFYUSER)  values(:USERID,:COM_ID,getdate(),:MODIFYUSER)";
            OracleParameter[] paramet = new OracleParameter[]
            {
                new OracleParameter(":USERID", OracleDbType.Varchar2),
                new OracleParameter(":COM_ID", OracleDbType.Varchar2),
                new OracleParameter(":MODIFYUSER", OracleDbType.Varchar2)
            };
            paramet[0].Value = userId;
            paramet[1].Value = comId;
            paramet[2].Value = sysUser;
            SystemDataObject.Instance.ExecuteSql(strSql, paramet);
        }

        /// <summary>
        /// 保存系统用户信息
        /// <param name="userModel">用户信息</param>
        /// <param name="listRoleId">所属角色列表</param>
        /// </summary>
        public void OperateUser(UserDataModel userModel, List<string> listRoleId)
        {
            string strSql = string.Empty;
            // The statements are joined with ';' into one batch and sent in a single ExecuteSql
            // call. Rows are deleted from t_base_userinfo, t_Base_Userdepart and t_base_role. Only
            // the profile and role rows are inserted again, so this overload leaves the user with
            // no t_Base_Userdepart rows.
            strSql = " delete from t_base_userinfo where User_ID = '" + EscapeSql(userModel.USER_ID) + "';";
            strSql += " delete from t_Base_Userdepart where User_ID = '" + EscapeSql(userModel.USER_ID) + "';";
            strSql += " delete from t_base_role where User_ID = '" + EscapeSql(userModel.USER_ID) + "';";


            // There are 29 columns and 29 arguments, {0} to {28}, in the same order. GROUP_ID
            // ({9}) and USER_DESC ({11}) always get ''. SEX ({23}) is the only unquoted value, so
            // it must be numeric text, for example "1" gives 1. String.Format renders a null
            // argument as empty text, so a null PHONE is stored as '' and not as NULL.
            string strTemp = string.Format(
                @"INSERT INTO [dbo].[T_BASE_USERINFO]
([PASSWORD]
,[COM_ID]
,[NAME]
,[PHONE]
,[QQ]
,[EMAIL]
,[USER_ID]
,[IP]
,[NAMESHORT]
,[GROUP_ID]
,[ROLE_ID]
,[USER_DESC]
,[USER_STATUS]
,[USRINFO_STATUS]
,[USER_NUMBER]
,[USER_ENTRY]
,[USER_DRIVING]
,[INFO_USER]
,[INFO_DATE]
,[IMG]
,[STORAGE_ID]
,[DRIVE_ID]
,[DRIVE_STATUS]
,[SEX]
,[DRIVE_ACTIVE_TIME]
,[DRIVE_LEVEL]
,[ISDRIVER]
,[USERNAME]
,[DEP_ID])
VALUES
('{0}'
,'{1}'
,'{2}'
,'{3}'
,'{4}'
,'{5}'
,'{6}'
,'{7}'
,'{8}'
,'{9}'
,'{10}'
,'{11}'
,'{12}'
,'{13}'
,'{14}'
,'{15}'
,'{16}'
,'{17}'
,'{18}'
,'{19}'
,'{20}'
,'{21}'
,'{22}'
,{23}
,'{24}'
,'{25}'
,'{26}'
,'{27}'
,'{28}');"
                , EscapeSql(userModel.PASSWORD), EscapeSql(userModel.COM_ID), EscapeSql(userModel.NAME), EscapeSql(userModel.PHONE), EscapeSql(userModel.QQ), EscapeSql(userModel.EMAIL)
                , EscapeSql(userModel.USER_ID), EscapeSql(userModel.IP), EscapeSql(userModel.NAMESHORT), "", EscapeSql(userModel.ROLE_ID)
                , "", EscapeSql(userModel.USER_STATUS), EscapeSql(userModel.USRINFO_STATUS), EscapeSql(userModel.USER_NUMBER)
                , EscapeSql(userModel.USER_ENTRY), EscapeSql(userModel.USER_DRIVING), EscapeSql(userModel.INFO_USER), EscapeSql(userModel.INFO_DATE),
                EscapeSql(userModel.IMG), EscapeSql(userModel.STORAGE_ID), EscapeSql(userModel.DRIVE_ID), EscapeSql(userModel.DRIVE_STATUS),
                 EscapeSql(userModel.SEX), EscapeSql(userModel.DRIVE_ACTIVE_TIME), EscapeSql(userModel.DRIVE_LEVEL), EscapeSql(userModel.ISDRIVER),
                 EscapeSql(userModel.USERNAME), EscapeSql(userModel.DEP_ID)
                );

            strSql += strTemp;
            // Adds one insert per role id; a repeated id produces a repeated insert.
            foreach (string str in listRoleId)
            {
                strSql += @"insert into t_base_role(user_id,role_id) values ('" + EscapeSql(userModel.USER_ID) + "','" + EscapeSql(str) + "');";
            }

            SystemDataObject.Instance.ExecuteSql(strSql);

        }

        /// <summary>
        /// 保存用户信息
        /// </summary>
        /// <param name="userModel">用户信息</param>
        /// <param name="listComId">用户区域列表</param>
        /// <param name="listRoleId">用户角色列表</param>
        public void OperateUser(UserDataModel userModel, List<string> listComId, List<string> listRoleId
                    , List<UserAreaModel> listArea)
        {
            // Each statement becomes its own entry in the list passed to ExecuteList. The deletes
            // come first and cover profile, owner links, roles and areas; the inserts come after
            // them.
            List<string> list = new List<string>();
            StringBuilder strSql = new StringBuilder();
            List<OracleParameter[]> lsParam = new List<OracleParameter[]>();

            string strnew = string.Format("delete from t_base_userinfo where User_ID ='{0}'", EscapeSql(userModel.USER_ID));
            list.Add(strnew);

            string strDep = string.Format("delete from T_BASE_USERDEPART where User_ID ='{0}'", EscapeSql(userModel.USER_ID));
            list.Add(strDep);

            string strRole = string.Format("delete from t_base_role where User_ID ='{0}'", EscapeSql(userModel.USER_ID));
            list.Add(strRole);

            string strUserArea = string.Format("delete from T_BASE_userArea where User_ID ='{0}'", EscapeSql(userModel.USER_ID));
            list.Add(strUserArea);


            // This insert has 21 columns. Model fields it leaves out, such as USER_ENTRY,
            // USER_DRIVING, INFO_DATE, USERNAME, DEP_ID, GROUP_ID, USER_DESC and IMG, are not
            // written, so they get the column defaults. Every value is quoted, SEX included.
            string strTemp = string.Format(
                @"insert into T_BASE_USERINFO(PASSWORD, COM_ID, NAME, PHONE, QQ, EMAIL, USER_ID, IP,
                NAMESHORT, ROLE_ID, USER_STATUS, USRINFO_STATUS, USER_NUMBER, 
                INFO_USER, STORAGE_ID, DRIVE_ID, DRIVE_STATUS, SEX, DRIVE_ACTIVE_TIME, DRIVE_LEVEL, ISDRIVER)
                values('{0}', '{1}', '{2}', '{3}', '{4}', '{5}', '{6}', '{7}', '{8}', '{9}',
                    '{10}', '{11}', '{12}', '{13}', 
                    '{14}', '{15}', '{16}', '{17}', '{18}',
                    '{19}', '{20}'
                   )"

                , EscapeSql(userModel.PASSWORD), EscapeSql(userModel.COM_ID), EscapeSql(userModel.NAME), EscapeSql(userModel.PHONE), EscapeSql(userModel.QQ), EscapeSql(userModel.EMAIL)
                , EscapeSql(userModel.USER_ID), EscapeSql(userModel.IP), EscapeSql(userModel.NAMESHORT)
                , EscapeSql(userModel.ROLE_ID), EscapeSql(userModel.USER_STATUS), EscapeSql(userModel.USRINFO_STATUS), EscapeSql(userModel.USER_NUMBER)
                 , EscapeSql(userModel.INFO_USER), EscapeSql(userModel.STORAGE_ID), EscapeSql(userModel.DRIVE_ID), EscapeSql(userModel.DRIVE_STATUS == null ? "" : userModel.DRIVE_STATUS),
                  EscapeSql(userModel.SEX), EscapeSql(userModel.DRIVE_ACTIVE_TIME), EscapeSql(userModel.DRIVE_LEVEL == null ? "" : userModel.DRIVE_LEVEL), EscapeSql(userModel.ISDRIVER)
                );

            list.Add(strTemp);

            foreach (string str in listRoleId)
            {
                strSql = new StringBuilder();
                string strSql1 = string.Format(@"insert into t_base_role(user_id, role_id) values('{0}','{1}')"
                    , EscapeSql(userModel.USER_ID), EscapeSql(str));
                list.Add(strSql1);
            }

            // Each comId is stored as DEP_ID in T_BASE_USERDEPART, which GetUserComanpy reads to
            // mark a company with SELECTED = 1.
            foreach (string comId in listComId)
            {
                list.Add(string.Format("insert into T_BASE_USERDEPART(USER_ID, DEP_ID) values('{0}','{1}')", EscapeSql(userModel.USER_ID), EscapeSql(comId)));
            }

            foreach (UserAreaModel area in listArea)
            {
                // One row per area. WORKLOAD is inserted as quoted text, like the other values.
                list.Add(string.Format("insert into T_BASE_USERAREA(USER_ID, AREA_ID, WORKKIND_ID, WORKLOAD, STORAGE_ID) values('{0}','{1}','{2}','{3}','{4}')"
                    , EscapeSql(userModel.USER_ID), EscapeSql(area.AREA_ID), EscapeSql(area.WORKKIND_ID), EscapeSql(area.WORKLOAD), EscapeSql(area.STORAGE_ID)));
            }

            // The batch must run before the image update, because that update targets the profile
            // row that was just re-inserted without IMG.
            SystemDataObject.Instance.ExecuteList(list);

            if (userModel.IMG != null)
            {
                // The image is written only when IMG is non-null and its length is over 10; a
                // length of 8 is skipped, which leaves the column at its default after the
                // re-insert. The value is bound as a Blob parameter instead of being formatted
                // into the text.
                if (userModel.IMG.Length > 10)
                {
                    string tmpstr = string.Format(@"update T_BASE_USERINFO set IMG=:IMG where USER_ID= '{0}'", EscapeSql(userModel.USER_ID));
                    OracleParameter[] parameter = new OracleParameter[] { new OracleParameter(":IMG", OracleDbType.Blob) };
                    parameter[0].Value = userModel.IMG;
                    // A failed image update is caught and only its message is kept in a local
                    // variable. The method still returns normally, and the rows written by
                    // ExecuteList stay in place.
                    try
                    {
                        SystemDataObject.Instance.ExecuteSql(tmpstr, parameter);
                    }
                    catch (Exception e1)
                    {
                        string str = e1.Message;
                    }
                }
            }

        }


        /// <summary>
        /// 删除系统用户信息
        /// </summary>
        /// <param name="strUserID">用户ID</param>
        public void UserDel(string strUserID)
        {
            // Three separate calls remove the profile, the role links and the area links, in that
            // order. Rows in T_BASE_USERDEPART for the user are not touched.
            string strSql = "delete from t_base_userinfo where User_ID = '" + EscapeSql(strUserID) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(strSql);

            strSql = "delete from t_base_role where User_ID = '" + EscapeSql(strUserID) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(strSql);


            strSql = "delete from T_BASE_USERAREA where User_ID ='" + EscapeSql(strUserID) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(strSql);
        }

        /// <summary>
        /// Doubles each single quote so the value fits inside a '...' literal, for example it's
        /// becomes it''s. Non-string values go through ToString. Null stays null, and string.Format
        /// then renders it as empty text.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        public void UserDepartData(string userID)
        {
            string strSql = "delete from t_Base_Userdepart where User_ID = '" + userID + "'";
        }

        public void UserRoleData(string userID)
        {
            string strSql = "delete from t_Base_Userdepart where User_ID = '" + userID + "'";
        }

        public void UserDEluserAre(string userID)
        {
            string strSql = "delete from T_BASE_USERAREA where User_ID = '" + userID + "'";
        }

        /// <summary>
        /// 判断是否存在用户
        /// </summary>
        /// <param name="strUserID">用户Id</param>
        /// <returns></returns>
        public bool IsCheckUser(string strUserID)
        {
            string strSql = "select * from t_base_userinfo where User_ID = :USER_ID";
            OracleParameter[] paramt = new OracleParameter[] { new OracleParameter(":USER_ID", OracleDbType.Varchar2) };
            paramt[0].Value = strUserID;
            // Returns true when at least one row matches; a null table or zero rows gives false.
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql, paramt);
            bool bResult = false;
            if (dt != null)
                if (dt.Rows.Count > 0)
                    bResult = true;
            return bResult;
        }

        /// <summary>
        /// 获取相同货主下的用户信息
        /// </summary>
        /// <param name="userID"></param>
        /// <returns>返回相同货主下的用户id和姓名</returns>
        public DataTable GetSameDepUserInfo(string userID)
        {
            // Returns every user with the same com_id as the given user, including that user. If
            // the user does not exist, the subquery yields null, "= null" matches nothing, and the
            // table is empty.
            string strSql = @"select USER_ID,NAME from t_base_UserInfo where com_id = (select com_id from t_base_UserInfo where USER_ID =:USER_ID)";
            OracleParameter[] paramt = new OracleParameter[] 
            {
                new OracleParameter(":USER_ID",OracleDbType.Varchar2)
            };

            paramt[0].Value = userID;
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), paramt);

        }
    }
}
