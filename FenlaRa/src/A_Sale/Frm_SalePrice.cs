/*
 * Shows the consumption items of one order in an editable grid, keeps the total, paid and unpaid
 * labels current, and writes changes through Client.Instance. Load settles the shop and order id,
 * fills the product picker and calls loadOrder, which reads the order, its items and the money
 * labels. The grid edits _dtItem directly, so new and edited rows wait in memory as DataRow states
 * until Save sends the Added and Modified rows. Deleting a stored item and upgrading one take
 * effect on the server at once, and saveTotal then rewrites the order total. Every loadOrder
 * replaces _dtItem, so upgrade, payment and save all drop any unsaved grid edit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Sale
{
    /// <summary>
    /// 订单消费明细：订单的消费项目（可增、删、改、升级）、金额合计、已收与未收；超成本时须审核人确认才保存
    /// </summary>
    public partial class Frm_SalePrice : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// 门店编码
        /// </summary>
        string _shopcode;

        /// <summary>
        /// 订单行（至少含 orderId）
        /// </summary>
        DataRow _dr;
        /// <summary>
        /// Must be set before the form loads, because Load reads orderId from this row; if it is
        /// left null, the order id stays empty.
        /// </summary>
        public DataRow Dr
        {
            get { return _dr; }
            set { _dr = value; }
        }

        string _orderId = "";
        string _customerid = "";
        /// <summary>
        /// 客户与订单（c_customerinfo join c_customerorder）
        /// </summary>
        DataTable _dtOrder;
        /// <summary>
        /// 消费项目（c_consumptioncontent）
        /// </summary>
        DataTable _dtItem;

        /// <summary>
        /// shop may be empty; Load then falls back to the operator's shop code.
        /// </summary>
        public Frm_SalePrice(string shop)
        {
            InitializeComponent();
            _shopcode = shop;
        }

        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling backslashes and single
        /// quotes, so O'Neil becomes O''Neil; null gives an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Turns any cell value into a decimal, with 0 for null, DBNull or text that does not
        /// parse, so "12.5" gives 12.5 and "abc" gives 0; every sum and cast in this form goes
        /// through it.
        /// </summary>
        private static decimal ToDecimal(object v)
        {
            decimal d;
            return v == null || v == DBNull.Value || !decimal.TryParse(v.ToString(), out d) ? 0 : d;
        }

        private void Frm_SalePrice_Load(object sender, EventArgs e)
        {
            // The shop code must be settled before the product list is read, because that list is
            // requested for this shop.
            if (string.IsNullOrEmpty(_shopcode)) _shopcode = Client.Instance.Operater.Shopcode;
            _orderId = _dr == null ? "" : _dr["orderId"].ToString();
            DataTable items = Client.Instance.getDateSetting("s_consumptionitem", _shopcode, "").Tables[0];
            cmb_item.Properties.DataSource = items;
            cmb_item.Properties.DisplayMember = "item_name";
            // The picker's value is the product id, which btn_additem_Click uses to fetch the full
            // product row.
            cmb_item.Properties.ValueMember = "id";
            cmb_item.Properties.NullText = "";
            loadOrder();
        }

        /// <summary>
        /// 读取订单、消费项目与收款
        /// </summary>
        private void loadOrder()
        {
            _dtOrder = Client.Instance.exeSql("select a.mname,a.mphone,a.wname,a.wphone,a.vipnum,a.viptype,b.* from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid where b.orderId = '" + SqlText(_orderId) + "'").Tables[0];
            // When no order matches, every editing button is disabled and _dtItem is left as it
            // was, so the item handlers cannot run against a missing order.
            if (_dtOrder.Rows.Count == 0)
            {
                XtraMessageBox.Show("订单不存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btn_save.Enabled = btn_additem.Enabled = btn_del.Enabled = btn_upgrade.Enabled = btn_signature.Enabled = btn_pay.Enabled = false;
                return;
            }
            DataRow o = _dtOrder.Rows[0];
            // The customer id is kept because every new item row copies it.
            _customerid = o["customerid"].ToString();
            lab_info.Text = "订单号：" + _orderId + "    客户：" + o["mname"] + "/" + o["wname"] + "    电话：" + o["mphone"] + "/" + o["wphone"]
                + "    套系：" + o["package_name"] + "    会员卡：" + o["vipnum"];
            _dtItem = Client.Instance.exeSql("select * from c_consumptioncontent where orderId = '" + SqlText(_orderId) + "' order by sorting").Tables[0];
            // The grid edits this table directly, so the row states (Added, Modified, Deleted)
            // record what Save still has to send.
            gridControl1.DataSource = _dtItem;
            showMoney();
        }

        /// <summary>
        /// 金额合计、已收（门市收款 payclass 0）与未收
        /// </summary>
        private void showMoney()
        {
            // Only non-deleted rows count toward the total, while the paid amount is read from the
            // database. For items of 200 and 100 with payments of 120, the labels read 300.00,
            // 120.00 and 180.00. Unpaid goes negative when payments exceed the total.
            decimal total = 0;
            foreach (DataRow r in _dtItem.Rows)
            {
                if (r.RowState != DataRowState.Deleted) total += ToDecimal(r["total"]);
            }
            DataTable pay = Client.Instance.exeSql("select ifnull(sum(payment_money),0) as payment_money from c_paymentcontent where payclass=0 and orderId='" + SqlText(_orderId) + "'").Tables[0];
            decimal paid = pay.Rows.Count > 0 ? ToDecimal(pay.Rows[0][0]) : 0;
            lab_total.Text = "金额合计：" + total.ToString("0.00");
            lab_paid.Text = "已收：" + paid.ToString("0.00");
            lab_nopay.Text = "未收：" + (total - paid).ToString("0.00");
        }

        /// <summary>
        /// Returns the largest sorting among non-deleted rows, or 0 for an empty table. New rows
        /// take this plus one, so after rows 1, 2 and 5 the next is 6. The cast truncates, so 3.7
        /// counts as 3.
        /// </summary>
        private int maxSorting()
        {
            int max = 0;
            foreach (DataRow r in _dtItem.Rows)
            {
                if (r.RowState != DataRowState.Deleted) max = Math.Max(max, (int)ToDecimal(r["sorting"]));
            }
            return max;
        }

        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column == null) return;
            // Only amount and price feed the line total, so amount 2 at price 150 sets total to
            // 300. Edits to any other column still refresh the labels below.
            if (e.Column.FieldName == "amount" || e.Column.FieldName == "price")
            {
                DataRow r = gridView1.GetDataRow(e.RowHandle);
                if (r != null) r["total"] = ToDecimal(r["amount"]) * ToDecimal(r["price"]);
            }
            showMoney();
        }

        #region 添加、删除、升级
        private void btn_additem_Click(object sender, EventArgs e)
        {
            if (cmb_item.EditValue == null || cmb_item.Text == "")
            {
                XtraMessageBox.Show("请选择产品！", "系统提示");
                return;
            }
            DataRowView item = cmb_item.Properties.GetDataSourceRowByKeyValue(cmb_item.EditValue) as DataRowView;
            if (item == null) return;
            int amount;
            // Blank, non-numeric, zero or negative input all fall back to one unit.
            if (!int.TryParse(txt_amount.Text.Trim(), out amount) || amount <= 0) amount = 1;
            decimal price = ToDecimal(item["item_price"]);
            // The new row stays in memory in Added state; nothing reaches the database until Save.
            DataRow r = _dtItem.NewRow();
            r["orderId"] = _orderId;
            r["customerid"] = _customerid;
            r["sorting"] = maxSorting() + 1;
            r["categories"] = item["category"].ToString();
            r["consumption_name"] = item["item_name"].ToString();
            r["amount"] = amount;
            r["price"] = price;
            r["total"] = price * amount;
            // Cost, page count, sheet count and the conversion flag are copied from the product,
            // so they are stored with the item when it is saved.
            r["cost"] = ToDecimal(item["item_costs"]);
            r["transfer_certificate"] = (int)ToDecimal(item["isconversion"]);
            r["item_pagecount"] = (int)ToDecimal(item["item_pagecount"]);
            r["item_sheetscount"] = (int)ToDecimal(item["item_sheetscount"]);
            r["size"] = item["item_size"].ToString();
            r["remarks"] = "";
            r["shop_code"] = _shopcode;
            // The shop name comes from the loaded order row, which exists here because this button
            // is disabled when no order was found.
            r["shop_name"] = _dtOrder.Rows[0]["shop_name"].ToString();
            r["issources"] = 0;
            r["package_per"] = 0;
            r["servicenumber"] = 1;
            _dtItem.Rows.Add(r);
            showMoney();
        }

        private void btn_del_Click(object sender, EventArgs e)
        {
            DataRow r = gridView1.GetFocusedDataRow();
            if (r == null)
            {
                XtraMessageBox.Show("请选择消费项目！", "系统提示");
                return;
            }
            // A row added in this session skips the lock check, since only stored rows are tested
            // for lockd.
            if (r.RowState != DataRowState.Added && r["lockd"].ToString() == "1")
            {
                XtraMessageBox.Show("套系锁定的项目不能删除！", "系统提示");
                return;
            }
            if (XtraMessageBox.Show("确定删除项目：" + r["consumption_name"] + "？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            // An unsaved row is just taken out of the table, with no server call and no log entry.
            if (r.RowState == DataRowState.Added)
            {
                _dtItem.Rows.Remove(r);
                showMoney();
                return;
            }
            string name = r["consumption_name"].ToString();
            // A stored row is deleted on the server first; if that fails, the grid is left
            // unchanged.
            if (!Client.Instance.bill(new List<string> { "delete from c_consumptioncontent where id = " + (int)ToDecimal(r["id"]) }))
            {
                XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            OpRecord op = new OpRecord();
            op.OperationType = OpType.Delete;
            op.ClassName = "消费项目";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = _orderId;
            op.OldData = "[单号：" + _orderId + " 删除项目：" + name + "]";
            Client.Instance.AddOpRecord(op);
            // Delete followed by AcceptChanges detaches the row, so Save will not send it again
            // and the sums below no longer include it.
            r.Delete();
            r.AcceptChanges();
            // The order total is rewritten at once because the item is already gone from the
            // database.
            saveTotal();
            showMoney();
        }

        private void btn_upgrade_Click(object sender, EventArgs e)
        {
            DataRow r = gridView1.GetFocusedDataRow();
            // Only a row that is already stored can be upgraded, so new rows must be saved first.
            if (r == null || r.RowState == DataRowState.Added)
            {
                XtraMessageBox.Show("请选择已保存的消费项目！", "系统提示");
                return;
            }
            // The dialog gets a copy of the items, so changes it makes to that table never touch
            // the grid's table; maxSorting passes the current highest position.
            Frm_UpgradeConsumptionItem frm = new Frm_UpgradeConsumptionItem(_shopcode, 0, _orderId, _customerid, maxSorting(), _dtItem.Copy());
            frm.Dr = r;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The reload comes before saveTotal so the order total is summed from the items as
                // now stored; unsaved grid edits are lost in the reload.
                loadOrder();
                saveTotal();
            }
        }
        #endregion

        #region 保存
        private void btn_save_Click(object sender, EventArgs e)
        {
            // An empty result lets the save go ahead; any other text is shown as a yes/no
            // question.
            string res = validateClass.validateCost(_dtItem);
            if (res != "")
            {
                // 售价低于成本：继续则须审核人确认，申请消息写明订单金额由原金额改为现金额
                if (XtraMessageBox.Show(res, "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;
                decimal total = 0;
                foreach (DataRow r in _dtItem.Rows)
                {
                    if (r.RowState != DataRowState.Deleted) total += ToDecimal(r["total"]);
                }
                // The auditor dialog receives a copy of the order and the pair "new,old". Items
                // summing to 300 on an order stored at 280 give "300.00,280.00". Any answer but OK
                // cancels the save.
                Frm_AuditorOrder au = new Frm_AuditorOrder(_dtOrder.Copy(), total.ToString("0.00") + "," + ToDecimal(_dtOrder.Rows[0]["total_money"]).ToString("0.00"));
                if (au.ShowDialog() != DialogResult.OK)
                    return;
            }
            // Added and Modified rows are collected before any server call, because the reload
            // after saving replaces the whole table.
            DataTable added = _dtItem.GetChanges(DataRowState.Added);
            DataTable modified = _dtItem.GetChanges(DataRowState.Modified);
            // New rows are sent before modified ones; a failure at either step returns before the
            // log, the reload and the total update.
            if (added != null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(added);
                if (!Client.Instance.addconsumptioncontent(ds))
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            if (modified != null)
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(modified);
                if (!Client.Instance.alertconsumptioncontent(ds))
                {
                    XtraMessageBox.Show("保存失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            OpRecord op = new OpRecord();
            op.OperationType = OpType.Update;
            op.ClassName = "消费项目";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = _orderId;
            // The log records only counts, such as two new and one changed item, and it is written
            // even when both counts are zero.
            op.OldData = "[单号：" + _orderId + " 新增项目：" + (added == null ? 0 : added.Rows.Count) + " 修改项目：" + (modified == null ? 0 : modified.Rows.Count) + "]";
            Client.Instance.AddOpRecord(op);
            // The reload picks up the stored rows and clears their pending states, and saveTotal
            // then writes the order total from them.
            loadOrder();
            saveTotal();
            showMoney();
            XtraMessageBox.Show("保存成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// 订单金额 = 消费项目金额合计，再按收款重算已收、未收
        /// </summary>
        private void saveTotal()
        {
            // Sums only non-deleted rows, the same way showMoney does.
            decimal total = 0;
            foreach (DataRow r in _dtItem.Rows)
            {
                if (r.RowState != DataRowState.Deleted) total += ToDecimal(r["total"]);
            }
            // The invariant culture keeps the decimal point a dot whatever the machine's locale,
            // so 1234.5 is written as 1234.5 and not 1234,5.
            Client.Instance.bill(new List<string> { "update c_customerorder set total_money = " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + " where orderId = '" + SqlText(_orderId) + "'" });
            // The cached order row is updated too, so a later audit request compares against the
            // new total.
            _dtOrder.Rows[0]["total_money"] = total;
            Client.Instance.MoneyRest(_orderId);
        }
        #endregion

        private void btn_signature_Click(object sender, EventArgs e)
        {
            // Only the order id is passed to the signature dialog, and its result is not checked.
            FenlaRa.A_DZSignature.Frm_Signature frm = new FenlaRa.A_DZSignature.Frm_Signature(_orderId);
            frm.ShowDialog();
        }

        /// <summary>
        /// 门市收款（收款页 0），关闭后重读金额
        /// </summary>
        private void btn_pay_Click(object sender, EventArgs e)
        {
            // The dialog's result is ignored: the order is reloaded in every case, which refreshes
            // the paid and unpaid labels and drops unsaved grid edits.
            FenlaRa.A_Receivables.Frm_Receivables frm = new FenlaRa.A_Receivables.Frm_Receivables(this, _dr, 0, _shopcode, _orderId);
            frm.ShowDialog();
            loadOrder();
        }

        private void btn_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
