/*
 * Lists the dress bills of one order and lets the user add, edit and delete them, register dresses
 * against the focused bill, and take dress payments. The caller must assign Dr before the form
 * loads. LoadDress fills the upper grid from c_customerdress. ShowMoney rereads the order's dress
 * totals, and ShowLease reloads the lower grid with the lease rows tied to the focused bill. Every
 * action that changes bills or money calls these two afterwards. Because _dress is the grid's data
 * source, adding or removing its rows updates the grid directly.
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
using DorvaTixControls;
using FenlaRa.A_Receivables;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服单据：一个订单的礼服单据（c_customerdress）列表，新增、修改、删除，登记所用礼服，礼服收款
    /// </summary>
    public class Frm_DressOrder : Frm_Layer
    {
        private readonly string _shopcode;
        private readonly string _shopname;
        /// <summary>
        /// Holds the current order's bill rows; LoadDress sets it, and the add and delete handlers
        /// change its rows in place.
        /// </summary>
        private DataTable _dress;
        private Label lab_order;
        private Label lab_money;
        private FlowLayoutPanel pan_button;
        private GridControl grid_dress;
        private GridView gv_dress;
        private GridControl grid_lease;
        private GridView gv_lease;

        /// <summary>订单行（orderId、customerid，及客户姓名电话）</summary>
        public DataRow Dr { get; set; }

        public Frm_DressOrder(string shopcode, string shopname)
        {
            _shopcode = shopcode;
            _shopname = shopname;
            InitializeComponent();
        }

        /// <summary>
        /// Dr must already be set and carry an orderId column, otherwise this throws on first use
        /// in Load.
        /// </summary>
        private string OrderId { get { return Dr["orderId"].ToString(); } }

        private void Frm_DressOrder_Load(object sender, EventArgs e)
        {
            lab_order.Text = string.Format("订单编号：{0}    先生：{1} {2}    女士：{3} {4}", OrderId, Value("mname"), Value("mphone"), Value("wname"), Value("wphone"));
            LoadDress();
        }

        private string Value(string column)
        {
            // Returns an empty string for a column the caller's row lacks, so the header is built
            // even from a partial order row.
            return Dr.Table.Columns.Contains(column) ? Dr[column].ToString() : "";
        }

        private void LoadDress()
        {
            _dress = Client.Instance.exeSql("select * from c_customerdress where orderId='" + DressGrid.Sql(OrderId) + "' order by id").Tables[0];
            grid_dress.DataSource = _dress;
            if (_dress.Rows.Count > 0)
                gv_dress.FocusedRowHandle = 0;
            ShowMoney();
            ShowLease();
        }

        /// <summary>订单的礼服总额、已收、未收</summary>
        private void ShowMoney()
        {
            DataTable order = Client.Instance.exeSql("select dresstotal,dresspay,dressnonpay from c_customerorder where orderId='" + DressGrid.Sql(OrderId) + "'").Tables[0];
            if (order.Rows.Count > 0)
                lab_money.Text = string.Format("礼服总额：{0}    已收：{1}    未收：{2}", order.Rows[0]["dresstotal"], order.Rows[0]["dresspay"], order.Rows[0]["dressnonpay"]);
        }

        /// <summary>选中单据登记的礼服（formaldresstype 0 为礼服单据，PhotoIndex 为单据 id）</summary>
        private void ShowLease()
        {
            DataRow dr = gv_dress.GetFocusedDataRow();
            // With no focused row, or a row whose id is still DBNull, the id falls back to "0",
            // and the query filters on PhotoIndex=0.
            string id = dr == null || dr["id"] == DBNull.Value ? "0" : dr["id"].ToString();
            grid_lease.DataSource = Client.Instance.exeSql("select * from c_formal_dress_lease where formaldresstype='0' and PhotoIndex=" + int.Parse(id) + " and orderId='" + DressGrid.Sql(OrderId) + "'").Tables[0];
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            // The row comes from _dress so it has the table's columns, but it is added only when
            // the dialog returns OK. A cancelled dialog therefore leaves the table unchanged.
            DataRow row = _dress.NewRow();
            row["orderId"] = OrderId;
            row["customerid"] = Dr["customerid"];
            if (new Frm_AddDressOrder(row, true, _shopcode, _shopname).ShowDialog(this) == DialogResult.OK)
            {
                _dress.Rows.Add(row);
                // The added row is last, so the last handle focuses the new bill before money and
                // leases are refreshed.
                gv_dress.FocusedRowHandle = gv_dress.DataRowCount - 1;
                ShowMoney();
                ShowLease();
            }
        }

        private void btn_edit_Click(object sender, EventArgs e)
        {
            DataRow row = gv_dress.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择礼服单据！", "系统提示");
                return;
            }
            // The dialog receives the focused row itself, and only the money line is refreshed
            // afterwards.
            if (new Frm_AddDressOrder(row, false, _shopcode, _shopname).ShowDialog(this) == DialogResult.OK)
                ShowMoney();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            DataRow row = gv_dress.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请选择礼服单据！", "系统提示");
                return;
            }
            if (XtraMessageBox.Show("确定删除礼服单据“" + row["dress_type"] + "”及其登记的礼服吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            // Both deletes go in one bill call: the bill row, and every lease row registered
            // against it, meaning formaldresstype 0, PhotoIndex equal to the bill id, and the same
            // order.
            int id = Convert.ToInt32(row["id"]);
            List<string> bill = new List<string>();
            bill.Add("delete from c_customerdress where id=" + id);
            bill.Add("delete from c_formal_dress_lease where formaldresstype='0' and PhotoIndex=" + id + " and orderId='" + DressGrid.Sql(OrderId) + "'");
            if (!Client.Instance.bill(bill))
            {
                XtraMessageBox.Show("删除失败！", "系统提示");
                return;
            }
            // The operation log is written only after the server delete succeeded. It takes the
            // bill type and price from the row before the row is removed from _dress.
            OpRecord op = new OpRecord();
            op.OperationType = OpType.删除;
            op.ClassName = "礼服单据";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = OrderId;
            op.OldData = "订单编号：" + OrderId + "；删除礼服单据；[礼服类型为：" + row["dress_type"] + ",单据价格为：" + row["dress_price"] + "。]";
            Client.Instance.AddOpRecord(op);
            _dress.Rows.Remove(row);
            // ShowMoney runs after MoneyRest, so the label shows totals read after that call.
            Client.Instance.MoneyRest(OrderId);
            ShowMoney();
            ShowLease();
        }

        private void btn_dress_Click(object sender, EventArgs e)
        {
            DataRow row = gv_dress.GetFocusedDataRow();
            if (row == null)
            {
                XtraMessageBox.Show("请先添加礼服单据！", "系统提示");
                return;
            }
            // The lower grid's own table is handed to the selection form, which imports and
            // removes rows in it, so the grid reflects registrations made there. AcceptChanges
            // first clears any pending row states.
            DataTable lease = grid_lease.DataSource as DataTable;
            lease.AcceptChanges();
            Frm_SelDressPhoto frm = new Frm_SelDressPhoto(lease);
            frm.OrderId = OrderId;
            frm.Shop_code = row["shop_code"].ToString();
            frm.Customerid = row["customerid"].ToString();
            // "0" marks a dress-bill registration, and PhotoIndex carries the bill id; this
            // matches the filter used by ShowLease and by delete.
            frm.Formaldresstype = "0";
            frm.Leasetype = row["dress_type"].ToString();
            frm.PhotoIndex = Convert.ToInt32(row["id"]);
            frm.Leasedate = row["getdate"].ToString();
            frm.Returndate = row["returndate"].ToString();
            frm.ShowDialog(this);
        }

        private void btn_pay_Click(object sender, EventArgs e)
        {
            new Frm_Receivables(this, Dr, 1, _shopcode, OrderId).ShowDialog(this);
            // Totals are reread after the receivables dialog closes, whatever result it returns.
            ShowMoney();
        }

        private void gv_dress_MouseDown(object sender, MouseEventArgs e)
        {
            // A left double click on the bill grid acts like the edit button.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
                btn_edit_Click(sender, e);
        }

        /// <summary>
        /// The fill grid is added first and the top-docked controls last. Docking lays out the
        /// last-added control first, so the order label sits at the top, then the money line, then
        /// the buttons. FocusedRowChanged is wired so the lease grid follows the selected bill.
        /// </summary>
        private void InitializeComponent()
        {
            lab_order = new Label();
            lab_money = new Label();
            pan_button = new FlowLayoutPanel();
            grid_dress = DressGrid.NewGrid("grid_dress", out gv_dress, "dress_type:单据类型", "choosedate:挑选日期", "choosetime:挑选时间", "getdate:取件日期", "gettime:取件时间",
                "returndate:归还日期", "returtime:归还时间", "dress_price:单据价格", "dress_count:礼服套数", "dress_size:礼服尺寸", "secretaireman:礼服秘书", "returnman:回件人员",
                "storeconsuitant1:门市人员", "dress_designer:跟妆师", "dress_zhuguan:礼服主管", "sj_weddingdate:实际婚期", "dressremark:备注", "shop_name:服务店");
            grid_lease = DressGrid.NewGrid("grid_lease", out gv_lease, "formaldressnum:礼服编号", "leasetype:单据类型", "lease_date:借出日期", "return_date:归还日期", "onlyremark:备注");
            SuspendLayout();
            lab_order.Dock = DockStyle.Top;
            lab_order.Height = 28;
            lab_order.Name = "lab_order";
            lab_order.TextAlign = ContentAlignment.MiddleLeft;
            lab_money.Dock = DockStyle.Top;
            lab_money.Height = 28;
            lab_money.Name = "lab_money";
            lab_money.TextAlign = ContentAlignment.MiddleLeft;
            pan_button.Dock = DockStyle.Top;
            pan_button.Height = 40;
            pan_button.Name = "pan_button";
            AddButton("btn_add", "新增单据", btn_add_Click);
            AddButton("btn_edit", "修改单据", btn_edit_Click);
            AddButton("btn_del", "删除单据", btn_del_Click);
            AddButton("btn_dress", "登记礼服", btn_dress_Click);
            AddButton("btn_pay", "礼服收款", btn_pay_Click);
            grid_lease.Dock = DockStyle.Bottom;
            grid_lease.Height = 160;
            gv_dress.MouseDown += gv_dress_MouseDown;
            gv_dress.FocusedRowChanged += (s, e) => ShowLease();
            ClientSize = new Size(1000, 600);
            Controls.Add(grid_dress);
            Controls.Add(grid_lease);
            Controls.Add(pan_button);
            Controls.Add(lab_money);
            Controls.Add(lab_order);
            Formtext = "礼服单据";
            Name = "Frm_DressOrder";
            StartPosition = FormStartPosition.CenterParent;
            Load += Frm_DressOrder_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// Buttons enter the flow panel in call order, so the order of AddButton calls is the order
        /// on screen.
        /// </summary>
        private void AddButton(string name, string text, EventHandler click)
        {
            DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
            btn.Name = name;
            btn.Text = text;
            btn.Click += click;
            pan_button.Controls.Add(btn);
        }
    }
}
