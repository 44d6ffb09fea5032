/*
 * Reads and writes rows of the T_RK_CODEDISK table through the shared SystemDataObject.Instance
 * helper, as the ICodeDisk implementation. GetCodeDisk builds one filtered query that joins lookup
 * tables for display names. The other methods each run a single insert, update or delete. Values
 * reach the SQL in two ways: most methods put them into quoted literals after EscapeSql doubles
 * their quotes, while ExecCodeDIskUpdate and DelCodeDisk pass Oracle bind parameters instead. The
 * class keeps no state, so calls may come in any order.
 */
using System;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.IData;
using WMS.IData.IRK;
using WMS.Model.RK;

namespace WMS.SqlServerData.RKData
{
    /// <summary>
    /// 码盘操作
    /// </summary>
    class CodeDiskData : ICodeDisk
    {
        
        /// <summary>
        /// Returns the rows whose sts is '0', narrowed by each non-empty filter field of the model,
        /// with storage area, goods, user and goods type names joined in.
        /// </summary>
        public DataTable GetCodeDisk(CodeDiskModel model)
        {
            string strSql = "";

            // Left joins keep every code-disk row even when a lookup row is missing; the joined
            // name columns and AUTOSTS are then null. "where 1 = 1" lets each optional filter
            // below start with " and".
            strSql += @" select a.WAREHOUSING_ID,        --通知单编号
                             a.STORAGE_AREA_ID,       --库区编号
                             d.storage_area_name Storage_area_name,     --库区名称
                             a.LOCATION_ID,           --库位编号
                             a.Pallet_ID,             --商品编号
                             b.goods_name Goods_name,            --商品名称
                             a.GOODS_ID,              --备注
                             a.UNIT,                  --UNIT
                             a.GOODS_NUM,             --商品数量
                             a.PRODUCTION_DATE,       --生产日期
                             a.TOTAL_VOLUME,          --总体积
                             a.TOTAL_ROUGH_WEIGHT,    --总毛重
                             a.TOTAL_NET_WEIGH,       --总净重
                             a.SCALE_UNIT,            --重量UNIT
                             a.TOTAL_MONEY,           --总金额
                             a.CODEDISK_PER,          --码盘人
                             e.name Codedisk_per_name,--码盘人名称
                             a.CODEDISK_DATE,         --码盘时间
                             a.REMARK,                --备注
                             a.VERSION,               --版本
                             a.OPERATORID,            --操作人
                             a.OPERATEDATE,           --操作日期
                             a.GVOLUME,               --UNIT体积
                             a.GOODS_TYPEID,          --商品类别
                             f.GOODS_TYPE_NAME goods_type_name,        --商品类别名称
                             a.PRICE, --标准金额
                             a.LOT_ID ,a.PROVIDER_ID,a.ProDucLotId,--
                             a.BARCODE,a.STORAGE_ID,m.AUTOSTS,a.ConveyorID
                             from T_RK_CODEDISK a
                             left join t_base_storage_area d on a.STORAGE_AREA_ID = d.storage_area_id 
                             left join t_base_goods b on a.GOODS_ID = b.goods_id
                             left join t_base_userinfo e on a.CODEDISK_PER = e.user_id
                             left join T_BASE_GOODS_TYPE f on a.GOODS_TYPEID = f.GOODS_TYPE_ID
                               left join T_BASE_STORAGEINFO m on m.STORAGE_ID=a.STORAGE_ID
                             where 1 = 1 ";

            // A filter is added only when its field is neither null nor empty, so a model with no
            // filter fields set returns every row with sts '0'.
            if (!string.IsNullOrEmpty(model.STORAGE_ID))
            {
                strSql = strSql + " and a.STORAGE_ID='" + EscapeSql(model.STORAGE_ID) + "'";

            }

            if (!string.IsNullOrEmpty(model.Warehousing_id))
            {
                strSql = strSql + " and WAREHOUSING_ID='" + EscapeSql(model.Warehousing_id) + "'";
            }

            if (!string.IsNullOrEmpty(model.Goods_id))
            {
                strSql = strSql + " and a.GOODS_ID = '" + EscapeSql(model.Goods_id) + "'";
            }

            if (!string.IsNullOrEmpty(model.Location_id))
            {
                strSql = strSql + " and LOCATION_ID = '" + EscapeSql(model.Location_id) + "'";
            }
            if (!string.IsNullOrEmpty(model.Storage_area_id))
            {
                strSql = strSql + " and a.Storage_area_id='" + EscapeSql(model.Storage_area_id) + "'";
            }
            if (!string.IsNullOrEmpty(model.LOT_ID))
            {
                strSql = strSql + " and a.LOT_ID='" + EscapeSql(model.LOT_ID) + "'";
            }

          
            // This condition is added on every call, whatever the model holds.
            strSql = strSql + " and sts = '0'";
            // Rows group by goods type, then pallet; within one pallet the most recent OPERATEDATE
            // comes first.
            strSql = strSql + " order by a.GOODS_TYPEID,a.Pallet_ID,OPERATEDATE desc";


            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            return dt;
        }

