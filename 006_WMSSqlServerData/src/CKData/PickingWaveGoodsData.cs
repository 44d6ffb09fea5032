/*
 * Reads and writes picking-wave rows in T_CK_PICKINGWAVEGOODS and the location, stock, order and
 * conveyor tables around them. Each method builds SQL text and hands it to the shared
 * SystemDataObject.Instance for execution. Most values go inside quoted literals after EscapeSql
 * doubles their single quotes; DeletePickingWaveGoodsOut and DeleteProDucLotIdGoods bind some
 * values as Oracle parameters instead. Location flags written by UpdateLocSts and DelHandGoods are
 * the ones getLocS, getYckLoc and GetLocHand filter on. The backup inserts select from the live
 * pick table, so they must run before the delete that removes the same rows. PickingWaveInfo does
 * the same for T_CK_PICKINGWAVE_INFO with its own copy of the escaping helper.
 */
using System;
using System.Linq;
using System.Text;
using WMS.Common;
using WMS.IData;
using System.Data;
using WMS.Model.CK;
using WMS.DBUtility;
using Oracle.ManagedDataAccess.Client;

namespace WMS.SqlServerData.CKData
{
    /// <summary>
    /// Data access for the picking-wave goods table; it holds no state of its own, and every query
    /// runs through the SystemDataObject.Instance singleton.
    /// </summary>
    public class PickingWaveGoodsData:WMS.IData.ICK.IPickingWaveGoods

