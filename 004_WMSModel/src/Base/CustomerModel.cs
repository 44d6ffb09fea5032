/*
 * Holds one customer record as a serializable object whose properties carry mapping settings for
 * table T_CUS_CUSTOMER and DisplayName captions for data binding. Each property just reads and
 * writes its own backing field, with no checks, so any value, null included, can be stored. The
 * type, province, city and county ids sit beside matching name properties. The attribute on each
 * id names the lookup table, key column, text column and filter that link the id to its name.
 * Every string field starts as String.Empty, so a fresh instance returns empty strings rather than
 * null.
 */
using System;
using System.ComponentModel;
using System.Web;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// 客户model
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName="T_CUS_CUSTOMER")]
    public class CustomerModel
    {
        /// <summary>
        /// Starts as String.Empty, so an unset id reads as an empty string. Its property carries
        /// the same NoSelect = false setting as the lookup-name properties further down, even
        /// though it is the record's own id.
        /// </summary>
        private string customer_id = String.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
        [DisplayName("客户编号")]
        [TableClmAttribute(NoSelect=false)]
        public string Customer_id
        {
            get { return customer_id; }
            set { customer_id = value; }
        }

        /// <summary>
        /// The setter stores whatever it is given, so a caller that assigns null here gets null
        /// back instead of the String.Empty default.
        /// </summary>
        private string customer_name = String.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        [DisplayName("客户名称")]
        public string Customer_name
        {
            get { return customer_name; }
            set { customer_name = value; }
        }

        private string customer_short_name = String.Empty;
        /// <summary>
        /// 客户简称
        /// </summary>
        [DisplayName("客户简称")]
        public string Customer_short_name
        {
            get { return customer_short_name; }
            set { customer_short_name = value; }
        }

        /// <summary>
        /// Kept apart from customer_name, and nothing in this class builds it from the name. Code
        /// that renames a customer has to update this field as well.
        /// </summary>
        private string py_name = String.Empty;
        /// <summary>
        /// 拼音简称
        /// </summary>
        [DisplayName("拼音简称")]
        public string Py_name
        {
            get { return py_name; }
            set { py_name = value; }
        }

        /// <summary>
        /// The attribute names T_CUS_CUSTOMER_TYPE as the lookup table, CUS_TYPE_ID as its key and
        /// CUS_TYPE_NAME as the text column. Its ClassName value is exactly the name of the
        /// Cus_type_name property below, which holds the matching text.
        /// </summary>
        private string cus_type_id = String.Empty;
        /// <summary>
        /// 客户分类编号
        /// </summary>
        [DisplayName("客户分类编号")]
        [TableClmAttribute(JoinTableClmName = "CUS_TYPE_NAME", JoinTableClm = "CUS_TYPE_ID", ClmJoinTable = "T_CUS_CUSTOMER_TYPE", ClassName = "Cus_type_name")]
        public string Cus_type_id
        {
            get { return cus_type_id; }
            set { cus_type_id = value; }
        }

        /// <summary>
        /// Pairs with cus_type_id, but the two are set separately. Changing the id leaves this text
        /// as it was until it is assigned again.
        /// </summary>
        private string cus_type_name = String.Empty;
        /// <summary>
        ///  客户分类
        /// </summary>
        [DisplayName("客户分类")]
        [TableClmAttribute(NoSelect = false)]
        public string Cus_type_name
        {
            get { return cus_type_name; }
            set { cus_type_name = value; }
        }

        /// <summary>
        /// Linkman, phone, fax and address are free text with no format checks in their setters.
        /// </summary>
        private string linkman = String.Empty;
        /// <summary>
        /// 联系人
        /// </summary>
        [DisplayName("联系人")]
        public string Linkman
        {
            get { return linkman; }
            set { linkman = value; }
        }

        private string phone = String.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        [DisplayName("联系电话")]
        public string Phone
        {
            get { return phone; }
            set { phone = value; }
        }

        private string fax = String.Empty;
        /// <summary>
        /// 联系传真
        /// </summary>
        [DisplayName("联系传真")]
        public string Fax
        {
            get { return fax; }
            set { fax = value; }
        }

        private string email = String.Empty;
        /// <summary>
        /// 联系邮箱
        /// </summary>
        [DisplayName("联系邮箱")]
        [TableClmAttribute(NoSelect = false)]
        public string Email
        {
            get { return email; }
            set { email = value; }
        }

        private string address = String.Empty;
        /// <summary>
        /// 联系地址
        /// </summary>
        [DisplayName("联系地址")]
        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        private string postcode = String.Empty;
        /// <summary>
        /// 邮编
        /// </summary>
        [DisplayName("邮编")]
        [TableClmAttribute(NoSelect = false)]
        public string Postcode
        {
            get { return postcode; }
            set { postcode = value; }
        }

        /// <summary>
        /// A plain string with no list of allowed values in this class, so the setter accepts any
        /// code.
        /// </summary>
        private string status = String.Empty;
        /// <summary>
        /// Status
        /// </summary>
        [DisplayName("Status")]
        [TableClmAttribute(NoSelect = false)]
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private string remark = String.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        [TableClmAttribute(NoSelect = false)]
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// Kept as text rather than a number, so any comparison of versions as strings is character
        /// by character: "10" comes before "9".
        /// </summary>
        private string version = String.Empty;
        /// <summary>
        /// 版本号
        /// </summary>
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        private string operatorID = String.Empty;
        /// <summary>
        /// 操作人
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(NoSelect = false)]
        public string OperatorID
        {
            get { return operatorID; }
            set { operatorID = value; }
        }

        /// <summary>
        /// DateTime is a value type, so an instance that never sets this field reports
        /// DateTime.MinValue rather than an empty or null date.
        /// </summary>
        private DateTime operateDate;
        /// <summary>
        /// 操作日期
        /// </summary>
        [DisplayName("操作日期")]
        [TableClmAttribute(NoSelect = false)]
        public DateTime OperateDate
        {
            get { return operateDate; }
            set { operateDate = value; }
        }

        /// <summary>
        /// The province, city and county ids all point at T_BASE_ADDRESSAREA with the same ADD_ID
        /// key and ADD_NAME text. Only JoinTableWhere tells them apart: lev = 1 here, lev = 2 for
        /// city_id and lev = 3 for town_id.
        /// </summary>
        private string province_id = String.Empty;
        /// <summary>
        /// 省份
        /// </summary>
        [DisplayName("省份编号")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere="lev = 1")]
        public string Province_id
        {
            get { return province_id; }
            set { province_id = value; }
        }

        /// <summary>
        /// Holds the province text that goes with province_id. Nothing in this class checks that
        /// the two agree.
        /// </summary>
        private string province_name = String.Empty;
        /// <summary>
        /// 省份
        /// </summary>
        [DisplayName("省份名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Province_name
        {
            get { return province_name; }
            set { province_name = value; }
        }

        /// <summary>
        /// Uses the lev = 2 filter on the shared address table. No rule here ties the chosen city
        /// to the province above.
        /// </summary>
        private string city_id = String.Empty;
        /// <summary>
        /// 市区
        /// </summary>
        [DisplayName("市区编号")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 2")]
        public string City_id
        {
            get { return city_id; }
            set { city_id = value; }
        }

        private string city_name = String.Empty;
        /// <summary>
        /// 市区
        /// </summary>
        [DisplayName("市区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string City_name
        {
            get { return city_name; }
            set { city_name = value; }
        }

        /// <summary>
        /// Uses lev = 3 on the same address table. Like the city, it is stored independently of the
        /// levels above it.
        /// </summary>
        private string town_id = String.Empty;
        /// <summary>
        /// 县/区
        /// </summary>
        [DisplayName("县/区编号")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 3")]
        public string Town_id
        {
            get { return town_id; }
            set { town_id = value; }
        }

        private string town_name = String.Empty;
        /// <summary>
        /// 县/区
        /// </summary>
        [DisplayName("县/区名称")]
        [TableClmAttribute(NoSelect = false)]
        public string Town_name
        {
            get { return town_name; }
            set { town_name = value; }
        }

        /// <summary>
        /// Separate from phone: this field is captioned as the mobile number and phone as the
        /// contact line. Both accept any text.
        /// </summary>
        private string telephone = String.Empty;
        /// <summary>
        /// 手机号
        /// </summary>
        [DisplayName("手机号")]
        public string Telephone
        {
            get { return telephone; }
            set { telephone = value; }
        }

        /// <summary>
        /// Stored as a string, not System.Guid, and empty until a caller assigns one. Inside this
        /// class the simple name Guid refers to the property below, not to the System.Guid type.
        /// </summary>
        private string guid = String.Empty;
        /// <summary>
        /// guid
        /// </summary>
        [DisplayName("guid")]
        [TableClmAttribute(NoSelect = false)]
        public string Guid
        {
            get { return guid; }
            set { guid = value; }
        }
    }
}
