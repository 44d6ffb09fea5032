/*
 * Reads and writes rows of T_CUS_CUSTOMER_TYPE by building SQL text and passing it to the shared
 * SystemDataObject.Instance, which runs it. The read returns a DataSet sorted by CUS_TYPE_ID.
 * Insert, update and delete return whatever ExecuteSqlCommit returns. Every model value placed
 * inside a quoted SQL literal first goes through Escape, which doubles single quotes. The filter
 * text given to GetCustomerType is appended exactly as passed.
 */
using System;
using System.Linq;
using WMS.IData.IBase;
using WMS.Model.Base;
using Oracle.ManagedDataAccess.Client;
using System.Data;


namespace WMS.SqlServerData.BaseData
{
    public class CustomerTypeData : ICustomerType
    {
        /// <summary>
        /// 客户分类信息
        /// </summary>
        /// <param name="strsql"></param>
        /// <returns></returns>
        public DataSet GetCustomerType(string strsql)
        {
            // The -- notes inside this string are SQL line comments, and each one ends at its
            // \r\n. Those line breaks must stay, or the columns after a note would be commented
            // out. The trailing where 1 = 1 lets any filter be appended as further and-clauses.
            string sql = "  select CUS_TYPE_ID,        --客户分类编号\r\n                                    CUS_TYPE_NAME,      --客户分类名称\r\n                                    CUS_SHORT_NAME,     --客户分类简称\r\n                                    PY_NAME,            --拼音简称\r\n                                    PARENT_ID,          --拼音简称\r\n                                    SORT,               --父编号\r\n                                    STATUS,             --排序\r\n                                    REMARK,             --备注\r\n                                    VERSION,            --版本号\r\n                                    OPERATORID,         --操作人\r\n                                    OPERATEDATE         --操作时间\r\n                            from T_CUS_CUSTOMER_TYPE\r\n                            where 1 = 1 ";
            if (strsql != "")
            {
                // strsql is appended as given, right after where 1 = 1, so it must begin with a
                // connector. For example, " and CUS_TYPE_NAME='x'" yields ...where 1 = 1  and
                // CUS_TYPE_NAME='x' Order by CUS_TYPE_ID. A null strsql passes the check but
                // appends nothing.
                sql += strsql;
            }
            sql += " Order by CUS_TYPE_ID";
            return (DataSet)WMS.IData.SystemDataObject.Instance.GetDataSet(sql); //返回数据集
        }

        /// <summary> 
        /// 新增/修改客户分类信息
        /// </summary> 
        /// <param name="model"></param>
        /// <param name="flg">0:新增，1：更新</param> 
        public int execCustomerTypeAddUpdate(CustomerTypeModel model, int flg)
        {
            string sql = "";
            // flg selects the statement: 0 inserts and 1 updates. Any other value returns 0
            // without touching the database.
            if (flg == 0)
            {
                // The key CUS_TYPE_ID comes from the model rather than the database. Every column
                // is written as a quoted string, including SORT and VERSION. OPERATEDATE is not
                // taken from the model; it is the application's local clock, formatted as
                // yyyy-MM-dd HH:mm:ss.
                sql += string.Format(" insert into T_CUS_CUSTOMER_TYPE(\r\n                                    CUS_TYPE_ID,        --客户分类编号\r\n                                    CUS_TYPE_NAME,      --客户分类名称\r\n                                    CUS_SHORT_NAME,     --客户分类简称\r\n                                    PY_NAME,            --拼音简称\r\n                                    PARENT_ID,          --拼音简称\r\n                                    SORT,               --父编号\r\n                                    STATUS,             --排序\r\n                                    REMARK,             --备注\r\n                                    VERSION,            --版本号\r\n                                    OPERATORID,         --操作人\r\n                                    OPERATEDATE         --操作时间\r\n                                    )\r\n                                    values(\r\n                                    '{0}', '{1}', '{2}', '{3}',\r\n                                    '{4}', '{5}', '{6}', '{7}', '{8}', '{9}',  '{10}')",
                                                                             Escape(model.Cus_type_id), Escape(model.Cus_type_name), Escape(model.Cus_short_name), Escape(model.Py_name),
                                                                             Escape(model.Parent_id), Escape(model.Sort), Escape(model.Status), Escape(model.Remark), Escape(model.Version), Escape(model.OperatorID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                return WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(sql);
            }
            else if (flg == 1)
            {
                // Placeholders {0} to {9} fill the set list in argument order. {10}, the last
                // argument, is the key in the where clause, so reordering the arguments would
                // write the id into a column or match the wrong row. The \r\n before where keeps
                // the last -- note from swallowing the where clause.
                sql += string.Format("update T_CUS_CUSTOMER_TYPE set\r\n                                    CUS_TYPE_NAME='{0}',       --客户分类名称\r\n                                    CUS_SHORT_NAME='{1}',     --客户分类简称\r\n                                    PY_NAME='{2}',                   --拼音简称\r\n                                    PARENT_ID='{3}',               --拼音简称\r\n                                    SORT='{4}',                         --父编号 \r\n                                    STATUS='{5}',                     --排序\r\n                                    REMARK='{6}',                     --备注\r\n                                    VERSION='{7}',                   --版本号\r\n                                    OPERATORID='{8}',             --操作人\r\n                                    OPERATEDATE='{9}'            --操作时间\r\n                                     where 1=1 and CUS_TYPE_ID ='{10}'",
                                                                             Escape(model.Cus_type_name), Escape(model.Cus_short_name), Escape(model.Py_name),
                                                                             Escape(model.Parent_id), Escape(model.Sort), Escape(model.Status), Escape(model.Remark), Escape(model.Version), Escape(model.OperatorID), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), Escape(model.Cus_type_id));
                return WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(sql);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        ///  删除
        /// </summary>
        /// <param name="cus_type_id"></param>
        /// <returns></returns>
        public int execCustomerTypeDel(string cus_type_id)
        {
            // Removes every row whose CUS_TYPE_ID equals the escaped id. An id with no match
            // changes nothing.
            string sql = string.Format("DELETE FROM T_CUS_CUSTOMER_TYPE where CUS_TYPE_ID='{0}'",
                                                                            Escape(cus_type_id));
            return WMS.IData.SystemDataObject.Instance.ExecuteSqlCommit(sql);
        }

        /// <summary>
        /// Convert.ToString gives an empty string for null, so a null property is stored as ''.
        /// Each ' is doubled so the value stays inside its quotes; for example, it's becomes it''s.
        /// </summary>
        private static string Escape(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

    }
}
