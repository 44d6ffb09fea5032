/*
 * Builds a query dialog from a model type and runs the resulting query against the table named in
 * the TableClm attribute on the model's class. LoadColumns reads the table's columns with an empty
 * query and adds one grid row for each model property that has a DisplayName and a matching
 * column, tagging the row with its PropertyInfo. bOK_Click turns the filled rows into where
 * conditions joined with "and" and adds name columns for joined properties. It then runs the query
 * through SystemItemDataInfo, stores the rows in SelectData and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using WMS.Attirubte;
using WMS.Common;

namespace WMS.Frm.Base
{
    /// <summary>
    /// 查询窗口：按模型的TableClm（类上的表名、属性的关联表）生成查询条件，返回查询结果
    /// </summary>
    public class FrmSelect : Form
    {
        private readonly Type modelType;
        private readonly string tableName;
        private readonly SystemItemDataInfo itemInfo = new SystemItemDataInfo();
        private DataTable tableColumns;
        private DataGridView gridWhere;
        private Button bOK;
        private Button bCancel;

        /// <summary>
        /// 查询结果，列名为模型属性名
        /// </summary>
        public DataTable SelectData = new DataTable();

        public FrmSelect(object model)
        {
            modelType = model.GetType();
            // The model's class must carry TableClm, and its table is aliased as a in every query.
            TableClmAttribute table = (TableClmAttribute)Attribute.GetCustomAttribute(modelType, typeof(TableClmAttribute));
            tableName = table.TableName;
            InitializeComponent();
            LoadColumns();
        }

        private void InitializeComponent()
        {
            this.gridWhere = new DataGridView();
            this.bOK = new Button();
            this.bCancel = new Button();
            Panel panel = new Panel();
            this.SuspendLayout();
            this.gridWhere.Dock = DockStyle.Fill;
            this.gridWhere.AllowUserToAddRows = false;
            this.gridWhere.AllowUserToDeleteRows = false;
            this.gridWhere.RowHeadersVisible = false;
            this.gridWhere.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gridWhere.Columns.Add("colName", "查询项");
            this.gridWhere.Columns.Add("colValue", "查询条件");
            this.gridWhere.Columns[0].ReadOnly = true;
            this.bOK.Text = "查询";
            this.bOK.Location = new System.Drawing.Point(120, 8);
            this.bOK.Click += new EventHandler(this.bOK_Click);
            this.bCancel.Text = "取消";
            this.bCancel.Location = new System.Drawing.Point(210, 8);
            this.bCancel.DialogResult = DialogResult.Cancel;
            panel.Dock = DockStyle.Bottom;
            panel.Height = 40;
            panel.Controls.Add(this.bOK);
            panel.Controls.Add(this.bCancel);
            this.Controls.Add(this.gridWhere);
            this.Controls.Add(panel);
            this.AcceptButton = this.bOK;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(400, 420);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "查询";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 表中存在且有DisplayName的模型属性作为查询项
        /// </summary>
        private void LoadColumns()
        {
            string err = string.Empty;
            Dictionary<string, bool> cols = new Dictionary<string, bool>();
            cols.Add("a.*", false);
            // The always-false condition returns the column schema with no rows, so column names
            // and types can be checked.
            tableColumns = itemInfo.GetItemInfo(tableName + " a", cols, " where 1 = 0", ref err);
            if (tableColumns == null)
            {
                // On failure tableColumns stays null, the grid stays empty and bOK_Click does
                // nothing.
                SystemCommon.ShowErrorMessageBox(err);
                return;
            }
            foreach (PropertyInfo property in modelType.GetProperties())
            {
                System.ComponentModel.DisplayNameAttribute name = (System.ComponentModel.DisplayNameAttribute)Attribute.GetCustomAttribute(property, typeof(System.ComponentModel.DisplayNameAttribute));
                if (name != null && tableColumns.Columns.Contains(property.Name))
                {
                    int i = gridWhere.Rows.Add(name.DisplayName, "");
                    gridWhere.Rows[i].Tag = property;
                }
            }
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            if (tableColumns == null)
            {
                return;
            }
            // Commits a cell that is still being edited, so its text is read below.
            gridWhere.EndEdit();
            //查询列：表的全部列，关联列的名称放到模型中同名的_NAME属性
            Dictionary<string, bool> cols = new Dictionary<string, bool>();
            cols.Add("a.*", false);
            string where = string.Empty;
            foreach (DataGridViewRow row in gridWhere.Rows)
            {
                PropertyInfo property = (PropertyInfo)row.Tag;
                TableClmAttribute clm = (TableClmAttribute)Attribute.GetCustomAttribute(property, typeof(TableClmAttribute));
                bool join = clm != null && !string.IsNullOrEmpty(clm.ClmJoinTable);
                // joinSql ends with "where " or "where (extra) and ", so each place that uses it
                // appends only the match on j.
                string joinSql = join ? " from " + clm.ClmJoinTable + " j where " + (string.IsNullOrEmpty(clm.JoinTableWhere) ? "" : "(" + clm.JoinTableWhere + ") and ") : "";
                if (join)
                {
                    // For a joined property such as SUPPLIER_ID the name column is SUPPLIER_NAME.
                    // It is added only when the model has that property and the table does not
                    // already have the column, and max() keeps the subquery to one value per row.
                    string baseName = property.Name.EndsWith("_ID") ? property.Name.Substring(0, property.Name.Length - 3) : property.Name;
                    PropertyInfo nameProperty = modelType.GetProperty(baseName + "_NAME");
                    if (nameProperty != null && !tableColumns.Columns.Contains(nameProperty.Name))
                    {
                        cols.Add("(select max(j." + clm.JoinTableClmName + ")" + joinSql + "j." + clm.JoinTableClm + " = a." + property.Name + ") " + nameProperty.Name, false);
                    }
                }
                // Single quotes are doubled so the text stays inside the SQL string literal. Empty
                // cells add no condition.
                string value = Convert.ToString(row.Cells[1].Value).Trim().Replace("'", "''");
                if (value.Length == 0)
                {
                    continue;
                }
                string condition;
                Type type = tableColumns.Columns[property.Name].DataType;
                if (type == typeof(DateTime))
                {
                    // Date columns match as a prefix of their yyyy-mm-dd hh24:mi:ss text, so
                    // typing only the year matches the whole year.
                    condition = "to_char(a." + property.Name + ", 'yyyy-mm-dd hh24:mi:ss') like '" + value + "%'";
                }
                else if (type == typeof(string))
                {
                    // Text columns match anywhere in the value.
                    condition = "a." + property.Name + " like '%" + value + "%'";
                }
                else
                {
                    decimal number;
                    bool isNumber = decimal.TryParse(value, out number);
                    // Non-numeric input is rejected only for plain numeric columns. For joined
                    // columns the numeric part becomes 1 = 0, so only the name match can hit.
                    if (!isNumber && !join)
                    {
                        SystemCommon.ShowInfoMessageBox(row.Cells[0].Value + "请输入数字!");
                        return;
                    }
                    // Invariant culture keeps the decimal separator as '.' in the SQL text.
                    condition = isNumber ? "a." + property.Name + " = " + number.ToString(System.Globalization.CultureInfo.InvariantCulture) : "1 = 0";
                }
                if (join)
                {
                    // Example: typing abc for SUPPLIER_ID, joined to table S on ID and NAME, gives
                    // "(1 = 0 or a.SUPPLIER_ID in (select j.ID from S j where j.NAME like
                    // '%abc%'))".
                    condition = "(" + condition + " or a." + property.Name + " in (select j." + clm.JoinTableClm + joinSql + "j." + clm.JoinTableClmName + " like '%" + value + "%'))";
                }
                where = where + (where.Length == 0 ? " where " : " and ") + condition;
            }
            string err = string.Empty;
            DataTable table = itemInfo.GetItemInfo(tableName + " a", cols, where, ref err);
            // A null table and any error text both count as failure, and the dialog stays open.
            if (table == null || err.Length > 0)
            {
                SystemCommon.ShowErrorMessageBox("查询出错:" + err);
                return;
            }
            SelectData = table;
            this.DialogResult = DialogResult.OK;
        }
    }
}
