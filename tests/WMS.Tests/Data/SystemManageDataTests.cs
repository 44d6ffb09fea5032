/*
 * Runs each system-management data object from DataProvider against seeded data: add, update, list
 * and delete, checking the names the list queries join in and the display text they give in place
 * of stored codes. Helpers write raw seed rows and read one column through SystemDataObject
 * directly. Keys from Id keep each test's rows apart from the seed and from each other. Inside a
 * test the order of calls matters, because each assert reads back rows written by the calls before
 * it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.SystemManage;
using Xunit;

namespace WMS.Tests.Data
{
    // system management: dictionaries, role rights, schedules, parameters, teams (seed: R01 with menus 100-105, S01, T01, P01)
    public class SystemManageDataTests
    {
        // DataProvider.Instance hands SystemDataObject the name of its connection string
        static SystemManageDataTests() { Assert.NotNull(DataProvider.Instance); }

        private static DataProvider P { get { return DataProvider.Instance; } }

        /// <summary>
        /// Gives T plus the first eight hex digits of a new GUID, for example T3f9a0c12, so
        /// repeated runs never reuse a key.
        /// </summary>
        private static string Id() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        private static DataTable Rows(string sql) { return SystemDataObject.Instance.GetDataTable(sql); }

        /// <summary>
        /// Each value is quoted and joined with ', ', so Insert("T", "A, B", "x", "y") runs insert
        /// into T (A, B) values ('x', 'y'); every value goes in as a string literal.
        /// </summary>
        private static void Insert(string table, string cols, params string[] values)
        {
            SystemDataObject.Instance.ExecuteSql("insert into " + table + " (" + cols + ") values ('" + string.Join("', '", values) + "')");
        }

        /// <summary>
        /// Turns one column into strings in row order, so a whole column can be compared with one
        /// Assert.Equal.
        /// </summary>
        private static string[] Col(DataTable dt, string col) { return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        [Fact]
        public void DictionaryType_AddUpdateByKeyListDelete()
        {
            string type = Id();
            var data = P.DictionaryType;
            var model = new DictionaryTypeModel { DICTIONARYTYPE = type, DICTIONARYNAME = "a", VCMODIFY = "1", VCDELETE = "0", VCADD = "1", CACHE = "0" };
            // Mode 0 inserts; mode 1 further down updates.
            data.InsertOrUpdateDictionaryType(model, 0);
            DataRow row = data.GetDictonaryTypeDS(type).Rows[0];
            // The list gives flags as text: VCMODIFY '1' reads 是 and VCDELETE '0' reads 否.
            Assert.Equal(new object[] { "是", "否", "a" }, new[] { row["VCMODIFY"], row["VCDELETE"], row["DICTIONARYNAME"] });

            // DICTIONKEY comes from the database on insert and is read back here, because the
            // update changes DICTIONARYTYPE and must find the row by this key.
            model.DICTIONKEY = Convert.ToInt32(row["DICTIONKEY"]);
            model.DICTIONARYNAME = "b";
            model.DICTIONARYTYPE = type + "x";
            data.InsertOrUpdateDictionaryType(model, 1);
            Assert.Equal("b", data.GetDictonaryTypeDS(type + "x").Rows[0]["DICTIONARYNAME"]);
            // The delete takes the type as it is after the update.
            data.DeleteDictionaryType(type + "x");
            Assert.Equal(0, data.GetDictonaryTypeDS(type + "x").Rows.Count);
        }

        [Fact]
        public void DictionaryTab_AddUpdateListDelete()
        {
            string type = Id(), id = Id();
            // The type row is seeded first because GetDictionaryTab joins its DICTIONARYNAME onto
            // each value, which the assert below reads as n plus the type.
            Insert("T_SYS_DICTIONARYTYPE", "DICTIONARYTYPE, DICTIONARYNAME", type, "n" + type);
            var data = P.DictionaryTab;
            var value = new DictionaryTabModel { VC_DICTIONARY_TYPE = type, VC_DICTIONARY_ID = id, VC_DICTIONARY_NAME = "v" + id, VC_CHAR_VALUE = "1", N_NUMBER_VALUE = 2, C_FLAG = "1" };
            data.InsertDictionTab(value);
            // GetGetDictionaryTabName looks values up by name; the name v plus the id is unique,
            // so only this row matches.
            Assert.Equal(new[] { id }, Col(data.GetGetDictionaryTabName("v" + id), "VC_DICTIONARY_ID"));
            DataRow row = data.GetDictionaryTab(type).Rows[0];
            // C_FLAG '1' lists as 使用. N_NUMBER_VALUE comes back as a decimal, hence 2m, because a
            // boxed int 2 would not equal it.
            Assert.Equal(new object[] { "使用", "n" + type, 2m }, new[] { row["C_FLAG"], row["DICTIONARYNAME"], row["N_NUMBER_VALUE"] });

            value.C_FLAG = "2";
            data.UpdateDictionaryTab(value);
            // C_FLAG '2' lists as 冻结.
            Assert.Equal("冻结", data.GetDictionaryTab(type).Rows[0]["C_FLAG"]);
            data.DeleteDictionaryTab(id);
            Assert.Equal(0, data.GetDictionaryTab(type).Rows.Count);
            // The value is put back so that the delete by type has a row to remove.
            data.InsertDictionTab(value);
            data.DeleteDictionaryTabByDictionaryType(type);
            Assert.Equal(0, data.GetDictionaryTab(type).Rows.Count);
        }

        [Fact]
        public void FunctionRole_AddUpdateListDelete()
        {
            string role = Id();
            var data = P.FunctionRole;
            // The caller supplies ID; the Update below is given ID 1 and changes only that row's
            // function.
            data.Add(new FunctionRoleModel { ID = 1, ROLE_ID = role, MENU_ID = "101", FUN_ID = "10101" });
            DataRow row = data.GetList(new FunctionRoleModel { ROLE_ID = role, MENU_ID = "101" }).Rows[0];
            // FUN_DICTORY and MENU_NAME are joined from the seed rows for function 10101 and menu
            // 101.
            Assert.Equal(new object[] { "新增", "库存盘点" }, new[] { row["FUN_DICTORY"], row["MENU_NAME"] });

            data.Add(new FunctionRoleModel { ID = 2, ROLE_ID = role, MENU_ID = "101", FUN_ID = "10103" });
            data.Update(new FunctionRoleModel { ID = 1, ROLE_ID = role, MENU_ID = "101", FUN_ID = "10102" });
            // Select("", "FUN_ID desc") is DataTable's filter and sort, giving 10103 before 10102;
            // the next Select is LINQ, mapping the rows to their names, 删除 then 修改.
            Assert.Equal(new[] { "删除", "修改" }, data.GetList(new FunctionRoleModel { ROLE_ID = role }).Select("", "FUN_ID desc").Select(r => r["FUN_DICTORY"].ToString()));
            // Each Delete names role, menu and function, so the two rows are removed one at a
            // time.
            data.Delete(new FunctionRoleModel { ROLE_ID = role, MENU_ID = "101", FUN_ID = "10102" });
            data.Delete(new FunctionRoleModel { ROLE_ID = role, MENU_ID = "101", FUN_ID = "10103" });
            Assert.Equal(0, data.GetList(new FunctionRoleModel { ROLE_ID = role }).Rows.Count);
        }

        [Fact]
        public void GoodsRole_AddUpdateListDelete()
        {
            var right = new GoodsRoleModel { ROLE_ID = Id(), GOODS_TYPE_ID = "X" };
            var data = P.GoodsRole;
            // The right is added with type X; Update, with the same ROLE_ID, writes T01, and the
            // list then joins the seed name 成品.
            data.Add(right);
            right.GOODS_TYPE_ID = "T01";
            data.Update(right);
            Assert.Equal("成品", data.GetList(right).Rows[0]["GOODS_TYPE_NAME"]);
            data.Delete(right);
            Assert.Equal(0, data.GetList(right).Rows.Count);
        }

        [Fact]
        public void MenuRole_AddUpdateListDelete()
        {
            var right = new MenuRoleModel { ROLE_ID = Id(), MENU_ID = "101" };
            var data = P.MenuRole;
            // Added under menu 101 and updated to 103; the list then shows 103's name and its
            // parent menu 100.
            data.AddRole(right);
            right.MENU_ID = "103";
            data.Update(right);
            DataRow row = data.GetList(right).Rows[0];
            Assert.Equal(new object[] { "移位单", "100" }, new[] { row["MENU_NAME"], row["P_MENU_ID"] });
            data.Delete(right);
            Assert.Equal(0, data.GetList(right).Rows.Count);
        }

        // a role holds rows for whole provider types and rows for single providers; Delete removes the one it names
        [Fact]
        public void ProviderRole_AddListUpdateDeleteTypeOrProvider()
        {
            string role = Id(), type = Id();
            var data = P.ProviderRole;
            data.Add(new ProviderRoleModel { ROLE_ID = role, PRO_TYPE_ID = type });
            data.Add(new ProviderRoleModel { ROLE_ID = role, PROVIDER_ID = "P01" });
            // DataTable.Select keeps only the single-provider row, whose name is joined from seed
            // provider P01.
            Assert.Equal("华东供应商", data.GetList(new ProviderRoleModel { ROLE_ID = role }).Select("PROVIDER_ID = 'P01'")[0]["PROVIDER_NAME"]);

            data.Delete(new ProviderRoleModel { ROLE_ID = role, PRO_TYPE_ID = type });
            // After the type row is deleted, only the P01 row remains for the role.
            Assert.Equal(new[] { "P01" }, Col(data.GetList(new ProviderRoleModel { ROLE_ID = role }), "PROVIDER_ID"));
            // Update gets the role, the type and a new provider; afterwards the first listed row
            // carries the type key.
            data.Update(new ProviderRoleModel { ROLE_ID = role, PRO_TYPE_ID = type, PROVIDER_ID = "P02" });
            Assert.Equal(type, data.GetList(new ProviderRoleModel { ROLE_ID = role }).Rows[0]["PRO_TYPE_ID"]);
            // A model with only ROLE_ID removes every row of the role.
            data.Delete(new ProviderRoleModel { ROLE_ID = role });
            Assert.Equal(0, data.GetList(new ProviderRoleModel { ROLE_ID = role }).Rows.Count);
        }

        [Fact]
        public void RoleDictionary_AddUpdateOneOrManyListDelete()
        {
            string a = Id(), b = Id(), c = Id();
            var data = P.RoleDictionary;
            data.AddRoleDictionary(new RoleDictionaryModel { ROLE_ID = a, ROLE_NAME = "a" });
            data.AddRoleDictionaryList(new List<RoleDictionaryModel> { new RoleDictionaryModel { ROLE_ID = b, ROLE_NAME = "b" }, new RoleDictionaryModel { ROLE_ID = c, ROLE_NAME = "c" } });
            // ExistsRoleDictionary answers "1" or "0" as a string; the method group goes straight
            // into LINQ Select.
            Assert.Equal(new[] { "1", "1", "1" }, new[] { a, b, c }.Select(data.ExistsRoleDictionary).ToArray());

            data.UpdateRoleDictionary(new RoleDictionaryModel { ROLE_ID = a, ROLE_NAME = "a2" });
            // The list update takes a batch; the ROLE_DESC set here is read back below.
            data.UpdateRoleDictionaryList(new List<RoleDictionaryModel> { new RoleDictionaryModel { ROLE_ID = b, ROLE_NAME = "b2", ROLE_DESC = "d" } });
            Assert.Equal("a2", data.GetRoleDictionaryListData(new RoleDictionaryModel { ROLE_ID = a }).Rows[0]["ROLE_NAME"]);
            Assert.Equal("d", data.GetRoleDictionaryListData(new RoleDictionaryModel { ROLE_ID = b }).Rows[0]["ROLE_DESC"]);
            data.DeleteRoleDictionary(a);
            data.DeleteRoleDictionaryList(new RoleDictionaryModel { ROLE_ID = b });
            // c is still there, so each delete removed only the role it named.
            Assert.Equal(new[] { "0", "0", "1" }, new[] { a, b, c }.Select(data.ExistsRoleDictionary).ToArray());
        }

        [Fact]
        public void RoleMessage_TypesOfARoleAndMessagesOfItsUsers()
        {
            string role = Id(), type = Id(), other = Id(), user = Id(), msg = Id();
            // Two types are seeded under Message_type, so GetRoleMessageData lists both, with a
            // SELECTED flag for the role.
            Insert("T_SYS_DICTIONARY_TAB", "VC_DICTIONARY_TYPE, VC_CHAR_VALUE", "Message_type", type);
            Insert("T_SYS_DICTIONARY_TAB", "VC_DICTIONARY_TYPE, VC_CHAR_VALUE", "Message_type", other);
            // Linking the user to the role, and seeding a message of type other, lets
            // GetMessageByRole reach messages through the user's role.
            Insert("T_BASE_ROLE", "USER_ID, ROLE_ID", user, role);
            Insert("T_BASE_MESSAGE", "ID, MESS_TYPE", msg, other);
            var data = P.RoleMessage;
            data.AddRoleMessageData(new RoleMessageModel { ROLE_ID = role, MESSAGE_TYPE = type });
            // Reads SELECTED on the listed row for type t: "1" where the role holds that type, "0"
            // where it does not.
            Func<string, string> selected = t => data.GetRoleMessageData(new RoleMessageModel { ROLE_ID = role }).Select("MESSAGE_TYPE = '" + t + "'")[0]["SELECTED"].ToString();
            Assert.Equal(new[] { "1", "0" }, new[] { selected(type), selected(other) });

            // After the update the role holds type other, and its seeded message is the only one
            // found for the user.
            data.UpdateRoleMessageData(new RoleMessageModel { ROLE_ID = role, MESSAGE_TYPE = other });
            Assert.Equal(new[] { msg }, Col(data.GetMessageByRole(user), "ID"));
            // The delete takes the role id; afterwards type other reads unselected again.
            data.DeleteRoleMessageData(role);
            Assert.Equal("0", selected(other));
        }

        [Fact]
        public void Scheduling_AddUpdateListByDatesDelete()
        {
            string user = Id();
            var data = P.Scheduling;
            // GetSerialNum gives the ID as a numeric string; the last assert expects the next
            // call, after the add, to give one more.
            var plan = new SchedulingModel { ID = data.GetSerialNum(), S_DATE = DateTime.Today, S_USER = user, S_STORAGE = "S01", STATUS = "1", S_STARTIME = DateTime.Now };
            data.Add(plan);
            plan.REMARK = "r";
            data.Update(plan);
            // The filter spans yesterday to tomorrow, so today's plan matches on S_DATE.
            var filter = new SchedulingModel { S_USER = user, S_STORAGE = "S01", STATUS = "1", S_DATE_STAR = DateTime.Today.AddDays(-1), S_DATE_END = DateTime.Today.AddDays(1) };
            DataRow row = data.GetList(filter).Rows[0];
            // S_STORAGE_NAME is joined from storage S01.
            Assert.Equal(new object[] { plan.ID, "一号仓库", "r" }, new[] { row["ID"], row["S_STORAGE_NAME"], row["REMARK"] });

            // With a window of tomorrow to the day after, today's plan falls outside and nothing
            // is listed.
            filter.S_DATE_STAR = DateTime.Today.AddDays(1);
            filter.S_DATE_END = DateTime.Today.AddDays(2);
            Assert.Equal(0, data.GetList(filter).Rows.Count);
            data.Delete(new SchedulingModel { S_USER = user, S_STORAGE = "S01" });
            Assert.Equal(0, data.GetList(new SchedulingModel { S_USER = user }).Rows.Count);
            // If plan.ID was 41, the serial taken after the add is 42.
            Assert.Equal(int.Parse(plan.ID) + 1, int.Parse(data.GetSerialNum()));
        }

        // the role screen's trees: menus with their functions, goods types, providers, storages; checked where the role has the right
        [Fact]
        public void SysRole_RoleUsersAndRightTrees()
        {
            var data = P.SysRole;
            // With R01, GetRole returns exactly one model; with an empty id, a list that includes
            // R01.
            Assert.Equal("管理员", data.GetRole("R01").Single().ROLE_NAME);
            Assert.Contains(data.GetRole(""), r => r.ROLE_ID == "R01");
            Assert.Contains(data.GetRoleUser("R01"), u => u.USER_ID == "admin" && u.COM_NAME == "总公司");

            // Finds the node with that IDS among GetRoleMenuFun's nodes for a tree type and
            // returns its ISCHECK. Function nodes carry FUN:function:menu, so FUN:10101:101 is
            // function 10101 under menu 101.
            Func<string, string, string, string> check = (role, type, id) => data.GetRoleMenuFun(role, type).Single(m => m.IDS == id).ISCHECK;
            Assert.Equal("1", check("R01", "MenuFun", "FUN:10101:101"));
            Assert.Equal("1", check("R01", "MenuFun", "101"));
            // An empty role holds no right, so its nodes read "0".
            Assert.Equal("0", check("", "MenuFun", "FUN:10101:101"));
            Assert.Equal("1", check("R01", "Storage", "S01"));
            Assert.Equal("0", check("", "Storage", "A01"));
            // In the seed R01 holds storage S01 but no goods type or provider, so those nodes read
            // "0" even for R01.
            Assert.Equal("0", check("R01", "GoodsType", "T01"));
            Assert.Equal("0", check("", "GoodsType", "T01"));
            Assert.Equal("0", check("R01", "Provider", "P01"));
            Assert.Equal("0", check("", "Provider", "P01"));
        }

        [Fact]
        public void SystemParams_AddUpdateValueDelete()
        {
            string type = Id();
            var data = P.SystemParam;
            var param = new SystemParamsModel { PARAMTYPE = type, PARAMMENU = "M", PARAMVALUE = "1", PARAMDATE = DateTime.Now };
            data.AddSysParamsData(param);
            Assert.Equal("1", data.GetParamValue(type));
            param.PARAMVALUE = "2";
            data.UpdateSysParamsData(param);
            Assert.Equal("2", data.GetSysParamsList(new SystemParamsModel { PARAMTYPE = type, PARAMMENU = "M" }).Rows[0]["PARAMVALUE"]);
            data.DeleteSysParamsData(param);
            // Once the row is deleted, GetParamValue gives an empty string rather than null.
            Assert.Equal("", data.GetParamValue(type));
        }

        // DeleteSy empties the table: the test puts back what was there
        [Fact]
        public void SystemParams_DeleteAll()
        {
            var data = P.SystemParam;
            // A row is added first, so the table has something for DeleteSy to remove.
            data.AddSysParamsData(new SystemParamsModel { PARAMTYPE = Id(), PARAMMENU = "M" });
            // An empty model lists every parameter; this copy is what the finally block writes
            // back, the row just added included.
            DataTable before = data.GetSysParamsList(new SystemParamsModel());
            try
            {
                data.DeleteSy();
                Assert.Equal(0, data.GetSysParamsList(new SystemParamsModel()).Rows.Count);
            }
            finally
            {
                // A DBNull PARAMDATE gives null from the as cast and is written back as
                // DateTime.MinValue.
                foreach (DataRow r in before.Rows)
                    data.AddSysParamsData(new SystemParamsModel { PARAMTYPE = r["PARAMTYPE"].ToString(), PARAMCOMMENTS = r["PARAMCOMMENTS"].ToString(), PARAMVALUE = r["PARAMVALUE"].ToString(), SYSUSER = r["SYSUSER"].ToString(), PARAMMENU = r["PARAMMENU"].ToString(), PARAMDATE = r["PARAMDATE"] as DateTime? ?? DateTime.MinValue });
            }
        }

        [Fact]
        public void Team_AddUpdateListDelete()
        {
            var team = new TeamModel { TEAM_ID = Id(), TEAM_NAME = "a", TEAM_MASTER = "admin", DEP_ID = "C01" };
            var data = P.Team;
            data.Add(team);
            team.TEAM_NAME = "ab";
            data.Update(team);
            // Filtering on b still returns the team now named ab.
            DataRow row = data.GetList(new TeamModel { TEAM_ID = team.TEAM_ID, TEAM_NAME = "b" }).Rows[0];
            // The names are joined from user admin and department C01.
            Assert.Equal(new object[] { "管理员", "总公司" }, new[] { row["TEAM_MASTER_NAME"], row["DEP_NAME"] });
            data.Delete(team);
            Assert.Equal(0, data.GetList(new TeamModel { TEAM_ID = team.TEAM_ID }).Rows.Count);
        }

        // Delete with a user removes that member, without one the whole team
        [Fact]
        public void TeamUser_AddUpdateListDeleteOneOrAll()
        {
            string team = Id();
            var data = P.TeamUser;
            data.Add(new TeamUserModel { TEAM_ID = team, USER_ID = "admin" });
            data.Add(new TeamUserModel { TEAM_ID = team, USER_ID = "u2" });
            data.Update(new TeamUserModel { TEAM_ID = team, USER_ID = "admin" });
            // USER_NAME is joined from user admin.
            Assert.Equal("管理员", data.GetList(new TeamUserModel { TEAM_ID = team }).Select("USER_ID = 'admin'")[0]["USER_NAME"]);

            data.Delete(new TeamUserModel { TEAM_ID = team, USER_ID = "admin" });
            Assert.Equal(new[] { "u2" }, Col(data.GetList(new TeamUserModel { TEAM_ID = team }), "USER_ID"));
            data.Delete(new TeamUserModel { TEAM_ID = team });
            Assert.Equal(0, data.GetList(new TeamUserModel { TEAM_ID = team }).Rows.Count);
        }
    }
}
