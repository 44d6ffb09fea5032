/*
 * Stores, removes and queries links between a storage area and a goods item in T_BASE_AREA_GOODS.
 * Each method builds SQL text and passes it to SystemDataObject.Instance. Every caller value goes
 * through EscapeSql before it is placed between single quotes. The query also joins the goods and
 * area tables to add their names.
 */
using System;
using System.Data;
using WMS.Model.Base;
using WMS.IData;
using WMS.IData.IBase;

namespace WMS.SqlServerData.BaseData
{
    /// <summary>
    ///库区货物对应表
    /// </summary>
    public class AreaGoodsData
    {
        /// <summary>
        /// 新增库区对应货物
        /// </summary>
        /// <param name="areaGoods"></param>
        public void InsertAreaGoods(AreaGoodsModel areaGoods)
        {
            string strSql = " insert into T_BASE_AREA_GOODS(AREA_ID,Storage_id,GOODS_ID)values('" + EscapeSql(areaGoods.AREA_ID) + "','"+EscapeSql(areaGoods.Storage_id)+"','"+EscapeSql(areaGoods.Goods_ID)+"') ";
            SystemDataObject.Instance.ExecuteSql(strSql);        
        }
        /// <summary>
        /// 删除库区对应货物
        /// </summary>
        /// <param name="areaGoods"></param>
        public void DelAreaGoods(AreaGoodsModel areaGoods)
        {
            // Rows are matched on area and goods ID only, so the link for that pair is deleted
            // whatever its Storage_id.
            string strSql = "delete T_BASE_AREA_GOODS where AREA_ID='"+EscapeSql(areaGoods.AREA_ID)+"'and GOODS_ID= '"+EscapeSql(areaGoods.Goods_ID)+"'";
            SystemDataObject.Instance.ExecuteSql(strSql); 
        }
        /// <summary>
        /// 根据库区ID查询数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaGoods(AreaGoodsModel areaGoods)
        {
            string strSql = " select t.*,a.GOODS_NAME,b.STORAGE_AREA_NAME from T_BASE_AREA_GOODS t\r\n                              left join[dbo].[T_BASE_GOODS] a on t.GOODS_ID=a.GOODS_ID\r\n                              left join[dbo].[T_BASE_STORAGE_AREA] b on t.AREA_ID =b.STORAGE_AREA_ID where 1=1";
            // Goods_ID and AREA_ID must not be null because Trim is called on them. An empty or
            // blank value drops that filter, so two blanks return every link.
            if (areaGoods.Goods_ID.Trim().Length>0)
            {
                strSql = strSql + " and  t.GOODS_ID='" + EscapeSql(areaGoods.Goods_ID) + "'";
            }
            if (areaGoods.AREA_ID.Trim().Length>0)
            {
                strSql = strSql + " and  t.AREA_ID='" + EscapeSql(areaGoods.AREA_ID) + "'";
            }
            return SystemDataObject.Instance.GetDataTable(strSql);
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Doubling quotes keeps a value such as O'Brien inside its literal as O''Brien. Null
            // stays null, and concatenating null gives an empty string, so the literal becomes ''.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
