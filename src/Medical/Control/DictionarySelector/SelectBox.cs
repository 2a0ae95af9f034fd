/*
 * Wraps a text box that opens a SelectForm popup of dictionary rows and records the row chosen.
 * Typing by the user, Down or Enter, or a double-click opens the popup; when one is already open,
 * these only change its filter. LoadRows queries and trims the rows once per popup, while
 * MatchColumns and IsMatch decide which rows fit the filter. Choose copies a row into ReturnObject
 * and raises OnValueChanged, and SelectFormClosed drops the popup reference so the next request
 * reloads. The settingText flag keeps text set by code from opening the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Com.Obvivio.PubSystem.Common.sqlite;

namespace Medical.Control.DictionarySelector
{
    /// <summary>
    /// 字典选择框：输入框双击或输入内容时弹出 Setting.TableName 的行（按输入内容过滤），
    /// 选中一行后把该行各列（列名大写）写入 ReturnObject，输入框显示 NameField 列，并触发 OnValueChanged
    /// </summary>
    public class SelectBox : UserControl
    {
        /// <summary>输入框</summary>
        public TextBox txtSelectBox;

        private SelectSettingEntity setting = new SelectSettingEntity();
        private bool settingText;
        private SelectForm selectForm;

        /// <summary>选中一行后触发</summary>
        public event EventHandler OnValueChanged;

        public SelectBox()
        {
            txtSelectBox = new TextBox();
            txtSelectBox.Dock = DockStyle.Fill;
            txtSelectBox.Name = "txtSelectBox";
            txtSelectBox.DoubleClick += new EventHandler(txtSelectBox_DoubleClick);
            txtSelectBox.TextChanged += new EventHandler(txtSelectBox_TextChanged);
            txtSelectBox.KeyDown += new KeyEventHandler(txtSelectBox_KeyDown);
            Controls.Add(txtSelectBox);
            Size = new Size(100, 21);
        }

        /// <summary>选择框设置</summary>
        public SelectSettingEntity Setting
        {
            get { return setting; }
            // Null becomes default settings, so other members read setting without null checks.
            set { setting = value ?? new SelectSettingEntity(); }
        }

        /// <summary>选中行：列名（大写）→ 值。给出的 Hashtable 由选择框填写，null 时选中后新建</summary>
        public Hashtable ReturnObject { get; set; }

        public DataSet GlobalDataSet { get; set; }

        /// <summary>输入框内容（代码设置时不弹出选择列表）</summary>
        public override string Text
        {
            get { return txtSelectBox.Text; }
            set
            {
                // The flag stays raised for the duration of the assignment; the finally clears it
                // even if a TextChanged handler throws.
                settingText = true;
                try
                {
                    txtSelectBox.Text = value;
                }
                finally
                {
                    settingText = false;
                }
            }
        }

        /// <summary>
        /// 弹出全部行供选择（代码里以 txtSelectBox_DoubleClick(null, null) 打开）
        /// </summary>
        public void txtSelectBox_DoubleClick(object sender, EventArgs e)
        {
            ShowSelectForm("");
        }

        /// <summary>
        /// Clearing the box does not call ShowSelectForm, so an open list keeps its previous
        /// filter.
        /// </summary>
        private void txtSelectBox_TextChanged(object sender, EventArgs e)
        {
            // Only what the user types opens the list; text set by code does not.
            if (!settingText && txtSelectBox.Focused && txtSelectBox.Text != "")
                ShowSelectForm(txtSelectBox.Text);
        }

        private void txtSelectBox_KeyDown(object sender, KeyEventArgs e)
        {
            // These keys open the list even when the box is empty, which shows every row; Handled
            // stops the key's default handling.
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Enter)
            {
                ShowSelectForm(txtSelectBox.Text);
                e.Handled = true;
            }
        }

        private void ShowSelectForm(string filter)
        {
            // An open popup only gets the new filter; rows are not queried again until it has
            // closed.
            if (selectForm != null && !selectForm.IsDisposed)
            {
                selectForm.Filter = filter;
                return;
            }
            DataTable rows = LoadRows();
            selectForm = new SelectForm(this, rows, filter);
            Size size = setting.SelectorSize;
            // A non-positive width or height falls back to 412 x 298.
            if (size.Width <= 0 || size.Height <= 0)
                size = new Size(412, 298);
            selectForm.Size = size;
            selectForm.Location = PointToScreen(new Point(0, Height));
            Form owner = FindForm();
            if (owner != null)
            {
                // the list closes with the form that holds the selector
                owner.FormClosed -= Owner_FormClosed;
                owner.FormClosed += Owner_FormClosed;
            }
            selectForm.Show(owner);
        }

        private void Owner_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (selectForm != null)
                selectForm.Close();
        }

        /// <summary>
        /// 字典行：select 显示列 from TableName where WhereClause order by OrderClause，最多 Top 行
        /// </summary>
        internal DataTable LoadRows()
        {
            List<string> columns = new List<string>();
            foreach (FieldEntity field in setting.FieldList)
            {
                if (field != null && !string.IsNullOrEmpty(field.FieldName))
                    columns.Add(field.FieldName);
            }
            // NameField is appended when not already listed, ignoring case, so Choose can show it:
            // fields CODE and NAME with NameField "MC" give "select CODE, NAME, MC". With no
            // fields the query uses *.
            if (columns.Count > 0 && !string.IsNullOrEmpty(setting.NameField) && !columns.Exists(c => string.Equals(c, setting.NameField, StringComparison.OrdinalIgnoreCase)))
                columns.Add(setting.NameField);

            StringBuilder sql = new StringBuilder();
            sql.Append("select ").Append(columns.Count > 0 ? string.Join(", ", columns.ToArray()) : "*");
            sql.Append(" from ").Append(setting.TableName);
            if (!string.IsNullOrEmpty(setting.WhereClause) && setting.WhereClause.Trim() != "")
                sql.Append(" where ").Append(setting.WhereClause);
            if (!string.IsNullOrEmpty(setting.OrderClause) && setting.OrderClause.Trim() != "")
                sql.Append(" order by ").Append(setting.OrderClause);
            // A null result becomes an empty table so later steps need no null check.
            DataTable table = SqliteQueryMgr.getInstance().queryDataServiceOracle(sql.ToString()) ?? new DataTable();

            int top;
            // Top is text; a non-numeric or non-positive value means no limit. Otherwise rows are
            // removed from the end, after ordering: Top "50" on 120 rows keeps the first 50.
            if (int.TryParse(setting.Top, out top) && top > 0)
            {
                while (table.Rows.Count > top)
                    table.Rows.RemoveAt(table.Rows.Count - 1);
            }
            return table;
        }

        /// <summary>
        /// 与输入内容匹配的列：SelectFieldList，没有时用 NameField 及表中的 PYSM00、WBSM00
        /// </summary>
        internal List<DataColumn> MatchColumns(DataTable table)
        {
            List<string> names = new List<string>();
            foreach (SelectFieldEntity field in setting.SelectFieldList)
            {
                if (field != null && !string.IsNullOrEmpty(field.FieldName))
                    names.Add(field.FieldName);
            }
            if (names.Count == 0)
                names.AddRange(new string[] { setting.NameField, "PYSM00", "WBSM00" });
            List<DataColumn> columns = new List<DataColumn>();
            foreach (string name in names)
            {
                // Names absent from the table are dropped; with none left, no non-empty filter can
                // match.
                if (!string.IsNullOrEmpty(name) && table.Columns.Contains(name))
                    columns.Add(table.Columns[name]);
            }
            return columns;
        }

        /// <summary>
        /// 该行是否与输入内容匹配（不分大小写，方式见 SelectMatch）
        /// </summary>
        internal bool IsMatch(DataRow row, List<DataColumn> columns, string filter)
        {
            // An empty filter or the 否 mode matches every row.
            if (string.IsNullOrEmpty(filter) || setting.SelectMatch == SelectMatch.否)
                return true;
            foreach (DataColumn column in columns)
            {
                // A DBNull cell becomes "", which a non-empty filter never matches.
                string value = Convert.ToString(row[column], CultureInfo.InvariantCulture);
                switch (setting.SelectMatch)
                {
                    case SelectMatch.Like:
                    case SelectMatch.Contains:
                    case SelectMatch.Anywhere:
                    case SelectMatch.Fuzzy:
                        // This is a substring test that ignores case: "ab" matches "CABD".
                        if (value.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0)
                            return true;
                        break;
                    case SelectMatch.Equal:
                    case SelectMatch.EqualSelect:
                    case SelectMatch.AllCharacter:
                    case SelectMatch.全字符匹配:
                        // This is a whole-value test that ignores case.
                        if (string.Equals(value, filter, StringComparison.OrdinalIgnoreCase))
                            return true;
                        break;
                    default:
                        // Every other mode is a prefix test: "ab" matches "ABC" but not "CAB".
                        if (value.StartsWith(filter, StringComparison.OrdinalIgnoreCase))
                            return true;
                        break;
                }
            }
            return false;
        }

        /// <summary>
        /// 选中一行：各列写入 ReturnObject，输入框显示 NameField 列，触发 OnValueChanged
        /// </summary>
        internal void Choose(DataRow row)
        {
            if (ReturnObject == null)
                ReturnObject = new Hashtable();
            // A caller-supplied table is filled in place; Clear removes keys left from the
            // previous choice.
            ReturnObject.Clear();
            foreach (DataColumn column in row.Table.Columns)
                ReturnObject[column.ColumnName.ToUpperInvariant()] = row[column] == DBNull.Value ? null : row[column];
            if (!string.IsNullOrEmpty(setting.NameField) && row.Table.Columns.Contains(setting.NameField))
                Text = Convert.ToString(row[setting.NameField]);
            if (OnValueChanged != null)
                OnValueChanged(this, EventArgs.Empty);
        }

        internal void SelectFormClosed()
        {
            // The next ShowSelectForm then builds a new popup and queries the rows again.
            selectForm = null;
        }
    }
}