    {
        /// <summary>
        /// Doubles each single quote so the value can sit between quotes in SQL text, for example
        /// O'Neil becomes O''Neil. Non-string arguments are turned into text with ToString first. A
        /// null argument returns null, and C# concatenation treats null as empty, so the literal
        /// becomes ''.
        /// </summary>
        private static string EscapeSql(object v)
        {
            return v == null ? null : v.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 根据扫描的库位编号获取是否存在拣货单
        /// </summary>
        /// <param name="locid">库位编号</param>
        /// <returns>存在(true)不存在（false）</returns>
        public bool getPickData(string locid)
        {
            // Selects whole rows only to test whether any exist; one or more matching pick rows
            // for the location gives true.
            string sql = "select * from T_CK_PICKINGWAVEGOODS where LOC_ID='" + EscapeSql(locid) + "' ";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 判断波次台面是否满
        /// </summary>
        /// <returns></returns>
        public bool getPickDataCount()
        {
            // Counts the pick rows whose PICKINGID is under 30 characters and whose outstand is
            // under 3 characters. A row with a null outstand fails the length test, because
            // comparing a null length gives unknown, so it is not counted.
            string sql = "select count(*) from t_ck_pickingwavegoods where length(pickingid)<30 and length(outstand)<3";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            // The threshold is strict: a count of 10 or more returns true and a count of 9 returns
            // false. The Rows.Count guard covers an empty result table.
            if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0][0]) > 9)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 判断库位是否有货
        /// </summary>
        /// <param name="locid"></param>
        /// <returns></returns>
        public bool getLocS(string locid)
        {
            // Looks only for a row of this location with status '0'.
            string sql = "select * from t_base_storage_area_location where location_id='" + EscapeSql(locid) + "' and status='0'";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            // Finding such a row means false. A location that has no row at all, or whose status
            // is anything other than '0', gives true.
            if (dt.Rows.Count>0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// 寻找库位
        /// </summary>
        /// <returns></returns>
        public string getYckLoc(string layer)
        {
            // Among locations in storage 'JXJWYCK' with status '0' on the given layer, the row
            // with the highest row1 sorts first, and its id is returned.
            string sql = "select location_id from t_base_storage_area_location where storage_id='JXJWYCK' and status='0' and layer1='"+EscapeSql(layer)+"' order by row1 desc ";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql);
            if (dt.Rows.Count>0)
            {
                return dt.Rows[0][0].ToString();
            }
            else
            {
                // An empty string, not null, tells the caller that no free location was found on
                // that layer.
                return "";
            }
        }

        /// <summary>
        /// 获取订单编号
        /// </summary>
        /// <param name="decid"></param>
        /// <returns></returns>
        public DataTable getDecid(string decid)
        {
            // Returns every T_DECNAME row for the id; the table is empty when none match.
            string sql = "select * from T_DECNAME where decid='" + EscapeSql(decid) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        /// <summary>
        /// 获取库位备注
        /// </summary>
        /// <param name="locid"></param>
        /// <returns></returns>
        public DataTable getRemark(string locid)
        {
            // Returns the full location row or rows so the caller can read the remark and other
            // columns.
            string sql = "select * from t_base_storage_area_location where location_id='" + EscapeSql(locid) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        /// <summary>
        /// 获取所有相同备注的ID
        /// </summary>
        /// <returns></returns>
        public DataTable getyck(string remark, string layer)
        {
            // Joins stock rows to their locations and keeps those whose location has the given
            // remark, the given layer and storage 'JXJWYCK'. A stock row with no matching location
            // is dropped because the where clause tests columns of b. DISTINCT removes repeats
            // over the listed columns, and the result is ordered by the location SORT value that
            // UpDateSort writes, highest first.
            string sql = "select DISTINCT D.LOCATION_ID ,D.STORAGE_ID,D.GOODS_ID,D.SHELVES_NUM,D.CTL,D.PROVIDER_ID,D.STORAGE_ID,D.SORT FROM (select a.*,B.SORT from t_mi_stock a left join t_base_storage_area_location b on a.location_id=b.location_id where b.remark='" + EscapeSql(remark) + "' and b.layer1='" + EscapeSql(layer) + "' and b.storage_id='JXJWYCK'  )  D ORDER BY SORT DESC";
            return SystemDataObject.Instance.GetDataTable(sql);

        }
        /// <summary>
        /// 获取订单
        /// </summary>
        /// <param name="ctl"></param>
        /// <returns></returns>
        public DataTable getYK(string ctl)
        {
            // Only pick rows for this CTL with status 0, 1 or 2 come back; rows in any other
            // status are ignored.
            string sql = "select * from t_ck_pickingwavegoods where CTL='" + EscapeSql(ctl) + "' and status in ('0','1','2') ";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>
        /// 通过出库编号查询
        /// </summary>
        /// <returns></returns>
        public DataTable GetOutDataId(string outId)
        {
            // top 1 with no order by returns the outStand of any one matching row, so it is only
            // useful when all rows of an out_id share one outStand.
            string queryString = " select top 1 outStand from T_CK_PICKINGWAVEGOODS   " +
                                " where out_id='" + EscapeSql(outId) + "'";
            return SystemDataObject.Instance.GetDataTable(queryString);

        }
        /// <summary>
        /// 查看   台面拣货数量
        /// </summary>
        /// <returns></returns>
        public DataTable GetTaskOutCtStand(string stand)
        {
            // The count column is aliased a, so callers read the number from column a or index 0.
            string queryString = "select count(*)a from T_CK_PICKINGWAVEGOODS where outStand='" + EscapeSql(stand) + "'";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }

        /// <summary>
        /// 删除托盘的拣货任务
        /// </summary>
        /// <param name="ctl"></param>
        /// <param name="STORAGE_ID"></param>
        public void DelCtlPickGoods(string ctl,string STORAGE_ID)
        {
             // Removes every pick row for the pallet within the given storage only, leaving rows
             // for the same CTL in other storages.
             string queryString = " Delete T_CK_PICKINGWAVEGOODS where ctl='" + EscapeSql(ctl) + "' and STORAGE_ID='"+ EscapeSql(STORAGE_ID) + "'";
              SystemDataObject.Instance.ExecuteSql(queryString);
        }

        /// <summary>
        /// Returns a DataSet with two tables, built from two statements separated by a semicolon.
        /// </summary>
        public DataSet GetStation(string STORAGE_ID)
        {
            // First table: conveyors in the storage with optype '2' that no pick row yet uses as
            // outStand. Second table: for each non-null outStand in the storage, the number of
            // non-null OUT_ID values, sorted ascending so the least loaded stand is the first row.
            // For example, counts of 3 for stand A and 1 for stand B put B first.
            string strSql = "select t.ConveyorID from T_ConveyorStatus t where t.optype = '2' and   STORAGE_ID='"+ EscapeSql(STORAGE_ID) + "'  and t.ConveyorID not in (select outStand from T_CK_PICKINGWAVEGOODS   where STORAGE_ID='" + EscapeSql(STORAGE_ID) + "' group by outStand);select count(OUT_ID)a,outStand from T_CK_PICKINGWAVEGOODS where STORAGE_ID='" + EscapeSql(STORAGE_ID) + "' and outStand is not null group by outStand order by a ";
   
            return SystemDataObject.Instance.GetDataSet(strSql);
        }
        /// <summary>
        ///  查询库位对应的台面
        /// </summary>
        public DataTable GetLocaStationAllData(string locID)
        {
            // Returns up to three rows for one location, taking outStand, outStand1 and outStand3
            // in turn into one column named outStand. The outStand3 row is included only when that
            // value is non-zero. union ALL keeps duplicates, so two equal stands give two rows.
            string queryString = " select outStand, LOCATION_ID,[row], cln, layer" +
                           " from[dbo].[T_BASE_STORAGE_AREA_LOCATION]" +
                            " where LOCATION_ID = '" + EscapeSql(locID) + "'" +
                            " union ALL" +
                            "  select outStand1, LOCATION_ID,[row], cln, layer" +
                            " from[dbo].[T_BASE_STORAGE_AREA_LOCATION]" +
                            " where LOCATION_ID = '" + EscapeSql(locID) + "'" +
                            " union ALL" +
                            "  select outStand3, LOCATION_ID,[row], cln, layer" +
                            " from[dbo].[T_BASE_STORAGE_AREA_LOCATION]" +
                            " where LOCATION_ID = '" + EscapeSql(locID) + "' and   outStand3!=0 ";
                     
            return SystemDataObject.Instance.GetDataTable(queryString);

        }
        /// <summary>
        ///  初始化
        /// </summary>
        /// <returns></returns>
        public DataTable GetTaskdataHand()
        {
            // Lists every pick row by WARE_DATE, with ck_type and STATUS turned into display text.
            // Statuses '2' and '3' map to the same label, and any other status or ck_type value
            // comes out as null.
            string queryString = "  select pickingid, putin_id, docctnumber, " +
           "good_id, loc_id, goods_num, specification, production_date, " +
            "ware_date, provider_id, unit, remark, out_id, " +
            "scale_unit,mistock_num, picking_num, price, storage_area_id, " +
            "storage_id, ctl, goods_num_sj,  typests, packing_num, " +
            "produclotid, barcode, goods_name, port, goods_measure_id, " +
            " datatype, case ck_type when '1' then '出库' when '2' then '移库' end ck_type, " +
            " customermemberid, plcid, towhseloc, outstand," +
            "CASE WHEN STATUS ='0' THEN '未下发' WHEN STATUS = '1' THEN '正在执行' WHEN STATUS = '2' THEN '出库完成' WHEN STATUS = '3' THEN '出库完成'  END as STATUS " +
            "from T_CK_PICKINGWAVEGOODS " +
            " order by WARE_DATE";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }
        /// <summary>
        /// Order details with sts '8', grouped by order and then by end time.
        /// </summary>
        public DataTable GetDataT_ck_orderDetall()
        {
            string queryString = "select * from T_CK_ORDERDETAIL where sts='8'"+
                " order by ORDER_ID, endtime ";
            return SystemDataObject.Instance.GetDataTable(queryString);

        }

        /// <summary>
        ///   查看是否有货到了拣货台面
        /// </summary>
        /// <returns></returns>
        public DataTable GetTaskOutStatus()
        {
            // Pick rows in status '10'; that value is not produced by any status mapping in this
            // class.
            string queryString = "select * from T_CK_PICKINGWAVEGOODS where status='10' ";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }
        /// <summary>
        /// rtrim on the stored LOC_ID lets a value padded with trailing spaces still match. The
        /// argument itself is not trimmed.
        /// </summary>
        public DataTable GetTaskLocOutStatus(string loc)
        {
            string queryString = "select  * from T_CK_PICKINGWAVEGOODS where rtrim(LOC_ID) ='"+EscapeSql(loc)+"'";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }
        /// <summary>
        /// 获取有货的库位
        /// </summary>
        /// <returns></returns>
        public DataTable GetLocHand()
        {
            // Locations with STATUS '1', in their SORT order.
            string queryString = "select * from T_BASE_STORAGE_AREA_LOCATION where STATUS='1' order by sort";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }
        /// <summary>
        /// 更新重量备份表
        /// </summary>
        /// <param name="barcode"></param>
        /// <param name="wgh"></param>
        public void UpDateWghMisBak(string barcode,string wgh)
        {
            // Writes the weight as text into the stock backup rows for the barcode; every row with
            // that barcode is updated.
            string queryString = "update T_MI_STOCK_BACK set WGH='" + EscapeSql(wgh) + "' where BARCODE='" + EscapeSql(barcode) + "' ";
            SystemDataObject.Instance.ExecuteSql(queryString);
        }
        /// <summary>
        /// 更新库位的排序
        /// </summary>
        /// <param name="locid"></param>
        /// <param name="sort"></param>
        public void UpDateSort(string locid,string sort)
        {
            // The SORT written here is what GetLocHand orders by and what getyck sorts on, highest
            // first.
            string queryString = "update t_base_storage_area_location set sort='"+ EscapeSql(sort) + "' where location_id='"+ EscapeSql(locid) + "' ";
           SystemDataObject.Instance.ExecuteSql(queryString);
        }
        /// <summary>
        /// Sets STS on every pick row carrying the given lot id.
        /// </summary>
        public void UpdateStsPIckEnd(string ProDucLotId, string sts)
        {
            string queryString = "update T_CK_PICKINGWAVEGOODS  set STS='"+ EscapeSql(sts) + "' where ProDucLotId='"+ EscapeSql(ProDucLotId) + "' ";
            SystemDataObject.Instance.ExecuteSql(queryString);

        }
        /// <summary>
        /// 更新波次中已拣货数量
        /// </summary>
        /// <param name="pickId"></param>
        /// <param name="goodsId"></param>
        /// <param name="picnum"></param>
        public void UpdaPickNum(string pickId,string goodsId,decimal picnum)
        {
            // Adds to the picked quantity instead of overwriting it. For example, GOODS_NUM_SJ 5
            // and picnum 2.5 give 7.5. The quantity goes into the SQL unquoted, as
            // decimal.ToString() text, and every row that matches the pick id and goods id is
            // increased.
            string queryString = "update T_CK_PICKINGWAVEGOODS  set GOODS_NUM_SJ=GOODS_NUM_SJ+"+ picnum.ToString() + "   " +
                "where PICKINGID='"+EscapeSql(pickId)+ "' and GOOD_ID='"+ EscapeSql(goodsId) + "' ";
            SystemDataObject.Instance.ExecuteSql(queryString);
        }
        /// <summary>
        /// 更新库位编码为空
        /// </summary>
        public void  UpdateLocSts(string locId)
        {
            // Clears both the volume flag and the status to '0', which is the state getYckLoc and
            // the status-'0' check in getLocS look for.
            string queryString = "update T_BASE_STORAGE_AREA_LOCATION  set HASVOLUME='0',STATUS='0' where LOCATION_ID='" + EscapeSql(locId) + "' ";
            SystemDataObject.Instance.ExecuteSql(queryString);
        }
        //根据查询条件查询拣货商品
        public DataTable GetPickingWaveGoodsDT(PickingWaveGoodsModel model)
        {
            // Starts from where 1 = 1 so that each optional filter below can be appended as " and
            // ..." whatever was added before it.
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("select 								            ");
            queryString.AppendLine("  a.PICKINGID,	   --拣货号                  ");
            queryString.AppendLine("  a.OUT_ID,         --出库通知号              ");
            queryString.AppendLine("  a.PUTIN_ID,       --入库批次号              ");
            queryString.AppendLine("  a.DOCCTNUMBER,    --单据编号（调整填写调整号，入库填写入库号）  ");
            queryString.AppendLine("  a.GOOD_ID,        --GoodsNumber                           ");
            queryString.AppendLine("  a.LOC_ID,         --库位编号                 ");
            queryString.AppendLine("  a.GOODS_NUM,      --本波次拣货数量           ");
            queryString.AppendLine("  a.SPECIFICATION,  --规格                     ");
            queryString.AppendLine("  a.PRODUCTION_DATE,--生产日期                 ");
            queryString.AppendLine("  a.WARE_DATE,      --上架时间                 ");
            queryString.AppendLine("  a.PROVIDER_ID,    --供应商编号               ");
            queryString.AppendLine("  a.REMARK,         --备注                     ");
            queryString.AppendLine("  a.UNIT,           --UNIT                     ");
            queryString.AppendLine("  a.SCALE_UNIT,     --重量UNIT                 ");
            queryString.AppendLine("  b.goods_name,	   --商品名称                 ");
            queryString.AppendLine("  a.MISTOCK_NUM,    --某库位某商品库存数       ");
            queryString.AppendLine("  a.PICKING_NUM,	   --某商品要捡货总数         ");
            queryString.AppendLine("  a.PRICE,          --标准价格                 ");
            queryString.AppendLine("  c.provider_name,   --供应商名称              ");
            queryString.AppendLine("  a.ctl,   --供应商名称              ");
            queryString.AppendLine("  a.barcode,   --供应商名称              ");
            queryString.AppendLine("  a.ProDucLotId,    --供应商名称             ");
            // Maps status '0', '1', '3' and '4' to text; status '2' or any other value comes out
            // as null.
            queryString.AppendLine("  (case   a.[status]  when   '0' then '未执行' when '1'  then '下发成功' when '3' then '需要拣货' when '4' then '完成' end) as [status]              ");
            queryString.AppendLine("FROM                                           ");
            queryString.AppendLine("  T_CK_PICKINGWAVEGOODS a left join t_base_goods b ");
            queryString.AppendLine("  on a.good_id = b.goods_id                    ");
            queryString.AppendLine("  left join t_base_provider_dictionary c       ");
            queryString.AppendLine("  on a.provider_id = c.provider_id             ");
            queryString.AppendLine("where 1 = 1 ");
            // Each filter applies only when its model property is neither null nor empty, so a
            // model with nothing set returns every pick row.
            if (!string.IsNullOrEmpty(model.PICKINGID))
            {
                queryString.AppendLine(" and a.PICKINGID = '" + EscapeSql(model.PICKINGID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.OUT_ID))
            {
                queryString.AppendLine(" and a.OUT_ID = '" + EscapeSql(model.OUT_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.PUTIN_ID))
            {
                queryString.AppendLine(" and a.PUTIN_ID = '" + EscapeSql(model.PUTIN_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.DOCCTNUMBER))
            {
                queryString.AppendLine(" and a.DOCCTNUMBER = '" + EscapeSql(model.DOCCTNUMBER) + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOOD_ID))
            {
                queryString.AppendLine(" and a.GOOD_ID = '" + EscapeSql(model.GOOD_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOC_ID))
            {
                queryString.AppendLine(" and a.LOC_ID = '" + EscapeSql(model.LOC_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOC_ID))
            {
                queryString.AppendLine(" and a.LOC_ID = '" + EscapeSql(model.LOC_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.status))
            {
                queryString.AppendLine(" and a.status = '" + EscapeSql(model.status) + "' ");
            }
            // The finished text is one clause per line, because AppendLine adds a newline after
            // each piece.
            queryString.AppendLine(" order by a.PICKINGID");
            return SystemDataObject.Instance.GetDataTable(queryString.ToString());
        }

       
        /// <summary>
        /// Pick rows for one location and goods id; a location holding several goods returns only
        /// the rows for the goods asked for.
        /// </summary>
        public DataTable LtkgetScanData(string localId,string goodsId)
        {
            string sql = "select * from   T_CK_PICKINGWAVEGOODS where LOC_ID='" + EscapeSql(localId) + "' and good_Id='" + EscapeSql(goodsId) + "' ";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        public DataTable LtkgetPickData(string outStand)
        {
            // The inner join to T_ConveyorStatus on plcid keeps only pick rows whose plcid belongs
            // to the requested conveyor. outStand in the result is that conveyor id, not the pick
            // row's own outStand. Only status '3' rows are returned, and a missing goods record
            // leaves GOODS_NAME and BARCODE null.
            string sql = "select t.plcid,t.good_id,t.LOC_ID,t.GOODS_NUM,t.OUT_ID,t.REMARK,t.OUT_ID,t.ctl,t.PICKING_NUM,t.PACKING_NUM,c.GOODS_NAME,b.ConveyorID as outStand, " +
                 "       c.BARCODE from T_CK_PICKINGWAVEGOODS t left join T_BASE_GOODS c on t.GOOD_ID =c.GOODS_ID join  T_ConveyorStatus b on t.plcid =b.PlcID where ConveyorID='" + EscapeSql(outStand) + "'   and t.status = '3'";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }

        public DataTable GetLocDataNo(string goodsId, decimal PACKING_NUM, string STORAGE_ID)
        {
             // Chooses one stock row of the goods in the storage that still has room, meaning
             // OCCUPY_NUM below SHELVES_NUM, taking the earliest PRODUCTION_DATE first.
             // SHELVES_NUM in the result is the remaining amount: 10 shelved and 4 occupied gives
             // 6.
             string strSql = "select  top 1  a.LOCATION_ID , a.ctl, (a.SHELVES_NUM-a.OCCUPY_NUM) as " +
                       "                SHELVES_NUM,b.HASVOLUME,b.outStand,c.AUTOSTS,a.PUTIN_ID\r\n                      from T_MI_STOCK a\t \r\n\t\t\t\t\t" +
                       "  join T_BASE_STORAGE_AREA_LOCATION b on\t a.LOCATION_ID = b.LOCATION_ID\r\n\t\t\t\t\t " +
                       " left join T_BASE_STORAGEINFO c on a.STORAGE_ID=c.STORAGE_ID \r\n\t\t\t\t\t" +
                       "  where a.goods_id='" + EscapeSql(goodsId) + "' \tand a.STORAGE_ID='"+ EscapeSql(STORAGE_ID) + "'         and a.OCCUPY_NUM< a.SHELVES_NUM order by PRODUCTION_DATE ";

            return SystemDataObject.Instance.GetDataTable(strSql);
        }

        public DataTable GetErpCm(string locid)
        {
            // rtrim lets stored Location values with trailing spaces match the location id.
            string queryString = "select * from pak_wait_out  where  rtrim(Location)='"+ EscapeSql(locid) + "' ";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }
        public DataTable GetDataErpData()
        {
            // Waiting rows with status '0', ordered by Location.
            string sql = "select * from pak_wait_out  where status ='0' order by Location ";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        public bool GetDataErpData( string ORDER_ID)
        {
            // Stays false on a null table or an empty one, so true means at least one order row
            // exists for the id.
            bool b = false;

            string sql = "select * from T_CK_ORDERS where ORDER_ID='" + EscapeSql(ORDER_ID) + "' ";
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql.ToString());
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    b = true;
                }
            }


            return b;
        }

        public bool DEL_T_CK_ORDERS(string loc,string goodid)
        {
            // Deletes the stock rows for this location and goods id.
            string no = "delete  from T_MI_STOCK  where LOCATION_ID='" + EscapeSql(loc) + "'and  GOODS_ID='" + EscapeSql(goodid) + "' ";
            // True only when the count returned by ExecuteSqlCommit is above zero, so a location
            // with nothing to delete gives false.
            if (SystemDataObject.Instance.ExecuteSqlCommit(no) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        public bool Insert_T_CK_ORDERS(string sqlStr)
        {
            // Runs caller-built SQL text as given; the result of ExecuteSql is not inspected, and
            // the method returns true.
            SystemDataObject.Instance.ExecuteSql(sqlStr);

            return true;
        }

        public bool insert_t_ck_ordersDetall(string sqlStr)
        {
            // Runs caller-built SQL text as given and returns true without inspecting the result.
            SystemDataObject.Instance.ExecuteSql(sqlStr);

            return true;
        }

        public bool update_t_ck_ordersDetall(string ORDER_ID, string goodsID)
        {
            // Puts the detail line for this order and goods id back to sts '0'.
            string sql = "  UPDATE T_CK_ORDERDETAIL SET sts='0' WHERE ORDER_ID='" + EscapeSql(ORDER_ID) + "' AND GOOD_ID='" + EscapeSql(goodsID) + "'";

            SystemDataObject.Instance.ExecuteSql(sql);

            return true;
        }

        public bool delete_t_ckorder(string ORDER_ID)
        {
            // Detail rows are deleted before the order header, in one batch of two statements.
            string sql = "  DELETE FROM  T_CK_ORDERDETAIL  WHERE ORDER_ID='" + EscapeSql(ORDER_ID) + "' ;" +
                "  DELETE FROM T_CK_ORDERS WHERE ORDER_ID='" + EscapeSql(ORDER_ID) + "'";

            SystemDataObject.Instance.ExecuteSql(sql);

            return true;
        }
        public void SerLocWaitInSts(string ctl, string goodsid, string barcode, string GOODS_NUM_SJ, string out_id, string status, string GoodsMeaSure, string PACKING_NUM)
        {
            // Overwrites status, picked quantity, barcode, pallet, packing amount and measure on
            // every pick row that matches the goods id and out id. The quantity values are written
            // as quoted text.
            string queryString = "  Update  T_CK_PICKINGWAVEGOODS   set Status = '"+ EscapeSql(status) + "',GOODS_NUM_SJ='"+ EscapeSql(GOODS_NUM_SJ) + "', barcode='"+ EscapeSql(barcode) + "', ctl='"+EscapeSql(ctl)+ "' ,"+
                "PACKING_NUM='" + EscapeSql(PACKING_NUM) + "',GOODS_MEASURE_ID='"+ EscapeSql(GoodsMeaSure) + "'  where   GOOD_ID='"+ EscapeSql(goodsid) + "' and OUT_ID='"+ EscapeSql(out_id) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(queryString);

        }

        public void UpdateErpData(string CK_ID, string goodsid)
        {
             // Marks the order line sts '3' and stamps endtime with the database server clock.
             string queryString = "update      T_CK_ORDERDETAIL"+
                " set sts='3',endtime=getdate() where ORDER_ID='"+ EscapeSql(CK_ID) + "' and GOOD_ID='"+ EscapeSql(goodsid) + "'";
            SystemDataObject.Instance.ExecuteSql(queryString);
        }
        public DataTable GetPickDataBarcode(string barcode)
        {
             // Every pick row whose barcode equals the given value.
             string queryString = "select *  from   T_CK_PICKINGWAVEGOODS where BARCODE='" + EscapeSql(barcode) + "' ";
           
            return SystemDataObject.Instance.GetDataTable(queryString.ToString());
        }

        public DataTable GetPickGoodsData(string ctl, string STORAGE_ID)
        {
            // Pick rows for the pallet in the storage whose status is neither '2' nor '4'. A row
            // with a null status is left out too, since != against null is not true.
            string sql = "select plcid,status from   T_CK_PICKINGWAVEGOODS where ctl='" + EscapeSql(ctl) + "' and status!='2' and status!='4' and STORAGE_ID='"+ EscapeSql(STORAGE_ID) + "'";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());


        }

        public void DeleteErpData(string pickingid)
        {
             // Removes every pick row whose BARCODE equals the argument.
             string queryString = "delete  T_CK_PICKINGWAVEGOODS where BARCODE='" + EscapeSql(pickingid) + "' ";

            SystemDataObject.Instance.ExecuteSql(queryString.ToString());
        }
        public DataTable HandGoodsSts(string locid)
        {
            // Only the status column of the location's pick rows is returned.
            string sql = "select  STATUS from   T_CK_PICKINGWAVEGOODS where LOC_ID='"+ EscapeSql(locid) + "' ";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        public void DelHandGoods(string locid)
        {
            // Deletes the location's pick rows and then marks the location STATUS '1' and
            // HASVOLUME '1', both in one committed batch. This is the reverse of what UpdateLocSts
            // writes.
            string sql = "delete T_CK_PICKINGWAVEGOODS where LOC_ID='" + EscapeSql(locid) + "';update  T_BASE_STORAGE_AREA_LOCATION set STATUS='1',HASVOLUME='1' where LOCATION_ID='" + EscapeSql(locid) + "'";

            SystemDataObject.Instance.ExecuteSqlCommit(sql.ToString());
        }
        /// <summary>
        /// 插入波次拣货表
        /// </summary>
        /// <param name="model"></param>
        public void InsertHandGoods(PickingWaveGoodsModel model)
        {
            // Adds a placeholder row for a location: PICKINGID 'hd001', empty goods and out ids,
            // typests '1', and picking and picked quantities of '1'. Only the location, plcId and
            // scale unit come from the model.
            string sql = "insert into T_CK_PICKINGWAVEGOODS(PICKINGID,GOOD_ID,OUT_ID,LOC_ID,plcId,typests,SCALE_UNIT," +
                "  PICKING_NUM,GOODS_NUM_SJ)values(" +
                "'hd001','','','" + EscapeSql(model.LOC_ID) + "','" + EscapeSql(model.plcId) + "','1','" + EscapeSql(model.SCALE_UNIT) + "','1','1')  ";
            SystemDataObject.Instance.ExecuteSql(sql);
        }
        /// <summary>
        /// 插入波次拣货表
        /// </summary>
        /// <param name="model"></param>
        public void InsertPickingWaveGoods(PickingWaveGoodsModel model)
        {
            // Builds one insert whose values follow the column list in the same order. Any
            // reordering of columns has to be made in both lists together.
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("insert into T_CK_PICKINGWAVEGOODS(");
            queryString.AppendLine("PICKINGID,OUT_ID,PUTIN_ID,DOCCTNUMBER,GOOD_ID,LOC_ID,");
            queryString.AppendLine(" GOODS_NUM,SPECIFICATION,PROVIDER_ID,UNIT,REMARK,");
            queryString.AppendLine(" SCALE_UNIT,MISTOCK_NUM,PICKING_NUM,PRICE,STORAGE_AREA_ID,STORAGE_ID,CTL,GOODS_NUM_SJ,ProDucLotId,BARCODE,plcid,GOODS_NAME,outStand,typests,PACKING_NUM,status,ware_date)");
            queryString.AppendLine(" values (");
            queryString.AppendLine("'" + EscapeSql(model.PICKINGID) + "','" + EscapeSql(model.OUT_ID) + "','" + EscapeSql(model.PUTIN_ID) + "','" + EscapeSql(model.DOCCTNUMBER) + "','" + EscapeSql(model.GOOD_ID) + "',");
            queryString.AppendLine("'" + EscapeSql(model.LOC_ID) + "','" + EscapeSql(model.GOODS_NUM) + "','" + EscapeSql(model.SPECIFICATION) + "','" + EscapeSql(model.PROVIDER_ID) + "','" + EscapeSql(model.UNIT) + "','" + EscapeSql(model.REMARK) + "',");
            queryString.AppendLine(" '" + EscapeSql(model.SCALE_UNIT) + "','" + EscapeSql(model.MISTOCK_NUM) + "','" + EscapeSql(model.PICKING_NUM) + "','" + EscapeSql(model.PRICE) + "','" + EscapeSql(model.AREA_ID) + "','" + EscapeSql(model.STORAGE_ID) + "',");
            // typests is always '2' for rows added here. WARE_DATE must be text in the form
            // year/month/day hour:minute:second on a 24-hour clock, because Oracle to_date parses
            // it with that mask.
            queryString.AppendLine(" '" + EscapeSql(model.CTL) + "','" + EscapeSql(model.GOODS_NUM_SJ) + "','" + EscapeSql(model.ProDucLotId) + "','" + EscapeSql(model.BARCODE) + "','" + EscapeSql(model.plcId) + "','" + EscapeSql(model.GOODS_NAME) + "','"+ EscapeSql(model.outStand) + "','2','"+EscapeSql(model.PACKING_NUM)+ "','"+EscapeSql(model.status)+ "',to_date('" + EscapeSql(model.WARE_DATE)  + "','yyyy/MM/dd hh24:mi:ss'))");
            
            SystemDataObject.Instance.ExecuteSql(queryString.ToString());
        }
        public void InsertTMISTOCK(string loc_id)
        {
            // Inserts a stock row in which only location_id comes from the caller. The other
            // columns are fixed literals, and both dates use the database sysdate.
            string sql = "\ninsert into t_mi_stock\n  (storage_id,\n   area_id,\n   location_id,\n   goods_id,\n   shelves_num,\n   production_date,\n   ware_date,\n   docctnumber,\n   ctl,\n   barcode,\n   sts)\nvalues\n  ('JXJW',\n   '3001',\n   '" + EscapeSql(loc_id) + "',\n" +
                "   '111111',\n   '1',\n   sysdate,\n   sysdate,\n   '111111',\n   '111111',\n   '111111',\n   '0')";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        public void InsertCK(string pickingid, string oldloc, string newloc,string plcid)
        {
            // Records a move: loc_id holds the old location and outstand holds the new one. The
            // row gets good_id '000', a move-out text in typests, status '1' and storage 'JXJW',
            // and ware_date is the current local time passed through to_date.
            string sql = "insert into T_CK_PICKINGWAVEGOODS (good_id,pickingid,loc_id,typests,status,outstand,plcid,ware_date,storage_id) values ('000','" + EscapeSql(pickingid) + "'," +
                "'" + EscapeSql(oldloc) + "','移库出库','1','" + EscapeSql(newloc) + "','"+ EscapeSql(plcid) + "',to_date('" + System.DateTime.Now.ToString() + "','YYYY-MM-DD HH24:MI:SS'),'JXJW')";
            SystemDataObject.Instance.ExecuteSql(sql);

        }


        /// <summary>
        /// 修改波次拣货表
        /// </summary>
        /// <param name="localtion"></param>
        /// <param name="goodsId"></param>
        public void UpdatePickingWaveSlGoods(string localtion,string goodsId,string number,string puid)
        {
            // Sets the picked quantity to the given value instead of adding to it, unlike
            // UpdaPickNum. It affects the rows matching goods, location and inbound batch.
            string no = "update T_CK_PICKINGWAVEGOODS set GOODS_NUM_SJ='" + EscapeSql(number) + "' where  GOOD_ID='" + EscapeSql(goodsId) + "' and  LOC_ID='" + EscapeSql(localtion) + "' and PUTIN_ID='" + EscapeSql(puid) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(no.ToString());
        }
        /// <summary>
        /// 根据库位编号删除波次拣货表
        /// </summary>
        /// <param name="LOC_ID"></param>
        public void DeletePickingWaveGoods(string LOC_ID,string out_id)
        {
            // Deletes every pick row at the location.
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("delete from T_CK_PICKINGWAVEGOODS ");
            queryString.AppendLine(" where LOC_ID='" + EscapeSql(LOC_ID) + "'  ");
            SystemDataObject.Instance.ExecuteSql(queryString.ToString());
        }
        /// <summary>
        /// 根据出库编号删除拣货表
        /// </summary>
        /// <param name="out_id"></param>
        public void DeletePickingWaveGoodsOut(string out_id)
        {
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("delete from T_CK_PICKINGWAVEGOODS ");
            // The out id is bound as the Varchar2 parameter :PICKINGID, so it is not run through
            // EscapeSql.
            queryString.AppendLine(" where out_id=:PICKINGID ");
            OracleParameter[] parameters ={                                    
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2),
                                       	};
            parameters[0].Value = out_id;
            SystemDataObject.Instance.ExecuteSql(queryString.ToString(), parameters);
        }
        public void UpdateMisStsLock(string barcode)
        {
            // Sets ABLE_NUM to 1 on every stock row with the barcode.
            string sql = " update T_MI_STOCK set ABLE_NUM =1 where barcode='" + EscapeSql(barcode) + "'";
            SystemDataObject.Instance.ExecuteSql(sql);
        }
        /// <summary>
        /// 通过托盘和库位 删除波次
        /// </summary>
        /// <param name="ProDucLotId"></param>
        /// <param name="localId"></param>
        public void DeleteProDucLotIdGoods(string ProDucLotId, string BARCODE,string localId)
        {
            StringBuilder queryString = new StringBuilder();
            queryString.AppendLine("delete from T_CK_PICKINGWAVEGOODS ");
            // The lot id is bound as a parameter, while barcode and location are escaped into the
            // text. All three must match for a row to be deleted.
            queryString.AppendLine(" where ProDucLotId=:ProDucLotId and  BARCODE='" + EscapeSql(BARCODE) + "' and LOC_ID='"+EscapeSql(localId)+"' ");
            OracleParameter[] parameters ={                                    
					new OracleParameter(":ProDucLotId", OracleDbType.Varchar2),
                                       	};
            parameters[0].Value = ProDucLotId;
            SystemDataObject.Instance.ExecuteSql(queryString.ToString(), parameters);
        }
        /// <summary>
        /// 判断库位当前托盘是否有数据
        /// </summary>
        /// <returns></returns>
        public DataTable getLocIdVolume(string locId)
        {
            // Returns the volume flag and the volume of the location; the table is empty for an
            // unknown location.
            string queryString = "select HASVOLUME,VOLUME from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID='"+EscapeSql(locId)+"' ";
            return SystemDataObject.Instance.GetDataTable(queryString.ToString());
        }

        public  void InsertProDucLotIdGoodsBack(string localId,string out_id)
        {
            // Copies every live pick row at the location into the backup table through INSERT ...
            // SELECT. It copies nothing once the location's rows have been deleted, so it must run
            // before DeletePickingWaveGoods for the same location.
            string queryString = "insert into T_CK_PICKINGWAVEGOODS_BACK\r\n                              ( PICKINGID,\r\n                               OUT_ID,\r\n                               PUTIN_ID,\r\n                               DOCCTNUMBER,\r\n                               GOOD_ID,\r\n                               LOC_ID,\r\n                               GOODS_NUM,\r\n                               SPECIFICATION,\r\n                               PRODUCTION_DATE,\r\n                               WARE_DATE,\r\n                               PROVIDER_ID,\r\n                               UNIT,\r\n                               REMARK,\r\n                               SCALE_UNIT,\r\n                               MISTOCK_NUM,\r\n                               PICKING_NUM,\r\n                               PRICE,\r\n                               STORAGE_AREA_ID,\r\n                               STORAGE_ID,\r\n                               CTL,\r\n                               GOODS_NUM_SJ,ProDucLotId,BARCODE,GOODS_NAME,ToWhseloc,plcId,outStand,typests)\r\n                               (\r\n                              select PICKINGID,\r\n                               OUT_ID,\r\n                               PUTIN_ID,\r\n                               DOCCTNUMBER,\r\n                               GOOD_ID,\r\n                               LOC_ID,\r\n                               GOODS_NUM,\r\n                               SPECIFICATION,\r\n                               PRODUCTION_DATE,\r\n                               WARE_DATE,\r\n                               PROVIDER_ID,\r\n                               UNIT,\r\n                               REMARK,\r\n                               SCALE_UNIT,\r\n                               MISTOCK_NUM,\r\n                               PICKING_NUM,\r\n                               PRICE,\r\n                               STORAGE_AREA_ID,\r\n                               STORAGE_ID,\r\n                               CTL,\r\n                                  GOODS_NUM_SJ,ProDucLotId,BARCODE,GOODS_NAME,ToWhseloc,plcId,outStand,typests\r\n                                from T_CK_PICKINGWAVEGOODS \r\n                               where LOC_ID='"+ EscapeSql(localId) + "'   )";
            SystemDataObject.Instance.ExecuteSql(queryString.ToString());
        }
        /// <summary>
        /// 备份波次拣货表
        /// </summary>
        /// <param name="pickingID"></param>
        /// <param name="goodsId"></param>
        /// <param name="localId"></param>
        public  void InsertPickingWaveGoodsBack(string pickingID,string goodsId,string localId)
        {
            // Copies the rows that match pick id, goods id and location, covering only the columns
            // up to GOODS_NUM_SJ. Lot id, barcode, name, plc and stand columns are not copied,
            // unlike InsertProDucLotIdGoodsBack. It, too, must run before the rows are deleted.
            string queryString = "insert into T_CK_PICKINGWAVEGOODS_BACK\r\n                              ( PICKINGID,\r\n                               OUT_ID,\r\n                               PUTIN_ID,\r\n                               DOCCTNUMBER,\r\n                               GOOD_ID,\r\n                               LOC_ID,\r\n                               GOODS_NUM,\r\n                               SPECIFICATION,\r\n                               PRODUCTION_DATE,\r\n                               WARE_DATE,\r\n                               PROVIDER_ID,\r\n                               UNIT,\r\n                               REMARK,\r\n                               SCALE_UNIT,\r\n                               MISTOCK_NUM,\r\n                               PICKING_NUM,\r\n                               PRICE,\r\n                               STORAGE_AREA_ID,\r\n                               STORAGE_ID,\r\n                               CTL,\r\n                               GOODS_NUM_SJ)\r\n                               (\r\n                              select PICKINGID,\r\n                               OUT_ID,\r\n                               PUTIN_ID,\r\n                               DOCCTNUMBER,\r\n                               GOOD_ID,\r\n                               LOC_ID,\r\n                               GOODS_NUM,\r\n                               SPECIFICATION,\r\n                               PRODUCTION_DATE,\r\n                               WARE_DATE,\r\n                               PROVIDER_ID,\r\n                               UNIT,\r\n                               REMARK,\r\n                               SCALE_UNIT,\r\n                               MISTOCK_NUM,\r\n                               PICKING_NUM,\r\n                               PRICE,\r\n                               STORAGE_AREA_ID,\r\n                               STORAGE_ID,\r\n                               CTL,\r\n                               GOODS_NUM_SJ\r\n                                from T_CK_PICKINGWAVEGOODS \r\n                               where PICKINGID = '" + EscapeSql(pickingID) + "'" +
                "and GOOD_ID = '" + EscapeSql(goodsId) + "' " +
                "   and LOC_ID = '" + EscapeSql(localId) + "')";
            SystemDataObject.Instance.ExecuteSql(queryString);
        }
    }
    /// <summary>
    /// Data access for T_CK_PICKINGWAVE_INFO; it quotes values with its own copy of the same
    /// quote-doubling helper.
    /// </summary>
    public class PickingWaveInfo:WMS.IData.ICK.IPickingWaveInfo
    {
        private static string EscapeSql(object v)
        {
            return v == null ? null : v.ToString().Replace("'", "''");
        }

        public DataTable GetPickInfo(string pickId,string goosid)
        {
            // The left join keeps info rows that have no goods record, with GOODS_NAME null in
            // that case.
            string queryString = "select t.*,a.GOODS_NAME from T_CK_PICKINGWAVE_INFO t " +
                 "  left join T_BASE_GOODS a on t.GOOD_ID = a.GOODS_ID where t.good_id='"+ EscapeSql(goosid) + "' and t.PICKINGID='"+EscapeSql(pickId)+ "' ";
            return SystemDataObject.Instance.GetDataTable(queryString);
        }

        public void InsertPickingInfo(PickngWaveInfo info)
        {
            // Every field, numeric ones included, is written as a quoted, escaped text literal.
            string queryString = "  insert into T_CK_PICKINGWAVE_INFO(  GOOD_ID , PICKING_NUM , BARCODE , CTL , PICKINGID , GOODS_MEASURE_ID , SPECIFICATION , GOODSVOLUME,  LOCATION_ID ) values('" + EscapeSql(info.GOOD_ID) + "','" + EscapeSql(info.PICKING_NUM) + "','" + EscapeSql(info.BARCODE) + "','" + EscapeSql(info.CTL) + "','" + EscapeSql(info.PICKINGID) + "','" + EscapeSql(info.GOODS_MEASURE_ID) + "','" + EscapeSql(info.SPECIFICATION) + "','" + EscapeSql(info.GOODSVOLUME) + "','" + EscapeSql(info.LOCATION_ID) + "')";

            SystemDataObject.Instance.ExecuteSql(queryString);
        }
        public void DelePickingInfo(string picking,string locId)
        {
            // Deletes the info rows matching both the picking id and the location.
            string sql = " delete T_CK_PICKINGWAVE_INFO where PICKINGID='" + EscapeSql(picking) + "' and LOCATION_ID='"+ EscapeSql(locId) + "'";

            SystemDataObject.Instance.ExecuteSql(sql);
        }


    }
}
