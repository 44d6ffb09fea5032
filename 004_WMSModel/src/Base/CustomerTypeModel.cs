/*
 * Describes one customer type for T_CUS_CUSTOMER_TYPE: id, names, parent id, sort key, status,
 * remark and audit fields, each a plain property over its own field. Parent_id looks up its name
 * in T_CUS_CUSTOMER_TYPE by CUS_TYPE_ID, the same table this class maps to, so one type can point
 * at another and the types can form a tree. Unlike the customer classes, the string fields here
 * have no initializer and start as null.
 */
using System;
using System.ComponentModel;
using System.Web;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    [Serializable]
    [TableClmAttribute(TableName = "T_CUS_CUSTOMER_TYPE")]
    public class CustomerTypeModel
    {
        /// <summary>
        /// With no initializer this is null on a new instance. The same holds for every string
        /// field in this class, so code that concatenates or compares them must allow for null.
        /// </summary>
        private string cus_type_id;
        /// <summary>
        /// 客户分类编号
        /// </summary>
        [DisplayName("客户分类编号")]
        public string Cus_type_id
        {
            get { return cus_type_id; }
            set { cus_type_id = value; }
        }

        private string cus_type_name;
        /// <summary>
        /// 客户分类名称
        /// </summary>
        [DisplayName("客户分类")]
        public string Cus_type_name
        {
            get { return cus_type_name; }
            set { cus_type_name = value; }
        }

        private string cus_short_name;
        /// <summary>
        /// 客户分类简称
        /// </summary>
        [DisplayName("分类简称")]
        public string Cus_short_name
        {
            get { return cus_short_name; }
            set { cus_short_name = value; }
        }

        private string py_name;
        /// <summary>
        /// 拼音名称
        /// </summary>
        [DisplayName("拼音简称")]
        public string Py_name
        {
            get { return py_name; }
            set { py_name = value; }
        }

        /// <summary>
        /// The lookup for this id is the table this class maps to, so a parent is another customer
        /// type. Nothing here stops a type from naming itself as its own parent or forming a loop.
        /// </summary>
        private string parent_id;
        /// <summary>
        /// 父编号
        /// </summary>
        [DisplayName("父编号")]
        [TableClmAttribute(JoinTableClmName = "CUS_TYPE_NAME", JoinTableClm = "CUS_TYPE_ID", ClmJoinTable = "T_CUS_CUSTOMER_TYPE", ClassName = "CUS_TYPE_NAME")]
        public string Parent_id
        {
            get { return parent_id; }
            set { parent_id = value; }
        }

        /// <summary>
        /// Held as a string rather than a number, so comparing two sort values as strings puts "10"
        /// before "9".
        /// </summary>
        private string sort;
        /// <summary>
        /// 排序
        /// </summary>
        [DisplayName("排序")]
        [TableClmAttribute(NoSelect = false)]
        public string Sort
        {
            get { return sort; }
            set { sort = value; }
        }

        private string status;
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

        private string remark;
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

        private string version;
        /// <summary>
        /// Carries no summary, but has the same caption and NoSelect = false setting as Version in
        /// CustomerModel. It is likewise free text.
        /// </summary>
        [DisplayName("版本号")]
        [TableClmAttribute(NoSelect = false)]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        private string operatorID;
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
        /// A DateTime value type, so it reads as DateTime.MinValue until set, while the string
        /// fields next to it read as null.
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
   }
}
