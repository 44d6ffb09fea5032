/*
 * Database-backed xUnit tests for the production-plan data objects (bill of materials, plans, plan
 * goods, tasks, material picking, progress and breakage) and for the ERP interface-table readers.
 * Each test writes its rows with random keys, either through a DataProvider.Instance object or as
 * raw SQL through SystemDataObject.Instance.ExecuteSql. It then reads the rows back through the
 * data object and asserts on the joined names and the filtering. The tests share one database and
 * delete nothing in bulk. Their assertions therefore pick out their own rows by a generated id, a
 * random number or a narrow creation-time window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.SC;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Data
{
    /// <summary>
    /// Holds no state between tests: every key is made fresh inside the test that uses it, so the
    /// tests can run in any order against a database that already holds rows.
    /// </summary>
    public class SCDataTests
    {
        /// <summary>
        /// Builds a 9-character key from "T" and 8 hex digits of a new GUID, for example
        /// "T3f9a1c0b", so rows from different tests and runs don't collide.
        /// </summary>
        private static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static void Exec(string sql)
        {
            // Fails the test at once if the provider can't be built, before raw SQL goes through
            // the separate SystemDataObject.
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        private static DataRow Single(DataTable dt)
        {
            // Enumerable.Single throws on zero or several rows, so every use also asserts that the
            // filter matched exactly one row.
            return dt.Rows.Cast<DataRow>().Single();
        }

        #region 生产计划

        [Fact]
        public void GoodsMaterial_InsertListDelete()
        {
            // A finished goods (SEMISTS '0') and a raw material (SEMISTS '1') are inserted, and
            // the material gets a stock row with 9 on shelves and 2 occupied. The material list
            // should then carry that stock.
            var bom = DataProvider.Instance.GoodsMaterial;
            string goods = NewId(), mat = NewId();
            Exec("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME, SEMISTS) values ('" + goods + "', '成品', '0'), ('" + mat + "', '原料', '1')");
            Exec("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID, SHELVES_NUM, OCCUPY_NUM) values ('" + mat + "', '" + mat + "', 9, 2)");
            // The unit code has a trailing space, and the assertion below still expects it to
            // resolve to the unit name "个".
            bom.InsertGoodsMaterial(new GoodsMaterialModel { GOODS_ID = goods, MATERIAL_ID = mat, STAND_NUM = 2, UNIT = "01 ", GOODS_NUM = 1, SCALING = "1" });

            DataRow row = Single(bom.GetGoodsMaterialDT(new GoodsMaterialModel { GOODS_ID = goods }));
            Assert.Equal("原料", row["MATERIAL_NAME"]);
            Assert.Equal("个", row["UNIT_NAME"]);
            row = Single(bom.GetGoodsMaterialList(goods));
            Assert.Equal(9m, row["SHELVES_NUM"]);
            // No purchase data exists for the material, so BUY_NUM is expected to come back as 0
            // rather than null.
            Assert.Equal(0m, row["BUY_NUM"]);
            Assert.Equal("成品", row["FGOODSNAMAE"]);
            // GetGoodsMaterialNew takes no filter, so other runs' rows may be present and only the
            // row for this goods is counted.
            Assert.Single(bom.GetGoodsMaterialNew().Select(), r => r["GOODS_ID"].ToString() == goods);

            bom.DeleteGoodsMaterial(goods);
            Assert.Equal(0, bom.GetGoodsMaterialDT(new GoodsMaterialModel { GOODS_ID = goods }).Rows.Count);
        }

        // a fresh model keeps DATESTAR/DATEEND at 1900-01-01: no date filter
        [Fact]
        public void ProcessPlan_AddListUpdateObsoleteDelete()
        {
            var plan = DataProvider.Instance.ProcessPlan;
            // A serial number plus a random suffix keeps the plan id unique even when the serial
            // repeats across runs.
            string id = "JH" + plan.GetSerialNum() + NewId(), name = NewId(), goods = NewId();
            // "admin" and "S01" must exist in the base data: the list is expected to join them to
            // "管理员" and "一号仓库".
            plan.AddProcessPlan(new ProcessPlanModel { PLAN_ID = id, PLAN_NAME = name, PLAN_USERID = "admin", STATUS = "0", STORAGE_ID = "S01", PLAN_CREATETIME = new DateTime(2021, 5, 10) });
            DataProvider.Instance.PlanGoods.AddPlanGoods(new PlanGoodsModel { PLAN_ID = id, GOODS_ID = goods, GOODS_NUM = 1 });

            DataRow row = Single(plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name }));
            Assert.Equal("管理员", row["PLAN_USERNAME"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);
            // Every filter is set at once. 10 May lies in the 1–31 May window, and Str_goods_ids
            // is passed as a ready-made parenthesised SQL list that contains the plan's goods.
            Assert.Equal(1, plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name, STORAGE_ID = "S01", STATUS = "0", DATESTAR = new DateTime(2021, 5, 1), DATEEND = new DateTime(2021, 5, 31), Str_goods_ids = "('" + goods + "','x')" }).Rows.Count);
            // The same plan falls outside a June window, so the date filter really excludes it.
            Assert.Equal(0, plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name, DATESTAR = new DateTime(2021, 6, 1), DATEEND = new DateTime(2021, 6, 30) }).Rows.Count);

            // Update rewrites STATUS to "1", and the next lookup filters on that status to prove
            // it.
            plan.Update(new ProcessPlanModel { PLAN_ID = id, PLAN_NAME = name, STATUS = "1", PLAN_DESCRIPTION = "d" });
            Assert.Equal("d", Single(plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name, STATUS = "1" }))["PLAN_DESCRIPTION"]);
            plan.UpdateStsScPlan(id, "2");
            // UpdateStsScPlan sets "2" and Obsolete then sets "9". The assertion expects the later
            // call's value to be the one stored.
            plan.Obsolete(id, "9");
            Assert.Equal("9", Single(plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name }))["STATUS"]);

            plan.Delete(new ProcessPlanModel { PLAN_ID = id });
            Assert.Equal(0, plan.GetScPlanList(new ProcessPlanModel { PLAN_NAME = name }).Rows.Count);
        }

        // the materials a goods needs, with the stock of the goods itself
        [Fact]
        public void ProcessPlan_PlanDataAndGoodsStock()
        {
            var plan = DataProvider.Instance.ProcessPlan;
            string goods = NewId(), mat = NewId();
            Exec("insert into T_BASE_GOODS (GOODS_ID, GOODS_NAME, SEMISTS) values ('" + goods + "', '成品', '0'), ('" + mat + "', '原料', '1')");
            // The goods-to-material link is written directly, with STAND_NUM 3, so the plan data
            // does not depend on InsertGoodsMaterial.
            Exec("insert into T_SC_GOODS_MATERIAL (GOODS_ID, MATERIAL_ID, STAND_NUM, SCALING) values ('" + goods + "', '" + mat + "', 3, 1)");

            DataRow row = Single(plan.GetScPlanData(goods));
            Assert.Equal("原料", row["MATERIAL_NAME"]);
            // The material has no stock row yet, so its shelf quantity is expected as 0.
            Assert.Equal(0m, row["SHELVES_NUM"]);
            // Stock is added for the finished goods itself, which GetScPlanGoods reports under
            // MATERIAL_NAME.
            Exec("insert into T_MI_STOCK (LOCATION_ID, GOODS_ID, SHELVES_NUM) values ('" + goods + "', '" + goods + "', 4)");
            row = Single(plan.GetScPlanGoods(goods));
            Assert.Equal("成品", row["MATERIAL_NAME"]);
            Assert.Equal(4m, row["SHELVES_NUM"]);
        }

        // the plan's area transfers go in all at once
        [Fact]
        public void ProcessPlan_InsertAreaRep()
        {
            string id = "KQ" + NewId();
            // An empty list must go through without error.
            DataProvider.Instance.ProcessPlan.InsertAreaRep(new List<AreaRepModel>());
            DataProvider.Instance.ProcessPlan.InsertAreaRep(new List<AreaRepModel>
            {
                new AreaRepModel { AREA_REP_ID = id + "1", STATE = "0", STORAGE_ID = "S01", TOTAL_PLAN_NUM = 2 },
                new AreaRepModel { AREA_REP_ID = id + "2", STATE = "0", STORAGE_ID = "S01" }
            });
            // Only the prefix id is queried, yet both id+"1" and id+"2" are expected back, so this
            // lookup matches AREA_REP_ID by prefix.
            Assert.Equal(2, DataProvider.Instance.AreaRep.GetAreaRepDT(new AreaRepModel { AREA_REP_ID = id }).Rows.Count);
        }

        [Fact]
        public void PlanGoods_AddUpdateDelete()
        {
            var goods = DataProvider.Instance.PlanGoods;
            string plan = NewId();
            // The team row reuses the plan id as TEAM_ID, so the Update below can set TEAM_ID =
            // plan and the list can resolve the team name "一班".
            Exec("insert into T_SYS_TEAM (TEAM_ID, TEAM_NAME) values ('" + plan + "', '一班')");
            goods.AddPlanGoods(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G1", GOODS_NUM = 5, MATERIAL_ID = "M1", LLSTS = "0" });
            goods.AddPlanGoods(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G2", GOODS_NUM = 1 });
            goods.Update(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G1", GOODS_NUM = 6, GOODS_COMPLETENUM = 2, TEAM_ID = plan });
            DataRow row = Single(goods.GetPlanGoodsList(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G1" }));
            Assert.Equal(6m, row["GOODS_NUM"]);
            Assert.Equal("一班", row["TEAM_NAME"]);

            // A model with GOODS_ID deletes only that line, leaving G2.
            goods.Delete(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G1" });
            Assert.Equal("G2", Single(goods.GetPlanGoodsList(new PlanGoodsModel { PLAN_ID = plan }))["GOODS_ID"]);
            // A model without GOODS_ID deletes every line of the plan.
            goods.Delete(new PlanGoodsModel { PLAN_ID = plan });
            Assert.Equal(0, goods.GetPlanGoodsList(new PlanGoodsModel { PLAN_ID = plan }).Rows.Count);
        }

        [Fact]
        public void Task_AddUpdateDelete()
        {
            var task = DataProvider.Instance.Task;
            string id = NewId();
            task.Add(new TaskModel { TASK_ID = id, TASK_NAME = "t", PLAN_ID = "P1", TASK_DATE = new DateTime(2022, 1, 2), TASK_NUM = 3 });
            // Update rewrites name, date, quantity and completion for the same TASK_ID, and the
            // read-back checks the name and the date.
            task.Update(new TaskModel { TASK_ID = id, TASK_NAME = "t2", PLAN_ID = "P1", TASK_DATE = new DateTime(2022, 1, 3), TASK_NUM = 4, COMPLETE_NUM = 1 });
            DataRow row = Single(task.GetList(new TaskModel { TASK_ID = id, PLAN_ID = "P1" }));
            Assert.Equal("t2", row["TASK_NAME"]);
            Assert.Equal(new DateTime(2022, 1, 3), row["TASK_DATE"]);

            task.Delete(new TaskModel { TASK_ID = id });
            Assert.Equal(0, task.GetList(new TaskModel { TASK_ID = id }).Rows.Count);
        }

        #endregion

        #region 生产领料、进度、报损

        /// <summary>
        /// Gives every picking line the same quantities and dates, with REALITY_NUM 2, so the tests
        /// only vary the keys and what they update.
        /// </summary>
        private static WorkingTaskModel Material(string plan, string goods, string mat)
        {
            return new WorkingTaskModel { PALAN_ID = plan, GOODS_ID = goods, MATERIAL_ID = mat, STAND_NUM = 1, REALITY_NUM = 2, UNIT = "01", OPERAT_MAN = "admin", OPERAT_DATE = new DateTime(2022, 2, 3), REALITY_DATE = new DateTime(2022, 2, 4) };
        }

        [Fact]
        public void WorkingTask_AddUpdateDelete()
        {
            var work = DataProvider.Instance.WorkingTask;
            string plan = NewId();
            // The plan goods row (GOODS_NUM 8) is what the material list joins in as GOODS_NUM for
            // G1.
            DataProvider.Instance.PlanGoods.AddPlanGoods(new PlanGoodsModel { PLAN_ID = plan, GOODS_ID = "G1", GOODS_NUM = 8 });
            work.AddMaterialByModel(Material(plan, "G1", "M1"));
            // The list form inserts M2 and M3, and the single form has already inserted M1.
            work.AddMaterialList(new List<WorkingTaskModel> { Material(plan, "G1", "M2"), Material(plan, "G1", "M3") });
            DataRow row = work.GetMaterialList(new WorkingTaskModel { PALAN_ID = plan, GOODS_ID = "G1" }).Select().Single(r => r["MATERIAL_ID"].ToString() == "M1");
            Assert.Equal(8m, row["GOODS_NUM"]);
            Assert.Equal("管理员", row["OPERAT_MAN_NAME"]);
            Assert.Equal("个", row["UNIT_NAME"]);

            WorkingTaskModel m = Material(plan, "G1", "M1");
            m.REALITY_NUM = 5;
            work.UpdateMaterialByModel(m);
            WorkingTaskModel m2 = Material(plan, "G1", "M2");
            m2.REALITY_NUM = 6;
            work.UpdateMaterialList(new List<WorkingTaskModel> { m2 });
            // M1 is updated to 5 singly and M2 to 6 through the list, while M3 keeps 2. Sorted as
            // text, that gives "2,5,6".
            Assert.Equal("2,5,6", string.Join(",", work.GetMaterialList(new WorkingTaskModel { PALAN_ID = plan }).Select().Select(r => ((decimal)r["REALITY_NUM"]).ToString("0")).OrderBy(x => x)));

            // Deleting by M1's model leaves M2 and M3, so 2 rows remain.
            work.DeleteMaterialByModel(m);
            Assert.Equal(2, work.GetMaterialList(new WorkingTaskModel { PALAN_ID = plan }).Rows.Count);
        }

        [Fact]
        public void Process_AddUpdateDelete()
        {
            var process = DataProvider.Instance.Process;
            string task = NewId();
            // RecordDate carries a time of day. The same model is reused for update and delete, so
            // these calls must match on its key fields.
            var m = new ScProcessModel { STORAGE_ID = "S01", TASK_ID = task, GOODS_ID = "G1", GOODS_NUM = 5, FINISH_NUM = 1, Status = "0", RecordDate = new DateTime(2022, 3, 4, 5, 6, 7), FINISH_DATE = new DateTime(2022, 3, 5) };
            process.AddProcess(m);
            m.FINISH_NUM = 4;
            m.LAST_NUM = 1;
            // The second save with FINISH_NUM 4 must replace the value, not add a row, since the
            // lookup expects a single row.
            process.UpdateProcess(m);
            DataRow row = Single(process.GetProcess(new ScProcessModel { TASK_ID = task, STORAGE_ID = "S01", GOODS_ID = "G1" }));
            Assert.Equal(4m, row["FINISH_NUM"]);
            Assert.Equal("一号仓库", row["STORAGE_NAME"]);

            process.DeleteProcess(m);
            Assert.Equal(0, process.GetProcess(new ScProcessModel { TASK_ID = task }).Rows.Count);
        }

        // a fresh model leaves RECORD_DATE at DateTime.MinValue: no date filter
        [Fact]
        public void ProBreak_AddUpdateDelete()
        {
            var breaks = DataProvider.Instance.ProBreak;
            string task = NewId();
            var m = new ProBreakModel { STORAGE_ID = "S01", TASK_ID = task, STEP_ID = "1", GOODS_ID = "G1", MATERIAL_ID = "M1", MATERIAL_NUM = 3, UNIT = "01", BREAK_NUM = 1, BREAK_PER = "admin", BREAK_DATE = new DateTime(2022, 4, 5), RECORD_PER = "admin", RECORD_DATE = new DateTime(2022, 4, 6, 7, 8, 9) };
            breaks.AddProBreak(m);
            m.BREAK_NUM = 2;
            breaks.UpdateProBreak(m);
            DataRow row = Single(breaks.GetProBreak(new ProBreakModel { TASK_ID = task }));
            Assert.Equal(2m, row["BREAK_NUM"]);
            Assert.Equal("个", row["UNIT_NAME"]);
            // The filter uses the full RECORD_DATE, down to the second, and still expects the row.
            Assert.Equal(1, breaks.GetProBreak(new ProBreakModel { STORAGE_ID = "S01", TASK_ID = task, STEP_ID = "1", GOODS_ID = "G1", MATERIAL_ID = "M1", RECORD_DATE = m.RECORD_DATE }).Rows.Count);

            breaks.DeleteProBreak(m);
            Assert.Equal(0, breaks.GetProBreak(new ProBreakModel { TASK_ID = task }).Rows.Count);
        }

        #endregion

        #region ERP 接口表

        // each test's rows carry their own creation time, the key the readers select on
        private static DateTime UniqueTime()
        {
            // Picks a random minute between 2000 and about 2038 (20,000,000 minutes is about
            // 13,889 days). The ±30-second windows below then hold only this test's rows unless
            // another run drew the same minute.
            return new DateTime(2000, 1, 1).AddMinutes(new Random(Guid.NewGuid().GetHashCode()).Next(1, 20000000));
        }

        private static string Text(DateTime t)
        {
            // The interface tables are written and read with this text form, and the readers take
            // their from/to bounds as such strings.
            return t.ToString("yyyy-MM-dd HH:mm:ss");
        }

        [Fact]
        public void PurchaseInterface_HeadsLinesReturnsAsnAndSubinventories()
        {
            var po = DataProvider.Instance.CUX_WMS_PO_HEADES_ITF;
            string id = NewId();
            DateTime t = UniqueTime();
            string from = Text(t.AddSeconds(-30)), to = Text(t.AddSeconds(30));
            // A random id from 100000 up to 999999999, which fits in an int, keys the line tables
            // so their counts are exact.
            int num = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 999999999);
            // An OPEN and a CLOSED head share the same time, and the reader is expected to return
            // only the OPEN one.
            Exec("insert into CUX_WMS_PO_HEADES_ITF_ZH (CLOSED_CODE, CREATION_DATE) values ('OPEN', '" + Text(t) + "'), ('CLOSED', '" + Text(t) + "')");
            Exec("insert into CUX_WMS_PO_LINES_ITF_ZH (PO_HEADER_ID) values (" + num + ")");
            Exec("insert into CUX_WMS_PO_RETURN_ITF_ZH (CREATION_DATE) values ('" + Text(t) + "')");
            Exec("insert into CUX_WMS_ASN_HEADES_ITF_ZH (CREATION_DATE) values ('" + Text(t) + "')");
            Exec("insert into CUX_WMS_ASN_LINES_ITF_ZH (ASN_HEADER_ID) values (" + num + ")");
            // Two identical subinventory rows are inserted, and Assert.Single below expects the
            // reader to return the code once.
            Exec("insert into CUX_WMS_SUBINVENTORY_ITF_ZH (SUBINVENTORY_CODE, SUBINVENTORY_DESC) values ('" + id + "', 'd'), ('" + id + "', 'd')");
            // A receipt notice and its line are keyed by the same id, and GetRKctl is expected to
            // return the line's goods for it.
            Exec("insert into T_RK_WARE_NOTICE (WAREHOUSING_ID, PURCHASE_ID) values ('" + id + "', '" + id + "')");
            Exec("insert into T_RK_WARE_NOTICE_TAB (WAREHOUSING_ID, GOODS_ID) values ('" + id + "', 'G1')");

            Assert.Equal("OPEN", Single(po.GetCUX_WMS_PO_HEADES_ITF(from, to))["CLOSED_CODE"]);
            Assert.Equal(1, po.GetCUX_WMS_PO_LINES_ITF(new Mod_CUX_WMS_PO_LINES_ITF { PO_HEADER_ID = num }).Rows.Count);
            Assert.Equal(1, po.GetCUX_WMS_PO_RETURN_ITF(null, from, to).Rows.Count);
            Assert.Equal(1, po.GetCUX_WMS_ASN_HEADES_ITF_ZH(from, to).Rows.Count);
            Assert.Equal(1, po.Getcux_wms_asn_lines_itf_zh(num).Rows.Count);
            Assert.Single(po.Get_cux_wms_subinventory_itf_zh().Select(), r => r["SUBINVENTORY_CODE"].ToString() == id);
            Assert.Equal("G1", Single(po.GetRKctl(id))["GOODS_ID"]);
        }

        [Fact]
        public void IssueInterfaces_HeadsLinesAndLots()
        {
            int num = new Random(Guid.NewGuid().GetHashCode()).Next(100000, 999999999);
            string wip = NewId();
            DateTime t = UniqueTime();
            // Two heads differ only in MAT_ISSUE_TYPE. Exactly one is expected back, with its
            // type, IO type and status codes turned into display text.
            Exec("insert into CUX_WMS_ISSUE_HEADER_ITF_ZH (MAT_REQ_HEADER_ID, MAT_ISSUE_TYPE, IO_TYPE, MAT_REQ_STATUS, STATUS, CREATION_DATE) values (" + num + ", 2, '35', '3', 1, '" + Text(t) + "'), (" + num + ", 1, '35', '3', 1, '" + Text(t) + "')");
            Exec("insert into CUX_WMS_ISSUE_LINE_ITF_ZH (MAT_REQ_HEADER_ID) values (" + num + ")");
            // These heads, like the fix and move-order heads below, carry no unique key, so their
            // readers are only checked for being non-empty.
            Exec("insert into CUX_WMS_COMPLETE_HEADERS_ITF_ZH (STATUS) values (1)");
            Exec("insert into CUX_WMS_COMPLETE_LINES_ITF_ZH (MAT_REQ_HEADER_ID) values (" + num + ")");
            Exec("insert into CUX_WMS_COMPLETE_LOT_ITF_ZH (MAT_REQ_HEADER_ID) values (" + num + ")");
            Exec("insert into CUX_WMS_FIX_ISSUE_ITF (STATUS) values (1)");
            // "default values" inserts a row with every column at its default.
            Exec("insert into CUX_WMS_FIX_FINISH_ITF default values");
            Exec("insert into CUX_WMS_FIX_LOT_ITF (WIP_ENTITY_NAME) values ('" + wip + "')");
            Exec("insert into CUX_WMS_MOVE_ORDER_ISSU_ITF (STATUS) values (1)");
            Exec("insert into CUX_WMS_MOVE_ORDER_FINISH_ITF (STATUS) values (1)");
            Exec("insert into CUX_WMS_MOVE_ORDER_LOT_ITF (REQUEST_NUMBER, LINE_NUMBER) values (" + num + ", 2)");

            var issue = DataProvider.Instance.CUX_WMS_ISSUE_HEADER_ITF;
            DataRow head = Single(issue.Get_CUX_WMS_ISSUE_HEADER_ITF(null, Text(t.AddSeconds(-30)), Text(t.AddSeconds(30))));
            Assert.Equal("拉式领料", head["MAT_ISSUE_TYPE"]);
            Assert.Equal("WIP发料", head["IO_TYPE"]);
            Assert.Equal("未处理", head["STATUS"]);
            Assert.Equal(1, issue.Get_CUX_WMS_ISSUE_LINE_ITF(new Mod_CUX_WMS_ISSUE_LINE_ITF { MAT_REQ_HEADER_ID = num }).Rows.Count);
            Assert.NotEmpty(issue.Get_CUX_WMS_COMPLETE_HEADERS_ITF(null).Rows);
            Assert.Equal(1, issue.Get_CUX_WMS_COMPLETE_LINES_ITF(new Mod_CUX_WMS_COMPLETE_LINES_ITF { MAT_REQ_HEADER_ID = num }).Rows.Count);
            Assert.Equal(1, issue.Get_CUX_WMS_COMPLETE_LOT_ITF(new Mod_CUX_WMS_COMPLETE_LOT_ITF { MAT_REQ_HEADER_ID = num }).Rows.Count);

            var fix = DataProvider.Instance.CUX_WMS_FIX_ISSUE_ITF;
            Assert.NotEmpty(fix.Get_CUX_WMS_FIX_ISSUE_ITF(null).Rows);
            Assert.NotEmpty(fix.Get_CUX_WMS_FIX_FINISH_ITF(null).Rows);
            Assert.Equal(1, fix.Get_CUX_WMS_FIX_LOT_ITF(new Mod_CUX_WMS_FIX_LOT_ITF { WIP_ENTITY_NAME = wip }).Rows.Count);

            var move = DataProvider.Instance.CUX_WMS_MOVE_ORDER_ISSU_ITF;
            Assert.NotEmpty(move.Get_CUX_WMS_MOVE_ORDER_ISSU_ITF(null).Rows);
            Assert.NotEmpty(move.Get_CUX_WMS_MOVE_ORDER_FINISH_ITF(null).Rows);
            Assert.Equal(1, move.Get_CUX_WMS_MOVE_ORDER_LOT_ITF(new Mod_CUX_WMS_MOVE_ORDER_LOT_ITF { REQUEST_NUMBER = num, LINE_NUMBER = 2 }).Rows.Count);
        }

        #endregion
    }
}
