/*
 * Describes one pallet in T_BASE_PALLET: its id, name, type, size, volume, load, status and
 * remark, plus who holds it and who last entered it and when. Several properties carry an
 * attribute that pairs an id with a column in another table: the dictionary table for the type,
 * and T_BASE_USERINFO for the holder and the operator. Each such id has a matching name property
 * marked NoSelect = false. Strings start empty, the five decimals start at 0, IsCheck starts false
 * and the date starts at 1 January 1900.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;


namespace WMS.Model.Base
{
	/// <summary>
	/// 
   	///	表：T_BASE_PALLET 
	///  </summary>
	[Serializable]
	[TableClmAttribute(TableName = "T_BASE_PALLET")]
	public class PalletModel
	{

        private string _pallet_id = "";


        /// <summary>
        /// 托盘编号 
        /// </summary>
        [DisplayName("Pallet Num")]
        public string PALLET_ID
        {
            set { _pallet_id = value; }
            get { return _pallet_id; }
        }

        private string _pallet_name = "";


        [DisplayName("Pallet Name")]
        public string PALLET_NAME
        {
            set { _pallet_name = value; }
            get { return _pallet_name; }
        }

        /// <summary>
        /// The type id is paired with VC_DICTIONARY_ID in t_sys_dictionary_tab and shows
        /// VC_DICTIONARY_NAME. The attribute's where clause narrows that table to rows of type
        /// pallet_type with c_flag '1'. TYPE_NAME further down is the name property, and it has no
        /// join.
        /// </summary>
        private string _pallet_type = "";


        /// <summary>
        /// 托盘型号 
        /// </summary>
         [DisplayName("容器型号")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_DICTIONARY_ID", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " vc_dictionary_type =  \'pallet_type\' and c_flag = \'1\' ")]
        public string PALLET_TYPE
        {
            set { _pallet_type = value; }
            get { return _pallet_type; }
        }

        /// <summary>
        /// Length, width, height, volume and load are independent decimals. VOLUME is stored and
        /// not computed from the three sizes, so setting PALLET_LONG leaves it unchanged.
        /// </summary>
        private decimal _pallet_long;


        /// <summary>
        /// 长 
        /// </summary>
        [DisplayName("长")]
        public decimal PALLET_LONG
        {
            set { _pallet_long = value; }
            get { return _pallet_long; }
        }

        private decimal _pallet_width;


        /// <summary>
        /// 宽 
        /// </summary>
        [DisplayName("宽")]
        public decimal PALLET_WIDTH
        {
            set { _pallet_width = value; }
            get { return _pallet_width; }
        }

        private decimal _pallet_height;


        /// <summary>
        /// 高 
        /// </summary>
        [DisplayName("高")]
        public decimal PALLET_HEIGHT
        {
            set { _pallet_height = value; }
            get { return _pallet_height; }
        }

        private decimal _volume;


        /// <summary>
        /// 容积 
        /// </summary>
        [DisplayName("容积")]
        public decimal VOLUME
        {
            set { _volume = value; }
            get { return _volume; }
        }

        private decimal _bearweight;


        /// <summary>
        /// 承载重量 
        /// </summary>
         [DisplayName("承载重量")]
        public decimal BEARWEIGHT
        {
            set { _bearweight = value; }
            get { return _bearweight; }
        }

        private string _status = "";


        /// <summary>
        /// 状态 
        /// </summary>
         [DisplayName("Status")]
        public string STATUS
        {
            set { _status = value; }
            get { return _status; }
        }

        /// <summary>
        /// Backing field for STATUS_NAME, which is declared further down after TYPE_NAME rather
        /// than next to this field.
        /// </summary>
        private string _status_name = "";

        private string _remark = "";


        /// <summary>
        /// 备注 
        /// </summary>
         [DisplayName("备注")]
         [TableClmAttribute(NoSelect = false)]
        public string REMARK
        {
            set { _remark = value; }
            get { return _remark; }
        }

        /// <summary>
        /// VERSION is a string, not a number, and carries NoSelect = false like the name fields.
        /// </summary>
        private string _version = "";


        /// <summary>
        /// 版本号 
        /// </summary>
         [DisplayName("版本号")]
         [TableClmAttribute(NoSelect = false)]
        public string VERSION
        {
            set { _version = value; }
            get { return _version; }
        }

         private string _type_name = "";


         /// <summary>
         /// 类型名称 
         /// </summary>
         [DisplayName("类型名称")]
         [TableClmAttribute(NoSelect = false)]
         public string TYPE_NAME
         {
             set { _type_name = value; }
             get { return _type_name; }
         }

         /// <summary>
         /// 状态名称
         /// </summary>
         [DisplayName("Status名称")]
         [TableClmAttribute(NoSelect = false)]
         public string STATUS_NAME
         {
             set { _status_name = value; }
             get { return _status_name; }
         }

         /// <summary>
         /// USER_ID and OPERATORID both pair with USER_ID in T_BASE_USERINFO and name NAME, so the
         /// holder and the entering user come from the same user table. NAME and OPERATOR_NAME hold
         /// the matching names.
         /// </summary>
         private string _userid = "";
         /// <summary>
         /// 占用人编号 
         /// </summary>
         [DisplayName("占用人编号")]
         [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
         public string USER_ID
         {
             set { _userid = value; }
             get { return _userid; }
         }

         /// <summary>
         /// 占用人名称
         /// </summary>
         private string _name = "";
         [DisplayName("占用人名称")]
         [TableClmAttribute(NoSelect = false)]
         public string NAME
         {
             set { _name = value; }
             get { return _name; }
         }
         /// <summary>
         /// IsCheck is a selection flag with NoSelect = false, and it is false on each new
         /// instance.
         /// </summary>
         private bool _ischeck = false;

         [DisplayName("是否选中")]
         [TableClmAttribute(NoSelect = false)]
         public bool IsCheck
         {
             set { _ischeck = value; }
             get { return _ischeck; }
         }

        string _operator_id = "";

                /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("录入人")]
        [TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string OPERATORID
        {
            set { _operator_id = value; }
            get { return _operator_id; }
        }

        string _operator_name = "";
        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("录入人")]
        [TableClmAttribute(NoSelect = false)]
        public string OPERATOR_NAME
        {
            set { _operator_name = value; }
            get { return _operator_name; }
        }

        /// <summary>
        /// DateTime.Parse on a fixed year-month-day string sets the default to 1 January 1900 and
        /// not DateTime.MinValue, so an unset date reads as that day.
        /// </summary>
        DateTime _operatedate = DateTime.Parse("1900-01-01");

        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("录入日期")]
        public DateTime OPERATEDATE
        {
            set { _operatedate = value; }
            get { return _operatedate; }
        }
        	}
	}
