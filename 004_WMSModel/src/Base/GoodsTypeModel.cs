/*
 * Holds one goods category as a serializable object tagged with the table name T_BASE_GOODS_TYPE.
 * The constructor empties most strings and zeroes SORT. STATUS is left null and TEMPID stays at 0.
 * PARENT_ID joins back to this class's own table, so categories can reference one another through
 * it. Each id that has a join also has a name property marked NoSelect = false, and nothing here
 * keeps the id and the name in step.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.Base
{
    ///<summary>
    ///物料分类维护
    ///</summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_BASE_GOODS_TYPE")]
    public class GoodsTypeModel
    {
        /// <summary>
        /// STATUS is not assigned here, so it reads null on a new instance even though STATUSNAME
        /// starts empty.
        /// </summary>
        public GoodsTypeModel()
        {
            this.GOODS_TYPE_ID = string.Empty;
            this.GOODS_TYPE_NAME = string.Empty;
            this.GOODS_TYPE_SHORT_NAME = string.Empty;
            this.PY_NAME = string.Empty;
            this.PARENT_ID = string.Empty;
            this.PARENT_NAME = string.Empty;
            this.SORT = decimal.Zero;
            this.REMARK = string.Empty;
            this.VERSION = string.Empty;
            this.STATUSNAME = string.Empty;
        }
        /// <summary>
        /// Backs IsCheckRec. As a bool it starts false.
        /// </summary>
        private bool _ischeck;
        [System.ComponentModel.DisplayName("选择")]
        [TableClmAttribute(NoSelect = false)]
        public bool IsCheckRec
        {
            get { return _ischeck; }
            set { _ischeck = value; }
        }
        ///<summary>
        ///物料分类编号
        ///</summary>
        [System.ComponentModel.DisplayName("物料分类编号")]
        public virtual string GOODS_TYPE_ID { get; set; }

        ///<summary>
        ///物料分类名称
        ///</summary>
        [System.ComponentModel.DisplayName("物料分类名称")]
        public virtual string GOODS_TYPE_NAME { get; set; }

        ///<summary>
        ///物料分类简称
        ///</summary>
        [System.ComponentModel.DisplayName("物料分类简称")]
        public virtual string GOODS_TYPE_SHORT_NAME { get; set; }

        ///<summary>
        ///拼音简称
        ///</summary>
        [System.ComponentModel.DisplayName("拼音简称")]
        public virtual string PY_NAME { get; set; }

        ///<summary>
        ///父编号
        ///</summary>
        [System.ComponentModel.DisplayName("父编号")]
        [TableClmAttribute(JoinTableClmName = "GOODS_TYPE_NAME", JoinTableClm = "GOODS_TYPE_ID", ClmJoinTable = "T_BASE_GOODS_TYPE")]
        public virtual string PARENT_ID { get; set; }

        ///<summary>
        ///父类别名称
        ///</summary>
        [System.ComponentModel.DisplayName("父类别名称")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string PARENT_NAME { get; set; }

        ///<summary>
        ///排序
        ///</summary>
        [System.ComponentModel.DisplayName("排序")]
        public virtual decimal SORT { get; set; }

        ///<summary>
        ///Status
        ///</summary>
        [System.ComponentModel.DisplayName("Status")]
        [TableClmAttribute(JoinTableClmName = "VC_DICTIONARY_NAME", JoinTableClm = "VC_CHAR_VALUE", ClmJoinTable = "t_sys_dictionary_tab", JoinTableWhere = " VC_DICTIONARY_TYPE = 'good_type_status' ", ClassName = "VC_DICTIONARY_NAME")]
        public virtual string STATUS { get; set; }

        ///<summary>
        ///Status
        ///</summary>
        [System.ComponentModel.DisplayName("Status")]
        [TableClmAttribute(NoSelect = false)]
        public virtual string STATUSNAME { get; set; }
        ///<summary>
        ///备注
        ///</summary>
        [System.ComponentModel.DisplayName("备注")]
        public virtual string REMARK { get; set; }

        ///<summary>
        ///版本号
        ///</summary>
        [System.ComponentModel.DisplayName("版本号")]
        public virtual string VERSION { get; set; }
        /// <summary>
        /// Has no caption and no TableClmAttribute, and starts at 0 because the constructor leaves
        /// it unset.
        /// </summary>
        public virtual int TEMPID { get; set; }   
    }
}