        /// <summary>
        /// Inserts one row built from the model, with all values written as quoted literals.
        /// </summary>
        public void AddZpData(CodeDiskModel list_model)
        {

            // The 23 column names and the 23 values must stay in the same order. Text fields go
            // through EscapeSql; quantities, weights, money, volume, price and Production_date go
            // in as their default string form inside quotes, and the database has to convert that
            // text. A null text field gives the empty literal ''. CODEDISK_DATE, VERSION,
            // OPERATEDATE and GOODS_TYPEID are not set by this insert.
            string strSql = "insert into T_RK_CODEDISK(" +
                                         "WAREHOUSING_ID," + //--通知单编号
                                         "STORAGE_AREA_ID," + //--库区编号

                                         "LOCATION_ID," + //--库位编号
                                         "Pallet_ID," + //           --商品编号
                                         "GOODS_ID," + //--备注

                                         "UNIT," + //--UNIT
                                         "GOODS_NUM," + //--商品数量
                                         "TOTAL_VOLUME," + //--总体积
                                         "TOTAL_ROUGH_WEIGHT," + //--总毛重
                                         "TOTAL_NET_WEIGH," + //--总净重
                                         "TOTAL_MONEY," + //--总金额
                                         "CODEDISK_PER," + //--码盘人 
                                         "REMARK," + //--备注 
                                         "PRODUCTION_DATE," + //--生产日期
                                         "OPERATORID," + //--操作人 
                                         "GVOLUME," + //--UNIT体积 
                                         "SCALE_UNIT," + //--重量UNIT   
                                         "PRICE  ," + //--标准金额
                                           "LOT_ID,STORAGE_ID,ConveyorID,PROVIDER_ID,ProDucLotId" + 
                                         ") values " +
                                   "('" + EscapeSql(list_model.Warehousing_id) + "'" +
                                   ",'" + EscapeSql(list_model.Storage_area_id) + "'" +
                                   ",'" + EscapeSql(list_model.Location_id) + "'" +
                                   ",'" + EscapeSql(list_model.Pallet_id) + "'" +
                                   ",'" + EscapeSql(list_model.Goods_id) + "'" +
                                   ",'" + EscapeSql(list_model.Unit) + "' " +
                                   ", '" + list_model.Goods_Num + "' " +
                                   ",'" + list_model.Total_volume + "' " +
                                   ",  '" + list_model.Total_rough_weight + "' " +
                                   ",'" + list_model.Total_net_weigh + "' " +
                                   ", '" + list_model.Total_money + "'" +
                                   ", '" + EscapeSql(list_model.Codedisk_per) + "'" +
                                   ",'" + EscapeSql(list_model.Remark) + "'" +
                                   ",'" + list_model.Production_date + "'" +
                                   ",'" + EscapeSql(list_model.OperatorID) + "'" +
                                   ",'" + list_model.Gvolume + "'" +
                                   ",'" + EscapeSql(list_model.Scale_unit) + "'" +
                                   ",'" + list_model.Price + "'" +
                                   ",'" + EscapeSql(list_model.LOT_ID) + "'" +
                                   ",'" + EscapeSql(list_model.STORAGE_ID) + "'" +
                                   ",'" + EscapeSql(list_model.ConveyorID) + "'" +
                                   ",'" + EscapeSql(list_model.PROVIDER_ID) + "'" +
                                   ",'" + EscapeSql(list_model.ProDucLotId) + "')";



            // Runs the insert as one statement.
            SystemDataObject.Instance.ExecuteSql(strSql);
        }

