/*
 * Holds one row of the area-to-goods-type table named in its class attribute: a storage id, an
 * area id and a goods type id, with the area name, the goods type name and a parent id carried
 * alongside them. Every field starts as an empty string, so an unset value reads as "" and not
 * null.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：t_base_area_goodstype 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="t_base_area_goodstype" )]
	public class AreaGoodsTypeModel
	{
        string _storage_id = "";
		/// <summary>
		/// 仓库编号
		/// </summary>
		[DisplayName("仓库" )]
		public string Storage_id
		{
            set { _storage_id = value; }
            get { return _storage_id; }
		 }
        string _area_id = "";
		/// <summary>
		/// 库区编号
		/// </summary>
		[DisplayName("库区" )]
		public string AREA_ID
		{
		 	set{ _area_id = value;}
		 	get{return _area_id;}
		 }
        /// <summary>
        /// The area name carries NoSelect = false in its attribute, unlike the id columns around
        /// it. It also shares the caption 库区 with AREA_ID.
        /// </summary>
        string _storage_area_name = "";
        /// <summary>
        /// 库区名称
        /// </summary>
        [DisplayName("库区")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_AREA_NAME
        {
            set { _storage_area_name = value; }
            get { return _storage_area_name; }
        }
		string _goods_type_id = "";
		/// <summary>
		/// 物料分类
		/// </summary>
		[DisplayName("物料分类" )]
		public string GOODS_TYPE_ID
		{
		 	set{ _goods_type_id = value;}
		 	get{return _goods_type_id;}
		 }
        string _goods_type_name = "";
        /// <summary>
        /// 物料分类
        /// </summary>
        [DisplayName("物料分类")]
        public string GOODS_TYPE_NAME
        {
            set { _goods_type_name = value; }
            get { return _goods_type_name; }
        }
		/// <summary>
		/// PARENT_ID is a plain string with no join attribute, so nothing in this class ties it to
		/// another row.
		/// </summary>
		string _parent_id = "";
		/// <summary>
		/// 父节点
		/// </summary>
		[DisplayName("父编号" )]
		public string PARENT_ID
		{
		 	set{ _parent_id = value;}
		 	get{return _parent_id;}
		 }
	}
}
