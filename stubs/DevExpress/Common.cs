// Stand-in for DevExpress (shared parts: DevExpress.Utils, .Data, .LookAndFeel, .Images, .XtraPrinting,
// .Sparkline). Appearance, option and look-and-feel holders are inert; image collections hold blank images.
// DataHelper reads and writes rows of any data source and writes the exports (xls/xlsx through NPOI).
// Written from the callers in this project, on plain WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class OptionsLayoutBase
    {
        public static readonly OptionsLayoutBase FullLayout = new OptionsLayoutBase();
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
        public bool UseImageAlign { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>One holder for every appearance: colours, font, and the named sub-appearances.</summary>
    public class AppearanceObject
    {
        private Dictionary<string, AppearanceObject> subs;
        /// <summary>
        /// Each name gets one holder, made on first read and then kept, so settings made through a
        /// sub-appearance such as EvenRow stick between reads. Nothing in this stub paints with any
        /// of them, whereas DevExpress views draw their rows and headers from their appearances.
        /// </summary>
        private AppearanceObject A([CallerMemberName] string n = null)
        {
            if (subs == null) subs = new Dictionary<string, AppearanceObject>();
            AppearanceObject a;
            if (!subs.TryGetValue(n, out a)) subs[n] = a = new AppearanceObject();
            return a;
        }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public Image Image { get; set; }
        public ContentAlignment ImageAlign { get; set; }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public void SetFont(Font font) { Font = font; }
        public AppearanceObject EvenRow => A();
        public AppearanceObject Row => A();
        public AppearanceObject FocusedRow => A();
        public AppearanceObject FocusedCell => A();
        public AppearanceObject SelectedRow => A();
        public AppearanceObject HeaderPanel => A();
        public AppearanceObject GroupPanel => A();
        public AppearanceObject Header => A();
        public AppearanceObject Background => A();
        public AppearanceObject Button => A();
        public AppearanceObject ButtonDisabled => A();
        public AppearanceObject ButtonHotTracked => A();
        public AppearanceObject ButtonPressed => A();
        public AppearanceObject GroupBackground => A();
        public AppearanceObject GroupHeader => A();
        public AppearanceObject GroupHeaderActive => A();
        public AppearanceObject GroupHeaderHotTracked => A();
        public AppearanceObject GroupHeaderPressed => A();
        public AppearanceObject Hint => A();
        public AppearanceObject Item => A();
        public AppearanceObject ItemActive => A();
        public AppearanceObject ItemDisabled => A();
        public AppearanceObject ItemHotTracked => A();
        public AppearanceObject ItemPressed => A();
        public AppearanceObject LinkDropTarget => A();
        public AppearanceObject NavigationPaneHeader => A();
        public AppearanceObject NavPaneContentButton => A();
        public AppearanceObject NavPaneContentButtonHotTracked => A();
    }

    /// <summary>One holder for every Options* object; only the members the code toggles are read.</summary>
    public class OptionsHolder
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool MultiSelect { get; set; }
        public bool AllowFocus { get; set; } = true;
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AutoExpandAllGroups { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowOverflowButton { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool HideImmediatelyOnAutoHide { get; set; }
        public bool AllowEditBarItemPopups { get; set; }
        public int ExpandedWidth { get; set; }
        public XtraGrid.Views.Grid.GroupDrawMode GroupDrawMode { get; set; }
        public XtraGrid.Views.Grid.GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";

        internal string Format(object v)
        {
            if (v == null || v is DBNull) return "";
            if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && v is IFormattable)
            {
                try { return string.Format(FormatString.Contains("{0") ? FormatString : "{0:" + FormatString + "}", v); }
                catch (FormatException) { }
            }
            return Convert.ToString(v);
        }
    }

    public class DxImageUri
    {
        public string Uri { get; set; }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ImageCollectionStreamer
    {
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { }
        public ImageCollection(IContainer container) { container?.Add(this); }
        public Size ImageSize { get; set; } = new Size(16, 16);
        /// <summary>
        /// The streamer is stored but never read, so images serialized into a form's resources
        /// never reach Images. DevExpress loads the collection from its ImageStream.
        /// </summary>
        public ImageCollectionStreamer ImageStream { get; set; }
        public ImageList Images { get; } = new ImageList();

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Pad(index);
            Images.Insert(index, name, image);
        }

        public void InsertGalleryImage(string name, string path, Image image, int index)
        {
            InsertImage(image, name, null, index);
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The images of a collection; images the resources do not give stay blank.</summary>
        public class ImageList
        {
            private readonly List<Image> images = new List<Image>();
            private readonly List<string> keys = new List<string>();
            public int Count => images.Count;
            public Image this[int index] => images[index];
            internal void Pad(int count) { while (images.Count < count) Insert(images.Count, "", null); }
            internal void Insert(int index, string key, Image image) { images.Insert(index, image); keys.Insert(index, key); }
            public void SetKeyName(int index, string name)
            {
                Pad(index + 1);
                keys[index] = name;
            }
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    public class IndicatorObjectInfoArgs
    {
        public bool IsRowIndicator { get; set; } = true;
        public string DisplayText { get; set; }
        public Rectangle Bounds { get; set; }
    }

    public class HeaderObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle Bounds { get; set; }
        public List<object> InnerElements { get; } = new List<object>();
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXPopupMenu
    {
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// The skin name is only stored here. In DevExpress, setting it on the default look and
        /// feel reskins the application's controls.
        /// </summary>
        public string SkinName { get; set; }
        public float FormTouchScaleFactor { get; set; } = 1f;
    }

    public class DefaultLookAndFeel : Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }
}

namespace DevExpress.Images
{
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        /// <summary>The product's image library is not available: a blank image of the size the path names.</summary>
        public Image GetImage(string path)
        {
            int size = path != null && path.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}

namespace DevExpress.Sparkline
{
    public class LineSparklineView
    {
    }
}

namespace DevExpress.XtraPrinting
{
    public enum ExportTarget { Xls, Xlsx, Pdf, Html, Mht, Rtf, Text, Csv, Image }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    /// <summary>Rows of any data source, field values by name, and file exports.</summary>
    internal static class DataHelper
    {
        /// <summary>Runs on the control's thread (the code sets some controls from worker threads).</summary>
        public static void Ui(Control c, Action a)
        {
            if (c != null && c.IsHandleCreated && c.InvokeRequired) c.BeginInvoke(a);
            else a();
        }

        public static IList ToList(object source)
        {
            if (source == null) return new object[0];
            var ls = source as IListSource;
            if (ls != null) return ls.GetList();
            var list = source as IList;
            if (list != null) return list;
            var e = source as IEnumerable;
            return e != null && !(source is string) ? e.Cast<object>().ToList() : (IList)new object[0];
        }

        public static PropertyDescriptorCollection Properties(IList list)
        {
            var typed = list as ITypedList;
            if (typed != null) return typed.GetItemProperties(null);
            if (list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            var t = list.GetType();
            var item = t.IsArray ? t.GetElementType() : t.GetGenericArguments().FirstOrDefault();
            return item != null ? TypeDescriptor.GetProperties(item) : PropertyDescriptorCollection.Empty;
        }

        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            var drv = row as DataRowView;
            if (drv != null)
            {
                var dr = drv.Row;
                if (dr.RowState == DataRowState.Deleted || !dr.Table.Columns.Contains(field)) return null;
                return dr[field];
            }
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            return pd == null ? null : pd.GetValue(row);
        }

        public static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            var drv = row as DataRowView;
            if (drv != null)
            {
                if (!drv.Row.Table.Columns.Contains(field)) return;
                var col = drv.Row.Table.Columns[field];
                drv.Row[col] = ChangeType(value, col.DataType) ?? DBNull.Value;
                return;
            }
            var pd = TypeDescriptor.GetProperties(row).Find(field, true);
            if (pd != null && !pd.IsReadOnly) pd.SetValue(row, ChangeType(value, pd.PropertyType));
        }

        public static object ChangeType(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string && ((string)value).Length == 0 && t != typeof(string)) return ChangeType(null, type);
            return Convert.ChangeType(value, t);
        }

        public static bool SameValue(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            return Equals(a, b) || (a != null && b != null && a.ToString() == b.ToString());
        }

        /// <summary>Writes a header line and rows of cells (numbers stay numbers in the Excel files).</summary>
        public static void Export(XtraPrinting.ExportTarget target, string path, string[] headers, List<object[]> rows)
        {
            if (target == XtraPrinting.ExportTarget.Xls || target == XtraPrinting.ExportTarget.Xlsx)
            {
                NPOI.SS.UserModel.IWorkbook book = target == XtraPrinting.ExportTarget.Xls
                    ? (NPOI.SS.UserModel.IWorkbook)new NPOI.HSSF.UserModel.HSSFWorkbook()
                    : new NPOI.XSSF.UserModel.XSSFWorkbook();
                // Every Excel export here is one sheet of plain values with no fonts, colours or
                // column widths, whereas DevExpress grid exports carry the view's appearance.
                var sheet = book.CreateSheet("Sheet1");
                var all = new List<object[]> { headers };
                all.AddRange(rows);
                for (int r = 0; r < all.Count; r++)
                {
                    var xr = sheet.CreateRow(r);
                    for (int c = 0; c < all[r].Length; c++)
                    {
                        var v = all[r][c];
                        var cell = xr.CreateCell(c);
                        if (v is decimal || v is double || v is float || v is int || v is long || v is short)
                            cell.SetCellValue(Convert.ToDouble(v));
                        else
                            cell.SetCellValue(Convert.ToString(v));
                    }
                }
                using (var fs = File.Create(path)) book.Write(fs);
                return;
            }
            var sb = new StringBuilder();
            bool html = target == XtraPrinting.ExportTarget.Html;
            bool csv = target == XtraPrinting.ExportTarget.Csv;
            if (html) sb.Append("<html><head><meta charset=\"utf-8\"></head><body><table border=\"1\">\n");
            foreach (var line in new[] { headers }.Concat(rows))
            {
                var cells = line.Select(v => Convert.ToString(v) ?? "");
                if (html)
                    sb.Append("<tr>").Append(string.Concat(cells.Select(s => "<td>" + System.Net.WebUtility.HtmlEncode(s) + "</td>"))).Append("</tr>\n");
                else if (csv)
                    sb.AppendLine(string.Join(",", cells.Select(s => s.IndexOfAny(new[] { ',', '"', '\n' }) >= 0 ? "\"" + s.Replace("\"", "\"\"") + "\"" : s)));
                else
                    sb.AppendLine(string.Join("\t", cells));
            }
            if (html) sb.Append("</table></body></html>\n");
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