        /// <summary>
        /// Overwrites the other columns of the rows that match the model's order, pallet and goods
        /// ids, using bind parameters.
        /// </summary>
        public void ExecCodeDIskUpdate(CodeDiskModel list_model)
        {

            // Each "--" SQL comment inside the text ends at its "\r\n". Removing a line break
            // would turn the rest of the statement into comment text. The GVOLUME column is bound
            // through a placeholder named :GVOLUM.
            string strSql = "update T_RK_CODEDISK set STORAGE_AREA_ID =:STORAGE_AREA_ID,       --库区编号\r\n" +
                                              "LOCATION_ID=:LOCATION_ID,                --库位编号\r\n" +
                                              "Pallet_ID=:Pallet_ID,                    --商品编号\r\n" +
                                              "GOODS_ID=:GOODS_ID,                      --备注\r\n" +
                                              "UNIT=:UNIT,                              --UNIT\r\n" +
                                              "GOODS_NUM=:GOODS_NUM,                    --商品数量\r\n" +
                                              "TOTAL_VOLUME=:TOTAL_VOLUME,              --总体积\r\n" +
                                              "TOTAL_ROUGH_WEIGHT=:TOTAL_ROUGH_WEIGHT,  --总毛重\r\n" +
                                              "TOTAL_NET_WEIGH=:TOTAL_NET_WEIGH,        --总净重\r\n" +
                                              "TOTAL_MONEY=:TOTAL_MONEY,                --总金额\r\n" +
                                              "CODEDISK_PER=:CODEDISK_PER,              --码盘人\r\n" +
                                              "CODEDISK_DATE=:CODEDISK_DATE,            --码盘时间\r\n" +
                                              "REMARK=:REMARK,                          --备注\r\n" +
                                              "VERSION=:VERSION,                         --版本\r\n" +
                                              "PRODUCTION_DATE=:PRODUCTION_DATE,         --生产日期\r\n" +
                                              "OPERATORID=:OPERATORID,                   --操作人\r\n" +
                                              "OPERATEDATE=:OPERATEDATE,                 --操作日期\r\n" +
                                              "GVOLUME=:GVOLUM,                          --UNIT体积\r\n" +
                                              "GOODS_TYPEID =:GOODS_TYPEID,             --商品类别\r\n" +
                                              "SCALE_UNIT =:SCALE_UNIT,                 --重量UNIT\r\n" +
                                              "price =:PRICE," +
                                              "ConveyorID=:ConveyorID" +
                                              " where WAREHOUSING_ID =  :WAREHOUSING_ID   --通知单编号 \r\n" +
                                              " and Pallet_ID = :W_PALLET_ID and GOODS_ID = :W_GOODS_ID";
            

            // The parameters are listed in the same order as their placeholders appear in the
            // text, so they bind correctly by name or by position. W_PALLET_ID and W_GOODS_ID
            // carry the same model values as Pallet_ID and GOODS_ID, so the pallet and goods ids
            // of a matched row are set to the values they already have.
            SystemDataObject.Instance.ExecuteSql(strSql, new OracleParameter(":STORAGE_AREA_ID", list_model.Storage_area_id),
                new OracleParameter(":LOCATION_ID", list_model.Location_id), new OracleParameter(":Pallet_ID", list_model.Pallet_id),
                new OracleParameter(":GOODS_ID", list_model.Goods_id), new OracleParameter(":UNIT", list_model.Unit),
                new OracleParameter(":GOODS_NUM", list_model.Goods_Num), new OracleParameter(":TOTAL_VOLUME", list_model.Total_volume),
                new OracleParameter(":TOTAL_ROUGH_WEIGHT", list_model.Total_rough_weight), new OracleParameter(":TOTAL_NET_WEIGH", list_model.Total_net_weigh),
                new OracleParameter(":TOTAL_MONEY", list_model.Total_money), new OracleParameter(":CODEDISK_PER", list_model.Codedisk_per),
                new OracleParameter(":CODEDISK_DATE", list_model.Codedisk_date), new OracleParameter(":REMARK", list_model.Remark),
                new OracleParameter(":VERSION", list_model.Version), new OracleParameter(":PRODUCTION_DATE", list_model.Production_date),
                new OracleParameter(":OPERATORID", list_model.OperatorID), new OracleParameter(":OPERATEDATE", list_model.OperateDate),
                new OracleParameter(":GVOLUM", list_model.Gvolume), new OracleParameter(":GOODS_TYPEID", list_model.Goods_type_id),
                new OracleParameter(":SCALE_UNIT", list_model.Scale_unit), new OracleParameter(":PRICE", list_model.Price),
                new OracleParameter(":ConveyorID", list_model.ConveyorID), new OracleParameter(":WAREHOUSING_ID", list_model.Warehousing_id),
                new OracleParameter(":W_PALLET_ID", list_model.Pallet_id), new OracleParameter(":W_GOODS_ID", list_model.Goods_id));
        }

