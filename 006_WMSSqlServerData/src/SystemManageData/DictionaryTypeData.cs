/*
 * Reads and writes rows of the t_sys_dictionarytype table, handing every statement to
 * SystemDataObject.Instance; the class holds no state of its own. GetDictonaryTypeDS builds a
 * query with an optional type filter and turns the 0/1 flag columns into display text.
 * InsertOrUpdateDictionaryType uses its Flag argument to choose between an insert and an update,
 * then binds the model's fields as Oracle parameters. Updates find a row by dictionkey, but
 * DeleteDictionaryType finds rows by the dictionarytype code.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using WMS.DBUtility;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SystemManage;
using WMS.IData.ISystemManage;
using WMS.IData;

namespace WMS.SqlServerData.SystemManageData
{
    public class DictionaryTypeData : IDictionaryType
    {
        /// <summary>
        /// 获取基础字典类型
        /// </summary>
        /// <param name="strDictionaryType"></param>
        /// <returns></returns>
        public DataTable GetDictonaryTypeDS(string strDictionaryType)
        {
            StringBuilder strSql = new StringBuilder();

            // dictionkey is returned with each row because the update statement locates its row by
            // that key and by nothing else.
            strSql.AppendLine(@"select 	dictionkey,													            ");
            strSql.AppendLine(@"  dictionarytype,     --字典类型                                                     ");
            strSql.AppendLine(@"  dictionaryname,     --字典名称                                                     ");
            strSql.AppendLine(@"  description,        --字典描述                                                     ");
            // Each flag column is turned into display text: '0' becomes 否 (no), '1' becomes 是
            // (yes), and any other value, null included, falls to 其他 (other). The alias keeps the
            // column name, so callers receive this text and not the stored character.
            strSql.AppendLine(@"   (case vcmodify when '0' then '否'when '1'then'是'ELSE '其他' end) vcmodify, --值是否可修改  0:不可 1:可");
            strSql.AppendLine(@"  (case vcdelete when '0' then '否' when '1' then '是'ELSE '其他' end) vcdelete, --值是否可删除  0:不可 1:可");
            strSql.AppendLine(@"  (case vcadd   when '0' then '否'when '1'then '是'ELSE'其他'end)  vcadd,    --值是否可新增  0:不可 1:可");
            strSql.AppendLine(@"  dictionaryidtitle,  --字典类型标题                                                 ");
            strSql.AppendLine(@"  dictionarynametitle,--字典描述标题                                                 ");
            strSql.AppendLine(@"  operatorid,         --操作人                                                       ");
            strSql.AppendLine(@"  operatedate,        --操作日期                                                     ");
            strSql.AppendLine(@"  mncode,             --助记码                                                       ");
            strSql.AppendLine(@"  (case cache   when '0'then '否'when '1'then '是'ELSE'其他' end)   cache     --0;否,1:是              ");
            strSql.AppendLine(@"from                                                                                 ");
            // where 1 = 1 lets the optional filter below start with and, whether or not it is
            // added.
            strSql.AppendLine(@"  t_sys_dictionarytype where 1 = 1                                                   ");

            // A null or empty type returns every row in the table; otherwise only rows whose type
            // equals the value exactly are returned.
            if (!string.IsNullOrEmpty(strDictionaryType))
            {
                // The value is placed into the SQL text and not bound, and each single quote is
                // doubled so the value stays inside the literal, e.g. a'b is written as 'a''b'.
                strSql.AppendLine(@" and dictionarytype = '" + strDictionaryType.Replace("'", "''") + "' ");
            }

            // Rows are sorted by type code, both when filtered and when not.
            strSql.AppendLine(@"  order by dictionarytype                                                            ");


            return SystemDataObject.Instance.GetDataTable(strSql.ToString());

        }

        /// <summary>
        /// 插入或修改字典类
        /// </summary>
        /// <param name="dictionaryTypeModel"></param>
        /// <param name="Flag"></param>
        public void InsertOrUpdateDictionaryType(DictionaryTypeModel dictionaryTypeModel, int Flag)
        {
            string strSql = "";
            // Flag 0 runs the insert and 1 runs the update; any other value matches neither
            // branch, so nothing is executed.
            if (Flag == 0)
            {
                // operatedate takes SYSDATE on the database server and so has no parameter, which
                // is why there are 12 columns but only 11 parameters. dictionkey is not in the
                // column list.
                strSql = @"
                        insert into 
	                        t_sys_dictionarytype 
                        (
	                        dictionarytype,     --字典类型                  
	                        dictionaryname,     --字典名称                  
	                        description,        --字典描述                  
	                        vcmodify,           --值可修改  0:不可 1:可                  
                            vcdelete,           --值可删除  0:不可 1:可                  
                            vcadd,              --值可新增  0:不可 1:可                  
	                        dictionaryidtitle,  --字典类型标题              
	                        dictionarynametitle,--字典描述标题              
	                        operatorid,         --操作人                    
	                        operatedate,        --操作日期                  
	                        mncode,             --助记码                    
                            cache               --0;不缓存系统,1:缓存系统   
                        ) 
                        values 
                        (
	                        :dictionarytype,      
	                        :dictionaryname,      
	                        :description,         
	                        :vcmodify,            
                            :vcdelete,            
                            :vcadd,               
	                        :dictionaryidtitle,   
	                        :dictionarynametitle, 
	                        :operatorid,          
	                         SYSDATE,          
	                        :mncode,              
                            :cache                
                        )";

                
             
                // The array order follows the placeholders in the values list, with operatedate
                // skipped, and the index assignments below rely on that order. A new column has to
                // go at the same position in the SQL, in this array and in the assignments.
                OracleParameter[]  oraclePms = new  OracleParameter [] 
                {
                 new OracleParameter(":dictionarytype", OracleDbType.Varchar2),
                 new OracleParameter(":dictionaryname", OracleDbType.Varchar2),
                 new OracleParameter(":description", OracleDbType.Varchar2),
                 new OracleParameter("vcmodify", OracleDbType.Char),
                 new OracleParameter("vcdelete", OracleDbType.Char),
                 new OracleParameter(":vcadd", OracleDbType.Char),
                 new OracleParameter(":dictionaryidtitle", OracleDbType.Varchar2),
                 new OracleParameter(":dictionarynametitle", OracleDbType.Varchar2),
                 new OracleParameter(":operatorid", OracleDbType.Varchar2),
                 new OracleParameter(":mncode", OracleDbType.Varchar2),
                 new OracleParameter(":cache", OracleDbType.Char)
                };
                
                    oraclePms[0].Value = dictionaryTypeModel.DICTIONARYTYPE;
                    oraclePms[1].Value = dictionaryTypeModel.DICTIONARYNAME;
                    oraclePms[2].Value = dictionaryTypeModel.DESCRIPTION;
                    // Each flag is bound as its first character, e.g. "1" becomes '1'. An empty
                    // string throws IndexOutOfRangeException and null throws
                    // NullReferenceException, both before any SQL is sent.
                    oraclePms[3].Value = dictionaryTypeModel.VCMODIFY.ToCharArray()[0];
                    oraclePms[4].Value = dictionaryTypeModel.VCDELETE.ToCharArray()[0];
                    oraclePms[5].Value = dictionaryTypeModel.VCADD.ToCharArray()[0];
                    oraclePms[6].Value = dictionaryTypeModel.DICTIONARYIDTITLE;
                    oraclePms[7].Value = dictionaryTypeModel.DICTIONARYNAMETITLE;
                    oraclePms[8].Value = dictionaryTypeModel.OPERATORID;
                    oraclePms[9].Value = dictionaryTypeModel.MNCODE;
                    oraclePms[10].Value = dictionaryTypeModel.CACHE.ToCharArray()[0];

                SystemDataObject.Instance.ExecuteSqlCommit(strSql, oraclePms);
            }
            else
                if (1 == Flag)
                {
                    // Every column is rewritten, dictionarytype included, and the row is found by
                    // dictionkey, so the type code can change while the key stays the same.
                    // operatedate is reset to SYSDATE on each save, and the model must carry all
                    // values, not only the changed ones.
                    strSql = @"
                update 
	                t_sys_dictionarytype 
                set 																						              
	                dictionaryname=:dictionaryname,           --字典名称               
	                description=:description,                 --字典描述               
	                vcmodify=:vcmodify,                       --值可修改  0:不可 1:可             
                    vcdelete=:vcdelete,                       --值可删除  0:不可 1:可              
                    vcadd=:vcadd,                             --值可新增  0:不可 1:可               
	                dictionaryidtitle=:dictionaryidtitle,     --字典类型标题           
	                dictionarynametitle=:dictionarynametitle, --字典描述标题           
	                operatorid=:operatorid,                   --操作人                 
	                operatedate=SYSDATE,                      --操作日期               
	                mncode=:mncode,                           --助记码                 
                    cache=:cache ,                             --0;不缓存系统,1:缓存系统
                    dictionarytype=:dictionarytype	
                where dictionkey =:dictionkey
	               		  --字典类型 ";  

                    // The order follows the SET list and then the where clause, so dictionarytype
                    // comes second to last and dictionkey last, bound as a 64-bit integer.
                    OracleParameter[ ] oracleParas = new OracleParameter [] 
                    {
                     
                    new OracleParameter(":dictionaryname", OracleDbType.Varchar2),
                    new OracleParameter(":description", OracleDbType.Varchar2),
                    new OracleParameter("vcmodify", OracleDbType.Char),
                    new OracleParameter("vcdelete", OracleDbType.Char),
                    new OracleParameter(":vcadd", OracleDbType.Char),
                    new OracleParameter(":dictionaryidtitle", OracleDbType.Varchar2),
                    new OracleParameter(":dictionarynametitle", OracleDbType.Varchar2),
                    new OracleParameter(":operatorid", OracleDbType.Varchar2),
                    new OracleParameter(":mncode", OracleDbType.Varchar2),
                    new OracleParameter(":cache", OracleDbType.Char),
                    new OracleParameter(":dictionarytype", OracleDbType.Varchar2),
                    new OracleParameter(":dictionkey", OracleDbType.Int64)


                    };
                        oracleParas[0].Value = dictionaryTypeModel.DICTIONARYNAME;
                        oracleParas[1].Value = dictionaryTypeModel.DESCRIPTION;
                        // The flags follow the same first-character rule as the insert, so empty
                        // or null flag strings throw here as well.
                        oracleParas[2].Value = dictionaryTypeModel.VCMODIFY.ToCharArray()[0];
                        oracleParas[3].Value = dictionaryTypeModel.VCDELETE.ToCharArray()[0];
                        oracleParas[4].Value = dictionaryTypeModel.VCADD.ToCharArray()[0];
                        oracleParas[5].Value = dictionaryTypeModel.DICTIONARYIDTITLE;
                        oracleParas[6].Value = dictionaryTypeModel.DICTIONARYNAMETITLE;
                        oracleParas[7].Value = dictionaryTypeModel.OPERATORID;
                        oracleParas[8].Value = dictionaryTypeModel.MNCODE;
                        oracleParas[9].Value = dictionaryTypeModel.CACHE.ToCharArray()[0];
                        oracleParas[10].Value = dictionaryTypeModel.DICTIONARYTYPE;
                        // DICTIONKEY selects the row to change; a key that matches no row updates
                        // nothing.
                        oracleParas[11].Value = dictionaryTypeModel.DICTIONKEY;

                    SystemDataObject.Instance.ExecuteSqlCommit(strSql, oracleParas);
                }
        }

        /// <summary>
        /// 删除基础字典类
        /// </summary>
        /// <param name="dictionaryType"></param>
        public void DeleteDictionaryType(string dictionaryType)
        {
            // Rows are removed by type code, not by dictionkey, so every row that carries this
            // type is deleted in one statement.
            string strSql = "delete from t_sys_dictionarytype where dictionarytype =:dictionarytype ";
            OracleParameter[] oracleParas ={
             new OracleParameter(":dictionarytype", OracleDbType.Varchar2)};
            oracleParas[0].Value = dictionaryType;
            SystemDataObject.Instance.ExecuteSql(strSql, oracleParas);
        }

    }
}
