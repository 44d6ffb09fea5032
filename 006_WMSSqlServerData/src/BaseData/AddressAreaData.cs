/*
 * Reads and writes rows of the T_BASE_ADDRESSAREA table, where each address row points to its
 * parent through ADD_PID and carries a level in LEV. The two lookups build SQL text by appending
 * optional filters after a constant-true where clause. Each filter value has its single quotes
 * doubled, and the lookups return a DataTable from SystemDataObject.Instance. The insert, update
 * and delete paths pass their values as Oracle bind parameters and return the int from
 * ExecuteSqlCommit. No state is kept between calls.
 */
using System.Data;
using WMS.Common;
using WMS.IData;
using WMS.IData.IBase;
using Oracle.ManagedDataAccess.Client;
using System;
using WMS.DBUtility;
using WMS.Model.Base;

namespace WMS.SqlServerData.BaseData
{
    public class AddressAreaData : IAddressArea
    {
        /// <summary>
        /// 根据省份名称，市区名称，区县名称取得 地址总表数据集
        /// </summary>
        /// <param name="province">省份</param>
        /// <param name="city">市区</param>
        /// <param name="district">区县</param>
        /// <returns></returns>
        public DataTable GetAddressArea(string province, string city, string district)
        {
            // This is a self-join over three consecutive levels: b rows are children of a, and c
            // rows are children of b. The result lists ids deepest first: district, then city,
            // then province. With no names given, every a row is returned with each child and
            // grandchild combination it has, or with nulls where the left joins find none.
            string sql = @" select c.ADD_ID,b.ADD_ID,a.ADD_ID
                            from T_BASE_ADDRESSAREA a
                            left join T_BASE_ADDRESSAREA b on a.add_id = b.add_pid
                            left join T_BASE_ADDRESSAREA c on b.add_id = c.add_pid
                            where 1 = 1 ";
            // Each name is a prefix match. A province value of "He" matches every name that starts
            // with those letters, so several provinces can come back at once.
            if (!string.IsNullOrEmpty(province))
            {
                sql += " and a.ADD_NAME like '" + province.Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(city))
            {
                // A condition on b or c in the where clause discards rows where the left join
                // produced no child. Giving a city or district name therefore limits the result to
                // chains that reach that level.
                sql += " and b.add_name like '" + city.Replace("'", "''") + "%'";
            }
            if (!string.IsNullOrEmpty(district))
            {
                sql += " and c.add_name like '" + district.Replace("'", "''") + "%'";
            }
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>
        /// 根据地址编号，父级编号，层级，地址名称取得 地址总表数据集
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public DataTable GetAddressArea(AddressAreaModel model)
        {
            // Unlike the name lookup above, every filter here is an exact equality. An empty or
            // null field adds no condition, so a blank model returns the whole table sorted by
            // ADD_NAME.
            string sql = @"  select ADD_ID,         --地址编号
                                    ADD_NAME,       --地址名称
                                    ADD_PID,        --父级编号
                                    LEV,            --层级
                                    REMARK,         --备注
                                    VERSION         --版本号
                            from T_BASE_ADDRESSAREA
                            where 1 = 1 ";
            if (!string.IsNullOrEmpty(model.Add_id))
            {
                sql += " and ADD_ID='" + model.Add_id.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(model.Add_pid))
            {
                sql += " and ADD_PID='" + model.Add_pid.Replace("'", "''") + "'";
            }
            if (!string.IsNullOrEmpty(model.Lev))
            {
                // LEV is compared against a quoted string, taken as-is from the string property
                // model.Lev.
                sql += " and lev ='" + model.Lev.Replace("'", "''") + "'";
            }
            if(!string.IsNullOrEmpty(model.Add_name))
            {
                sql += " and ADD_NAME ='" + model.Add_name.Replace("'", "''") + "'";
            }
            sql += " order by ADD_NAME";
            return SystemDataObject.Instance.GetDataTable(sql);
        }

        /// <summary>
        /// 更新或插入地址信息表
        /// </summary>
        /// <param name="model">地址信息数据model</param>
        /// <param name="flg">0:insert 1:update</param>
        /// <returns></returns>
        public int execAddressAreaAddUpdate(AddressAreaModel model, int flg)
        {
            string sql = "";

            // Only 0 selects the insert path; any other value of flg, not just 1, runs the update.
            if (flg == 0)
            {
                sql += @" insert into T_BASE_ADDRESSAREA(
                                    ADD_ID,         --地址编号
                                    ADD_NAME,       --地址名称
                                    ADD_PID,        --父级编号
                                    LEV,            --层级
                                    REMARK,         --备注
                                    VERSION         --版本号 
                                    ) 
                                    values(:ADD_ID,:ADD_NAME,:ADD_PID,
                                    :LEV,:REMARK,:VERSION)";
                // Parameters are listed in the same order as their placeholders in the statement
                // text. Keep the two in step when adding a column, since ODP.NET binds by position
                // unless BindByName is turned on.
                OracleParameter[] parms = {
                    new OracleParameter(":ADD_ID",OracleDbType.Varchar2),
                    new OracleParameter(":ADD_NAME",OracleDbType.Varchar2),
                    new OracleParameter(":ADD_PID",OracleDbType.Varchar2),
                    new OracleParameter(":LEV",OracleDbType.Varchar2),
                    new OracleParameter(":REMARK",OracleDbType.Varchar2),
                    new OracleParameter(":VERSION",OracleDbType.Varchar2),
                };
                parms[0].Value = model.Add_id;
                parms[1].Value = model.Add_name;
                parms[2].Value = model.Add_pid;
                parms[3].Value = model.Lev;
                parms[4].Value = model.Remark;
                parms[5].Value = model.Version;
                return SystemDataObject.Instance.ExecuteSqlCommit(sql, parms);
            }
            else
            {
                // The update keys on ADD_ID and rewrites every other column, VERSION included,
                // from the values held in the model.
                sql += @" update T_BASE_ADDRESSAREA set
                                    ADD_NAME =:ADD_NAME,                       --地址名称
                                    ADD_PID =:ADD_PID,                         --省份编号
                                    LEV =:LEV,                                 --市区编号
                                    REMARK =:REMARK,                           --备注
                                    VERSION =:VERSION where 
                                    ADD_ID =:ADD_ID                            --地址名称";
                // ADD_ID comes last here because its placeholder is the last one in the text,
                // after the SET list.
                OracleParameter[] parms = {
                    new OracleParameter(":ADD_NAME",OracleDbType.Varchar2),
                    new OracleParameter(":ADD_PID",OracleDbType.Varchar2),
                    new OracleParameter(":LEV",OracleDbType.Varchar2),
                    new OracleParameter(":REMARK",OracleDbType.Varchar2),
                    new OracleParameter(":VERSION",OracleDbType.Varchar2),
                    new OracleParameter(":ADD_ID",OracleDbType.Varchar2),
                };
                parms[0].Value = model.Add_name;
                parms[1].Value = model.Add_pid;
                parms[2].Value = model.Lev;
                parms[3].Value = model.Remark;
                parms[4].Value = model.Version;
                parms[5].Value = model.Add_id;
                return SystemDataObject.Instance.ExecuteSqlCommit(sql, parms);
            }
        }

        /// <summary>
        /// 执行删除地址信息表
        /// </summary>
        /// <param name="id">删除所需id</param>
        /// <returns></returns>
        public int execAddressAreaDel(string id)
        {
            // Deletes only the row whose ADD_ID matches; rows whose ADD_PID points at it are not
            // touched by this statement.
            string sql = " delete from T_BASE_ADDRESSAREA where ADD_ID=:ADD_ID";
            OracleParameter[] parms = {
                new OracleParameter(":ADD_ID",OracleDbType.Varchar2)
                                      };
            parms[0].Value = id;

            return SystemDataObject.Instance.ExecuteSqlCommit(sql, parms);

        }

    }
}
