/*
 * Holds one line of a picking wave, mapped to table T_CK_PICKINGWAVE_INFO. It covers the material,
 * quantities, barcode, container, box specification, status, location and operator. No property
 * declares a join, and GOODS_NAME is the only one marked NoSelect = false. Each property reads and
 * writes its own private field: every string starts as "" and every decimal at 0, so a fresh
 * instance returns no nulls.
 */
using System;
using WMS.Attirubte;

namespace WMS.Model.CK
{
    [Serializable]
    [TableClm(TableName = "T_CK_PICKINGWAVE_INFO")]
    public class PickngWaveInfo
    {
        public PickngWaveInfo() { }

        /// <summary>
        /// Picking number, a plain string with no join to a header table.
        /// </summary>
        [System.ComponentModel.DisplayName("拣选单号")]
        public string PICKINGID
        {
            get { return _pickingId; }
            set { _pickingId = value; }
        }
        [System.ComponentModel.DisplayName("物料名称")]
        [TableClm(NoSelect = false)]
        public string GOODS_NAME
        {
            get { return _goods_name; }
            set { _goods_name = value; }
        }
        [System.ComponentModel.DisplayName("物料编号")]
        public string GOOD_ID
        {
            get { return _good_id; }
            set { _good_id = value; }
        }
        /// <summary>
        /// GOODS_NUM is stored in the singular _good_num, while PICKING_NUM and GOODSVOLUME use
        /// fields spelled after themselves.
        /// </summary>
        [System.ComponentModel.DisplayName("出库箱数")]
        public decimal GOODS_NUM
        {
            get { return _good_num; }
            set { _good_num = value; }
        }
        [System.ComponentModel.DisplayName("出库数量")]
        public decimal PICKING_NUM
        {
            get { return _picking_num; }
            set { _picking_num = value; }
        }
        /// <summary>
        /// Barcode and container number are plain strings with no attribute, unlike the NoSelect =
        /// false BARCODE in the goods model.
        /// </summary>
        [System.ComponentModel.DisplayName("条码箱号")]
        public string BARCODE
        {
            get { return _barcode; }
            set { _barcode = value; }
        }
        [System.ComponentModel.DisplayName("容器编号")]
        public string CTL
        {
            get { return _ctl; }
            set { _ctl = value; }
        }
        /// <summary>
        /// Stored in _goods_maesure_id, spelled that way, which is the name to search for when
        /// tracing the box specification.
        /// </summary>
        [System.ComponentModel.DisplayName("箱规")]
        public string GOODS_MEASURE_ID
        {
            get { return _goods_maesure_id; }
            set { _goods_maesure_id = value; }
        }

        [System.ComponentModel.DisplayName("规格")]
        public string SPECIFICATION
        {
            get { return _SPECIFICATION; }
            set { _SPECIFICATION = value; }
        }
        [System.ComponentModel.DisplayName("状态")]
        public string STATUS
        {
            get { return _status; }
            set { _status = value; }
        }
        [System.ComponentModel.DisplayName("库位")]
        public string LOCATION_ID
        {
            get { return _location_id; }
            set { _location_id = value; }
        }
        [System.ComponentModel.DisplayName("操作人")]
        public string OPERATORID
        {
            get { return _OPERATORID; }
            set { _OPERATORID = value; }
        }

        /// <summary>
        /// Displayed as the packing count; it is a decimal that stays 0 until set.
        /// </summary>
        [System.ComponentModel.DisplayName("装箱数")]
        public decimal GOODSVOLUME
        {
            get { return _GOODSVOLUME; }
            set { _GOODSVOLUME = value; }
        }
        #region 私有变量
        private decimal _good_num;
        private decimal _picking_num;
        private decimal _GOODSVOLUME;
        private string _pickingId = "";
        private string _goods_name = "";
        private string _good_id = "";
        private string _barcode = "";
        private string _ctl = "";
        private string _goods_maesure_id = "";
        private string _SPECIFICATION = "";
        private string _status = "";
        private string _location_id = "";
        private string _OPERATORID = "";
        #endregion
    }
}
