/*
 * Sends a repair item to a foundry, records its return, or edits a send record in
 * c_foundryitemstable; the mode is fixed by type at construction. Load fills the firm list from
 * s_foundryfirmset. Choosing a firm loads its projects from s_foundry_projectset, and choosing a
 * project sets the due-back date from its makedays. For types 2 and 3, Load also copies the passed
 * row into the fields. btn_ok_Click validates the input, builds the SQL for the mode, saves it in
 * one bill call, logs it, then writes the same values into Dr and closes with OK so the caller can
 * show or add that row.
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
    /// 维修送件（c_foundryitemstable）：type 1 把维修件送往厂商（新行写入 Dr，确定后由调用方加入表格），
    /// type 2 记录回件（回件日期、回件人，非退件时维修件整件完成，同扫描回件），type 3 修改送件信息。
    /// 日期按 yyyyMMdd 写入；mid 为维修件的 miid（条码 " 订单号 mid W " 由此而来）。
    /// </summary>
    public class Frm_OpRepair : DorvaTixControls.Frm_Layer
    {
        private DataRow _dr;
        /// <summary>送件行：type 1 为新行，确定后填好；type 2、3 为表格中的行，保存后随之改</summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        private readonly string _orderId;
        /// <summary>
        /// 1 sends, 2 records a return, 3 edits an existing send.
        /// </summary>
        private readonly int _type;
        /// <summary>
        /// Set only by the send constructor and written into the new record; null for types 2 and
        /// 3.
        /// </summary>
        private readonly string _miid;
        private readonly string _itemname;
        /// <summary>
        /// Firm rows in the same order as cmb_manuname's items, so the combo's SelectedIndex
        /// indexes straight into this table.
        /// </summary>
        private DataTable _firms;
        /// <summary>
        /// Project rows of the chosen firm, in combo order; replaced on every firm selection.
        /// </summary>
        private DataTable _projects;

        private ComboBox cmb_manuname = new ComboBox();
        private ComboBox cmb_fitemname = new ComboBox();
        private TextBox txt_sendcount = new TextBox();
        private TextBox txt_p = new TextBox();
        private TextBox txt_addp = new TextBox();
        private TextBox txt_dutier = new TextBox();
        private TextBox txt_sendremark = new TextBox();
        private DateTimePicker date_senddate = new DateTimePicker();
        private DateTimePicker date_shouldbackdate = new DateTimePicker();
        private DateTimePicker date_backdate = new DateTimePicker();
        private CheckBox chk_reject = new CheckBox();

        /// <summary>送件（type 1）：维修产品、数量、原因取自维修件</summary>
        public Frm_OpRepair(DataRow dr, string orderId, string xingming, int type, string itemname, string count, string remark, string miid)
            : this(dr, orderId, xingming, type)
        {
            _itemname = itemname;
            _miid = miid;
            txt_sendcount.Text = count;
            txt_sendremark.Text = remark;
        }

        /// <summary>回件（type 2）或修改（type 3）表格中的送件行</summary>
        public Frm_OpRepair(DataRow dr, string orderId, string xingming, int type)
        {
            _dr = dr;
            _orderId = orderId;
            _type = type;
            Formtext = (type == 1 ? "维修送件" : type == 2 ? "维修回件" : "修改送件") + "  订单编号：" + orderId + "  " + xingming;
            Size = new Size(560, 430);
            foreach (DateTimePicker d in new[] { date_senddate, date_shouldbackdate, date_backdate })
            {
                d.Format = DateTimePickerFormat.Custom;
                d.CustomFormat = "yyyy-MM-dd";
            }
            chk_reject.Text = "退件";
            txt_sendremark.Multiline = true;//末行，占满余下的高度
            cmb_manuname.SelectedIndexChanged += cmb_manuname_SelectedIndexChanged;
            cmb_fitemname.SelectedIndexChanged += cmb_fitemname_SelectedIndexChanged;

            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90));
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            AddRow(edit, "厂商名称", cmb_manuname);
            AddRow(edit, "代工产品", cmb_fitemname);
            AddRow(edit, "数量", txt_sendcount);
            AddRow(edit, "P数", txt_p);
            AddRow(edit, "加P", txt_addp);
            AddRow(edit, "送件日期", date_senddate);
            AddRow(edit, "应回件日期", date_shouldbackdate);
            // The return date and the reject box appear only for returns and edits.
            if (type != 1)
            {
                AddRow(edit, "回件日期", date_backdate);
                AddRow(edit, "", chk_reject);
            }
            AddRow(edit, "责任人", txt_dutier);
            AddRow(edit, "备注", txt_sendremark);

            DorvaTixControls.Button.button10 btn_ok = new DorvaTixControls.Button.button10();
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(90, 32);
            btn_ok.Click += btn_ok_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_ok);
            Controls.Add(edit);
            Controls.Add(bar);
            Load += Frm_OpRepair_Load;
        }

        /// <summary>
        /// Adds one 28-pixel row with the label in the first column and the control in the second;
        /// the two-column panel wraps to a new row after each pair.
        /// </summary>
        private static void AddRow(TableLayoutPanel panel, string text, Control control)
        {
            control.Dock = DockStyle.Fill;
            panel.RowStyles.Add(new RowStyle(SizeType.Absolute, 28));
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
        /// Accepts a DateTime cell as it is, or text in exact yyyyMMdd form. DBNull or any other
        /// text returns false, so the caller leaves its picker unchanged.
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
            // The row follows the column type of the caller's table: for example, a string column
            // receives the text yyyyMMdd.
            if (date == null)
                dr[column] = DBNull.Value;
            else if (dr.Table.Columns[column].DataType == typeof(DateTime))
                dr[column] = date.Value.Date;
            else
                dr[column] = date.Value.ToString("yyyyMMdd");
        }

        private void Frm_OpRepair_Load(object sender, EventArgs e)
        {
            // Firms and projects come from the operator's own shop.
            string shopCode = Client.Instance.Operater.Shopcode;
            _firms = Client.Instance.getDateSetting("s_foundryfirmset", shopCode, "").Tables[0];
            foreach (DataRow row in _firms.Rows)
                cmb_manuname.Items.Add(row["manufacturers_name"].ToString());
            DateTime today = Client.Instance.ServerTime.Date;
            // All pickers start at server today; types 2 and 3 then overwrite them with the stored
            // dates that parse, so a record without a back date shows today.
            date_senddate.Value = today;
            date_shouldbackdate.Value = today;
            date_backdate.Value = today;
            if (_type == 1)
            {
                txt_dutier.Text = Client.Instance.Operater.UserName;
                return;
            }
            // If setting the text selects a list item, the change handlers run and may recompute
            // the due-back date. Reading the stored dates after this keeps the saved values.
            cmb_manuname.Text = _dr["manuname"].ToString();
            cmb_fitemname.Text = _dr["fitemname"].ToString();
            txt_sendcount.Text = _dr["sendcount"].ToString();
            txt_p.Text = _dr["p"].ToString();
            txt_addp.Text = _dr["addp"].ToString();
            txt_dutier.Text = _dr["dutier"].ToString();
            txt_sendremark.Text = _dr["sendremark"].ToString();
            // Reject is stored as the text 退件 or as an empty string.
            chk_reject.Checked = _dr["reject"].ToString() == "退件";
            DateTime d;
            if (ReadDate(_dr["senddate"], out d)) date_senddate.Value = d;
            if (ReadDate(_dr["shouldbackdate"], out d)) date_shouldbackdate.Value = d;
            if (ReadDate(_dr["backdate"], out d)) date_backdate.Value = d;
        }

        /// <summary>选厂商后列出它的代工产品</summary>
        private void cmb_manuname_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmb_fitemname.Items.Clear();
            if (cmb_manuname.SelectedIndex < 0) return;
            // Takes mfsid from the firm row at the selected index.
            string mfsid = _firms.Rows[cmb_manuname.SelectedIndex]["mfsid"].ToString();
            // The third argument is a condition string that limits the projects to this firm.
            _projects = Client.Instance.getDateSetting("s_foundry_projectset", Client.Instance.Operater.Shopcode, " foundry_firmId='" + SqlText(mfsid) + "'").Tables[0];
            foreach (DataRow row in _projects.Rows)
                cmb_fitemname.Items.Add(row["project_name"].ToString());
        }

        /// <summary>选代工产品后，应回件日期 = 送件日期 + 该产品的制作天数</summary>
        private void cmb_fitemname_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _projects is null until a firm has been chosen.
            if (cmb_fitemname.SelectedIndex < 0 || _projects == null) return;
            int days;
            // Example: a send on day N with makedays 5 is due back on day N+5. Non-numeric
            // makedays leave the date unchanged, and changing the send date later does not
            // recompute it.
            if (int.TryParse(_projects.Rows[cmb_fitemname.SelectedIndex]["makedays"].ToString(), out days))
                date_shouldbackdate.Value = date_senddate.Value.Date.AddDays(days);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            int count;
            if (!int.TryParse(txt_sendcount.Text.Trim(), out count) || count <= 0)
            {
                XtraMessageBox.Show("数量为正整数！", "系统提示");
                return;
            }
            // A typed firm name is accepted as well; only empty text is refused.
            if (cmb_manuname.Text.Trim() == "")
            {
                XtraMessageBox.Show("请选择厂商！", "系统提示");
                return;
            }
            string senddate = date_senddate.Value.ToString("yyyyMMdd");
            string shouldbackdate = date_shouldbackdate.Value.ToString("yyyyMMdd");
            string backdate = date_backdate.Value.ToString("yyyyMMdd");
            string reject = chk_reject.Checked ? "退件" : "";
            // Columns shared by all three modes; each mode appends its own columns below.
            string sets = "manuname='" + SqlText(cmb_manuname.Text.Trim()) + "', fitemname='" + SqlText(cmb_fitemname.Text.Trim()) + "', sendcount=" + count
                + ", p='" + SqlText(txt_p.Text.Trim()) + "', addp='" + SqlText(txt_addp.Text.Trim()) + "', senddate='" + senddate + "', shouldbackdate='" + shouldbackdate
                + "', dutier='" + SqlText(txt_dutier.Text.Trim()) + "', sendremark='" + SqlText(txt_sendremark.Text.Trim()) + "'";
            List<string> sql = new List<string>();
            OpRecord op = new OpRecord { ClassName = "维修送件信息", Operater = Client.Instance.Operater, Customer_id = _orderId };
            string fmid;
            if (_type == 1)
            {
                // New send id from the local clock to the millisecond: 15 digits.
                fmid = DateTime.Now.ToString("yyMMddHHmmssfff");
                // An INSERT ... SET that reuses sets. setkey also takes the shop code, sendman is
                // the current operator, and reject starts empty.
                sql.Add("insert into c_foundryitemstable set fmid='" + fmid + "', ForderId='" + SqlText(_orderId) + "', mid='" + SqlText(_miid) + "', itemname='" + SqlText(_itemname)
                    + "', reject='', shop_code='" + SqlText(Client.Instance.Operater.Shopcode) + "', shop_name='" + SqlText(Client.Instance.Operater.Shopname)
                    + "', setkey='" + SqlText(Client.Instance.Operater.Shopcode) + "', sendman='" + SqlText(Client.Instance.Operater.UserName) + "', " + sets);
                op.OperationType = OpType.Append;
                op.OldData = "订单编号为：" + _orderId + "。维修送件[维修产品为：" + _itemname + "，厂商：" + cmb_manuname.Text.Trim() + "，数量：" + count + "。]";
            }
            else
            {
                fmid = _dr["fmid"].ToString();
                if (_type == 2)
                {
                    // A return stamps the back date, the current operator as backman, and the
                    // reject text. Unless the item was rejected, the repair item matching mid is
                    // also marked whethercantake=1 in the same bill.
                    sets += ", backdate='" + backdate + "', backman='" + SqlText(Client.Instance.Operater.UserName) + "', reject='" + reject + "'";
                    if (reject == "")
                        sql.Add("update c_maintenanceitems set whethercantake=1 where orderId='" + SqlText(_orderId) + "' and miid='" + SqlText(_dr["mid"].ToString()) + "'");
                }
                else
                {
                    // An edit writes a back date only when the record already has one, so editing
                    // a send that has not come back does not mark it returned.
                    sets += ", reject='" + reject + "'" + (_dr["backdate"].ToString() != "" ? ", backdate='" + backdate + "'" : "");
                }
                // Insert(0) puts the send-record update ahead of the repair-item update, so bill
                // runs them in that order.
                sql.Insert(0, "update c_foundryitemstable set " + sets + " where fmid='" + SqlText(fmid) + "'");
                op.OperationType = OpType.Update;
                op.OldData = "订单编号为：" + _orderId + "。" + (_type == 2 ? "维修回件" : "修改维修送件") + "[维修产品为：" + _dr["itemname"] + "，厂商：" + cmb_manuname.Text.Trim() + (reject != "" ? "，退件" : "") + "。]";
            }
            // On failure nothing is logged, Dr stays unchanged and the form stays open.
            if (!Client.Instance.bill(sql))
            {
                XtraMessageBox.Show("保存失败！", "系统提示");
                return;
            }
            Client.Instance.AddOpRecord(op);

            // The row is changed only after the save succeeded, mirroring the SQL. A new send row
            // gets its key and origin fields here.
            if (_type == 1)
            {
                _dr["fmid"] = fmid;
                _dr["ForderId"] = _orderId;
                _dr["mid"] = _miid;
                _dr["itemname"] = _itemname;
                _dr["reject"] = "";
                _dr["shop_code"] = Client.Instance.Operater.Shopcode;
                _dr["shop_name"] = Client.Instance.Operater.Shopname;
                _dr["sendman"] = Client.Instance.Operater.UserName;
            }
            _dr["manuname"] = cmb_manuname.Text.Trim();
            _dr["fitemname"] = cmb_fitemname.Text.Trim();
            _dr["sendcount"] = count;
            _dr["p"] = txt_p.Text.Trim();
            _dr["addp"] = txt_addp.Text.Trim();
            _dr["dutier"] = txt_dutier.Text.Trim();
            _dr["sendremark"] = txt_sendremark.Text.Trim();
            SetDate(_dr, "senddate", date_senddate.Value);
            SetDate(_dr, "shouldbackdate", date_shouldbackdate.Value);
            if (_type != 1) _dr["reject"] = reject;
            // Same rule as the SQL: a return always gets a back date, and an edit only when one
            // was already stored.
            if (_type == 2 || (_type == 3 && _dr["backdate"].ToString() != ""))
                SetDate(_dr, "backdate", date_backdate.Value);
            if (_type == 2) _dr["backman"] = Client.Instance.Operater.UserName;
            // Setting DialogResult closes the modally shown form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }
    }
}
