/*
 * Records items sent to outside firms in the c_foundryprojecttable table, saves them in one batch,
 * and updates the rows shown in the caller's grid to match. On load it fills the firm list and,
 * for order sends, the order's consumption items. Choosing a firm loads that firm's projects, and
 * choosing a project fills in the prices and the expected return date. The confirm button checks
 * the inputs and builds one SET clause that the update and every insert share. It then runs all
 * the statements through bill, and only after that succeeds does it log an operation record and
 * write the same values into the grid rows. The firm, project and item tables are indexed by the
 * SelectedIndex of their matching lists, so each table and its list must stay in the same order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon.Contract;
using FenlaRa.ContractClient;

namespace FenlaRa.A_LMS
{
    /// <summary>
    /// 代工送件（c_foundryprojecttable）：type 5 为订单送件（勾选本单的消费项目，每项一行，新行放进 Dt，由调用方并入表格），
    /// type 6 为批次送件（表格中选中的每一行的消费项目再送一次，新行直接加入调用方的 DtF），type 3 修改 Dr 这一行。
    /// 日期按 yyyyMMdd 写入；送件时消费项目的 send_count 加 1（删除送件时减 1）。
    /// </summary>
    public class Frm_OpLms : DorvaTixControls.Frm_Layer
    {
        private DataRow _dr;
        /// <summary>表格中的行：type 3 为要修改的送件行，type 5 为双击的行（订单的客户、店面信息取自它）</summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        private DataTable _dt;
        /// <summary>type 5 新送件的行（与表格同列）；未保存时为空表</summary>
        public DataTable Dt
        {
            // _dt is set only after a successful type 5 save. Before that, each read returns a new
            // empty clone of Dr's table, with the same columns and no rows, or a table with no
            // columns when Dr is null.
            get { return _dt ?? (_dr == null ? new DataTable() : _dr.Table.Clone()); }
        }

        private readonly string _orderId;
        private readonly string _xingming;
        private readonly int _type;
        private readonly string _customerid;
        /// <summary>
        /// Row handles in the parent's grid view; they are turned into rows with GetDataRow.
        /// </summary>
        private readonly int[] _selectedRows;
        /// <summary>
        /// In type 6 its DtF table receives the new rows directly, and its grid supplies the
        /// selected rows.
        /// </summary>
        private readonly Frm_Companysearch _parent;
        /// <summary>
        /// Copied only into the new rows of an order send (type 5).
        /// </summary>
        private readonly string _mname, _wname, _takaddress, _targetdate;
        /// <summary>
        /// Row i belongs to item i of cmb_manuname.
        /// </summary>
        private DataTable _firms;
        /// <summary>
        /// Row i belongs to item i of cmb_project; it is reloaded on every firm change and stays
        /// null until a firm is chosen.
        /// </summary>
        private DataTable _projects;
        /// <summary>
        /// Loaded only for type 5; row i belongs to item i of lst_items.
        /// </summary>
        private DataTable _items;

        private CheckedListBox lst_items = new CheckedListBox();
        private ComboBox cmb_manuname = new ComboBox();
        private ComboBox cmb_project = new ComboBox();
        private TextBox txt_count = new TextBox();
        private TextBox txt_price = new TextBox();
        private TextBox txt_pcout = new TextBox();
        private TextBox txt_addp = new TextBox();
        private TextBox txt_prosize = new TextBox();
        private TextBox txt_proprice = new TextBox();
        private DateTimePicker date_referreddate = new DateTimePicker();
        private DateTimePicker date_shouldreturndate = new DateTimePicker();
        private DateTimePicker date_returndate = new DateTimePicker();
        private CheckBox chk_urgency = new CheckBox();
        private CheckBox chk_reject = new CheckBox();
        private TextBox txt_dutier = new TextBox();
        private TextBox txt_remark = new TextBox();

        /// <summary>修改（type 3）表格中的送件行 Dr</summary>
        public Frm_OpLms(string orderId, string xingming, int type, string customerid)
            : this(orderId, xingming, type, customerid, null, null, "", "", "", "")
        {
        }

        /// <summary>订单送件（type 5）或批次送件（type 6，selectedRows 为 parent 表格中选中的行）</summary>
        public Frm_OpLms(string orderId, string xingming, int type, string customerid, int[] selectedRows, Frm_Companysearch parent, string mname, string wname, string takaddress, string targetdate)
        {
            _orderId = orderId;
            _xingming = xingming;
            _type = type;
            _customerid = customerid;
            _selectedRows = selectedRows;
            _parent = parent;
            _mname = mname;
            _wname = wname;
            _takaddress = takaddress;
            _targetdate = targetdate;
            Formtext = (type == 3 ? "修改送件" : type == 6 ? "批次送件" : "代工送件") + "  订单编号：" + orderId + "  " + xingming;
            // The type 5 form is taller to make room for the item list.
            Size = new Size(580, type == 5 ? 640 : 560);
            foreach (DateTimePicker d in new[] { date_referreddate, date_shouldreturndate, date_returndate })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "yyyy-MM-dd";
            }
            // An unchecked return date means no actual return date has been recorded, and it is
            // saved as null.
            date_returndate.ShowCheckBox = true;
            chk_urgency.Text = "急件";
            chk_reject.Text = "退件";
            txt_remark.Multiline = true;
            lst_items.CheckOnClick = true;
            cmb_manuname.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_manuname.SelectedIndexChanged += cmb_manuname_SelectedIndexChanged;
            cmb_project.SelectedIndexChanged += cmb_project_SelectedIndexChanged;

            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            // The item list appears only for order sends, and the return, reject and
            // responsible-person fields only when editing.
            if (type == 5)
                AddRow(edit, "消费项目", lst_items, 110);
            AddRow(edit, "厂商名称", cmb_manuname);
            AddRow(edit, "代工项目", cmb_project);
            AddRow(edit, "数量", txt_count);
            AddRow(edit, "单价", txt_price);
            AddRow(edit, "P数", txt_pcout);
            AddRow(edit, "增P", txt_addp);
            AddRow(edit, "输出面积", txt_prosize);
            AddRow(edit, "输出单价", txt_proprice);
            AddRow(edit, "送件日期", date_referreddate);
            AddRow(edit, "应回件日期", date_shouldreturndate);
            if (type == 3)
            {
                AddRow(edit, "实际回件日", date_returndate);
                AddRow(edit, "", chk_reject);
                AddRow(edit, "退件责任人", txt_dutier);
            }
            AddRow(edit, "", chk_urgency);
            AddRow(edit, "备注", txt_remark);

            DorvaTixControls.Button.button10 btn_ok = new DorvaTixControls.Button.button10();
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(90, 32);
            btn_ok.Click += btn_ok_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_ok);
            Controls.Add(edit);
            Controls.Add(bar);
            Load += Frm_OpLms_Load;
        }

        /// <summary>
        /// Each call adds one layout row with the label in the first column and the control in the
        /// second, so the order of calls sets the order of the form.
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string text, Control control, int height = 28)
        {
            control.Dock = DockStyle.Fill;
            panel.RowStyles.Add(new RowStyle(SizeType.Absolute, height));
            panel.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
            panel.Controls.Add(control);
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Accepts a DateTime value, or text in yyyyMMdd form. DBNull or other text gives false,
        /// and the caller then leaves its picker unchanged.
        /// </summary>
        private static bool ReadDate(object value, out DateTime date)
        {
            if (value is DateTime)
            {
                date = (DateTime)value;
                return true;
            }
            return DateTime.TryParseExact(value.ToString(), "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date);
        }

        /// <summary>表格的日期列按其类型写入：日期列写日期，文字列写 yyyyMMdd</summary>
        private static void SetDate(DataRow dr, string column, DateTime? date)
        {
            if (date == null)
                dr[column] = DBNull.Value;
            else if (dr.Table.Columns[column].DataType == typeof(DateTime))
                dr[column] = date.Value.Date;
            else
                dr[column] = date.Value.ToString("yyyyMMdd");
        }

        private void Frm_OpLms_Load(object sender, EventArgs e)
        {
            // Firms of the operator's shop; their order decides both the combo items and the
            // SelectedIndex lookup.
            _firms = Client.Instance.getDateSetting("s_foundryfirmset", Client.Instance.Operater.Shopcode, "").Tables[0];
            foreach (DataRow row in _firms.Rows)
                cmb_manuname.Items.Add(row["manufacturers_name"].ToString());
            // All three pickers default to the server's date, not the local clock.
            DateTime today = Client.Instance.ServerTime.Date;
            date_referreddate.Value = today;
            date_shouldreturndate.Value = today;
            date_returndate.Value = today;
            date_returndate.Checked = false;
            txt_count.Text = "1";
            txt_price.Text = "0";
            txt_prosize.Text = "0";
            txt_proprice.Text = "0";
            if (_type == 5)
            {
                _items = Client.Instance.exeSql("select id, consumption_name, size, sorting, send_count, whethercantake, whether_already_take from c_consumptioncontent where orderId='" + SqlText(_orderId) + "' order by sorting").Tables[0];
                foreach (DataRow row in _items.Rows)
                    lst_items.Items.Add(row["sorting"] + "  " + row["consumption_name"] + "  " + row["size"] + (Convert.ToInt32(row["send_count"]) > 0 ? "  已送" + row["send_count"] + "次" : ""));
            }
            // The rest of the load only applies when editing an existing row.
            if (_type != 3 || _dr == null)
                return;
            // Setting SelectedIndex raises the firm change, which loads the projects, and setting
            // the project text can then raise the project change. The row's own prices, counts and
            // dates are assigned after this, so they replace anything those events filled in. A
            // firm that is not found gives -1 and leaves no firm selected.
            cmb_manuname.SelectedIndex = IndexOf(_firms, "mfsid", _dr["mfsid"].ToString());
            cmb_project.Text = _dr["projectsname"].ToString();
            txt_count.Text = _dr["projectcount"].ToString();
            txt_price.Text = _dr["projectprice"].ToString();
            txt_pcout.Text = _dr["pcout"].ToString();
            txt_addp.Text = _dr["addp"].ToString();
            txt_prosize.Text = _dr["prosize"].ToString();
            txt_proprice.Text = _dr["proprice"].ToString();
            txt_dutier.Text = _dr["dutier"].ToString();
            txt_remark.Text = _dr["Remark"].ToString();
            chk_urgency.Checked = _dr["urgencyflag"].ToString() == "1";
            chk_reject.Checked = _dr["Reject"].ToString() == "退件";
            DateTime d;
            if (ReadDate(_dr["referreddate"], out d)) date_referreddate.Value = d;
            if (ReadDate(_dr["shouldreturndate"], out d)) date_shouldreturndate.Value = d;
            if (ReadDate(_dr["returndate"], out d)) { date_returndate.Value = d; date_returndate.Checked = true; }
        }

        /// <summary>
        /// Linear scan that returns the first row whose column text equals value, or -1 when none
        /// does.
        /// </summary>
        private static int IndexOf(DataTable dt, string column, string value)
        {
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i][column].ToString() == value) return i;
            return -1;
        }

        /// <summary>选厂商后列出它的代工项目</summary>
        private void cmb_manuname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is cleared first so projects of different firms never mix; with no firm
            // chosen it stays empty.
            cmb_project.Items.Clear();
            if (cmb_manuname.SelectedIndex < 0) return;
            string mfsid = _firms.Rows[cmb_manuname.SelectedIndex]["mfsid"].ToString();
            _projects = Client.Instance.getDateSetting("s_foundry_projectset", Client.Instance.Operater.Shopcode, " foundry_firmId='" + SqlText(mfsid) + "'").Tables[0];
            foreach (DataRow row in _projects.Rows)
                cmb_project.Items.Add(row["project_name"].ToString());
        }

        /// <summary>选代工项目后带出单价、每 P 输出单价，应回件日期 = 送件日期 + 制作天数</summary>
        private void cmb_project_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Text typed in the combo without picking an item leaves SelectedIndex at -1, so
            // nothing is filled in.
            if (cmb_project.SelectedIndex < 0 || _projects == null) return;
            DataRow p = _projects.Rows[cmb_project.SelectedIndex];
            txt_price.Text = p["foundry_price"].ToString();
            txt_proprice.Text = p["price_1p"].ToString();
            int days;
            // With makedays 7, the expected return date becomes the current send date plus 7 days.
            // A later change to the send date does not recalculate it, and a non-integer makedays
            // leaves it as it is.
            if (int.TryParse(p["makedays"].ToString(), out days))
                date_shouldreturndate.Value = date_referreddate.Value.Date.AddDays(days);
        }

        /// <summary>
        /// With empty true, "" passes; otherwise the text must parse as an integer that is 0 or
        /// more, so "-1" and "1.5" fail.
        /// </summary>
        private static bool IsCount(string text, bool empty)
        {
            int n;
            return (empty && text == "") || (int.TryParse(text, out n) && n >= 0);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            int count;
            decimal price, proprice;
            float prosize;
            // The count must be a positive integer, so "0" is rejected.
            if (!int.TryParse(txt_count.Text.Trim(), out count) || count <= 0)
            {
                XtraMessageBox.Show("数量为正整数！", "系统提示");
                return;
            }
            // Price, output size and output price only have to parse, so negative values pass; P
            // count and added P may be blank. A project does not have to be chosen.
            if (!decimal.TryParse(txt_price.Text.Trim(), out price) || !decimal.TryParse(txt_proprice.Text.Trim(), out proprice) || !float.TryParse(txt_prosize.Text.Trim(), out prosize)
                || !IsCount(txt_pcout.Text.Trim(), true) || !IsCount(txt_addp.Text.Trim(), true))
            {
                XtraMessageBox.Show("单价、输出面积、输出单价为数字，P数、增P为整数！", "系统提示");
                return;
            }
            if (cmb_manuname.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择厂商！", "系统提示");
                return;
            }
            DataRow firm = _firms.Rows[cmb_manuname.SelectedIndex];
            // This uses the chosen project's id. If no list item is selected, an edit keeps the
            // row's stored projectnum and a new send uses an empty value.
            string projectnum = _projects != null && cmb_project.SelectedIndex >= 0 ? _projects.Rows[cmb_project.SelectedIndex]["id"].ToString() : (_type == 3 ? _dr["projectnum"].ToString() : "");
            string referreddate = date_referreddate.Value.ToString("yyyyMMdd");
            string shouldreturndate = date_shouldreturndate.Value.ToString("yyyyMMdd");
            // Subtotal is the unit price times the count, for example 12.5 × 4 = 50.
            decimal subtotal = price * count;
            // This clause is shared by the edit's update and by every insert. pcout and addp go in
            // as typed, which has already been checked to be an integer or blank. Dates are
            // written as yyyyMMdd.
            string sets = "mfsid='" + SqlText(firm["mfsid"].ToString()) + "', manufacturersname='" + SqlText(firm["manufacturers_name"].ToString())
                + "', projectnum='" + SqlText(projectnum) + "', projectsname='" + SqlText(cmb_project.Text.Trim()) + "', projectcount=" + count + ", projectprice=" + price
                + ", subtotal=" + subtotal + ", pcout='" + txt_pcout.Text.Trim() + "', addp='" + txt_addp.Text.Trim() + "', prosize='" + prosize + "', proprice=" + proprice
                + ", referreddate='" + referreddate + "', shouldreturndate='" + shouldreturndate + "', urgencyflag=" + (chk_urgency.Checked ? 1 : 0)
                + ", Remark='" + SqlText(txt_remark.Text.Trim()) + "'";
            List<string> sql = new List<string>();
            List<DataRow> rows = new List<DataRow>();
            OpRecord op = new OpRecord { ClassName = "代工送件", Operater = Client.Instance.Operater, Customer_id = _orderId };
            if (_type == 3)
            {
                // Only edits write Reject as 1/0, the responsible person, and the actual return
                // date (quoted) or null.
                sets += ", Reject=" + (chk_reject.Checked ? 1 : 0) + ", dutier='" + SqlText(txt_dutier.Text.Trim()) + "', returndate="
                    + (date_returndate.Checked ? "'" + date_returndate.Value.ToString("yyyyMMdd") + "'" : "null");
                sql.Add("update c_foundryprojecttable set " + sets + " where fdid='" + SqlText(_dr["fdid"].ToString()) + "'");
                // _dr is put in the list so that SetRows updates the displayed row after the save.
                rows.Add(_dr);
                op.OperationType = OpType.Update;
                op.OldData = "订单编号为：" + _orderId + "。修改代工送件[消费项目：" + _dr["itemname"] + "，厂商：" + cmb_manuname.Text + "，代工项目：" + cmb_project.Text.Trim() + (chk_reject.Checked ? "，退件" : "") + "。]";
            }
            else
            {
                // 送件的消费项目：type 5 为勾选的项目，type 6 为表格中选中的行
                List<DataRow> sources = new List<DataRow>();
                if (_type == 5)
                {
                    // CheckedIndices point straight into _items because both have the same order.
                    foreach (int i in lst_items.CheckedIndices)
                        sources.Add(_items.Rows[i]);
                }
                else if (_selectedRows != null && _parent != null)
                {
                    GridView view = ParentView(_parent);
                    foreach (int h in _selectedRows)
                        sources.Add(view.GetDataRow(h));
                }
                if (sources.Count == 0)
                {
                    XtraMessageBox.Show("请选择要送件的消费项目！", "系统提示");
                    return;
                }
                // fdid is this local-time stamp followed by the loop index (stamp0, stamp1, …), so
                // each row in one save gets a different id.
                string stamp = DateTime.Now.ToString("yyMMddHHmmssfff");
                string sendtime = Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm:ss");
                // Type 5 builds its rows in a clone of Dr's table, or in none when Dr is null.
                // Type 6 adds straight into the parent's DtF.
                DataTable target = _type == 5 ? (_dr != null ? _dr.Table.Clone() : null) : _parent.DtF;
                for (int i = 0; i < sources.Count; i++)
                {
                    DataRow src = sources[i];
                    // Item rows and grid rows name the same fields differently
                    // (id/consumption_name/size against itemnum/itemname/itemsize), so each value
                    // is read from the column that fits the source.
                    bool fromItem = _type == 5;
                    string fdid = stamp + i;
                    string orderId = fromItem ? _orderId : src["orderId"].ToString();
                    string itemnum = fromItem ? src["id"].ToString() : src["itemnum"].ToString();
                    string itemname = fromItem ? src["consumption_name"].ToString() : src["itemname"].ToString();
                    string itemsize = fromItem ? src["size"].ToString() : src["itemsize"].ToString();
                    // An empty sorting is written as 0 in the insert, but the grid row gets the
                    // original value.
                    string sorting = src["sorting"].ToString();
                    string customerid = fromItem ? _customerid : src["customerid"].ToString();
                    sql.Add("insert into c_foundryprojecttable set fdid='" + fdid + "', orderId='" + SqlText(orderId) + "', customerid='" + SqlText(customerid)
                        + "', itemnum='" + SqlText(itemnum) + "', itemname='" + SqlText(itemname) + "', itemsize='" + SqlText(itemsize) + "', sorting=" + (sorting == "" ? "0" : sorting)
                        + ", Reject=0, sendman='" + SqlText(Client.Instance.Operater.UserName) + "', sendtime='" + sendtime + "', shopcode='" + SqlText(Client.Instance.Operater.Shopcode)
                        + "', shop_code='" + SqlText(Client.Instance.Operater.Shopcode) + "', shop_name='" + SqlText(Client.Instance.Operater.Shopname) + "', " + sets);
                    // Each send raises the item's send_count by one; rows with no item number are
                    // skipped.
                    if (itemnum != "")
                        sql.Add("update c_consumptioncontent set send_count=send_count+1 where id='" + SqlText(itemnum) + "'");
                    // With no target table, only the SQL is produced.
                    if (target == null)
                        continue;
                    DataRow row = target.NewRow();
                    // Shared columns are copied first: from Dr for type 5, so the new row takes
                    // the order's customer and shop fields, and from the source row itself for
                    // type 6. The per-send fields are then written over them.
                    DataRow like = fromItem ? _dr : src;
                    foreach (DataColumn c in target.Columns)
                        if (like.Table.Columns.Contains(c.ColumnName)) row[c.ColumnName] = like[c.ColumnName];
                    row["fdid"] = fdid;
                    row["orderId"] = orderId;
                    row["customerid"] = customerid;
                    row["itemnum"] = itemnum;
                    row["itemname"] = itemname;
                    row["itemsize"] = itemsize;
                    row["sorting"] = src["sorting"];
                    // The grid holds Reject as text ("" or "退件"), while the database gets 0 or 1.
                    row["Reject"] = "";
                    row["returndate"] = DBNull.Value;
                    row["backman"] = DBNull.Value;
                    row["backtime"] = DBNull.Value;
                    row["sendman"] = Client.Instance.Operater.UserName;
                    row["sendtime"] = sendtime;
                    row["Sshop_code"] = Client.Instance.Operater.Shopcode;
                    row["Sshop_name"] = Client.Instance.Operater.Shopname;
                    // Only item-based rows fill these display columns: whethercantake "1" shows as
                    // "完成", whether_already_take "1" as "已取", and the names, address and target
                    // date come from the constructor.
                    if (fromItem)
                    {
                        row["id"] = src["id"];
                        row["whethercantake"] = src["whethercantake"].ToString() == "1" ? "完成" : "";
                        row["whether_already_take"] = src["whether_already_take"].ToString() == "1" ? "已取" : "";
                        row["mname"] = _mname;
                        row["wname"] = _wname;
                        row["xingming"] = _xingming;
                        row["take_takaddress"] = _takaddress;
                        row["targetdate"] = _targetdate;
                    }
                    rows.Add(row);
                }
                op.OperationType = OpType.Append;
                op.OldData = "订单编号为：" + _orderId + "。代工送件[" + sources.Count + "项，厂商：" + cmb_manuname.Text + "，代工项目：" + cmb_project.Text.Trim() + "。]";
                // All inserts and send_count updates go in one bill call. If it fails, no row is
                // added, no record is logged, and the dialog stays open.
                if (!Client.Instance.bill(sql))
                {
                    XtraMessageBox.Show("送件失败！", "系统提示");
                    return;
                }
                Client.Instance.AddOpRecord(op);
                // The values are written while the new rows are still detached, and the rows are
                // added to the table afterwards.
                SetRows(rows, firm, projectnum, count, price, subtotal, prosize, proprice);
                if (target != null)
                    foreach (DataRow row in rows)
                        target.Rows.Add(row);
                // Only type 5 exposes its rows through Dt; the caller merges them itself, while
                // type 6 rows are already in DtF.
                if (_type == 5)
                    _dt = target;
                DialogResult = DialogResult.OK;
                // Returning here keeps a send from running the edit's save below.
                return;
            }
            // From here on the code only runs for edits (type 3).
            if (!Client.Instance.bill(sql))
            {
                XtraMessageBox.Show("保存失败！", "系统提示");
                return;
            }
            Client.Instance.AddOpRecord(op);
            SetRows(rows, firm, projectnum, count, price, subtotal, prosize, proprice);
            // The row gets the reject flag as text and the return date in whatever form its column
            // type needs.
            _dr["Reject"] = chk_reject.Checked ? "退件" : "";
            _dr["dutier"] = txt_dutier.Text.Trim();
            SetDate(_dr, "returndate", date_returndate.Checked ? date_returndate.Value : (DateTime?)null);
            DialogResult = DialogResult.OK;
        }

        /// <summary>表格行写入本次保存的代工信息</summary>
        private void SetRows(List<DataRow> rows, DataRow firm, string projectnum, int count, decimal price, decimal subtotal, float prosize, decimal proprice)
        {
            foreach (DataRow row in rows)
            {
                row["mfsid"] = firm["mfsid"];
                row["manufacturersname"] = firm["manufacturers_name"];
                row["projectnum"] = projectnum;
                row["projectsname"] = cmb_project.Text.Trim();
                row["projectcount"] = count;
                row["projectprice"] = price;
                row["subtotal"] = subtotal;
                row["pcout"] = txt_pcout.Text.Trim();
                row["addp"] = txt_addp.Text.Trim();
                row["prosize"] = prosize.ToString();
                row["proprice"] = proprice;
                row["urgencyflag"] = chk_urgency.Checked ? 1 : 0;
                row["Remark"] = txt_remark.Text.Trim();
                SetDate(row, "referreddate", date_referreddate.Value);
                SetDate(row, "shouldreturndate", date_shouldreturndate.Value);
            }
        }

        /// <summary>调用方界面上的表格</summary>
        private static GridView ParentView(Control parent)
        {
            // Searches the controls depth first and returns the main view of the first GridControl
            // it finds, or null when there is none.
            foreach (Control c in parent.Controls)
            {
                GridControl grid = c as GridControl;
                if (grid != null) return (GridView)grid.MainView;
                GridView view = ParentView(c);
                if (view != null) return view;
            }
            return null;
        }
    }
}
