/*
 * Keeps bill-of-materials rows in T_SC_GOODS_MATERIAL, where each row links a parent GOODS_ID to
 * one MATERIAL_ID with quantities. Queries join T_BASE_GOODS to add parent and material names and,
 * where needed, stock and inbound-notice figures. Inserts and deletes use bound Oracle parameters
 * with ":" placeholders, and the query filters embed text escaped by EscapeSql. The class keeps no
 * state between calls.
 */
using System;
using System.Text;
using System.Data;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.SC;
using WMS.IData.ISC;
using WMS.IData;
namespace WMS.SqlServerData.SCData
{
    public class GoodsMaterialData : IGoodsMaterial
    {
        
        /// <summary>
        /// 元料帐查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetGoodsMaterialDT(GoodsMaterialModel model)
        {
            // The unit name joins only dictionary rows of type 'vc_uom'. As these are left joins,
            // a row with no matching unit or goods still comes back, with null names.
            string sql = string.Format(@"select 		  
	                                        a.GOODS_ID,                       
	                                        a.MATERIAL_ID,                    
	                                        a.STAND_NUM,                      
	                                        a.MAX_NUM,                        
	                                        a.LOSS_PERCENT,                   
	                                        a.OPERAT_MAN,                     
	                                        a.OPERAT_DATE,                    
	                                        a.REMARK,                         
	                                        a.UNIT,
	                                        t.VC_DICTIONARY_NAME UNIT_NAME,                           
	                                        a.PRICE,                          
	                                        b.goods_name,                     
	                                        c.goods_name MATERIAL_NAME ,a.GOODS_NUM,a.SCALING, a.WIP_ENTITY    
                                        FROM T_SC_GOODS_MATERIAL a         
	                                        left join t_base_goods b          
	                                        on a.goods_id = b.goods_id        
	                                        left join t_base_goods c          
	                                        on a.MATERIAL_ID = c.goods_id 
	                                        left join  T_SYS_DICTIONARY_TAB t
                                           on  a.UNIT = t.VC_CHAR_VALUE and t.Vc_Dictionary_Type = 'vc_uom'
                                        where 1 = 1  ");

            // Each filter is added only when its model value is non-empty, so an empty model
            // returns every BOM row, sorted by parent GOODS_ID. The WIP filter matches the
            // WIP_ENTITY_ID column.
            if (!string.IsNullOrEmpty(model.GOODS_ID))
            {
                sql += string.Format("and a.GOODS_ID ='{0}'", EscapeSql(model.GOODS_ID));
            }
            if (!string.IsNullOrEmpty(model.WIP_ENTITY))
            {
                sql += string.Format("and a.WIP_ENTITY_ID ='{0}'", EscapeSql(model.WIP_ENTITY));
            }
            sql += " order by a.GOODS_ID";

            return SystemDataObject.Instance.GetDataTable(sql.ToString());
        }


		/// <summary>
		/// 新增
		/// </summary>
		/// <param name="model"></param>
		public void InsertGoodsMaterial(GoodsMaterialModel model)
        {
            StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("insert into T_SC_GOODS_MATERIAL(");
			strSql.AppendLine("GOODS_ID,MATERIAL_ID,STAND_NUM,MAX_NUM,LOSS_PERCENT,OPERAT_MAN,REMARK,UNIT,PRICE,GOODS_UNIT,GOODS_NUM,SCALING)");
			strSql.AppendLine(" values (");
			strSql.AppendLine(":GOODS_ID,:MATERIAL_ID,:STAND_NUM,:MAX_NUM,:LOSS_PERCENT,:OPERAT_MAN,:REMARK,:UNIT,:PRICE,:GOODS_UNIT,:GOODS_NUM,:SCALING)");
			// Values are assigned by array index, so the order here must match both the
			// placeholder list and the assignments below. Adding a column means changing all three
			// places.
			OracleParameter[] parameters =
			{
				new OracleParameter(":GOODS_ID",OracleDbType.Varchar2,50),
				new OracleParameter(":MATERIAL_ID",OracleDbType.Varchar2,50),
				new OracleParameter(":STAND_NUM",OracleDbType.Decimal),
				new OracleParameter(":MAX_NUM",OracleDbType.Decimal),
				new OracleParameter(":LOSS_PERCENT",OracleDbType.Decimal),
				new OracleParameter(":OPERAT_MAN",OracleDbType.Varchar2,50),
				new OracleParameter(":REMARK",OracleDbType.Varchar2,50),
				new OracleParameter(":UNIT",OracleDbType.Char,10),
				new OracleParameter(":PRICE",OracleDbType.Decimal),
				new OracleParameter(":GOODS_UNIT",OracleDbType.Varchar2,50),
				new OracleParameter(":GOODS_NUM",OracleDbType.Decimal),
				new OracleParameter(":SCALING",OracleDbType.Decimal)
			};
			parameters[0].Value = model.GOODS_ID;
			parameters[1].Value = model.MATERIAL_ID;
			parameters[2].Value = model.STAND_NUM;
			parameters[3].Value = model.MAX_NUM;
			parameters[4].Value = model.LOSS_PERCENT;
			parameters[5].Value = model.OPERAT_MAN;
            parameters[6].Value = model.REMARK;
            // UNIT is a fixed-width Char(10) parameter, so the value is trimmed. Null or empty
            // becomes an empty string rather than a null value.
            parameters[7].Value = !string.IsNullOrEmpty(model.UNIT) ? model.UNIT.Trim() : "";
            parameters[8].Value = model.PRICE;
			parameters[9].Value = model.GOODS_UNIT;
            parameters[10].Value = model.GOODS_NUM;
            parameters[11].Value = model.SCALING;
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);

        }

