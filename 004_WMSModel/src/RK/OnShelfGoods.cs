/*
 * Represents one shelving order header, tied by its class attribute to T_ONGOODSSHELF, with an
 * order number, status, remark, print and operation times, and the operating user. Each property
 * directly wraps one field with no checks.
 */
using System;
using System.ComponentModel;
using WMS.Attirubte;
namespace WMS.Model.RK
{
    /// <summary>
    /// 上架单
    /// </summary>
    [Serializable]
    [TableClmAttribute(TableName = "T_ONGOODSSHELF")]
    public class OnShelfGoods
    {
        /// <summary>
		/// 上架单号
		/// </summary>
		private string _UPGOODS_ID = string.Empty;
        
        /// <summary>
        /// 上架单号
        /// </summary>
        [DisplayName("上架单号")]
        public string UPGOODS_ID
        {
            get { return _UPGOODS_ID; }
            set { _UPGOODS_ID = value; }
        }
		/// <summary>
		/// 状态
		/// </summary>
		private string _STATUS = string.Empty;
        /// <summary>
        /// 状态
        /// </summary>
        [DisplayName("状态")]
        public string STATUS
        {
            // STATUS is free text; no set of allowed codes is enforced here.
            get { return _STATUS; }
            set { _STATUS = value; }
        }
		/// <summary>
		/// 备注
		/// </summary>
		private string _REMARK=string.Empty;
        /// <summary>
        /// 备注
        /// </summary>
        [DisplayName("备注")]
        public string REMARK
        {
            get { return _REMARK; }
            set { _REMARK = value; }
        }
		/// <summary>
		/// 打印时间 
		/// </summary>
		private DateTime _PRINTDATE= DateTime.Parse("1900-01-01");
        /// <summary>
        /// 打印时间 
        /// </summary>
        [DisplayName("打印时间 ")]
        public DateTime PRINTDATE
		{
			// The caption for PRINTDATE ends with a space, which becomes part of the displayed
			// column heading.
			get{ return _PRINTDATE; }
			set{ _PRINTDATE = value; }
		}
		/// <summary>
		/// 操作时间
		/// </summary>
		private DateTime _SYSUSERDATE= DateTime.Parse("1900-01-01");
        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayName("操作时间")]
        public DateTime SYSUSERDATE
		{
			get{ return _SYSUSERDATE; }
			set{ _SYSUSERDATE = value; }
		}
		/// <summary>
		/// 系统操作员
		/// </summary>
		private string _SYSUSER_ID;
         /// <summary>
         /// _SYSUSER_ID has no initialiser, so unlike the other strings it is null until set; its
         /// attribute names T_BASE_USERINFO, matching USER_ID and reading USERNAME.
         /// </summary>
         [DisplayName("系统操作员")]
         [TableClmAttribute(JoinTableClmName ="USERNAME",ClmJoinTable ="T_BASE_USERINFO",JoinTableClm ="USER_ID")]
        public string SYSUSER_ID
		{
			get{ return _SYSUSER_ID; }
			set{ _SYSUSER_ID = value; }
		}
    }
}
