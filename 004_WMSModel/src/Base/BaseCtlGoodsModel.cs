/*
 * Holds one binding between a container and a goods item, as stored in T_BASE_Ctl_GOODS, along
 * with goods details, container limits, the person moving the goods and operator fields. Each
 * property is a plain get/set over its own private field, with no validation and no derived
 * values. Most strings start empty, but the dictionary name and the two operator fields start as
 * null. Decimals and PERIOD start at 0, IsCheck at false, and both DateTime fields at
 * DateTime.MinValue.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
	/// <summary>
	/// 库存配置表-容器中的物料-作业绑定和解绑关系表Model
	/// </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_Ctl_GOODS")]
	public class BaseCtlGoodsModel
	{
		#region Property
		/// <summary>
		/// 容器唯一编号
		/// </summary>
		[System.ComponentModel.DisplayName("Pallet Num")]
		public string CTL_PALLET_ID
		{
			get { return this._ctl_pallet_id; }
			set { this._ctl_pallet_id = value; }
		}

		/// <summary>
		/// 替换容器
		/// </summary>
		[System.ComponentModel.DisplayName("替换容器")]
		[TableClmAttribute(NoSelect = false)]
		public string PALLET_NEWID
		{
			// Setting PALLET_NEWID does not change CTL_PALLET_ID; the two values are kept side by
			// side, and an unset one reads as an empty string.
			get { return this._pallet_newid; }
			set { this._pallet_newid = value; }
		}

		/// <summary>
		/// 物料编号
		/// </summary>
		[System.ComponentModel.DisplayName("GoodsNumber")]
		public string GOODS_ID
		{
			get { return this._goods_id; }
			set { this._goods_id = value; }
		}

		/// <summary>
		/// 事务类型编号
		/// </summary>
		[System.ComponentModel.DisplayName("事务类型编号")]
		[TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_DICTIONARY_ID", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " vc_dictionary_type =  'transaction_type' and c_flag = '1' ", ClassName = "VC_DICTIONARY_NAME")]
		public string VC_DICTIONARY_ID
		{
			// The join arguments resolve VC_DICTIONARY_ID against t_sys_dictionary_tab, and the
			// where text limits this to transaction_type entries whose c_flag is '1'. They also
			// name VC_DICTIONARY_NAME as the target property. That property has its own field
			// here, so it is only filled when something assigns it.
			get { return this._vc_dictionary_id; }
			set { this._vc_dictionary_id = value; }
		}

		/// <summary>
		/// 容器是托盘还是外箱（1为托盘，0为外箱，2为混合）
		/// </summary>
		[System.ComponentModel.DisplayName("容器的类型")]
		[TableClmAttribute(NoSelect = false)]
		public string VC_TYPE
		{
			// VC_TYPE is a string code, not an enum, so any text can be stored; compare it against
			// string codes such as "1", not numbers.
			get { return this._vc_type; }
			set { this._vc_type = value; }
		}

		/// <summary>
		/// 版本号
		/// </summary>
		[System.ComponentModel.DisplayName("版本号")]
		[TableClmAttribute(NoSelect = false)]
		public string VERSION
		{
			get { return this._version; }
			set { this._version = value; }
		}

		/// <summary>
		/// 搬运人编号
		/// </summary>
		[System.ComponentModel.DisplayName("搬运人编号")]
		[TableClmAttribute(NoSelect = false)]
		public string User_ID
		{
			// User_ID and NAME both describe the person moving the goods, but they are independent
			// fields, so setting one neither looks up nor updates the other.
			get { return this._userid; }
			set { this._userid = value; }
		}

		/// <summary>
		/// 是否选中
		/// </summary>
		[System.ComponentModel.DisplayName("是否选中")]
		[TableClmAttribute(NoSelect = false)]
		public bool IsCheck
		{
			// IsCheck is a plain bool starting at false, so every new instance reads as not
			// selected until it is set.
			get { return this._ischeck; }
			set { this._ischeck = value; }
		}

		/// <summary>
		/// 物料名称
		/// </summary>
		[System.ComponentModel.DisplayName("Goods NAME")]
		[TableClmAttribute(NoSelect = false)]
		public string GOODS_NAME
		{
			get { return this._goods_name; }
			set { this._goods_name = value; }
		}
		/// <summary>
		/// 物料规格
		/// </summary>
		[System.ComponentModel.DisplayName("物料规格")]
		[TableClmAttribute(NoSelect = false)]
		public string SPECIFICATION
		{
			get { return this._specification; }
			set { this._specification = value; }
		}
		/// <summary>
		/// 型号
		/// </summary>
		[System.ComponentModel.DisplayName("型号")]
		[TableClmAttribute(NoSelect = false)]
		public string MODEL
		{
			get { return this._model; }
			set { this._model = value; }
		}
		/// <summary>
		/// 条码
		/// </summary>
		[System.ComponentModel.DisplayName("BarCode")]
		[TableClmAttribute(NoSelect = false)]
		public string BARCODE
		{
			get { return this._barcode; }
			set { this._barcode = value; }
		}
		/// <summary>
		/// 物料体积
		/// </summary>
		[System.ComponentModel.DisplayName("物料体积")]
		[TableClmAttribute(NoSelect = false)]
		public decimal GVOLUME
		{
			// GVOLUME, PRICE and the two weights are decimals that start at 0, so an item whose
			// values were never loaded cannot be told apart from a real zero by value alone.
			get { return this._gvolume; }
			set { this._gvolume = value; }
		}
		/// <summary>
		/// 价格
		/// </summary>
		[System.ComponentModel.DisplayName("价格")]
		[TableClmAttribute(NoSelect = false)]
		public decimal PRICE
		{
			get { return this._price; }
			set { this._price = value; }
		}
		/// <summary>
		/// 毛重
		/// </summary>
		[System.ComponentModel.DisplayName("毛重")]
		[TableClmAttribute(NoSelect = false)]
		public decimal GROSS_WEIGHT
		{
			get { return this._gross_weight; }
			set { this._gross_weight = value; }
		}
		/// <summary>
		/// 净重
		/// </summary>
		[System.ComponentModel.DisplayName("净重")]
		[TableClmAttribute(NoSelect = false)]
		public decimal NET_WEIGHT
		{
			get { return this._net_weight; }
			set { this._net_weight = value; }
		}
		/// <summary>
		/// 海关编码
		/// </summary>
		[System.ComponentModel.DisplayName("海关编码")]
		[TableClmAttribute(NoSelect = false)]
		public string HSNUMBER
		{
			get { return this._hsnumber; }
			set { this._hsnumber = value; }
		}
		/// <summary>
		/// 是否有挥发，1有挥发，0没有挥发
		/// </summary>
		[System.ComponentModel.DisplayName("危险品")]
		[TableClmAttribute(NoSelect = false)]
		public string HAZARDOUS
		{
			get { return this._hazardous; }
			set { this._hazardous = value; }
		}
		/// <summary>
		/// 是否有存储条件
		/// </summary>
		[System.ComponentModel.DisplayName("存储条件")]
		[TableClmAttribute(NoSelect = false)]
		public string STORED
		{
			get { return this._stored; }
			set { this._stored = value; }
		}
		/// <summary>
		/// 保质期
		/// </summary>
		[System.ComponentModel.DisplayName("保质期")]
		[TableClmAttribute(NoSelect = false)]
		public long PERIOD
		{
			// PERIOD is a long that starts at 0; this class does not fix its unit.
			get { return this._period; }
			set { this._period = value; }
		}
		/// <summary>
		/// 容器名称
		/// </summary>
		[System.ComponentModel.DisplayName("Pallet Name")]
		[TableClmAttribute(NoSelect = false)]
		public string PALLET_NAME
		{
			get { return this._pallet_name; }
			set { this._pallet_name = value; }
		}

		/// <summary>
		/// 容器可用容积大小
		/// </summary>
		[System.ComponentModel.DisplayName("容器容积")]
		[TableClmAttribute(NoSelect = false)]
		public decimal VOLUME
		{
			// VOLUME and BEARWEIGHT describe the container's limits, while GVOLUME and the weights
			// describe the goods. Nothing here compares the two groups, so any capacity check has
			// to read both.
			get { return this._volume; }
			set { this._volume = value; }
		}

		/// <summary>
		/// 容器承受重量上限
		/// </summary>
		[System.ComponentModel.DisplayName("容器承载重量")]
		[TableClmAttribute(NoSelect = false)]
		public decimal BEARWEIGHT
		{
			get { return this._bearweight; }
			set { this._bearweight = value; }
		}

		/// <summary>
		/// 搬运人姓名
		/// </summary>
		[System.ComponentModel.DisplayName("搬运人名称")]
		[TableClmAttribute(NoSelect = false)]
		public string NAME
		{
			get { return this._name; }
			set { this._name = value; }
		}


		/// <summary>
		/// 最后更新时间
		/// </summary>
		[System.ComponentModel.DisplayName("最后更新时间")]
		[TableClmAttribute(NoSelect = false)]
		public DateTime UPDATETIME
		{
			// UPDATETIME and OPERATEDATE have no initializer, so they start at DateTime.MinValue
			// rather than at a set date.
			get { return this._updateTime; }
			set { this._updateTime = value; }
		}
		/// <summary>
		/// 事务类型名称
		/// </summary>
		[System.ComponentModel.DisplayName("事务类型名称")]
		[TableClmAttribute(NoSelect = false)]
		public string VC_DICTIONARY_NAME
		{
			get { return this._vc_dictionary_name; }
			set { this._vc_dictionary_name = value; }
		}
		/// <summary>
		/// 录入人编号
		/// </summary>
		[System.ComponentModel.DisplayName("录入人")]
		public string OPERATORID
		{
			// OPERATORID and OPERATORNAME carry no TableClmAttribute, unlike most properties here,
			// and both start as null.
			get { return this._operatorid; }
			set { this._operatorid = value; }
		}
		/// <summary>
		/// 录入人
		/// </summary>
		[System.ComponentModel.DisplayName("录入人")]
		public string OPERATORNAME
		{
			get { return this._operator_name; }
			set { this._operator_name = value; }
		}
		/// <summary>
		/// 录入日期
		/// </summary>
		[System.ComponentModel.DisplayName("录入日期")]
		[TableClmAttribute(NoSelect = false)]
		public DateTime OPERATEDATE
		{
			get { return this._operatedate; }
			set { this._operatedate = value; }
		}
		#endregion
		#region Parameter
		private string _ctl_pallet_id = "";
		private string _pallet_newid = "";
		private string _goods_id = "";
		private string _vc_dictionary_id = "";
		private string _vc_type = "";
		private string _version = "";
		private string _userid = "";
		private bool _ischeck;
		private string _goods_name = "";
		private string _specification = "";
		private string _model = "";
		private string _barcode = "";
		private decimal _gvolume;
		private decimal _price;
		private decimal _gross_weight;
		private decimal _net_weight;
		private string _hsnumber = "";
		private string _hazardous = "";
		private string _stored = "";
		private long _period;
		private string _pallet_name = "";
		private decimal _volume;
		private decimal _bearweight;
		private string _name = "";
		private DateTime _updateTime;
		/// <summary>
		/// _vc_dictionary_name, _operatorid and _operator_name have no initializer and start as
		/// null, while the other strings start as "". Code that calls string methods on these three
		/// must expect null.
		/// </summary>
		private string _vc_dictionary_name;
		private string _operatorid;
		private string _operator_name;
		private DateTime _operatedate;
		#endregion
	}
}