		/// <summary>
		/// 删除
		/// </summary>
		/// <param name="ID"></param>
		public void DeleteGoodsMaterial(string ID)
        {
            StringBuilder strSql = new StringBuilder();
			strSql.AppendLine("delete from T_SC_GOODS_MATERIAL ");
			// Matches on the parent GOODS_ID, so this removes the whole BOM of that parent, not a
			// single material line.
			strSql.AppendLine(" where GOODS_ID=:GOODS_ID ");
			OracleParameter[] parameters =
			{
				new OracleParameter(":GOODS_ID",OracleDbType.Varchar2)
			};
			parameters[0].Value = ID;
			SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
			
        }

        ///货物加工加载物料（查询bom子件）
        public DataTable GetGoodsMaterialList(string goodsId) {
            // Returns one row per BOM child of goodsId with names, stock and inbound amounts,
            // where nvl turns a missing stock or notice row into 0. A child that matches several
            // stock or notice rows appears once per match.
            string sql = @"select t.GOODS_ID as FGOODSID,t.MATERIAL_ID,t.STAND_NUM,a.GOODS_NAME,a.SEMISTS, nvl(b.SHELVES_NUM, 0)SHELVES_NUM,nvl(b.OCCUPY_NUM, 0) as OCCUPY,nvl (c.AMOUNT, 0) as BUY_NUM , e.GOODS_NAME as FGOODSNAMAE from T_SC_GOODS_MATERIAL t left join T_BASE_GOODS a on t.MATERIAL_ID = a.GOODS_ID left join T_BASE_GOODS e on t.GOODS_ID = e.GOODS_ID left join T_MI_STOCK b on t.MATERIAL_ID = b.GOODS_ID left join T_RK_WARE_NOTICE_TAB c on c.GOODS_ID = t.MATERIAL_ID where t.GOODS_ID='" + EscapeSql(goodsId) + "'";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

		/// <summary>
		/// 加载所有bom子件信息
		/// </summary>
		/// <returns></returns>
		public DataTable GetGoodsMaterialNew()
		{
			// All BOM rows, unfiltered and in no set order.
			string sql = @"select *  from T_SC_GOODS_MATERIAL t";
			return SystemDataObject.Instance.GetDataTable(sql);
		}

		/// <summary>
		/// Doubles single quotes so a value cannot end its quoted literal. Null passes through as
		/// null.
		/// </summary>
		private static string EscapeSql(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
}
