/*
 * Reads and writes the warehouse database behind the automatic inbound and outbound flow: shelving
 * tasks, picking tasks, storage locations, the PLC height table, the pallet wait queue and
 * production lot goods. Each method builds one SQL batch as text and passes it to the shared
 * SystemDataObject.Instance, which either returns rows (GetDataTable, GetDataSet) or runs a
 * command (ExecuteSql, ExecuteSqlCommit). Most string arguments pass through EscapeSql before they
 * are spliced into quoted literals, and numeric arguments are appended through ToString. Several
 * delete paths first copy the rows into a backup table, so the copy must run before the delete.
 * Some read methods catch any failure and return null instead of a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.IData;
using WMS.IData.IRK;
using WMS.Model;
using WMS.Model.RK;


namespace WMS.SqlServerData.RKData.Auto
{
    /// <summary>
    /// Has no fields, so each call stands alone and shares state with the others only through the
    /// database rows it reads and writes.
    /// </summary>
    public class AutoRkData : IData.IRK.IAutoRkData
    {
        /// <summary>
        /// Returns the t_hghPlc rows whose decid matches hghID. Any exception from the query is
        /// swallowed and null is returned, so callers must check for null before they read Rows. An
        /// empty table means no device matched.
        /// </summary>
        public DataTable GetPlcDataHigh(string hghID)
        {
            DataTable dt = new DataTable();
            string str = "select *  from  t_hghPlc  where decid='" + EscapeSql(hghID) + "'";
            try
            {

                dt = SystemDataObject.Instance.GetDataTable(str);
            }
            catch (Exception exp)
            {
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Sets status to 0 on every shelving task whose UPGOODS_ID equals code, which is the same
        /// key GetScan2Data reads. The statement goes through GetDataTable and its result is
        /// discarded.
        /// </summary>
        public void UpdateScan2Sts(string code) 
        {
            string str = "update   T_ONGOODSSHELF  set status=0 where UPGOODS_ID='" + EscapeSql(code) + "'";
            SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Has no WHERE clause, so it clears high, wgh and locid on every t_hghPlc row at once.
        /// </summary>
        public void UpdatePlcData()
        {
            string str = "update   t_hghPlc  set high=0,wgh=0,locid=0 ";
            SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Writes locID into locid on every t_hghPlc row. GetLocDataRow skips any location listed
        /// in t_hghPlc.locid, so this marks the location as taken until UpdatePlcData sets locid
        /// back to 0.
        /// </summary>
        public void UpdatePlcIdData(string locID)
        {
            string str = "update   t_hghPlc  set locid='"+EscapeSql(locID)+"' ";
            SystemDataObject.Instance.GetDataTable(str);
        }



        /// <summary>
        /// Lists the conveyor status rows of one storage whose optype is '1'.
        /// </summary>
        public DataTable GetStandStorage(string STORAGE_ID)
        {
                string str = "select * from T_ConveyorStatus t where t.optype='1' and t.STORAGE_ID='"+EscapeSql(STORAGE_ID)+"' ";
                return SystemDataObject.Instance.GetDataTable(str);
        
        }

        /// <summary>
        /// Joins device names to conveyor status on decid and limits both tables to the same
        /// STORAGE_ID, so a device is matched only with conveyors in its own storage. Only devices
        /// with sts '0' or '1' and conveyors with optype '1' are kept, sorted by ct.
        /// </summary>
        public DataTable GetDecData(string STORAGE_ID)
        {
              string str=@"select a.decid,a.ConveyorID,optype from [dbo].[t_decname]  t
                           join T_ConveyorStatus a on t.decid = a.decId and a.STORAGE_ID='"+EscapeSql(STORAGE_ID)+ "'  where (sts = '0' or sts = '1')  and a.optype = '1' and t.STORAGE_ID='"+EscapeSql(STORAGE_ID)+ "'  order by ct";
              return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Sends two SELECTs in one batch, so the DataSet holds two tables. Tables[0] searches
        /// stock and Tables[1] searches pending shelving tasks. In both, the inner subquery finds
        /// every GOODS_ID group that lists goodsId as a MATERIAL_ID, and the outer query accepts
        /// any material from those groups. Each table gives at most one location with its instand,
        /// taken without ORDER BY. The left join leaves instand null when the location row is
        /// missing.
        /// </summary>
        public DataSet GetdecStationData(string goodsId,string STORAGE_ID)
        {
                       string str = @"select  top 1  t.LOCATION_ID,a.instand from T_MI_STOCK   t
                                left join T_BASE_STORAGE_AREA_LOCATION a on t.LOCATION_ID = a.LOCATION_ID
                                where t.GOODS_ID in(select  MATERIAL_ID from T_SC_GOODS_MATERIAL
                                where GOODS_ID in (select GOODS_ID from  T_SC_GOODS_MATERIAL where 
                              MATERIAL_ID = '" + EscapeSql(goodsId) + "')) and t.STORAGE_ID = '"+EscapeSql(STORAGE_ID)+"'; "+						  @"select  top 1  t.LOCATION_ID,a.instand from T_ONGOODSSHELF   t
   left join T_BASE_STORAGE_AREA_LOCATION a on  t.LOCATION_ID = a.LOCATION_ID
   where t.GOODSID in (select  MATERIAL_ID from T_SC_GOODS_MATERIAL
  where GOODS_ID in (select GOODS_ID from   T_SC_GOODS_MATERIAL where MATERIAL_ID = '" + EscapeSql(goodsId) + "')) " +					 @" and  t.STORAGE_ID = '"+EscapeSql(STORAGE_ID)+"'";
                         return SystemDataObject.Instance.GetDataSet(str);

        }

        /// <summary>
        /// The storage condition is added only when STORAGE_ID is non-blank after Trim. A blank
        /// value updates that decid in every storage, and a null value throws
        /// NullReferenceException at Trim.
        /// </summary>
        public void UpdateDecDataSts(string decId, string sts,string STORAGE_ID)
        {
                string str = "update t_decname set sts ='" + EscapeSql(sts) + "' where decid='" + EscapeSql(decId) + "' ";
                if (STORAGE_ID.Trim().Length > 0)
                {
                    str = str + " and STORAGE_ID='" + EscapeSql(STORAGE_ID) + "' ";
                }
                SystemDataObject.Instance.ExecuteSqlCommit(str);
        }


        /// <summary>
        /// Reads two whole tables in one batch: Tables[0] holds every shelving task and Tables[1]
        /// every picking task.
        /// </summary>
        public DataSet GetTaksAllData()
        {
            DataSet ds = new DataSet();
            string str = "select * from T_ONGOODSSHELF ;select * from T_CK_PICKINGWAVEGOODS";

            return SystemDataObject.Instance.GetDataSet(str);
        }

        /// <summary>
        /// Filters only on ctl. STORAGE_ID does not narrow the result. Returns null if the query
        /// throws.
        /// </summary>
        public DataTable GetCtlDataOn(string ctl, string STORAGE_ID)
        {
            DataTable dt = new DataTable();
            string str = "select *  from  T_ONGOODSSHELF where ctl='" + EscapeSql(ctl) + "'  ";
            try
            {

                dt = SystemDataObject.Instance.GetDataTable(str);
            }
            catch (Exception exp)
            {
                return null;
            }
            return dt;
        }


        /// <summary>
        /// Returns only the status column of the shelving tasks for ctl, or null on any exception.
        /// </summary>
        public DataTable GetWmsData(string ctl)
        {
            DataTable dt = new DataTable();
            string str = "select status  from  T_ONGOODSSHELF where ctl='" + EscapeSql(ctl) + "' ";
            try
            {

                dt = SystemDataObject.Instance.GetDataTable(str);
            }
            catch (Exception exp)
            {
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Gives the target locations of the shelving tasks carrying this PLC task id, or null on
        /// any exception.
        /// </summary>
        public DataTable GetPlcIdOpLoc(string plcId)
        {
            DataTable dt = new DataTable();
            string str = "select LOCATION_ID from T_ONGOODSSHELF where PlcID='" + EscapeSql(plcId) + "'";
            try
            {

                dt = SystemDataObject.Instance.GetDataTable(str);
            }
            catch (Exception exp)
            {
                return null;
            }
            return dt;
        }


        /// <summary>
        /// Sets status on shelving tasks matched by plcId. The companion UpdateEcxeOutData does the
        /// same for picking tasks.
        /// </summary>
        public void UpdateEcxeData(string PLCID,string status)
        {
                string str = "update T_ONGOODSSHELF set status ='"+EscapeSql(status)+"' where plcId='" + EscapeSql(PLCID) + "'";
                SystemDataObject.Instance.ExecuteSqlCommit(str);
        }

        public void UpdateEcxeOutData(string plcid, string status)
        {
            string str = "update T_CK_PICKINGWAVEGOODS set status ='" + EscapeSql(status) + "' where plcId='" + EscapeSql(plcid) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(str);
        }

        /// <summary>
        /// Archives the shelving tasks of one PLC id, then removes them. The INSERT…SELECT copies
        /// the matching rows into T_ONGOODSSHELF_BAK and fills REMARK with a fixed manual-deletion
        /// text. The DELETE runs as a second, separate call. Running the delete first would leave
        /// nothing to copy.
        /// </summary>
        public void DeleteEcxeData(string plcid)
        {
            string str = @" insert into T_ONGOODSSHELF_BAK          (LOT_ID,GOODSID,PROVIDER_ID,LOCATION_ID,STO_NUM,ACC_NUM,SHELF_NUM,STOCK_NUM,  
                            ONDATE,ONSHELFUSERID,STORAGE_ID,STORAGE_AREA_ID,
                              ProDucLotId,HASVOLUME,BARCODE,CTL,CUSTOMER_ID,                             PRODUCTION_DATE,UPGOODS_ID,UNIT,baozhiqi,HIGH,
                              PlcID,Whseloc,GOODSNAME,instand,STORAGE_MODE,wgh,
                              GOODS_MEASURE_ID,TASKTYPE,PACKING_NUM,REMARK)  
                              select LOT_ID,GOODSID,PROVIDER_ID,LOCATION_ID,                           STO_NUM,ACC_NUM,SHELF_NUM,STOCK_NUM,                            ONDATE,ONSHELFUSERID,STORAGE_ID,STORAGE_AREA_ID,
                              ProDucLotId,HASVOLUME,BARCODE,CTL,CUSTOMER_ID,                        PRODUCTION_DATE,UPGOODS_ID,UNIT,baozhiqi,HIGH,
                             PlcID,Whseloc,GOODSNAME,instand,STORAGE_MODE,wgh,
                             GOODS_MEASURE_ID,TASKTYPE ,PACKING_NUM,'手动删除' from  T_ONGOODSSHELF  where
                                    plcid='" + EscapeSql(plcid) + "'  ";

            SystemDataObject.Instance.ExecuteSqlCommit(str);
            str = "delete from T_ONGOODSSHELF where plcid='" + EscapeSql(plcid) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(str);
        }

        /// <summary>
        /// Does the same archive-then-delete for picking tasks, into T_CK_PICKINGWAVEGOODS_BACK.
        /// Here the fixed manual-deletion text goes into the REMARK position of the column list.
        /// </summary>
        public void DeleteEcxeOutData(string plcid)
        {
            string str = @"insert into T_CK_PICKINGWAVEGOODS_BACK
                              ( PICKINGID,
                               OUT_ID,
                               PUTIN_ID,
                               DOCCTNUMBER,
                               GOOD_ID,
                               LOC_ID,
                               GOODS_NUM,
                               SPECIFICATION,
                               PRODUCTION_DATE,
                               WARE_DATE,
                               PROVIDER_ID,
                               UNIT,
                               REMARK,
                               SCALE_UNIT,
                               MISTOCK_NUM,
                               PICKING_NUM,
                               PRICE,
                               STORAGE_AREA_ID,
                               STORAGE_ID,
                               CTL,
                               GOODS_NUM_SJ,ProDucLotId,BARCODE,GOODS_NAME,ToWhseloc,plcId,outStand,typests)
                               (
                              select PICKINGID,
                               OUT_ID,
                               PUTIN_ID,
                               DOCCTNUMBER,
                               GOOD_ID,
                               LOC_ID,
                               GOODS_NUM,
                               SPECIFICATION,
                               PRODUCTION_DATE,
                               WARE_DATE,
                               PROVIDER_ID,
                               UNIT,
                               '手动删除',
                               SCALE_UNIT,
                               MISTOCK_NUM,
                               PICKING_NUM,
                               PRICE,
                               STORAGE_AREA_ID,
                               STORAGE_ID,
                               CTL,
                                  GOODS_NUM_SJ,ProDucLotId,BARCODE,GOODS_NAME,ToWhseloc,plcId,outStand,typests
                                from T_CK_PICKINGWAVEGOODS 
                               where plcId='" + EscapeSql(plcid) + "'   )";

            SystemDataObject.Instance.ExecuteSqlCommit(str);
            string str1 = "delete from T_CK_PICKINGWAVEGOODS  where plcId='" + EscapeSql(plcid) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(str1);
        }

        /// <summary>
        /// Lists every shelving task oldest first and turns STATUS into display text for '1', '3'
        /// and '2'. The CASE has no ELSE, so any other code, such as '0' or '10', shows as NULL.
        /// </summary>
        public DataTable GetexceData()
        {
            string str = "select lot_id, goodsid, provider_id, location_id, sto_num, acc_num, shelf_num, stock_num, ondate, onshelfuserid, storage_id, storage_area_id, upgoods_id, hasvolume, goods_typeid, storage_mode, production_date, goodsvolume, ctl, barcode, customer_id, goodsname, plcid, high,  produclotid, unit, baozhiqi, whseloc, instand, wgh, decid, tasktype, goods_measure_id, packing_num, damage_num, damage_location, warehousing_id, net_weigh, rough_weight, scale_unit, total_volume, total_rough_weight, total_net_weigh, total_money, remark,CASE WHEN STATUS ='1' THEN '未下发' WHEN STATUS = '3' THEN '正在执行'  WHEN STATUS = '2' THEN '已完成' END  as STATUS  from T_ONGOODSSHELF   order by ONDATE";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Lists every picking task by WARE_DATE. ck_type '1' and '2' become outbound and transfer
        /// labels. STATUS labels cover '0', '12', '1', '2' and '3', and any other code yields NULL.
        /// </summary>
        public DataTable GetExceData2()
        {
            string str = "  select pickingid, putin_id, docctnumber, good_id, loc_id, goods_num, specification, production_date, ware_date, provider_id, unit, remark, out_id, scale_unit,mistock_num, picking_num, price, storage_area_id, storage_id, ctl, goods_num_sj,  typests, packing_num, produclotid, barcode, goods_name, port, goods_measure_id,  datatype, case ck_type when '1' then '出库' when '2' then '移库' end ck_type,  customermemberid, plcid, towhseloc, outstand,CASE WHEN STATUS ='0' THEN '未下发' when STATUS = '12' then '已下发小车待下发堆垛机' WHEN STATUS = '1' THEN '堆垛机正在执行' WHEN STATUS = '2' THEN '出库完成' WHEN STATUS = '3' THEN 'AGV取货中'  END as STATUS from T_CK_PICKINGWAVEGOODS  order by WARE_DATE";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Applies RTRIM to the stored Sheet_no, so trailing spaces in the column do not prevent a
        /// match. The argument itself is not trimmed, so "P01 " still fails to match "P01". Returns
        /// null if the query throws.
        /// </summary>
        public DataTable GetCodeData(string palletID)
        {
            DataTable dt = new DataTable();
            string str = "select *  from  pak_wait_in   t where RTRIM(t. Sheet_no)='" + EscapeSql(palletID) + "'";
            try
            {

                dt = SystemDataObject.Instance.GetDataTable(str);
            }
            catch (Exception exp)
            {
                return null;
            }
            return dt;
        }

        /// <summary>
        /// Runs the same pak_wait_in lookup as GetCodeData, without the table alias, and also
        /// returns null on failure.
        /// </summary>
        public DataTable GetCodeWmsData(string palletID)
        { 
             DataTable dt = new DataTable();
             string str = "select *  from  pak_wait_in   where RTRIM(Sheet_no)='" + EscapeSql(palletID) + "'";
             try
             {

                 dt = SystemDataObject.Instance.GetDataTable(str);
             }
             catch (Exception exp)
             {
                 return null;
             }
             return dt;
        }

        public void DeleteGetdata(string PalletID, string spid ,string pihao)
        {
            string str = "  delete   pak_wait_in  where  PalletID='" + EscapeSql(PalletID) + "' ;delete T_ONGOODSSHELF PalletID='" + EscapeSql(PalletID) + "'" ;
        }

        /// <summary>
        /// taskType is not used. Returns the shelving tasks with status '0', enriched with goods,
        /// storage, area and unit-dictionary names. Left joins keep tasks whose lookups are
        /// missing, with null names.
        /// </summary>
        public System.Data.DataTable GetRkData(string taskType)
        {
            string str = " select t.*,a.GOODS_NAME,b.STORAGE_NAME,c.STORAGE_AREA_NAME,d.VC_DICTIONARY_NAME from T_ONGOODSSHELF t left join T_BASE_GOODS a on t.GOODSID = a.GOODS_ID left join T_BASE_STORAGEINFO b on t.STORAGE_ID = b.STORAGE_ID  left join T_BASE_STORAGE_AREA c on t.STORAGE_AREA_ID = c.STORAGE_AREA_ID left join T_SYS_DICTIONARY_TAB d on d.VC_DICTIONARY_ID = t.UNIT where t.status = '0'";
                
                  return SystemDataObject.Instance.GetDataTable(str);

        }

        /// <summary>
        /// Writes the same STATUS value into both STATUS and HASVOLUME. The location is matched by
        /// LOCATION_ID alone, and STORAGE_ID does not restrict it.
        /// </summary>
        public void UpdateLocCtlSts(string locId, string STATUS, string STORAGE_ID)
        {
                string str = " update T_BASE_STORAGE_AREA_LOCATION set STATUS= '" + EscapeSql(STATUS) + "',HASVOLUME='" + EscapeSql(STATUS) + "' where LOCATION_ID='" + EscapeSql(locId)+ "' ";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Sets islock on one location, matched by both LOCATION_ID and STORAGE_ID.
        /// </summary>
        public void UpdateLocislockSts(string locId, string STATUS, string STORAGE_ID)
        {
            string str = " update T_BASE_STORAGE_AREA_LOCATION set islock= '" + EscapeSql(STATUS) + "' where LOCATION_ID='" + EscapeSql(locId) + "' and STORAGE_ID='" + EscapeSql(STORAGE_ID) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }


        /// <summary>
        /// decId is not used. Returns a single row with column a, holding the number of shelving
        /// tasks at this station whose status is '1'.
        /// </summary>
        public DataTable GetFdData(string decId, string station)
        {
            string str = "select count(1)as a from T_ONGOODSSHELF where instand='"+EscapeSql(station)+"'  and status='1'";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Returns the shelving tasks assigned to device decId.
        /// </summary>
        public DataTable GetTasks(string decId)
        {
            string str = "";
            if (decId == "A2")
            {
                str = "select * from T_ONGOODSSHELF where decid='" + EscapeSql(decId) + "' ";
            }
            else
            {
                str = "select * from T_ONGOODSSHELF where decid='" + EscapeSql(decId) + "'   ";
            }

            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Also returns picking tasks whose outstand carries a split-station label. "A2" matches
        /// outstand 'A2' or '拆2'. Any other id, such as "A1", matches its own value or '拆1'.
        /// </summary>
        public DataTable GetTasks2(string decId)
        {
            string str = string.Empty;
            if (decId == "A2")
            {
                str = "select * from T_CK_PICKINGWAVEGOODS where outstand='" + EscapeSql(decId) + "' or outstand='拆2'   ";
            }
            else
            {
                str = "select * from T_CK_PICKINGWAVEGOODS where outstand='" + EscapeSql(decId) + "' or outstand='拆1'  ";
            }
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Sets status '9' on the shelving tasks of one PLC id.
        /// </summary>
        public void UpdateOpSts(string plcID)
        {
            string str = " update T_ONGOODSSHELF set STATUS= '9' where plcID='" + EscapeSql(plcID) +  "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Sets the given status on every shelving task of order ctl.
        /// </summary>
        public void UpdateOrderSts(string ctl,string status)
        {
           
            string str = " update T_ONGOODSSHELF set STATUS= '" + EscapeSql(status) + "' where CTL='" + EscapeSql(ctl) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Runs caller-built SQL exactly as given. No escaping is applied, and lis is not used.
        /// Returns true only when ExecuteSqlCommit reports more than zero affected rows. Zero rows
        /// or any exception returns false.
        /// </summary>
        public bool UpdateConveSts(List<string> lis, string sqlstr)
        {
            int count = 0;
            bool b = false;
            try
            {
                count= SystemDataObject.Instance.ExecuteSqlCommit(sqlstr);
                if (count>0)
                {
                    b=true;
                }
            }
            catch (Exception)
            {

                b = false;
            }

            return b;
            
        }

        /// <summary>
        /// Hgh is inserted unquoted, so it must be numeric text: "1200" yields
        /// LOCATION_HEIGHT&gt;=1200. Returns one location with STATUS '0' on device decId that is
        /// tall enough and not currently listed in t_hghPlc.locid. With no ORDER BY, which
        /// qualifying row comes back is up to the server.
        /// </summary>
        public DataTable GetLocDataRow(string decId, string Hgh)
        {
            string str = @" select  top 1 t.LOCATION_ID from [dbo].[T_BASE_STORAGE_AREA_LOCATION] t where STATUS='0'  and 
                          t.LOCATION_HEIGHT>="+Hgh+"  and t.decId='"+EscapeSql(decId)+"'  and  t.LOCATION_ID not in(select locid from t_hghPlc)   ";

            return SystemDataObject.Instance.GetDataTable(str);

        }

        /// <summary>
        /// Copies one pak_wait_in row for the pallet into pak_wait_in_bak. Because SELECT * is
        /// used, both tables need the same columns in the same order. Call it before DelteWaitIn,
        /// which removes the rows.
        /// </summary>
        public void InserLocWaitIn(string PalletID)
        {
            string str = @" insert into  pak_wait_in_bak  select top 1 * from  pak_wait_in  where PalletID='" + EscapeSql(PalletID) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Removes every wait-queue row of the pallet, not only the one archived by InserLocWaitIn.
        /// </summary>
        public void DelteWaitIn(string PalletID)
        {
            string str = @" delete  pak_wait_in  where  PalletID='" + EscapeSql(PalletID) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Marks the wait-queue rows of one sheet number with Status 'S'.
        /// </summary>
        public void SerLocWaitInSts(string Sheet_no)
        {
            string str = @"  Update  pak_wait_in  set Status = 'S' where   Sheet_no='" + EscapeSql(Sheet_no) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Uses an inner join, so lot goods with no T_BASE_GOODS row are left out. STS gets a label
        /// for '0', '1' and one further value. Any other code yields NULL, for example the '2'
        /// written by UpdateProductInSts.
        /// </summary>
        public DataTable GetProduceDataList()
        {
            string str = @"SELECT T_RK_lotGoods.ProDucLotId

                                          ,T_RK_lotGoods.BarCode
                                          ,T_RK_lotGoods.GOODSID
            	                          ,T_BASE_GOODS.GOODS_NAME 
                                          ,T_RK_lotGoods.GOODS_TYPEID
                                          ,T_RK_lotGoods.REMARK
                                          ,T_RK_lotGoods.UNIT
                                          ,T_RK_lotGoods.pritid
                                          ,T_RK_lotGoods.PRODUCTION_DATE
                                          ,T_RK_lotGoods.ONSHELFUSERID
                                          ,T_RK_lotGoods.STOCK_NUM
                                          ,T_RK_lotGoods.CTL
                                          ,case T_RK_lotGoods.STS when '0' then '未下发' when '1' then '已下发' when '' then '已入库' end STS
                                          ,T_RK_lotGoods.indate
                                      FROM T_RK_lotGoods,T_BASE_GOODS where T_RK_lotGoods.GOODSID=T_BASE_GOODS.GOODS_ID order by ProDucLotId,BarCode";
           
                return SystemDataObject.Instance.GetDataTable(str);
          
        }

        /// <summary>
        /// hgt is formatted with ToString and cast to numeric(18,2), so only locations whose height
        /// matches exactly and whose HASVOLUME is '0' are considered. Returns at most one row.
        /// </summary>
        public DataTable GetNotNullGoodIdLocal(decimal hgt)
        {
          string str = @"   select top 1 row from t_base_storage_area_location

                       where     HASVOLUME = '0' and satus ='0' and 	  LOCATION_HEIGHT=cast('" + hgt.ToString() + "' as numeric(18,2))";
                return SystemDataObject.Instance.GetDataTable(str.ToString());
        }

        /// <summary>
        /// Returns the next sequence value as text from the first cell of the first row. An empty
        /// result throws when Rows[0] is read.
        /// </summary>
        public string GetPlcId()
        {
            string str = @" select seq_plc_taskinval.NEXTVAL from dual";
            DataTable dt = SystemDataObject.Instance.GetDataTable(str);
            return dt.Rows[0][0].ToString();
        }

     

        /// <summary>
        /// Uses an inner join to stock, so only locations that hold stock yet have HASVOLUME '0'
        /// appear. A location with several stock rows appears once per row.
        /// </summary>
        public DataTable GetNotNullLocal()
        {
            string str = @"   select a.LOCATION_ID,a.VOLUME,a.PY_NAME from t_mi_stock t
                          join t_base_storage_area_location a on t.LOCATION_ID = a.LOCATION_ID 
                          where    a. HASVOLUME = '0' ";
            return SystemDataObject.Instance.GetDataTable(str.ToString());
        }

        /// <summary>
        /// The subquery groups stock by location_id, so it yields each stocked location once.
        /// Returns the lowest-numbered location with the given STATUS that holds no stock, or an
        /// empty table if none exists.
        /// </summary>
        public System.Data.DataTable GetNullLocal(string sts)
        {
                string str = "  select top 1 location_id,location_long,location_width,location_height,volume,hasvolume  "+
                "  from t_base_storage_area_location  where STATUS='"+EscapeSql(sts)+"' and   location_id  not in (select min(location_id) from t_mi_stock group by location_id)    order by LOCATION_ID ";
                return SystemDataObject.Instance.GetDataTable(str.ToString());
        }

/// <summary>
/// Lists every location without stock, lowest id first. STATUS '0' and '1' become no-pallet and
/// has-pallet labels.
/// </summary>
public DataTable GetNullLocalData()
        {
            string str = @"  select location_id,location_long,location_width,location_height,volume,hasvolume,
                                 (case STATUS when '0'then'无托盘' when '1'then'有托盘' end) as STATUS
                                from t_base_storage_area_location  where location_id 
                         not in (select min(location_id) from t_mi_stock group by location_id) order by LOCATION_ID ";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Picks the lowest-id location that still has room (HASVOLUME &lt; VOLUME) and whose first
        /// character equals devId. For example, devId "1" can match "1-02-03". Only one character
        /// is compared, so a longer devId never matches. UpdateLocSts consumes one unit of this
        /// room per call.
        /// </summary>
        public DataTable GetCarLocalData(string devId)
    {

        string str = "select top 1  location_id  from T_BASE_STORAGE_AREA_LOCATION " +
                "where HASVOLUME<VOLUME and  SUBSTRING(location_id,1,1)='" + EscapeSql(devId) + "' order by location_id";
        
            return SystemDataObject.Instance.GetDataTable(str);
    }

      /// <summary>
      /// locID is inserted unquoted and used as a number. The filter VOLUME*2-locID&gt;=0 means
      /// VOLUME must be at least locID/2. For example, locID "3" accepts VOLUME 2 (4-3=1) and
      /// rejects VOLUME 1. Only empty locations whose second id character is '2' are kept, smallest
      /// VOLUME first, then SORT.
      /// </summary>
      public DataTable GetInMzLocalData(string locID)
        {
            string str1 = @"select top 1 LOCATION_ID from  T_BASE_STORAGE_AREA_LOCATION
                               where  (VOLUME*2-" + locID + ")>=0 and SUBSTRING(LOCATION_ID,2,1)='2' and HASVOLUME=0 order by VOLUME,SORT asc  ";

            return SystemDataObject.Instance.GetDataTable(str1);
        
        }

        /// <summary>
        /// Lists each location holding stock of this production lot. Grouping by location leaves a
        /// single joined location row per group, so MIN simply returns that location's HASVOLUME
        /// and VOLUME.
        /// </summary>
        public DataTable GetMisLocProduct(string productId)
        {
            string str = @" select  a.LOCATION_ID,min(b.HASVOLUME)HASVOLUME,min(b.VOLUME)VOLUME from T_MI_STOCK a
                                     left join T_BASE_STORAGE_AREA_LOCATION b on a.LOCATION_ID = b.LOCATION_ID  
                                   where ProDucLotId='" + EscapeSql(productId) + "' group by a.LOCATION_ID";

            return SystemDataObject.Instance.GetDataTable(str);
        
        }

        /// <summary>
        /// Returns the current HASVOLUME of one location, or an empty table if the id is unknown.
        /// </summary>
        public DataTable GetLocIdVolume(string locid_id)
        {
            string str = "select HASVOLUME from  T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID ='" + EscapeSql(locid_id) + "'";

            return SystemDataObject.Instance.GetDataTable(str);
            
        }

        /// <summary>
        /// Adds 1 to HASVOLUME instead of setting it. A location with VOLUME 3 stays eligible for
        /// GetCarLocalData after zero, one or two calls, and drops out after the third.
        /// </summary>
        public void UpdateLocSts(string locId)
        {
                string str = "update T_BASE_STORAGE_AREA_LOCATION  set HASVOLUME=1+HASVOLUME where LOCATION_ID='" + EscapeSql(locId) + "' ";
                SystemDataObject.Instance.ExecuteSql(str);
        }


        /// <summary>
        /// Moves num from stock_num into SHELF_NUM and stamps indate with the server time. For
        /// example, with num 5, SHELF_NUM 10 and stock_num 20 both become 15. Rows must match
        /// lot_id, ProDucLotId and goodsId.
        /// </summary>
        public void UpdateProductSts(string lotid, string ProDucLotId, string goodsId,decimal num)
        {
            string str = " update T_RK_lotGoods set indate=getdate(), SHELF_NUM= SHELF_NUM + convert(decimal,'" + num.ToString() + "') ,stock_num =stock_num - convert(decimal,'" + num.ToString() + "') where lot_id ='" + EscapeSql(lotid) + "' and ProDucLotId='" + EscapeSql(ProDucLotId) + "' and goodsId='" + EscapeSql(goodsId) + "'  ";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Sets sts '2' on one lot goods row matched by lot, production lot and goods.
        /// </summary>
        public void UpdateProductInSts(string lotId, string goodsId,string ProDucLotId)
        {
            string str = " update T_RK_lotGoods set sts='2' where lot_id='" +EscapeSql(lotId)+ "' and ProDucLotId='"+ EscapeSql(ProDucLotId) + "' and goodsId='" + EscapeSql(goodsId) + "'  ";
                SystemDataObject.Instance.ExecuteSql(str);
        }
         

        /// <summary>
        /// Deletes lot goods rows of this goods id across every lot. Run InsertProductInfoBak first
        /// if the rows should be kept.
        /// </summary>
        public void DeleProductInfoInSts(string goodsId)
        {

            string str = " delete T_RK_lotGoods   where goodsId='" + EscapeSql(goodsId) + "'  ";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Deletes the T_Rk_scLot rows of one production lot. InsertProductBak is the matching
        /// archive step and must run before it.
        /// </summary>
        public void DeleProductInSts(string ProDucLotId)
        {
            string str = " delete T_Rk_scLot  where ProDucLotId='" + EscapeSql(ProDucLotId) + "'   ";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Copies rows into the backup table with SELECT *, so T_RK_lotGoods_bak must mirror
        /// T_RK_lotGoods column for column.
        /// </summary>
        public void InsertProductInfoBak(string goodsId, string lotid)
        { 
              string str = " insert into T_RK_lotGoods_bak select * from  T_RK_lotGoods  where"+
                                             " goodsId='"+EscapeSql(goodsId)+"' and LOT_ID='"+EscapeSql(lotid)+"' ";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Archives the production lot rows to T_Rk_scLot_BAK with SELECT *, so both tables must
        /// have the same column layout.
        /// </summary>
        public void InsertProductBak(string ProDucLotId)
        {
            string str = " insert into T_Rk_scLot_BAK select * from  T_Rk_scLot  where"+
                                             " ProDucLotId='"+EscapeSql(ProDucLotId)+"' ";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Updates T_ONSHELF, a different table from T_ONGOODSSHELF, setting STATUS '1' for the
        /// production lot.
        /// </summary>
        public void UpdateInSts(string ProDucLotId)
        {
             
                 string str = " update T_ONSHELF set STATUS='1' where ProDucLotId='" + EscapeSql(ProDucLotId) + "'  ";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Returns a single row with column a, holding the number of shelving tasks for the
        /// production lot.
        /// </summary>
        public DataTable GetLocMisVolume(string ProdcutId)
          {
                string str = "select  count(*)a from T_ONGOODSSHELF where ProDucLotId='" + EscapeSql(ProdcutId) + "' ";
                return SystemDataObject.Instance.GetDataTable(str);
          }

          /// <summary>
          /// station is not used. Lists every shelving task newest first. Status codes 0, 1, 2, 3
          /// and 10 become labels running from not started, through AGV transport, arrival at the
          /// inbound port and stacker issued, to stacker inbound complete.
          /// </summary>
          public DataTable GetUpShelfGoodsData(string station)
        {
            string str = "select t.lot_id, t.GOODSID,t.LOCATION_ID,t.SHELF_NUM,t.ONDATE,"+
                            "t.CTL,t.PlcID,t.ProDucLotId,t.goods_typeid,t.barcode,t.goodsname,t.baozhiqi,t.tasktype, "+
                             "(case t.STATUS when '0' then '未执行' when '1' then '已下发AGV搬运' when '2' then '托盘到达入库口'  when '3' then '已下发堆垛机' " +
                             "when '10' then '堆垛机入库完成' end) as STATUS from T_ONGOODSSHELF t "+
                             "order by t.ondate desc";

           
            DataTable dt = SystemDataObject.Instance.GetDataTable(str);

            return dt;
        }

        /// <summary>
        /// Reads mode from T_ConveyorStatus, matching the argument against ConveyorID.
        /// </summary>
        public DataTable GetConveyorModeData(string decid)
        {
          
            string str = "select mode from T_ConveyorStatus   where ConveyorID='" + EscapeSql(decid) + "' ";          

            DataTable dt = SystemDataObject.Instance.GetDataTable(str);

            return dt;
        }

        /// <summary>
        /// Returns tasks at status '10' (stacker inbound complete) that already have a LOCATION_ID.
        /// </summary>
        public DataTable GetOnShelfGoodsData()
        {
            string str = "select * from T_ONGOODSSHELF  where status='10' and LOCATION_ID IS NOT NULL  ";

            DataTable dt = SystemDataObject.Instance.GetDataTable(str);

            return dt;
        }

        /// <summary>
        /// Looks up shelving tasks by UPGOODS_ID, the same key UpdateScan2Sts resets.
        /// </summary>
        public DataTable GetScan2Data(string code)
        {
            string str = @"select   *      from T_ONGOODSSHELF
                                      
                              
                               where UPGOODS_ID='"+EscapeSql(code)+"' ";

            DataTable dt = SystemDataObject.Instance.GetDataTable(str);

            return dt;
        }
        /// <summary>
        /// Inserts one shelving task. GOODSID and GOODSNAME are trimmed before escaping, so a null
        /// in either throws NullReferenceException. Counts and HASVOLUME are written through
        /// ToString. PRODUCTION_DATE is converted with SQL Server style 103 (dd/mm/yyyy), so its
        /// ToString text must be day-first. ONDATE is not supplied here.
        /// </summary>
        public void InsertGoodsInfoShelf(AutoRkGoodsInfo goodsInfo)
        {
             string str = "insert into T_ONGOODSSHELF(LOT_ID,GOODSID,PROVIDER_ID,LOCATION_ID,STO_NUM,ACC_NUM,SHELF_NUM,STOCK_NUM,    ONSHELFUSERID,STORAGE_ID,STORAGE_AREA_ID, ProDucLotId,HASVOLUME,BARCODE,CTL,CUSTOMER_ID, PRODUCTION_DATE,UPGOODS_ID,UNIT,baozhiqi,HIGH,PlcID,Whseloc,GOODSNAME, instand,STORAGE_MODE,wgh,decId,WAREHOUSING_ID,TASKTYPE,status)  values('" + EscapeSql(goodsInfo.LOT_ID) + "','" + EscapeSql(goodsInfo.GOODSID.Trim()) + "',   '" + EscapeSql(goodsInfo.PROVIDER_ID) + "','" + EscapeSql(goodsInfo.LOCATION_ID) + "',   '" + goodsInfo.STO_NUM.ToString() + "','" + goodsInfo.ACC_NUM.ToString() + "','" + goodsInfo.SHELF_NUM.ToString() + "','" + goodsInfo.STOCK_NUM.ToString() + "',    '" + EscapeSql(goodsInfo.ONSHELFUSERID) + "',    '" + EscapeSql(goodsInfo.STORAGE_ID) + "', '" + EscapeSql(goodsInfo.STORAGE_AREA_ID) + "',    '" + EscapeSql(goodsInfo.ProDucLotId) + "','" + goodsInfo.HASVOLUME.ToString() + "','" + EscapeSql(goodsInfo.BarCode) + "','" + EscapeSql(goodsInfo.CTL) + "','" + EscapeSql(goodsInfo.Customer_Id) + "',    convert(datetime,'" + goodsInfo.PRODUCTION_DATE.ToString() + "',103),'" + EscapeSql(goodsInfo.UPGOODS_ID) + "','" + EscapeSql(goodsInfo.UNIT) + "','" + EscapeSql(goodsInfo.baozhiqi) + "','" + EscapeSql(goodsInfo.High) + "','" + EscapeSql(goodsInfo.PlcID) + "','" + EscapeSql(goodsInfo.Whseloc) + "','" + EscapeSql(goodsInfo.GOODSNAME.Trim()) + "','" + EscapeSql(goodsInfo.instand) + "','" + EscapeSql(goodsInfo.STORAGE_MODE) + "','" + EscapeSql(goodsInfo.WGH) + "','" + EscapeSql(goodsInfo.decid) + "','" + EscapeSql(goodsInfo.WAREHOUSING_ID) + "','" + EscapeSql(goodsInfo.TASKTYPE) + "','" + EscapeSql(goodsInfo.STATUS) + "')";
                 SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// The {0} placeholder is filled by string.Format. A non-blank goodsId adds a GOODSID
        /// condition, while a blank one copies every task of order ctl into T_ONGOODSSHELF_BAK.
        /// DeleteGoodInfo uses the same filter, so call this method first with the same arguments.
        /// </summary>
        public void InsertUpGoodsBak(string ctl,string goodsId)
        {
                string strBak = @" insert into T_ONGOODSSHELF_BAK          (LOT_ID,GOODSID,PROVIDER_ID,LOCATION_ID,STO_NUM,ACC_NUM,SHELF_NUM,STOCK_NUM,  
                            ONDATE,ONSHELFUSERID,STORAGE_ID,STORAGE_AREA_ID,
                              ProDucLotId,HASVOLUME,BARCODE,CTL,CUSTOMER_ID,                             PRODUCTION_DATE,UPGOODS_ID,UNIT,baozhiqi,HIGH,
                              PlcID,Whseloc,GOODSNAME,instand,STORAGE_MODE,wgh,
                              GOODS_MEASURE_ID,TASKTYPE,PACKING_NUM)  
                              select LOT_ID,GOODSID,PROVIDER_ID,LOCATION_ID,                           STO_NUM,ACC_NUM,SHELF_NUM,STOCK_NUM,                            ONDATE,ONSHELFUSERID,STORAGE_ID,STORAGE_AREA_ID,
                              ProDucLotId,HASVOLUME,BARCODE,CTL,CUSTOMER_ID,                        PRODUCTION_DATE,UPGOODS_ID,UNIT,baozhiqi,HIGH,
                             PlcID,Whseloc,GOODSNAME,instand,STORAGE_MODE,wgh,
                             GOODS_MEASURE_ID,TASKTYPE ,PACKING_NUM from  T_ONGOODSSHELF  where
                                    ctl='" + EscapeSql(ctl) + "'    {0}        ";
                
                if (goodsId.Trim().Length>0)
	            {
		            strBak = string.Format(strBak," and GOODSID='"+EscapeSql(goodsId)+"'");
	            }
                else
                {
                    strBak = string.Format(strBak," ");
                }
               

                         SystemDataObject.Instance.ExecuteSql(strBak);
        }

        /// <summary>
        /// Uses the same ctl and optional goodsId filter as InsertUpGoodsBak. A blank goodsId
        /// deletes the whole order. A null goodsId throws at Trim.
        /// </summary>
        public void DeleteGoodInfo(string ctl, string goodsId)
        {
                string str = "  delete T_ONGOODSSHELF   where  CTL='" + EscapeSql(ctl) + "' {0}  ";

              if (goodsId.Trim().Length>0)
	            {
		           str = string.Format(str," and GOODSID='"+EscapeSql(goodsId)+"'");
	            }
                else
                {
                    str = string.Format(str,"  ");
                }
                              SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Deletes only the tasks matching all three keys: lot, production lot and goods id.
        /// </summary>
        public   void DelTaskGoodInfo(string lotId, string goodsId, string ProDucLotId)
        {
                string str = " delete T_ONGOODSSHELF where lot_id='" + EscapeSql(lotId) + "' and ProDucLotId ='" + EscapeSql(ProDucLotId) + "'and goodsId ='" + EscapeSql(goodsId) + "'";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Deletes every shelving task in the lot, whatever the goods or production lot.
        /// </summary>
        public   void DelTaskGoodInfo(string lotId)
        {
                string str = " delete T_ONGOODSSHELF where lot_id ='" + EscapeSql(lotId) + "'";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Resets sts to '0' on every lot goods row of the lot, which GetProduceDataList shows as
        /// not yet issued.
        /// </summary>
        public   void UpdateProductSts(string lot_id)
        {
                string str = " update T_RK_lotGoods set sts='0' where lot_id='" + EscapeSql(lot_id) + "' ";
                SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Filters on the sts column, which is separate from the status column used by most other
        /// task queries.
        /// </summary>
        public DataTable GetTaskInData(string sts)
        {
            string str = "select * from T_ONGOODSSHELF where sts='" + EscapeSql(sts) + "' ";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Lists the locations that hold stock of one goods id, one row per stock row.
        /// </summary>
        public DataTable GetMisLocId(string goodsId)
        {
            string str = "select LOCATION_ID from T_MI_STOCK where goods_id='" + EscapeSql(goodsId) + "' ";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Returns the tasks at one location whose sts holds the literal scanned marker '扫描'.
        /// </summary>
        public DataTable GetTaskLocInTask(string locId)
        {
            string str = "select * from T_ONGOODSSHELF where LOCATION_ID='" + EscapeSql(locId) + "' and  sts='扫描'";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Deletes the tasks matching both lot and goods id, running the statement through
        /// GetDataTable.
        /// </summary>
        public void DeleteTaskData(string Sheet_no, string Pdc_no)
        {
            string str = "delete  T_ONGOODSSHELF where LOT_ID='" + EscapeSql(Sheet_no) + "' and  GOODSID='" + EscapeSql(Pdc_no) + "'";
            SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Deletes every shelving task of order ctl through ExecuteSqlCommit.
        /// </summary>
        public void DeleteTaskData(string ctl)
        {
            string str = "delete  T_ONGOODSSHELF where ctl='" + EscapeSql(ctl) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(str);
        }

        /// <summary>
        /// Records a shelving result for one barcode in order ctl: shelved quantity, target
        /// location, damaged quantity with its location, and status '2'. Decimal values are written
        /// as quoted text.
        /// </summary>
        public void UpadateTaskData(string ctl, string locId, string barcode, string pskw, decimal sheNum, decimal psNum)
        {
            string str = " update T_ONGOODSSHELF set SHELF_NUM='" + sheNum.ToString() + "',LOCATION_ID='" + EscapeSql(locId) + "',status='2', DAMAGE_LOCATION ='" + EscapeSql(pskw) + "',DAMAGE_NUM='" + psNum.ToString() + "' where CTL='" + EscapeSql(ctl) + "' and BARCODE='" + EscapeSql(barcode) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(str);
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, for example
        /// O'Neil becomes O''Neil. A null input returns null, and concatenating null adds nothing,
        /// so a null argument becomes the empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
