/*
 * Lists, adds, edits and deletes the custom dress records (c_parameterdress) of the order in Dr,
 * which must be set before Load. InitializeComponent registers each editor in _fields, and Load
 * fills the combo lists from the shop's settings and loads the rows into _custom. ShowRow copies
 * the focused row into the editors and sets _isadd, and it runs whenever focus changes. Saving
 * reads the editors into one column/value dictionary. It inserts that through addDateSetting or
 * updates the focused row through bill, then copies the values into _custom and writes an
 * OpRecord.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服定制：一个订单的定制单（c_parameterdress）列表，新增、修改、删除，定制参数取本店的定制参数设定
    /// </summary>
    public class Frm_DressCustomize : Frm_Layer
    {
        /// <summary>
        /// The index is the stored sextype (0 women, 1 men) and is also used in the dresssex filter
        /// of the parameter template.
        /// </summary>
        private static readonly string[] Sexes = { "女士礼服定制", "男士礼服定制" };
        /// <summary>
        /// These columns hold dates as "yyyyMMdd" strings, or "" when left empty.
        /// </summary>
        private static readonly string[] DateFields = { "customdate", "senddate", "trydate", "dz_getdate", "completedate" };
        private static readonly string[] TextFields = { "category", "color", "style", "fengge", "dressname", "dresssecretaire", "manufacturersname", "parameters", "remark" };
        private DataTable _custom;
        private bool _isadd;
        private Label lab_order;
        private FlowLayoutPanel pan_button;
        private TableLayoutPanel pan_edit;
        private GridControl grid_custom;
        private GridView gv_custom;
        private ComboBox cm_sextype;
        private CheckBox chk_critical;
        private CheckBox chk_shoes;
        private CheckBox chk_other;
        private TextBox txt_money;
        private TextBox txt_buying;
        /// <summary>
        /// Maps column names to editors, keyed as in TextFields and DateFields. Only AddField fills
        /// it, so InitializeComponent must run before Load or ShowRow.
        /// </summary>
        private readonly Dictionary<string, Control> _fields = new Dictionary<string, Control>();

        /// <summary>订单行（orderId、customerid）</summary>
        public DataRow Dr { get; set; }

        public Frm_DressCustomize()
        {
            InitializeComponent();
        }

        private string OrderId { get { return Dr["orderId"].ToString(); } }

        private void Frm_DressCustomize_Load(object sender, EventArgs e)
        {
            string shop = Client.Instance.Operater.Shopcode;
            // The customer name is appended only when the order row has a xingming column.
            lab_order.Text = "订单编号：" + OrderId + (Dr.Table.Columns.Contains("xingming") ? "    客户：" + Dr["xingming"] : "");
            // Fill appends items, so the lists are filled once per Load. The combos keep the
            // default editable style, so text outside the list can still be entered.
            Fill("category", Client.Instance.getDateSetting("s_dress_kindset", shop, "").Tables[0], "category_name");
            Fill("color", Client.Instance.getDateSetting("s_dress_colorset", shop, "").Tables[0], "color_name");
            Fill("style", Client.Instance.getDateSetting("s_dress_stylesst", shop, "").Tables[0], "style_name");
            Fill("fengge", Client.Instance.getDateSetting("s_dress_fgset", shop, "").Tables[0], "fgname");
            Fill("dresssecretaire", Client.Instance.getPersonDuty(PersonDuty.礼服秘书, shop).Tables[0], "StaffName");
            // With no rows, the grid has no focused row, and ShowRow(null) opens the editors in
            // add mode.
            _custom = Client.Instance.exeSql("select * from c_parameterdress where orderId='" + DressGrid.Sql(OrderId) + "' order by id").Tables[0];
            grid_custom.DataSource = _custom;
            ShowRow(gv_custom.GetFocusedDataRow());
        }

        private void Fill(string field, DataTable table, string column)
        {
            ((ComboBox)_fields[field]).Items.AddRange(table.Rows.Cast<DataRow>().Select(r => (object)r[column].ToString()).ToArray());
        }

        /// <summary>定制参数：本店该性别（或男女通用）的参数名，每行一个</summary>
        private void cm_sextype_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The template is written only for a new record whose parameters box is empty, so
            // switching the type never overwrites typed text.
            if (!_isadd || _fields["parameters"].Text.Trim() != "")
                return;
            // For women (index 0) the filter is "dresssex in (0,2)", which returns the women's
            // parameters plus the shared ones.
            DataTable para = Client.Instance.getDateSetting("s_dress_customparameters", Client.Instance.Operater.Shopcode, "dresssex in (" + cm_sextype.SelectedIndex + ",2)").Tables[0];
            // Each parameter becomes its own line ending in "：", ready for a value to be typed
            // after it.
            _fields["parameters"].Text = string.Join("\r\n", para.Rows.Cast<DataRow>().Select(r => r["parameter"] + "："));
        }

        private void ShowRow(DataRow row)
        {
            // _isadd and the cleared parameters text are set before SelectedIndex changes further
            // down, because that change can fire the template handler, which reads both.
            _isadd = row == null;
            foreach (string f in TextFields)
                _fields[f].Text = row == null ? "" : row[f].ToString();
            foreach (string f in DateFields)
            {
                DateTime date;
                ((DateEdit)_fields[f]).EditValue = row != null && DateTime.TryParseExact(row[f].ToString(), "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : null;
            }
            // A sextype of 1 selects men, and any other value selects women.
            cm_sextype.SelectedIndex = row == null ? 0 : Convert.ToInt32(row["sextype"]) == 1 ? 1 : 0;
            chk_critical.Checked = row != null && Convert.ToInt32(row["criticalflag"]) == 1;
            chk_shoes.Checked = row != null && Convert.ToInt32(row["isshoes"]) == 1;
            chk_other.Checked = row != null && Convert.ToInt32(row["isother"]) == 1;
            txt_money.Text = row == null ? "0" : row["money"].ToString();
            txt_buying.Text = row == null ? "0" : row["buyingexpenses"].ToString();
        }

        private void btn_new_Click(object sender, EventArgs e)
        {
            ShowRow(null);
            // The handler is called directly because ShowRow does not raise SelectedIndexChanged
            // when the index is already 0.
            cm_sextype_SelectedIndexChanged(null, null);
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            decimal money, buying;
            // Both amounts must parse as decimals before anything is sent, and customdate is the
            // only required date.
            if (!decimal.TryParse(txt_money.Text.Trim(), out money) || !decimal.TryParse(txt_buying.Text.Trim(), out buying))
            {
                XtraMessageBox.Show("请填写正确的金额！", "系统提示");
                return;
            }
            if (((DateEdit)_fields["customdate"]).EditValue == null)
            {
                XtraMessageBox.Show("请填写定制日期！", "系统提示");
                return;
            }
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("sextype", cm_sextype.SelectedIndex);
            value.Add("criticalflag", chk_critical.Checked ? 1 : 0);
            value.Add("isshoes", chk_shoes.Checked ? 1 : 0);
            value.Add("isother", chk_other.Checked ? 1 : 0);
            value.Add("money", money);
            value.Add("buyingexpenses", buying);
            foreach (string f in TextFields)
                value.Add(f, _fields[f].Text.Trim());
            foreach (string f in DateFields)
            {
                DateEdit date = (DateEdit)_fields[f];
                value.Add(f, date.EditValue == null ? "" : date.DateTime.ToString("yyyyMMdd"));
            }
            // shop_name is set to the current operator's shop on every save, updates included.
            value.Add("shop_name", Client.Instance.Operater.Shopname);
            DataRow row;
            OpRecord op = new OpRecord();
            op.ClassName = "礼服定制";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = OrderId;
            if (_isadd)
            {
                value.Add("orderId", OrderId);
                value.Add("customerid", Dr["customerid"].ToString());
                // A numeric reply is the new id. Any other reply is shown as an error, and nothing
                // is added locally.
                string id = Client.Instance.addDateSetting("c_parameterdress", Client.Instance.Operater.Shopcode, null, value, true);
                int newid;
                if (!int.TryParse(id, out newid))
                {
                    XtraMessageBox.Show(id, "系统提示");
                    return;
                }
                // The same values are copied into a new local row, so the grid shows the record
                // without reloading. Every key must therefore be a column of _custom.
                row = _custom.NewRow();
                row["id"] = newid;
                foreach (KeyValuePair<string, object> v in value)
                    row[v.Key] = v.Value;
                _custom.Rows.Add(row);
                op.OperationType = OpType.新增;
                op.OldData = "订单编号：" + OrderId + "；新增礼服定制：" + value["dressname"];
            }
            else
            {
                row = gv_custom.GetFocusedDataRow();
                // Every value is quoted, numbers included, and escaped with DressGrid.Sql. For
                // example, a remark of O'Neil becomes remark='O''Neil'.
                string sets = string.Join(",", value.Select(v => v.Key + "='" + DressGrid.Sql(v.Value) + "'"));
                if (!Client.Instance.bill(new List<string> { "update c_parameterdress set " + sets + " where id=" + Convert.ToInt32(row["id"]) }))
                {
                    XtraMessageBox.Show("保存失败！", "系统提示");
                    return;
                }
                op.OperationType = OpType.修改;
                // This runs before the row is overwritten and lists only changed columns. A money
                // change from 100 to 120 adds "[money原为：100；现为：120。]".
                op.OldData = "订单编号：" + OrderId + "；ID:" + row["id"] + "礼服定制变更，" + string.Join("", value.Where(v => row[v.Key].ToString() != v.Value.ToString()).Select(v => "[" + v.Key + "原为：" + row[v.Key] + "；现为：" + v.Value + "。]"));
                foreach (KeyValuePair<string, object> v in value)
                    row[v.Key] = v.Value;
            }
            // The record is written only after the server call succeeded.
            Client.Instance.AddOpRecord(op);
            // Moving focus raises FocusedRowChanged, which reloads the editors from the saved row.
            // When focus is already on that row no event fires, so _isadd is cleared directly.
            gv_custom.FocusedRowHandle = _custom.Rows.IndexOf(row);
            _isadd = false;
            XtraMessageBox.Show("保存成功！", "系统提示");
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            DataRow row = gv_custom.GetFocusedDataRow();
            if (row == null)
                return;
            // The default answer is No.
            if (XtraMessageBox.Show("确定删除该礼服定制吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // The local row is removed only after the server delete succeeds. Its dressname is
            // logged before removal.
            if (!Client.Instance.bill(new List<string> { "delete from c_parameterdress where id=" + Convert.ToInt32(row["id"]) }))
            {
                XtraMessageBox.Show("删除失败！", "系统提示");
                return;
            }
            OpRecord op = new OpRecord();
            op.OperationType = OpType.删除;
            op.ClassName = "礼服定制";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = OrderId;
            op.OldData = "订单编号：" + OrderId + "；删除礼服定制：" + row["dressname"];
            Client.Instance.AddOpRecord(op);
            _custom.Rows.Remove(row);
            // After removal, the editors show the newly focused row, or switch to add mode if no
            // rows remain.
            ShowRow(gv_custom.GetFocusedDataRow());
        }

        /// <summary>
        /// Each call fills two cells (label and editor) of the six-column table, so three fields
        /// fit per row. Without a field name, the editor is not put in _fields and is read through
        /// its own member.
        /// </summary>
        private void AddField(string label, Control control, string field)
        {
            control.Dock = DockStyle.Fill;
            control.Name = field ?? control.Name;
            pan_edit.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            pan_edit.Controls.Add(control);
            if (field != null)
                _fields[field] = control;
        }

        /// <summary>
        /// The fill-docked grid is added first and the top label last, so the docked panels take
        /// their edges first and the grid gets the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            lab_order = new Label();
            pan_button = new FlowLayoutPanel();
            pan_edit = new TableLayoutPanel();
            cm_sextype = new ComboBox();
            chk_critical = new CheckBox();
            chk_shoes = new CheckBox();
            chk_other = new CheckBox();
            txt_money = new TextBox();
            txt_buying = new TextBox();
            grid_custom = DressGrid.NewGrid("grid_custom", out gv_custom, "customdate:定制日期", "dressname:礼服名称", "category:类别", "color:颜色", "style:款式", "fengge:风格",
                "senddate:发单日期", "trydate:试穿日期", "dz_getdate:取件日期", "completedate:完成日期", "dresssecretaire:礼服秘书", "money:金额", "shop_name:店面");
            SuspendLayout();
            lab_order.Dock = DockStyle.Top;
            lab_order.Height = 28;
            lab_order.Name = "lab_order";
            lab_order.TextAlign = ContentAlignment.MiddleLeft;
            pan_button.Dock = DockStyle.Top;
            pan_button.Height = 40;
            pan_button.Name = "pan_button";
            foreach (var b in new[] { Tuple.Create("btn_new", "新增定制", (EventHandler)btn_new_Click), Tuple.Create("btn_save", "保存", (EventHandler)btn_save_Click), Tuple.Create("btn_del", "删除", (EventHandler)btn_del_Click) })
            {
                DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
                btn.Name = b.Item1;
                btn.Text = b.Item2;
                btn.Click += b.Item3;
                pan_button.Controls.Add(btn);
            }
            pan_edit.Dock = DockStyle.Bottom;
            pan_edit.Height = 250;
            pan_edit.ColumnCount = 6;
            pan_edit.Name = "pan_edit";
            cm_sextype.DropDownStyle = ComboBoxStyle.DropDownList;
            cm_sextype.Items.AddRange(Sexes);
            cm_sextype.SelectedIndexChanged += cm_sextype_SelectedIndexChanged;
            AddField("定制类型", cm_sextype, null);
            AddField("定制日期", new DateEdit(), "customdate");
            AddField("礼服名称", new TextBox(), "dressname");
            AddField("类别", new ComboBox(), "category");
            AddField("颜色", new ComboBox(), "color");
            AddField("款式", new ComboBox(), "style");
            AddField("风格", new ComboBox(), "fengge");
            AddField("礼服秘书", new ComboBox(), "dresssecretaire");
            AddField("厂商", new TextBox(), "manufacturersname");
            AddField("发单日期", new DateEdit(), "senddate");
            AddField("试穿日期", new DateEdit(), "trydate");
            AddField("取件日期", new DateEdit(), "dz_getdate");
            AddField("完成日期", new DateEdit(), "completedate");
            AddField("金额", txt_money, null);
            AddField("采购费用", txt_buying, null);
            chk_critical.Text = "加急";
            chk_shoes.Text = "含鞋";
            chk_other.Text = "含其他";
            pan_edit.Controls.Add(chk_critical);
            pan_edit.Controls.Add(chk_shoes);
            pan_edit.Controls.Add(chk_other);
            TextBox parameters = new TextBox { Multiline = true, Height = 70, ScrollBars = ScrollBars.Vertical };
            AddField("定制参数", parameters, "parameters");
            pan_edit.SetColumnSpan(parameters, 2);
            TextBox remark = new TextBox { Multiline = true, Height = 70 };
            AddField("备注", remark, "remark");
            pan_edit.SetColumnSpan(remark, 2);
            gv_custom.FocusedRowChanged += (s, e) => ShowRow(gv_custom.GetFocusedDataRow());
            ClientSize = new Size(1000, 620);
            Controls.Add(grid_custom);
            Controls.Add(pan_edit);
            Controls.Add(pan_button);
            Controls.Add(lab_order);
            Formtext = "礼服定制";
            Name = "Frm_DressCustomize";
            StartPosition = FormStartPosition.CenterParent;
            Load += Frm_DressCustomize_Load;
            ResumeLayout(false);
        }
    }
}
