/*
 * Drives the 库存查看 stock inquiry screen through the running client and checks it against the
 * database. Each test seeds goods, area, location and stock rows whose ids carry a per-instance
 * random suffix. It opens the screen, works its ribbon buttons through Press, which answers
 * message boxes with OK and returns their texts, and then reads the grid or T_MI_STOCK. The import
 * tests build their workbooks with NPOI in Write and hand the path to the screen's file dialog
 * through Client.ChooseFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using WMS.Frm;
using WMS.FrmStock;
using WMS.IData;
using WMS.Model.Stock;
using Xunit;

namespace WMS.Tests.Frm
{
    public class SearchMIStockTests
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so every test gets its own
        /// 8-character suffix and its ids cannot collide with those of other tests or runs.
        /// </summary>
        private readonly string u = Guid.NewGuid().ToString("N").Substring(0, 8);
        private string Goods { get { return "GS" + u; } }
        private string Area { get { return "AS" + u; } }

        private static void Sql(string sql)
        {
            Assert.NotNull(DataProvider.Instance);
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        private static FrmSearchMIStock Open(FrmSysFrame frame)
        {
            FrmSearchMIStock screen = (FrmSearchMIStock)Client.Open(frame, "库存查看");
            // Waits until the Search button is registered under its tag, since Press clicks
            // buttons by tag.
            Assert.True(Client.WaitFor(() => screen.frmButtonItem.ContainsKey("Search")));
            return screen;
        }

        private static List<MIStockModel> Shown(FrmSearchMIStock screen)
        {
            // Reads what the grid shows rather than the database, so the tests see the screen's
            // own filtering.
            GridView rows = Client.Field<GridView>(screen, "GVMiStock");
            return Enumerable.Range(0, rows.RowCount).Select(i => (MIStockModel)rows.GetRow(i)).ToList();
        }

        /// <summary>Presses the ribbon button, answering its message boxes with OK; what they said.</summary>
        private static List<string> Press(FrmSysFrame frame, string funTag)
        {
            using (Client.Dialogs dialogs = new Client.Dialogs(frame, "OK"))
            {
                Client.Click(frame, funTag);
                // Pumping inside the Dialogs scope means boxes raised after the click are still
                // answered and recorded before Seen is returned.
                Client.Pump(300);
                return dialogs.Seen;
            }
        }

        /// <summary>A sheet of those rows: numbers below the header as numeric cells, the rest as text.</summary>
        private static void Write(string file, string[][] cells)
        {
            XSSFWorkbook book = new XSSFWorkbook();
            ISheet sheet = book.CreateSheet("库存");
            for (int r = 0; r < cells.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++)
                {
                    decimal n;
                    // The header row (r = 0) always stays text. Below it, "8" becomes the number
                    // 8, while an empty or non-numeric value such as "abc" stays text, which is
                    // how the bad-sheet test puts text into a number column.
                    if (r > 0 && decimal.TryParse(cells[r][c], out n)) row.CreateCell(c).SetCellValue((double)n); else row.CreateCell(c).SetCellValue(cells[r][c]);
                }
            }
            using (FileStream fs = File.Create(file)) book.Write(fs);
        }

        // the goods' stock found by goods number, with its due date; narrowed by storage, area and location;
        // Clear empties the conditions; Export writes the grid to a file
        [Fact]
        public void Search_Narrow_Clear_Export()
        {
            // PERIOD 6 puts the due date six months after the stock's production date, as the
            // DUE_DATE assertion expects.
            Sql("insert into T_BASE_GOODS (GOODS_ID, INVENTORY_ITEM_ID, GOODS_NAME, GOODS_TYPE_ID, PERIOD, STATUS) values ('" + Goods + "', '" + Goods + "', '查看测试', 'T01', 6, '1')");
            Sql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) values ('" + Area + "', '查看区" + u + "', 'S01', '1', 9)");
            Sql("insert into T_BASE_STORAGE_AREA_LOCATION (LOCATION_ID, STORAGE_ID, STORAGE_AREA_ID, STATUS, SORT) values ('LS" + u + "1', 'S01', '" + Area + "', '0', 9), ('LS" + u + "2', 'S01', '" + Area + "', '0', 9)");
            Sql("insert into T_BASE_LOC_AREA (LOCATION_ID, STORAGE_AREA_ID) values ('LS" + u + "1', '" + Area + "'), ('LS" + u + "2', '" + Area + "')");
            // Two stock rows of the goods in one area, 5 at location 1 and 7 at location 2, so
            // narrowing to one location can be told apart by quantity.
            Sql("insert into T_MI_STOCK (STOCK_ID, STORAGE_ID, AREA_ID, LOCATION_ID, GOODS_ID, GOODS_TYPEID, SHELVES_NUM, OCCUPY_NUM, ABLE_NUM, STS, PRODUCTION_DATE) values " +
                "('" + u + "1', 'S01', '" + Area + "', 'LS" + u + "1', '" + Goods + "', 'T01', 5, 0, 5, '0', to_date('2026-01-15','yyyy-mm-dd'))," +
                "('" + u + "2', 'S01', '" + Area + "', 'LS" + u + "2', '" + Goods + "', 'T01', 7, 0, 7, '0', to_date('2026-01-15','yyyy-mm-dd'))");
            string file = Path.Combine(Path.GetTempPath(), "stock" + u + ".xlsx");
            using (FrmSysFrame frame = Client.Start())
            {
                FrmSearchMIStock screen = Open(frame);
                TextEdit goods = Client.Field<TextEdit>(screen, "txtGoods_ID");
                goods.Focus();
                goods.Text = Goods;
                Press(frame, "Search");
                // The location ids are sorted before comparing, because the grid's row order is
                // not checked.
                Assert.Equal(new[] { "LS" + u + "1", "LS" + u + "2" }, Shown(screen).Select(m => m.LOCATION_ID).OrderBy(l => l));
                Assert.All(Shown(screen), m => Assert.Equal(new DateTime(2026, 7, 15), m.DUE_DATE));

                Client.Field<LookUpEdit>(screen, "lueStorage").EditValue = "S01";
                Client.Field<LookUpEdit>(screen, "lueArea").EditValue = Area;
                LookUpEdit loc = Client.Field<LookUpEdit>(screen, "lueLoc");
                // After the area is chosen, the location list holds just the two locations made
                // for that area.
                Assert.Equal(2, ((DataTable)loc.Properties.DataSource).Rows.Count);
                // Picking location 2 narrows the grid without another Search press; the single row
                // left is the one holding 7.
                loc.EditValue = "LS" + u + "2";
                Client.Pump();
                Assert.Equal(7m, Shown(screen).Single().SHELVES_NUM);

                Press(frame, "Clear");
                // Clear resets the goods condition to an empty string.
                Assert.Equal("", goods.Text);

                // ChooseFile supplies the path for the save dialog that Export opens; only the
                // file's existence is checked, not its contents.
                using (Client.ChooseFile(file))
                {
                    Press(frame, "Export");
                }
                Assert.True(File.Exists(file));
            }
        }

        // Import: the sheet's store names become areas of the user's storage (二号仓 -> 拣配区; 一号仓 with a 冷藏 location
        // -> 冷藏区 at LC001 of type SPFL1105), the location is cut at its comma, occupied = stock - available
        [Fact]
        public void Import_MapsTheColumns_AndStoresTheRows()
        {
            // These areas have fixed ids, so each is inserted only when missing and later tests or
            // reruns reuse it instead of adding a second row with the same id.
            Sql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) select 'AJP', '拣配区', 'S01', '1', 9 where not exists (select 1 from T_BASE_STORAGE_AREA where STORAGE_AREA_ID = 'AJP')");
            Sql("insert into T_BASE_STORAGE_AREA (STORAGE_AREA_ID, STORAGE_AREA_NAME, STORAGE_ID, STATUS, SORT) select 'ALC', '冷藏区', 'S01', '1', 9 where not exists (select 1 from T_BASE_STORAGE_AREA where STORAGE_AREA_ID = 'ALC')");
            string file = Path.Combine(Path.GetTempPath(), "import" + u + ".xlsx");
            // Row one is store 二号仓 with stock 8 and available 6; row two is 一号仓 with an empty type
            // and a 冷藏 location. In both, the location text is cut at its comma.
            string[][] cells =
            {
                new[] { "仓库名称", "商品类别", "商品代码", "商品名称", "库存数", "可用数", "供应商", "库位信息" },
                new[] { "二号仓", "T01", Goods, "导入测试", "8", "6", "P01", "JP" + u + ",拣配区" },
                new[] { "一号仓", "", Goods, "导入测试", "3", "3", "P01", "冷藏" + u + ",冷藏区" },
            };
            Write(file, cells);

            using (FrmSysFrame frame = Client.Start())
            {
                FrmSearchMIStock screen = Open(frame);
                using (Client.ChooseFile(file))
                {
                    Assert.Contains("所有记录已导入成功", Press(frame, "Import"));
                }
            }
            // Ordering by SHELVES_NUM descending puts the row of 8 first and the row of 3 second,
            // so the assertions can index them.
            DataTable stock = SystemDataObject.Instance.GetDataTable("select * from T_MI_STOCK where GOODS_ID = '" + Goods + "' order by SHELVES_NUM desc");
            Assert.Equal(2, stock.Rows.Count);
            Assert.Equal(new object[] { "S01", "AJP", "JP" + u, "T01", "P01" }, new[] { "STORAGE_ID", "AREA_ID", "LOCATION_ID", "GOODS_TYPEID", "PROVIDER_ID" }.Select(c => stock.Rows[0][c]));
            // Occupied is stock minus available: 8 - 6 = 2.
            Assert.Equal(new[] { 8m, 2m }, new[] { stock.Rows[0]["SHELVES_NUM"], stock.Rows[0]["OCCUPY_NUM"] }.Select(Convert.ToDecimal));
            // For the second row, the expected location and type are the fixed LC001 and SPFL1105
            // rather than the values written in the sheet.
            Assert.Equal(new object[] { "ALC", "LC001", "SPFL1105" }, new[] { "AREA_ID", "LOCATION_ID", "GOODS_TYPEID" }.Select(c => stock.Rows[1][c]));
        }

        // Import of a sheet with a text in a number column, or of a file that is no sheet: the user is told where, nothing is stored
        [Fact]
        public void Import_OfABadSheet_TellsTheCell_AndStoresNothing()
        {
            string file = Path.Combine(Path.GetTempPath(), "bad" + u + ".xlsx");
            // The single data row has "abc" under 库存数. It is the sheet's second row, and the
            // message must name that row, the column and the value.
            Write(file, new[] { new[] { "仓库名称", "商品代码", "库存数", "库位信息" }, new[] { "一号仓", Goods, "abc", "L" + u + ",冷藏区" } });
            string text = Path.Combine(Path.GetTempPath(), "text" + u + ".xlsx");
            // A plain-text file under an .xlsx name, which the import cannot open as a workbook.
            File.WriteAllText(text, "no sheet");
            using (FrmSysFrame frame = Client.Start())
            {
                Open(frame);
                using (Client.ChooseFile(file))
                {
                    Assert.Contains(Press(frame, "Import"), m => m.Contains("第2行") && m.Contains("库存数") && m.Contains("abc"));
                }
                using (Client.ChooseFile(text))
                {
                    Assert.Contains(Press(frame, "Import"), m => m.StartsWith("文件无法读取"));
                }
            }
            // Checked after the client has closed: neither failed import stored a stock row for
            // the goods.
            Assert.Equal(0, SystemDataObject.Instance.GetDataTable("select * from T_MI_STOCK where GOODS_ID = '" + Goods + "'").Rows.Count);
        }
    }
}
