/*
 * Links one storage area to one location in T_BASE_LOC_AREA and keeps the area name and the
 * storage name next to the two ids. Fields start as empty strings, whether they are written as ""
 * or string.Empty.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：t_base_loc_area 
	///  </summary>
	[Serializable]
	[TableClmAttribute( TableName="T_BASE_LOC_AREA" )]
	public class LocAreaModel
	{
		/// <summary>
		/// STORAGE_AREA_ID and LOCATION_ID are both plain strings, and the class does not check
		/// that they are set.
		/// </summary>
		string _storage_area_id = "";

		/// <summary>
		/// 库区编号 
		/// </summary>
		[DisplayName("库区编号" )]
		public string STORAGE_AREA_ID
		{
		 	set{ _storage_area_id = value;}
		 	get{return _storage_area_id;}
		 }

		string _location_id = "";

		/// <summary>
		/// 库位编号 
		/// </summary>
		[DisplayName("库位编号" )]
		public string LOCATION_ID
		{
		 	set{ _location_id = value;}
		 	get{return _location_id;}
		 }

        string _storage_area_name = "";
        /// <summary>
        /// 库区 
        /// </summary>
        [DisplayName("库区" )]
        public string STORAGE_AREA_NAME
        {
            set { _storage_area_name = value; }
            get { return _storage_area_name; }
        }
        string _storage_name=string.Empty;
        /// <summary>
        /// 仓库名称
        /// </summary>
        [DisplayName("仓库名称")]
        [TableClmAttribute(NoSelect = false)]
        public string STORAGE_NAME
        {
            set { _storage_name = value; }
            get { return _storage_name; }
        }

        /// <summary>
        /// The attribute pairs this id with the STORAGE_ID column of T_BASE_STORAGEINFO and names
        /// STORAGE_NAME there. Its caption 仓库名称 is the same as that of the STORAGE_NAME property
        /// above.
        /// </summary>
        string _storage_id = string.Empty;
        /// <summary>
        /// 仓库编号 
        /// </summary>
        [DisplayName("仓库名称" )]
        [TableClmAttribute(JoinTableClmName = "STORAGE_NAME", JoinTableClm = "STORAGE_ID", ClmJoinTable = "T_BASE_STORAGEINFO")]
        public string STORAGE_ID
        {
            set { _storage_id = value; }
            get { return _storage_id; }
        }
		
	}
}