        /// <summary>
        /// Deletes the rows that match all three ids. The arguments come in the order pallet,
        /// order, goods, which is not the order of the conditions in the SQL.
        /// </summary>
        public void DelCiskCtlGoodsId(string ctl, string orderId, string goodsId)
        {

            // Oracle accepts "delete" without FROM.
            string strSql = "delete T_RK_CODEDISK where PALLET_ID ='" +
                            EscapeSql(ctl) + "' and GOODS_ID='" + EscapeSql(goodsId) + "' and  WAREHOUSING_ID='" + EscapeSql(orderId) + "' ";
            SystemDataObject.Instance.ExecuteSql(strSql);
        }
        /// <summary>
        /// Deletes every row on the pallet, across all orders and goods.
        /// </summary>
        public void DelCiskCtl(string ctl) 
        {
            string strSql = "delete T_RK_CODEDISK where PALLET_ID ='" + EscapeSql(ctl) + "' ";

            SystemDataObject.Instance.ExecuteSql(strSql);
        }
        /// <summary>
        /// 删除商品码扑信息
        /// </summary>
        /// <param name="model">商品码盘实体</param>
        public int DelCodeDisk(CodeDiskModel model)
        {
            // Deletes every row of one order and passes back the value that ExecuteSqlCommit
            // returns.
            string strSql = "";
            int flag = 0;

            // The order id is bound as a parameter, so it needs no escaping.
            strSql += @"delete from T_RK_CODEDISK where WAREHOUSING_ID=:WAREHOUSING_ID";
            // The parameter is typed as Varchar2 up front, and its value is set on the next line.
            OracleParameter[] oracleParameters = 
            {
                new OracleParameter(":WAREHOUSING_ID", OracleDbType.Varchar2)
            };
            oracleParameters[0].Value = model.Warehousing_id;

            // ExecuteSqlCommit is used here, unlike the ExecuteSql calls in the other methods.
            flag = SystemDataObject.Instance.ExecuteSqlCommit(strSql, oracleParameters);

            // Passes the helper's result through unchanged.
            return flag;
        }

        /// <summary>
        /// Moves every row from pallet id ctl to newctl, whatever its order or goods.
        /// </summary>
        public void UpdateDiskPallet(string ctl, string newctl)
        {
            // The closing quote after newctl ends the literal, so the statement parses even with
            // no space before "where".
            string sqlUpdateDisk = " update T_RK_CODEDISK set PALLET_ID ='" +
                    EscapeSql(newctl) + "'where PALLET_ID='" + EscapeSql(ctl) + "'";
            SystemDataObject.Instance.ExecuteSql(sqlUpdateDisk);
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each quote: O'Neil becomes
        /// O''Neil, which the database reads back as O'Neil. Any object goes through its ToString
        /// first.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // Null gives back null. When that null is concatenated into the SQL it adds nothing,
            // so the literal becomes ''.
            return value == null ? null : value.ToString().Replace("'", "''");
        }
    }
}
