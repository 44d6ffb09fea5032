/*
 * Reads, inserts, updates and deletes rows of T_BASE_CTL_GOODS, which links goods to pallets, by
 * building Oracle SQL and handing it to SystemDataObject.Instance. GetDataByID builds its filters
 * as text with quotes escaped by EscapeSql. The write methods use bound parameters instead.
 * Operator and DeleteMoreData collect one statement and one parameter array per model in two
 * parallel lists and pass both lists to ExecuteList in a single call; DeleteData sends one
 * statement through ExecuteSqlCommit.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using WMS.SqlServerData;
using WMS.IData;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    public class BaseCtlGoodsData : WMS.IData.IBase.IBaseCtlGoods
    {
        #region IBaseCtlGoods 成员

        /// <summary>
        /// Left outer joins keep a goods-on-pallet row even when its pallet, goods, dictionary or
        /// user row is missing; those columns then come back null. The status CASE maps '0' and '1'
        /// to labels, and any other value yields null. "where 1 = 1" lets every optional filter
        /// start with "and".
        /// </summary>
        public DataTable GetDataByID(WMS.Model.Base.BaseCtlGoodsModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append(@"select       
                           p.GOODS_ID, --商品编号
                           g.goods_name, --商品名称
                           g.gvolume, --商品体积
                           g.price, --商品价格
                           g.gross_weight, --商品毛重
                           g.net_weight, --商品净重
                           p.CTL_PALLET_ID, --Pallet Num
                           p.OPERATORID,  --录入人
                           p.OPERATEDATE,--录入日期
                           (case pa.status when '0' then '空闲' when '1' then '占用' end) status, --容器Status
                           pa.volume, --容器体积
                           pa.bearweight, --容器承受重量
                           p.VC_DICTIONARY_ID, --事务类型(上架，下架，盘点，收货码盘)
                           t.vc_dictionary_name,  --事务类型名称
                           u.NAME OPERATORNAME --录入人姓名
                           from T_BASE_CTL_GOODS p --容器详细表
                           left outer join T_BASE_PALLET pa --容器表
                           on p.ctl_pallet_id = pa.pallet_id
                           left outer join T_BASE_GOODS g --商品明细表
                           on p.goods_id = g.goods_id
                           left outer join t_Sys_Dictionary_Tab t --字典明细表
                           on p.vc_dictionary_id = t.vc_dictionary_id
                           left outer join T_base_UserInfo u --用户表
                           on p.Operatorid = u.User_ID
                           where 1 = 1 ");
            // When model is null no filter and no ORDER BY are added, so every row is returned in
            // the database's own order.
            if (model != null)
            {
                // Filters are substring matches: a pallet value of "P01" matches "P01", "P010" and
                // "XP01". Empty or null fields add no condition.
                if (!String.IsNullOrEmpty(model.CTL_PALLET_ID))
                {
                    strSql.Append(" and CTL_PALLET_ID like '%" + EscapeSql(model.CTL_PALLET_ID) + "%'");
                }
                if (!String.IsNullOrEmpty(model.VC_DICTIONARY_ID))
                {
                    strSql.Append(" and p.VC_DICTIONARY_ID like '%" + EscapeSql(model.VC_DICTIONARY_ID) + "%'");
                }
                if (!String.IsNullOrEmpty(model.User_ID))
                {
                    strSql.Append("and p.User_ID like '%" + EscapeSql(model.User_ID) + "%'");
                }
                // The ORDER BY must come after all filters, since anything appended later would
                // follow it.
                strSql.Append(" order by p.OPERATEDATE desc ");
            }
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());
            return dt;
        }

        /// <summary>
        /// flag 0 inserts every model, flag 1 updates every model, and any other flag runs nothing.
        /// An empty list still calls ExecuteList with two empty lists.
        /// </summary>
        public void Operator(List<BaseCtlGoodsModel> list, int flag)
        {
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listParam = new List<OracleParameter[]>();
            string strSql = string.Empty;
            if (flag == 0)  //做插入入库
            {
                foreach (BaseCtlGoodsModel model1 in list)
                {
                    // The SQL text is the same for each model; only the parameter array differs,
                    // so listSql[i] always pairs with listParam[i].
                    strSql = @"insert into T_BASE_CTL_GOODS
                                   (CTL_PALLET_ID,
                                    GOODS_ID,
                                    VC_DICTIONARY_ID,
                                    VC_TYPE,
                                    USER_ID,
                                    OPERATORID,
                                    OPERATEDATE)
                                 values
                                   (:CTL_PALLET_ID,
                                    :GOODS_ID, 
                                    :VC_DICTIONARY_ID,
                                    :VC_TYPE,
                                    :USER_ID,
                                    :OPERATORID,
                                    :OPERATEDATE)";


                    // Parameter values are set by array index, so the order of this array must
                    // stay matched to the assignments below.
                    OracleParameter[] paras = new OracleParameter[]
					{                        
                        new OracleParameter(":CTL_PALLET_ID",OracleDbType.Varchar2),
                        new OracleParameter(":GOODS_ID",OracleDbType.Varchar2),
                        new OracleParameter(":VC_DICTIONARY_ID",OracleDbType.Varchar2), 
                        new OracleParameter(":VC_TYPE",OracleDbType.Varchar2),
                        new OracleParameter(":USER_ID",OracleDbType.Varchar2),
                        new OracleParameter(":OPERATORID",OracleDbType.Varchar2),
                        new OracleParameter(":OPERATEDATE",OracleDbType.Date)
					};
                    paras[0].Value = model1.CTL_PALLET_ID;
                    paras[1].Value = model1.GOODS_ID;
                    paras[2].Value = model1.VC_DICTIONARY_ID;
                    paras[3].Value = model1.VC_TYPE;
                    paras[4].Value = model1.User_ID;
                    paras[5].Value = model1.OPERATORID;
                    paras[6].Value = model1.OPERATEDATE;
                    listSql.Add(strSql);
                    listParam.Add(paras);

                }
                SystemDataObject.Instance.ExecuteList(listSql, listParam);
            }
            else if (flag == 1)  //做更改
            {
                foreach (BaseCtlGoodsModel model in list)
                {
                    // Rows are found by the old pallet and goods pair and moved to PALLET_NEWID.
                    // If PALLET_NEWID equals CTL_PALLET_ID, only operator, date and dictionary
                    // change.
                    strSql = @"   update T_BASE_CTL_GOODS
                                set  
                                OPERATORID       =:OPERATORID,
                                OPERATEDATE      =:OPERATEDATE,
                                VC_DICTIONARY_ID =:VC_DICTIONARY_ID,
                                CTL_PALLET_ID    =:PALLET_NEWID
                                where
                                CTL_PALLET_ID    =:CTL_PALLET_ID 
                                and GOODS_ID     =:GOODS_ID";
                    // The index order here differs from the insert array: index 3 is the new
                    // pallet and index 4 is the old pallet that the WHERE clause matches.
                    OracleParameter[] paras = new OracleParameter[]
					{                        
                        new OracleParameter(":OPERATORID",OracleDbType.Varchar2),
                        new OracleParameter(":OPERATEDATE",OracleDbType.Date),
                        new OracleParameter(":VC_DICTIONARY_ID",OracleDbType.Varchar2), 
                        new OracleParameter(":PALLET_NEWID",OracleDbType.Varchar2),
                        new OracleParameter(":CTL_PALLET_ID",OracleDbType.Varchar2),
                        new OracleParameter(":GOODS_ID",OracleDbType.Varchar2)
					};
                    paras[0].Value = model.OPERATORID;
                    paras[1].Value = model.OPERATEDATE;
                    paras[2].Value = model.VC_DICTIONARY_ID;
                    paras[3].Value = model.PALLET_NEWID;
                    paras[4].Value = model.CTL_PALLET_ID;
                    paras[5].Value = model.GOODS_ID;
                    listSql.Add(strSql);
                    listParam.Add(paras);
                }
                SystemDataObject.Instance.ExecuteList(listSql, listParam);
            }
        }

        /// <summary>
        /// Matches on pallet alone, so every goods row on that pallet is removed, not one goods
        /// item.
        /// </summary>
        public void DeleteData(BaseCtlGoodsModel model)
        {
            string strSql = @"delete from
                             T_BASE_CTL_GOODS  --容器表
                             where
                             CTL_PALLET_ID =:CTL_PALLET_ID  --托盘编号";
            OracleParameter[] paras = new OracleParameter[]
			{
				
				new OracleParameter(":CTL_PALLET_ID",OracleDbType.Varchar2)
			};
            paras[0].Value = model.CTL_PALLET_ID;
            // Runs one statement through ExecuteSqlCommit rather than the list path used by the
            // batch methods.
            SystemDataObject.Instance.ExecuteSqlCommit(strSql, paras);
        }

        /// <summary>
        /// Builds one pallet delete per model. A pallet listed twice gets two deletes, and the
        /// second one matches no rows.
        /// </summary>
        public void DeleteMoreData(List<BaseCtlGoodsModel> list)
        {
            string strSql;
            List<string> listSql = new List<string>();
            List<OracleParameter[]> listParam = new List<OracleParameter[]>();
            foreach (BaseCtlGoodsModel model in list)
            {
                strSql = @"delete from
                             T_BASE_CTL_GOODS  --容器表
                             where
                             CTL_PALLET_ID =:CTL_PALLET_ID  --托盘编号";
                OracleParameter[] paras = new OracleParameter[]
			{
				
				new OracleParameter(":CTL_PALLET_ID",OracleDbType.Varchar2)
			};
                paras[0].Value = model.CTL_PALLET_ID;
                listSql.Add(strSql);
                listParam.Add(paras);
            }
            SystemDataObject.Instance.ExecuteList(listSql, listParam);
        }


        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, for example A'B
        /// becomes A''B. A null value becomes an empty string, although GetDataByID only calls it
        /// for values that are not empty.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

    }
}
