/*
 * Lists, adds, changes and deletes the repair items of one order in c_maintenanceitems. The
 * constructor builds a read-only grid above an eight-column edit panel and a button bar. Load
 * fills the pickup-type list from the shop's s_sendtypeset rows, prepares the shared OpRecord and
 * binds the grid. Selecting a grid row copies it into the edit fields through ShowRow; each
 * rebind, and the first showing, clears the selection and resets the fields to the defaults for a
 * new item. Each button validates through ReadEdit, sends one SQL statement through
 * Client.Instance.bill, logs through Log and rebinds, so the grid always shows what was stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Maintenance
{
    /// <summary>
    /// 维修件管理：一张订单的维修件（c_maintenanceitems）的新增、修改、删除。
    /// 从门市订单（维修件管理）与维修滞留件提醒（双击）打开，传入的行须有 orderId，有 customerid 时一并记下。
    /// 日期按 yyyyMMdd 存（维修送件、滞留件提醒按此比较）；miid 即维修送件条码里的件号。
    /// </summary>
    public class Frm_MaintenanceItems : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Only orderId, and customerid when the row has that column, are read from this row.
        /// </summary>
        private readonly DataRow _dr;
        /// <summary>
        /// Used only to load this shop's pickup types on Load.
        /// </summary>
        private readonly string _thisShopCode;
        private readonly string _orderId;
        /// <summary>
        /// One record reused by every Log call: Load fixes its class, operator and order, and each
        /// log overwrites the type and text before sending it.
        /// </summary>
        private OpRecord _op = new OpRecord();

        private DataGridView dgv_items = new DataGridView();
        private TextBox txt_itemname = new TextBox();
        private TextBox txt_amount = new TextBox();
        private TextBox txt_money = new TextBox();
        private TextBox txt_remark = new TextBox();
        private TextBox txt_zperson = new TextBox();
        private TextBox txt_responsible = new TextBox();
        private DateTimePicker date_receivedate = new DateTimePicker();
        private DateTimePicker date_takeawaydate = new DateTimePicker();
        private ComboBox cmb_source = new ComboBox();
        private ComboBox cmb_wxsendtype = new ComboBox();

        /// <summary>
        /// Maps query column names to grid headers. BindItems hides every column not listed here,
        /// so miid stays hidden but is still on each row for update and delete.
        /// </summary>
        private static readonly Dictionary<string, string> Captions = new Dictionary<string, string>
        {
            { "itemname", "产品名称" }, { "amount", "数量" }, { "money", "维修单价" }, { "total", "维修总计" },
            { "receivedate", "收件日期" }, { "takeawaydate", "取件日期" }, { "remark", "维修原因" }, { "zperson", "接收人" },
            { "responsible", "责任人" }, { "source", "维修来源" }, { "wxsendtype", "取件类型" }, { "wsfrequency", "维修次数" },
            { "whethercantake", "整件完成" }, { "whetheralreadytake", "取件完成" }
        };

        public Frm_MaintenanceItems(DataRow dr, string shopCode)
        {
            _dr = dr;
            _thisShopCode = shopCode;
            // The passed row must have an orderId column; the DataRow indexer throws on an unknown
            // column name before the form is built.
            _orderId = dr["orderId"].ToString();
            Formtext = "维修件管理  订单编号：" + _orderId;
            Size = new Size(900, 560);

            dgv_items.Dock = DockStyle.Fill;
            dgv_items.ReadOnly = true;
            dgv_items.AllowUserToAddRows = false;
            dgv_items.MultiSelect = false;
            dgv_items.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // With nothing selected, Selected is null and ShowRow returns at once, so the fields
            // keep whatever they held.
            dgv_items.SelectionChanged += (s, e) => ShowRow(Selected);
            // 绑定后不选行，输入框为新增的默认值；选中一行才显示它供修改、删除
            dgv_items.DataBindingComplete += (s, e) => { dgv_items.ClearSelection(); ClearEdit(); };

            cmb_source.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_source.Items.AddRange(new object[] { "客户返修", "工厂返修", "影楼返修" });//存下标 0/1/2
            cmb_wxsendtype.DropDownStyle = ComboBoxStyle.DropDownList;
            // The pickers show dates only. The stored yyyyMMdd text is produced separately when
            // saving.
            date_receivedate.Format = date_takeawaydate.Format = DateTimePickerFormat.Custom;
            date_receivedate.CustomFormat = date_takeawaydate.CustomFormat = "yyyy-MM-dd";

            // Each of the four column pairs is a 70-pixel label column plus a 25 percent field
            // column. Only three rows get fixed heights because the 20 cells fill two and a half
            // rows.
            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Bottom, Height = 100, ColumnCount = 8, Padding = new Padding(4) };
            for (int i = 0; i < 4; i++)
            {
                edit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
                edit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
                if (i < 3) edit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            }
            Control[] cells =
            {
                new Label { Text = "产品名称" }, txt_itemname, new Label { Text = "数量" }, txt_amount,
                new Label { Text = "维修单价" }, txt_money, new Label { Text = "维修来源" }, cmb_source,
                new Label { Text = "收件日期" }, date_receivedate, new Label { Text = "取件日期" }, date_takeawaydate,
                new Label { Text = "接收人" }, txt_zperson, new Label { Text = "取件类型" }, cmb_wxsendtype,
                new Label { Text = "责任人" }, txt_responsible, new Label { Text = "维修原因" }, txt_remark
            };
            foreach (Control c in cells)
            {
                c.Dock = DockStyle.Fill;
                // Labels are right-aligned so each sits against its field.
                if (c is Label) ((Label)c).TextAlign = ContentAlignment.MiddleRight;
                edit.Controls.Add(c);
            }
            // The cells fill left to right, so the remark box lands in the fourth column of the
            // third row; spanning five columns takes it to the right edge.
            edit.SetColumnSpan(txt_remark, 5);

            // RightToLeft flow puts the first-added button at the right, so the bar reads 新增, 修改,
            // 删除 from left to right.
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(Button("删除", btn_del_Click));
            bar.Controls.Add(Button("修改", btn_update_Click));
            bar.Controls.Add(Button("新增", btn_add_Click));

            // WinForms docks the last-added control first, so the bar sits at the very bottom, the
            // edit panel above it, and the grid fills what is left.
            Controls.Add(dgv_items);
            Controls.Add(edit);
            Controls.Add(bar);
            Load += Frm_MaintenanceItems_Load;
            // Clearing again when the form is shown means it always opens with no row selected and
            // the defaults for a new item in the fields.
            Shown += (s, e) => { dgv_items.ClearSelection(); ClearEdit(); };
        }

        /// <summary>
        /// Builds a 90 by 32 bar button wired to the given click handler.
        /// </summary>
        private static DorvaTixControls.Button.button10 Button(string text, EventHandler click)
        {
            DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
            btn.Text = text;
            btn.Size = new Size(90, 32);
            btn.Click += click;
            return btn;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes an empty string. Example: ab'c\d becomes ab''c\\d, which stays inside a
            // single-quoted SQL literal.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private static string Num(decimal value)
        {
            // Invariant culture always writes '.' as the decimal point, so 12.5m gives "12.5" and
            // never "12,5", which would split the SQL value list.
            return value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void Frm_MaintenanceItems_Load(object sender, EventArgs e)
        {
            // Filled on Load, before any row is shown, so ShowRow can pick a stored pickup type by
            // its text.
            foreach (DataRow row in Client.Instance.getDateSetting("s_sendtypeset", _thisShopCode, "").Tables[0].Rows)
                cmb_wxsendtype.Items.Add(row["sendtype"].ToString());
            _op.ClassName = "维修件信息";
            _op.Operater = Client.Instance.Operater;
            // Customer_id of the log record holds the order id, not a customer id.
            _op.Customer_id = _orderId;
            BindItems();
        }

        private void BindItems()
        {
            // The two completion flags come back as display text (完成 / 已取 or empty) instead of
            // 0/1; btn_del_Click checks that text. Rows are ordered by id, which is insertion
            // order.
            DataTable dt = Client.Instance.exeSql("select miid, itemname, amount, money, total, receivedate, takeawaydate, remark, zperson, responsible, source, wxsendtype, wsfrequency, "
                + "case whethercantake when 1 then '完成' else '' end as whethercantake, case whetheralreadytake when 1 then '已取' else '' end as whetheralreadytake "
                + "from c_maintenanceitems where orderId='" + SqlText(_orderId) + "' order by id").Tables[0];
            dgv_items.DataSource = dt;
            // Runs after every bind, so columns generated from the new table also get captions or
            // are hidden.
            foreach (DataGridViewColumn col in dgv_items.Columns)
            {
                if (Captions.ContainsKey(col.DataPropertyName))
                    col.HeaderText = Captions[col.DataPropertyName];
                else
                    col.Visible = false;
            }
        }

        private DataRow Selected
        {
            // Returns the DataRow behind the selected grid row, or null when nothing is selected.
            // Because MultiSelect is off, there is at most one such row.
            get { return dgv_items.SelectedRows.Count == 0 ? null : ((DataRowView)dgv_items.SelectedRows[0].DataBoundItem).Row; }
        }

        private void ClearEdit()
        {
            // Defaults for a new item: quantity 1, receiver set to the current operator, source
            // index 0 (客户返修), received today by server time, and pickup seven days later (received
            // on day N gives pickup on day N+7).
            txt_itemname.Text = txt_remark.Text = txt_responsible.Text = txt_money.Text = "";
            txt_amount.Text = "1";
            txt_zperson.Text = Client.Instance.Operater.UserName;
            cmb_source.SelectedIndex = 0;
            date_receivedate.Value = Client.Instance.ServerTime.Date;
            date_takeawaydate.Value = Client.Instance.ServerTime.Date.AddDays(7);
        }

        private void ShowRow(DataRow row)
        {
            if (row == null) return;
            txt_itemname.Text = row["itemname"].ToString();
            txt_amount.Text = row["amount"].ToString();
            txt_money.Text = row["money"].ToString();
            txt_remark.Text = row["remark"].ToString();
            txt_zperson.Text = row["zperson"].ToString();
            txt_responsible.Text = row["responsible"].ToString();
            int source;
            // A stored source that is not a number, or lies outside 0..2, falls back to 0. So "2"
            // selects 影楼返修 and "7" selects 客户返修, and SelectedIndex never gets an out-of-range
            // value.
            cmb_source.SelectedIndex = int.TryParse(row["source"].ToString(), out source) && source >= 0 && source <= 2 ? source : 0;
            cmb_wxsendtype.Text = row["wxsendtype"].ToString();
            DateTime d;
            // A date that does not parse as exact yyyyMMdd leaves the picker at its previous
            // value.
            if (DateTime.TryParseExact(row["receivedate"].ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d)) date_receivedate.Value = d;
            if (DateTime.TryParseExact(row["takeawaydate"].ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out d)) date_takeawaydate.Value = d;
        }

        /// <summary>输入有误时提示并返回 false；数量为正整数，单价为空时按 0</summary>
        private bool ReadEdit(out int amount, out decimal money)
        {
            // money starts at 0, so an empty price is saved as 0. The checks run in the order
            // amount, name, price, and stop at the first message.
            money = 0;
            if (!int.TryParse(txt_amount.Text.Trim(), out amount) || amount <= 0)
            {
                XtraMessageBox.Show("数量为正整数！", "系统提示");
                return false;
            }
            if (txt_itemname.Text.Trim() == "")
            {
                XtraMessageBox.Show("请填写产品名称！", "系统提示");
                return false;
            }
            if (txt_money.Text.Trim() != "" && !decimal.TryParse(txt_money.Text.Trim(), out money))
            {
                XtraMessageBox.Show("维修单价为数字！", "系统提示");
                return false;
            }
            return true;
        }

        private string Describe()
        {
            // Built from the edit fields, so the log shows the values just saved, not those in the
            // grid row.
            return "[产品为：" + txt_itemname.Text.Trim() + "，数量：" + txt_amount.Text.Trim() + "，取件日期：" + date_takeawaydate.Value.ToString("yyyyMMdd") + "。]";
        }

        private void Log(OpType type, string data)
        {
            _op.OperationType = type;
            // Every log text is prefixed with the order number.
            _op.OldData = "订单编号为：" + _orderId + "。" + data;
            Client.Instance.AddOpRecord(_op);
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            int amount;
            decimal money;
            if (!ReadEdit(out amount, out money)) return;
            // 件号按时间取，同一订单内不重复，且不少于两位（维修条码把一位件号补 0）
            string miid = DateTime.Now.ToString("yyMMddHHmmssfff");
            // customerid is stored only when the opening row has that column; otherwise an empty
            // string is written.
            string customerid = _dr.Table.Columns.Contains("customerid") ? _dr["customerid"].ToString() : "";
            // wsfrequency is the number of earlier items with the same name in this order, plus
            // one: a second item of the same name gets 2.
            DataTable times = Client.Instance.exeSql("select count(*) from c_maintenanceitems where orderId='" + SqlText(_orderId) + "' and itemname='" + SqlText(txt_itemname.Text.Trim()) + "'").Tables[0];
            int wsfrequency = Convert.ToInt32(times.Rows[0][0]) + 1;
            // total is price times amount, computed here (2 × 35.5 gives 71.0). Both completion
            // flags start at 0, and create_time uses server time.
            string sql = "insert into c_maintenanceitems (miid, orderId, customerid, itemname, amount, money, total, receivedate, takeawaydate, remark, zperson, responsible, source, wxsendtype, wsfrequency, whethercantake, whetheralreadytake, create_time) values ('"
                + miid + "','" + SqlText(_orderId) + "','" + SqlText(customerid) + "','" + SqlText(txt_itemname.Text.Trim()) + "'," + amount + "," + Num(money) + "," + Num(money * amount)
                + ",'" + date_receivedate.Value.ToString("yyyyMMdd") + "','" + date_takeawaydate.Value.ToString("yyyyMMdd") + "','" + SqlText(txt_remark.Text.Trim()) + "','" + SqlText(txt_zperson.Text.Trim())
                + "','" + SqlText(txt_responsible.Text.Trim()) + "'," + cmb_source.SelectedIndex + ",'" + SqlText(cmb_wxsendtype.Text) + "'," + wsfrequency + ",0,0,'" + Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm:ss") + "')";
            // bill takes a list of statements and returns false on failure. In that case nothing
            // is logged and the grid keeps its rows.
            if (!Client.Instance.bill(new List<string> { sql }))
            {
                XtraMessageBox.Show("新增失败！", "系统提示");
                return;
            }
            // Logged only after the insert succeeds. BindItems then reloads the grid, and its
            // DataBindingComplete handler clears the selection and the fields.
            Log(OpType.Append, "新增维修件" + Describe());
            BindItems();
            XtraMessageBox.Show("新增成功！", "系统提示");
        }

        private void btn_update_Click(object sender, EventArgs e)
        {
            DataRow row = Selected;
            if (row == null)
            {
                XtraMessageBox.Show("请选择要修改的维修件！", "系统提示");
                return;
            }
            int amount;
            decimal money;
            if (!ReadEdit(out amount, out money)) return;
            // Matches the row by miid plus orderId. An edit leaves wsfrequency and both completion
            // flags unchanged.
            string sql = "update c_maintenanceitems set itemname='" + SqlText(txt_itemname.Text.Trim()) + "', amount=" + amount + ", money=" + Num(money) + ", total=" + Num(money * amount)
                + ", receivedate='" + date_receivedate.Value.ToString("yyyyMMdd") + "', takeawaydate='" + date_takeawaydate.Value.ToString("yyyyMMdd") + "', remark='" + SqlText(txt_remark.Text.Trim())
                + "', zperson='" + SqlText(txt_zperson.Text.Trim()) + "', responsible='" + SqlText(txt_responsible.Text.Trim()) + "', source=" + cmb_source.SelectedIndex
                + ", wxsendtype='" + SqlText(cmb_wxsendtype.Text) + "' where miid='" + SqlText(row["miid"].ToString()) + "' and orderId='" + SqlText(_orderId) + "'";
            if (!Client.Instance.bill(new List<string> { sql }))
            {
                XtraMessageBox.Show("修改失败！", "系统提示");
                return;
            }
            // The old values come from the grid row read before rebinding; its takeawaydate is the
            // stored yyyyMMdd text.
            Log(OpType.Update, "修改维修件，原为：[产品为：" + row["itemname"] + "，数量：" + row["amount"] + "，取件日期：" + row["takeawaydate"] + "。]现为：" + Describe());
            BindItems();
            XtraMessageBox.Show("修改成功！", "系统提示");
        }

        /// <summary>已取件的维修件不能删除</summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            DataRow row = Selected;
            if (row == null)
            {
                XtraMessageBox.Show("请选择要删除的维修件！", "系统提示");
                return;
            }
            // Compares with the display text made by the case expression in BindItems, not with
            // the stored 1.
            if (row["whetheralreadytake"].ToString() == "已取")
            {
                XtraMessageBox.Show(row["itemname"] + "已取件，不可删除！", "系统提示");
                return;
            }
            // Button2 makes No the default, so pressing Enter cancels the delete.
            if (XtraMessageBox.Show("确定要删除维修件：" + row["itemname"] + "？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            if (!Client.Instance.bill(new List<string> { "delete from c_maintenanceitems where miid='" + SqlText(row["miid"].ToString()) + "' and orderId='" + SqlText(_orderId) + "'" }))
            {
                XtraMessageBox.Show("删除失败！", "系统提示");
                return;
            }
            Log(OpType.Delete, "删除维修件[产品为：" + row["itemname"] + "，数量：" + row["amount"] + "。]");
            BindItems();
            XtraMessageBox.Show("删除成功！", "系统提示");
        }
    }
}
