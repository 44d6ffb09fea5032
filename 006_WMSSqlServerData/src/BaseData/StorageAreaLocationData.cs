/*
 * Reads and changes warehouse storage location rows in T_BASE_STORAGE_AREA_LOCATION, joining
 * T_BASE_LOC_AREA for area membership, T_MI_STOCK for stock presence and the warehouse and area
 * tables for names. Each method makes exactly one call on the shared SystemDataObject.Instance:
 * queries come back as a DataTable or DataSet, and writes go through ExecuteSql or
 * ExecuteSqlCommit. SQL is built in two ways. One way concatenates literals, with text values
 * passed through SqlText so that single quotes are doubled. The other way uses OracleParameter
 * arrays whose ":name" placeholders are filled by array index. The class holds no fields, so calls
 * are independent of one another and need no set order.
 */
using Oracle.ManagedDataAccess.Client;
using System;
using System.Data;
using System.Globalization;
using System.Text;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 仓库库位数据访问接口
    /// </summary>
    public class StorageAreaLocationData : IStorageAreaLocation
        {  
        
       /// <summary>
       /// 通过仓库编号和库位编号获取库位高度
       /// </summary>
       /// <param name="locid">点击获取库位号</param>
       /// <param name="STORAGE_ID">仓库编号</param>
       /// <returns></returns>
        public DataTable GetLocHgh(string locid, string STORAGE_ID)
        {
            // Both ids go through SqlText, so a quote inside an id is doubled rather than ending
            // the literal; the table has one LOCATION_HEIGHT column and no rows when the pair is
            // not found.
            string sql = " select LOCATION_HEIGHT from T_BASE_STORAGE_AREA_LOCATION where LOCATION_ID='" + SqlText(locid) + "' and STORAGE_ID='" + SqlText(STORAGE_ID) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

       /// <summary>
       /// 修改库位的状态
       /// </summary>
       /// <param name="loc">库位</param>
       /// <param name="sts">状态</param>
        public void UpdateLocSts(string loc, string sts)
        {
            // The row is matched on LOCATION_ID alone, so a location id that also exists under
            // another warehouse gets the same new status.
            string sql = "update T_BASE_STORAGE_AREA_LOCATION set STATUS='" + SqlText(sts) + "' where LOCATION_ID='" + SqlText(loc) + "'  ";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

       /// <summary>
       /// 修改库位的长宽高、已占用容积、ABC分类和承载重量
       /// </summary>
       /// <param name="mData"></param>
        public void UpdateLoc(WMS.Model.Base.StorageAreaLocationModel mData)
        {
            // The numeric fields are written through their own ToString inside quotes; only ABC_ID
            // and LOCATION_ID pass through SqlText, and VOLUME and the other columns are left as
            // they are.
            string sql = "update T_BASE_STORAGE_AREA_LOCATION set LOCATION_LONG = '" + mData.LOCATION_LONG + "', LOCATION_HEIGHT = '" + mData.LOCATION_HEIGHT + "', LOCATION_WIDTH = '" + mData.LOCATION_WIDTH + "', HASVOLUME = '" + mData.HASVOLUME + "', ABC_ID = '" + SqlText(mData.ABC_ID) + "', BEARWEIGHT = '" + mData.BEARWEIGHT + "' where LOCATION_ID = '" + SqlText(mData.LOCATION_ID) + "' ";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

      
        /// <summary>
        /// 查询是否重复的库位编号是否重复
        /// </summary>
        /// <param name="STORAGE_ID">仓库编号</param>
        /// <param name="locId">库位编号</param>
        public System.Data.DataTable GetCtLocData(string STORAGE_ID, string locId)
        {
            // The result is one row whose count is in column "a"; for example a value of 1 means
            // the warehouse already has that location id, and 0 means the id is free.
            string sql = "select count(*)a from T_BASE_STORAGE_AREA_LOCATION where STORAGE_ID ='" + SqlText(STORAGE_ID) + "' and LOCATION_ID='" + SqlText(locId) + "' ";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>
        /// 库位管理的树形统计信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetLocData(string decid, string row)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("  \r\n");
            // The first branch takes locations that appear in T_MI_STOCK and reports them with the
            // constant Status '2' in place of their stored status; the second branch keeps the
            // stored Status for locations without stock.
            strSql.Append("select * from (select location_id,row1,cln,layer1, '2' as  Status ,sort,decId,STORAGE_ID,LOCATION_HEIGHT,REMARK,depth    \r\n");
            strSql.Append("               from T_BASE_STORAGE_AREA_LOCATION where location_id in (select location_id from T_MI_STOCK )  \r\n");
            strSql.Append("\t\t\t   union all\r\n");
            strSql.Append("\r\n");
            strSql.Append("               select location_id, row1, cln, layer1, Status, sort, decId,STORAGE_ID,LOCATION_HEIGHT,REMARK,depth    \r\n");
            // Wrapping the union in the derived table "a" lets the outer select treat both
            // branches as one row set; the decid and row arguments are not used in the text.
            strSql.Append("               from T_BASE_STORAGE_AREA_LOCATION where location_id  not in (select location_id from T_MI_STOCK )) a");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 根据库位ID查询库位高度库位状态
        /// </summary>
        /// <param name="decId">库位编号</param>
        /// <param name="STORAGE_ID">仓库编号</param>
        /// <returns></returns>
        public DataSet GetTableDecId(string decId,string STORAGE_ID)
        {
            // Two selects are sent in one batch in this order: the first returns every column of
            // the locations with that decid in any warehouse, and the second returns sts from
            // t_decname for the same decid and the given warehouse.
            string sql = " select * from  t_base_storage_area_location   where decid='" + SqlText(decId) + "';select sts from t_decname where decid='" + SqlText(decId) + "' and STORAGE_ID='" + SqlText(STORAGE_ID) + "'";
            return SystemDataObject.Instance.GetDataSet(sql);
        }

        /// <summary>
        /// 更新库位所属库区
        /// </summary>
        /// <param name="STORAGE_AREA_ID">库区编号</param>
        /// <param name="locID">库位编号</param>
        public void UpdateAgeId(string STORAGE_AREA_ID, string locID)
        {
            // Only the STORAGE_AREA_ID column on the location row changes; the T_BASE_LOC_AREA
            // mapping, which the area queries and area deletes in this class read, is not touched.
            string sql = "update   T_BASE_STORAGE_AREA_LOCATION set STORAGE_AREA_ID='" + SqlText(STORAGE_AREA_ID) + "' where LOCATION_ID='" + SqlText(locID) + "' ";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// 获取高度不低于指定值的正常库位
        /// </summary>
        /// <param name="hgh">高度</param>
        /// <returns></returns>
        public DataTable GetLocationStatus(string hgh)
        {
            decimal height;
            // The height is parsed and printed with the invariant culture, so "1.5" is sent as 1.5
            // whatever the machine culture is; text such as "abc" or a null fails to parse and
            // becomes NULL, and LOCATION_HEIGHT >= NULL is never true, so the table comes back
            // empty.
            string heightText = decimal.TryParse(hgh, NumberStyles.Number, CultureInfo.InvariantCulture, out height) ? height.ToString(CultureInfo.InvariantCulture) : "NULL";
            StringBuilder strSql = new StringBuilder();
            // The height is placed without quotes so the comparison stays numeric; only locations
            // with status '0', which the field comments elsewhere label normal, are returned,
            // ordered by sort.
            strSql.Append( @"select row1,cln,layer1,LOCATION_ID,LOCATION_HEIGHT
                              from t_base_storage_area_location  
                              
                             where status = '0'   and LOCATION_HEIGHT >=  " + heightText + "    order by  sort   ");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        /// <summary>
        /// 初始化选择库区下拉框的起止
        /// </summary>
        /// <param name="staorgid">仓库</param>
        /// <param name="strAreaInfoID">库区</param>
        /// <returns></returns>
        public DataTable GetLocationInfoBeginEnd(string staorgid, string strAreaInfoID)
        {
            StringBuilder strSql = new StringBuilder();
            // The inner join keeps only locations that have a mapping row for the requested area.
            // Casting location_id to int orders the ids numerically, so "10" comes after "9" and
            // not right after "1".
            strSql.Append(@"select t.location_id, t.sort,t.hasvolume,t.volume 
                              from t_base_storage_area_location t
                              join T_BASE_LOC_AREA a
                                on t.location_id = a.location_id
                             where status = '0'   and t.storage_id =
                            '" + SqlText(staorgid) + @"' and  a.storage_area_id = '" + SqlText(strAreaInfoID) + "' order by  convert(int,t.location_id)   ");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 查询地址信息通过条件
        /// </summary>
        /// <param name="locationInfoModel">库位信息实体</param>
        /// <returns>返回地址集合对象</returns>
        public DataTable GetLocationInfoDS(WMS.Model.Base.StorageAreaLocationModel locationInfoModel)
        {
            StringBuilder strSql = new StringBuilder();
            // AppendLine matters here because the fragments below carry "--" SQL comments; without
            // the line break after each fragment, everything up to the next newline, including
            // later columns and the FROM clause, would be commented out.
            strSql.AppendLine("select 										");
            strSql.AppendLine("	c.LOCATION_ID         ,	--库位编号                                ");
            strSql.AppendLine("	c.py_name             ,	--拼音简称                                ");
            strSql.AppendLine("	c.storage_id        ,	--所属仓库 外键                            ");
            // islock is turned into a display label: '1' and '0' get their own labels, and any
            // other value, including null, gets the third label.
            strSql.AppendLine("	 (case c.islock when '1' then '是' when '0' then '否' else '其他' end) islock   ,	--有锁 0：否 1：是    ");
            strSql.AppendLine("	c.location_long      ,	--长                                       ");
            strSql.AppendLine("	c.location_width    ,	--宽                                         ");
            strSql.AppendLine("	c.location_height    ,--高                                          ");
            strSql.AppendLine("	c.volume            ,	--容积                                       ");
            strSql.AppendLine("	c.hasvolume         ,	--已占用容积                                 ");
            strSql.AppendLine("	c.bearweight         ,	--承载重量                                    ");
            strSql.AppendLine("	c.abc_id              ,	--ABC分类                                  ");
            strSql.AppendLine("	c.sort                 ,	--排序                                     ");
            // status is decoded the same way, so callers of this overload receive labels rather
            // than the raw '0' or '1' codes.
            strSql.AppendLine("	 (case c.status when '1' then '停用' when '0' then '正常' else '其他' end) status      ,	--状态  0：正常 1：停用");
            strSql.AppendLine("	 ISNULL(c.remark,' ') remark            ,--备注                    ");
            strSql.AppendLine("	c.version    ,   --版本号                                               ");
            strSql.AppendLine("	m.STORAGE_AREA_NAME    ,  --所属库区                                             ");
            strSql.AppendLine(" b.STORAGE_NAME,            --所属仓库                                             ");
            strSql.AppendLine(" c.operatorid,              --操作人                                               ");
            strSql.AppendLine(" c.operatedate,              --操作日期                                             ");
            strSql.AppendLine("c.row1,c.cln,c.layer1,a.STORAGE_AREA_ID from                                                                               ");
            // The left joins keep locations that have no area mapping or no warehouse row; their
            // area and warehouse name columns come back null.
            strSql.AppendLine("	T_BASE_STORAGE_AREA_LOCATION c left join T_BASE_LOC_AREA a on c.location_id = a.location_id ");
            strSql.AppendLine(" left join t_base_storageinfo b on  c.storage_id = b.storage_id left join  T_BASE_STORAGE_AREA m on  a.STORAGE_AREA_ID=m.STORAGE_AREA_ID");
            strSql.AppendLine("where                                                                              ");
            // The constant 1=1 condition lets each optional filter below begin with "and",
            // whichever of them are present.
            strSql.AppendLine("	1=1 ");
            // Each filter is added only when its model value is non-empty, so a model with all
            // three empty returns every location.
            if (!string.IsNullOrEmpty(locationInfoModel.LOCATION_ID))
            {
                strSql.AppendLine(" and c.LOCATION_ID = '" + SqlText(locationInfoModel.LOCATION_ID) + "'");
            }
            if (!string.IsNullOrEmpty(locationInfoModel.STORAGE_AREA_ID))
            {
                // A filter on the left-joined a.STORAGE_AREA_ID drops the locations that have no
                // mapping, because their null area id never equals the value.
                strSql.AppendLine(" and a.STORAGE_AREA_ID = '" + SqlText(locationInfoModel.STORAGE_AREA_ID) + "'");
            }
            if (!string.IsNullOrEmpty(locationInfoModel.STATUS))
            {
                strSql.AppendLine(" and c.STATUS = '" + SqlText(locationInfoModel.STATUS) + "'");
            }
            // Rows are ordered by sort first, then by warehouse and id, so the order among
            // locations with equal sort stays stable.
            strSql.AppendLine(" order by c.sort,c.storage_id,c.location_id");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 查询库位信息对应信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetLocationInfoDS()
        {
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select 										");
            strSql.AppendLine("	c.location_id         ,	--库位编号                                ");
            strSql.AppendLine("	c.py_name             ,	--拼音简称                                ");
            strSql.AppendLine("	c.storage_id        ,	--所属仓库 外键                            ");
            strSql.AppendLine("	 (case c.islock when '1' then '是' when '0' then '否' else '其他' end) islock       ,	--有锁 0：否 1：是    ");
            strSql.AppendLine("	c.location_long       ,	--长                                      ");
            strSql.AppendLine("	c.location_width      ,	--宽                                      ");
            strSql.AppendLine("	c.location_height     ,	--高                                      ");
            strSql.AppendLine("	c.volume              ,	--容积                                    ");
            strSql.AppendLine("	c.hasvolume           ,	--已占用容积                                 ");
            strSql.AppendLine("	c.bearweight          ,	--承载重量                                   ");
            strSql.AppendLine("	c.abc_id              ,	--ABC分类                                   ");
            strSql.AppendLine("	c.sort                ,	--排序                                     ");
            // Unlike the filtered overload, Status is returned as the raw code, and there is no
            // join, so no area or warehouse names appear.
            strSql.AppendLine(" c.Status,  --Status  0：正常 1：停用");
            strSql.AppendLine("	 ISNULL(c.remark,' ') remark            ,--备注                    ");
            strSql.AppendLine("	c.version    ,   --版本号                                               ");
            strSql.AppendLine(" c.operatorid,              --操作人                                               ");
            strSql.AppendLine(" c.operatedate  ,            --操作日期                                             ");
            strSql.AppendLine(" c.row1,            --所属仓库                                             ");
            strSql.AppendLine(" c.cln,              --操作人                                               ");
            strSql.AppendLine(" c.layer1 ,             --操作日期                                             ");
            strSql.AppendLine(" c.decId,            --所属仓库                                             ");
            strSql.AppendLine(" c.instand              --操作人                                               ");
            strSql.AppendLine("from                                                                               ");
            strSql.AppendLine("	T_BASE_STORAGE_AREA_LOCATION c   ");
            strSql.AppendLine("where                                                                              ");
            strSql.AppendLine("	1=1 ");
            // Status sorts descending as text, so rows with '1' come before rows with '0', and
            // within each status the rows follow SORT.
            strSql.AppendLine(" order by c.STATUS desc,SORT");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 查询库位信息 统计信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetLocStsData(string decID)
        {
            StringBuilder strSql = new StringBuilder();
            // This is the same stock union as GetLocData: stocked locations show Status '2', and
            // the column list adds islock and drops REMARK.
            strSql.Append("select * from (select islock,location_id,row1,cln,layer1, '2' as Status ,sort,decId,STORAGE_ID,LOCATION_HEIGHT,DEPTH   \r\n");
            strSql.Append("               from T_BASE_STORAGE_AREA_LOCATION where location_id in (select location_id from T_MI_STOCK )  \r\n");
            strSql.Append("\t\t\t   union all\r\n");
            strSql.Append("\r\n");
            strSql.Append("               select islock,location_id, row1, cln, layer1, Status, sort, decId,STORAGE_ID,LOCATION_HEIGHT,DEPTH   \r\n");
            // The decId filter is applied only when decID is non-empty and is applied to the
            // combined set; rows are ordered by column, then row, then layer.
            strSql.Append("               from T_BASE_STORAGE_AREA_LOCATION where location_id  not in (select location_id from T_MI_STOCK )) a " + (string.IsNullOrEmpty(decID) ? "" : " where a.decId='" + SqlText(decID) + "'") + " order by a.cln asc, a.row1 asc,a.layer1 asc");
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }

        /// <summary>
        /// 更新库位信息
        /// </summary>
        /// <param name="locationInfoModel">库位实体</param>
        public void UpdLocationInfo(WMS.Model.Base.StorageAreaLocationModel locationInfoModel)
        {
            // operatedate is taken from getdate() in the statement rather than from the model. The
            // row is matched on both storage_id and location_id, so a location id alone does not
            // pick rows in other warehouses.
            string strSql =
             @"
			update 
	                            T_BASE_STORAGE_AREA_LOCATION
                            set    
                                py_name            =:py_name              ,
                                islock       	   =:islock       	      ,	   
                                location_long      =:location_long        ,	                  
                                location_width     =:location_width       ,	                  
                                location_height    =:location_height      ,	                  
                                volume             =:volume               ,                
                                hasvolume          =:hasvolume            ,         
                                bearweight         =:bearweight           ,	          
                                abc_id             =:abc_id               ,            
                                sort               =:sort                 ,               
                                status    		   =:status    		      ,	
                                remark             =:remark               ,                 
                                version            =:version              ,	
                                operatorid         =:operatorid           ,
                                operatedate        =getdate()              
                            where
                                storage_id         =:storage_id           and
	                            location_id        =:location_id          ";
            // There are sixteen parameters, and the index assignments below depend on this order;
            // inserting a parameter in the middle shifts every later index.
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":py_name", OracleDbType.Varchar2),
					new OracleParameter(":islock", OracleDbType.Varchar2),
					new OracleParameter(":location_long", OracleDbType.Decimal),
					new OracleParameter(":location_width", OracleDbType.Decimal),
					new OracleParameter(":location_height", OracleDbType.Decimal),
					new OracleParameter(":volume", OracleDbType.Decimal),
					new OracleParameter(":hasvolume", OracleDbType.Decimal),
					new OracleParameter(":bearweight", OracleDbType.Decimal),
					new OracleParameter(":abc_id", OracleDbType.Varchar2),
					new OracleParameter(":sort", OracleDbType.Decimal),
					new OracleParameter(":status", OracleDbType.Varchar2),
					new OracleParameter(":remark", OracleDbType.Varchar2),
					new OracleParameter(":version", OracleDbType.Varchar2),
					new OracleParameter(":operatorid", OracleDbType.Varchar2),
					new OracleParameter(":storage_id", OracleDbType.Varchar2),
					new OracleParameter(":location_id", OracleDbType.Varchar2)};
            // Each index takes the model field for the placeholder at the same position in the
            // array above; for example index 14 is storage_id and index 15 is location_id, the two
            // WHERE keys.
            parameters[0].Value = locationInfoModel.PY_NAME;
            parameters[1].Value = locationInfoModel.ISLOCK;
            parameters[2].Value = locationInfoModel.LOCATION_LONG;
            parameters[3].Value = locationInfoModel.LOCATION_WIDTH;
            parameters[4].Value = locationInfoModel.LOCATION_HEIGHT;
            parameters[5].Value = locationInfoModel.VOLUME;
            parameters[6].Value = locationInfoModel.HASVOLUME;
            parameters[7].Value = locationInfoModel.BEARWEIGHT;
            parameters[8].Value = locationInfoModel.ABC_ID;
            parameters[9].Value = locationInfoModel.SORT;
            parameters[10].Value = locationInfoModel.STATUS;
            parameters[11].Value = locationInfoModel.REMARK;
            parameters[12].Value = locationInfoModel.VERSION;
            parameters[13].Value = locationInfoModel.OPERATORID;
            parameters[14].Value = locationInfoModel.STORAGE_ID;
            parameters[15].Value = locationInfoModel.LOCATION_ID;
            // The two-argument ExecuteSql overload receives the placeholder text and the filled
            // array together.
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 添加库位信息
        /// </summary>
        /// <param name="locationInfoModel">库位实体</param>
        public void InsLocationInfo(WMS.Model.Base.StorageAreaLocationModel locationInfoModel)
        {
            #region sql
            // The value list has to follow the 24-column list one to one (model row, cln and layer
            // go to row1, cln and layer1). Every value is quoted, numbers included, and a null
            // text field becomes the empty literal '' because SqlText returns null and string
            // concatenation treats null as empty. operatedate is not set by this insert.
            string strSql =
             @"             insert into        T_BASE_STORAGE_AREA_LOCATION                       (location_id,py_name,storage_id,islock,location_long,location_width,location_height
                      ,volume,hasvolume,bearweight,abc_id,sort,
                      status,remark,version,operatorid,decId,instand,outStand,inline,outLine,row1,cln,layer1)                        values   (  '" + SqlText(locationInfoModel.LOCATION_ID) + "',  '" + SqlText(locationInfoModel.PY_NAME)
+ "','" + SqlText(locationInfoModel.STORAGE_ID) + "',       '" + SqlText(locationInfoModel.ISLOCK) + "'  ,'" + locationInfoModel.LOCATION_LONG + "','" + locationInfoModel.LOCATION_WIDTH + "',        '" + locationInfoModel.LOCATION_HEIGHT
+ "',    '" + locationInfoModel.VOLUME + "','" + locationInfoModel.HASVOLUME + "',             '" + locationInfoModel.BEARWEIGHT + "','" + SqlText(locationInfoModel.ABC_ID) + "',                  '" + locationInfoModel.SORT
+ "','" + SqlText(locationInfoModel.STATUS) + "','" + SqlText(locationInfoModel.REMARK) + "','" + SqlText(locationInfoModel.VERSION) + "','" + SqlText(locationInfoModel.OPERATORID) + "','" + SqlText(locationInfoModel.decId) + "','" + SqlText(locationInfoModel.instand) + "','" + SqlText(locationInfoModel.outStand) + "','" + SqlText(locationInfoModel.inline) + "','" + SqlText(locationInfoModel.outLine) + "','" + SqlText(locationInfoModel.row) + "','" + SqlText(locationInfoModel.cln) + "','" + SqlText(locationInfoModel.layer) + "'  )";
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql);
        }

        /// <summary>
        /// 更新已占用的容积
        /// </summary>
        /// <param name="locationInfoModel"></param>
        public void UpdateLocHasVolume(WMS.Model.Base.StorageAreaLocationModel locationInfoModel)
        {
            #region sql
            // Only hasvolume and operatorid change, and operatedate takes the server time; the row
            // is matched on both warehouse and location ids.
            string strSql =
             @"
			update 
	                            T_BASE_STORAGE_AREA_LOCATION
                            set           
                                hasvolume=:hasvolume,
                                operatorid=:operatorid,
                                operatedate=getdate()                            
                            where
                                storage_id=:storage_id and
	                            location_id=:location_id";
            // The four indexes below follow this array order: hasvolume, operatorid, storage_id,
            // location_id.
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":hasvolume", OracleDbType.Decimal),
					new OracleParameter(":operatorid", OracleDbType.Varchar2),
					new OracleParameter(":storage_id", OracleDbType.Varchar2),
					new OracleParameter(":location_id", OracleDbType.Varchar2)};
            parameters[0].Value = locationInfoModel.HASVOLUME;
            parameters[1].Value = locationInfoModel.OPERATORID;
            parameters[2].Value = locationInfoModel.STORAGE_ID;
            parameters[3].Value = locationInfoModel.LOCATION_ID;
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 删除库位信息
        /// </summary>
        /// <param name="strLocationInfoId">库位编号</param>
        /// <param name="strStorageInfoID">仓库编号</param>
        public void DeleteLocationInfo(string strLocationInfoId, string strStorageInfoID)
        {
            #region sql
            // At most the one location matching both ids is deleted; the location id alone is not
            // enough.
            string strSql =
             @"delete from T_BASE_STORAGE_AREA_LOCATION where location_id =:location_id and storage_id =:storage_id";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":location_id", OracleDbType.Varchar2),
					new OracleParameter(":storage_id", OracleDbType.Varchar2)};
            parameters[0].Value = strLocationInfoId;
            parameters[1].Value = strStorageInfoID;
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 删除库位库区地址
        /// </summary>
        /// <param name="strAreaInfoID"></param>
        public void DeleteLocationInfoByAreaInfoID(string strAreaInfoID)
        {
            #region sql
            // The subquery picks every location mapped to the area in t_base_loc_area; the mapping
            // rows themselves stay in that table after this delete.
            string strSql =
             @"delete from T_BASE_STORAGE_AREA_LOCATION where location_id in (select location_id from t_base_loc_area where STORAGE_AREA_ID =:storage_area_id)";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":storage_area_id", OracleDbType.Varchar2)};
            parameters[0].Value = strAreaInfoID;
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 删除库位信息
        /// </summary>
        /// <param name="strStorageInfoID">仓库编号</param>
        public void DeleteLocationInfoByStorageInfoID(string strStorageInfoID)
        {
            #region sql
            // Every location of the warehouse is removed, whatever its area or status.
            string strSql =
             @"delete from T_BASE_STORAGE_AREA_LOCATION where storage_id =:storage_id";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":storage_id", OracleDbType.Varchar2)};
            parameters[0].Value = strStorageInfoID;
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 根据仓库启用或关闭库位
        /// </summary>
        /// <param name="strStorageInfoID">仓库编号</param>
        /// <param name="flag">状态</param>
        public void CloseLocationInfoByStorageInfoID(string strStorageInfoID, int flag)
        {
            #region sql
            // The int flag is written into the text as a quoted literal, for example 1 gives
            // status = '1' and 0 gives status = '0'. The warehouse id is bound as a parameter, and
            // the call goes through ExecuteSqlCommit rather than ExecuteSql.
            string strSql =
             @"update T_BASE_STORAGE_AREA_LOCATION set status = '" + flag + @"' where storage_id =:storage_id";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":storage_id", OracleDbType.Varchar2)};
            parameters[0].Value = strStorageInfoID;
            #endregion
            SystemDataObject.Instance.ExecuteSqlCommit(strSql, parameters);
        }

        /// <summary>
        /// 根据库区启用或关闭库位
        /// </summary>
        /// <param name="strAreaInfoID">库区编号</param>
        /// <param name="flag">状态</param>
        public void CloseLocationInfoByAreaInfoID(string strAreaInfoID, int flag)
        {
            #region sql
            // The same status literal is applied to every location that t_base_loc_area maps to
            // the area; locations with no mapping keep their status.
            string strSql =
            @"update T_BASE_STORAGE_AREA_LOCATION set status = '" + flag + @"' where location_id in (select location_id from t_base_loc_area where STORAGE_AREA_ID =:storage_area_id)";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":storage_area_id", OracleDbType.Varchar2)};
            parameters[0].Value = strAreaInfoID;
            #endregion
            SystemDataObject.Instance.ExecuteSqlCommit(strSql, parameters);
        }

        /// <summary>
        /// 删除库位信息
        /// </summary>
        /// <param name="strStorageTypeID">仓库类型编号</param>
        public void DeleteLocationInfoByStorageTypeID(string strStorageTypeID)
        {
            #region sql
            // The nested select resolves the warehouse type to all its warehouses, so locations in
            // every warehouse of that type are deleted in one statement.
            string strSql =
             @"delete 
                            from 
                                T_BASE_STORAGE_AREA_LOCATION 
                            where 
                                STORAGE_ID 
                            in 
                            (
                            select 
                                STORAGE_ID 
                            from 
                                T_BASE_STORAGEINFO 
                            where 
                                STORAGE_TYPE_ID =:STORAGE_TYPE_ID
                            )";
            OracleParameter[] parameters = new OracleParameter[] {
					new OracleParameter(":STORAGE_TYPE_ID", OracleDbType.Varchar2)};
            parameters[0].Value = strStorageTypeID;
            #endregion
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">值</param>
        /// <returns></returns>
        private static string SqlText(object value)
        {
            // Each single quote is doubled so that the value stays inside its SQL literal, for
            // example A'1 becomes A''1; a null returns null, and non-string values such as numbers
            // are converted with their own ToString before the replace.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
