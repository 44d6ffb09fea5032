/*
 * Holds one material-requisition row for the T_SC_GET_MATERIAL table. It links a plan, a product
 * and a raw material with their standard, maximum and actual quantities, a loss percentage, the
 * people who drew and recorded the material, and completion data. Fields are declared together
 * without initializers, so strings start null, decimals zero and dates DateTime.MinValue. Each
 * property is a bare get/set. ID properties that carry TableClm join metadata sit beside a name
 * property marked NoSelect = false, and those attributes are the only link between the pairs in
 * this class.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace WMS.Model.SC
{
    [Serializable]
    [WMS.Attirubte.TableClmAttribute(TableName = "T_SC_GET_MATERIAL")]
    public class WorkingTaskModel
    {
        /// <summary>
        /// Serializable stores these private fields rather than the properties, so renaming or
        /// retyping a field changes the serialized form of any stored instance. The declaration
        /// order here does not match the property order below.
        /// </summary>
        private string _palan_id;
        private string _palan_name;
        private string _goods_id;
        private string _goods_name;
        private string _material_id;
        private string _material_name;
        private decimal _goods_num;
        private decimal _goods_pletenum;
        private decimal _stand_num;
        private decimal _max_num;
        private decimal _reality_num;
        private decimal _loss_percent;
        private string _reality_man;
        private string _reality_man_name;
        private DateTime _reality_date;
        private string _operat_man;
        private string _operat_man_name;
        private DateTime _operat_date;
        private string _remark;
        private string _unit;
        private decimal _price;
        private DateTime _com_plete_date;
        private string _team_id;
        private string _team_name;
        private string _unit_name;

        [DisplayName("计划编号")]
        public string PALAN_ID
        {
            get { return this._palan_id; }
            set { this._palan_id = value; }
        }
        /// <summary>
        /// 计划名称
        /// </summary>
        [DisplayName("计划名称")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string PALAN_NAME
        {
            get { return this._palan_name; }
            set { this._palan_name = value; }
        }

        /// <summary>
        /// The join metadata points at T_BASE_GOODS, keyed on GOODS_ID, and names GOODS_NAME, which
        /// matches the GOODS_NAME property that follows.
        /// </summary>
        [DisplayName("物料编号")]
        [WMS.Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_GOODS", JoinTableClm = "GOODS_ID", JoinTableClmName = "GOODS_NAME")]
        public string GOODS_ID
        {
            get { return this._goods_id; }
            set { this._goods_id = value; }
        }

        [DisplayName("物料名称")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return this._goods_name; }
            set { this._goods_name = value; }
        }

        /// <summary>
        /// MATERIAL_ID has no join metadata, although MATERIAL_NAME is marked NoSelect = false, so
        /// nothing on this class says where a material name comes from.
        /// </summary>
        [DisplayName("原料编号")]
        public string MATERIAL_ID
        {
            get { return this._material_id; }
            set { this._material_id = value; }
        }
        [DisplayName("原料名称")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string MATERIAL_NAME
        {
            get { return this._material_name; }
            set { this._material_name = value; }
        }
        /// <summary>
        /// STAND_NUM, MAX_NUM, REALITY_NUM and LOSS_PERCENT are stored independently, and the
        /// setters compute nothing. A row with standard 10, maximum 12 and actual 15 keeps all
        /// three values as given, and LOSS_PERCENT is not derived from them.
        /// </summary>
        [DisplayName("标准物料数")]
        public decimal STAND_NUM
        {
            get { return this._stand_num; }
            set { this._stand_num = value; }
        }
        [DisplayName("最大物料数")]
        public decimal MAX_NUM
        {
            get { return this._max_num; }
            set { this._max_num = value; }
        }
        [DisplayName("实际领料数")]
        public decimal REALITY_NUM
        {
            get { return this._reality_num; }
            set { this._reality_num = value; }
        }
        [DisplayName("损耗百分百")]
        public decimal LOSS_PERCENT
        {
            get { return this._loss_percent; }
            set { this._loss_percent = value; }
        }
        [DisplayName("领料人")]
        [WMS.Attirubte.TableClmAttribute(ClmJoinTable = "T_BASE_USERINFO", JoinTableClm = "USER_ID", JoinTableClmName = "NAME")]
        public string REALITY_MAN
        {
            get { return this._reality_man; }
            set { this._reality_man = value; }
        }
        [DisplayName("领料人名称")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string REALITY_MAN_NAME
        {
            get { return this._reality_man_name; }
            set { this._reality_man_name = value; }
        }
        [DisplayName("领料时间")]
        public DateTime REALITY_DATE
        {
            get { return this._reality_date; }
            set { this._reality_date = value; }
        }
        /// <summary>
        /// Unlike REALITY_MAN, OPERAT_MAN has no join metadata, so its name field has no join named
        /// on this class.
        /// </summary>
        [DisplayName("操作人")]
        public string OPERAT_MAN
        {
            get { return this._operat_man; }
            set { this._operat_man = value; }
        }
        [DisplayName("操作人名称")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string OPERAT_MAN_NAME
        {
            get { return this._operat_man_name; }
            set { this._operat_man_name = value; }
        }
        [DisplayName("操作日期")]
        public DateTime OPERAT_DATE
        {
            get { return this._operat_date; }
            set { this._operat_date = value; }
        }
        [DisplayName("备注")]
        public string REMARK
        {
            get { return this._remark; }
            set { this._remark = value; }
        }

        /// <summary>
        /// UNIT and UNIT_NAME share the caption 基本单位, and neither carries TableClm metadata.
        /// </summary>
        [DisplayName("基本单位")]
        public string UNIT
        {
            get { return this._unit; }
            set { this._unit = value; }
        }
        [DisplayName("基本单位")]
        public string UNIT_NAME
        {
            get { return this._unit_name; }
            set { this._unit_name = value; }
        }
        [DisplayName("标准金额")]
        public decimal PRICE
        {
            get { return this._price; }
            set { this._price = value; }
        }
        [DisplayName("产品数量")]
        public decimal GOODS_NUM
        {
            get { return this._goods_num; }
            set { this._goods_num = value; }
        }

        /// <summary>
        /// GOODS_PLETENUM is not tied to GOODS_NUM, and no setter caps it at the product quantity.
        /// </summary>
        [DisplayName("完成数量")]
        public decimal GOODS_PLETENUM
        {
            get { return this._goods_pletenum; }
            set { this._goods_pletenum = value; }
        }


        [DisplayName("完成日期")]
        public DateTime COM_PLETE_DATE
        {
            get { return this._com_plete_date; }
            set { this._com_plete_date = value; }
        }

        /// <summary>
        /// This join also sets ClassName = TEAM_NAME, which no other join in these models sets.
        /// TEAM_NAME below shares the caption 领料班组.
        /// </summary>
        [DisplayName("领料班组")]
        [WMS.Attirubte.TableClmAttribute(ClmJoinTable = "T_SYS_TEAM", JoinTableClm = "TEAM_ID", JoinTableClmName = "TEAM_NAME", ClassName = "TEAM_NAME")]
        public string TEAM_ID
        {
            get { return this._team_id; }
            set { this._team_id = value; }
        }
        [DisplayName("领料班组")]
        [WMS.Attirubte.TableClmAttribute(NoSelect = false)]
        public string TEAM_NAME
        {
            get { return this._team_name; }
            set { this._team_name = value; }
        }


    }
}
