/*
 * Describes one grid column for a filter or summary list, and LoadQueryColumn builds such a list
 * from a DevExpress GridView. Only visible columns are copied, and numeric columns are marked for
 * summing.
 */
using System;
using System.Collections.Generic;

namespace WMS.Ctrl
{
    public class ColumnsList
    {
        /// <summary>
        /// New instances start unchecked and not summed, while FieldName, Caption and ColumnType
        /// stay null until they are set.
        /// </summary>
        public ColumnsList()
        {
            Check = false;
            IsSum = false;
        }

        public bool Check { get; set; }
        /// <summary>
        ///  列名、重命名为FieldName
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 列标题、重命名为Caption
        /// </summary>
        public string Caption { get; set; }


        public bool IsSum { get; set; }
        /// <summary>
        /// 列显示序号、重命名为VisibleIndex
        /// </summary>
        public int VisibleIndex { get; set; }

        /// <summary>
        /// 列类型、重命名为ColumnType
        /// </summary>
        public string ColumnType { get; set; }

        /// <summary>
        /// 加载筛选列
        /// </summary>
        /// <param name="gv"></param>
        /// <returns></returns>
        public List<ColumnsList> LoadQueryColumn(DevExpress.XtraGrid.Views.Grid.GridView gv)
        {
            // Nothing is read from this instance, so any ColumnsList can make the call; the list
            // comes back empty when no column is visible.
            List<ColumnsList> ColList = new List<ColumnsList>();
            // Columns are walked in collection order, not display order, and VisibleIndex is
            // copied so callers can sort by it.
            for (int i = 0; i < gv.Columns.Count; i++)
            {
                if (gv.Columns[i].Visible)
                {
                    ColumnsList Col = new ColumnsList();
                    Col.FieldName = gv.Columns[i].FieldName;
                    Col.Caption = gv.Columns[i].GetTextCaption();
                    Col.VisibleIndex = gv.Columns[i].VisibleIndex;
                    // Every column defaults to "string". Only int, decimal and their nullable
                    // forms become "Decimal" with IsSum true, so a double or long column stays
                    // "string" and is not summed.
                    Col.ColumnType = "string";
                    if (gv.Columns[i].ColumnType == typeof(int) || gv.Columns[i].ColumnType == typeof(decimal) || gv.Columns[i].ColumnType == typeof(int?) || gv.Columns[i].ColumnType == typeof(decimal?))
                    {
                        Col.IsSum = true;
                        Col.ColumnType = "Decimal";
                    }
                    ColList.Add(Col);
                }
            }
            return ColList;
        }
    }
}
