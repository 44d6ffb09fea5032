/*
 * Holds one dictionary-type record as a serializable property bag whose class attribute carries
 * the table name t_sys_dictionarytype. Four yes/no settings are strings with ColumnData 否%0|是%1,
 * the operator id carries join attributes for a user table, and the key is an int. The backing
 * fields sit below the properties, and every string field starts as string.Empty.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;

namespace WMS.Model.SystemManage
{
    [TableClmAttribute(TableName = "t_sys_dictionarytype")]
    [Serializable]
    public class DictionaryTypeModel
    {
        #region 模型
        [DisplayName("字典类型")]
        public string DICTIONARYTYPE
        {
            get { return _dictionarytype; }
            set { _dictionarytype = value; }
        }
        [DisplayName("字典的ID")]
        public int DICTIONKEY
        {
            // An int field defaults to 0, so a record whose key was never set cannot be told apart
            // here from one whose key is 0.
            get { return _dictionkey; }
            set { _dictionkey = value; }
        }
        [DisplayName("字典名称")]
        public string DICTIONARYNAME
        {
            get { return _dictionaryname; }
            set { _dictionaryname = value; }
        }
        [DisplayName("字典描述")]
        public string DESCRIPTION
        {
            get { return _description; }
            set { _description = value; }
        }
        /// <summary>
        /// The ColumnData lists 否 with "0" first and 是 with "1" second, the reverse order of the
        /// flag attributes on DownStrategyModel. The code for each label is the same.
        /// </summary>
        [DisplayName("是否可修改")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string VCMODIFY
        {
            get { return _vcmodify; }
            set { _vcmodify = value; }
        }
        [DisplayName("是否可删除")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string VCDELETE
        {
            get { return _vcdelete; }
            set { _vcdelete = value; }
        }
        [DisplayName("是否可新增")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string VCADD
        {
            get { return _vcadd; }
            set { _vcadd = value; }
        }
        [DisplayName("类型标题")]
        public string DICTIONARYIDTITLE
        {
            get { return _dictionaryidtitle; }
            set { _dictionaryidtitle = value; }
        }
        [DisplayName("描述标题")]
        public string DICTIONARYNAMETITLE
        {
            get { return _dictionarynametitle; }
            set { _dictionarynametitle = value; }
        }
        /// <summary>
        /// The join attributes name T_BASE_USERINFO, USER_ID and NAME. Unlike several other models,
        /// this one has no companion name property.
        /// </summary>
        [DisplayName("操作人")]
        [TableClmAttribute(JoinTableClmName="NAME",JoinTableClm="USER_ID",ClmJoinTable="T_BASE_USERINFO")]
        public string OPERATORID
        {
            get { return _operatorid; }
            set { _operatorid = value; }
        }
        [DisplayName("操作时间")]
        public DateTime OPERATEDATE
        {
            get { return _operatedate; }
            set { _operatedate = value; }
        }
        [DisplayName("助记码")]
        public string MNCODE
        {
            get { return _mncode; }
            set { _mncode = value; }

        }

        [DisplayName("缓存系统")]
        [TableClmAttribute(ColumnData = "否%0|是%1")]
        public string CACHE
        {
            get { return _cache; }
            set { _cache = value; }
        }
        #endregion 模型

        #region
        /// <summary>
        /// Because each string is initialised to string.Empty, a fresh instance returns "" rather
        /// than null from every string property. Models whose fields have no initialiser return
        /// null instead.
        /// </summary>
        private string _dictionarytype = string.Empty;
        private string _dictionaryname = string.Empty;
        private string _description = string.Empty;
        private string _vcmodify = string.Empty;
        private string _vcdelete = string.Empty;
        private string _vcadd = string.Empty;
        private string _dictionaryidtitle = string.Empty;
        private string _dictionarynametitle = string.Empty;
        private string _operatorid = string.Empty;
        /// <summary>
        /// This field has no initialiser, so it reads back as DateTime.MinValue until OPERATEDATE
        /// is set.
        /// </summary>
        private DateTime _operatedate;
        private string _mncode = string.Empty;
        private int _dictionkey;
        private string _cache = string.Empty;
        #endregion
        public DictionaryTypeModel()
        {


        }
    }
}
