/*
 * Finds one of this shop's orders by order number, name or phone. It lists the order's makeup
 * vouchers from c_customermakeup and the items of the focused voucher from c_customermakeupitems,
 * and opens the dialogs that add or edit them. Focus changes drive the reloads: order focus loads
 * vouchers through OrderChanged, and voucher focus loads items through ShowItems. Deletes send
 * their SQL in one bill call, log through AddRecord, update the in-memory tables and call
 * MoneyRest for the order. Set Dr before showing the form to open straight on that order.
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
using FenlaRa.A_Dress;
using FenlaRa.A_Receivables;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Makeup
{
    /// <summary>
    /// 化妆单据：查订单，列出订单的化妆单据（c_customermakeup）及其化妆项目（c_customermakeupitems），
    /// 新增、修改、删除单据与项目，化妆收款
    /// </summary>
    public class Frm_MakeUpOrder : Frm_Layer
    {
        /// <summary>
        /// Passed to the item dialog and the receivables dialog; the shop code also limits the
        /// order search.
        /// </summary>
        private readonly string _shopcode;
        private readonly string _shopname;
        /// <summary>
        /// Tables bound to the voucher and item grids and handed to the dialogs as Dt, so those
        /// dialogs work on the rows the grids show.
        /// </summary>
        private DataTable _vouchers;
        private DataTable _items;
        private FlowLayoutPanel pan_search;
        private TextBox txt_search;
        private Label lab_order;
        private FlowLayoutPanel pan_voucher;
        private FlowLayoutPanel pan_item;
        private GridControl grid_order;
        private GridView gv_order;
        private GridControl grid_voucher;
        private GridView gv_voucher;
        private GridControl grid_item;
        private GridView gv_item;

        /// <summary>订单行（orderId、customerid）；不给时先查订单</summary>
        public DataRow Dr { get; set; }

        public Frm_MakeUpOrder(string shopcode, string shopname)
        {
            _shopcode = shopcode;
            _shopname = shopname;
            InitializeComponent();
        }

        /// <summary>
        /// Reads Dr, so Dr must be set; the handlers that use it check HasOrder, or a focused
        /// voucher that only exists once an order is loaded.
        /// </summary>
        private string OrderId { get { return Dr["orderId"].ToString(); } }

        private void Frm_MakeUpOrder_Load(object sender, EventArgs e)
        {
            // With a preset order, its id is searched so the order grid lists it and OrderChanged
            // loads its vouchers.
            if (Dr != null)
            {
                txt_search.Text = OrderId;
                SearchOrder();
            }
        }

        /// <summary>按订单号、姓名、电话查本店订单</summary>
        private void SearchOrder()
        {
            // An empty key returns at once and leaves the current list as it is.
            string key = DressGrid.Sql(txt_search.Text.Trim());
            if (key == "")
                return;
            // {0} is the key, matched by LIKE against the order id and both names and both phones;
            // {1} is the shop code.
            grid_order.DataSource = Client.Instance.exeSql(string.Format("select b.orderId,b.customerid,a.mname,a.mphone,a.wname,a.wphone,b.makeuptotal,b.makeuppay,b.makeupnonpay from c_customerinfo a inner join c_customerorder b on a.customerid=b.customerid where b.shop_code='{1}' and (b.orderId like '%{0}%' or a.mname like '%{0}%' or a.mphone like '%{0}%' or a.wname like '%{0}%' or a.wphone like '%{0}%') order by b.orderId", key, DressGrid.Sql(_shopcode))).Tables[0];
            OrderChanged();
        }

        private void OrderChanged()
        {
            // When nothing is focused, for example after a search found nothing, Dr keeps the
            // previous or preset order, and that order stays loaded.
            DataRow order = gv_order.GetFocusedDataRow();
            if (order != null)
                Dr = order;
            if (Dr == null)
                return;
            lab_order.Text = "订单编号：" + OrderId;
            _vouchers = Client.Instance.exeSql("select * from c_customermakeup where orderId='" + DressGrid.Sql(OrderId) + "' order by id desc").Tables[0];
            grid_voucher.DataSource = _vouchers;
            ShowItems();
        }

        private void ShowItems()
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            // With no voucher focused, id "0" is queried for the item list.
            string id = voucher == null ? "0" : voucher["id"].ToString();
            _items = Client.Instance.exeSql("select * from c_customermakeupitems where makeupid='" + DressGrid.Sql(id) + "' order by id desc").Tables[0];
            grid_item.DataSource = _items;
        }

        private bool HasOrder()
        {
            if (Dr == null)
                XtraMessageBox.Show("请先查询订单！", "系统提示");
            return Dr != null;
        }

        private void btn_addvoucher_Click(object sender, EventArgs e)
        {
            if (!HasOrder())
                return;
            Frm_AddMakeupVoucher frm = new Frm_AddMakeupVoucher(true, Dr["customerid"].ToString(), OrderId);
            frm.Dt = _vouchers;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                // After an add, focus moves to the first row and its items are reloaded.
                gv_voucher.FocusedRowHandle = 0;
                ShowItems();
            }
        }

        private void btn_editvoucher_Click(object sender, EventArgs e)
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            if (voucher == null)
            {
                XtraMessageBox.Show("请选择化妆单据！", "系统提示");
                return;
            }
            Frm_AddMakeupVoucher frm = new Frm_AddMakeupVoucher(false, Dr["customerid"].ToString(), OrderId);
            frm.Dr = voucher;
            frm.ShowDialog(this);
        }

        private void btn_delvoucher_Click(object sender, EventArgs e)
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            if (voucher == null)
                return;
            if (XtraMessageBox.Show("确定删除化妆单据“" + voucher["voucher_name"] + "”及其化妆项目吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            string id = DressGrid.Sql(voucher["id"]);
            // The voucher's items are deleted before the voucher itself, both in one bill call.
            if (!Client.Instance.bill(new List<string> { "delete from c_customermakeupitems where makeupid='" + id + "'", "delete from c_customermakeup where id='" + id + "'" }))
            {
                XtraMessageBox.Show("删除失败！", "系统提示");
                return;
            }
            AddRecord(OpType.删除, "删除化妆单据：" + voucher["voucher_name"]);
            // The row is removed from the bound table instead of running the query again.
            _vouchers.Rows.Remove(voucher);
            // MoneyRest is called with the order id after every change to money.
            Client.Instance.MoneyRest(OrderId);
            ShowItems();
        }

        private void btn_additem_Click(object sender, EventArgs e)
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            if (voucher == null)
            {
                XtraMessageBox.Show("请先添加化妆单据！", "系统提示");
                return;
            }
            Frm_AddMarkupDetails frm = new Frm_AddMarkupDetails(true, Convert.ToInt32(voucher["id"]), OrderId, Dr["customerid"].ToString(), _shopname, _shopcode);
            frm.Dt = _items;
            frm.Drk = voucher;
            frm.ShowDialog(this);
        }

        private void btn_edititem_Click(object sender, EventArgs e)
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            DataRow item = gv_item.GetFocusedDataRow();
            if (voucher == null || item == null)
            {
                XtraMessageBox.Show("请选择化妆项目！", "系统提示");
                return;
            }
            Frm_AddMarkupDetails frm = new Frm_AddMarkupDetails(false, Convert.ToInt32(voucher["id"]), OrderId, Dr["customerid"].ToString(), _shopname, _shopcode);
            frm.Dt = _items;
            frm.Dr = item;
            frm.Drk = voucher;
            frm.ShowDialog(this);
        }

        /// <summary>删除项目后按余下项目重算本单金额与未收</summary>
        private void btn_delitem_Click(object sender, EventArgs e)
        {
            DataRow voucher = gv_voucher.GetFocusedDataRow();
            DataRow item = gv_item.GetFocusedDataRow();
            if (voucher == null || item == null)
                return;
            if (XtraMessageBox.Show("确定删除化妆项目“" + item["makeupItems"] + "”吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) != DialogResult.Yes)
                return;
            string id = DressGrid.Sql(voucher["id"]);
            List<string> bill = new List<string>();
            bill.Add("delete from c_customermakeupitems where id='" + DressGrid.Sql(item["id"]) + "'");
            // Sets the voucher total to the sum of the remaining makeup_total (0 when none remain)
            // and the unpaid amount to total minus paid. MySQL applies single-table UPDATE
            // assignments left to right, so the new total is used. Example: items of 100 and 50,
            // delete the 50, paid 30: total 100, unpaid 70.
            bill.Add("update c_customermakeup set makeup_money=(select ifnull(sum(makeup_total),0) from c_customermakeupitems where makeupid='" + id + "'),nonpaymen_moneyt=makeup_money-havepaymen_moneyt where id='" + id + "'");
            if (!Client.Instance.bill(bill))
            {
                XtraMessageBox.Show("删除失败！", "系统提示");
                return;
            }
            AddRecord(OpType.删除, "删除化妆产品：" + item["makeupItems"] + "；化妆单据ID：" + voucher["id"]);
            _items.Rows.Remove(item);
            // Copies the recalculated amounts into the focused voucher row, so the grid shows them
            // without a reload.
            DataRow money = Client.Instance.exeSql("select makeup_money,nonpaymen_moneyt from c_customermakeup where id='" + id + "'").Tables[0].Rows[0];
            voucher["makeup_money"] = money["makeup_money"];
            voucher["nonpaymen_moneyt"] = money["nonpaymen_moneyt"];
            Client.Instance.MoneyRest(OrderId);
        }

        private void btn_pay_Click(object sender, EventArgs e)
        {
            if (!HasOrder())
                return;
            // Opens the receivables dialog in mode 2. OrderChanged afterwards reloads the vouchers
            // so paid and unpaid amounts are current.
            new Frm_Receivables(this, Dr, 2, _shopcode, OrderId).ShowDialog(this);
            OrderChanged();
        }

        private void AddRecord(OpType type, string info)
        {
            OpRecord op = new OpRecord();
            op.OperationType = type;
            op.ClassName = "化妆订单";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = OrderId;
            op.OldData = info;
            Client.Instance.AddOpRecord(op);
        }

        private void InitializeComponent()
        {
            pan_search = new FlowLayoutPanel();
            txt_search = new TextBox();
            lab_order = new Label();
            pan_voucher = new FlowLayoutPanel();
            pan_item = new FlowLayoutPanel();
            grid_order = DressGrid.NewGrid("grid_order", out gv_order, "orderId:订单编号", "mname:先生", "wname:女士", "makeuptotal:化妆总额", "makeupnonpay:未收");
            grid_voucher = DressGrid.NewGrid("grid_voucher", out gv_voucher, "voucher_name:单据名称", "makeupdate:化妆日期", "makeuptime:化妆时间", "sellman:服务人员",
                "makeup_money:单据金额", "havepaymen_moneyt:已收", "nonpaymen_moneyt:未收", "makeupstate:状态", "makeup_remarks:备注", "shop_name:服务店");
            grid_item = DressGrid.NewGrid("grid_item", out gv_item, "makeupItems:化妆项目", "makeuptype:项目类型", "amount:数量", "makeup_price:单价", "makeup_total:小计",
                "sellman:服务人员", "makeupman:化妆师", "shop_name:服务店");
            Panel pan_right = new Panel();
            SuspendLayout();
            pan_search.Dock = DockStyle.Top;
            pan_search.Height = 40;
            pan_search.Name = "pan_search";
            pan_search.Controls.Add(new Label { Text = "订单号/姓名/电话：", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            txt_search.Name = "txt_search";
            txt_search.Width = 160;
            txt_search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) SearchOrder(); };
            pan_search.Controls.Add(txt_search);
            AddButton(pan_search, "btn_search", "查询", (s, e) => SearchOrder());
            AddButton(pan_search, "btn_pay", "化妆收款", btn_pay_Click);
            lab_order.AutoSize = true;
            lab_order.Margin = new Padding(12, 10, 0, 0);
            lab_order.Name = "lab_order";
            pan_search.Controls.Add(lab_order);
            grid_order.Dock = DockStyle.Left;
            grid_order.Width = 330;
            gv_order.FocusedRowChanged += (s, e) => OrderChanged();
            pan_voucher.Dock = DockStyle.Top;
            pan_voucher.Height = 40;
            pan_voucher.Name = "pan_voucher";
            AddButton(pan_voucher, "btn_addvoucher", "新增单据", btn_addvoucher_Click);
            AddButton(pan_voucher, "btn_editvoucher", "修改单据", btn_editvoucher_Click);
            AddButton(pan_voucher, "btn_delvoucher", "删除单据", btn_delvoucher_Click);
            pan_item.Dock = DockStyle.Top;
            pan_item.Height = 40;
            pan_item.Name = "pan_item";
            AddButton(pan_item, "btn_additem", "新增项目", btn_additem_Click);
            AddButton(pan_item, "btn_edititem", "修改项目", btn_edititem_Click);
            AddButton(pan_item, "btn_delitem", "删除项目", btn_delitem_Click);
            grid_voucher.Dock = DockStyle.Top;
            grid_voucher.Height = 220;
            gv_voucher.FocusedRowChanged += (s, e) => ShowItems();
            gv_voucher.DoubleClick += btn_editvoucher_Click;
            gv_item.DoubleClick += btn_edititem_Click;
            pan_right.Dock = DockStyle.Fill;
            pan_right.Controls.Add(grid_item);
            pan_right.Controls.Add(pan_item);
            pan_right.Controls.Add(grid_voucher);
            pan_right.Controls.Add(pan_voucher);
            ClientSize = new Size(1100, 620);
            Controls.Add(pan_right);
            Controls.Add(grid_order);
            Controls.Add(pan_search);
            Formtext = "化妆单据";
            Name = "Frm_MakeUpOrder";
            StartPosition = FormStartPosition.CenterParent;
            Load += Frm_MakeUpOrder_Load;
            ResumeLayout(false);
        }

        /// <summary>
        /// Adds a named bar button wired to the given click handler.
        /// </summary>
        private static void AddButton(Control panel, string name, string text, EventHandler click)
        {
            DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
            btn.Name = name;
            btn.Text = text;
            btn.Click += click;
            panel.Controls.Add(btn);
        }
    }
}
