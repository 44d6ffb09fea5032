/*
 * Reads and changes the physical stock table T_MI_STOCK, along with the storage-location and goods
 * tables joined to it, as the IMIStock data layer. Each method builds one SQL statement and passes
 * it to the shared SystemDataObject.Instance, which executes it and returns a DataTable, a DataSet
 * or a result code. Most methods put caller values inside quoted literals through SqlText;
 * UpdateMIStock and UpdateMIStockOccupyNum instead fill OracleParameter arrays. The class keeps no
 * state, so calls can come in any order, and every change depends only on the rows in the tables
 * at that moment.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IStock;
using WMS.Model.Stock;

namespace WMS.SqlServerData.StockData
{
	/// <summary>
	/// 实物库存数据访问层
	/// </summary>
	public class MIStockData : IMIStock
	{
        /// <summary>
        /// Turns any value into text and doubles each single quote so the text stays inside one
        /// quoted SQL literal, e.g. O'Neil becomes O''Neil. Convert.ToString gives an empty string
        /// for null, so a null argument becomes the literal ''. Other characters, including % and
        /// _, pass through unchanged.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Every stock row whose LOCATION_ID equals the ctl argument (not the CTL column) is moved
        /// to the new location and given the new STS in one statement. If no row has that location,
        /// nothing changes and no error is raised.
        /// </summary>
        public void UpdateMisLocSts(string ctl, string location, string sts)
        { 
            string sql = "update T_MI_STOCK set LOCATION_ID='"+SqlText(location)+"',STS='"+SqlText(sts)+"' where LOCATION_ID='" + SqlText(ctl) +"'";
            SystemDataObject.Instance.ExecuteSqlCommit(sql);

        }

        /// <summary>
        /// All three conditions must match, so only the rows for this CTL, location and goods are
        /// removed; other goods on the same location stay.
        /// </summary>
        public void DeleteMIStock(string ctl,string locid,string goodid)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_MI_STOCK ");
            strSql.AppendLine(" where  CTL = '" + SqlText(ctl) + "' and LOCATION_ID='" + SqlText(locid) + "'and GOODS_ID='" + SqlText(goodid) + "'");
            SystemDataObject.Instance.ExecuteSqlCommit(strSql.ToString());
        }
        /// <summary>
        /// 更新库存层数
        /// </summary>
        /// <returns></returns>
        public bool UpdateMis(string shelfnum, string locId,string STORAGE_ID,string goodid)
        {
            // SHELVES_NUM is overwritten, not added to, on every row that matches location,
            // storage and goods; the number goes in as quoted text.
            string sql = " update T_MI_STOCK set SHELVES_NUM='"+ SqlText(shelfnum) + "'where LOCATION_ID='" + SqlText(locId) + "'  and STORAGE_ID='" + SqlText(STORAGE_ID) + "'and GOODS_ID='" + SqlText(goodid) + "'";
           
          // A positive result from the executor is reported as true; zero, which means no row
          // matched the three keys, gives false.
          if((SystemDataObject.Instance.ExecuteSqlCommit(sql))>0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Sets STS back to '0' for every row at the location within that storage, and reports true
        /// only if the executor's result is positive.
        /// </summary>
        public bool UpdateMis(string locId, string STORAGE_ID)
        {
            string sql = " update T_MI_STOCK set sts='0'where LOCATION_ID='" + SqlText(locId) + "'  and STORAGE_ID='" + SqlText(STORAGE_ID) + "'";

            if ((SystemDataObject.Instance.ExecuteSqlCommit(sql)) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// The template's {0} slot takes an optional extra SET clause for ctl, {1} the new location
        /// and {2} the old one; the storage argument does not appear in the statement, so rows at
        /// oldLoc in every storage are moved and their STS reset to '0'.
        /// </summary>
        public void UpdateMisLocData(string locId, string oldLoc,string STORAGE_ID,string ctl) 
        {
            string sql = " update T_MI_STOCK set sts='0', LOCATION_ID='{1}'{0} where LOCATION_ID='{2}'  ";
            // A blank or all-space ctl leaves the CTL column untouched, e.g. ctl "  " fills {0}
            // with nothing; a null ctl throws NullReferenceException here before any SQL runs.
            if (ctl.Trim().Length > 0)
            {
                sql = string.Format(sql, ",ctl='"+SqlText(ctl)+"'", SqlText(locId), SqlText(oldLoc));
            }
            else
            {
                sql = string.Format(sql, "", SqlText(locId), SqlText(oldLoc));
            }
            SystemDataObject.Instance.ExecuteSql(sql);
        }
        /// <summary>
        /// Overwrites STS for every stock row on the location, whatever goods or storage they
        /// belong to.
        /// </summary>
        public void UpdateMisLoc(string locId,string sts)
        {
            string sql = " update T_MI_STOCK set sts='"+SqlText(sts)+"' where LOCATION_ID='" + SqlText(locId) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }
        /// <summary>
        /// Writes status '1' to the location's row in the location master table; T_MI_STOCK itself
        /// is not touched.
        /// </summary>
        public void UpdateYKLoc(string location_id)
        {
            string sql = " update T_BASE_STORAGE_AREA_LOCATION set status='" + 1.ToString()+ "' where LOCATION_ID='" + SqlText(location_id) + "'";
            SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }
        /// <summary>
        /// 获取空托位
        /// </summary>
        /// <returns></returns>
        public DataTable GetMisDataNullOut(string size)
        {
            // Picks one stock row with the literal goods id '00000', the requested HIGH value and
            // STS '0', taking the earliest PRODUCTION_DATE first; the left join adds the
            // location's outStand1, which is null if the location has no master row. Returns an
            // empty table when nothing qualifies.
            string sql = @"	select top 1 t.location_id,a.outStand1 from T_MI_STOCK t 
	          left join t_base_storage_area_location a on t.LOCATION_ID=a.LOCATION_ID
	
	                where goods_id='00000' and HIGH='"+SqlText(size)+"' and STS='0' order by PRODUCTION_DATE   ";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// The devid argument chooses between two queries; only the exact empty string gives the
        /// unfiltered list, while null goes to the filtered branch and matches devid ''.
        /// </summary>
        public DataTable GetMistockLocData(string devid)
        {
            string sql = string.Empty;
            if (devid == "")
            {
                // The implicit join keeps only stock rows whose GOODS_ID exists in T_BASE_GOODS,
                // and sorts the newest WARE_DATE first.
                sql = @"  select  g.GOODS_NAME, * from  T_MI_STOCK k,T_BASE_GOODS g 
  where k.GOODS_ID = g.GOODS_ID order by k.WARE_DATE desc";
            }
            else
            {
                // Goods names are joined on BARCODE here rather than GOODS_ID, so a row whose
                // barcode has no goods entry still appears with a null GOODS_NAME; rows follow the
                // location SORT order.
                sql = "select m.ProDucLotId,m.BARCODE,m.CTL,m.GOODS_ID,g.GOODS_NAME,t.* from  T_MI_STOCK m join T_BASE_STORAGE_AREA_LOCATION t on m.LOCATION_ID =t.LOCATION_ID left join T_BASE_GOODS g on m.BARCODE = g.BARCODE where t.devid='" + SqlText(devid) + "' order by t.SORT";
            }
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetCtMisTable(string locId)
        {
            // Always returns exactly one row whose single column is named a and holds the number
            // of stock rows on the location, 0 when it is empty.
            string sql = "select count(*)a from T_MI_STOCK  where  LOCATION_ID = '" + SqlText(locId) + "'  ";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// The storage argument is not used in the query; filtering is by location and, optionally,
        /// by goods.
        /// </summary>
        public DataTable GetMisDataOut(string locId, string goodsiD, string STORAGE_ID)
        {
            string sql = "select  * from T_MI_STOCK  where    LOCATION_ID = '" + SqlText(locId) + "'  ";
            // The goods filter is added only when the trimmed goods id is non-empty; a null
            // goodsiD throws NullReferenceException here.
            if (goodsiD.Trim().Length > 0)
            {
                sql = sql + " and goods_id='" + SqlText(goodsiD) + "'";
            }
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// Removes every stock row on the location, whatever its goods, CTL or storage.
        /// </summary>
        public void DeleteMIStock(string locId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_MI_STOCK ");
            strSql.AppendLine(" where  LOCATION_ID = '" + SqlText(locId) + "'");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 拿到ck右上的数据
        /// </summary>
        public DataTable GetLoctionGoodLtk(string localId)
        {
            // Despite the parameter name, the value is compared with GOODS_ID, and rows come back
            // with the highest STS first.
            string sql = " select * from T_MI_STOCK t WHERE T.GOODS_ID='" + SqlText(localId) + "'   order by T.STS desc";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// 可用数
        /// </summary>
        /// <param name="localId"></param>
        /// <returns></returns>
        public DataTable GetLoctionGoods(string localId)
        {
            // Returns one row per goods id on the location, with the total SHELVES_NUM and the
            // smallest CTL; isnull turns a group whose CTL values are all null into ''. An empty
            // location gives an empty table.
            string sql = @"select isnull(min(ctl),'')ctl,      
                          sum(shelves_num) shelves_num  from T_MI_STOCK where LOCATION_ID='" + SqlText(localId) + "'  group by goods_id";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        public DataTable GetCTlGoods(string ctl)
        {
            // An aggregate without GROUP BY always yields one row, so an unknown ctl returns a
            // single row with a null localId rather than an empty table.
            string sql = "select  min(LOCATION_ID)localId from T_MI_STOCK where ctl='" + SqlText(ctl) + "'";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// 得到实物库存数据
        /// </summary>
        public DataTable GetMIStockDT(MIStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // ABLE_NUM is SHELVES_NUM minus OCCUPY_NUM, e.g. 10 shelved with 3 occupied gives 7;
            // SUM_COST_PRICE is the goods' cost price times SHELVES_NUM. All the joins are left
            // joins, so stock rows without goods, storage, area or unit entries are still listed,
            // with null values in those columns.
            strSql.AppendLine(@"select t.STOCK_ID,
                                   t.PUTIN_ID,
                                   t.STORAGE_ID,
                                   a.STORAGE_NAME,
                                   t.AREA_ID,
                                   b.STORAGE_AREA_NAME AREA_NAME,
                                   t.LOCATION_ID,
                                   t.GOODS_TYPEID,
                                   t.GOODS_ID,
                                   g.goods_name GOODS_NAME,
                                    g.COST_PRICE,
                                    (g.COST_PRICE*t.SHELVES_NUM) SUM_COST_PRICE,
                                    tab.VC_DICTIONARY_NAME UNIT_NAME,
                                   t.SHELVES_NUM,
                                   t.REMARK,
                                   t.VERSION,
                                   t.STORAGE_MODE,
                                   t.PRODUCTION_DATE,
                                   t.WARE_DATE,
                                   t.DOCCTNUMBER,
                                   t.OCCUPY_NUM,
                                   t.NOTICE_ID,
                                   t.ORI_BILL,
                                   t.SHELVES_NUM-t.OCCUPY_NUM ABLE_NUM,
                                    t.ctl,
                                    t.barcode,t.CUSTOMER_ID,t.ProDucLotId,t.sts
                              FROM T_MI_STOCK t
                              left join T_BASE_GOODS g
                                on t.goods_id = g.goods_id
                              left join T_BASE_STORAGEINFO a
                                on t.STORAGE_ID = a.STORAGE_ID
                              left join T_BASE_STORAGE_AREA b
                                on t.AREA_ID = b.STORAGE_AREA_ID
                                left join T_SYS_DICTIONARY_TAB tab
                                on g.UNIT = tab.VC_CHAR_VALUE and tab.VC_DICTIONARY_TYPE='vc_uom'
                        ");
            // The constant true condition lets each optional filter below begin with "and"
            // whatever set of filters is present; with no filters the query lists the whole stock
            // table.
            strSql.AppendLine(" where 1 = 1  ");
            if (!string.IsNullOrEmpty(model.STOCK_ID))
            {
                strSql.AppendLine(" and t.STOCK_ID = '" + SqlText(model.STOCK_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.PUTIN_ID))
            {
                strSql.AppendLine(" and t.PUTIN_ID = '" + SqlText(model.PUTIN_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and t.LOCATION_ID = '" + SqlText(model.LOCATION_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and t.GOODS_ID = '" + SqlText(model.GOODS_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and t.AREA_ID = '" + SqlText(model.AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.PROVIDER_ID))
            {
                strSql.AppendLine(" and t.PROVIDER_ID = '" + SqlText(model.PROVIDER_ID) + "' ");
            }
            // The location range filter applies only when both ends are given; BETWEEN compares as
            // strings and includes both ends, so a range of A01 to A03 also takes A02-5.
            if (!string.IsNullOrEmpty(model.LOCATION_END) && !string.IsNullOrEmpty(model.LOCATION_STAR))
            {
                strSql.AppendLine(" and t.LOCATION_ID between '" + SqlText(model.LOCATION_STAR) + "' and '" + SqlText(model.LOCATION_END) + "'");
            }
            strSql.AppendLine(" order by t.STOCK_ID");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// Lists the location master rows for each stock row, so a location holding several stock
        /// rows appears once per row, in SORT order.
        /// </summary>
        public DataTable GetMistockLocData()
        {
            string sql = "select t.* from  T_MI_STOCK m join T_BASE_STORAGE_AREA_LOCATION t on m.LOCATION_ID =t.LOCATION_ID order by t.SORT";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        /// <summary>
        /// 得到库存查找数据
        /// </summary>
        public DataTable GetMiStockForLookUp(MIStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Reads from the search view instead of the base table; each non-empty field on the
            // model adds one equality filter.
            strSql.Append(@" select * from T_VIEW_MISTOCKSEARCH
                              where 1 = 1 ");
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql.AppendLine(" and STORAGE_ID = '" + SqlText(model.STORAGE_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.AREA_ID))
            {
                strSql.AppendLine(" and AREA_ID = '" + SqlText(model.AREA_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + SqlText(model.LOCATION_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and GOODS_ID = '" + SqlText(model.GOODS_ID) + "'");
            }
            if (!string.IsNullOrEmpty(model.GOODS_NAME))
            {
                // The goods name is a substring match; % or _ typed by the caller also act as LIKE
                // wildcards, since SqlText only doubles quotes.
                strSql.AppendLine(" and GOODS_NAME like'%" + SqlText(model.GOODS_NAME) + "%'");
            }
            if (!string.IsNullOrEmpty(model.BARCODE))
            {
                strSql.AppendLine(" and BARCODE ='" + SqlText(model.BARCODE) + "'");
            }
            if (!string.IsNullOrEmpty(model.GOODS_TYPEID))
            {
                strSql.AppendLine(" and GOODS_TYPEID ='" + SqlText(model.GOODS_TYPEID) + "'");
            }
            strSql.AppendLine(" order by PRODUCTION_DATE ");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 插入实物库存
        /// </summary>
        public string InsertMIStock(MIStockModel model)
        {
            // Every column, numbers included, is sent as a quoted literal; the two dates are
            // written with the format "yyyy-MM-dd HH:mm:ss" and read back by to_date with the
            // matching mask, so changing one format means changing the other. OCCUPY_NUM is
            // inserted from the model as given.
            string sql = "insert into T_MI_STOCK(STOCK_ID,PUTIN_ID,STORAGE_ID,AREA_ID,LOCATION_ID,GOODS_TYPEID,"
                           + "  GOODS_ID,SHELVES_NUM,REMARK,VERSION,STORAGE_MODE,PRODUCTION_DATE,DOCCTNUMBER,PROVIDER_ID, "
                           + " OCCUPY_NUM,NOTICE_ID,ORI_BILL,CTL,BARCODE,ProDucLotId,Whseloc,HIGH,wgh,Customer_Id,GOODS_NAME,WARE_DATE,GOODS_SKU)"
                           + " values('" + SqlText(model.STOCK_ID) + "','" + SqlText(model.PUTIN_ID)
                           + "','" + SqlText(model.STORAGE_ID) + "','" + SqlText(model.AREA_ID) + "','" + SqlText(model.LOCATION_ID)
                           + "','" + SqlText(model.GOODS_TYPEID) + "','" + SqlText(model.GOODS_ID)
                           + "','" + SqlText(model.SHELVES_NUM) + "','" + SqlText(model.REMARK) + "','" + SqlText(model.VERSION)
                           + "','" + SqlText(model.STORAGE_MODE) + "',to_date('" + SqlText(model.PRODUCTION_DATE.ToString("yyyy-MM-dd HH:mm:ss")) + "','YYYY-MM-DD HH24:MI:SS')"
                           + ",'" + SqlText(model.DOCCTNUMBER) + "','" + SqlText(model.PROVIDER_ID) + "','" + SqlText(model.OCCUPY_NUM) + "','" + SqlText(model.NOTICE_ID) + "', '" + SqlText(model.ORI_BILL) + "',"
                           + "'" + SqlText(model.CTL) + "','" + SqlText(model.BARCODE) + "','" + SqlText(model.ProDucLotId) + "','" + SqlText(model.Whseloc) + "','" + SqlText(model.High)
                           + "','" + SqlText(model.WGH) + "','" + SqlText(model.Customer_Id) + "','" + SqlText(model.GOODS_NAME) + "',"
                           + "to_date('" + SqlText(model.WARE_DATE.ToString("yyyy-MM-dd HH:mm:ss")) + "','YYYY-MM-DD HH24:MI:SS'),'" + SqlText(model.GOODS_SKU) + "')";

            SystemDataObject.Instance.ExecuteSql(sql);
            // The returned id is the one the caller set on the model; this method does not create
            // a stock id.
            return model.STOCK_ID;
        }
        /// <summary>
        /// 更新实物库存
        /// </summary>
        public void UpdateMIStock(MIStockModel model)
        {
            // The key columns PUTIN_ID, GOODS_ID and LOCATION_ID appear both in SET and in WHERE
            // with the same parameters, so this updates the other columns of the matching rows but
            // cannot move a row to a new key.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_MI_STOCK set ");
            strSql.AppendLine("PUTIN_ID=:PUTIN_ID,");
            strSql.AppendLine("STORAGE_ID=:STORAGE_ID,");
            strSql.AppendLine("AREA_ID=:AREA_ID,");
            strSql.AppendLine("LOCATION_ID=:LOCATION_ID,");
            strSql.AppendLine("GOODS_TYPEID=:GOODS_TYPEID,");
            strSql.AppendLine("GOODS_ID=:GOODS_ID,");
            strSql.AppendLine("SHELVES_NUM=:SHELVES_NUM,");
            strSql.AppendLine("REMARK=:REMARK,");
            strSql.AppendLine("VERSION=:VERSION,");
            strSql.AppendLine("STORAGE_MODE=:STORAGE_MODE,");
            strSql.AppendLine("PRODUCTION_DATE=:PRODUCTION_DATE,");
            strSql.AppendLine("WARE_DATE=:WARE_DATE,");
            strSql.AppendLine("DOCCTNUMBER=:DOCCTNUMBER,");
            strSql.AppendLine("OCCUPY_NUM=:OCCUPY_NUM,");
            strSql.AppendLine("NOTICE_ID=:NOTICE_ID,");
            strSql.AppendLine("ORI_BILL=:ORI_BILL");
            strSql.AppendLine(" where PUTIN_ID=:PUTIN_ID and GOODS_ID=:GOODS_ID and LOCATION_ID=:LOCATION_ID");
            OracleParameter[] parameters ={
                    new OracleParameter(":PUTIN_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
                    new OracleParameter(":AREA_ID", OracleDbType.Varchar2),
                    new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_TYPEID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    new OracleParameter(":SHELVES_NUM", OracleDbType.Double),
                    new OracleParameter(":REMARK", OracleDbType.Varchar2),
                    new OracleParameter(":VERSION", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_MODE", OracleDbType.Char),
                    new OracleParameter(":PRODUCTION_DATE", OracleDbType.Date),
                    new OracleParameter(":WARE_DATE", OracleDbType.Date),
                    new OracleParameter(":DOCCTNUMBER", OracleDbType.Varchar2),
                    new OracleParameter(":OCCUPY_NUM", OracleDbType.Double),
                    new OracleParameter(":NOTICE_ID", OracleDbType.Varchar2),
                    new OracleParameter(":ORI_BILL", OracleDbType.Varchar2)};
            // Values are assigned by array index, so the order of this list must match the order
            // of the parameter array above; inserting a parameter in one place alone shifts every
            // later value.
            parameters[0].Value = model.PUTIN_ID;
            parameters[1].Value = model.STORAGE_ID;
            parameters[2].Value = model.AREA_ID;
            parameters[3].Value = model.LOCATION_ID;
            parameters[4].Value = model.GOODS_TYPEID;
            parameters[5].Value = model.GOODS_ID;
            parameters[6].Value = model.SHELVES_NUM;
            parameters[7].Value = model.REMARK;
            parameters[8].Value = model.VERSION;
            parameters[9].Value = model.STORAGE_MODE;
            parameters[10].Value = model.PRODUCTION_DATE;
            parameters[11].Value = model.WARE_DATE;
            parameters[12].Value = model.DOCCTNUMBER;
            parameters[13].Value = model.OCCUPY_NUM;
            parameters[14].Value = model.NOTICE_ID;
            parameters[15].Value = model.ORI_BILL;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新实物库存
        /// </summary>
        public void UpdateMIStockNum(MIStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_MI_STOCK set ");
            // Overwrites the shelved quantity with the model's value; it does not add to it. The
            // row is picked by the put-in id, goods, location and storage together.
            strSql.AppendLine("SHELVES_NUM= '" + SqlText(model.SHELVES_NUM) + "'");
            strSql.AppendLine(" where PUTIN_ID='" + SqlText(model.PUTIN_ID) + "' and GOODS_ID='" + SqlText(model.GOODS_ID) + "' and LOCATION_ID='" + SqlText(model.LOCATION_ID) + "' and STORAGE_ID='" + SqlText(model.STORAGE_ID) + "'");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 得到空单元格
        /// </summary>
        public DataTable GetNullLocal(string STORAGE_ID)
        {
            // The subquery yields each location id that has stock (the min of a one-value group is
            // that value), so the result lists locations in the storage with STATUS '0' that hold
            // no stock row at all.
            string sql = @"  select location_id,location_long,location_width,location_height,volume,hasvolume
                                from t_base_storage_area_location  where location_id 
                         not in (select min(location_id) from t_mi_stock group by location_id) and STATUS='0' and STORAGE_ID='" + SqlText(STORAGE_ID) + "' ";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// 通过名称获库存信息
        /// </summary>
        /// <param name="name"></param>
        public DataSet GetStockName(string name)
        {
            // The right join starts from the goods table, so every goods item whose name contains
            // the text is listed, even without stock; such rows have null location, storage and
            // area values and a null shelves_num. Rows are grouped per location, goods, area,
            // storage and barcode, with quantities summed.
            string sql = @"select       
                           t.area_id,
                           t.location_id,
                           t.storage_id,
                           a.goods_id,  
                           a.barcode,
                             min(t.PUTIN_ID)PUTIN_ID,
                           min(a.goods_name) goodsname,
                           min(t.ware_date)ware_date,
                           min( t.ctl)ctl,
                           sum(t.shelves_num)shelves_num
                          from   t_mi_stock  t
                         right join  t_base_goods a
                          on t.goods_id = a.goods_id 
                          where a.goods_name like '%" + SqlText(name) + "%'  group by location_id,a.goods_id,area_id,storage_id,a.barcode";
            return SystemDataObject.Instance.GetDataSet(sql.ToString());
        }
        /// <summary>
        /// 通过名称获库存信息
        /// </summary>
        /// <param name="name"></param>
        public DataSet GetStockUserName(string name)
        {
            // Matches on the REMARK text of the stock rows, not on the goods name; the left join
            // keeps stock rows whose goods id has no goods entry, and the result is split per
            // customer as well as per location and goods.
            string sql = @"select       
                           t.area_id,
                           t.location_id,
                           t.storage_id,
                           a.goods_id,  
                           a.barcode,t.customer_id,
                           min(a.goods_name) goodsname,
                           min(t.ware_date)ware_date,
                           min( t.ctl)ctl,
                           sum(t.shelves_num)shelves_num
                          from   t_mi_stock  t
                         left join  t_base_goods a
                          on t.goods_id = a.goods_id 
						 
                          where  t.REMARK  like '%" + SqlText(name) + "%'  group by location_id,a.goods_id,area_id,storage_id,a.barcode,t.CUSTOMER_ID";
            return SystemDataObject.Instance.GetDataSet(sql.ToString());
        }
        /// <summary>
        /// 更新实物库存已占用数量
        /// </summary>
        public void UpdateMIStockOccupyNum(MIStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_MI_STOCK set ");
            // Adds the model's OCCUPY_NUM to the stored value instead of replacing it, e.g. 3
            // stored plus 2 gives 5; a negative value lowers the occupied amount.
            strSql.AppendLine("OCCUPY_NUM=OCCUPY_NUM + :OCCUPY_NUM");
            strSql.AppendLine(" where PUTIN_ID=:PUTIN_ID and GOODS_ID=:GOODS_ID and LOCATION_ID=:LOCATION_ID and STORAGE_ID=:STORAGE_ID");
            OracleParameter[] parameters ={
                    new OracleParameter(":OCCUPY_NUM", OracleDbType.Double),
                    new OracleParameter(":PUTIN_ID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    new OracleParameter(":LOCATION_ID", OracleDbType.Varchar2),
                    new OracleParameter(":STORAGE_ID",OracleDbType.Varchar2)};
            parameters[0].Value = model.OCCUPY_NUM;
            parameters[1].Value = model.PUTIN_ID;
            parameters[2].Value = model.GOODS_ID;
            parameters[3].Value = model.LOCATION_ID;
            parameters[4].Value = model.STORAGE_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        public DataTable LtkDataMis(string goodsId, string STORAGE_ID, string AREA_ID)
        {
            // The goodsId argument is compared with BARCODE. Grouping by location gives one row
            // per location in the storage and area, with the summed quantity and the smallest CTL
            // and PUTIN_ID found there.
            string sql = @"select  min(location_id) location_id,sum(shelves_num)shelves_num ,min(ctl)ctl ,min(PUTIN_ID)PUTIN_ID from T_MI_STOCK 
                          where BARCODE='" + SqlText(goodsId) + "' and STORAGE_ID='" + SqlText(STORAGE_ID) + "' and AREA_ID='" + SqlText(AREA_ID) + "' group by location_id ";
            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }
        /// <summary>
        /// 删除实物库存
        /// </summary>
        public void DeleteMIStock(MIStockModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("delete from T_MI_STOCK ");
            // Only the non-empty fields among STOCK_ID, PUTIN_ID, LOCATION_ID and GOODS_ID narrow
            // the delete; if all four are empty or null, the statement reduces to this condition
            // and removes every row in T_MI_STOCK.
            strSql.AppendLine(" where 1 = 1 ");
            if (!string.IsNullOrEmpty(model.STOCK_ID))
            {
                strSql.AppendLine(" and STOCK_ID = '" + SqlText(model.STOCK_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.PUTIN_ID))
            {
                strSql.AppendLine(" and PUTIN_ID = '" + SqlText(model.PUTIN_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.LOCATION_ID))
            {
                strSql.AppendLine(" and LOCATION_ID = '" + SqlText(model.LOCATION_ID) + "' ");
            }
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                strSql.AppendLine(" and GOODS_ID = '" + SqlText(model.GOODS_ID) + "'");
            }

            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        /// <summary>
        /// 查询空体积的库位
        /// </summary>
        /// <returns></returns>
        public DataTable GetMiStockNullData(string storage_id, string area_id)
        {
            // Lists locations in the storage and area whose HASVOLUME is 0; the left join only
            // adds the area id from t_base_loc_area and leaves it null when no mapping exists.
            string sql = @"select t.location_id,t.sort, t.VOLUME,t.HASVOLUME  ,t.storage_id ,m.storage_area_id 
                        from T_BASE_STORAGE_AREA_LOCATION t  left join  t_base_loc_area m on  t.location_id =m.location_id
                       where t.hasvolume=0 and t.storage_id =
                       '" + SqlText(storage_id) + "' and t.storage_area_id = '" + SqlText(area_id) + "' ";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetMiStockData(string goodsId, string storage_id, string area_id)
        {
            // The filter on m.STORAGE_AREA_ID drops stock rows whose location has no area mapping,
            // so despite the left join, only mapped locations in that area are returned, in
            // location SORT order.
            string sql = @"select t.location_id,a.sort, a.VOLUME,a.HASVOLUME,t.storage_id, m.STORAGE_AREA_ID from t_mi_stock t " +
        " left join T_BASE_STORAGE_AREA_LOCATION a on t.location_id=a.location_id " +
        "   left join  t_base_loc_area m on  t.location_id =m.location_id where t.goods_id='" + SqlText(goodsId) + "'and t.storage_id = '" + SqlText(storage_id) + "' and m.STORAGE_AREA_ID = '" + SqlText(area_id) + "'  order by sort";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetMiStockNotData(string goodsId, string storage_id, string area_id)
        {
            // Returns locations in the storage and area with HASVOLUME 0 that hold no stock row
            // for this goods id in the same storage and area; locations holding other goods still
            // qualify.
            string sql = @"  select t.location_id,t.sort, t.VOLUME,t.HASVOLUME,t.storage_id, m.STORAGE_AREA_ID from T_BASE_STORAGE_AREA_LOCATION  t
                             left join  t_base_loc_area m on  t.location_id =m.location_id where   
                             not exists (select location_id from  T_MI_Stock a where t.storage_id=a.storage_id and m.storage_area_id = a.area_id
                            and a.location_id=t.location_id and a.goods_id  =
                            '" + SqlText(goodsId) + "'  ) and t.storage_id = '" + SqlText(storage_id) + "' and m.STORAGE_AREA_ID = '" + SqlText(area_id) + "'and t.hasvolume=0 ";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetStockTaskLtk(string ck, string kq)
        {
            // Returns each stocked location in the storage and area once, with the same fixed text
            // in the sts column for every row; locations come in ascending order of their newest
            // WARE_DATE, so the location with the oldest latest receipt is first.
            string sql = "select location_id,'未执行' as sts from T_MI_Stock where STORAGE_ID = '" + SqlText(ck) + "' and AREA_ID = '" + SqlText(kq) + "' group by storage_id,area_id,location_id  order by max(ware_date) asc";
            return SystemDataObject.Instance.GetDataTable(sql);
        }
        public DataTable GetStockData(string goodsId, string storage_id, string area_id)
        {
            // Derived table m holds the SORT positions of locations that already store the goods;
            // every location d in the storage and area is paired with each of them and kept when
            // its SORT is at least two away and it is not full. For example, with the goods at
            // sort 5, positions 3 and 7 pass while 4, 5 and 6 are dropped for that pair. A
            // location next to one holding but not next to another still appears, once for each
            // pair it passes, and nothing comes back when the goods is stored nowhere in the area.
            string sql = "  select d.location_id, d.sort, d.VOLUME, d.HASVOLUME,d.storage_id, z.STORAGE_AREA_ID from (select a.sort, t.location_id " +
        "        from T_MI_Stock t " +
        "          left join T_BASE_STORAGE_AREA_LOCATION a " +
        "           on t.location_id = a.location_id " +
        "      where goods_id = '" + SqlText(goodsId) + "' " +
        "            and a.storage_id = '" + SqlText(storage_id) + "' " +
        "           and t.area_id = '" + SqlText(area_id) + "') m, " +
        "        T_BASE_STORAGE_AREA_LOCATION d " +
        "     left join t_base_loc_area z " +
        "       on d.location_id = z.location_id " +
        "      where d.storage_id = '" + SqlText(storage_id) + "' " +
        "        and z.STORAGE_AREA_ID = '" + SqlText(area_id) + "' " +
        " and (d.sort < m.sort - 1 or d.sort > m.sort + 1) "+
        "      and d.hasvolume != d.volume";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

    }
}
