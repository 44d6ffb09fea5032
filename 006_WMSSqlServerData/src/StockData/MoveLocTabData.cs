/*
 * Stores and reads the detail lines of a move-location order in T_STOCK_MOVELOC_TAB, all through
 * the shared SystemDataObject. GetSerialNum draws a number from an Oracle sequence, and
 * InsertMoveLocTab writes one line per call. DeleteMoveLocTab removes every line of an order, and
 * GetMoveLocTabDT reads the lines back with goods and provider names. Lines are tied to their
 * order only by MOVELOC_ID, so the same value must be used when inserting, deleting and reading.
 */
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.IData;
using WMS.IData.IStock;
using WMS.Model.Stock;

namespace WMS.SqlServerData.StockData
{
    /// <summary>
    /// 移位单明细数据访问层
    /// </summary>
    public class MoveLocTabData : IMoveLocTab
    {
        /// <summary>
        /// 移位单号流水
        /// </summary>
        public string GetSerialNum()
        {
            // Each call advances seq_stock_moveloc, so a number drawn and never used is skipped
            // for good. dual yields exactly one row, which is why row 0, column 0 is read.
            DataSet ds = SystemDataObject.Instance.GetDataSet("select seq_stock_moveloc.nextval from dual");
            return ds.Tables[0].Rows[0][0].ToString();
        }

        /// <summary>
        /// 插入一条明细
        /// </summary>
        public void InsertMoveLocTab(MoveLocTabModel model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into T_STOCK_MOVELOC_TAB(");
            strSql.Append("MOVELOC_ID,MOVELOC_TAB_ID,GOODS_ID,OLD_LOC_ID,NEW_LOC_ID,PLAN_NUM,REAL_NUM,MISTOCK_NUM,UNIT,SCALE_UNIT,PRICE,PUTIN_ID,DOCCTNUMBER,SPECIFICATION,PRODUCTION_DATE,WARE_DATE,PROVIDER_ID)");
            strSql.Append(" values (");
            strSql.Append(":MOVELOC_ID,:MOVELOC_TAB_ID,:GOODS_ID,:OLD_LOC_ID,:NEW_LOC_ID,:PLAN_NUM,:REAL_NUM,:MISTOCK_NUM,:UNIT,:SCALE_UNIT,:PRICE,:PUTIN_ID,:DOCCTNUMBER,:SPECIFICATION,:PRODUCTION_DATE,:WARE_DATE,:PROVIDER_ID)");
            // Keep this array aligned with both the placeholder list above and the index
            // assignments below; adding a column means changing all three in step.
            OracleParameter[] parameters = {
                    new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2),
                    new OracleParameter(":MOVELOC_TAB_ID", OracleDbType.Varchar2),
                    new OracleParameter(":GOODS_ID", OracleDbType.Varchar2),
                    new OracleParameter(":OLD_LOC_ID", OracleDbType.Varchar2),
                    new OracleParameter(":NEW_LOC_ID", OracleDbType.Varchar2),
                    new OracleParameter(":PLAN_NUM", OracleDbType.Decimal),
                    new OracleParameter(":REAL_NUM", OracleDbType.Decimal),
                    new OracleParameter(":MISTOCK_NUM", OracleDbType.Decimal),
                    new OracleParameter(":UNIT", OracleDbType.Varchar2),
                    new OracleParameter(":SCALE_UNIT", OracleDbType.Varchar2),
                    new OracleParameter(":PRICE", OracleDbType.Decimal),
                    new OracleParameter(":PUTIN_ID", OracleDbType.Varchar2),
                    new OracleParameter(":DOCCTNUMBER", OracleDbType.Varchar2),
                    new OracleParameter(":SPECIFICATION", OracleDbType.Varchar2),
                    new OracleParameter(":PRODUCTION_DATE", OracleDbType.Date),
                    new OracleParameter(":WARE_DATE", OracleDbType.Date),
                    new OracleParameter(":PROVIDER_ID", OracleDbType.Varchar2)};
            // Each of the 17 values is copied from the model as it is, with no defaulting or
            // checking here.
            parameters[0].Value = model.MOVELOC_ID;
            parameters[1].Value = model.MOVELOC_TAB_ID;
            parameters[2].Value = model.GOODS_ID;
            parameters[3].Value = model.OLD_LOC_ID;
            parameters[4].Value = model.NEW_LOC_ID;
            parameters[5].Value = model.PLAN_NUM;
            parameters[6].Value = model.REAL_NUM;
            parameters[7].Value = model.MISTOCK_NUM;
            parameters[8].Value = model.UNIT;
            parameters[9].Value = model.SCALE_UNIT;
            parameters[10].Value = model.PRICE;
            parameters[11].Value = model.PUTIN_ID;
            parameters[12].Value = model.DOCCTNUMBER;
            parameters[13].Value = model.SPECIFICATION;
            parameters[14].Value = model.PRODUCTION_DATE;
            parameters[15].Value = model.WARE_DATE;
            parameters[16].Value = model.PROVIDER_ID;
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除移位单的全部明细
        /// </summary>
        public void DeleteMoveLocTab(string moveLocId)
        {
            OracleParameter[] parameters = {
                    new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)};
            parameters[0].Value = moveLocId;
            // Removes all lines of the order in one statement; an id with no lines simply matches
            // no rows.
            SystemDataObject.Instance.ExecuteSql("delete from T_STOCK_MOVELOC_TAB where MOVELOC_ID=:MOVELOC_ID", parameters);
        }

        /// <summary>
        /// 移位单的明细，带商品名称和供应商名称
        /// </summary>
        public DataTable GetMoveLocTabDT(MoveLocTabModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // t.* returns every detail column, followed by the two looked-up names.
            strSql.Append("select t.*,g.GOODS_NAME,p.PROVIDER_NAME from T_STOCK_MOVELOC_TAB t");
            // Left joins keep detail lines whose goods or provider record is missing; GOODS_NAME
            // or PROVIDER_NAME is then null.
            strSql.Append(" left join T_BASE_GOODS g on t.GOODS_ID = g.GOODS_ID");
            strSql.Append(" left join T_BASE_PROVIDER_DICTIONARY p on t.PROVIDER_ID = p.PROVIDER_ID");
            // Only MOVELOC_ID from the model is used as a filter, and lines come back ordered by
            // their detail id.
            strSql.Append(" where t.MOVELOC_ID=:MOVELOC_ID order by t.MOVELOC_TAB_ID");
            OracleParameter[] parameters = {
                    new OracleParameter(":MOVELOC_ID", OracleDbType.Varchar2)};
            parameters[0].Value = model.MOVELOC_ID;
            return SystemDataObject.Instance.GetDataTable(strSql.ToString(), parameters);
        }
    }
}
