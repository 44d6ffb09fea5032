/*
 * Reads and writes material records in table T_SC_GET_MATERIAL through the shared
 * SystemDataObject.Instance helper. Each record is identified by the combination of PALAN_ID,
 * GOODS_ID and MATERIAL_ID. The query method builds its filter text by string concatenation and
 * returns a DataTable enriched with names from joined tables. The writes use colon-prefixed Oracle
 * parameters. Each single-row write runs one statement, while each list variant collects parallel
 * lists of statements and parameter arrays and passes them in one ExecuteList call. The class
 * holds no fields, so calls share no state and need no particular order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using System.Collections.Generic;
using WMS.IData.ISC;
using WMS.Model.SC;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;

namespace WMS.SqlServerData.SCData
{
    /// <summary>
    /// 数据访问类:WorkingTaskData
    /// </summary>
    /// 
    public class WorkingTaskData : IWorkingTask
    {
        /// <summary>
        /// 获取生活材料列表
        /// </summary>
        /// <returns>生活材料datatable</returns>
        public DataTable GetMaterialList(WorkingTaskModel model)
        {
            // The query text is assembled in one builder so the optional filters below can be
            // appended to it.
            StringBuilder strSql = new StringBuilder();
            // Every join is a left join, so a material row stays in the result even when its
            // goods, users, plan line, plan or unit dictionary entry is missing; those columns
            // then come back null. T_BASE_GOODS is joined twice, once for the goods name and once
            // for the material name. Plan goods rows must match on both goods id and plan id.
            strSql.Append(@"select t.PALAN_ID,
                               pl.plan_name palan_name,
                               t.GOODS_ID,
                               g.goods_name        GOODS_NAME,
                               t.MATERIAL_ID,
                               m.goods_name        MATERIAL_NAME,
                               p.Goods_Num         GOODS_NUM,
                               p.Goods_Completenum GOODS_COMPLETEMUN,
                               p.complete_date     COMPLETE_DATE,
                               p.team_id           TEAM_ID,
                               t.STAND_NUM,
                               t.MAX_NUM,
                               t.REALITY_NUM,
                               t.LOSS_PERCENT,
                               t.REALITY_MAN,
                               u.Name              REALITY_MAN_NAME,
                               t.OPERAT_MAN,
                               b.name              OPERAT_MAN_NAME,
                               t.OPERAT_DATE,
                               t.REALITY_DATE,
                               t.REMARK,
                               t.UNIT,
                               ut.VC_DICTIONARY_NAME UNIT_NAME, 
                               t.PRICE
                          FROM T_SC_GET_MATERIAL t
                          left join T_BASE_GOODS g
                            on t.goods_id = g.goods_id
                          left join T_BASE_GOODS m
                            on t.material_id = m.goods_id
                          left join T_BASE_USERINFO u
                            on t.reality_man = u.user_id
                          left join T_BASE_USERINFO b
                            on t.operat_man = b.user_id
                          left join T_SC_PLANGOODS p
                            on t.goods_id = p.goods_id
                           and t.palan_id = p.plan_id
                          left join T_SC_PROCESS_PLAN pl
                            on t.palan_id = pl.plan_id
   left join  T_SYS_DICTIONARY_TAB ut
   on  t.UNIT = ut.VC_CHAR_VALUE and ut.Vc_Dictionary_Type = 'vc_uom'
");
            // The always-true condition lets each optional filter begin with " and" whether or not
            // another filter came first; with both filters empty, every material row is returned.
            strSql.Append(" where 1= 1");
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                // Single quotes are doubled before the value goes between quotes, so GOODS_ID A'B
                // becomes 'A''B' and the literal still closes at the final quote.
                strSql.Append(" and t.GOODS_ID ='" + model.GOODS_ID.Replace("'", "''") + "'");

            }

            if (!string.IsNullOrEmpty(model.PALAN_ID))
            {
                // The plan filter combines with the goods filter by and, and both use exact
                // equality, so passing both narrows the result to one plan's lines for one goods
                // item.
                strSql.Append(" and t.PALAN_ID='" + model.PALAN_ID.Replace("'", "''") + "'");

            }

            // The returned table's column names are the aliases in the select list, such as
            // GOODS_COMPLETEMUN, so renaming an alias changes what callers receive.
            DataTable dt = SystemDataObject.Instance.GetDataTable(strSql.ToString());

            return dt;
        }

        /// <summary>
        /// 添加生活材料
        /// </summary>
        /// <param name="model">生活材料编码</param>
        public void AddMaterialByModel(WorkingTaskModel model)
        {
            // The statement inserts fifteen columns, one named placeholder each; OPERAT_DATE and
            // REALITY_DATE are taken from the model rather than set by the database.
            string strSql = @"insert into T_SC_GET_MATERIAL(PALAN_ID,GOODS_ID,MATERIAL_ID,STAND_NUM,MAX_NUM,REALITY_NUM,LOSS_PERCENT,REALITY_MAN,
OPERAT_MAN,OPERAT_DATE,REMARK,UNIT,PRICE,REALITY_DATE,GOODS_NUM)values (:PALAN_ID,:GOODS_ID,:MATERIAL_ID,:STAND_NUM,
:MAX_NUM,:REALITY_NUM,:LOSS_PERCENT,:REALITY_MAN,:OPERAT_MAN,:OPERAT_DATE,:REMARK,:UNIT,:PRICE,:REALITY_DATE,:GOODS_NUM)";
            // Parameter types are inferred from the model's values. UNIT alone is trimmed, so a
            // null UNIT throws a NullReferenceException while this array is built, before any
            // statement reaches the database.
            OracleParameter[] parameters = {
					new OracleParameter(":PALAN_ID", model.PALAN_ID),
					new OracleParameter(":GOODS_ID", model.GOODS_ID),
					new OracleParameter(":MATERIAL_ID", model.MATERIAL_ID),
					new OracleParameter(":STAND_NUM", model.STAND_NUM),
					new OracleParameter(":MAX_NUM", model.MAX_NUM),
					new OracleParameter(":REALITY_NUM", model.REALITY_NUM),
					new OracleParameter(":LOSS_PERCENT", model.LOSS_PERCENT),
					new OracleParameter(":REALITY_MAN", model.REALITY_MAN),
					new OracleParameter(":OPERAT_MAN", model.OPERAT_MAN),
					new OracleParameter(":OPERAT_DATE", model.OPERAT_DATE),
					new OracleParameter(":REMARK", model.REMARK),
					new OracleParameter(":UNIT", model.UNIT.Trim()),
					new OracleParameter(":PRICE", model.PRICE),
					new OracleParameter(":REALITY_DATE", model.REALITY_DATE),
					new OracleParameter(":GOODS_NUM", model.GOODS_NUM)};
            // Exactly one insert is executed per call, and the method returns nothing about the
            // outcome.
            SystemDataObject.Instance.ExecuteSql(strSql, parameters);
        }

        /// <summary>
        /// 添加生活材料
        /// </summary>
        /// <param name="model">生活材料编码</param>
        public void AddMaterialList(List<WorkingTaskModel> list)
        {
            // The initial builder is replaced on every loop pass; only the builder from the
            // current pass is read.
            StringBuilder strSql = new StringBuilder();
            // sqlList and parametersList are filled together, so index i of one always belongs
            // with index i of the other.
            List<string> sqlList = new List<string>();
            List<OracleParameter[]> parametersList = new List<OracleParameter[]>();

            foreach (WorkingTaskModel model in list)
            {
                // A fresh builder per model keeps each insert's text separate instead of
                // accumulating every statement in one string.
                strSql = new StringBuilder();
                strSql.Append("insert into T_SC_GET_MATERIAL(");
                strSql.Append("PALAN_ID,GOODS_ID,MATERIAL_ID,STAND_NUM,MAX_NUM,REALITY_NUM,LOSS_PERCENT,REALITY_MAN,OPERAT_MAN,OPERAT_DATE,REMARK,UNIT,PRICE,REALITY_DATE,GOODS_NUM)");
                strSql.Append(" values (");
                strSql.Append(":PALAN_ID,:GOODS_ID,:MATERIAL_ID,:STAND_NUM,:MAX_NUM,:REALITY_NUM,:LOSS_PERCENT,:REALITY_MAN,:OPERAT_MAN,:OPERAT_DATE,:REMARK,:UNIT,:PRICE,:REALITY_DATE,:GOODS_NUM)");
                // The parameters here are typed explicitly, unlike in AddMaterialByModel. UNIT is
                // sent as Char of size 20 without trimming, so a null UNIT passes through instead
                // of throwing.
                OracleParameter[] parameters = {
					new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STAND_NUM", OracleDbType.Decimal,2),
					new OracleParameter(":MAX_NUM", OracleDbType.Decimal,2),
					new OracleParameter(":REALITY_NUM", OracleDbType.Decimal,2),
					new OracleParameter(":LOSS_PERCENT", OracleDbType.Decimal,2),
					new OracleParameter(":REALITY_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_DATE", OracleDbType.Date),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,200),
					new OracleParameter(":UNIT", OracleDbType.Char,20),
					new OracleParameter(":PRICE", OracleDbType.Decimal,2),
					new OracleParameter(":REALITY_DATE", OracleDbType.Date),
                    new OracleParameter(":GOODS_NUM", OracleDbType.Decimal,4)};
                // The value indexes follow the array order above, which follows the column list;
                // adding a column means changing the column list, the placeholder list, the array
                // and these assignments in step.
                parameters[0].Value = model.PALAN_ID;
                parameters[1].Value = model.GOODS_ID;
                parameters[2].Value = model.MATERIAL_ID;
                parameters[3].Value = model.STAND_NUM;
                parameters[4].Value = model.MAX_NUM;
                parameters[5].Value = model.REALITY_NUM;
                parameters[6].Value = model.LOSS_PERCENT;
                parameters[7].Value = model.REALITY_MAN;
                parameters[8].Value = model.OPERAT_MAN;
                parameters[9].Value = model.OPERAT_DATE;
                parameters[10].Value = model.REMARK;
                parameters[11].Value = model.UNIT;
                parameters[12].Value = model.PRICE;
                parameters[13].Value = model.REALITY_DATE;
                parameters[14].Value = model.GOODS_NUM;
                sqlList.Add(strSql.ToString());
                parametersList.Add(parameters);
            }

            // All inserts go to one ExecuteList call. An empty input list passes two empty lists.
            SystemDataObject.Instance.ExecuteList(sqlList, parametersList);
        }

        /// <summary>
        /// 更新生活材料
        /// </summary>
        /// <param name="model">生活材料编码</param>
        public void UpdateMaterialByModel(WorkingTaskModel model)
        {
            // The update rewrites all fifteen columns of the row selected by the three key
            // columns. The key columns are set to the same values they are matched on, so a row is
            // never moved to a different key.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update T_SC_GET_MATERIAL set ");
            strSql.Append("PALAN_ID=:PALAN_ID,");
            strSql.Append("GOODS_ID=:GOODS_ID,");
            strSql.Append("MATERIAL_ID=:MATERIAL_ID,");
            strSql.Append("STAND_NUM=:STAND_NUM,");
            strSql.Append("MAX_NUM=:MAX_NUM,");
            strSql.Append("REALITY_NUM=:REALITY_NUM,");
            strSql.Append("LOSS_PERCENT=:LOSS_PERCENT,");
            strSql.Append("REALITY_MAN=:REALITY_MAN,");
            strSql.Append("OPERAT_MAN=:OPERAT_MAN,");
            strSql.Append("OPERAT_DATE=:OPERAT_DATE,");
            strSql.Append("REMARK=:REMARK,");
            strSql.Append("UNIT=:UNIT,");
            strSql.Append("PRICE=:PRICE,");
            strSql.Append("REALITY_DATE=:REALITY_DATE,");
            strSql.Append("GOODS_NUM=:GOODS_NUM");
            strSql.Append(" where PALAN_ID=:PALAN_ID and GOODS_ID=:GOODS_ID and MATERIAL_ID=:MATERIAL_ID ");
            // The array has eighteen entries: fifteen for the SET list in text order, followed by
            // three for the WHERE clause. Placeholder names therefore repeat, and the position of
            // each entry must mirror where its placeholder appears in the text.
            OracleParameter[] parameters = {
					new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STAND_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":MAX_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":REALITY_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":LOSS_PERCENT", OracleDbType.Decimal,4),
					new OracleParameter(":REALITY_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_DATE", OracleDbType.Date),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,50),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":REALITY_DATE", OracleDbType.Date),
					new OracleParameter(":GOODS_NUM", OracleDbType.Decimal,4),
                    new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50)};
            // Indexes 15 to 17 receive the same values as indexes 0 to 2, so the WHERE clause
            // selects exactly the row whose key columns are being written.
            parameters[0].Value = model.PALAN_ID;
            parameters[1].Value = model.GOODS_ID;
            parameters[2].Value = model.MATERIAL_ID;
            parameters[3].Value = model.STAND_NUM;
            parameters[4].Value = model.MAX_NUM;
            parameters[5].Value = model.REALITY_NUM;
            parameters[6].Value = model.LOSS_PERCENT;
            parameters[7].Value = model.REALITY_MAN;
            parameters[8].Value = model.OPERAT_MAN;
            parameters[9].Value = model.OPERAT_DATE;
            parameters[10].Value = model.REMARK;
            parameters[11].Value = model.UNIT;
            parameters[12].Value = model.PRICE;
            parameters[13].Value = model.REALITY_DATE;
            parameters[14].Value = model.GOODS_NUM;
            parameters[15].Value = model.PALAN_ID;
            parameters[16].Value = model.GOODS_ID;
            parameters[17].Value = model.MATERIAL_ID;
            // An update that matches no row changes nothing, and this method returns no count to
            // reveal that.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新生活材料
        /// </summary>
        /// <param name="model">生活材料编码</param>
        public void UpdateMaterialList(List<WorkingTaskModel> list)
        {
            StringBuilder strSql = new StringBuilder();
            List<string> sqlList = new List<string>();
            List<OracleParameter[]> parametersList = new List<OracleParameter[]>();

            // Each model becomes its own update statement with its own parameter array, keyed by
            // that model's three identifiers.
            foreach (WorkingTaskModel model in list)
            {
                strSql = new StringBuilder();
                strSql.Append("update T_SC_GET_MATERIAL set ");
                strSql.Append("PALAN_ID=:PALAN_ID,");
                strSql.Append("GOODS_ID=:GOODS_ID,");
                strSql.Append("MATERIAL_ID=:MATERIAL_ID,");
                strSql.Append("STAND_NUM=:STAND_NUM,");
                strSql.Append("MAX_NUM=:MAX_NUM,");
                strSql.Append("REALITY_NUM=:REALITY_NUM,");
                strSql.Append("LOSS_PERCENT=:LOSS_PERCENT,");
                strSql.Append("REALITY_MAN=:REALITY_MAN,");
                strSql.Append("OPERAT_MAN=:OPERAT_MAN,");
                strSql.Append("OPERAT_DATE=:OPERAT_DATE,");
                strSql.Append("REMARK=:REMARK,");
                strSql.Append("UNIT=:UNIT,");
                strSql.Append("PRICE=:PRICE,");
                // Unlike UpdateMaterialByModel, this variant sets GOODS_NUM before REALITY_DATE.
                // The parameter array and value indexes 13 and 14 follow this order, so reordering
                // the text requires reordering both.
                strSql.Append("GOODS_NUM=:GOODS_NUM,");
                strSql.Append("REALITY_DATE=:REALITY_DATE");
                strSql.Append(" where PALAN_ID=:PALAN_ID and GOODS_ID=:GOODS_ID and MATERIAL_ID=:MATERIAL_ID ");
                // GOODS_NUM is declared as Decimal without a size here, while the other numeric
                // fields carry size 4; the rest of the array matches UpdateMaterialByModel apart
                // from the swapped order.
                OracleParameter[] parameters = {
					new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":STAND_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":MAX_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":REALITY_NUM", OracleDbType.Decimal,4),
					new OracleParameter(":LOSS_PERCENT", OracleDbType.Decimal,4),
					new OracleParameter(":REALITY_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_MAN", OracleDbType.Varchar2,50),
					new OracleParameter(":OPERAT_DATE", OracleDbType.Date),
					new OracleParameter(":REMARK", OracleDbType.Varchar2,50),
					new OracleParameter(":UNIT", OracleDbType.Char),
					new OracleParameter(":PRICE", OracleDbType.Decimal,4),
					new OracleParameter(":GOODS_NUM", OracleDbType.Decimal),
					new OracleParameter(":REALITY_DATE", OracleDbType.Date),
                    new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50)};
                parameters[0].Value = model.PALAN_ID;
                parameters[1].Value = model.GOODS_ID;
                parameters[2].Value = model.MATERIAL_ID;
                parameters[3].Value = model.STAND_NUM;
                parameters[4].Value = model.MAX_NUM;
                parameters[5].Value = model.REALITY_NUM;
                parameters[6].Value = model.LOSS_PERCENT;
                parameters[7].Value = model.REALITY_MAN;
                parameters[8].Value = model.OPERAT_MAN;
                parameters[9].Value = model.OPERAT_DATE;
                parameters[10].Value = model.REMARK;
                parameters[11].Value = model.UNIT;
                parameters[12].Value = model.PRICE;
                parameters[13].Value = model.GOODS_NUM;
                parameters[14].Value = model.REALITY_DATE;
                parameters[15].Value = model.PALAN_ID;
                parameters[16].Value = model.GOODS_ID;
                parameters[17].Value = model.MATERIAL_ID;
                sqlList.Add(strSql.ToString());
                parametersList.Add(parameters);
                // The statement text was already copied into sqlList by ToString, so clearing the
                // builder does not alter the stored statement; the builder is replaced on the next
                // pass anyway.
                strSql.Clear();
            }
            // All updates go to one ExecuteList call in input order. If the list contains
            // duplicate keys, the later model's values are the ones applied last.
            SystemDataObject.Instance.ExecuteList(sqlList, parametersList);
        }

        /// <summary>
        /// 删除生活材料
        /// </summary>
        /// <param name="model">生活材料编码</param>
        public void DeleteMaterialByModel(WorkingTaskModel model)
        {

            // The delete removes only rows matching all three key values, so several materials
            // under the same plan and goods are removed one MATERIAL_ID at a time.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from T_SC_GET_MATERIAL ");
            strSql.Append(" where PALAN_ID=:PALAN_ID and GOODS_ID=:GOODS_ID and MATERIAL_ID=:MATERIAL_ID ");
            OracleParameter[] parameters = {
					new OracleParameter(":PALAN_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":GOODS_ID", OracleDbType.Varchar2,50),
					new OracleParameter(":MATERIAL_ID", OracleDbType.Varchar2,50)			};
            // Only the three key fields of the model are read; every other field is ignored by
            // this method.
            parameters[0].Value = model.PALAN_ID;
            parameters[1].Value = model.GOODS_ID;
            parameters[2].Value = model.MATERIAL_ID;

            // Deleting a key that has no row affects nothing, and this method returns no count to
            // reveal that.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
    }
}
