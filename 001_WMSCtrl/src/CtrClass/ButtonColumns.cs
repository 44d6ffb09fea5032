/*
 * Holds the settings for one grid column as a plain property bag: each public property reads and
 * writes its own private field, with no checks or side effects. The Category and Description
 * attributes from System.ComponentModel are read by design-time tools such as the Windows Forms
 * PropertyGrid, which group the column properties under the 列属性 heading and show the description
 * text beside each one.
 */
using System.ComponentModel;


namespace WMS.Ctrl.CtrClass
{
    public class ButtonColumns
    {

        #region 变量

        /// <summary>
        /// Every string field stays null and every bool field stays false until a caller sets the
        /// matching property.
        /// </summary>
        private string name;
        private string displayname;
        private string colname;
        private string coltype;
        private string colformat;
        private bool coldisplay;
        private bool colishide;
        private bool colisreturn;


        #endregion

        #region 属性

        /// <summary>
        /// 名称
        /// </summary>
        [Description("名称")]
        public string Name
        {
            // Name has a Description but no Category, so a property grid lists it apart from the
            // 列属性 group the other properties share.
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// Grid列显示名称
        /// </summary>
        [Category("列属性"), Description("Grid列显示名称")]
        public string DisplayName
        {
            get { return displayname; }
            set
            {
                displayname = value;
            }
        }
        /// <summary>
        /// Grid列绑定字段
        /// </summary>
        [Category("列属性"), Description("Grid列绑定字段")]
        public string ColName
        {
            get { return colname; }
            set
            {
                colname = value;
            }
        }

        /// <summary>
        /// Grid列类型
        /// </summary>
        [Category("列属性"), Description("Grid列类型")]
        public string ColType
        {
            // ColType is stored as a free string; nothing here limits it to a fixed set of values.
            get { return coltype; }
            set
            {
                coltype = value;
            }
        }
        /// <summary>
        /// Grid列格式化样式
        /// </summary>
        [Category("列属性"), Description("Grid列格式化样式")]
        public string ColFormat
        {
            get { return colformat; }
            set
            {
                colformat = value;
            }
        }
        /// <summary>
        /// Grid列是否显示
        /// </summary>
        [Category("列属性"), Description("Grid列是否显示")]
        public bool ColDisplay
        {
            // ColDisplay and ColIsHide are stored independently, so both can be true or both
            // false; a reader must not treat one as the negation of the other.
            get { return coldisplay; }
            set
            {
                coldisplay = value;
            }
        }



        /// <summary>
        /// Grid列是否隐藏
        /// </summary>
        [Category("列属性"), Description("Grid列是否隐藏")]
        public bool ColIsHide
        {
            get { return colishide; }
            set
            {
                colishide = value;
            }
        }

        /// <summary>
        /// Grid列是否返回
        /// </summary>
        [Category("列属性"), Description("Grid列是否返回")]
        public bool ColIsReturn
        {
            // Like the other setters, this accepts any value and only overwrites the field.
            get { return colisreturn; }
            set
            {
                colisreturn = value;
            }
        }




        #endregion
    }
}
