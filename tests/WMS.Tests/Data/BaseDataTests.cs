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
    // J16 base data: each data class through DataProvider.Instance, on rows the test writes
    public class BaseDataTests
    {
        private static DataProvider P { get { return DataProvider.Instance; } }

        private static string Id() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        private static DataTable Rows(string sql) { return SystemDataObject.Instance.GetDataTable(sql); }

        private static void Exec(string sql) { SystemDataObject.Instance.ExecuteSql(sql); }

        private static string[] Col(DataTable dt, string col) { return dt.Rows.Cast<DataRow>().Select(r => r[col].ToString()).ToArray(); }

        [Fact]
        public void AddressArea_AddUpdateFindDelete()
        {
            string p = Id(), c = Id(), d = Id();
            var area = P.AddressArea;
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = p, Add_name = p + "省", Add_pid = "0", Lev = "1" }, 0);
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = c, Add_name = c, Add_pid = p, Lev = "2" }, 0);
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = d, Add_name = d, Add_pid = c, Lev = "3" }, 0);
            area.execAddressAreaAddUpdate(new AddressAreaModel { Add_id = c, Add_name = c + "市", Add_pid = p, Lev = "2", Remark = "r" }, 1);

            Assert.Equal("r", area.GetAddressArea(new AddressAreaModel { Add_pid = p }).Rows[0]["REMARK"]);
            DataTable chain = area.GetAddressArea(p, c + "市", d);
            Assert.Equal(new object[] { d, c, p }, chain.Rows[0].ItemArray);
            Assert.Equal(1, area.execAddressAreaDel(d));
            Assert.Equal(0, area.GetAddressArea(new AddressAreaModel { Add_id = d }).Rows.Count);
        }

        [Fact]
        public void AreaGoodsType_InsertListCheckDelete()
        {
            string area = Id(), type = Id();
            Exec("insert into T_BASE_GOODS_TYPE (GOODS_TYPE_ID, GOODS_TYPE_NAME) values ('" + type + "', '类" + type + "')");
            var data = P.AreaGoodsType;
            data.InsertAreaGoodsType(new AreaGoodsTypeModel { AREA_ID = area, GOODS_TYPE_ID = type, PARENT_ID = "0" });

            Assert.Equal("类" + type, data.GetAreaGoodsTypeDT(new AreaGoodsTypeModel { AREA_ID = area }).Rows[0]["GOODS_TYPE_NAME"]);
            Assert.Equal(1, data.GetAreaGoodsData(type).Rows.Count);
            Assert.Equal(1, data.GetAreaGoodsTypeData(area, type).Rows.Count);
            data.DeleteAreaGoodsType(new AreaGoodsTypeModel { AREA_ID = area, GOODS_TYPE_ID = type });
            Assert.Equal(0, data.GetAreaGoodsData(type).Rows.Count);
        }

        // nothing in the program creates AreaGoodsData (no provider property, no interface): run it directly
        [Fact]
        public void AreaGoods_InsertListDelete()
        {
            string area = Id();
            var data = new WMS.SqlServerData.BaseData.AreaGoodsData();
            data.InsertAreaGoods(new AreaGoodsModel { AREA_ID = area, Storage_id = "S01", Goods_ID = "G001" });

            DataTable dt = data.GetAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "" });
            Assert.Equal("矿泉水", dt.Rows[0]["GOODS_NAME"]);
            data.DelAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "G001" });
            Assert.Equal(0, data.GetAreaGoods(new AreaGoodsModel { AREA_ID = area, Goods_ID = "" }).Rows.Count);
        }

        [Fact]
        public void BaseCtlGoods_InsertMoveToNewPalletDelete()
        {
            string pallet = Id(), moved = Id(), other = Id();
            var data = P.BaseCtlGoods;
            data.Operator(new List<BaseCtlGoodsModel>
            {
                new BaseCtlGoodsModel { CTL_PALLET_ID = pallet, GOODS_ID = "G001", VC_DICTIONARY_ID = "d", OPERATORID = "admin", OPERATEDATE = DateTime.Now },
                new BaseCtlGoodsModel { CTL_PALLET_ID = other, GOODS_ID = "G002", OPERATORID = "admin", OPERATEDATE = DateTime.Now }
            }, 0);
            Assert.Equal("矿泉水", data.GetDataByID(new BaseCtlGoodsModel { CTL_PALLET_ID = pallet }).Rows[0]["GOODS_NAME"]);

            // flag 1 moves the goods from CTL_PALLET_ID to PALLET_NEWID
            data.Operator(new List<BaseCtlGoodsModel> { new BaseCtlGoodsModel { CTL_PALLET_ID = pallet, PALLET_NEWID = moved, GOODS_ID = "G001", OPERATEDATE = DateTime.Now } }, 1);
            Assert.Equal(1, data.GetDataByID(new BaseCtlGoodsModel { CTL_PALLET_ID = moved }).Rows.Count);

            data.DeleteData(new BaseCtlGoodsModel { CTL_PALLET_ID = moved });
            data.DeleteMoreData(new List<BaseCtlGoodsModel> { new BaseCtlGoodsModel { CTL_PALLET_ID = other } });
            Assert.Equal(0, Rows("select * from T_BASE_CTL_GOODS where CTL_PALLET_ID in ('" + pallet + "','" + moved + "','" + other + "')").Rows.Count);
        }

        [Fact]
        public void LtkStand_StatusAndNextStand()
        {
            string type = Id(), stand = Id();
            Exec("insert into T_BASE_LTK_STAND (STANDID, STANDTYPE, STS) values ('" + stand + "', '" + type + "', '0')");
            var data = P.BaseLtkSts;
            Assert.Equal("001", data.GetStandNext(type));

            data.UpStandSts(stand, "1");
            Assert.Equal("空闲", data.GetStandSts("1").Select("STANDID = '" + stand + "'")[0]["STS"]);
            Assert.Equal(stand, data.GetStandNext(type));
            int first = int.Parse(data.GetStandNext());
            Assert.Equal(first + 1, int.Parse(data.GetStandNext()));
        }

        [Fact]
        public void RemarkDictionary_InsertUpdateDelete()
        {
            string content = Id();
            var data = P.BaseRemarkDictionary;
            data.InsOrUpdRemarkDictionary(new BaseRemarkDictionaryModel { CONTENT = content, REMARK_TYPE = "0", OPERATORID = "admin" }, 0);
            DataRow row = data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content }).Rows[0];
            Assert.Equal("常用备注", row["VC_DICTIONARY_NAME"]);

            string id = row["ID"].ToString();
            data.InsOrUpdRemarkDictionary(new BaseRemarkDictionaryModel { ID = id, CONTENT = content + "x", REMARK_TYPE = "0" }, 1);
            Assert.Equal(1, data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content + "x" }).Rows.Count);
            data.DeleteRemarkDictionary(id);
            Assert.Equal(0, data.GetRemarkDictionaryTable(new BaseRemarkDictionaryModel { CONTENT = content + "x" }).Rows.Count);
        }

        [Fact]
        public void Capacity_AddUpdateListDelete()
        {
            string id = Id();
            var data = P.Capacity;
            var car = new CapacityModel { ID = id, CAR_ID = "沪A" + id, CAR_TYPE = "1", CAR_PRODATE = DateTime.Today, CAR_INSUREDMONEY = 12.5m };
            data.Add(car);
            car.CAR_DEPARTMENT = "运输部";
            data.Update(car);

            DataTable dt = data.GetList(new CapacityModel { CAR_ID = id, CAR_TYPE = "1", CAR_DEPARTMENT = "运输" });
            Assert.Equal(12.5m, dt.Rows[0]["CAR_INSUREDMONEY"]);
            data.Delete(id);
            Assert.Equal(0, data.GetList(new CapacityModel { CAR_ID = id }).Rows.Count);
        }
    }
}
