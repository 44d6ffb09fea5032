/*
 * Holds one pickup customer's record as plain string properties, with the class tagged for table
 * T_CUS_CUSTOMER. Every backing field starts as String.Empty, so an unset property reads as empty
 * text rather than null. The three region ids (province, city, county/district) carry the same
 * join settings on T_BASE_ADDRESSAREA, matching ADD_ID and taking ADD_NAME, and differ only in the
 * lev filter of 1, 2 or 3. Each region id has a matching name property marked NoSelect = false.
 */
using System;
using System.ComponentModel;
using System.Web;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    /// <summary>
    /// 提货客户Model
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_CUS_CUSTOMER")]
    public class CustomerTakeGoods
    {
        /// <summary>
        /// Customer_id is marked NoSelect = false, like the three region name properties; the
        /// remaining plain fields carry only DisplayName.
        /// </summary>
        private string customer_id = String.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
        [DisplayName("客户编号")]
        [TableClmAttribute(NoSelect = false)]
        public string Customer_id
        {
            get { return customer_id; }
            set { customer_id = value; }
        }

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

        /// <summary>
        /// The city join differs from the province and town joins only in lev = 2, so this level
        /// number alone picks the tier of the shared address table.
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

        /// <summary>
        /// Name counterpart of City_id, kept as its own string; nothing in this class copies or
        /// derives it from the id.
        /// </summary>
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
        /// Same join settings as City_id except lev = 3, the county/district tier.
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
        /// Telephone is the mobile number and Phone the contact line; both are free strings with no
        /// format check here.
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
        /// Province tier of the address table, selected by lev = 1.
        /// </summary>
        private string province_id = String.Empty;
        /// <summary>
        /// 省份
        /// </summary>
        [DisplayName("省份编号")]
        [TableClmAttribute(JoinTableClmName = "ADD_NAME", JoinTableClm = "ADD_ID", ClmJoinTable = "T_BASE_ADDRESSAREA", JoinTableWhere = "lev = 1")]
        public string Province_id
        {
            get { return province_id; }
            set { province_id = value; }
        }
    }
}
