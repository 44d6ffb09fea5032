/*
 * Adds, updates, deletes and lists vehicle capacity records in T_BASE_CAPACITY for the ICapacity
 * contract. Add, Update and Delete write SQL with colon-prefixed placeholders and a matching
 * OracleParameter array. They fill each parameter's Value from the CapacityModel or id and hand
 * text and array together to SystemDataObject.Instance.ExecuteSql. GetList instead appends
 * optional filters as quoted literals, escapes each one through EscapeSql, and returns the
 * DataTable from GetDataTable. Add writes all 26 columns, Update sets 25 of them and matches on
 * ID, and GetList returns all 26.
 */
using System;
using System.Data;
using System.Text;
using Oracle.ManagedDataAccess.Client;
using WMS.Model.Base;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    /// 运力信息表
    /// </summary>
    public class CapacityData:ICapacity
    {
        #region  BasicMethod

        /// <summary>
		/// 增加一条数据
		/// </summary>
        public void Add(CapacityModel model)
        {
            StringBuilder strSql=new StringBuilder();
            strSql.Append("insert into T_BASE_CAPACITY(");
            // This column list, the placeholder list in the values clause and the parameter array
            // below must keep the same order and count, 26 each. Adding a column means changing
            // all three plus the Value assignments.
            strSql.Append("CAR_ID,ID,CAR_DEPARTMENT,CAR_DRIVER,CAR_TYPE,SHORT_ID,CAR_CARRIER,CAR_PRIVATEID,CAR_MURR,CAR_PRODATE,CAR_MODEL,CAR_FRAME,CAR_REGDATE,CAR_FILEDATE,CAR_BUYDATE,CAR_INSUREDMONEY,CAR_INSUREDSRADATE,CAR_INSUREDEDDDATE,STATUS,CREATE_TYPE,CAR_CHASSIS,CAR_ENGINE,CAR_OILWEAR,CAR_DISPART,CAR_STATUS,REMARK)");
            strSql.Append(" values (");
            strSql.Append(":CAR_ID,:ID,:CAR_DEPARTMENT,:CAR_DRIVER,:CAR_TYPE,:SHORT_ID,:CAR_CARRIER,:CAR_PRIVATEID,:CAR_MURR,:CAR_PRODATE,:CAR_MODEL,:CAR_FRAME,:CAR_REGDATE,:CAR_FILEDATE,:CAR_BUYDATE,:CAR_INSUREDMONEY,:CAR_INSUREDSRADATE,:CAR_INSUREDEDDDATE,:STATUS,:CREATE_TYPE,:CAR_CHASSIS,:CAR_ENGINE,:CAR_OILWEAR,:CAR_DISPART,:CAR_STATUS,:REMARK)");
            // Six date columns are typed Date, CAR_INSUREDMONEY is Decimal, and every other column
            // is Varchar2. The model value for each column must fit the type declared here.
            OracleParameter[] parameters = {
					new OracleParameter(":CAR_ID", OracleDbType.Varchar2),
					new OracleParameter(":ID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DEPARTMENT", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DRIVER", OracleDbType.Varchar2),
					new OracleParameter(":CAR_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":SHORT_ID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_CARRIER", OracleDbType.Varchar2),
					new OracleParameter(":CAR_PRIVATEID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_MURR", OracleDbType.Varchar2),
					new OracleParameter(":CAR_PRODATE", OracleDbType.Date),
					new OracleParameter(":CAR_MODEL", OracleDbType.Varchar2),
					new OracleParameter(":CAR_FRAME", OracleDbType.Varchar2),
					new OracleParameter(":CAR_REGDATE", OracleDbType.Date),
					new OracleParameter(":CAR_FILEDATE", OracleDbType.Date),
					new OracleParameter(":CAR_BUYDATE", OracleDbType.Date),
					new OracleParameter(":CAR_INSUREDMONEY", OracleDbType.Decimal),
					new OracleParameter(":CAR_INSUREDSRADATE", OracleDbType.Date),
					new OracleParameter(":CAR_INSUREDEDDDATE", OracleDbType.Date),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":CAR_CHASSIS", OracleDbType.Varchar2),
					new OracleParameter(":CAR_ENGINE", OracleDbType.Varchar2),
					new OracleParameter(":CAR_OILWEAR", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DISPART", OracleDbType.Varchar2),
					new OracleParameter(":CAR_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2)};
            // Values are assigned by array index, so index n must be the parameter declared at
            // position n. For example, index 1 is :ID here, but in Update it is :CAR_DEPARTMENT
            // because ID moves to the end there.
            parameters[0].Value = model.CAR_ID;
            parameters[1].Value = model.ID;
            parameters[2].Value = model.CAR_DEPARTMENT;
            parameters[3].Value = model.CAR_DRIVER;
            parameters[4].Value = model.CAR_TYPE;
            parameters[5].Value = model.SHORT_ID;
            parameters[6].Value = model.CAR_CARRIER;
            parameters[7].Value = model.CAR_PRIVATEID;
            parameters[8].Value = model.CAR_MURR;
            parameters[9].Value = model.CAR_PRODATE;
            parameters[10].Value = model.CAR_MODEL;
            parameters[11].Value = model.CAR_FRAME;
            parameters[12].Value = model.CAR_REGDATE;
            parameters[13].Value = model.CAR_FILEDATE;
            parameters[14].Value = model.CAR_BUYDATE;
            parameters[15].Value = model.CAR_INSUREDMONEY;
            parameters[16].Value = model.CAR_INSUREDSRADATE;
            parameters[17].Value = model.CAR_INSUREDEDDDATE;
            parameters[18].Value = model.STATUS;
            parameters[19].Value = model.CREATE_TYPE;
            parameters[20].Value = model.CAR_CHASSIS;
            parameters[21].Value = model.CAR_ENGINE;
            parameters[22].Value = model.CAR_OILWEAR;
            parameters[23].Value = model.CAR_DISPART;
            parameters[24].Value = model.CAR_STATUS;
            parameters[25].Value = model.REMARK;

            // The method returns nothing, so the outcome of ExecuteSql is not passed back to the
            // caller.
            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public void Update(CapacityModel model)
        {
            StringBuilder strSql = new StringBuilder();
            // Every column except ID is rewritten from the model. A caller must pass a fully
            // filled model, or the stored values are replaced by whatever the unset properties
            // hold.
            strSql.Append("update T_BASE_CAPACITY set ");
            strSql.Append("CAR_ID=:CAR_ID,");
            strSql.Append("CAR_DEPARTMENT=:CAR_DEPARTMENT,");
            strSql.Append("CAR_DRIVER=:CAR_DRIVER,");
            strSql.Append("CAR_TYPE=:CAR_TYPE,");
            strSql.Append("SHORT_ID=:SHORT_ID,");
            strSql.Append("CAR_CARRIER=:CAR_CARRIER,");
            strSql.Append("CAR_PRIVATEID=:CAR_PRIVATEID,");
            strSql.Append("CAR_MURR=:CAR_MURR,");
            strSql.Append("CAR_PRODATE=:CAR_PRODATE,");
            strSql.Append("CAR_MODEL=:CAR_MODEL,");
            strSql.Append("CAR_FRAME=:CAR_FRAME,");
            strSql.Append("CAR_REGDATE=:CAR_REGDATE,");
            strSql.Append("CAR_FILEDATE=:CAR_FILEDATE,");
            strSql.Append("CAR_BUYDATE=:CAR_BUYDATE,");
            strSql.Append("CAR_INSUREDMONEY=:CAR_INSUREDMONEY,");
            strSql.Append("CAR_INSUREDSRADATE=:CAR_INSUREDSRADATE,");
            strSql.Append("CAR_INSUREDEDDDATE=:CAR_INSUREDEDDDATE,");
            strSql.Append("STATUS=:STATUS,");
            strSql.Append("CREATE_TYPE=:CREATE_TYPE,");
            strSql.Append("CAR_CHASSIS=:CAR_CHASSIS,");
            strSql.Append("CAR_ENGINE=:CAR_ENGINE,");
            strSql.Append("CAR_OILWEAR=:CAR_OILWEAR,");
            strSql.Append("CAR_DISPART=:CAR_DISPART,");
            strSql.Append("CAR_STATUS=:CAR_STATUS,");
            strSql.Append("REMARK=:REMARK");
            // ID appears only in the WHERE clause, so the key itself is never changed. When no row
            // has that ID, no row is updated.
            strSql.Append(" where ID=:ID");
            // The order here mirrors the order of placeholders in the text above, with :ID last
            // because it is the last placeholder, in the WHERE clause.
            OracleParameter[] parameters = {
					new OracleParameter(":CAR_ID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DEPARTMENT", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DRIVER", OracleDbType.Varchar2),
					new OracleParameter(":CAR_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":SHORT_ID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_CARRIER", OracleDbType.Varchar2),
					new OracleParameter(":CAR_PRIVATEID", OracleDbType.Varchar2),
					new OracleParameter(":CAR_MURR", OracleDbType.Varchar2),
					new OracleParameter(":CAR_PRODATE", OracleDbType.Date),
					new OracleParameter(":CAR_MODEL", OracleDbType.Varchar2),
					new OracleParameter(":CAR_FRAME", OracleDbType.Varchar2),
					new OracleParameter(":CAR_REGDATE", OracleDbType.Date),
					new OracleParameter(":CAR_FILEDATE", OracleDbType.Date),
					new OracleParameter(":CAR_BUYDATE", OracleDbType.Date),
					new OracleParameter(":CAR_INSUREDMONEY", OracleDbType.Decimal),
					new OracleParameter(":CAR_INSUREDSRADATE", OracleDbType.Date),
					new OracleParameter(":CAR_INSUREDEDDDATE", OracleDbType.Date),
					new OracleParameter(":STATUS", OracleDbType.Varchar2),
					new OracleParameter(":CREATE_TYPE", OracleDbType.Varchar2),
					new OracleParameter(":CAR_CHASSIS", OracleDbType.Varchar2),
					new OracleParameter(":CAR_ENGINE", OracleDbType.Varchar2),
					new OracleParameter(":CAR_OILWEAR", OracleDbType.Varchar2),
					new OracleParameter(":CAR_DISPART", OracleDbType.Varchar2),
					new OracleParameter(":CAR_STATUS", OracleDbType.Varchar2),
					new OracleParameter(":REMARK", OracleDbType.Varchar2),
					new OracleParameter(":ID", OracleDbType.Varchar2)};
            // Indexes are shifted by one compared with Add: CAR_ID stays at 0, and everything
            // after it moves up one place because ID is no longer second.
            parameters[0].Value = model.CAR_ID;
            parameters[1].Value = model.CAR_DEPARTMENT;
            parameters[2].Value = model.CAR_DRIVER;
            parameters[3].Value = model.CAR_TYPE;
            parameters[4].Value = model.SHORT_ID;
            parameters[5].Value = model.CAR_CARRIER;
            parameters[6].Value = model.CAR_PRIVATEID;
            parameters[7].Value = model.CAR_MURR;
            parameters[8].Value = model.CAR_PRODATE;
            parameters[9].Value = model.CAR_MODEL;
            parameters[10].Value = model.CAR_FRAME;
            parameters[11].Value = model.CAR_REGDATE;
            parameters[12].Value = model.CAR_FILEDATE;
            parameters[13].Value = model.CAR_BUYDATE;
            parameters[14].Value = model.CAR_INSUREDMONEY;
            parameters[15].Value = model.CAR_INSUREDSRADATE;
            parameters[16].Value = model.CAR_INSUREDEDDDATE;
            parameters[17].Value = model.STATUS;
            parameters[18].Value = model.CREATE_TYPE;
            parameters[19].Value = model.CAR_CHASSIS;
            parameters[20].Value = model.CAR_ENGINE;
            parameters[21].Value = model.CAR_OILWEAR;
            parameters[22].Value = model.CAR_DISPART;
            parameters[23].Value = model.CAR_STATUS;
            parameters[24].Value = model.REMARK;
            // Index 25 carries the key that selects which row is updated.
            parameters[25].Value = model.ID;

            SystemDataObject.Instance.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string id)
        {
            StringBuilder strSql=new StringBuilder();
            // Removes at most the rows whose ID equals the given value. The other capacity columns
            // play no part in the match.
            strSql.Append("delete from T_BASE_CAPACITY ");
            strSql.Append(" where ID=:ID");
             OracleParameter[] parameters = {
					new OracleParameter(":ID", OracleDbType.Varchar2)			};
            // The id goes into the parameter unchanged, with no escaping, because it is bound as a
            // parameter value rather than written into the text.
            parameters[0].Value = id;

			SystemDataObject.Instance.ExecuteSql(strSql.ToString(),parameters);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetList(CapacityModel model)
        {
            // Unlike the write methods, this query uses no parameters: filter values are written
            // into the text as literals.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ");
            strSql.Append("CAR_ID,");
            strSql.Append("ID,");
            strSql.Append("CAR_DEPARTMENT,");
            strSql.Append("CAR_DRIVER,");
            strSql.Append("CAR_TYPE,");
            strSql.Append("SHORT_ID,");
            strSql.Append("CAR_CARRIER,");
            strSql.Append("CAR_PRIVATEID,");
            strSql.Append("CAR_MURR,");
            strSql.Append("CAR_PRODATE,");
            strSql.Append("CAR_MODEL,");
            strSql.Append("CAR_FRAME,");
            strSql.Append("CAR_REGDATE,");
            strSql.Append("CAR_FILEDATE,");
            strSql.Append("CAR_BUYDATE,");
            strSql.Append("CAR_INSUREDMONEY,");
            strSql.Append("CAR_INSUREDSRADATE,");
            strSql.Append("CAR_INSUREDEDDDATE,");
            strSql.Append("STATUS,");
            strSql.Append("CREATE_TYPE,");
            strSql.Append("CAR_CHASSIS,");
            strSql.Append("CAR_ENGINE,");
            strSql.Append("CAR_OILWEAR,");
            strSql.Append("CAR_DISPART,");
            strSql.Append("CAR_STATUS,");
            strSql.Append("REMARK");
            // WHERE 1=1 lets each optional filter start with AND, whichever earlier filters were
            // skipped. With no filters every row is returned.
            strSql.Append(" FROM T_BASE_CAPACITY WHERE 1=1");
            // IsNullOrEmpty skips only null or "". A value of spaces still applies a filter,
            // unlike the Trim-based checks in AreaGoodsData.
            if (!string.IsNullOrEmpty(model.CAR_ID))
            {
                // Partial match: a CAR_ID of A1 becomes LIKE '%A1%' and matches XA12. Any quote in
                // the input is doubled first so it stays inside the literal.
                strSql.Append(" AND CAR_ID LIKE '%" + EscapeSql(model.CAR_ID) + "%'");
            }
            if (!string.IsNullOrEmpty(model.CAR_TYPE))
            {
                // CAR_TYPE is compared with equality, so only an exact type value matches, unlike
                // the LIKE filters around it.
                strSql.Append(" AND CAR_TYPE = '" + EscapeSql(model.CAR_TYPE) + "'");
            }
            if (!string.IsNullOrEmpty(model.CAR_DEPARTMENT))
            {
                strSql.Append(" AND CAR_DEPARTMENT LIKE '%" + EscapeSql(model.CAR_DEPARTMENT) + "%'");
            }
            if (!string.IsNullOrEmpty(model.CAR_CARRIER))
            {
                strSql.Append(" AND CAR_CARRIER LIKE '%" + EscapeSql(model.CAR_CARRIER) + "%'");
            }
            // Filters are joined with AND. Setting both CAR_TYPE and CAR_CARRIER returns only rows
            // that satisfy both.
            return SystemDataObject.Instance.GetDataTable(strSql.ToString());
        }
        #endregion  BasicMethod

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // A quote becomes two quotes, for example A'B becomes A''B, so the literal closes
            // where intended. Null stays null and concatenates as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
