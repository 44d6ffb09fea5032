/*
 * Integration tests that drive the strategy data classes from DataProvider.Instance against the
 * live database. Each test adds rows under fresh ids, reads them back through filter models,
 * updates them, deletes them, and asserts row counts and column values at each step. All tests
 * share the database as their only state, so random ids keep one run's rows from being counted by
 * another. Rows reads a table with raw SQL, which checks storage without going through the class
 * under test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.Base;
using WMS.Model.Strategy;
using Xunit;

namespace WMS.Tests.Data
{
    // the strategy data classes, through DataProvider.Instance
    public class StrategyDataTests
    {
        /// <summary>
        /// "T" plus the first 8 hex digits of a new GUID, for example "T3f9a01bc", so collisions
        /// with existing rows are unlikely.
        /// </summary>
        private static string NewId()
        {
            return "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static DataTable Rows(string sql)
        {
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        [Fact]
        public void According_AddFindByRangeUpdateDelete()
        {
            // The Auto_id from NewId keys every call below, so the count assertions see only this
            // test's row.
            var data = DataProvider.Instance.According;
            string auto = NewId();
            data.AddAccording(new AccordingModel { ACCORD_ID = "1", ACCORD_START = 10, ACCORD_END = 20, ACCORD_NUM = 5, Auto_id = auto });

            // The stored range is 10 to 20, so an ACCORD_NUM of 15 finds the row and 21 does not;
            // the lookup matches a number inside the range.
            Assert.Equal(1, data.GetAccording(new AccordingModel { Auto_id = auto, ACCORD_NUM = 15 }).Rows.Count);
            Assert.Equal(0, data.GetAccording(new AccordingModel { Auto_id = auto, ACCORD_NUM = 21 }).Rows.Count);

            // The update is found by Auto_id and moves the range to 30 to 40, which the lookup
            // with 35 confirms.
            data.UpdateAccording(new AccordingModel { ACCORD_ID = "1", ACCORD_START = 30, ACCORD_END = 40, ACCORD_NUM = 6, REMARK = "r", Auto_id = auto });
            Assert.Equal(1, data.GetAccording(new AccordingModel { Auto_id = auto, ACCORD_NUM = 35 }).Rows.Count);

            data.DeleteAccording(new AccordingModel { Auto_id = auto });
            Assert.Equal(0, data.GetAccording(new AccordingModel { Auto_id = auto }).Rows.Count);
            // Two calls in a row must return different serial numbers.
            Assert.NotEqual(data.GetSerNum(), data.GetSerNum());
        }

        // AddAutoTask binds :WORK_TYPE
        [Fact]
        public void AutoTask_AddKeepsWorkType_UpdateDelete()
        {
            var data = DataProvider.Instance.AutoTask;
            string name = NewId();
            // STRATEGY_ID is left unset; the add is expected to fill it on the model, since the
            // next check compares it with the stored row.
            var model = new AutoTaskModel { TRAN_TYPE = "1", WORK_TYPE = "W1", STRATEGY_NAME = name, IS_AUTO = "1", IS_AUTOCREATE = "0", TASK_COUNT = 3, STATUS = "0", CREATE_DATE = DateTime.Now };
            data.AddAutoTask(model);

            DataRow row = data.GetAutoTask(new AutoTaskModel { STRATEGY_NAME = name }).Rows[0];
            Assert.Equal(model.STRATEGY_ID, row["STRATEGY_ID"].ToString());
            Assert.Equal("W1", row["WORK_TYPE"]);

            model.WORK_TYPE = "W2";
            model.TASK_COUNT = 7;
            data.UpdateAutoTask(model);
            row = data.GetAutoTask(new AutoTaskModel { STRATEGY_ID = model.STRATEGY_ID, TRAN_TYPE = "1" }).Rows[0];
            Assert.Equal("W2", row["WORK_TYPE"]);
            // Numeric columns come back as decimal, and Assert.Equal on object compares by type as
            // well as value, so 7 as an int would not match.
            Assert.Equal(7m, row["TASK_COUNT"]);

            data.DeleteAutoTask(model);
            Assert.Equal(0, data.GetAutoTask(new AutoTaskModel { STRATEGY_ID = model.STRATEGY_ID }).Rows.Count);
        }

        [Fact]
        public void UpStrategy_AddWithConditionsAndStages_UpdateDelete()
        {
            var data = DataProvider.Instance.UpStrategy;
            string name = NewId(), storage = NewId(), area = NewId();
            data.AddUpStrategy(new UpStrategyModel { UPSTRATEGY_NAME = name, UPSTRATEGY_STATE = "1", KINDS_FLAG = "1", BATCH_FLAG = "0", STORAGE_ID = storage, STORAGE_AREA_ID = area });
            // Single requires exactly one row with this name, and the read maps the two flags to
            // display text in KINDS_NAME and BATCH_NAME.
            DataRow row = data.GetUpStrategy(name, "1", "").Rows.Cast<DataRow>().Single();
            string id = row["UPSTRATEGY_ID"].ToString();
            Assert.Equal("是", row["KINDS_NAME"]);
            Assert.Equal("否", row["BATCH_NAME"]);
            Assert.Contains(data.GetUpStrategy().Select(), r => r["UPSTRATEGY_ID"].ToString() == id);

            // conditions: strategy -> storage/area; the area list marks the areas a condition names
            var cts = new UpStrateyCtsModel { UPSTRATEGY_ID = id, STORAGE_ID = storage, STORAGE_AREA_ID = area };
            data.AddStrategyCdtion(cts);
            // Adds the storage area row that the area-based lookups below read along with the
            // condition.
            SystemDataObject.Instance.ExecuteSql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_ID) values ('" + area + "', '" + storage + "')");
            Assert.Single(data.GetStrategy(id).Rows);
            Assert.Single(data.GetUpStrategy(storage, area).Rows);
            // The area list sets SELECTD to 1 for an area that a condition of this strategy names.
            Assert.Contains(data.GetAreaInfoData(area).Select(), r => r["STORAGE_AREA_ID"].ToString() == area && Convert.ToInt32(r["SELECTD"]) == 1);

            // only strategies in state 1 apply to an area
            data.UpdateUpStrategy(new UpStrategyModel { UPSTRATEGY_ID = id, UPSTRATEGY_NAME = name, UPSTRATEGY_STATE = "0", CREATE_DATE = DateTime.Now });
            // A state-0 strategy is still found by its id, but the storage and area lookup then
            // drops it.
            Assert.Equal(1, data.GetUpStrategy("", "0", id).Rows.Count);
            Assert.Empty(data.GetUpStrategy(storage, area).Rows);
            // DelUpStrategy takes the condition model and removes only the condition; the strategy
            // itself goes at DeleteUpStrategy.
            data.DelUpStrategy(cts);
            Assert.Empty(data.GetStrategy(id).Rows);

            // Stages give a location range within a storage area and are added, read and deleted
            // through the same model.
            var stage = new UpStrateyStgModel { UPSTRATEGY_ID = id, STORAGE_ID = storage, STORAGE_AREA_ID = area, LOCATION_BEGIN = "L1", LOCATION_END = "L9" };
            data.AddUpStystage(stage);
            Assert.Equal("L9", data.GetUpStystage(stage).Rows[0]["LOCATION_END"]);
            data.DelUpStystage(stage);
            Assert.Empty(data.GetUpStystage(new UpStrateyStgModel { UPSTRATEGY_ID = id }).Rows);

            data.DeleteUpStrategy(id);
            Assert.Empty(data.GetUpStrategy("", "", id).Rows);
        }

        [Fact]
        public void ProRepStrategy_HeadAndGoods_AddUpdateDelete()
        {
            var data = DataProvider.Instance.ProRepStrategy;
            string id = data.GetNextValNum();
            // Ids from GetNextValNum start with "GBCL" and today's date as yyyyMMdd.
            Assert.StartsWith("GBCL" + DateTime.Now.ToString("yyyyMMdd"), id);
            var head = new ProRepStrategyModel { STRATEGY_ID = id, STRATEGY_NAME = "n", STRATEGY_STATUS = "0", REP_TIME = 2, CREATE_DATE = DateTime.Now, UPDATE_DATE = DateTime.Now, OPERATEDATE = DateTime.Now };
            // goods("") acts as a filter on the strategy's goods lines and, as the asserts show,
            // still returns the strategy's rows.
            Func<string, ProRepStrategyInfoModel> goods = g => new ProRepStrategyInfoModel { STRATEGY_ID = id, STORAGE_ID = "S1", GOODS_ID = g, STOCK_NUM = 5, COUNT_NUM = 1, UNIT = "1" };

            data.InsertStrategyDataAndInfo(head, new List<ProRepStrategyInfoModel> { goods("G1") });
            // Exists answers with the strings "1" and "0", not a bool.
            Assert.Equal("1", data.Exists(id));
            Assert.Equal("G1", data.GetProRepInfoData(goods("")).Rows[0]["GOODS_ID"]);

            // saving again replaces the head and its goods
            head.STRATEGY_NAME = "n2";
            // Saving the head again with the list holding only G2 leaves G2 as the single line, so
            // the G1 line is removed.
            data.UpdateStrategyDataAndInfo(head, new List<ProRepStrategyInfoModel> { goods("G2") });
            Assert.Equal("n2", data.GetProRepStrategyData(head).Rows[0]["STRATEGY_NAME"]);
            Assert.Equal("G2", data.GetProRepInfoData(goods("")).Rows.Cast<DataRow>().Single()["GOODS_ID"]);

            var line = goods("G3");
            line.STORAGE_ID = "S2";
            // A second line on storage S2 sits beside the G2 line on S1.
            data.AddStrategyInfo(new List<ProRepStrategyInfoModel> { line });
            line.COUNT_NUM = 9;
            data.UpdateStrategyInfo(new List<ProRepStrategyInfoModel> { line });
            // DataTable.Select picks the S2 line out of the strategy's two lines.
            Assert.Equal(9m, data.GetProRepInfoData(line).Select("STORAGE_ID = 'S2'")[0]["COUNT_NUM"]);
            // Deletion by strategy and storage removes only S2, which leaves the S1 line.
            data.DeleteStrategyInfo(id, "S2");
            Assert.Equal(1, data.GetProRepInfoData(line).Rows.Count);

            // Deleting the head also clears its goods lines.
            data.DeleteStrategyDataAndInfo(id);
            Assert.Equal("0", data.Exists(id));
            Assert.Empty(data.GetProRepInfoData(line).Rows);

            // The head alone can be added, updated and deleted without goods lines.
            data.AddProRepStrategyData(head);
            head.REMARK = "r";
            data.UpdateProRepStrategyData(head);
            Assert.Equal("r", data.GetProRepStrategyData(head).Rows[0]["REMARK"]);
            data.DelProRepStrategyData(id);
            Assert.Equal("0", data.Exists(id));
        }

        [Fact]
        public void DownStrategy_WithConditions_ByStorage_UpdateDelete()
        {
            var data = DataProvider.Instance.DownStrategy;
            var cts = DataProvider.Instance.DownStycts;
            string storage = NewId();
            var model = new DownStrategyModel { DOWNSTRATEGY_NAME = "n", DOWNSTRATEGY_STATE = "0", PRODUCE_FLAG = "1", UPDATE_DATE = DateTime.Now };
            // The returned id is generated with the "XJCL" prefix.
            string id = data.InsertDownStrategy(model);
            Assert.StartsWith("XJCL", id);
            Assert.Contains(data.GetDownStrategyDT(model).Select(), r => r["DOWNSTRATEGY_ID"].ToString() == id);

            cts.InsertDownStycts(new DownStyctsModel { DOWNSTRATEGY_ID = id, STORAGE_ID = storage, STORAGE_AREA_ID = "A1" });
            Assert.Equal("A1", cts.GetDownStyctsDT(new DownStyctsModel { DOWNSTRATEGY_ID = id }).Rows[0]["STORAGE_AREA_ID"]);
            // The by-storage lookup returns this state-0 strategy through its condition on the
            // storage.
            Assert.Single(data.GetDownStrategyDTByStorage(storage).Rows);

            model.DOWNSTRATEGY_STATE = "1";
            model.CREATE_DATE = DateTime.Now;
            data.UpdateDownStrategy(model);
            // With the state now "1", the by-storage lookup returns nothing; this is the reverse
            // of the up-strategy rule.
            Assert.Empty(data.GetDownStrategyDTByStorage(storage).Rows);

            // Conditions are removed before the strategy; the direct table read then checks that
            // the strategy row is gone.
            cts.DeleteDownStycts(id);
            data.DeleteDownStrategy(id);
            Assert.Empty(cts.GetDownStyctsDT(new DownStyctsModel { DOWNSTRATEGY_ID = id }).Rows);
            Assert.Empty(Rows("select * from T_BASE_DOWNSTRATEGY where DOWNSTRATEGY_ID = '" + id + "'").Rows);
        }

        [Fact]
        public void StrAreaRep_WithGoodsAndStorages_UpdateDelete()
        {
            var data = DataProvider.Instance.StrAreaRep;
            var model = new StrAreaRepModel { REP_TIME = 4, STRATEGY_NAME = "n", STRATEGY_STATE = "0", UPDATE_DATE = DateTime.Now };
            // The returned id is generated with the "KQCL" prefix.
            string id = data.InsertStrAreaRep(model);
            Assert.StartsWith("KQCL", id);

            model.REP_TIME = 8;
            model.CREATE_DATE = DateTime.Now;
            data.UpdateStrAreaRep(model);
            Assert.Equal(8m, data.GetStrAreaRepDT(model).Select("STRATEGY_ID = '" + id + "'")[0]["REP_TIME"]);

            var goods = DataProvider.Instance.StrAreaRepGoods;
            goods.InsertStrAreaRepGoods(new StrAreaRepGoodsModel { STRATEGY_ID = id, GOODS_ID = "G1", STOCK_NUM = 3, NUM = 2, UNIT = "1" });
            Assert.Equal(2m, goods.GetStrAreaRepGoodsDT(new StrAreaRepGoodsModel { STRATEGY_ID = id }).Rows[0]["NUM"]);
            // Deleting by strategy id removes every goods line of the strategy.
            goods.DeleteStrAreaRepGoods(id);
            Assert.Empty(goods.GetStrAreaRepGoodsDT(new StrAreaRepGoodsModel { STRATEGY_ID = id }).Rows);

            var storages = DataProvider.Instance.StrAreaRepStorage;
            storages.InsertStrAreaRepStorage(new StrAreaRepStorageModel { STRATEGY_ID = id, STORAGE_ID = "S1", OUT_AREA_ID = "O", IN_AREA_ID = "I" });
            Assert.Equal("O", storages.GetStrAreaRepStorageDT(new StrAreaRepStorageModel { STRATEGY_ID = id }).Rows[0]["OUT_AREA_ID"]);
            // Storage lines are likewise removed by strategy id alone.
            storages.DeleteStrAreaRepStorage(id);
            Assert.Empty(storages.GetStrAreaRepStorageDT(new StrAreaRepStorageModel { STRATEGY_ID = id }).Rows);

            data.DeleteStrAreaRep(id);
            // Select returns an array of rows, so Assert.Empty checks that no row with this id
            // remains.
            Assert.Empty(data.GetStrAreaRepDT(model).Select("STRATEGY_ID = '" + id + "'"));
        }
    }
}
