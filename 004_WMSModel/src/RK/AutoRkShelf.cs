/*
 * Carries one shelving document header as a serializable mutable object tagged with the table name
 * T_ONSHELF. Each property wraps its own private field and carries a caption. ONUSER_ID and
 * SYSUSER_ID add a join hint that resolves USER_ID in T_BASE_USERINFO to USERNAME, not the NAME
 * column that AcceptanceModel's joins use. The id and name pairs ONUSER_ID/ONUSER_NAME,
 * SYSUSER_ID/SYSUSER_NAME, USERPASS/USERPASSNAME and DOCUMENT_PERSON_ID/DOCUMENT_PERSON are
 * separate fields that nothing here keeps in step. Most strings start empty, dates at 1 January
 * 1900 and PRINT_COUNT at zero.
 */
using System;
using System.ComponentModel;

namespace WMS.Model.RK
{
    /// <summary>
    /// 上架单数据
    /// </summary>
    [Attirubte.TableClmAttribute(TableName = "T_ONSHELF")]
    [Serializable]
    public class AutoRkShelf
    {
        /// <summary>
        /// 采购单号
        /// </summary>
        [DisplayName("采购单号")]
        public string ZLNO { get { return _zlno; } set { _zlno = value; } }

        /// <summary>
        /// 生产车间
        /// </summary>
        [DisplayName("生产车间")]
        public string MDFACNAME { get { return _MDFACNAME; } set { _MDFACNAME = value; } }

        /// <summary>
        /// 开裁日期
        /// </summary>
        [DisplayName("开裁日期")]
        public string KCDATE { get { return _KCDATE; } set { _KCDATE = value; } }

        /// <summary>
        /// 数量
        /// </summary>
        [DisplayName("制令数量")]
        public string QTY { get { return _QTY; } set { _QTY = value; } }


        /// <summary>
        /// 验收单号
        /// </summary>
        [DisplayName("通知单号")]
        public string NOTICE_ID { get { return _notice_id; } set { _notice_id = value; } }

        /// <summary>
        /// 收货单号--T_GR_RECEIVABLE--RECE_ID
        /// </summary>
        [DisplayName("收货单号")]
        public string RECE_ID { get { return _RECE_ID; } set { _RECE_ID = value; } }
        /// <summary>
        /// 入库批次
        /// </summary>
        [DisplayName("批次号")]
        public string LOT_ID { get { return _LOT_ID; } set { _LOT_ID = value; } }
        /// <summary>
        /// 验收单号
        /// </summary>
         [DisplayName("验收单号")]
        public string ACCE_ID { get { return _acce_id; } set { _acce_id = value; } }
        /// <summary>
        /// 上架单主键
        /// </summary>
         [DisplayName("入库单号")]
        public string UPGOODS_ID { get { return _UPGOODS_ID; } set { _UPGOODS_ID = value; } }

