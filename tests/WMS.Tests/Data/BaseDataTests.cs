/*
 * Integration tests for the warehouse base-data layer. Each test creates its own rows under fresh
 * random keys, drives one data class taken from the provider (or, once, constructed directly), and
 * checks the result through that class's query methods or through raw SQL on the shared
 * SystemDataObject. The private helpers build plain insert and select statements by string
 * concatenation and quote every value as text. They are used only for setup and for reading back
 * what a data class wrote. Several tests call a numbering method twice and expect consecutive
 * numbers, so those methods advance a stored counter on every call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.Model.Base;
using WMS.Model.SystemManage;
using Xunit;

namespace WMS.Tests.Data
{
    // base data: each data class through DataProvider.Instance, on rows the test writes (seed: S01, A01, G001, C01, R01)
    public class BaseDataTests
    {
        // DataProvider.Instance hands SystemDataObject the name of its connection string
        static BaseDataTests() { Assert.NotNull(DataProvider.Instance); }

        /// <summary>
        /// Shorthand for the provider singleton. It is read again on each use, so every test goes
        /// through the same instance.
        /// </summary>
        private static DataProvider P { get { return DataProvider.Instance; } }

        /// <summary>
        /// Builds a 9-character key: "T" plus the first 8 hex digits of a GUID in "N" format, which
        /// has no hyphens (for example "T3f9a0c12"). It holds only a letter and hex digits, so it
        /// can go inside the quoted SQL literals below without escaping.
        /// </summary>
        private static string Id() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>
        /// Runs any select through the same SystemDataObject the data classes use. Tests use it to
        /// verify writes without relying on the class under test.
        /// </summary>
        private static DataTable Rows(string sql) { return SystemDataObject.Instance.GetDataTable(sql); }

        /// <summary>
        /// Writes one row with raw SQL for test setup. The number of values must match the number
        /// of columns named in cols.
        /// </summary>
        private static void Insert(string table, string cols, params string[] values)
        {
            // Joining with "', '" and wrapping the result in quotes turns ("T", "A, B", "x", "y")
            // into: insert into T (A, B) values ('x', 'y'). Every value therefore reaches the
            // database as a string literal.
            SystemDataObject.Instance.ExecuteSql("insert into " + table + " (" + cols + ") values ('" + string.Join("', '", values) + "')");
        }

        /// <summary>
        /// Counts the rows of table whose key column equals value. Tests use it to confirm that a
        /// delete left nothing behind.
        /// </summary>
        private static int Count(string table, string key, string value) { return Rows("select * from " + table + " where " + key + " = '" + value + "'").Rows.Count; }

        /// <summary>
        /// Returns the first cell of the first matching row. Rows[0] throws
        /// IndexOutOfRangeException when nothing matches, so callers use it only where a row must
        /// exist.
        /// </summary>
        private static object Val(string table, string col, string key, string value) { return Rows("select " + col + " from " + table + " where " + key + " = '" + value + "'").Rows[0][0]; }

        /// <summary>
        /// Projects one column of every row to strings in table order. Numeric columns therefore
        /// compare as text (12 becomes "12"), and a DBNull cell becomes "".
        /// </summary>
        private static string[] Col(DataTable dt, string col) { return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        /// <summary>
        /// Returns the raw cell objects in the requested order. Expected arrays must use the CLR
        /// types the provider returns, such as 8m for a decimal column.
        /// </summary>
        private static object[] Cells(DataRow row, params string[] cols) { return cols.Select(c => row[c]).ToArray(); }

        [Fact]
        public void AddressArea_AddUpdateFindDelete()
        {
            // Three keys form a chain: p is top level (parent "0"), c is a child of p, and d is a
            // child of c.
            string p = Id(), c = Id(), d = Id();
            var area = P.AddressArea;
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = p, Add_name = p, Add_pid = "0" }, 0);
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = c, Add_name = c, Add_pid = p }, 0);
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = d, Add_name = d, Add_pid = c }, 0);
            // Renames c to c + "x" and gives it a remark. The later lookup by that new name shows
            // that the update was applied.
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = c, Add_name = c + "x", Add_pid = p, Remark = "r" }, 1);

            // Filtering by parent p returns c, its only child, carrying the remark written by the
            // update.
            Assert.Equal("r", area.GetAddressArea(new AddressAreaModel { Add_pid = p }).Rows[0]["REMARK"]);
            // The three-argument overload is given p's id, c's new name and d's id. The test
            // expects a single row of exactly three columns holding the ids d, c, p in that order.
            Assert.Equal(new object[] { d, c, p }, area.GetAddressArea(p, c + "x", d).Rows[0].ItemArray);
            // The delete returns the affected row count, 1 for a single existing area.
            Assert.Equal(1, area.execAddressAreaDel(d));
            Assert.Equal(0, area.GetAddressArea(new AddressAreaModel { Add_id = d }).Rows.Count);
        }

        [Fact]
        public void AreaGoodsType_InsertListCheckDelete()
        {
            string area = Id(), type = Id();
            // The goods type is seeded first so that the area-goods-type listing has a type row to
            // join for its GOODS_TYPE_NAME.
            Insert("T_BASE_GOODS_TYPE", "GOODS_TYPE_ID, GOODS_TYPE_NAME", type, "n" + type);
            var data = P.AreaGoodsType;
            data.InsertAreaGoodsType(new AreaGoodsTypeModel { AREA_ID = area, GOODS_TYPE_ID = type });

            // The name comes from the joined goods type row, not from the link row itself.
            Assert.Equal("n" + type, data.GetAreaGoodsTypeDT(new AreaGoodsTypeModel { AREA_ID = area }).Rows[0]["GOODS_TYPE_NAME"]);
            Assert.Equal(1, data.GetAreaGoodsTypeData(area, type).Rows.Count);
            data.DeleteAreaGoodsType(new AreaGoodsTypeModel { AREA_ID = area, GOODS_TYPE_ID = type });
            // The check after deletion queries by goods type alone, so no link to that type may
            // remain in any area.
            Assert.Equal(0, data.GetAreaGoodsData(type).Rows.Count);
        }

        // nothing in the program creates AreaGoodsData (no provider property, no interface): run it directly
        [Fact]
        public void AreaGoods_InsertListDelete()
        {
            string area = Id();
            // Built directly rather than through the provider.
            var data = new WMS.SqlServerData.BaseData.AreaGoodsData();
            data.InsertAreaGoods(new AreaGoodsModel { AREA_ID = area, Storage_id = "S01", Goods_ID = "G001" });

            // An empty Goods_ID is expected not to narrow the search. The row's GOODS_NAME is the
            // seeded name of goods G001, found through a join.
            Assert.Equal("矿泉水", data.GetAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "" }).Rows[0]["GOODS_NAME"]);
            data.DelAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "G001" });
            Assert.Equal(0, data.GetAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "G001" }).Rows.Count);
        }

        // flag 0 inserts, flag 1 moves the goods from CTL_PALLET_ID to PALLET_NEWID
        [Fact]
        public void BaseCtlGoods_InsertMoveToNewPalletDelete()
        {
            // pallet is moved to moved; other is inserted only to test bulk delete.
            string pallet = Id(), moved = Id(), other = Id();
            var data = P.BaseCtlGoods;
            // Flag 0 inserts each model in the list. The second model leaves OPERATEDATE at its
            // default DateTime value.
            data.Operator(new List<BaseCtlGoodsModel>
            {
                new BaseCtlGoodsModel { CTL_PALLET_ID = pallet, GOODS_ID = "G001", OPERATEDATE = DateTime.Now },
                new BaseCtlGoodsModel { CTL_PALLET_ID = other, GOODS_ID = "G002" }
            }, 0);
            // GOODS_NAME is the seeded name of G001, joined from goods data.
            Assert.Equal("矿泉水", data.GetDataByID(new BaseCtlGoodsModel { CTL_PALLET_ID = pallet }).Rows[0]["GOODS_NAME"]);
            data.Operator(new List<BaseCtlGoodsModel> { new BaseCtlGoodsModel { CTL_PALLET_ID = pallet, PALLET_NEWID = moved, GOODS_ID = "G001" } }, 1);
            Assert.Equal(1, data.GetDataByID(new BaseCtlGoodsModel { CTL_PALLET_ID = moved }).Rows.Count);

            data.DeleteData(new BaseCtlGoodsModel { CTL_PALLET_ID = moved });
            data.DeleteMoreData(new List<BaseCtlGoodsModel> { new BaseCtlGoodsModel { CTL_PALLET_ID = other } });
            Assert.Equal(0, Count("T_BASE_CTL_GOODS", "CTL_PALLET_ID", moved) + Count("T_BASE_CTL_GOODS", "CTL_PALLET_ID", other));
        }

        [Fact]
        public void LtkStand_StatusAndNextStand()
        {
            string type = Id(), stand = Id();
            // One stand of a fresh type is inserted with STS "0".
            Insert("T_BASE_LTK_STAND", "STANDID, STANDTYPE, STS", stand, type, "0");
            var data = P.BaseLtkSts;
            // While the type's only stand has STS "0", the test expects GetStandNext to return the
            // fixed "001".
            Assert.Equal("001", data.GetStandNext(type));
            data.UpStandSts(stand, "1");
            // GetStandSts returns STS as the seeded text label for status "1", not as the code.
            // The row is located with DataTable.Select.
            Assert.Equal("空闲", data.GetStandSts("1").Select("STANDID = '" + stand + "'")[0]["STS"]);
            Assert.Equal(stand, data.GetStandNext(type));
            // C# evaluates arguments left to right, so the first call's number is taken before the
            // second call. Passing means the parameterless overload hands out consecutive numbers,
            // for example 41 then 42.
            Assert.Equal(int.Parse(data.GetStandNext()) + 1, int.Parse(data.GetStandNext()));
        }

        [Fact]
        public void RemarkDictionary_InsertUpdateDelete()
        {
            string content = Id();
            var data = P.BaseRemarkDictionary;
            data.InsOrUpdRemarkDictionary(new BaseRemarkDictionaryModel { CONTENT = content, REMARK_TYPE = "0" }, 0);
            // VC_DICTIONARY_NAME is the seeded dictionary name for REMARK_TYPE "0", joined into
            // the result.
            DataRow row = data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content, REMARK_TYPE = "0" }).Rows[0];
            Assert.Equal("常用备注", row["VC_DICTIONARY_NAME"]);

            string id = row["ID"].ToString();
            // Flag 1 updates the row identified by ID, here changing its content.
            data.InsOrUpdRemarkDictionary(new BaseRemarkDictionaryModel { ID = id, CONTENT = content + "x", REMARK_TYPE = "0" }, 1);
            // Filtering by content alone finds exactly the updated row, so the old content no
            // longer matches.
            Assert.Equal(1, data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content + "x" }).Rows.Count);
            data.DeleteRemarkDictionary(id);
            Assert.Equal(0, data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content + "x" }).Rows.Count);
        }

        [Fact]
        public void Capacity_AddUpdateListDelete()
        {
            string id = Id();
            var data = P.Capacity;
            // CAR_ID is stored as "A" + id, while the row key is id itself.
            var car = new CapacityModel { ID = id, CAR_ID = "A" + id, CAR_TYPE = "1", CAR_PRODATE = DateTime.Today, CAR_INSUREDMONEY = 12.5m };
            data.Add(car);
            car.CAR_DEPARTMENT = "dep";
            data.Update(car);

            // The filters are CAR_ID = id and department "de", yet the stored values are "A" + id
            // and "dep". The test therefore expects both filters to match on part of the value.
            // CAR_INSUREDMONEY comes back as a decimal.
            Assert.Equal(12.5m, data.GetList(new CapacityModel { CAR_ID = id, CAR_TYPE = "1", CAR_DEPARTMENT = "de" }).Rows[0]["CAR_INSUREDMONEY"]);
            // Deletion is by the row key ID, not by CAR_ID.
            data.Delete(id);
            Assert.Equal(0, data.GetList(new CapacityModel { CAR_ID = id }).Rows.Count);
        }

        [Fact]
        public void Company_AddUpdateStateListDelete()
        {
            string id = Id(), group = Id();
            var data = P.Company;
            // GROUP_ID "-1" makes the first company a top-level group. The second company is
            // placed under it, and each add returns 1 affected row.
            Assert.Equal(1, data.OperateAddCompany(new CompanyModel { COM_ID = group, GROUP_ID = "-1", COM_NAME = "g" + group, COM_DATE = "2020-01-02" }));
            Assert.Equal(1, data.OperateAddCompany(new CompanyModel { COM_ID = id, GROUP_ID = group, COM_NAME = "a" + id, COM_DATE = "2020-01-02", COM_STATUS = "1" }));
            // The company was added with COM_STATUS "1", and the test expects "1" here.
            Assert.Equal("1", data.GetComPanyId(id));
            Assert.Equal(1, data.OperateUpdateCompany(new CompanyModel { COM_ID = id, GROUP_ID = group, COM_NAME = "b" + id, SHORT = "s" + id, COM_DATE = "2020-01-03" }));
            data.UpdateCompanyState(new CompanyModel { COM_ID = id, COM_STATUS = "0" });

            Assert.Equal(new object[] { "g" + group, "停用" }, Cells(data.GetCompanyData(new CompanyModel { COM_ID = id, GROUP_ID = group }).Rows[0], "GROUP_NAME", "STATUSNAME"));
            // Empty name and short filters list every company, including the new one exactly once.
            Assert.Single(data.GetCompanyData("", "").Select("COM_ID = '" + id + "'"));
            // This overload returns models rather than a table, and each model carries the joined
            // GROUP_NAME.
            Assert.Equal("g" + group, data.GetCompanytDataSet("b" + id, "s" + id).Single(m => m.COM_ID == id).GROUP_NAME);
            Assert.Equal(group, data.getCompanytByComID(id).Tables[0].Rows[0]["GROUP_ID"]);
            // The test expects deleteCompanytByComID to return a DataSet whose first table still
            // shows the company's GROUP_ID.
            Assert.Equal(group, data.deleteCompanytByComID(id).Tables[0].Rows[0]["GROUP_ID"]);
            // CompanyDel returns 1 affected row. DeleteCompanyData then removes the group, and
            // Exists reports "0" for it.
            Assert.Equal(1, data.CompanyDel(id));
            data.DeleteCompanyData(group);
            Assert.Equal("0", data.Exists(group));
        }

        // UpdateCompanyData finds the company by its row ID
        [Fact]
        public void Company_AddDataUpdateByRowIdAndGroupSequence()
        {
            string id = Id();
            var data = P.Company;
            data.AddCompanyData(new CompanyModel { COM_ID = id, GROUP_ID = "-1", COM_NAME = "a" });
            // ID is the database row number, distinct from COM_ID. UpdateCompanyData needs it to
            // find the row.
            int rowId = Convert.ToInt32(data.GetCompanyData(new CompanyModel { COM_ID = id }).Rows[0]["ID"]);
            data.UpdateCompanyData(new CompanyModel { ID = rowId, COM_ID = id, GROUP_ID = "-1", COM_NAME = "b" });
            Assert.Equal("b", data.GetCompanyData(new CompanyModel { COM_ID = id }).Rows[0]["COM_NAME"]);
            // Same consecutive-number check as for stands, here for group ids.
            Assert.Equal(int.Parse(data.GetGroupId()) + 1, int.Parse(data.GetGroupId()));
        }

        [Fact]
        public void Company_RolesAndChildNodesOfAUser()
        {
            string com = Id(), user = Id(), role = Id();
            // The company sits under C01, the user belongs to it, and the role is linked to it
            // through T_BASE_ROLEDEPART.
            Insert("T_BASE_COMPANY", "COM_ID, GROUP_ID", com, "C01");
            Insert("T_BASE_USERDEPART", "USER_ID, DEP_ID", user, com);
            Insert("T_BASE_ROLEDICTIONARY", "ROLE_ID", role);
            Insert("T_BASE_ROLEDEPART", "ROLE_ID, DEP_ID", role, com);

            Assert.Equal(new[] { role }, Col(P.Company.GetRoleDataByComID(com), "ROLE_ID"));
            DataTable nodes = P.Company.GetChildrenNodeCompanyData(user);
            // SELECTED is "1" for the company the user belongs to.
            Assert.Equal("1", nodes.Select("COM_ID = '" + com + "'")[0]["SELECTED"].ToString());
            // The parent C01 is expected not to appear among the user's child nodes.
            Assert.Empty(nodes.Select("COM_ID = 'C01'"));
        }

        [Fact]
        public void CustomerType_AddUpdateListDelete()
        {
            string id = Id();
            var data = P.CustomerType;
            // Flag 0 adds and flag 1 updates by Cus_type_id. Each returns 1 affected row.
            Assert.Equal(1, data.execCustomerTypeAddUpdate(new CustomerTypeModel { Cus_type_id = id, Cus_type_name = "a", Sort = "1" }, 0));
            Assert.Equal(1, data.execCustomerTypeAddUpdate(new CustomerTypeModel { Cus_type_id = id, Cus_type_name = "b", Sort = "2" }, 1));
            // GetCustomerType takes a raw SQL fragment that is appended to its query, so the
            // fragment starts with " and ".
            Assert.Equal("b", data.GetCustomerType(" and CUS_TYPE_ID = '" + id + "'").Tables[0].Rows[0]["CUS_TYPE_NAME"]);
            Assert.Equal(1, data.execCustomerTypeDel(id));
        }

        [Fact]
        public void DecSts_ConveyorsLocationsAndErrors()
        {
            string dec = Id(), ip = Id();
            Insert("T_CONVEYORSTATUS", "CONVEYORID, PLCID", dec, dec);
            Insert("T_DEVMESSAGE", "DEVID, DEVERRID", dec, "E1");
            Insert("T_ERRORINFOR", "ERRORID", "E1");
            Insert("T_BASE_STORAGE_AREA_LOCATION", "LOCATION_ID, DECID, ROW, LAYER", dec, dec, "01", "02");
            var data = P.DecStsData;
            // Arguments are the device, an LED address, a device IP key, an outbound station name
            // and a status. One row is expected to change.
            Assert.Equal(1, data.UpdateDecStsSet(dec, "10.0.0.9", ip, "out" + dec, "1"));
            // Sets write mode "2", which GetStationRk reports back as WRITEMODE.
            data.WriteCayMode("2", dec);

            Assert.Equal("2", data.GetStationRk(dec).Rows[0]["WRITEMODE"]);
            // Lookup by outbound station name returns exactly this conveyor.
            Assert.Equal(new[] { dec }, Col(data.GetStationErpCong("out" + dec), "CONVEYORID"));
            Assert.Equal("10.0.0.9", data.GetDecIPDecData(ip).Rows[0]["LEDIP"]);
            Assert.Single(data.GetDecDataTable().Select("CONVEYORID = '" + dec + "'"));
            Assert.Single(data.GetDecStsData().Select("DEVID = '" + dec + "'"));
            // GetDecSts joins the device message to its error record, so ERRORID is E1.
            Assert.Equal("E1", data.GetDecSts(dec).Rows[0]["ERRORID"]);
            // The result for device dec and row "01" has six tables. The location inserted on
            // layer "02" is expected in Tables[1].
            DataSet layers = data.GetDecLocSts(dec, "01");
            Assert.Equal(6, layers.Tables.Count);
            Assert.Equal(dec, layers.Tables[1].Rows[0]["LOC"]);
            // Only checks that the log query for storage S01 returns something.
            Assert.NotNull(data.GetLogError("S01"));
        }

        [Fact]
        public void Goods_QueriesByIdsBarcodeAndUnits()
        {
            string id = Id();
            // STORED, PERIODUNIT and SEASON all hold id. The dictionary rows below use id as
            // VC_CHAR_VALUE so each code resolves to its own name.
            Insert("T_BASE_GOODS", "GOODS_ID, GOODS_NAME, BARCODE, GOODS_TYPE_ID, PROVIDER_ID, UNIT, HAZARDOUS, STORED, PERIODUNIT, SEASON", id, "n" + id, "B" + id, "T01", "P01", "02", "1", id, id, id);
            foreach (string type in new[] { "loc_storage", "qg_unit", "loc_season" })
                Insert("T_SYS_DICTIONARY_TAB", "VC_DICTIONARY_TYPE, VC_CHAR_VALUE, VC_DICTIONARY_NAME", type, id, type + id);
            // Links the goods to provider P01 so that the provider name can be joined.
            Insert("T_BASE_GOODS_PROVIDER", "GOODS_ID, PROVIDER_ID", id, "P01");
            var data = P.Goods;
            // Adds a measure in unit "01" with conversion ratio 24 alongside the base UNIT "02".
            data.AddMeaureGoodsInfo(new GoodsMeasureModel { GOODS_ID = id, UNIT_ID = "01", CONVERSION_RATIO = 24 });

            DataRow row = data.GetGoodsDTByIDList(new List<string> { id }).Rows[0];
            // These names are seeded labels for type T01, unit "02", provider P01 and HAZARDOUS
            // "1", all resolved through joins.
            Assert.Equal(new object[] { "成品", "箱", "华东供应商", "是" }, Cells(row, "GOODS_TYPE_NAME", "UNIT_NAME", "PROVIDER_NAME", "HAZARDOUS_NAME"));
            // Each dictionary type resolves the same code id to its own name, such as
            // "loc_storage" + id.
            Assert.Equal(new object[] { "loc_storage" + id, "qg_unit" + id, "loc_season" + id }, Cells(row, "STORED_NAME", "PERIODUNIT_NAME", "SEASON_NAME"));
            Assert.Equal(id, data.GetGoodsBarCode("B" + id).Rows[0]["GOODS_ID"]);
            Assert.Equal("n" + id, data.GetGoodsData(id).Rows[0]["GOODS_NAME"]);
            // The measure table's unit name is the seeded label for unit "01".
            Assert.Equal("个", data.GetGoodsMeasureDataTable(id).Rows[0]["UNIT_NAME"]);
            // GetGoodsUnit lists the measure unit "01" first and the base unit "02" second.
            Assert.Equal(new[] { "个", "箱" }, Col(data.GetGoodsUnit(id), "UNIT_NAME"));
            // The provider name comes through the T_BASE_GOODS_PROVIDER link.
            Assert.Equal("华东供应商", data.GetGoodsPrividerDataTale(id).Rows[0]["PROVIDER_NAME"]);
        }

        [Fact]
        public void Goods_MarkBackUpAndDelete()
        {
            string id = Id();
            // The material row with the same GOODS_ID is present for the back-up and status calls
            // that follow.
            Insert("T_BASE_GOODS", "GOODS_ID", id);
            Insert("T_SC_GOODS_MATERIAL", "GOODS_ID", id);
            var data = P.Goods;
            data.UpGoodsCtData(id);
            data.AddGoodsDataBak(id);
            data.InsertGoodsBak(id);
            data.AddMeaureGoodsInfo(new GoodsMeasureModel { GOODS_ID = id, UNIT_ID = "01" });

            // After UpGoodsCtData, the goods appears in the GetGoodsSts listing.
            Assert.Contains(id, Col(data.GetGoodsSts(), "GOODS_ID"));
            // The test expects one back-up copy in T_BASE_GOODS_BACK with SEMISTS "1" and another
            // in T_BASE_GOODS_BAK.
            Assert.Equal("1", Val("T_BASE_GOODS_BACK", "SEMISTS", "GOODS_ID", id));
            Assert.Equal(1, Count("T_BASE_GOODS_BAK", "GOODS_ID", id));
            // Deletes every measure of the goods before the goods itself.
            data.DeleteGoodsMeasure(id);
            Assert.Equal(0, data.GetGoodsMeasureDataTable(id).Rows.Count);
            data.DeleteGoods(id);
            Assert.Equal(0, data.GetGoodsData(id).Rows.Count);
        }

        // the goods picker (BussGoods) lists at most 1000 ERP items
        [Fact]
        public void Goods_ErpItemsFilteredAndCapped()
        {
            string org = Id();
            // generate_series(1, 1001) is a PostgreSQL function and || concatenates text. Together
            // they insert 1001 rows named D1 through D1001 under one org.
            SystemDataObject.Instance.ExecuteSql("insert into CUX_WMS_SYSTEM_ITEMS_INTERFACE select '" + org + "', 'C', 'T', 'D' || g from generate_series(1, 1001) g");
            // All 1001 rows match the filters, yet only 1000 come back.
            Assert.Equal(1000, P.Goods.GetGoodsDataTable(org, "C", "T", "D").Rows.Count);
            // Empty filters are expected to be ignored. Filtering on "D1001" matches exactly one
            // row because no item name goes beyond D1001.
            Assert.Equal(1, P.Goods.GetGoodsDataTable(org, "", "", "D1001").Rows.Count);
        }

        [Fact]
        public void GoodsMeasure_AddUpdateBackUpDeleteAndMaterialUse()
        {
            string id = Id();
            Insert("T_SC_GOODS_MATERIAL", "MATERIAL_ID", id);
            Insert("T_SC_GOODS_MATERIAL", "MATERIAL_ID", id);
            var data = P.GoodsMeasure;
            // Three measures in units 01, 02 and 03, each with ratio 6 and measure ids M01 to M03.
            foreach (string unit in new[] { "01", "02", "03" })
                data.AddGoodsMeasure(new GoodsMeasureModel { GOODS_ID = id, UNIT_ID = unit, GOODS_MEASURE_ID = "M" + unit, CONVERSION_RATIO = 6 });
            // Updates the measure that matches both goods and unit "01", changing only its ratio
            // to 12.
            data.UpGoodsMeaSure(new GoodsMeasureModel { GOODS_ID = id, UNIT_ID = "01", CONVERSION_RATIO = 12 });
            // Copies all three measures to T_BASE_GOODS_MEASURE_BACK.
            data.AddGoodsMeaSureBak(id);

            // Ratios read as strings in unit order: 12 for unit 01, then 6 and 6.
            Assert.Equal(new[] { "12", "6", "6" }, Col(P.Goods.GetGoodsMeasureDataTable(id), "CONVERSION_RATIO"));
            Assert.Equal(3, Count("T_BASE_GOODS_MEASURE_BACK", "GOODS_ID", id));
            Assert.Equal(2, Convert.ToInt32(data.GetCtGoodsMeaSure(id).Rows[0]["A"]));
            // DelGoodsOneMeaSure deletes by unit and DeleteMeasure deletes by measure id. Together
            // they remove 01 and M02, leaving only unit 03.
            data.DelGoodsOneMeaSure(id, "01");
            P.Goods.DeleteMeasure(id, "M02");
            Assert.Equal(new[] { "03" }, Col(P.Goods.GetGoodsMeasureDataTable(id), "UNIT_ID"));
            // DelGoodsMeaSure clears every measure of the goods. A fresh measure with no unit is
            // then removed by DeleteGoodsInfoMeasure.
            data.DelGoodsMeaSure(id);
            data.AddGoodsMeasure(new GoodsMeasureModel { GOODS_ID = id });
            P.Goods.DeleteGoodsInfoMeasure(id);
            Assert.Equal(0, P.Goods.GetGoodsMeasureDataTable(id).Rows.Count);
        }

        [Fact]
        public void GoodsType_AddWithGeneratedIdUpdateDelete()
        {
            string name = Id();
            var data = P.GoodsType;
            // No GOODS_TYPE_ID is given; the add generates one. The new type is found again by its
            // unique name.
            data.AddGoodsTypeInfo(new GoodsTypeModel { GOODS_TYPE_NAME = name, PARENT_ID = "0", STATUS = "1" });
            string id = data.GetGoodsTypeDataTable(new GoodsTypeModel { GOODS_TYPE_NAME = name, PARENT_ID = "0", STATUS = "1" }).Rows[0]["GOODS_TYPE_ID"].ToString();
            // The generated id starts with "SPFL".
            Assert.StartsWith("SPFL", id);
            Assert.Contains(id, Col(data.GetGoodsTypeData(), "GOODS_TYPE_ID"));

            // Setting STATUS "0" removes the type from GetGoodsTypeData. The id filter in
            // GetGoodsTypeDataTable still finds it.
            data.UpdateGoodsTypeInfo(new GoodsTypeModel { GOODS_TYPE_ID = id, STATUS = "0", REMARK = "r" });
            Assert.DoesNotContain(id, Col(data.GetGoodsTypeData(), "GOODS_TYPE_ID"));
            Assert.Equal("r", data.GetGoodsTypeDataTable(new GoodsTypeModel { GOODS_TYPE_ID = id }).Rows[0]["REMARK"]);
            data.DeleteGoodsTypeInfo(id);
            Assert.Equal(0, data.GetGoodsTypeDataTable(new GoodsTypeModel { GOODS_TYPE_ID = id }).Rows.Count);
        }

        [Fact]
        public void LocArea_InsertListDelete()
        {
            string loc = Id();
            var data = P.LocArea;
            // Links the location to seeded area A01 in storage S01. The listing joins the area's
            // seeded name.
            data.InsertLocArea(new LocAreaModel { STORAGE_AREA_ID = "A01", LOCATION_ID = loc, STORAGE_ID = "S01" });
            Assert.Equal("常温区", data.GetLocAreaDT(new LocAreaModel { LOCATION_ID = loc, STORAGE_AREA_ID = "A01" }).Rows[0]["STORAGE_AREA_NAME"]);
            data.DeleteLocArea(new LocAreaModel { LOCATION_ID = loc, STORAGE_AREA_ID = "A01" });
            Assert.Equal(0, data.GetLocAreaDT(new LocAreaModel { LOCATION_ID = loc }).Rows.Count);
        }

        [Fact]
        public void ErrLog_InsertsEachEntry()
        {
            var log = new LogDataModel { Operator_id = "admin", Content = Id(), Function = "f" };
            // The same model given twice in the list writes two rows. An empty return string means
            // no error. The single-model overload adds a third row.
            Assert.Equal("", P.ErrLog.InsertLog(new List<LogDataModel> { log, log }));
            Assert.Equal("", P.ErrLog.InsertLog(log));
            Assert.Equal(3, Count("T_BASE_DATALOG", "CONTENT", log.Content));
        }

        [Fact]
        public void Message_AddUpdateListAndMarkRead()
        {
            string id = Id(), user = Id(), kind = Id(), type = Id();
            // The user works in kind, and the work type is tied to kind. This gives the user-based
            // message lookups a path to the message.
            Insert("T_BASE_USERAREA", "USER_ID, WORKKIND_ID", user, kind);
            Insert("T_BASE_WORKTYPECONTACK", "WORK_TYPE, WORK_KIND", type, kind);
            var data = P.Message;
            // MESS_STAR holds the user; AREA_ID and STO_ID point at seeded area A01 and storage
            // S01.
            var msg = new MessageModel { ID = id, MESS_STAR = user, MESS_CONTENT = id, MESS_DATE = DateTime.Now, MESS_STATUS = "0", MENU_FORM = "F", AREA_ID = "A01", STO_ID = "S01", WORK_TYPE = type, WORK_KIND = kind };
            data.Add(msg);
            msg.MESS_TO = "admin";
            data.Update(msg);

            // Area and storage names are joined from the seeded A01 and S01.
            Assert.Equal(new object[] { "admin", "常温区", "一号仓库" }, Cells(data.GetList(new MessageModel { ID = id }).Rows[0], "MESS_TO", "STORAGE_AREA_NAME", "STORAGE_NAME"));
            // Both user lookups return exactly this message.
            Assert.Equal(new[] { id }, Col(data.GetMessageDataByUser(user), "ID"));
            Assert.Equal(new[] { id }, Col(data.GetMessageDataByUserStar(new UserDataModel { USER_ID = user }), "ID"));
            // the unread ('0') message of that content and screen becomes read ('1')
            data.UpdateMessageStatus(new MessageModel { MESS_CONTENT = id, MENU_FORM = "F", MESS_STATUS = "0" });
            Assert.Equal("1", data.GetList(new MessageModel { ID = id }).Rows[0]["MESS_STATUS"]);
        }

        // Delete and DeleteByDateTime only remove messages older than two days (up to 7 and 20 days back)
        [Fact]
        public void Message_DeletesOnlyOlderMessages()
        {
            // Messages are dated 4 days old, now, and 15 days old. Only recent has a relative
            // number.
            string old = Id(), recent = Id(), older = Id(), rel = Id();
            var data = P.Message;
            data.Add(new MessageModel { ID = old, MESS_DATE = DateTime.Now.AddDays(-4) });
            data.Add(new MessageModel { ID = recent, MESS_DATE = DateTime.Now, RELATIVE_NUMBER = rel });
            data.Add(new MessageModel { ID = older, MESS_DATE = DateTime.Now.AddDays(-15) });
            // Counts the rows that still have a given message id.
            Func<string, int> count = id => data.GetList(new MessageModel { ID = id }).Rows.Count;

            // Delete is asked to remove both old and recent. Only the 4-day-old message goes.
            data.Delete(new MessageModel { ID = old });
            data.Delete(new MessageModel { ID = recent });
            Assert.Equal(new[] { 0, 1 }, new[] { count(old), count(recent) });
            // DeleteByDateTime removes the 15-day-old message and keeps the current one.
            data.DeleteByDateTime();
            Assert.Equal(new[] { 0, 1 }, new[] { count(older), count(recent) });
            // Deleting by relative number removes recent regardless of its age.
            data.DeleteMessByRelativeNumber(rel);
            Assert.Equal(0, count(recent));
            // Consecutive-number check for message serial numbers.
            Assert.Equal(int.Parse(data.GetSerialNum()) + 1, int.Parse(data.GetSerialNum()));
        }

        [Fact]
        public void Pallet_AddUpdateBackUpDelete()
        {
            string id = Id(), type = Id();
            // The pallet type is registered under dictionary type "pallet_type" so its name can be
            // joined as PALLET_NAME.
            Insert("T_SYS_DICTIONARY_TAB", "VC_DICTIONARY_TYPE, VC_DICTIONARY_ID, VC_DICTIONARY_NAME", "pallet_type", type, "n" + type);
            var data = P.Pallet;
            var pallet = new PalletModel { PALLET_ID = id, PALLET_TYPE = type, STATUS = "0", OPERATEDATE = DateTime.Now };
            // Flag 0 inserts. STATUS "0" comes back as its text label.
            data.OperatePallet(new List<PalletModel> { pallet }, 0);
            Assert.Equal(new object[] { "n" + type, "空闲" }, Cells(data.GetPalletTable(new PalletModel { PALLET_ID = id, PALLET_TYPE = type, STATUS = "0" }).Rows[0], "PALLET_NAME", "STATUS_NAME"));

            data.SetPalletSts(id, "1", "W");
            Assert.Equal("占用", data.GetPalletTable(new PalletModel { PALLET_ID = id }).Rows[0]["STATUS_NAME"]);
            pallet.REMARK = "r1";
            data.OperatePallet(new List<PalletModel> { pallet }, 1);
            Assert.Equal("r1", data.GetPalletTable(new PalletModel { PALLET_ID = id, STATUS = "0" }).Rows[0]["REMARK"]);
            pallet.REMARK = "r2";
            data.OperatePallet(pallet, 1);
            // The back-up copy carries the latest remark, "r2".
            data.InsertPalletBack(new List<PalletModel> { pallet });
            Assert.Equal("r2", Val("T_BASE_PALLET_BACK", "REMARK", "PALLET_ID", id));
            data.PalletDel(new List<PalletModel> { pallet });
            Assert.Equal(0, data.GetPalletTable(new PalletModel { PALLET_ID = id }).Rows.Count);
        }

        [Fact]
        public void Pallet_PrintedBarcodesByTime()
        {
            // A random time key keeps this test's barcode rows apart from earlier runs.
            int time = new Random().Next(100000, int.MaxValue);
            // Two rows under the same time key, with sequence numbers 9 and 10.
            P.Pallet.Insert_T_BASE_PALLET(1, time, 9, "B9");
            P.Pallet.Insert_T_BASE_PALLET(1, time, 10, "B10");
            Assert.Equal(2, P.Pallet.GetCtl(time).Rows.Count);
            // GetCtl lists both rows. GetCtl2's first row is sequence 10, the higher one.
            Assert.Equal(10, Convert.ToInt32(P.Pallet.GetCtl2(time).Rows[0]["SEQID"]));
        }

        [Fact]
        public void PalletStatus_ListsWithAreaAndStorageNames()
        {
            string id = Id();
            // Ties the status row to seeded area A01 and storage S01, whose names the listing
            // joins.
            Insert("T_BASE_PALLET_STATUS", "PALLET_STATUS_ID, STORAGE_ID, STORAGE_AREA_ID", id, "S01", "A01");
            DataRow row = P.PalletStatus.GetPalletStatusData().Select("PALLET_STATUS_ID = '" + id + "'")[0];
            Assert.Equal(new object[] { "常温区", "一号仓库" }, Cells(row, "STORAGE_AREA_NAME", "STORAGE_NAME"));
        }

        [Fact]
        public void PrintInfo_InsertWithSerialUpdateDelete()
        {
            string per = Id();
            var data = P.PrintInfo;
            var print = new PrintInfoModel { PRINT_TYPE = "1", PRINT_PER = per, Print_count = 1 };
            data.InsertPrintInfo(print);
            print.Print_count = 2;
            data.UpdatePrintInfo(print);

            Assert.Equal(print.PRINT_ID, data.GetPrintInfo(new PrintInfoModel { PRINT_PER = per, PRINT_TYPE = "1" }).Rows[0]["PRINT_ID"]);
            // PRINT_COUNT comes back as a decimal, so 2m is compared.
            Assert.Equal(2m, Val("T_BASE_PRINTINFO", "PRINT_COUNT", "PRINT_ID", print.PRINT_ID));
            data.DelPrintInfo(print);
            Assert.Equal(0, data.GetPrintInfo(new PrintInfoModel { PRINT_PER = per }).Rows.Count);
        }

        [Fact]
        public void ProviderType_AddWithParentListDisableEnableDelete()
        {
            string parent = Id(), child = Id();
            var data = P.ProvederType;
            // Adds the parent without a PARENT_ID. The child is then added and updated under it.
            data.execProvederTypeRecord(new ProviderTypeModel { PRO_TYPE_ID = parent, PRO_TYPE_NAME = "p" + parent }, 0);
            data.execProvederTypeRecord(new ProviderTypeModel { PRO_TYPE_ID = child, PARENT_ID = parent, SORT = 2 }, 0);
            // Flag 1 updates the child, giving it a name and remark.
            data.execProvederTypeRecord(new ProviderTypeModel { PRO_TYPE_ID = child, PRO_TYPE_NAME = "c" + child, PARENT_ID = parent, REMARK = "r" }, 1);
            // execProvederTypeUna disables the child and execProvederTypeEna re-enables it. The
            // test reads STATUS back as a text label.
            data.execProvederTypeUna(new ProviderTypeModel { PRO_TYPE_ID = child });

            // Finds the child row by its name filter, then picks the row by id from the result.
            Func<DataRow> find = () => data.getProviderTypeDS(new ProviderTypeModel { PRO_TYPE_NAME = "c" + child }).Select("PRO_TYPE_ID = '" + child + "'")[0];
            // PARENT_NAME is joined from the parent, and STATUS shows the disabled label.
            Assert.Equal(new object[] { "p" + parent, "停用", "r" }, Cells(find(), "PARENT_NAME", "STATUS", "REMARK"));
            data.execProvederTypeEna(new ProviderTypeModel { PRO_TYPE_ID = child });
            Assert.Equal("正常", find()["STATUS"]);
            // The delete removes the row outright; the raw count confirms it.
            data.execProvederTypeRecordDel(new ProviderTypeModel { PRO_TYPE_ID = child });
            Assert.Equal(0, Count("T_BASE_PROVIDER_TYPE", "PRO_TYPE_ID", child));
        }

        // the work space shows STATUS as text ("正常" for '1') and saves it back
        [Fact]
        public void ProviderType_WorkSpaceKeepsTheStatus()
        {
            string id = Id();
            var data = P.ProvederType;
            // A parent type for the work-space rows below.
            data.execProvederTypeRecord(new ProviderTypeModel { PRO_TYPE_ID = "P" + id }, 0);
            // STATUS is given as its text label rather than a code.
            var type = new ProviderTypeModel { PRO_TYPE_ID = id, PARENT_ID = "P" + id, STATUS = "正常" };
            data.execTypeWorkAdd(new List<ProviderTypeModel> { type });
            Func<object> status = () => data.getProviderTypeDS(new ProviderTypeModel { PRO_TYPE_ID = id }).Select("PRO_TYPE_ID = '" + id + "'")[0]["STATUS"];
            Assert.Equal("正常", status());
            type.STATUS = "停用";
            // The label saved back through the update is read back unchanged.
            data.execTypeWorkUpdate(new List<ProviderTypeModel> { type });
            Assert.Equal("停用", status());
            data.execTypeWorkDel(new List<ProviderTypeModel> { type });
            Assert.Equal(0, Count("T_BASE_PROVIDER_TYPE", "PRO_TYPE_ID", id));
        }

        [Fact]
        public void Role_ListsUsersMenusFunctionsAndInsertsInOneGo()
        {
            string role = Id(), user = Id(), msg = "";
            var data = P.Role;
            // InsertRole runs the list of raw SQL statements. The ref message stays "" when all of
            // them succeed.
            data.InsertRole(new List<string>
            {
                "insert into T_BASE_ROLEDICTIONARY (ROLE_ID) values ('" + role + "')",
                "insert into T_BASE_ROLE (USER_ID, ROLE_ID) values ('" + user + "', '" + role + "')"
            }, ref msg);
            Assert.Equal("", msg);
            // A statement on a table that does not exist leaves a non-empty message instead of
            // throwing.
            data.InsertRole(new List<string> { "insert into NO_SUCH_TABLE values (1)" }, ref msg);
            Assert.NotEqual("", msg);

            Assert.Contains(role, Col(data.GetRoleInfo(), "ROLE_ID"));
            // For role R01 the result has three tables: companies, menus and function ids.
            DataSet all = data.GetRoleRelevanceInfo("R01");
            Assert.Contains("总公司", Col(all.Tables[0], "COM_NAME"));
            Assert.Contains("库存盘点", Col(all.Tables[1], "MENU_NAME"));
            Assert.Contains("10101", Col(all.Tables[2], "FUN_ID"));
            // ISCHECK is "1" for a role the user holds.
            Assert.Equal("1", data.GetUserRole(user).Select("ROLE_ID = '" + role + "'")[0]["ISCHECK"].ToString());
            // The fresh user does not hold R01, so ISCHECK is "0" for it under company C01.
            Assert.Equal("0", data.GetRoleDataByComIDAndUserID(user, "C01").Select("ROLE_ID = 'R01'")[0]["ISCHECK"].ToString());
            // Consecutive-number check for role ids.
            Assert.Equal(int.Parse(data.GetRoleId()) + 1, int.Parse(data.GetRoleId()));
        }

        [Fact]
        public void Sku_InsertUpdateListDelete()
        {
            string id = Id(), goods = Id();
            var data = P.SKU;
            // IMG is a byte array. InsertSKU returns the SKU_ID it stored.
            var sku = new SKUModel { SKU_ID = id, GOODS_ID = goods, SKU_NAME = "a", IMG = new byte[] { 1, 2, 3 } };
            Assert.Equal(id, data.InsertSKU(sku));
            data.InsertSKU(new SKUModel { SKU_ID = id + "b", GOODS_ID = goods });
            sku.SKU_NAME = "b";
            data.UpdateSKU(sku);

            Assert.Equal("b", data.GetSKUDT(new SKUModel { SKU_ID = id, GOODS_ID = goods }).Rows[0]["SKU_NAME"]);
            data.DeleteSKU(id);
            Assert.Equal(new[] { id + "b" }, Col(data.GetSKUDT(new SKUModel { GOODS_ID = goods }), "SKU_ID"));
            // DeleteSKUByGoods removes every SKU left under the goods.
            data.DeleteSKUByGoods(goods);
            Assert.Equal(0, data.GetSKUDT(new SKUModel { GOODS_ID = goods }).Rows.Count);
        }

        [Fact]
        public void StorageAreaAndRoleStorage_ListWithStorageNames()
        {
            // Reads only seeded rows. Both lookups join the seeded storage name for S01.
            Assert.Equal("一号仓库", P.StorageArea.GetAreaInfoDS(new StorageAreaModel { STORAGE_ID = "S01", STORAGE_AREA_NAME = "常温区" }).Rows[0]["STORAGE_NAME"]);
            Assert.Equal("一号仓库", P.RoleStorage.GetList(new RoleStorageModel { ROLE_ID = "R01" }).Rows[0]["STORAGE_NAME"]);
        }

        [Fact]
        public void StorageAreaLocation_AddUpdateAndQueries()
        {
            string loc = Id(), sto = Id(), dec = Id();
            Insert("T_DECNAME", "DECID, STORAGE_ID, STS", dec, sto, "1");
            var data = P.StorageAreaLocation;
            var m = new StorageAreaLocationModel { LOCATION_ID = loc, STORAGE_ID = sto, STATUS = "0", LOCATION_HEIGHT = 3, row = "01", cln = "5", layer = "02", decId = dec };
            data.InsLocationInfo(m);
            // A counts the location's rows in the storage: 1 after the insert.
            Assert.Equal(1, Convert.ToInt32(data.GetCtLocData(sto, loc).Rows[0]["A"]));
            Assert.Equal(3m, data.GetLocHgh(loc, sto).Rows[0]["LOCATION_HEIGHT"]);
            // The test expects the location of height 3 to be listed for the argument "2.5".
            Assert.Contains(loc, Col(data.GetLocationStatus("2.5"), "LOCATION_ID"));

            m.REMARK = "r";
            m.VOLUME = 8;
            data.UpdLocationInfo(m);
            m.HASVOLUME = 4;
            data.UpdateLocHasVolume(m);
            // A model carrying only the location id, HASVOLUME and ABC_ID updates those two
            // values.
            data.UpdateLoc(new StorageAreaLocationModel { LOCATION_ID = loc, HASVOLUME = 5, ABC_ID = "A" });
            data.UpdateAgeId("A01", loc);
            data.UpdateLocSts(loc, "1");
            // Status "1" comes back as its text label. Volume and used volume are read as
            // decimals.
            DataRow row = data.GetLocationInfoDS(new StorageAreaLocationModel { LOCATION_ID = loc, STATUS = "1" }).Rows[0];
            Assert.Equal(new object[] { "停用", "r", 8m, 5m, "A" }, Cells(row, "STATUS", "REMARK", "VOLUME", "HASVOLUME", "ABC_ID"));
            // UpdateAgeId moved the location into area A01.
            Assert.Equal("A01", Val("T_BASE_STORAGE_AREA_LOCATION", "STORAGE_AREA_ID", "LOCATION_ID", loc));

            Assert.Contains(loc, Col(data.GetLocationInfoDS(), "LOCATION_ID"));
            // GetLocData selects by device and row; GetLocStsData returns the row as ROW1.
            Assert.Equal("1", data.GetLocData(dec, "01").Select("LOCATION_ID = '" + loc + "'")[0]["STATUS"]);
            Assert.Equal("01", data.GetLocStsData(dec).Select("LOCATION_ID = '" + loc + "'")[0]["ROW1"]);
            DataSet byDec = data.GetTableDecId(dec, sto);
            Assert.Equal(new[] { loc, "1" }, new[] { byDec.Tables[0].Rows[0]["LOCATION_ID"], byDec.Tables[1].Rows[0]["STS"] });
            // Deletion needs both location and storage.
            data.DeleteLocationInfo(loc, sto);
            Assert.Equal(0, Count("T_BASE_STORAGE_AREA_LOCATION", "LOCATION_ID", loc));
        }

        [Fact]
        public void StorageAreaLocation_ByAreaStorageAndType()
        {
            string sto = Id(), area = Id(), type = Id();
            var rnd = new Random();
            string[] locs = { "9" + rnd.Next(1000000, 9999999), "8" + rnd.Next(1000000, 9999999) };
            Insert("T_BASE_STORAGEINFO", "STORAGE_ID, STORAGE_TYPE_ID", sto, type);
            var data = P.StorageAreaLocation;
            // Adds a location with status "0" to the storage. It is reused to re-add a location
            // after each delete.
            Action<string> add = loc => data.InsLocationInfo(new StorageAreaLocationModel { LOCATION_ID = loc, STORAGE_ID = sto, STATUS = "0", cln = "1" });
            foreach (string loc in locs)
            {
                add(loc);
                P.LocArea.InsertLocArea(new LocAreaModel { LOCATION_ID = loc, STORAGE_AREA_ID = area });
            }
            // Counts the storage's locations whose STATUS is like the pattern. "%" matches every
            // status.
            Func<string, int> count = status => Rows("select * from T_BASE_STORAGE_AREA_LOCATION where STORAGE_ID = '" + sto + "' and STATUS like '" + status + "'").Rows.Count;

            Assert.Equal(locs.Reverse(), Col(data.GetLocationInfoBeginEnd(sto, area), "LOCATION_ID"));
            // Closing by storage with 1 sets both locations to status "1". Closing by area with 0
            // sets them back to "0".
            data.CloseLocationInfoByStorageInfoID(sto, 1);
            Assert.Equal(2, count("1"));
            data.CloseLocationInfoByAreaInfoID(area, 0);
            Assert.Equal(2, count("0"));
            // Three deletes each empty the storage: by area, by storage type, then by storage. The
            // first location is re-added before each of the last two.
            data.DeleteLocationInfoByAreaInfoID(area);
            Assert.Equal(0, count("%"));
            add(locs[0]);
            data.DeleteLocationInfoByStorageTypeID(type);
            Assert.Equal(0, count("%"));
            add(locs[0]);
            data.DeleteLocationInfoByStorageInfoID(sto);
            Assert.Equal(0, count("%"));
        }

        [Fact]
        public void StorageInfo_AddUpdateListDelete()
        {
            string id = Id(), type = Id();
            int rowId = new Random().Next(100000, int.MaxValue);
            var data = P.StorageInfo;
            var sto = new StorageInfoModel { ID = rowId, STORAGE_ID = id, STORAGE_NAME = "a", STORAGE_TYPE_ID = type, AUTOSTS = true };
            // Flag 0 inserts and returns the STORAGE_ID; flag 1 updates the name.
            Assert.Equal(id, data.InsOrUpdStorageInfo(sto, 0));
            sto.STORAGE_NAME = "b";
            data.InsOrUpdStorageInfo(sto, 1);
            Assert.Equal("b", data.GetStorageInfoDS(new StorageInfoModel { STORAGE_ID = id }).Select("STORAGE_ID = '" + id + "'")[0]["STORAGE_NAME"]);
            sto.STORAGE_NAME = "c";
            data.UpCompanyStorageInfo(sto);
            // The name is read by row ID, which shows the update found the storage through ID.
            Assert.Equal("c", Val("T_BASE_STORAGEINFO", "STORAGE_NAME", "ID", rowId.ToString()));

            data.DeleteStorageInfo(id);
            // Re-inserts the deleted storage so that the delete by storage type has something to
            // remove. A null filter lists every storage.
            data.InsOrUpdStorageInfo(sto, 0);
            data.DeleteStorageInfoByStorageTypeID(type);
            Assert.Empty(data.GetStorageInfoDS(null).Select("STORAGE_ID = '" + id + "'"));
        }

        [Fact]
        public void StorageOrder_InsertListDeleteByAreaAndStorage()
        {
            string sto = Id(), prov = Id();
            // The province is registered so its name can be joined as PROVINCE_NAME.
            Insert("T_BASE_ADDRESSAREA", "ADD_ID, ADD_NAME", prov, "n" + prov);
            var data = P.StorageOrder;
            var order = new StorageOrderModel { STORAGE_ID = sto, PROVINCE_ID = prov, CITY_ID = "c", TOWN_ID = "t" };
            data.InsertStorageOrder(order);
            Assert.Equal("n" + prov, data.GetStorOrderDT(order).Rows[0]["PROVINCE_NAME"]);
            // Two delete paths are tested: by area first, then, after re-inserting, by storage id.
            data.DeleteStorageOrderByAreaID(order);
            Assert.Equal(0, data.GetStorOrderDT(order).Rows.Count);
            data.InsertStorageOrder(order);
            data.DeleteStorageOrderByStorageID(order);
            Assert.Equal(0, data.GetStorOrderDT(new StorageOrderModel { STORAGE_ID = sto }).Rows.Count);
        }

        // saving a user replaces its roles, companies and work areas
        [Fact]
        public void SystemUser_SaveWithRolesCompaniesAreasThenDelete()
        {
            string user = Id(), com = Id();
            var data = P.SystemUser;
            var model = new UserDataModel { USER_ID = user, NAME = "a", COM_ID = "C01", IMG = new byte[16] };
            var area = new UserAreaModel { USER_ID = user, AREA_ID = "A01", WORKKIND_ID = "K1", WORKLOAD = 2 };
            // Saving the same user twice must leave exactly one role, one company link and one
            // work area.
            for (int i = 0; i < 2; i++)
                data.OperateUser(model, new List<string> { com }, new List<string> { "R01" }, new List<UserAreaModel> { area });

            Assert.True(data.IsCheckUser(user));
            Assert.Equal(16, ((byte[])data.GetUserData(user).Rows[0]["IMG"]).Length);
            Assert.Equal(new[] { "R01" }, Col(Rows("select ROLE_ID from T_BASE_ROLE where USER_ID = '" + user + "'"), "ROLE_ID"));
            Assert.Equal(new[] { com }, Col(Rows("select DEP_ID from T_BASE_USERDEPART where USER_ID = '" + user + "'"), "DEP_ID"));
            Assert.Equal(new[] { "A01" }, Col(P.UserArea.GetUserAreaData(new UserAreaModel { USER_ID = user, WORKKIND_ID = "" }), "AREA_ID"));
            // The new user, in company C01, is expected among the users sharing admin's
            // department.
            Assert.Contains(user, Col(data.GetSameDepUserInfo("admin"), "USER_ID"));
            Assert.Contains(data.GetUserInfo(), u => u.USER_ID == user && u.NAME == "a");
            Assert.Contains(user, Col(data.GetAllUsers().Tables[0], "USER_ID"));

            // Deleting the user also removes their work areas.
            data.UserDel(user);
            Assert.False(data.IsCheckUser(user));
            Assert.Equal(0, Count("T_BASE_USERAREA", "USER_ID", user));
        }

        [Fact]
        public void SystemUser_SaveOldStyleResetPasswordCompanies()
        {
            string user = Id();
            var data = P.SystemUser;
            // This overload takes only roles. The department comes from DEP_ID on the model.
            data.OperateUser(new UserDataModel { USER_ID = user, NAME = "b", SEX = "1", DEP_ID = "C01", USER_ENTRY = DateTime.Today }, new List<string> { "R01" });
            Assert.Equal("b", data.GetUserData(user).Rows[0]["NAME"]);
            Assert.Equal("C01", Val("T_BASE_USERINFO", "DEP_ID", "USER_ID", user));
            // SELECTED stays "0" while the user's department is set only on the user record. It
            // becomes "1" once a T_BASE_USERDEPART link exists.
            Assert.Equal("0", data.GetUserComanpy(user).Select("COM_ID = 'C01'")[0]["SELECTED"].ToString());
            Insert("T_BASE_USERDEPART", "USER_ID, DEP_ID", user, "C01");
            Assert.Equal("1", data.GetUserComanpy(user).Select("COM_ID = 'C01'")[0]["SELECTED"].ToString());

            // The password read back equals the string passed in.
            data.resetPwd("abc", user);
            Assert.Equal("abc", data.GetUserData(user).Rows[0]["PASSWORD"]);
            // Writes one T_COMUSER row for the user; DeleteUserCompany removes it.
            data.UpdateUserCompany(user, "C01", "admin");
            Assert.Equal(1, Count("T_COMUSER", "USERID", user));
            data.DeleteUserCompany(user);
            Assert.Equal(0, Count("T_COMUSER", "USERID", user));
            // Consecutive-number check for user numbers.
            Assert.Equal(int.Parse(data.GetUserNumber()) + 1, int.Parse(data.GetUserNumber()));
        }

        [Fact]
        public void UserArea_AddUpdateListDelete()
        {
            string user = Id(), kind = Id();
            // The user row supplies USER_NAME to the work-kind listing.
            Insert("T_BASE_USERINFO", "USER_ID, NAME", user, "n" + user);
            var data = P.UserArea;
            var area = new UserAreaModel { USER_ID = user, AREA_ID = "A01", WORKKIND_ID = kind, WORKLOAD = 5, STORAGE_ID = "S01" };
            data.AddUserAreaData(area);
            area.WORKLOAD = 8;
            // The update changes WORKLOAD from 5 to 8. The value comes back as the decimal 8m.
            data.UpdateUserAreaData(area);

            Assert.Equal("一号仓库", data.GetUserAreaData(new UserAreaModel { USER_ID = user, WORKKIND_ID = kind }).Rows[0]["STORAGE_NAME"]);
            Assert.Equal(new object[] { "n" + user, 8m }, Cells(data.GetWorkKindUserData(new UserAreaModel { WORKKIND_ID = kind }).Rows[0], "USER_NAME", "WORKLOAD"));
            data.DeleteUserAreaData(area);
            Assert.Equal(0, Count("T_BASE_USERAREA", "USER_ID", user));
        }

        [Fact]
        public void UserDepart_AddListDelete()
        {
            var dep = new UserDepartModel { USER_ID = Id(), DEP_ID = "C01" };
            // AddRoleDepart takes a list of user-department links. The listing joins the seeded
            // company name for C01.
            P.UserDepart.AddRoleDepart(new List<UserDepartModel> { dep });
            Assert.Equal("总公司", P.UserDepart.GetList(dep).Rows[0]["COM_NAME"]);
            P.UserDepart.DeleteRoleDepart(dep);
            Assert.Equal(0, P.UserDepart.GetList(dep).Rows.Count);
        }

        [Fact]
        public void WorkType_AddUpdateListDelete()
        {
            var work = new WorkTypeModel { WORK_ID = Id(), WORK_NAME = "a", WORK_PRICE = 1.5m, STORAGE_ID = "S01" };
            var data = P.WorkType;
            data.Add(work);
            work.WORK_NAME = "b";
            data.Update(work);
            // The storage name is joined from the seeded S01.
            Assert.Equal(new object[] { "b", "一号仓库" }, Cells(data.GetList(work).Rows[0], "WORK_NAME", "STORAGE_NAME"));
            data.Delete(work);
            Assert.Equal(0, data.GetList(work).Rows.Count);
        }

        [Fact]
        public void WorkTypeContack_KindsOfAStorageSelectedByWorkType()
        {
            string sto = Id(), type = Id(), kind = Id(), other = Id();
            foreach (string k in new[] { kind, other })
            {
                // Each kind is registered as a "workkind_type" entry and gets one user area in the
                // storage.
                Insert("T_SYS_DICTIONARY_TAB", "VC_DICTIONARY_TYPE, VC_CHAR_VALUE", "workkind_type", k);
                Insert("T_BASE_USERAREA", "USER_ID, WORKKIND_ID, STORAGE_ID", "u" + k, k, sto);
            }
            var data = P.WorkTypeContack;
            data.Add(new WorkTypeContackModel { WORK_TYPE = type, WORK_KIND = other });
            data.Update(new WorkTypeContackModel { WORK_TYPE = type, WORK_KIND = kind });
            // Lists the storage's work kinds with SELECTED set for those tied to the work type.
            Func<string, string> selected = k => data.GetList(new WorkTypeContackModel { STORAGE_ID = sto, WORK_TYPE = type }).Select("WORK_KIND = '" + k + "'")[0]["SELECTED"].ToString();

            Assert.Equal(new[] { "1", "0" }, new[] { selected(kind), selected(other) });
            // Both kinds with a user area in the storage are listed.
            Assert.Equal(2, data.GetWorkkindDataByStorageID(sto).Rows.Count);
            Assert.Equal("u" + kind, data.GetWorkKindUserData(new UserAreaModel { WORKKIND_ID = kind }).Rows[0]["USER_ID"]);
            // Deleting by work type clears its links, so kind is no longer selected.
            data.Delete(new WorkTypeContackModel { WORK_TYPE = type });
            Assert.Equal("0", selected(kind));
        }

        // the lookups and pickers read any table through Common
        [Fact]
        public void Common_ItemInfoAndCustomControlData()
        {
            string err = "";
            // Each dictionary key names a column to select. Column order follows the dictionary,
            // so ItemArray is id then name. Errors are reported through err.
            DataTable dt = P.Common.GetItemInfo("T_BASE_STORAGEINFO", new Dictionary<string, bool> { { "STORAGE_ID", true }, { "STORAGE_NAME", true } }, "where STORAGE_ID = 'S01'", ref err);
            Assert.Equal(new object[] { "S01", "一号仓库" }, dt.Rows[0].ItemArray);
            // For a table that does not exist, the result is null and err carries a message.
            Assert.Null(P.Common.GetItemInfo("NO_SUCH_TABLE", new Dictionary<string, bool> { { "X", true } }, "", ref err));
            Assert.NotEqual("", err);
            // Arguments are the table, value column, text column, filter and order. Sorting
            // "VC_SORT_ID desc" gives the four vc_uom values from 04 down to 01.
            DataTable ctrl = P.Common.GetCustomCtrlData("T_SYS_DICTIONARY_TAB", "VC_CHAR_VALUE", "VC_DICTIONARY_NAME", "VC_DICTIONARY_TYPE = 'vc_uom'", "VC_SORT_ID desc");
            Assert.Equal(new[] { "04", "03", "02", "01" }, Col(ctrl, "VC_CHAR_VALUE"));
        }
    }
}
