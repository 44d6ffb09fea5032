/*
 * Reads the first sheet of a chosen Excel file into a list of T objects. The first row is the
 * header: a map from trimmed header text to column index is joined with the caller's
 * property-to-header table to give a property-to-column map. Each later row then becomes one new
 * T, filled through reflection. Blank cells leave the property at its default. A read failure or a
 * failed conversion shows an error box and returns null, not a partial list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.SS.UserModel;

namespace WMS.Common
{
    /// <summary>
    /// Excel导入（NPOI）
    /// </summary>
    public class NPOIHelper<T> where T : new()
    {
        /// <summary>
        /// 读取所选文件第一个工作表，按表头把各列写入T的属性；文件无法读取或单元格无法转换时提示并返回null
        /// </summary>
        /// <param name="dialog">已选好文件的对话框</param>
        /// <param name="fieldName">属性名-Excel表头；表头以ISNAME结尾而表中没有时，取去掉ISNAME的列</param>
        public static List<T> Import(OpenFileDialog dialog, Hashtable fieldName)
        {
            List<T> list = new List<T>();
            IWorkbook book;
            try
            {
                // The stream is closed as soon as the workbook is built, and
                // WorkbookFactory.Create tells xls from xlsx by the content.
                using (FileStream fs = File.OpenRead(dialog.FileName))
                {
                    book = WorkbookFactory.Create(fs);
                }
            }
            catch (Exception ex)
            {
                SystemCommon.ShowErrorMessageBox("文件无法读取：" + ex.Message);
                return null;
            }
            ISheet sheet = book.GetSheetAt(0);
            // The header is the first physical row, which need not be row 0. A sheet without one
            // gives an empty list, not null.
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (header == null)
            {
                return list;
            }
            Dictionary<string, int> headIndex = new Dictionary<string, int>();
            // LastCellNum is one past the last cell index, hence the strict less-than. When two
            // header texts are the same, the first column wins.
            for (int i = header.FirstCellNum; i < header.LastCellNum; i++)
            {
                ICell cell = header.GetCell(i);
                if (cell != null && !headIndex.ContainsKey(cell.ToString().Trim()))
                {
                    headIndex.Add(cell.ToString().Trim(), i);
                }
            }
            Dictionary<PropertyInfo, int> map = new Dictionary<PropertyInfo, int>();
            foreach (DictionaryEntry entry in fieldName)
            {
                // Properties that don't exist or have no setter are skipped without notice, and so
                // are headers found in neither form.
                PropertyInfo property = typeof(T).GetProperty(entry.Key.ToString());
                string head = entry.Value.ToString();
                // Example: a mapping to "UNITISNAME" falls back to the "UNIT" column, but only
                // when there is no "UNITISNAME" header.
                if (!headIndex.ContainsKey(head) && head.EndsWith("ISNAME"))
                {
                    head = head.Substring(0, head.Length - "ISNAME".Length);
                }
                if (property != null && property.CanWrite && headIndex.ContainsKey(head))
                {
                    map.Add(property, headIndex[head]);
                }
            }
            // Data starts on the row after the header. Missing rows are skipped, but a present row
            // whose mapped cells are all blank still yields a T with default values.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (row == null)
                {
                    continue;
                }
                T item = new T();
                foreach (KeyValuePair<PropertyInfo, int> pair in map)
                {
                    ICell cell = row.GetCell(pair.Value);
                    if (cell == null || cell.CellType == CellType.Blank)
                    {
                        continue;
                    }
                    // Nullable properties convert to their underlying type, so int? is handled as
                    // int.
                    Type type = Nullable.GetUnderlyingType(pair.Key.PropertyType) ?? pair.Key.PropertyType;
                    // Formula cells are judged by their cached result; they are not recalculated.
                    CellType cellType = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                    object value;
                    try
                    {
                        if (type == typeof(DateTime) && cellType == CellType.Numeric)
                        {
                            value = cell.DateCellValue;
                        }
                        else if (cellType == CellType.Numeric && type != typeof(string))
                        {
                            // Numeric cells convert directly. For example, 2.5 into an int
                            // property gives 2, because Convert rounds half to even.
                            value = Convert.ChangeType(cell.NumericCellValue, type);
                        }
                        else
                        {
                            // Every other case goes through text: a numeric cell into a string
                            // property becomes its display text, and "abc" into a decimal throws
                            // FormatException.
                            value = Convert.ChangeType(CellText(cell).Trim(), type);
                        }
                    }
                    catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                    {
                        // r is zero-based, so the message shows the Excel row number r + 1.
                        // Exception types other than these three are not caught here and
                        // propagate.
                        SystemCommon.ShowErrorMessageBox("第" + (r + 1) + "行“" + header.GetCell(pair.Value) + "”列的值“" + cell + "”无法转换：" + ex.Message);
                        return null;
                    }
                    pair.Key.SetValue(item, value, null);
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// Gives a cell's text for conversion. For formula cells it uses the cached result, since
        /// ToString on a formula cell gives the formula itself.
        /// </summary>
        private static string CellText(ICell cell)
        {
            if (cell.CellType != CellType.Formula)
            {
                return cell.ToString();
            }
            switch (cell.CachedFormulaResultType)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue.ToString();
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue.ToString();
                default:
                    return cell.ToString();
            }
        }
    }
}
