/*
 * Reads and writes warehouse records in T_BASE_STORAGEINFO through the shared
 * SystemDataObject.Instance helper, which runs every statement here. Write methods build SQL with
 * named placeholders and a matching Oracle.ManagedDataAccess parameter array. They fill each slot
 * by index from a StorageInfoModel and pass both to ExecuteSql, while operatedate is stamped on
 * the server with getdate() instead of coming from the model. The query method builds its text
 * with StringBuilder, adds a filter for each non-empty model field, and returns a DataTable whose
 * flag columns are turned into display words. Updates come in two forms: one keyed on the numeric
 * ID that also rewrites STORAGE_ID, and one keyed on STORAGE_ID, reached through
 * InsOrUpdStorageInfo with flag 1.
 */
using System;
using System.Linq;
using System.Text;
using WMS.IData;
using System.Data;
using System.Data.SqlClient;
using WMS.Model.Base;
using WMS.Common;
namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 仓库信息T_BASE_STORAGEINFO数据实体类
    /// </summary>
    public class StorageInfoData : IData.IBase.IStorageInfo
    {
        /// <summary>
        /// 修改要修改的仓库信息
        /// </summary>
        /// <param name="storageInfoModel">实体类对象</param>
        public void UpCompanyStorageInfo(StorageInfoModel storageInfoModel)
        {
            // Finds the row by ID and writes every editable column, STORAGE_ID included, so a
            // warehouse's code can be changed as long as its ID stays the same; operatedate takes
            // the server time, so no model value feeds it.
            string strSql = @"update T_BASE_STORAGEINFO set
                                            STORAGE_NAME =:STORAGE_NAME, 
                                            STORAGE_SHORT_NAME =:STORAGE_SHORT_NAME,
                                            PY_NAME=:PY_NAME,
                                            STORAGE_TYPE_ID=:STORAGE_TYPE_ID,
                                            LINKMAN=:LINKMAN,
                                            PHONE=:PHONE,
                                            FAX=:FAX,
                                            ADDRESS=:ADDRESS,
                                            POSTCODE=:POSTCODE,
                                            RFMODEL=:RFMODEL,
                                            GOODSFLAG=:GOODSFLAG,
                                            BATCHFLAG=:BATCHFLAG,
                                            STATUS=:STATUS,
                                            REMARK=:REMARK,
                                            VERSION=:VERSION,
                                            SORT=:SORT,
                                            PROVINCE_ID=:PROVINCE_ID,        
                                            CITY_ID=:CITY_ID,            
                                            TOWN_ID=:TOWN_ID,
                                            operatorid=:operatorid,
                                            operatedate=getdate(),
                                            STORAGE_ID=:STORAGE_ID, AUTOSTS =:AUTOSTS
                                    where  ID=:ID";
            // Twenty-three parameters, in the same order as their placeholders appear in the
            // statement; the index assignments below depend on this order, so adding a column
            // means adding both the placeholder and the array entry and renumbering every later
            // index.
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameter = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_SHORT_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PY_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_TYPE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":LINKMAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PHONE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":FAX", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":ADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":POSTCODE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":RFMODEL", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODSFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":BATCHFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SORT", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PROVINCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":CITY_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":TOWN_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":operatorid", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":AUTOSTS", Oracle.ManagedDataAccess.Client.OracleDbType.Int16)
                   ,new Oracle.ManagedDataAccess.Client.OracleParameter(":ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int16)                                    
                                        };


            // Index 0 is STORAGE_NAME because this statement puts the code column near the end,
            // unlike the insert branch, where STORAGE_ID comes first.
            parameter[0].Value = storageInfoModel.STORAGE_NAME;
            parameter[1].Value = storageInfoModel.STORAGE_SHORT_NAME;
            parameter[2].Value = storageInfoModel.PY_NAME;
            parameter[3].Value = storageInfoModel.STORAGE_TYPE_ID;
            parameter[4].Value = storageInfoModel.LINKMAN;
            parameter[5].Value = storageInfoModel.PHONE;
            parameter[6].Value = storageInfoModel.FAX;
            parameter[7].Value = storageInfoModel.ADDRESS;
            parameter[8].Value = storageInfoModel.POSTCODE;
            // RFMODEL, GOODSFLAG, BATCHFLAG and STATUS fill Char slots; GetStorageInfoDS reads
            // them back and shows '1' or '0' as words and anything else as 其他.
            parameter[9].Value = storageInfoModel.RFMODEL;
            parameter[10].Value = storageInfoModel.GOODSFLAG;
            parameter[11].Value = storageInfoModel.BATCHFLAG;
            parameter[12].Value = storageInfoModel.STATUS;
            parameter[13].Value = storageInfoModel.REMARK;
            parameter[14].Value = storageInfoModel.VERSION;
            // SORT is the only Decimal slot, and GetStorageInfoDS orders its results by this
            // column.
            parameter[15].Value = storageInfoModel.SORT;
            parameter[16].Value = storageInfoModel.PROVINCE_ID;
            parameter[17].Value = storageInfoModel.CITY_ID;
            parameter[18].Value = storageInfoModel.TOWN_ID;
            parameter[19].Value = storageInfoModel.OPERATORID;
            // STORAGE_ID sits at index 20 to match its late place in the SET list; the model's
            // value overwrites the stored code.
            parameter[20].Value = storageInfoModel.STORAGE_ID;
            // AUTOSTS is handed over in its string form, so a value of 1 becomes "1", even though
            // the slot is declared Int16.
            parameter[21].Value = storageInfoModel.AUTOSTS.ToString();
            // ID takes the last slot because it feeds only the WHERE clause and selects which row
            // receives all the values above.
            parameter[22].Value = storageInfoModel.ID;

            // Nothing here reads a row count or catches exceptions, so an ID that matches no row
            // passes silently, and any error from ExecuteSql reaches the caller.
            SystemDataObject.Instance.ExecuteSql(strSql, parameter);
        }
        /// <summary>
        /// 根据输入的条件查询
        /// </summary>
        /// <param name="storageInfoModel"></param>
        /// <returns></returns>
        public DataTable GetStorageInfoDS(StorageInfoModel storageInfoModel)
        {
            // AppendLine ends each piece with a line break, which also closes each trailing -- SQL
            // comment before the next column; joining the pieces without line breaks would comment
            // out the rest of the query.
            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("select                                      ");
            strSql.AppendLine("  a.STORAGE_ID,          	--仓库编号     ");
            strSql.AppendLine("  a.STORAGE_NAME,        	--仓库名称     ");
            strSql.AppendLine("  a.STORAGE_SHORT_NAME,  	--仓库简称     ");
            strSql.AppendLine("  a.PY_NAME,             	--拼音简称     ");
            strSql.AppendLine("  a.LINKMAN,             	--联系人       ");
            strSql.AppendLine("  a.PHONE,               	--联系电话     ");
            strSql.AppendLine("  a.FAX,                 	--联系传真     ");
            strSql.AppendLine("  a.ADDRESS,             	--地址         ");
            strSql.AppendLine("  a.POSTCODE,            	--邮编         ");
            // Flag columns come back as display words, not raw codes: '1' gives 是, '0' gives 否,
            // and any other value or null falls to the else branch and gives 其他.
            strSql.AppendLine("  (case a.RFMODEL when '1' then '是' when '0' then '否' else '其他' end ) RFMODEL,     --RF使用模式（是否支持RF手持设备）0否 1是");
            strSql.AppendLine("  (case a.GOODSFLAG when '1' then '是' when '0' then '否' else '其他' end) GOODSFLAG, --物料混放  0：否 1：是                  ");
            strSql.AppendLine("  (case a.BATCHFLAG when '1' then '是' when '0' then '否' else '其他' end) BATCHFLAG, --批次混放  0：否 1：是                  ");
            // STATUS uses its own wording: '1' maps to 有货 and '0' to 正常, with 其他 for anything
            // else, so code that compares this column must use these words, not the stored digits.
            strSql.AppendLine("  (case a.STATUS when '1' then '有货' when '0' then '正常' else '其他' end) STATUS,   --Status  0：正常 1：停用                  ");
            strSql.AppendLine(" a.REMARK,  --备注         ");
            strSql.AppendLine("  a.VERSION,                 --版本号       ");
            strSql.AppendLine("  a.SORT,                    --排序         ");
            strSql.AppendLine("  a.province_id,             --省           ");
            strSql.AppendLine("  a.city_id,                 --市           ");
            strSql.AppendLine("  a.town_id,                 --县/市/区     ");
            // The three names come from the joined address chain, while the three ids above come
            // from the warehouse row itself, so a row can carry ids while its names are null.
            strSql.AppendLine("  f.province_name,           --省           ");
            strSql.AppendLine("  f.city_name,               --市           ");
            strSql.AppendLine("  f.town_name,               --县/市/区     ");
            strSql.AppendLine("  a.operatorid,              --操作人       ");
            // AUTOSTS is returned as stored, unlike the flag columns above.
            strSql.AppendLine("  a.operatedate  ,a.AUTOSTS            --操作日期     ");
            strSql.AppendLine("from                                        ");
            strSql.AppendLine("  T_BASE_STORAGEINFO a");
            strSql.AppendLine("  left join                                            ");
            // The derived table f walks t_base_addressarea through add_pid: c is an area, d a
            // child of c, and e a child of d, giving one row per grandchild with the names of both
            // ancestors. A town whose parent is city 2, which in turn belongs to area 1, yields
            // area 1's name as province_name and city 2's name as city_name.
            strSql.AppendLine("(select--根据区ID得到该区属于哪个省市  				   ");
            strSql.AppendLine("  c.add_name province_name,                             ");
            strSql.AppendLine("  d.add_name city_name,                                 ");
            strSql.AppendLine("  e.add_name town_name,                                 ");
            strSql.AppendLine("  e.add_id town_id                                      ");
            strSql.AppendLine(" FROM                                                   ");
            strSql.AppendLine("  t_base_addressarea c left join t_base_addressarea d  ");
            strSql.AppendLine("  on                                                    ");
            strSql.AppendLine("  c.add_id = d.add_pid                                  ");
            strSql.AppendLine("  left join t_base_addressarea e                       ");
            strSql.AppendLine("  on                                                    ");
            strSql.AppendLine("  d.add_id = e.add_pid) f                               ");
            // The left join keeps warehouses whose town_id is null or has no three-level chain;
            // their province_name, city_name and town_name come back null.
            strSql.AppendLine("  on a.town_id = f.town_id                              ");
            // The always-true condition lets every optional filter below start with and, whatever
            // subset of filters is added.
            strSql.AppendLine("where 1 = 1                                             ");

            // A null model returns every warehouse sorted by SORT, and a model whose four filter
            // fields are all null or empty does the same.
            if (storageInfoModel != null)
            {
                // Filters combine with AND, so setting both STORAGE_TYPE_ID and TOWN_ID returns
                // only warehouses that match both.
                if (!string.IsNullOrEmpty(storageInfoModel.STORAGE_TYPE_ID))          //分类
                {
                    // Each value is pasted into the text as a literal, not bound as a parameter;
                    // doubling single quotes keeps a value such as A'B inside its literal as
                    // 'A''B'.
                    strSql.AppendLine(" and a.STORAGE_TYPE_ID = '" + storageInfoModel.STORAGE_TYPE_ID.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrEmpty(storageInfoModel.STORAGE_ID))           //仓库编号
                {
                    strSql.AppendLine(" and a.STORAGE_ID = '" + storageInfoModel.STORAGE_ID.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrEmpty(storageInfoModel.STORAGE_NAME))         //仓库名称
                {
                    // The name test is an exact equality, so part of a name matches no row.
                    strSql.AppendLine(" and a.STORAGE_NAME = '" + storageInfoModel.STORAGE_NAME.Replace("'", "''") + "'");
                }
                if (!string.IsNullOrEmpty(storageInfoModel.TOWN_ID))              //区
                {
                    strSql.AppendLine(" and a.TOWN_ID = '" + storageInfoModel.TOWN_ID.Replace("'", "''") + "'");
                }
            }

            // Rows are ordered by SORT alone, so rows with equal SORT come back in whatever order
            // the database returns them.
            strSql.AppendLine(" order by a.SORT");

            // The finished text goes to GetDataTable with no parameters, and the aliases chosen
            // above become the DataTable's column names.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }



        /// <summary>
        /// 添加Or修改
        /// </summary>
        /// <param name="storageInfoModel"></param>
        /// <param name="flag"></param>
        public string InsOrUpdStorageInfo(StorageInfoModel storageInfoModel, int flag)
        {
            // flag picks the statement: 0 inserts, 1 updates by STORAGE_ID, and any other value
            // runs nothing but still returns STORAGE_ID. A null model throws
            // NullReferenceException on the first field read in either branch, or at the return
            // otherwise.
            if (flag == 0)        //flag等于0执行添加操作
            {
                // The insert takes ID from the model, not from the database, so whatever ID the
                // model carries is stored as it is, and operatedate is filled by getdate().
                string strsql = @"insert into 
                                    T_BASE_STORAGEINFO 
                                (
	                                STORAGE_ID, 		--仓库编号                                
	                                STORAGE_NAME,       --仓库名称                                
	                                STORAGE_SHORT_NAME, --仓库简称                                
	                                PY_NAME,            --拼音简称                                
	                                STORAGE_TYPE_ID,    --所属仓库分类                            
	                                LINKMAN,            --联系人                                  
	                                PHONE,              --联系电话                                
	                                FAX,                --联系传真                                
	                                ADDRESS,            --地址                                    
	                                POSTCODE,           --邮编                                    
	                                RFMODEL,            --RF使用模式（是否支持RF手持设备）0否 1是 
	                                GOODSFLAG,          --物料混放	0：否 1：是                   
	                                BATCHFLAG,          --批次混放	0：否 1：是                   
	                                STATUS,             --Status	0：正常 1：停用                   
	                                REMARK,             --备注                                    
	                                VERSION,            --版本号                                  
	                                SORT,               --排序
                                    PROVINCE_ID,        --省
                                    CITY_ID,            --市
                                    TOWN_ID,            --区             
	                                operatorid,         --操作人                    
	                                operatedate ,        --操作日期         
                                    AUTOSTS,
                                    ID
                                )
                                values 
                                (
	                                :STORAGE_ID, 
	                                :STORAGE_NAME, 
	                                :STORAGE_SHORT_NAME,
	                                :PY_NAME,
	                                :STORAGE_TYPE_ID,
	                                :LINKMAN,
	                                :PHONE,
	                                :FAX,
	                                :ADDRESS,
	                                :POSTCODE,
	                                :RFMODEL,
	                                :GOODSFLAG,
	                                :BATCHFLAG,
	                                :STATUS,
	                                :REMARK,
	                                :VERSION,
	                                :SORT,
                                    :PROVINCE_ID,        
                                    :CITY_ID,            
                                    :TOWN_ID,
	                                :operatorid,          
	                                getdate()   ,:AUTOSTS  ,:ID         
                                )";   
                // The array follows the column list, with STORAGE_ID first, so the indexes in this
                // branch differ from those in the update branch and in UpCompanyStorageInfo.
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameter = {   
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_SHORT_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PY_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_TYPE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":LINKMAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PHONE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":FAX", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":ADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":POSTCODE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":RFMODEL", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODSFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":BATCHFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SORT", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PROVINCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":CITY_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":TOWN_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":operatorid", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                      new Oracle.ManagedDataAccess.Client.OracleParameter(":AUTOSTS", Oracle.ManagedDataAccess.Client.OracleDbType.Int16),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":ID", Oracle.ManagedDataAccess.Client.OracleDbType.Int64) 
                                        };


                // Slots 0 to 22 follow the columns in listed order; AUTOSTS and ID sit at 21 and
                // 22, right after operatorid, because operatedate has no parameter.
                parameter[0].Value = storageInfoModel.STORAGE_ID;
                parameter[1].Value = storageInfoModel.STORAGE_NAME;
                parameter[2].Value = storageInfoModel.STORAGE_SHORT_NAME;
                parameter[3].Value = storageInfoModel.PY_NAME;
                parameter[4].Value = storageInfoModel.STORAGE_TYPE_ID;
                parameter[5].Value = storageInfoModel.LINKMAN;
                parameter[6].Value = storageInfoModel.PHONE;
                parameter[7].Value = storageInfoModel.FAX;
                parameter[8].Value = storageInfoModel.ADDRESS;
                parameter[9].Value = storageInfoModel.POSTCODE;
                parameter[10].Value = storageInfoModel.RFMODEL;
                parameter[11].Value = storageInfoModel.GOODSFLAG;
                parameter[12].Value = storageInfoModel.BATCHFLAG;
                parameter[13].Value = storageInfoModel.STATUS;
                parameter[14].Value = storageInfoModel.REMARK;
                parameter[15].Value = storageInfoModel.VERSION;
                parameter[16].Value = storageInfoModel.SORT;
                parameter[17].Value = storageInfoModel.PROVINCE_ID;
                parameter[18].Value = storageInfoModel.CITY_ID;
                parameter[19].Value = storageInfoModel.TOWN_ID;
                parameter[20].Value = storageInfoModel.OPERATORID;
                // As in the updates, AUTOSTS is passed in its string form.
                parameter[21].Value = storageInfoModel.AUTOSTS.ToString();
                parameter[22].Value = storageInfoModel.ID;

                // Nothing here catches exceptions, so any failure of the insert reaches the caller
                // before the return below.
                SystemDataObject.Instance.ExecuteSql(strsql, parameter);
            }

            else if (1 == flag)                 //flag等于1执行修改操作
            {
                // Unlike UpCompanyStorageInfo, this statement finds the row by STORAGE_ID and
                // leaves both STORAGE_ID and ID unchanged, so it cannot rename a warehouse code.
                string strsql = @"update T_BASE_STORAGEINFO set
                                            STORAGE_NAME =:STORAGE_NAME, 
                                            STORAGE_SHORT_NAME =:STORAGE_SHORT_NAME,
                                            PY_NAME=:PY_NAME,
                                            STORAGE_TYPE_ID=:STORAGE_TYPE_ID,
                                            LINKMAN=:LINKMAN,
                                            PHONE=:PHONE,
                                            FAX=:FAX,
                                            ADDRESS=:ADDRESS,
                                            POSTCODE=:POSTCODE,
                                            RFMODEL=:RFMODEL,
                                            GOODSFLAG=:GOODSFLAG,
                                            BATCHFLAG=:BATCHFLAG,
                                            STATUS=:STATUS,
                                            REMARK=:REMARK,
                                            VERSION=:VERSION,
                                            SORT=:SORT,
                                            PROVINCE_ID=:PROVINCE_ID,        
                                            CITY_ID=:CITY_ID,            
                                            TOWN_ID=:TOWN_ID,
                                            operatorid=:operatorid,
                                            operatedate=getdate(),
                                            AUTOSTS =:AUTOSTS
                                    where STORAGE_ID=:STORAGE_ID";
                // Twenty-two parameters; STORAGE_ID comes last because it feeds only the WHERE
                // clause.
                Oracle.ManagedDataAccess.Client.OracleParameter[] parameter = {
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_SHORT_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PY_NAME", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_TYPE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":LINKMAN", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":PHONE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":FAX", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":ADDRESS", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":POSTCODE", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":RFMODEL", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":GOODSFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":BATCHFLAG", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STATUS", Oracle.ManagedDataAccess.Client.OracleDbType.Char),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":REMARK", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":VERSION", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":SORT", Oracle.ManagedDataAccess.Client.OracleDbType.Decimal),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":PROVINCE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":CITY_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":TOWN_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":operatorid", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2),
                    new Oracle.ManagedDataAccess.Client.OracleParameter(":AUTOSTS", Oracle.ManagedDataAccess.Client.OracleDbType.Int16),
					new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID", Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
                                        };

                parameter[0].Value = storageInfoModel.STORAGE_NAME;
                parameter[1].Value = storageInfoModel.STORAGE_SHORT_NAME;
                parameter[2].Value = storageInfoModel.PY_NAME;
                parameter[3].Value = storageInfoModel.STORAGE_TYPE_ID;
                parameter[4].Value = storageInfoModel.LINKMAN;
                parameter[5].Value = storageInfoModel.PHONE;
                parameter[6].Value = storageInfoModel.FAX;
                parameter[7].Value = storageInfoModel.ADDRESS;
                parameter[8].Value = storageInfoModel.POSTCODE;
                parameter[9].Value = storageInfoModel.RFMODEL;
                parameter[10].Value = storageInfoModel.GOODSFLAG;
                parameter[11].Value = storageInfoModel.BATCHFLAG;
                parameter[12].Value = storageInfoModel.STATUS;
                parameter[13].Value = storageInfoModel.REMARK;
                parameter[14].Value = storageInfoModel.VERSION;
                parameter[15].Value = storageInfoModel.SORT;
                parameter[16].Value = storageInfoModel.PROVINCE_ID;
                parameter[17].Value = storageInfoModel.CITY_ID;
                parameter[18].Value = storageInfoModel.TOWN_ID;
                parameter[19].Value = storageInfoModel.OPERATORID;
                // AUTOSTS again goes in as its string form, matching the other two write paths.
                parameter[20].Value = storageInfoModel.AUTOSTS.ToString();
                // Index 21 is the lookup key; a code that matches no row leaves the table
                // unchanged without any signal here.
                parameter[21].Value = storageInfoModel.STORAGE_ID;
                SystemDataObject.Instance.ExecuteSql(strsql, parameter);
            }

            // Returns the code the caller passed in, for both branches and for unknown flags
            // alike, so the return value does not show whether anything was written.
            return storageInfoModel.STORAGE_ID;
        }

       
        /// <summary>
        /// 根据仓库id删除仓库记录
        /// </summary>
        /// <param name="strStorageInfoID"></param>
        public void DeleteStorageInfo(string strStorageInfoID)
        {
            // Deletes every row whose STORAGE_ID equals the argument; nothing else is changed
            // here.
            string strSql = "delete from T_BASE_STORAGEINFO where STORAGE_ID =:STORAGE_ID ";
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameter = {
                                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
                                            };
            // The code is bound as a parameter, so quotes in it need no doubling, unlike the
            // filters in GetStorageInfoDS.
            parameter[0].Value = strStorageInfoID;
            SystemDataObject.Instance.ExecuteSql(strSql, parameter);
        }

        /// <summary>
        /// 根据仓库分类删除仓库记录
        /// </summary>
        /// <param name="strStorageTypeID"></param>
        public void DeleteStorageInfoByStorageTypeID(string strStorageTypeID)
        {
            // Deletes every warehouse in the given category with one statement, however many rows
            // share that STORAGE_TYPE_ID.
            string strSql = "delete from T_BASE_STORAGEINFO where STORAGE_TYPE_ID =:STORAGE_TYPE_ID ";
            Oracle.ManagedDataAccess.Client.OracleParameter[] parameter = {
                                    new Oracle.ManagedDataAccess.Client.OracleParameter(":STORAGE_TYPE_ID",Oracle.ManagedDataAccess.Client.OracleDbType.Varchar2)
                                            };
            // The category code is bound as a value, not pasted into the text.
            parameter[0].Value = strStorageTypeID;
            // No row count comes back, so a category with no warehouses passes silently.
            SystemDataObject.Instance.ExecuteSql(strSql, parameter);
        }
    }
}
