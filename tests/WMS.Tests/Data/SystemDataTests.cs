/*
 * Reads through DataProvider and SystemDataObject against the database: the admin user's menus and
 * buttons, the user's row with its joined storage name, and ExecuteList run as one unit, so that a
 * later failure undoes an earlier insert.
 */
using System;
using System.Collections.Generic;
using System.Data;
using WMS.IData;
using Xunit;

namespace WMS.Tests.Data
{
    public class SystemDataTests
    {
        // the start reads the user's menus (Tables[0]) and buttons (Tables[1])
        [Fact]
        public void GetUserRole_ReturnsTheUsersMenusAndButtons()
        {
            DataSet ds = DataProvider.Instance.SystemUser.GetUserRole("admin");

            Assert.Contains(ds.Tables[0].Select(), r => r["MENU_FORM"].ToString() == "FrmCounting" && r["MENU_TAG"].ToString() == "WMS.FrmStock");
            Assert.Contains(ds.Tables[1].Select(), r => r["FUN_TAG"].ToString() == "Save");
        }

        [Fact]
        public void GetUserData_ReturnsTheUserWithItsStorageName()
        {
            DataTable dt = DataProvider.Instance.SystemUser.GetUserData("admin");

            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal("一号仓库", dt.Rows[0]["STORAGE_NAME"]);
        }

        [Fact]
        public void ExecuteList_RollsBackEveryStatement_WhenOneFails()
        {
            // T plus eight hex digits of a new GUID keeps this row apart from seed rows and from
            // other runs, so the count below sees only this insert.
            string id = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var sqls = new List<string>
            {
                "insert into T_BASE_STORAGE_TYPE (STORAGE_TYPE_ID, STORAGE_TYPE_NAME) values ('" + id + "', 'x')",
                "insert into NO_SUCH_TABLE values (1)"
            };

            Assert.NotNull(DataProvider.Instance);
            Assert.ThrowsAny<Exception>(() => SystemDataObject.Instance.ExecuteList(sqls));
            // The first insert works on its own, so zero rows here shows that the second
            // statement's failure took it back.
            Assert.Equal(0, SystemDataObject.Instance.GetDataTable("select * from T_BASE_STORAGE_TYPE where STORAGE_TYPE_ID = '" + id + "'").Rows.Count);
        }
    }
}
