/*
 * Holds the settings for one column: its field name, caption and four flags (TextBoxVal, IndexVal,
 * SelectCmn, DispalyCmn), which the Browsable and Description attributes show in a property grid.
 * The class is Serializable, and each property reads and writes its backing field with no checks.
 */
using System;
using System.ComponentModel;
namespace WMS.Ctrl
{
    [Serializable]
    public class ColumnsItem
    {
        /// <summary>
        /// Both strings start empty rather than null, so a new item reads back an empty name and
        /// caption.
        /// </summary>
        private string nameColumn = string.Empty;

        private string nameCaption = string.Empty;

        /// <summary>
        /// 数据库显示/隐藏查询用的
        /// </summary>
        private bool textBoxVal = false;
        /// <summary>
        /// 隐藏的结果用于索引用的
        /// </summary>
        private bool indexVal = false;
        /// <summary>
        /// 是否选择列
        /// </summary>
        private bool select = false;

        /// <summary>
        /// 是否显示gridview中
        /// </summary>
        private bool dispalyCmn = true;

        public string NameCmn
        {
            get { return nameColumn; }
            set
            {
                nameColumn = value;
            }
        }

        public string NameCaption
        {
            get { return nameCaption; }
            set { nameCaption = value; }
        }

        [Description("返回后,textbox用户显示列")]
        [Browsable(true)]
        public bool TextBoxVal
        {
            get { return textBoxVal; }
            set
            {
                textBoxVal = value;
            }
        }

        /// <summary>
        /// ComplexItemCollectionEditor.CreateInstance sets this to true on the items it creates,
        /// overriding the false default.
        /// </summary>
        [Description("返回后,隐藏显示字段，主键")]
        [Browsable(true)]
        public bool IndexVal
        {
            get { return indexVal; }
            set
            {
                indexVal = value;
            }
        }

        [Description("是否选择列，默认为选择列")]
        [Browsable(true)]
        public bool SelectCmn
        {
            get { return select; }
            set
            {
                select = value;
            }
        }

        /// <summary>
        /// This is the only flag that defaults to true, so a new item is shown in the grid unless
        /// it is cleared.
        /// </summary>
        [Description("Grid显示列")]
        [Browsable(true)]
        public bool DispalyCmn
        {
            get { return dispalyCmn; }
            set
            {
                dispalyCmn = value;
            }
        }
    }
}
