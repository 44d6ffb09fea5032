/*
 * Reads and writes warehouse order data: outbound order headers and detail lines, purchase orders
 * and their goods lines, purchase plans, OrderDetail staging rows, a location lock flag and a
 * generated order number. Every method builds one SQL text and passes it, with or without a
 * parameter array, to the shared SystemDataObject.Instance, which runs it. Values reach the SQL
 * either spliced between quotes after SqlText or through OracleParameter arrays filled by index.
 * The class keeps no state, so calls need no set order, but status columns written by some methods
 * decide which rows the queries return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using WMS.DBUtility;
using System.Data.Common;
using WMS.IData;
using WMS.Model.CK;
using Oracle.ManagedDataAccess.Client;
using WMS.IData.ICK;

namespace WMS.SqlServerData.CKData
{
    /// <summary>
    /// Implements IOrders with no fields: each call builds its SQL afresh, so nothing carries over
    /// between calls except what the database stores. Two styles sit side by side: text queries
    /// that splice values in after SqlText has doubled their quotes, and statements that pass an
    /// OracleParameter array whose positions are filled by index. In the second style, the array
    /// order, the index assignments and the placeholder list must stay aligned whenever a column is
    /// added or removed.
    /// </summary>
    class OrdersData : IOrders
    {
        #region T_CK_Orders

        /// <summary>
        /// Reads rather than writes: returns every OrderDetail row whose OrderState is still '0'.
        /// UpdataOrderSts moves rows to '3', after which they no longer appear here.
        /// </summary>
        public DataTable InsertOrderData()
        {
            string str = "select * from  [dbo].[OrderDetail] where OrderState='0'";
            // Hands the text to the shared SystemDataObject.Instance, which every method in this
            // class goes through.
            return SystemDataObject.Instance.GetDataTable(str);
        }
        public DataTable GetOrderInfo(string orderNo)
        {
            // Returns all OrderDetail rows for one order number; several rows can come back, and
            // none when the number is unknown. A null orderNo becomes an empty literal through
            // SqlText, so it matches only rows whose OrderNo is an empty string.
            string str = "select * from  [dbo].[OrderDetail] where orderNo='" + SqlText(orderNo) + "'";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        public void UpdataOrderSts(string oderNo)
        {
            // 3.ToString() gives the literal '3'. Every OrderDetail row with this OrderNo is
            // updated, not just one, and nothing changes when no row matches.
            string str = " update OrderDetail set OrderState ='" + 3.ToString() + "'  where OrderNo='" + SqlText(oderNo) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Sets the purchase order status to sts and resets READSTS to 0 in the same statement, so
        /// any status change written here also marks the order as unread. InserRkWareNotce is the
        /// counterpart that sets READSTS to 1.
        /// </summary>
        public void CheckData(string orderID, string sts)
        {
            string str = " update T_CG_ORDER set STS ='" + SqlText(sts) + "',READSTS=0 where CGORDERID='" + SqlText(orderID) + "'";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        /// <summary>
        /// Only flips READSTS to 1 for the given purchase order; despite the method name it inserts
        /// nothing.
        /// </summary>
        public void InserRkWareNotce(string orderID)
        {
            string str = " update T_CG_ORDER set READSTS=1 where CGORDERID='" + SqlText(orderID) + "'";
            SystemDataObject.Instance.ExecuteSql(str);

        }

        /// <summary>
        /// Lists purchase orders joined to their provider's name, newest CREATE_DATE first. Each
        /// filter is appended only when its field is set.
        /// </summary>
        public DataTable GetTableOrder(CgOrder order)
        {
            // where 1=1 lets each optional filter below begin with ' and' without tracking whether
            // it is the first condition.
            string str = @"select *,a.PROVIDER_NAME from T_CG_ORDER t left join T_BASE_PROVIDER_DICTIONARY a on t.PROVIDER_ID = a.PROVIDER_ID where 1=1";
            // A null order skips every filter, so the query returns all purchase orders in date
            // order.
            if (order != null)
            {
                // Fields are compared with "", not null-checked: a null STS passes this test and
                // SqlText turns it into an empty literal, giving the condition t.sts = ''.
                // PROVIDER_ID and READSTS below behave the same way.
                if (order.STS != "")
                {
                    str += @" and t.sts ='" + SqlText(order.STS) + "'";
                }
                if (order.PROVIDER_ID != "")
                {
                    str += @" and t.PROVIDER_ID ='" + SqlText(order.PROVIDER_ID) + "'";
                }
                if (order.READSTS != "")
                {
                    str += @" and t.READSTS ='" + SqlText(order.READSTS) + "'";
                }
                // An ENDDATE equal to the parsed sentinel value means no date range was chosen.
                // Otherwise ENDDATE is the lower bound and LATEDATE the upper bound. Both are sent
                // as yyyy-MM-dd and read back by convert style 23, which uses that same
                // year-month-day layout, and between includes both ends.
                if (order.ENDDATE != DateTime.Parse("1900-01-01"))
                {
                    // Only the date part is sent, so any time of day carried by the model values
                    // is dropped before the comparison.
                    str +=@" and t.ENDDATE between convert(date,'" + order.ENDDATE.ToString("yyyy-MM-dd") + "',23) and convert(date,'" + order.LATEDATE.ToString("yyyy-MM-dd") + "',23)";

                }
            }
            // The leading spaces keep ORDER BY from running into the last appended condition.
            str += @"    order by CREATE_DATE desc";
            return SystemDataObject.Instance.GetDataTable(str);

        }

        /// <summary>
        /// Returns the goods lines of purchase orders for one goods id, joined to the goods name.
        /// The CASE turns PRINTSTS '0' and '1' into display text; any other value, including NULL,
        /// has no branch and comes back as NULL.
        /// </summary>
        public DataTable GetTableOrderInfo(string goodsId)
        {
            // GOODS_NAME comes through a left join, so a goods line with no T_BASE_GOODS row still
            // returns, with a NULL name.
            string str = @"select t.GOODS_ID,t.CGNUM,t.DHNUM,t.THNUM,t.CGJG,t.BARCODE,
                (case t.PRINTSTS when '0' then '未打印' when '1' then '已打印' end)PRINTSTS,
               t.STS,    a.GOODS_NAME from T_CG_ORDER_INFO t
               left join T_BASE_GOODS a on t.GOODS_ID = a.GOODS_ID
                where t.GOODS_ID='" + SqlText(goodsId) + "'";
            return SystemDataObject.Instance.GetDataTable(str);
        }



        public void InCgOrderInfo(CgOrderInfo orderInfo)
        {
            // Inserts one goods line. Numeric fields and GOODSENDDATE are written with ToString
            // under the current culture, so the text the database receives follows that culture's
            // number and date format. String fields go through SqlText, so null becomes an empty
            // string rather than NULL.
            string str = "insert into [dbo].[T_CG_ORDER_INFO]([GOODS_ID],[CGNUM],[DHNUM],[THNUM],[CGJG],[BARCODE],[PRINTSTS],[PRINTNUM],[CGORDERID],[ORDERID],GOODSENDDATE)" +
                "values('" + SqlText(orderInfo.GOODS_ID) + "', '" + orderInfo.CGNUM.ToString() + "','" + orderInfo.DHNUM.ToString() + "','" + orderInfo.THNUM.ToString() + "', '" + orderInfo.CGJG.ToString() + "','" + SqlText(orderInfo.BARCODE) + "','" + SqlText(orderInfo.PRINTSTS) + "', '" + orderInfo.PRINTNUM.ToString() + "','" + SqlText(orderInfo.CGORDERID) + "','" + SqlText(orderInfo.ORDERID) + "','" + orderInfo.GOODSENDDATE.ToString() + "')";
            SystemDataObject.Instance.ExecuteSql(str);
        }
        public void InCgorder(CgOrder order)
        {
            // Inserts a purchase order header from the model. STS, READSTS and CREATE_DATE are not
            // in the column list, so this statement gives them no value. Dates and amounts are
            // formatted by ToString under the current culture, as in InCgOrderInfo.
            string str = " insert into T_CG_ORDER(CGORDERID,PROVIDER_ID,[ORDERID],[EndDate],[LATEDATE],[ORDER_PRICE],[CONTRACTNUM],[ORDER_NOW_PRICE],[DISCOUNT],[FINAN_AUDIT_MAN],[AUDIT_MAN],[BGSTS],[PAY_DATE],[PAY_TYPE],[REMARK],CREATE_MAN)" +
                "values('" + SqlText(order.CGORDERID) + "','" + SqlText(order.PROVIDER_ID) + "','" + SqlText(order.ORDERID) + "','" + order.ENDDATE.ToString() + "', '" + order.LATEDATE.ToString() + "','" + order.ORDER_PRICE.ToString() + "','" + SqlText(order.CONTRACTNUM) + "', '" + order.ORDER_NOW_PRICE.ToString() + "','" + order.DISCOUNT.ToString() + "','" + SqlText(order.FINAN_AUDIT_MAN) + "','" + SqlText(order.AUDIT_MAN) + "','" + SqlText(order.BGSTS) + "','" + order.PAY_DATE.ToString() + "','" + SqlText(order.PAY_TYPE) + "','" + SqlText(order.REMARK) + "','" + SqlText(order.CREATE_MAN) + "' )";
            SystemDataObject.Instance.ExecuteSql(str);
        }

        public void UpdatePlanProvider(string orderId, string providerId)
        {
            // Points every plan row with this ORDERID at the new provider, so one call can change
            // several rows. GetOrderPlanData then shows the new provider's name through its join.
            string str = " update T_CG_ORDER_PLAN set PROVIDER_ID='" + SqlText(providerId) + "' where ORDERID='" + SqlText(orderId) + "' ";

            SystemDataObject.Instance.ExecuteSql(str);
        }

        public void UpdatePlanClose(string ORDERID, string men)
        {
            // Marks the plan rows for ORDERID with STS '1' and records who did it. getdate() is
            // evaluated by the database server, so DELDATE follows the server clock, not the
            // client's. GetOrderPlanData keeps only STS '0', so these rows stop appearing there.
            string str = " update T_CG_ORDER_PLAN set STS ='1',DELMEN='" + SqlText(men) + "',DELDATE=getdate() where ORDERID='" + SqlText(ORDERID) + "'";

            SystemDataObject.Instance.ExecuteSql(str);
        }

        public DataTable GetOrderPlanData()
        {
            // Lists unhandled purchase plans with goods and provider names; the left joins keep
            // plans whose goods or provider id has no match, with NULL names. Because the WHERE
            // keeps only sts '0', the CASE always yields its first label and the other branches
            // never fire on this query's rows.
            string str = "select t.GOODS_ID,t.CGNUM,t.CREATEMEN,t.CREATEDATE,t.ORDERID,a.GOODS_NAME,b.PROVIDER_NAME ,t.PROVIDER_ID," +
                @"
               (case t.sts when '0' then '未处理' when '1' then '生成采购任务' when '2' then '已关闭' end)sts from T_CG_ORDER_PLAN t left join T_BASE_GOODS a on t.GOODS_ID = a.GOODS_ID left join T_BASE_PROVIDER_DICTIONARY b on t.PROVIDER_ID = b.PROVIDER_ID where t.sts = '0'";

            return SystemDataObject.Instance.GetDataTable(str);
        }

        public void AddCgOrderPlan(CgOrderPlan orderData)
        {
            // Inserts one plan row. CGNUM and XQNUM go through ToString and are written as quoted
            // text, and the string fields pass through SqlText. STS is not in the column list, so
            // a new row's status comes from the table itself.
            string str = "insert into T_CG_ORDER_PLAN(GOODS_ID,CGNUM,XQNUM,PROVIDER_ID,FGOODSID,CREATEMEN,ORDERID,TASKID)" +
                    "values('" + SqlText(orderData.GOODS_ID) + "','" + orderData.CGNUM.ToString() + "','" + orderData.XQNUM.ToString() + "','" + SqlText(orderData.PROVIDER_ID) + "','" + SqlText(orderData.FGOODSID) + "','" + SqlText(orderData.CREATEMEN) + "','" + SqlText(orderData.ORDERID) + "','" + SqlText(orderData.TASKID) + "')";

            SystemDataObject.Instance.ExecuteSql(str);
        }

        public DataTable GetOrderDate(string benDate, string endDate)
        {
            // Returns outbound order headers whose finance audit date lies between benDate and
            // endDate. The names behind each id come from left joins, so an order with no matching
            // user, area, warehouse or courier row still appears, with NULL names. Both arguments
            // must be text that SQL Server can read with convert style 23 (year-month-day). Each
            // bound is the start of its day, so an audit time after midnight on endDate falls
            // outside the range.
            string str =
                          @"select a.order_id,                           --出库单号
                                  a.businessorderid,                    --原业务单号 ERP
                                  a.shoporderid,                        --店铺订单号 网店
                                  a.shopid,                             --店铺编号
                                  a.shopname,                           --店铺名称
                                  a.log_com_id,                         --快递公司编号
                                  j.log_com_name Log_com_name,          --快递公司
                                  a.expressno,                          --快递单号
                                  a.cs_operator_man,                    --客服审核人
                                  k.Name Cs_operator_man_Name,          --客服审核人名称
                                 a.cs_operator_date,                   --客审日期
                                  a.customermemberid,                   --收货人会员账号
                                  a.CUS_GUID,                           --客户GUID
                                  a.customername,                       --收货人姓名 
                                  a.customerphone,                      --收货人联系方式 
                                  a.customerprovince,                   --收货人所在省
                                  b.add_Name customerprovince_Name,     --收货人所在省名称
                                  a.customercity,                       --收货人所在市
                                  c.add_name customercity_Name,         --收货人所在市名称
                                  a.customerdistrict,                   --收货人所在区
                                  d.add_name  customerdistrict_Name,    --收货人所在区名称
                                  a.customeraddress,                    --收货人地址 
                                  a.pay_date,                           --支付日期 
                                  a.goods_num,                          --商品数量 
                                  a.goods_price,                        --标准金额
                                  a.expressmoney,                       --快递费用
                                  a.remark,                             --收货人备注
                                  a.status,                             --确认状态(0=未确认，1=已确认，2=已生成，3=已拣货，-1=关闭,-2=退货)
                                  a.packingweith,                       --包裹重量
                                  a.weighed_man,                        --称重人
                                  f.Name weighed_man_Name,              --称重人名称
                                  a.weighed_date,                       --称重时间
                                  a.packing_man,                        --包装人
                                  g.Name packing_man_Name,              --包装人名称
                                  a.packing_date,                       --包装时间
                                  a.storagename,                        --存放区
                                  a.ctl_pallet_id,                      --存放容器编号
                                  a.create_man,                         --创建人
                                  h.Name create_man_Name,               --创建人名称
                                  a.create_date,                        --订单时间
                                  a.datasource,                         --数据来源(0 新增 ，1 线上，2 ERP ，3 导入) 
                                  a.PACKAGINGMATERIALS,                 --包装材料
                                  a.MATERIALSCOUNT,                     --包材数量 
                                  a.STORAGE_ID,                         --仓库编号
                                  i.STORAGE_NAME Storage_name,          --仓库名称
                                  a.POSTCOAD,                           --邮编
                                  a.WEIGHTING_TOTAL,                    --称重重量
                                  a.FINAN_AUDIT_MAN,                    --财务审核人
                                  a.FINAN_AUDIT_DATE,                   --财务审核时间
                                  a.CUS_MEMBERNAME,                     --会员名称
                                  a.ORDER_SOURCE,                       --订单来源
                                  a.TELEPHONE,                          --手机号
                                  a.PICK_NUM,                           --已捡货数
                                  a.PRINTJH,                            --打印拣货单(0 未打印，1已打印)
                                  a.PRINTCK,                            --打印出库单(0 未打印，1已打印)
                                  a.PRINTKD,                            --打印快递单(0 未打印，1已打印)
                                  a.DFSTATUS,                           --是否为货到付款状态(0 否 ，1 是)
                                  a.REP_FLAG,
                                  a.CK_TYPE                             --出库状态(0 线上出库，1 线下出库，2 调拨出库)
                                  from t_ck_orders a 
                                  left join t_base_addressarea b on a.customerprovince = b.add_id 
                                  left join t_base_addressarea c on a.customercity = c.add_id
                                  left join t_base_addressarea d on a.customerdistrict = d.add_id
                                  left join T_BASE_USERINFO f on a.weighed_man = f.USER_ID
                                  left join T_BASE_USERINFO g on a.packing_man = g.USER_ID
                                  left join T_BASE_USERINFO h on a.create_man = h.USER_ID
                                  left join T_BASE_STORAGEINFO i on a.STORAGE_ID = i.STORAGE_ID
                                  left join t_Base_Logisticscominfo j on a.LOG_COM_ID = j.log_com_id
                                  left join T_BASE_USERINFO k on a.cs_operator_man = k.USER_ID 
                              where FINAN_AUDIT_DATE>=convert(date,'" + SqlText(benDate) + "',23) and FINAN_AUDIT_DATE<=convert(date,'" + SqlText(endDate) + "',23) order by a.order_id desc,a.shopname,j.log_com_name,a.datasource,a.status ";

            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// 根据条件查询订单
        /// </summary>
        /// <param name="model">订单模型</param>
        /// <returns></returns>
        public DataTable GetOrders(OrdersModel model)
        {
            // Same select list and joins as GetOrderDate, but it ends in where 1=1 so the filters
            // below can each be added with ' and'.
            string strSql =
                @"select a.order_id,                           --出库单号
                                  a.businessorderid,                    --原业务单号 ERP
                                  a.shoporderid,                        --店铺订单号 网店
                                  a.shopid,                             --店铺编号
                                  a.shopname,                           --店铺名称
                                  a.log_com_id,                         --快递公司编号
                                  j.log_com_name Log_com_name,          --快递公司
                                  a.expressno,                          --快递单号
                                  a.cs_operator_man,                    --客服审核人
                                  k.Name Cs_operator_man_Name,          --客服审核人名称
                                 a.cs_operator_date,                   --客审日期
                                  a.customermemberid,                   --收货人会员账号
                                  a.CUS_GUID,                           --客户GUID
                                  a.customername,                       --收货人姓名 
                                  a.customerphone,                      --收货人联系方式 
                                  a.customerprovince,                   --收货人所在省
                                  b.add_Name customerprovince_Name,     --收货人所在省名称
                                  a.customercity,                       --收货人所在市
                                  c.add_name customercity_Name,         --收货人所在市名称
                                  a.customerdistrict,                   --收货人所在区
                                  d.add_name  customerdistrict_Name,    --收货人所在区名称
                                  a.customeraddress,                    --收货人地址 
                                  a.pay_date,                           --支付日期 
                                  a.goods_num,                          --商品数量 
                                  a.goods_price,                        --标准金额
                                  a.expressmoney,                       --快递费用
                                  a.remark,                             --收货人备注
                                  a.status,                             --确认状态(0=未确认，1=已确认，2=已生成，3=已拣货，-1=关闭,-2=退货)
                                  a.packingweith,                       --包裹重量
                                  a.weighed_man,                        --称重人
                                  f.Name weighed_man_Name,              --称重人名称
                                  a.weighed_date,                       --称重时间
                                  a.packing_man,                        --包装人
                                  g.Name packing_man_Name,              --包装人名称
                                  a.packing_date,                       --包装时间
                                  a.storagename,                        --存放区
                                  a.ctl_pallet_id,                      --存放容器编号
                                  a.create_man,                         --创建人
                                  h.Name create_man_Name,               --创建人名称
                                  a.create_date,                        --订单时间
                                  a.datasource,                         --数据来源(0 新增 ，1 线上，2 ERP ，3 导入) 
                                  a.PACKAGINGMATERIALS,                 --包装材料
                                  a.MATERIALSCOUNT,                     --包材数量 
                                  a.STORAGE_ID,                         --仓库编号
                                  i.STORAGE_NAME Storage_name,          --仓库名称
                                  a.POSTCOAD,                           --邮编
                                  a.WEIGHTING_TOTAL,                    --称重重量
                                  a.FINAN_AUDIT_MAN,                    --财务审核人
                                  a.FINAN_AUDIT_DATE,                   --财务审核时间
                                  a.CUS_MEMBERNAME,                     --会员名称
                                  a.ORDER_SOURCE,                       --订单来源
                                  a.TELEPHONE,                          --手机号
                                  a.PICK_NUM,                           --已捡货数
                                  a.PRINTJH,                            --打印拣货单(0 未打印，1已打印)
                                  a.PRINTCK,                            --打印出库单(0 未打印，1已打印)
                                  a.PRINTKD,                            --打印快递单(0 未打印，1已打印)
                                  a.DFSTATUS,                           --是否为货到付款状态(0 否 ，1 是)
                                  a.REP_FLAG,
                                  a.CK_TYPE                             --出库状态(0 线上出库，1 线下出库，2 调拨出库)
                                  from t_ck_orders a 
                                  left join t_base_addressarea b on a.customerprovince = b.add_id 
                                  left join t_base_addressarea c on a.customercity = c.add_id
                                  left join t_base_addressarea d on a.customerdistrict = d.add_id
                                  left join T_BASE_USERINFO f on a.weighed_man = f.USER_ID
                                  left join T_BASE_USERINFO g on a.packing_man = g.USER_ID
                                  left join T_BASE_USERINFO h on a.create_man = h.USER_ID
                                  left join T_BASE_STORAGEINFO i on a.STORAGE_ID = i.STORAGE_ID
                                  left join t_Base_Logisticscominfo j on a.LOG_COM_ID = j.log_com_id
                                  left join T_BASE_USERINFO k on a.cs_operator_man = k.USER_ID
                                  where 1=1";

            // model must not be null, because this first check reads model.ORDER_ID directly. Each
            // string filter uses IsNullOrEmpty, so both null and empty mean no filter.
            if (!string.IsNullOrEmpty(model.ORDER_ID))
            {
                // Each filter is an exact match against the quoted text; no wildcard search is
                // done.
                strSql += " and a.order_id = '" + SqlText(model.ORDER_ID) + "'";
            }
            if (!string.IsNullOrEmpty(model.BUSINESSORDERID))
            {
                strSql += " and a.BUSINESSORDERID = '" + SqlText(model.BUSINESSORDERID) + "'";
            }
            if (!string.IsNullOrEmpty(model.DATASOURCE))
            {
                strSql += " and a.DATASOURCE = '" + SqlText(model.DATASOURCE) + "'";
            }
            if (!string.IsNullOrEmpty(model.STATUS))
            {
                strSql += " and a.STATUS  ='" + SqlText(model.STATUS) + "'";

            }
            if (!string.IsNullOrEmpty(model.Order_source))
            {
                strSql += " and a.Order_source  ='" + SqlText(model.Order_source) + "'";

            }
            // A CREATE_DATE in year 1900 is the no-date marker. Otherwise the stored date is
            // turned into yyyy-mm-dd text (style 23) and compared as a string with the model date
            // in the same layout. Zero-padded year-month-day text sorts in calendar order, so >=
            // keeps orders created on or after that day.
            if (model.CREATE_DATE.Year.ToString() != "1900")
            {
                strSql += " and convert(varchar(100),a.CREATE_DATE,23) >= '" + model.CREATE_DATE.ToString("yyyy-MM-dd") + "'";
            }
            if (!string.IsNullOrEmpty(model.EXPRESSNO))
            {
                strSql += " and a.EXPRESSNO = '" + SqlText(model.EXPRESSNO) + "'";
            }
            // Unlike the filters above, Ck_type is compared only with "". A null value passes, and
            // SqlText makes it an empty literal, so the query then keeps only rows whose Ck_type
            // is ''.
            if (model.Ck_type != "")
            {
                strSql += " and a.Ck_type = '" + SqlText(model.Ck_type) + "'";
            }
            // Newest order id comes first; the later keys only matter when two rows share an
            // order_id.
            strSql += " order by a.order_id desc,a.shopname,j.log_com_name,a.datasource,a.status";
            // Reads the first table of the returned DataSet, while the other query methods use
            // GetDataTable.
            return SystemDataObject.Instance.GetDataSet(strSql).Tables[0];
        }

        /// <summary>
        /// 插入订单数据 初建
        /// </summary>
        /// <param name="model">订单模型</param>
        public void AddOrders(OrdersModel model)
        {
            // Inserts a new outbound order header from the model. CREATE_DATE, PICK_NUM and
            // REP_FLAG are not in the column list, so this insert gives them no value.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_CK_ORDERS(");
            // The column list and the placeholder list must name the same columns in the same
            // order, because the statement pairs them by position.
            strSql.Append("ORDER_ID,BUSINESSORDERID,SHOPORDERID,SHOPID,SHOPNAME,LOG_COM_ID,EXPRESSNO,CS_OPERATOR_MAN,CS_OPERATOR_DATE,CUSTOMERMEMBERID,CUSTOMERNAME,CUSTOMERPHONE,CUSTOMERPROVINCE,CUSTOMERCITY,CUSTOMERDISTRICT,CUSTOMERADDRESS,PAY_DATE,GOODS_NUM,GOODS_PRICE,EXPRESSMONEY,REMARK,STATUS,PACKINGWEITH,WEIGHED_MAN,WEIGHED_DATE,PACKING_MAN,PACKING_DATE,STORAGENAME,CREATE_MAN,DATASOURCE,PACKAGINGMATERIALS,MATERIALSCOUNT,STORAGE_ID,POSTCOAD,FINAN_AUDIT_MAN,FINAN_AUDIT_DATE,WEIGHTING_TOTAL,CUS_MEMBERNAME,ORDER_SOURCE,TELEPHONE,PRINTJH,PRINTKD,PRINTCK,DFSTATUS,CK_TYPE,CUS_GUID");
            strSql.Append(" )values (");
            strSql.Append(":ORDER_ID,:BUSINESSORDERID,:SHOPORDERID,:SHOPID,:SHOPNAME,:LOG_COM_ID,:EXPRESSNO,:CS_OPERATOR_MAN,:CS_OPERATOR_DATE,:CUSTOMERMEMBERID,:CUSTOMERNAME,:CUSTOMERPHONE,:CUSTOMERPROVINCE,:CUSTOMERCITY,:CUSTOMERDISTRICT,:CUSTOMERADDRESS,:PAY_DATE,:GOODS_NUM,:GOODS_PRICE,:EXPRESSMONEY,:REMARK,:STATUS,:PACKINGWEITH,:WEIGHED_MAN,:WEIGHED_DATE,:PACKING_MAN,:PACKING_DATE,:STORAGENAME,:CREATE_MAN,:DATASOURCE,:PACKAGINGMATERIALS,:MATERIALSCOUNT,:STORAGE_ID,:POSTCOAD,:FINAN_AUDIT_MAN,:FINAN_AUDIT_DATE,:WEIGHTING_TOTAL,:CUS_MEMBERNAME,:ORDER_SOURCE,:TELEPHONE,:PRINTJH,:PRINTKD,:PRINTCK,:DFSTATUS,:CK_TYPE,:CUS_GUID)");
            // The 46 parameters are declared in placeholder order, and the assignments below fill
            // them by index, so parameters[8] is CS_OPERATOR_DATE. Inserting a column means
            // shifting every index after it.
            OracleParameter[] parameters = {
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":BUSINESSORDERID",OracleDbType.Varchar2),
					new OracleParameter(":SHOPORDERID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPNAME",OracleDbType.Varchar2),
					new OracleParameter(":LOG_COM_ID", OracleDbType.Varchar2),
					new OracleParameter(":EXPRESSNO",OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_DATE", OracleDbType.Date),
					new OracleParameter(":CUSTOMERMEMBERID", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERNAME", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPHONE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPROVINCE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERCITY", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERDISTRICT", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERADDRESS", OracleDbType.Varchar2),
					new OracleParameter(":PAY_DATE", OracleDbType.Date),
					new OracleParameter(":GOODS_NUM", OracleDbType.Decimal),
					new OracleParameter(":GOODS_PRICE", OracleDbType.Decimal),
					new OracleParameter(":EXPRESSMONEY", OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Char),
					new OracleParameter(":PACKINGWEITH", OracleDbType.Decimal),
					new OracleParameter(":WEIGHED_MAN", OracleDbType.Varchar2),
					new OracleParameter(":WEIGHED_DATE", OracleDbType.Date),
					new OracleParameter(":PACKING_MAN", OracleDbType.Varchar2),
					new OracleParameter(":PACKING_DATE", OracleDbType.Date),
					new OracleParameter(":STORAGENAME", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":DATASOURCE", OracleDbType.Varchar2),
					new OracleParameter(":PACKAGINGMATERIALS", OracleDbType.Varchar2),
					new OracleParameter(":MATERIALSCOUNT", OracleDbType.Decimal),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":POSTCOAD", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_MAN", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_DATE", OracleDbType.Date),
					new OracleParameter(":WEIGHTING_TOTAL", OracleDbType.Decimal),
					new OracleParameter(":CUS_MEMBERNAME", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_SOURCE", OracleDbType.Varchar2),
					new OracleParameter(":TELEPHONE", OracleDbType.Varchar2),
					new OracleParameter(":PRINTJH", OracleDbType.Char),
					new OracleParameter(":PRINTKD", OracleDbType.Char),
					new OracleParameter(":PRINTCK", OracleDbType.Char),
					new OracleParameter(":DFSTATUS", OracleDbType.Char),
					new OracleParameter(":CK_TYPE", OracleDbType.Char),
					new OracleParameter(":CUS_GUID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ORDER_ID;
            parameters[1].Value = model.BUSINESSORDERID;
            parameters[2].Value = model.SHOPORDERID;
            parameters[3].Value = model.SHOPID;
            parameters[4].Value = model.SHOPNAME;
            parameters[5].Value = model.LOG_COM_ID;
            parameters[6].Value = model.EXPRESSNO;
            parameters[7].Value = model.CS_OPERATOR_MAN;
            parameters[8].Value = model.CS_OPERATOR_DATE;
            parameters[9].Value = model.CUSTOMERMEMBERID;
            parameters[10].Value = model.CUSTOMERNAME;
            parameters[11].Value = model.CUSTOMERPHONE;
            parameters[12].Value = model.CUSTOMERPROVINCE;
            parameters[13].Value = model.CUSTOMERCITY;
            parameters[14].Value = model.CUSTOMERDISTRICT;
            parameters[15].Value = model.CUSTOMERADDRESS;
            parameters[16].Value = model.PAY_DATE;
            parameters[17].Value = model.GOODS_NUM;
            parameters[18].Value = model.GOODS_PRICE;
            parameters[19].Value = model.EXPRESSMONEY;
            parameters[20].Value = model.REMARK;
            parameters[21].Value = model.STATUS;
            parameters[22].Value = model.PACKINGWEITH;
            parameters[23].Value = model.WEIGHED_MAN;
            parameters[24].Value = model.WEIGHED_DATE;
            parameters[25].Value = model.PACKING_MAN;
            parameters[26].Value = model.PACKING_DATE;
            parameters[27].Value = model.STORAGENAME;
            parameters[28].Value = model.CREATE_MAN;
            parameters[29].Value = model.DATASOURCE;
            parameters[30].Value = model.Packagingmaterials;
            // Some property names differ from their columns: Packagingmaterialscount fills
            // MATERIALSCOUNT, and the mixed-case properties from here on feed the upper-case
            // columns of the same spelling.
            parameters[31].Value = model.Packagingmaterialscount;
            parameters[32].Value = model.Storage_id;
            parameters[33].Value = model.Postcoad;
            parameters[34].Value = model.Finan_audit_man;
            parameters[35].Value = model.Finan_audit_date;
            parameters[36].Value = model.WEIGHTING_TOTAL;
            parameters[37].Value = model.Cus_membername;
            parameters[38].Value = model.Order_source;
            parameters[39].Value = model.Telephone;
            parameters[40].Value = model.Printjh;
            parameters[41].Value = model.Printkd;
            parameters[42].Value = model.Printck;
            parameters[43].Value = model.Dfstatus;
            parameters[44].Value = model.Ck_type;
            parameters[45].Value = model.Cus_guid;
            // Runs as one statement and returns nothing. Any exception from the data layer reaches
            // the caller, unlike Import, which catches it.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="or_model">订单模型</param>
        /// <param name="list_del">订单明细</param>
        /// <param name="str_msg">执行信息</param>
        public void Import(OrdersModel or_model,List<OrderDetailModel> list_del, ref string str_msg)
        {
            // Queues one header insert plus one detail insert per item in list_del, then runs them
            // together through ExecuteList. Sqllist and listParmten are parallel lists: entry i of
            // one is the SQL text and entry i of the other its parameters. An empty list_del
            // yields only the header. A null list_del throws in the foreach before the try, so
            // that exception reaches the caller.
            StringBuilder strSql = new StringBuilder();
            List<string> Sqllist = new List<string>();
            List<OracleParameter[]> listParmten = new List<OracleParameter[]>();
            // STATUS is set to "1" before the parameter values are read, so the inserted header
            // always stores '1' whatever the caller put there.
            or_model.STATUS = "1";//初始已生成状态
            #region 订单
            strSql = new StringBuilder();
            strSql.Append("insert into T_CK_ORDERS(");
            // Unlike AddOrders, this column list includes CREATE_DATE, so the import keeps the
            // creation date carried by the model. That adds one parameter, giving 47, and shifts
            // every index from CREATE_DATE onward by one compared with AddOrders.
            strSql.Append("ORDER_ID,BUSINESSORDERID,SHOPORDERID,SHOPID,SHOPNAME,LOG_COM_ID,EXPRESSNO,CS_OPERATOR_MAN,CS_OPERATOR_DATE,CUSTOMERMEMBERID,CUSTOMERNAME,CUSTOMERPHONE,CUSTOMERPROVINCE,CUSTOMERCITY,CUSTOMERDISTRICT,CUSTOMERADDRESS,PAY_DATE,GOODS_NUM,GOODS_PRICE,EXPRESSMONEY,REMARK,STATUS,PACKINGWEITH,WEIGHED_MAN,WEIGHED_DATE,PACKING_MAN,PACKING_DATE,STORAGENAME,CREATE_MAN,CREATE_DATE,DATASOURCE,PACKAGINGMATERIALS,MATERIALSCOUNT,STORAGE_ID,POSTCOAD,FINAN_AUDIT_MAN,FINAN_AUDIT_DATE,WEIGHTING_TOTAL,CUS_MEMBERNAME,ORDER_SOURCE,TELEPHONE,PRINTJH,PRINTKD,PRINTCK,DFSTATUS,CK_TYPE,CUS_GUID)");
            strSql.Append(" values (");
            strSql.Append(":ORDER_ID,:BUSINESSORDERID,:SHOPORDERID,:SHOPID,:SHOPNAME,:LOG_COM_ID,:EXPRESSNO,:CS_OPERATOR_MAN,:CS_OPERATOR_DATE,:CUSTOMERMEMBERID,:CUSTOMERNAME,:CUSTOMERPHONE,:CUSTOMERPROVINCE,:CUSTOMERCITY,:CUSTOMERDISTRICT,:CUSTOMERADDRESS,:PAY_DATE,:GOODS_NUM,:GOODS_PRICE,:EXPRESSMONEY,:REMARK,:STATUS,:PACKINGWEITH,:WEIGHED_MAN,:WEIGHED_DATE,:PACKING_MAN,:PACKING_DATE,:STORAGENAME,:CREATE_MAN,:CREATE_DATE,:DATASOURCE,:PACKAGINGMATERIALS,:MATERIALSCOUNT,:STORAGE_ID,:POSTCOAD,:FINAN_AUDIT_MAN,:FINAN_AUDIT_DATE,:WEIGHTING_TOTAL,:CUS_MEMBERNAME,:ORDER_SOURCE,:TELEPHONE,:PRINTJH,:PRINTKD,:PRINTCK,:DFSTATUS,:CK_TYPE,:CUS_GUID)");
            OracleParameter[] parameters = {
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2),
					new OracleParameter(":BUSINESSORDERID",OracleDbType.Varchar2),
					new OracleParameter(":SHOPORDERID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPNAME",OracleDbType.Varchar2),
					new OracleParameter(":LOG_COM_ID", OracleDbType.Varchar2),
					new OracleParameter(":EXPRESSNO",OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_DATE", OracleDbType.Date),
					new OracleParameter(":CUSTOMERMEMBERID", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERNAME", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPHONE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPROVINCE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERCITY", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERDISTRICT", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERADDRESS", OracleDbType.Varchar2),
					new OracleParameter(":PAY_DATE", OracleDbType.Date),
					new OracleParameter(":GOODS_NUM", OracleDbType.Decimal),
					new OracleParameter(":GOODS_PRICE", OracleDbType.Decimal),
					new OracleParameter(":EXPRESSMONEY", OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Char),
					new OracleParameter(":PACKINGWEITH", OracleDbType.Decimal),
					new OracleParameter(":WEIGHED_MAN", OracleDbType.Varchar2),
					new OracleParameter(":WEIGHED_DATE", OracleDbType.Date),
					new OracleParameter(":PACKING_MAN", OracleDbType.Varchar2),
					new OracleParameter(":PACKING_DATE", OracleDbType.Date),
					new OracleParameter(":STORAGENAME", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":DATASOURCE", OracleDbType.Varchar2),
					new OracleParameter(":PACKAGINGMATERIALS", OracleDbType.Varchar2),
					new OracleParameter(":MATERIALSCOUNT", OracleDbType.Decimal),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":POSTCOAD", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_MAN", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_DATE", OracleDbType.Date),
					new OracleParameter(":WEIGHTING_TOTAL", OracleDbType.Decimal),
					new OracleParameter(":CUS_MEMBERNAME", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_SOURCE", OracleDbType.Varchar2),
					new OracleParameter(":TELEPHONE", OracleDbType.Varchar2),
					new OracleParameter(":PRINTJH", OracleDbType.Char),
					new OracleParameter(":PRINTKD", OracleDbType.Char),
					new OracleParameter(":PRINTCK", OracleDbType.Char),
					new OracleParameter(":DFSTATUS", OracleDbType.Char),
					new OracleParameter(":Ck_type", OracleDbType.Varchar2),
					new OracleParameter(":CUS_GUID", OracleDbType.Varchar2)};
            parameters[0].Value = or_model.ORDER_ID;
            parameters[1].Value = or_model.BUSINESSORDERID;
            parameters[2].Value = or_model.SHOPORDERID;
            parameters[3].Value = or_model.SHOPID;
            parameters[4].Value = or_model.SHOPNAME;
            parameters[5].Value = or_model.LOG_COM_ID;
            parameters[6].Value = or_model.EXPRESSNO;
            parameters[7].Value = or_model.CS_OPERATOR_MAN;
            parameters[8].Value = or_model.CS_OPERATOR_DATE;
            parameters[9].Value = or_model.CUSTOMERMEMBERID;
            parameters[10].Value = or_model.CUSTOMERNAME;
            parameters[11].Value = or_model.CUSTOMERPHONE;
            parameters[12].Value = or_model.CUSTOMERPROVINCE;
            parameters[13].Value = or_model.CUSTOMERCITY;
            parameters[14].Value = or_model.CUSTOMERDISTRICT;
            parameters[15].Value = or_model.CUSTOMERADDRESS;
            parameters[16].Value = or_model.PAY_DATE;
            parameters[17].Value = or_model.GOODS_NUM;
            parameters[18].Value = or_model.GOODS_PRICE;
            parameters[19].Value = or_model.EXPRESSMONEY;
            parameters[20].Value = or_model.REMARK;
            parameters[21].Value = or_model.STATUS;
            parameters[22].Value = or_model.PACKINGWEITH;
            parameters[23].Value = or_model.WEIGHED_MAN;
            parameters[24].Value = or_model.WEIGHED_DATE;
            parameters[25].Value = or_model.PACKING_MAN;
            parameters[26].Value = or_model.PACKING_DATE;
            parameters[27].Value = or_model.STORAGENAME;
            parameters[28].Value = or_model.CREATE_MAN;
            parameters[29].Value = or_model.CREATE_DATE;
            parameters[30].Value = or_model.DATASOURCE;
            parameters[31].Value = or_model.Packagingmaterials;
            parameters[32].Value = or_model.Packagingmaterialscount;
            parameters[33].Value = or_model.Storage_id;
            parameters[34].Value = or_model.Postcoad;
            parameters[35].Value = or_model.Finan_audit_man;
            parameters[36].Value = or_model.Finan_audit_date;
            parameters[37].Value = or_model.WEIGHTING_TOTAL;
            parameters[38].Value = or_model.Cus_membername;
            parameters[39].Value = or_model.Order_source;
            parameters[40].Value = or_model.Telephone;
            parameters[41].Value = or_model.Printjh;
            parameters[42].Value = or_model.Printkd;
            parameters[43].Value = or_model.Printck;
            parameters[44].Value = or_model.Dfstatus;
            parameters[45].Value = or_model.Ck_type;
            parameters[46].Value = or_model.Cus_guid;
            // The header's text and parameters are queued first, so the header precedes every
            // detail in the batch.
            Sqllist.Add(strSql.ToString());
            listParmten.Add(parameters);
            #endregion

            #region 订单明细
            foreach (OrderDetailModel model in list_del)
            {
                // A fresh builder and a fresh parameter array for each line are needed: the lists
                // hold references, so one reused array would leave every queued detail with the
                // last line's values.
                strSql = new StringBuilder();
                strSql.Append("insert into T_CK_ORDERDETAIL(");
                strSql.Append("CK_ID,BUSINESSID,GOOD_ID,SPECIFICATION,GOODS_NUM,REMARK,PAGE_NUM,WEITH,PRICE,SCALE_UNIT,GOODS_TYPE_ID,TOTAL_VOLUME,GVOLUME,UNIT)");
                strSql.Append(" values (");
                strSql.Append(":CK_ID,:BUSINESSID,:GOOD_ID,:SPECIFICATION,:GOODS_NUM,:REMARK,:PAGE_NUM,:WEITH,:PRICE,:SCALE_UNIT,:GOODS_TYPE_ID,:TOTAL_VOLUME,:GVOLUME,:UNIT)");
                // Fourteen parameters in placeholder order, filled by index right after.
                OracleParameter[] parameters1 = {
					new OracleParameter(":CK_ID", OracleDbType.Varchar2),
					new OracleParameter(":BUSINESSID",OracleDbType.Varchar2),
					new OracleParameter(":GOOD_ID", OracleDbType.Varchar2),
					new OracleParameter(":SPECIFICATION", OracleDbType.Varchar2),
					new OracleParameter(":GOODS_NUM",OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":PAGE_NUM",OracleDbType.Decimal),
					new OracleParameter(":WEITH", OracleDbType.Decimal),
					new OracleParameter(":PRICE", OracleDbType.Decimal),
					new OracleParameter(":SCALE_UNIT", OracleDbType.Char),
					new OracleParameter(":GOODS_TYPE_ID", OracleDbType.Varchar2),
					new OracleParameter(":TOTAL_VOLUME", OracleDbType.Decimal),
					new OracleParameter(":GVOLUME", OracleDbType.Decimal),
					new OracleParameter(":UNIT", OracleDbType.Char)};
                // CK_ID comes from the header's ORDER_ID, not from the detail model, which ties
                // each detail line to the header inserted in the same batch.
                parameters1[0].Value = or_model.ORDER_ID;
                parameters1[1].Value = model.BUSINESSID;
                parameters1[2].Value = model.GOOD_ID;
                parameters1[3].Value = model.SPECIFICATION;
                parameters1[4].Value = model.GOODS_NUM;
                parameters1[5].Value = model.REMARK;
                parameters1[6].Value = model.PAGE_NUM;
                parameters1[7].Value = model.Weith;
                parameters1[8].Value = model.PRICE;
                parameters1[9].Value = model.SCALE_UNIT;
                parameters1[10].Value = model.GOODS_TYPE_ID;
                parameters1[11].Value = model.TOTAL_VOLUME;
                parameters1[12].Value = model.GVOLUME;
                parameters1[13].Value = model.UNIT;
                // Text and parameters are added together, keeping the two lists the same length.
                Sqllist.Add(strSql.ToString());
                listParmten.Add(parameters1);
            }
            #endregion
            // Any exception from ExecuteList is caught and its message written to str_msg. On
            // success str_msg keeps whatever the caller passed in, so callers tell failure from
            // success by checking it.
            try { SystemDataObject.Instance.ExecuteList(Sqllist, listParmten); } catch (Exception ex) { str_msg = ex.Message; }
        }
        /// <summary>
        /// 更新订单数据
        /// </summary>
        /// <param name="model">订单模型</param>
        public void UpdateOrders(OrdersModel model)
        {
            // Overwrites every listed column of one header from the model, including STATUS,
            // CREATE_DATE and the print flags, matched by ORDER_ID; a field left unset on the
            // model replaces the stored value. PICK_NUM and REP_FLAG are not in the SET list, so
            // in this class only UpdateOrdersPickNum and UpdateRepFlag change them.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_CK_ORDERS set ");
            strSql.Append("SHOPORDERID=:SHOPORDERID,");
            strSql.Append("SHOPID=:SHOPID,");
            strSql.Append("SHOPNAME=:SHOPNAME,");
            strSql.Append("LOG_COM_ID=:LOG_COM_ID,");
            strSql.Append("EXPRESSNO=:EXPRESSNO,");
            strSql.Append("CS_OPERATOR_MAN=:CS_OPERATOR_MAN,");
            strSql.Append("CS_OPERATOR_DATE=:CS_OPERATOR_DATE,");
            strSql.Append("CUSTOMERMEMBERID=:CUSTOMERMEMBERID,");
            strSql.Append("CUSTOMERNAME=:CUSTOMERNAME,");
            strSql.Append("CUSTOMERPHONE=:CUSTOMERPHONE,");
            strSql.Append("CUSTOMERPROVINCE=:CUSTOMERPROVINCE,");
            strSql.Append("CUSTOMERCITY=:CUSTOMERCITY,");
            strSql.Append("CUSTOMERDISTRICT=:CUSTOMERDISTRICT,");
            strSql.Append("CUSTOMERADDRESS=:CUSTOMERADDRESS,");
            strSql.Append("PAY_DATE=:PAY_DATE,");
            strSql.Append("GOODS_NUM=:GOODS_NUM,");
            strSql.Append("GOODS_PRICE=:GOODS_PRICE,");
            strSql.Append("EXPRESSMONEY=:EXPRESSMONEY,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("PACKINGWEITH=:PACKINGWEITH,");
            strSql.Append("WEIGHED_MAN=:WEIGHED_MAN,");
            strSql.Append("WEIGHED_DATE=:WEIGHED_DATE,");
            strSql.Append("PACKING_MAN=:PACKING_MAN,");
            strSql.Append("PACKING_DATE=:PACKING_DATE,");
            strSql.Append("STORAGENAME=:STORAGENAME,");
            strSql.Append("CREATE_MAN=:CREATE_MAN,");
            strSql.Append("CREATE_DATE=:CREATE_DATE,");
            strSql.Append("DATASOURCE=:DATASOURCE,");
            strSql.Append("BUSINESSORDERID=:BUSINESSORDERID,");
            strSql.Append("STORAGE_ID=:STORAGE_ID,");
            strSql.Append("PACKAGINGMATERIALS=:PACKAGINGMATERIALS,");
            strSql.Append("MATERIALSCOUNT=:MATERIALSCOUNT,");
            strSql.Append("POSTCOAD=:POSTCOAD,");
            strSql.Append("FINAN_AUDIT_MAN=:FINAN_AUDIT_MAN,");
            strSql.Append("FINAN_AUDIT_DATE=:FINAN_AUDIT_DATE,");
            strSql.Append("WEIGHTING_TOTAL=:WEIGHTING_TOTAL,");
            strSql.Append("CUS_MEMBERNAME=:CUS_MEMBERNAME,");
            strSql.Append("ORDER_SOURCE=:ORDER_SOURCE,");
            strSql.Append("TELEPHONE=:TELEPHONE,");
            strSql.Append("PRINTJH=:PRINTJH,");
            strSql.Append("PRINTKD=:PRINTKD,");
            strSql.Append("DFSTATUS=:DFSTATUS,");
            strSql.Append("PRINTCK=:PRINTCK,");
            strSql.Append("CK_TYPE=:CK_TYPE,");
            strSql.Append("CUS_GUID=:CUS_GUID");
            // ORDER_ID appears only in the WHERE, so this method never changes an order's id.
            strSql.Append(" where ORDER_ID=:ORDER_ID ");
            // The array follows the SET order, in which DFSTATUS comes before PRINTCK, and ends
            // with ORDER_ID for the WHERE. The index assignments below must keep that order, which
            // differs from the insert methods.
            OracleParameter[] parameters = {
					new OracleParameter(":SHOPORDERID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPID", OracleDbType.Varchar2),
					new OracleParameter(":SHOPNAME", OracleDbType.Varchar2),
					new OracleParameter(":LOG_COM_ID", OracleDbType.Varchar2),
					new OracleParameter(":EXPRESSNO", OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CS_OPERATOR_DATE", OracleDbType.Date),
					new OracleParameter(":CUSTOMERMEMBERID", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERNAME", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPHONE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERPROVINCE", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERCITY", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERDISTRICT", OracleDbType.Varchar2),
					new OracleParameter(":CUSTOMERADDRESS", OracleDbType.Varchar2),
					new OracleParameter(":PAY_DATE", OracleDbType.Date),
					new OracleParameter(":GOODS_NUM", OracleDbType.Decimal),
					new OracleParameter(":GOODS_PRICE", OracleDbType.Decimal),
					new OracleParameter(":EXPRESSMONEY", OracleDbType.Decimal),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":STATUS", OracleDbType.Char),
					new OracleParameter(":PACKINGWEITH", OracleDbType.Decimal),
					new OracleParameter(":WEIGHED_MAN", OracleDbType.Varchar2),
					new OracleParameter(":WEIGHED_DATE", OracleDbType.Date),
					new OracleParameter(":PACKING_MAN", OracleDbType.Varchar2),
					new OracleParameter(":PACKING_DATE", OracleDbType.Date),
					new OracleParameter(":STORAGENAME", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_MAN", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_DATE", OracleDbType.Date),
					new OracleParameter(":DATASOURCE", OracleDbType.Varchar2),
					new OracleParameter(":BUSINESSORDERID", OracleDbType.Varchar2),
					new OracleParameter(":STORAGE_ID", OracleDbType.Varchar2),
					new OracleParameter(":PACKAGINGMATERIALS", OracleDbType.Varchar2),
					new OracleParameter(":MATERIALSCOUNT", OracleDbType.Varchar2),
					new OracleParameter(":POSTCOAD", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_MAN", OracleDbType.Varchar2),
					new OracleParameter(":FINAN_AUDIT_DATE", OracleDbType.Date),
					new OracleParameter(":WEIGHTING_TOTAL", OracleDbType.Decimal),
					new OracleParameter(":CUS_MEMBERNAME", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_SOURCE", OracleDbType.Varchar2),
					new OracleParameter(":TELEPHONE", OracleDbType.Varchar2),
					new OracleParameter(":PRINTJH", OracleDbType.Char),
					new OracleParameter(":PRINTKD", OracleDbType.Char),
					new OracleParameter(":DFSTATUS", OracleDbType.Char),
					new OracleParameter(":PRINTCK", OracleDbType.Char),
					new OracleParameter(":CK_TYPE", OracleDbType.Char),
					new OracleParameter(":CUS_GUID", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.SHOPORDERID;
            parameters[1].Value = model.SHOPID;
            parameters[2].Value = model.SHOPNAME;
            parameters[3].Value = model.LOG_COM_ID;
            parameters[4].Value = model.EXPRESSNO;
            parameters[5].Value = model.CS_OPERATOR_MAN;
            parameters[6].Value = model.CS_OPERATOR_DATE;
            parameters[7].Value = model.CUSTOMERMEMBERID;
            parameters[8].Value = model.CUSTOMERNAME;
            parameters[9].Value = model.CUSTOMERPHONE;
            parameters[10].Value = model.CUSTOMERPROVINCE;
            parameters[11].Value = model.CUSTOMERCITY;
            parameters[12].Value = model.CUSTOMERDISTRICT;
            parameters[13].Value = model.CUSTOMERADDRESS;
            parameters[14].Value = model.PAY_DATE;
            parameters[15].Value = model.GOODS_NUM;
            parameters[16].Value = model.GOODS_PRICE;
            parameters[17].Value = model.EXPRESSMONEY;
            parameters[18].Value = model.REMARK;
            parameters[19].Value = model.STATUS;
            parameters[20].Value = model.PACKINGWEITH;
            parameters[21].Value = model.WEIGHED_MAN;
            parameters[22].Value = model.WEIGHED_DATE;
            parameters[23].Value = model.PACKING_MAN;
            parameters[24].Value = model.PACKING_DATE;
            parameters[25].Value = model.STORAGENAME;
            parameters[26].Value = model.CREATE_MAN;
            parameters[27].Value = model.CREATE_DATE;
            parameters[28].Value = model.DATASOURCE;
            parameters[29].Value = model.BUSINESSORDERID;
            parameters[30].Value = model.Storage_id;
            parameters[31].Value = model.Packagingmaterials;
            parameters[32].Value = model.Packagingmaterialscount;
            parameters[33].Value = model.Postcoad;
            parameters[34].Value = model.Finan_audit_man;
            parameters[35].Value = model.Finan_audit_date;
            parameters[36].Value = model.WEIGHTING_TOTAL;
            parameters[37].Value = model.Cus_membername;
            parameters[38].Value = model.Order_source;
            parameters[39].Value = model.Telephone;
            parameters[40].Value = model.Printjh;
            parameters[41].Value = model.Printkd;
            parameters[42].Value = model.Dfstatus;
            parameters[43].Value = model.Printck;
            parameters[44].Value = model.Ck_type;
            parameters[45].Value = model.Cus_guid;
            // ORDER_ID fills the last slot to match its place in the WHERE clause, not the first
            // slot it takes in the inserts.
            parameters[46].Value = model.ORDER_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新锁定信息
        /// </summary>
        /// <param name="loc">库位编号</param>
        public void UpdateLock(string loc)
        {
            // Sets outstand1 to '1' on one storage location by id; no method in this class sets it
            // back. AppendLine only adds line breaks between the pieces, which SQL reads as
            // spaces.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("update T_BASE_STORAGE_AREA_LOCATION set ");
            strSql.AppendLine("outstand1= '" + 1.ToString() + "'");
            strSql.AppendLine(" where location_id= '" + SqlText(loc) + "'");
            SystemDataObject.Instance.ExecuteSql(strSql.ToString());
        }
        public void UpdateOrdersPickNum(OrdersModel model)
        {
            // Adds the model's PICK_NUM to the stored count instead of replacing it, so each call
            // must pass only the newly picked quantity; repeating a call counts that quantity
            // twice. Under standard SQL, a NULL stored PICK_NUM plus any number stays NULL.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_CK_ORDERS set ");
            strSql.Append("PICK_NUM=PICK_NUM+:PICK_NUM");
            strSql.Append(" where ORDER_ID=:ORDER_ID ");
            OracleParameter[] parameters = {
                    new OracleParameter(":PICK_NUM", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.PICK_NUM;
            parameters[1].Value = model.ORDER_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        public void UpdateOrdersPickOver(string model, string stauts)
        {
            // The parameter named model is the order id and stauts is the new STATUS value; only
            // that one column changes.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_CK_ORDERS set ");
            strSql.Append("STATUS=:STATUS");
            strSql.Append(" where ORDER_ID=:ORDER_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = stauts;
            parameters[1].Value = model;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 拣货单出库
        /// </summary>
        /// <param name="model">拣货单号</param>
        public void UpdateOrdersPickSatus(string model)
        {
            // Sets status '3' on every order whose id appears as out_ID in T_CK_PICKINGWAVEGOODS
            // for the given picking id. One call can update many orders, or none when the picking
            // id has no rows. An order listed several times in the wave is still updated only
            // once.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_CK_ORDERS a set ");
            strSql.Append("a. STATUS='3'");
            strSql.Append(" where a. ORDER_ID in(select t.out_ID from T_CK_PICKINGWAVEGOODS t where t.PICKINGID=:PICKINGID) ");
            OracleParameter[] parameters = {
					new OracleParameter(":PICKINGID", OracleDbType.Varchar2)};
            parameters[0].Value = model;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除出库单
        /// </summary>
        /// <param name="model">订单模型</param>
        public void DelOrders(OrdersModel model)
        {
            // Deletes only the header row; this statement does not touch the T_CK_ORDERDETAIL rows
            // that Import keyed by CK_ID.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_CK_ORDERS ");
            strSql.Append(" where ORDER_ID=:ORDER_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.ORDER_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 头部 日期 序列号
        /// </summary>
        public string GetSerialNum()
        {
            // Builds an id from "CK", today's date as yyyyMMdd and the next value of
            // seq_ck_orders. With sequence value 57 the result is "CK", the eight date digits,
            // then "57", twelve characters in all. No padding is added, so the length grows with
            // the sequence, and this code does not tie the sequence to the date.
            string Sql = @"select NEXT VALUE FOR seq_ck_orders";
            DataSet ds = SystemDataObject.Instance.GetDataSet(Sql);
            string ck = "CK";
            // DateTime.Now reads the local clock of the machine running this code, so near
            // midnight the date part follows that machine, not the database.
            string result = ck + DateTime.Now.Date.ToString("yyyyMMdd");
            // Takes the single value from the first row and column; indexing Rows[0] throws if the
            // query returned no rows.
            result += ds.Tables[0].Rows[0][0].ToString();
            return result;
        }
        #endregion T_CK_Orders


        /// <summary>
        /// 更新RepFlag状态
        /// </summary>
        /// <param name="ID">订单编号</param>
        public void UpdateRepFlag(string ID)
        {
            // Sets REP_FLAG to 1 for one order. GetOrderDate and GetOrders return the flag, and no
            // method here resets it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_CK_ORDERS ");
            strSql.Append(" set REP_FLAG=1");
            strSql.Append(" where ORDER_ID=:ORDER_ID");
            OracleParameter[] parameters = {
					new OracleParameter(":ORDER_ID", OracleDbType.Varchar2)};
            parameters[0].Value = ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        public DataTable GetGoodsData(string goodsID, string tb)
        {
            // Reads goods rows from the table named by tb, joined to goods and storage area names.
            // tb is inserted as a table name rather than as a quoted literal, so it must name a
            // table with GOODS_ID and STORAGE_ID columns. STORAGE_ID is matched against
            // STORAGE_AREA_ID, so the name returned is a storage area name.
            string str = "select a.*,t.GOODS_NAME,c.STORAGE_AREA_NAME from " + SqlText(tb) + " a left join T_BASE_GOODS t on a.GOODS_ID = t.GOODS_ID " +
                " left join T_BASE_STORAGE_AREA c on    a.STORAGE_ID = c.STORAGE_AREA_ID where a.GOODS_ID ='" + SqlText(goodsID) + "'";
            return SystemDataObject.Instance.GetDataTable(str);
        }

        /// <summary>
        /// Prepares a value for splicing between single quotes: null becomes an empty string, and
        /// anything else is converted with ToString and has each quote doubled, so it's becomes
        /// it''s and stays one literal. It takes object, so numbers and dates arrive in their
        /// default ToString format.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
    }
}
