/*
 * Reads and writes pallet (container) records in T_BASE_PALLET, with companion work on the print
 * table T_BASE_PALLET_PRINT and the backup table T_BASE_PALLET_BACK, all through the shared
 * SystemDataObject.Instance. Queries and simple status updates build SQL text by concatenation,
 * passing string values through EscapeSql first. Inserts, updates and deletes build Oracle bind
 * parameters instead. Batch operations collect one statement and one parameter array per model in
 * two parallel lists and hand both to ExecuteList together. Before an insert or update, the pallet
 * name is looked up from the pallet_type entries of the system dictionary and written onto each
 * model.
 */
using System.Collections.Generic;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.DBUtility;
using WMS.Model.Base;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    public class PalletData : IPallet
    {
        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal. For
        /// example, O'Neil becomes O''Neil. A null input returns null, and concatenating null in C#
        /// adds nothing, so a null filter value ends up as the empty literal ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets STATUS and WORK_TYPE for the pallet whose PALLET_ID equals ctl. If no row has that
        /// id, the update matches nothing. All three values are escaped before they are placed
        /// inside the quoted literals.
        /// </summary>
        public void SetPalletSts(string ctl, string sts, string WORK_TYPE)
        {
            string sql = " update T_BASE_PALLET set STATUS='" + EscapeSql(sts) + "',WORK_TYPE='" + EscapeSql(WORK_TYPE) + "' where PALLET_ID='" + EscapeSql(ctl) + "' ";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// 容器查询
        /// </summary>
        public DataTable GetPalletTable(PalletModel model)
        {
                // Each fragment is added with AppendLine, so the trailing "--" SQL comments end at
                // a line break. If these were joined with Append instead, each "--" would comment
                // out every clause after it.
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" select ");
                sql.AppendLine(" t.PALLET_ID,t.PALLET_NAME,  --Pallet Num ");
                sql.AppendLine(" d.vc_dictionary_name PALLET_NAME,  --Pallet Name ");
                sql.AppendLine(" t.PY_NAME,  --拼音简称 ");
                sql.AppendLine(" t.pallet_type,  --容器类型 ");
                sql.AppendLine(" t.Pallet_Long,  --长 ");
                sql.AppendLine(" t.Pallet_Width,  --宽 ");
                sql.AppendLine(" t.Pallet_Height,  --高 ");
                sql.AppendLine(" t.Volume,  --容积 ");
                sql.AppendLine(" t.Bearweight,  --承载重量 ");
                sql.AppendLine(" t.status,  --Status");
                // Maps status '0' and '1' to their display names. Any other status value,
                // including null, gives a null STATUS_NAME.
                sql.AppendLine(" case status  when '0' then '空闲' when '1' then '占用' end STATUS_NAME,  --Status名称 ");
                sql.AppendLine(" u.Name Name,   --占用人姓名");
                sql.AppendLine(" t.User_ID,  --占用人编号");
                sql.AppendLine(" t.Version,  --版本号 ");
                sql.AppendLine(" t.remark,  --备注 ");
                sql.AppendLine(" t.OPERATORID,  --操作人编号 ");
                sql.AppendLine(" us.Name OPERATOR_NAME, --操作人");
                sql.AppendLine(" t.OPERATEDATE,  --操作日期 ");
                sql.AppendLine(" d.vc_dictionary_name type_name  --容器类型名称  ");
                sql.AppendLine(" from ");
                sql.AppendLine(" T_BASE_PALLET t  --容器表 ");
                // All three joins are left outer joins, so a pallet still appears when its type
                // has no dictionary entry or its user ids match no user. The looked-up name
                // columns then come back null.
                sql.AppendLine(" left outer join ");
                sql.AppendLine(" T_SYS_DICTIONARY_TAB d   --字典类型明细表 ");
                sql.AppendLine(" on t.pallet_type = d.vc_dictionary_id");
                // The user table is joined twice under different aliases. us supplies the
                // operator's name through OPERATORID, and u supplies the occupying user's name
                // through User_ID.
                sql.AppendLine(" left outer join ");
                sql.AppendLine(" T_BASE_UserInfo us --用户表");
                sql.AppendLine(" on t.Operatorid = us.User_id");
                sql.AppendLine(" left outer join ");
                sql.AppendLine(" T_BASE_UserInfo u  --用户表");
                // "where 1 = 1" lets each optional filter below start with "and" no matter which
                // filters are present.
                sql.AppendLine(" on t.User_ID = u.User_ID  where 1 = 1 ");
                // A null or empty filter field is skipped, so a model with no filters set returns
                // every pallet.
                if (!string.IsNullOrEmpty(model.PALLET_ID))
                {
                    // Substring match: a filter of P01 matches the ids P010 and AP01 as well as
                    // P01 itself.
                    sql.AppendLine(" and t.PALLET_ID like '%" + EscapeSql(model.PALLET_ID) + "%'");
                }
                if (!string.IsNullOrEmpty(model.PALLET_TYPE))
                {
                    sql.AppendLine(" and t.pallet_type = '" + EscapeSql(model.PALLET_TYPE) + "'");
                }
                if (!string.IsNullOrEmpty(model.STATUS))
                {
                    sql.AppendLine(" and t.STATUS = '" + EscapeSql(model.STATUS) + "'");
                }
                sql.AppendLine(" order by Pallet_ID asc");
                DataTable dt = SystemDataObject.Instance.GetDataTable(sql.ToString());
                return dt;           
        }

        /// <summary>
        /// A barcodetime of 0 means no filter, and every print record is returned. Any other value
        /// restricts the rows to that barcodetime. The int is concatenated unquoted as a numeric
        /// literal.
        /// </summary>
        public DataTable GetCtl(int barcodetime)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" select * from T_BASE_PALLET_PRINT t ");
            if (barcodetime != 0)
            {
                sql.AppendLine(" where  t.barcodetime=" + barcodetime + " ");
            }
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql.ToString());
            return dt;
        }

        /// <summary>
        /// Returns only seqid, sorted descending, so the first row (if any) holds the largest seqid
        /// recorded for this barcodetime. An empty table means none exist yet.
        /// </summary>
        public DataTable GetCtl2(int barcodetime)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" select t.seqid from T_BASE_PALLET_PRINT t where  t.barcodetime='" + barcodetime + "' order by t.seqid desc ");
            DataTable dt = SystemDataObject.Instance.GetDataTable(sql.ToString());
            return dt;
        }

        /// <summary>
        /// Adds one row to the print table T_BASE_PALLET_PRINT, despite the method name. The three
        /// ints go in as unquoted numbers, and only the barcode is quoted and escaped.
        /// </summary>
        public void Insert_T_BASE_PALLET(int STORAGE_ID, int BARCODETIME, int SEQID, string BarCode)
        {
            string sql = " insert into  T_BASE_PALLET_PRINT (STORAGE_ID,BARCODETIME,SEQID,BARCODE) values(" + STORAGE_ID + "," + BARCODETIME + "," + SEQID + ",'" + EscapeSql(BarCode) + "')";
            SystemDataObject.Instance.ExecuteSql(sql);
        }

        /// <summary>
        /// 容器操作
        /// </summary>
        public void OperatePallet(List<PalletModel> lstPallet, int flag)
        {
            // Flag 0 adds the list and flag 1 updates it. Any other flag value falls through the
            // switch and does nothing, with no error.
            switch (flag)
            {
                case 0:
                    AddPallet(lstPallet);
                    break;
                case 1:
                    UpdatePalletList(lstPallet);
                    break;
            }
        }

        /// <summary>
        /// 容器添加
        /// </summary>
        private static void AddPallet(List<PalletModel> model)
        {
            // The dictionary lookup below runs once for the whole batch, keyed by the PALLET_TYPE
            // this loop leaves in the variable. The resulting name is then stamped onto every
            // item.
            string PALLET_TYPE = "";
            foreach (PalletModel PalletModel in model)
            {
                PALLET_TYPE = PalletModel.PALLET_TYPE;
            }
            string strRid = "select VC_DICTIONARY_NAME PALLET_NAME \r\n                                    from t_Sys_Dictionary_Tab \r\n                                    where VC_DICTIONARY_TYPE='pallet_type'\r\n                                    and vc_dictionary_id='" + EscapeSql(PALLET_TYPE) + "'";
            DataTable dt = SystemDataObject.Instance.GetDataTable(strRid);
            string PALLET_NAME = string.Empty;
            // If the type has no pallet_type dictionary entry, or the query returns no table,
            // PALLET_NAME stays empty and that empty name is inserted.
            if (dt != null && dt.Rows.Count > 0)
            {
                PALLET_NAME = dt.Rows[0][0].ToString();
            }
            string str = string.Empty;
            List<string> strSql = new List<string>();
            List<OracleParameter[]> param = new List<OracleParameter[]>();
            foreach (PalletModel item in model)
            {
                // Assigning the name here also changes the caller's model objects, so after the
                // call they carry the looked-up name.
                item.PALLET_NAME = PALLET_NAME;
                // The verbatim string keeps its line breaks, which is what lets the inline "--"
                // comments end before the next column or placeholder.
                str = @"   insert into T_BASE_PALLET
                                          (PALLET_ID, --Pallet Num
                                           PALLET_NAME, --Pallet Name
                                           PALLET_TYPE, --容器类型
                                           PALLET_LONG, --长
                                           PALLET_WIDTH, --宽
                                           PALLET_HEIGHT, --高
                                           VOLUME, --容积
                                           BEARWEIGHT, --承载重量
                                           STATUS, --容器Status
                                           USER_ID, --占用人编号
                                           REMARK, --备注
                                           VERSION, --版本号
                                           OPERATORID,  --操作人
                                           OPERATEDATE) --操作日期 
                                        values
                                          (:PALLET_ID, --Pallet Num
                                           :PALLET_NAME, --Pallet Name
                                           :PALLET_TYPE, --容器类型
                                           :PALLET_LONG, --长
                                           :PALLET_WIDTH, --宽
                                           :PALLET_HEIGHT, --高
                                           :VOLUME, --容积
                                           :BEARWEIGHT, --承载重量
                                           :STATUS, --容器Status
                                           :USER_ID, --占用人编号
                                           :REMARK, --备注
                                           :VERSION, --版本号
                                           :OPERATORID, --操作人
                                           :OPERATEDATE) --操作日期";
                // The array order follows the placeholder order in the statement text, and the
                // index assignments below depend on it. Inserting or moving a parameter means
                // renumbering every later index.
                OracleParameter[] storagePara ={
                                            new OracleParameter(":PALLET_ID",OracleDbType.Varchar2,50),
                                            new OracleParameter(":PALLET_NAME", OracleDbType.Varchar2, 50),
                                            new OracleParameter(":PALLET_TYPE", OracleDbType.Varchar2, 50),
                                            new OracleParameter(":PALLET_LONG", OracleDbType.Decimal,4),
                                            new OracleParameter(":PALLET_WIDTH", OracleDbType.Decimal, 4),
                                            new OracleParameter(":PALLET_HEIGHT", OracleDbType.Decimal,4),
                                            new OracleParameter(":VOLUME", OracleDbType.Decimal,4),
                                            new OracleParameter(":BEARWEIGHT",OracleDbType.Decimal,4),
                                            new OracleParameter(":STATUS",OracleDbType.Char,10),
                                            new OracleParameter(":USER_ID", OracleDbType.Varchar2, 50),
                                            new OracleParameter(":REMARK", OracleDbType.Varchar2,50),
                                            new OracleParameter(":VERSION", OracleDbType.Varchar2, 50),
                                            new OracleParameter(":OPERATORID", OracleDbType.Varchar2,50),
                                            new OracleParameter(":OPERATEDATE", OracleDbType.Date)
                    };
                storagePara[0].Value = item.PALLET_ID;
                storagePara[1].Value = item.PALLET_NAME;
                storagePara[2].Value = item.PALLET_TYPE;
                storagePara[3].Value = item.PALLET_LONG;
                storagePara[4].Value = item.PALLET_WIDTH;
                storagePara[5].Value = item.PALLET_HEIGHT;
                storagePara[6].Value = item.VOLUME;
                storagePara[7].Value = item.BEARWEIGHT;
                storagePara[8].Value = item.STATUS;
                storagePara[9].Value = item.USER_ID;
                storagePara[10].Value = item.REMARK;
                storagePara[11].Value = item.VERSION;
                storagePara[12].Value = item.OPERATORID;
                storagePara[13].Value = item.OPERATEDATE;
                // Statement and parameter array are added at the same position of the two parallel
                // lists. ExecuteList receives them together, so the i-th statement belongs with
                // the i-th array.
                strSql.Add(str.ToString());
                param.Add(storagePara);
            }
            // An empty input list reaches this call with two empty lists.
            SystemDataObject.Instance.ExecuteList(strSql, param);
        }

        /// <summary>
        /// Only Flag 1 has an effect; it updates the single model. Every other value, including 0,
        /// does nothing, so adding a pallet requires the list overload.
        /// </summary>
        public void OperatePallet(PalletModel model, int Flag)
        {
            if (Flag == 1)
            {
                UpdatePallet(model);
            }
        }

        /// <summary>
        /// 容器修改
        /// </summary>
        private static void UpdatePallet(PalletModel model)
        {
            // The lookup uses this model's own type. An unknown type yields an empty name, and
            // that empty name overwrites PALLET_NAME in the table.
            string strRid = "select VC_DICTIONARY_NAME PALLET_NAME \r\n                                    from t_Sys_Dictionary_Tab \r\n                                    where VC_DICTIONARY_TYPE='pallet_type'\r\n                                    and vc_dictionary_id='" + EscapeSql(model.PALLET_TYPE) + "'";
            DataTable dt = SystemDataObject.Instance.GetDataTable(strRid);
            string PALLET_NAME = string.Empty;
            if (dt != null && dt.Rows.Count > 0)
            {
                PALLET_NAME = dt.Rows[0][0].ToString();
            }
            model.PALLET_NAME = PALLET_NAME;
            // Every listed column is overwritten from the model, so a null field in the model is
            // written as null. VERSION is not in the set list, so an update leaves it unchanged.
            // PALLET_ID is used only to find the row.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine(" update T_BASE_PALLET ");
            sql.AppendLine(" set ");
            sql.AppendLine(" PALLET_NAME=:PALLET_NAME,");
            sql.AppendLine(" PALLET_TYPE=:PALLET_TYPE,  --容器类型");
            sql.AppendLine(" PALLET_LONG=:PALLET_LONG,  --长");
            sql.AppendLine(" PALLET_WIDTH=:PALLET_WIDTH,  --宽");
            sql.AppendLine(" PALLET_HEIGHT=:PALLET_HEIGHT,  --高");
            sql.AppendLine(" VOLUME=:VOLUME,  --容积");
            sql.AppendLine(" BEARWEIGHT=:BEARWEIGHT,  --承载重量");
            sql.AppendLine(" STATUS=:STATUS,  --Status");
            sql.AppendLine(" USER_ID=:USER_ID, --占用人编号 ");
            sql.AppendLine(" OPERATORID=:OPERATORID,  --操作人");
            sql.AppendLine(" OPERATEDATE=:OPERATEDATE, --操作日期");
            sql.AppendLine(" REMARK=:REMARK  --备注");
            sql.AppendLine(" where ");
            sql.AppendLine(" PALLET_ID=:PALLET_ID  --Pallet Num");
            // Parameters are listed in the same order their placeholders appear in the text, with
            // PALLET_ID last to match the where clause. This keeps the two aligned whether binding
            // is by name or by position.
            OracleParameter[] updatePara ={
                                               new OracleParameter(":PALLET_NAME", OracleDbType.Varchar2),
                                               new OracleParameter(":PALLET_TYPE", OracleDbType.Varchar2),
                                               new OracleParameter(":PALLET_LONG", OracleDbType.Decimal),
                                               new OracleParameter(":PALLET_WIDTH",OracleDbType.Decimal),
                                               new OracleParameter(":PALLET_HEIGHT",OracleDbType.Decimal),
                                               new OracleParameter(":VOLUME",OracleDbType.Decimal),
                                               new OracleParameter(":BEARWEIGHT",OracleDbType.Decimal),
                                               new OracleParameter(":STATUS",OracleDbType.Char),
                                               new OracleParameter(":USER_ID",OracleDbType.Varchar2),
                                               new OracleParameter(":OPERATORID",OracleDbType.Varchar2),
                                               new OracleParameter(":OPERATEDATE",OracleDbType.Date),
                                               new OracleParameter(":REMARK",OracleDbType.Varchar2,200),
                                               new OracleParameter(":PALLET_ID",OracleDbType.Varchar2)
            };

            updatePara[0].Value = model.PALLET_NAME;
            updatePara[1].Value = model.PALLET_TYPE;
            updatePara[2].Value = model.PALLET_LONG;
            updatePara[3].Value = model.PALLET_WIDTH;
            updatePara[4].Value = model.PALLET_HEIGHT;
            updatePara[5].Value = model.VOLUME;
            updatePara[6].Value = model.BEARWEIGHT;
            updatePara[7].Value = model.STATUS;
            updatePara[8].Value = model.USER_ID;
            updatePara[9].Value = model.OPERATORID;
            updatePara[10].Value = model.OPERATEDATE;
            updatePara[11].Value = model.REMARK;
            updatePara[12].Value = model.PALLET_ID;
            // Unlike the batch methods, this runs one statement through ExecuteSqlCommit rather
            // than ExecuteList.
            SystemDataObject.Instance.ExecuteSqlCommit(sql.ToString(), updatePara);
        }

        /// <summary>
        /// 容器删除        
        /// </summary>
        public void PalletDel(List<PalletModel> strmodel)
        {
            string str = string.Empty;
            List<string> strSql = new List<string>();
            List<OracleParameter[]> param = new List<OracleParameter[]>();
            foreach (PalletModel item in strmodel)
            {
                str = "delete from  T_BASE_PALLET where PALLET_ID =:PALLET_ID";

                OracleParameter[] deletePara ={
                                              new OracleParameter(":PALLET_ID",OracleDbType.Varchar2)
            };
                deletePara[0].Value = item.PALLET_ID;
                strSql.Add(str.ToString());
                param.Add(deletePara);
            }
            SystemDataObject.Instance.ExecuteList(strSql, param);
        }

        /// <summary>
        /// 容器插入备份表
        /// </summary>
        public void InsertPalletBack(List<PalletModel> listmodel)
        {
            string str = string.Empty;
            List<string> strSql = new List<string>();
            List<OracleParameter[]> param = new List<OracleParameter[]>();
            foreach (PalletModel item in listmodel)
            {
                // If this runs after PalletDel for the same ids, the select finds no rows and
                // nothing is copied. Calling it more than once for the same id adds a further copy
                // each time.
                str = "insert into T_BASE_PALLET_BACK select * from T_BASE_PALLET where PALLET_ID =:PALLET_ID";

                OracleParameter[] storagePara ={
                    new OracleParameter(":PALLET_ID",OracleDbType.Varchar2)
                                     };
                storagePara[0].Value = item.PALLET_ID;
                strSql.Add(str);
                param.Add(storagePara);
            }
            SystemDataObject.Instance.ExecuteList(strSql, param);
        }

        /// <summary>
        /// 容器修改
        /// </summary>
        private static void UpdatePalletList(List<PalletModel> list)
        {
            // Unlike the single-model UpdatePallet, this runs one dictionary query per model, so
            // items in the same batch can carry different types and names.
            List<string> sql = new List<string>();
            List<OracleParameter[]> param = new List<OracleParameter[]>();
            StringBuilder strsql = new StringBuilder();
            foreach (PalletModel model in list)
            {
                string strRid = @"select VC_DICTIONARY_NAME PALLET_NAME 
                                    from t_Sys_Dictionary_Tab 
                                    where VC_DICTIONARY_TYPE='pallet_type'
                                    and vc_dictionary_id='" + EscapeSql(model.PALLET_TYPE) + "'";
                DataTable dt = SystemDataObject.Instance.GetDataTable(strRid);
                string PALLET_NAME = string.Empty;
                if (dt != null && dt.Rows.Count > 0)
                {
                    PALLET_NAME = dt.Rows[0][0].ToString();
                }
                // Overwrites the caller's model name with the looked-up value, or with an empty
                // string when the type is not found.
                model.PALLET_NAME = PALLET_NAME;
                // A new builder per item gives each statement its own text. The same text is
                // rebuilt each time, paired with that item's parameter array.
                StringBuilder strList = new StringBuilder();
                strList.AppendLine(" update T_BASE_PALLET ");
                strList.AppendLine(" set ");
                strList.AppendLine(" PALLET_NAME=:PALLET_NAME,");
                strList.AppendLine(" PALLET_TYPE=:PALLET_TYPE,  --容器类型");
                strList.AppendLine(" PALLET_LONG=:PALLET_LONG,  --长");
                strList.AppendLine(" PALLET_WIDTH=:PALLET_WIDTH,  --宽");
                strList.AppendLine(" PALLET_HEIGHT=:PALLET_HEIGHT,  --高");
                strList.AppendLine(" VOLUME=:VOLUME,  --容积");
                strList.AppendLine(" BEARWEIGHT=:BEARWEIGHT,  --承载重量");
                strList.AppendLine(" STATUS=:STATUS,  --Status");
                strList.AppendLine(" USER_ID=:USER_ID, --占用人编号 ");
                strList.AppendLine(" OPERATORID=:OPERATORID,  --操作人");
                strList.AppendLine(" OPERATEDATE=:OPERATEDATE, --操作日期");
                strList.AppendLine(" REMARK=:REMARK  --备注");
                strList.AppendLine(" where ");
                strList.AppendLine(" PALLET_ID=:PALLET_ID  --Pallet Num");
                // These parameters carry explicit sizes, unlike the single-model update. The index
                // assignments below follow this order, which matches the placeholder order in the
                // statement.
                OracleParameter[] updatePara ={
                                               new OracleParameter(":PALLET_NAME", OracleDbType.Varchar2, 50),
                                               new OracleParameter(":PALLET_TYPE", OracleDbType.Varchar2, 50),
                                               new OracleParameter(":PALLET_LONG", OracleDbType.Decimal,4),
                                               new OracleParameter(":PALLET_WIDTH",OracleDbType.Decimal,4),
                                               new OracleParameter(":PALLET_HEIGHT",OracleDbType.Decimal,4),
                                               new OracleParameter(":VOLUME",OracleDbType.Decimal,4),
                                               new OracleParameter(":BEARWEIGHT",OracleDbType.Decimal,4),
                                               new OracleParameter(":STATUS",OracleDbType.Char,20),
                                               new OracleParameter(":USER_ID",OracleDbType.Varchar2,20),
                                               new OracleParameter(":OPERATORID",OracleDbType.Varchar2,20),
                                               new OracleParameter(":OPERATEDATE",OracleDbType.Date),
                                               new OracleParameter(":REMARK",OracleDbType.Varchar2,200),
                                               new OracleParameter(":PALLET_ID",OracleDbType.Varchar2,20)
            };

                updatePara[0].Value = model.PALLET_NAME;
                updatePara[1].Value = model.PALLET_TYPE;
                updatePara[2].Value = model.PALLET_LONG;
                updatePara[3].Value = model.PALLET_WIDTH;
                updatePara[4].Value = model.PALLET_HEIGHT;
                updatePara[5].Value = model.VOLUME;
                updatePara[6].Value = model.BEARWEIGHT;
                updatePara[7].Value = model.STATUS;
                updatePara[8].Value = model.USER_ID;
                updatePara[9].Value = model.OPERATORID;
                updatePara[10].Value = model.OPERATEDATE;
                updatePara[11].Value = model.REMARK;
                updatePara[12].Value = model.PALLET_ID;
                sql.Add(strList.ToString());
                param.Add(updatePara);
                strsql.Clear();


            }
            // All collected updates are passed together. A list that is empty or has a single item
            // still goes through ExecuteList.
            SystemDataObject.Instance.ExecuteList(sql, param);
        }

    }
}