        /// <summary>
        /// 操作人ID
        /// </summary>
        [DisplayName("上架人")]
        [Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID",  JoinTableClmName = "USERNAME")]
        public string ONUSER_ID { get { return _ONUSER_ID; } set { _ONUSER_ID = value; } }
        /// <summary>
        /// 操作人名称
        /// </summary>
        [DisplayName("上架人")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string ONUSER_NAME { get { return _ONUSER_NAME; } set { _ONUSER_NAME = value; } }

        /// <summary>
        /// 记录状态 1未上架 2 上架中 3已上架  -1废弃
        /// </summary>
        [DisplayName("Status")] 
        public string STATUS { get { return _STATUS; } set { _STATUS = value; } }
        /// <summary>
        /// 记录状态值文本
        /// </summary>
        [DisplayName("Status")]
        public string STATUSNAME { get { return _STATUSNAME; } set { _STATUSNAME = value; } }
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK { get { return _REMARK; } set { _REMARK = value; } }
        /// <summary>
        /// 配发员ID
        /// </summary>
        [DisplayName("Appe User")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON_ID { get { return _document_person_id; } set { _document_person_id = value; } }
        /// <summary>
        /// 配发员
        /// </summary>
        [DisplayName("Appe User")]
        [Attirubte.TableClmAttribute(NoSelect = false)]
        public string DOCUMENT_PERSON { get { return _document_person; } set { _document_person = value; } }
        /// <summary>
        /// 配发时间
        /// </summary>
        [DisplayName("配发时间 ")]
        public DateTime PRINTDATE { get { return _PRINTDATE; } set { _PRINTDATE = value; } }
        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]
        public DateTime SYSUSERDATE { get { return _SYSUSERDATE; } set { _SYSUSERDATE = value; } }
        /// <summary>
        /// 操作人ID
        /// </summary>
        [DisplayName("系统操作员")]
        [Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID",  JoinTableClmName = "USERNAME")]
        public string SYSUSER_ID { get { return _SYSUSER_ID; } set { _SYSUSER_ID = value; } }

        /// <summary>
        /// 操作人名称
        /// </summary>
         [DisplayName("系统操作员")]
         [Attirubte.TableClmAttribute(NoSelect = false)]
        public string SYSUSER_NAME { get { return _SYSUSER_NAME; } set { _SYSUSER_NAME = value; } }

        /// <summary>
        /// 打印次数
        /// </summary>
         [DisplayName("打印次数")]
         public decimal PRINT_COUNT { get { return _print_count; } set { _print_count = value; } }
        /// <summary>
         ///作废人
        /// </summary>
         [DisplayName("作废人")]
         [Attirubte.TableClmAttribute(NoSelect=false)]
        public string USERPASS { get { return _USERPASS; } set { _USERPASS = value; } }
         ///<summary>
         ///作废人
         ///</summary>
         [DisplayName("作废人")]
         [Attirubte.TableClmAttribute(NoSelect = false)]
        public string USERPASSNAME { get { return _USERPASSNAME; } set { _USERPASSNAME = value; } }

        /// <summary>
        /// ZLNO, MDFACNAME and the other header strings start empty, so a new header has no nulls
        /// apart from the three fields noted below.
        /// </summary>
        private string _zlno=string.Empty ;
        private string _MDFACNAME= string.Empty ; 
        /// <summary>
        /// The cutting date and order quantity are stored as strings, so no date or number
        /// validation applies and callers must parse them. Both start empty, which would fail a
        /// DateTime or decimal parse.
        /// </summary>
        private string _KCDATE= string.Empty ; 
        private string _QTY= string.Empty ; 
        private string _notice_id= string.Empty ; 
        private string _RECE_ID= string.Empty ; 
        private string _LOT_ID= string.Empty ; 
        private string _acce_id= string.Empty ; 
        private string _UPGOODS_ID= string.Empty ; 
        private string _ONUSER_ID= string.Empty ; 
        private string _ONUSER_NAME= string.Empty ; 
        /// <summary>
        /// STATUS starts empty, matching none of the codes in its summary. STATUSNAME is a separate
        /// text field that is not derived from STATUS.
        /// </summary>
        private string _STATUS= string.Empty ; 
        private string _STATUSNAME= string.Empty ; 
        private string _REMARK= string.Empty ; 
        /// <summary>
        /// These two fields have no initializer, so DOCUMENT_PERSON_ID and DOCUMENT_PERSON return
        /// null on a new instance.
        /// </summary>
        private string _document_person_id;
        private string _document_person;
        /// <summary>
        /// PRINTDATE and SYSUSERDATE default to the 1900-01-01 sentinel, so compare against that
        /// value to detect an unset date.
        /// </summary>
        private DateTime _PRINTDATE = DateTime.Parse("1900-01-01");
        private DateTime _SYSUSERDATE = DateTime.Parse("1900-01-01");
        /// <summary>
        /// Starts null, while its name partner _SYSUSER_NAME starts empty. Code checking for a
        /// missing operator must therefore handle both null and empty.
        /// </summary>
        private string _SYSUSER_ID;
        private string _SYSUSER_NAME= string.Empty ; 
        /// <summary>
        /// PRINT_COUNT is a decimal starting at zero. Nothing here increments it, so each print
        /// must be counted by the caller.
        /// </summary>
        private decimal _print_count;
        /// <summary>
        /// The void-by user id and name are both empty until set.
        /// </summary>
        private string _USERPASS= string.Empty ; 
        private string _USERPASSNAME= string.Empty ; 
    }
}
