/*
 * Handles the receivables form's top-up payments, grid row numbering, double-click editors, grid
 * layout saving and top-up printing. Each top-up handler checks an operator permission flag,
 * creates a detached row on one payment grid's table and passes it to a dialog along with the
 * focused order row, the selected tab index and _shopid. Only when the dialog returns OK is the
 * row added, committed and the order totals recalculated through SetAllMoney. The VIP recharge
 * path works differently: it reloads its grid from the server, filtered by tab index and order id,
 * and SetVipChongzhi then sums the reloaded rows into two labels.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DorvaTixControls;
 
using FenlaRa.A_Print;
using FenlaRa.A_Sale;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Receivables
{
    public partial class Frm_Receivables : Frm_Layer
    {
        private void gv_customermakeup_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (!e.Info.IsRowIndicator) return;
            // Negative handles belong to non-data rows such as group rows, so those keep their
            // default indicator text.
            if (e.RowHandle < 0) return;
            // Makes the numbering one-based, so the row with handle 0 shows "1".
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// 门市充值交款
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            // J3 gates payments on the shop payment grid; btn_VIPZF_Click and button109_Click
            // check the same flag.
            if (!Client.Instance.Operater.Function.J3)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            // NewRow gives a row with the table's columns that is not yet in Rows, so cancelling
            // the dialog leaves the grid's table untouched.
            DataTable dmviptable = (dgvMsPayInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            // The focused order row gives the dialog its order data, and its orderId later selects
            // which totals SetAllMoney recalculates.
            DataRow dr = gv_order.GetFocusedDataRow();

            // The index of the selected tab is passed on as the pay type, so the same dialog
            // serves every tab.
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            Frm_ReceivableCoupon formmsvip = new Frm_ReceivableCoupon(dr, drviptable, paytype, _shopid);
            if (formmsvip.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                // AcceptChanges marks the new row as Unchanged, so it does not stay pending as an
                // added row in the grid's table.
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// 礼服充值交款
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            // J7 gates the dress payment grid; btn_VIPZFlf_Click checks the same flag.
            if (!Client.Instance.Operater.Function.J7)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            // This follows the same flow as button102_Click, but the row goes to the dress payment
            // grid dgvLifuInfo.
            DataTable dmviptable = (dgvLifuInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            DataRow dr = gv_order.GetFocusedDataRow();
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            Frm_ReceivableCoupon formlifu = new Frm_ReceivableCoupon(dr, drviptable, paytype, _shopid);
            if (formlifu.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// 化妆充值交款
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            // J11 gates the makeup payment grid; btn_VIPZFhz_Click checks the same flag.
            if (!Client.Instance.Operater.Function.J11)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            // This follows the same flow as button102_Click, but the row goes to the makeup
            // payment grid dgvMakeupInfo.
            DataTable dmviptable = (dgvMakeupInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            DataRow dr = gv_order.GetFocusedDataRow();
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            Frm_ReceivableCoupon formhuazhuang = new Frm_ReceivableCoupon(dr, drviptable, paytype, _shopid);
            if (formhuazhuang.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// VIP充值交款快捷方式
        /// </summary>
        private void btn_VIPZF_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            if (!Client.Instance.Operater.Function.J3)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            DataTable dmviptable = (dgvMsPayInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            DataRow dr = gv_order.GetFocusedDataRow();
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            // This differs from button102_Click only in the dialog: Frm_ReceivableVIP fills the
            // row instead of Frm_ReceivableCoupon.
            Frm_ReceivableVIP formmsvip = new Frm_ReceivableVIP(dr, drviptable, paytype, _shopid);
            if (formmsvip.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// VIP充值交款快捷方式  礼服款
        /// </summary>
        private void btn_VIPZFlf_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            if (!Client.Instance.Operater.Function.J7)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            DataTable dmviptable = (dgvLifuInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            DataRow dr = gv_order.GetFocusedDataRow();
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            // This is the VIP-dialog counterpart of button101_Click and targets the dress grid.
            Frm_ReceivableVIP formmsvip = new Frm_ReceivableVIP(dr, drviptable, paytype, _shopid);
            if (formmsvip.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// VIP充值交款快捷方式  化妆款
        /// </summary>
        private void btn_VIPZFhz_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            if (!Client.Instance.Operater.Function.J11)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion

            DataTable dmviptable = (dgvMakeupInfo.DataSource as DataTable);
            DataRow drviptable = dmviptable.NewRow();
            DataRow dr = gv_order.GetFocusedDataRow();
            int paytype = xtraTabControl1.SelectedTabPageIndex;
            // This is the VIP-dialog counterpart of button103_Click and targets the makeup grid.
            Frm_ReceivableVIP formmsvip = new Frm_ReceivableVIP(dr, drviptable, paytype, _shopid);
            if (formmsvip.ShowDialog() == DialogResult.OK)
            {
                dmviptable.Rows.Add(drviptable);
                dmviptable.AcceptChanges();
                SetAllMoney(dr["orderId"].ToString());
            }
        }

        /// <summary>
        /// 选择摄影机构
        /// </summary>
        private void lb_searchshop_Click(object sender, EventArgs e)
        {
            // The current code is handed to the picker, and both labels change only when the
            // picker returns OK.
            Frm_shareCustomerNew share = new Frm_shareCustomerNew(lb_code.Text);
            if (share.ShowDialog() == DialogResult.OK)
            {
                lb_code.Text = share.Returnshopcode;
                lb_showshop.Text = share.Returnshopname;
            }
        }

        /// <summary>
        /// A left double-click on a data row of the dress grid opens Frm_YeJiUpdate for that row.
        /// </summary>
        private void gv_lifu_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo downHitInfo;
            downHitInfo = gv_lifu.CalcHitInfo(new Point(e.X, e.Y));

            // e.Clicks == 2 limits the handler to double-clicks, so single clicks keep the grid's
            // normal focusing.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (downHitInfo.InRow)
                {
                    // A handle above -1 means a data row has focus, not a group row or another
                    // special row.
                    if ((gv_lifu as GridView).FocusedRowHandle > -1)
                    {
                        #region 权限 修改标记

                        // Without J16 the editor is not opened and no message is shown, unlike the
                        // payment handlers.
                        if (!Client.Instance.Operater.Function.J16)
                        {
                            return;
                        }
                        #endregion
                        DataRow dr = gv_lifu.GetFocusedDataRow();
                        if (dr != null)
                        {
                            Frm_YeJiUpdate update = new Frm_YeJiUpdate();
                            update.Dr = dr;
                            update.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors gv_lifu_MouseDown for the makeup grid, with the same J16 gate.
        /// </summary>
        private void gv_makeup_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo downHitInfo;
            downHitInfo = gv_makeup.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (downHitInfo.InRow)
                {
                    if ((gv_makeup as GridView).FocusedRowHandle > -1)
                    {
                        #region 权限 修改标记

                        if (!Client.Instance.Operater.Function.J16)
                        {
                            return;
                        }
                        #endregion
                        DataRow dr = gv_makeup.GetFocusedDataRow();
                        if (dr != null)
                        {
                            Frm_YeJiUpdate update = new Frm_YeJiUpdate();
                            update.Dr = dr;
                            update.ShowDialog();
                        }
                    }
                }
            }
        }

        private void bt_savestyle_Click(object sender, EventArgs e)
        {
            // Writes the order grid's current column layout to the target held in pctitle1.
            gv_order.SaveLayoutToXml(pctitle1);
            MessageBox.Show("保存成功！");
        }

        private void bt_setstyle_Click(object sender, EventArgs e)
        {
            // Opens the grid's customization window; any changes made there are written out only
            // by bt_savestyle_Click.
            gv_order.ShowCustomization();
        }

        /// <summary>
        /// A left double-click on an order row loads the customer's details and their joined
        /// orders, then opens Frm_Customerinfo on them.
        /// </summary>
        private void gv_order_MouseDown(object sender, MouseEventArgs e)
        {
            GridHitInfo downHitInfo;
            downHitInfo = gv_order.CalcHitInfo(new Point(e.X, e.Y));

            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (downHitInfo.InRow)
                {
                    if ((gv_order as GridView).FocusedRowHandle > -1)
                    {
                        DataRow dr = gv_order.GetFocusedDataRow();
                        if (dr != null)
                        {
                            // Doubling single quotes keeps the id inside the SQL string literal,
                            // so O'Neil becomes O''Neil.
                            string customerid = dr["customerid"].ToString().Replace("'", "''");
                            // The CASE columns turn flag values into display text, and CONCAT_WS
                            // joins the two names and phones and skips NULL parts; FC shows
                            // completed against service count, e.g. 3 and 5 give "3/5".
                            string sql = @"select a.id,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum, a.area,a.familytel, case b.iswhethercantake  when 1 then '整件完成' else '' end as iswhethercantake,
                 b.order_type_name, b.shareshoplist,b.ordertopic, a.customer_from_index as from_index,b.order_type,
                case b.isalreadytake  when 1 then '取件完成' else '' end as isalreadytake,b.*,CONCAT_WS(' ',a.mname, a.wname) as xingming,CONCAT_WS(' ',a.mphone, a.wphone) as shouji,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC,
case b.blankoutannal when 1 then '本单作废' else '' end as blankoutannal1,case b.refund when 1 then '退款' else '' end as refund1,a.mwechat,a.wwechat,a.mqq,a.wqq,a.cssname,refunddate,
 a.area,a.mbirthdate,a.wbirthdate,a.midtype,a.mid,a.introducerid,a.introducer_name,a.weddingdate,a.wIdtype,a.wid,a.mid,a.mid,a.customernote,a.email, a.customerid,a.address ,a.vipdiscount, 
CASE  b.qj_producttype when 1 then '正常件'when 2 then '急件' when 3 then '特急件' when 4 then '免单' else '' end as qj_producttype1,
a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital          
from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid   
where a.customerid='" + customerid + "' ";

                            DataTable dt = Client.Instance.exeSql(sql).Tables[0];
                            // The join returns one row per order of the customer, and only the
                            // first row goes to the dialog.
                            if (dt.Rows.Count > 0)
                            {
                                Frm_Customerinfo f = new Frm_Customerinfo();
                                f.Dr = dt.Rows[0];
                                if (f.ShowDialog() == DialogResult.OK)
                                {
                                    // Only area is copied back to the grid's order row after OK;
                                    // other edits in the dialog are not reflected there.
                                    dr["area"] = f.Dr["area"].ToString();
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// 充值交款
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            #region 权限 缴款

            // Recharging shares the J3 flag with the shop payment handlers.
            if (!Client.Instance.Operater.Function.J3)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            #endregion
            DataRow dr = gv_order.GetFocusedDataRow();
            if (dr!=null)
            {
                //判断是否是会员
                if (string.IsNullOrEmpty(dr["vipnum"].ToString()))
                {
                    XtraMessageBox.Show("该订单不是会员，不能充值！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }


                // Unlike the other top-up handlers, this row is never added locally; after OK the
                // whole grid is replaced with server data.
                DataTable dmviptable = (dgvVipChongzhi.DataSource as DataTable);
                DataRow drviptable = dmviptable.NewRow();
                int paytype = xtraTabControl1.SelectedTabPageIndex;
                Frm_VipChongZhi vipglf = new Frm_VipChongZhi(true, dr, drviptable, paytype, _shopid);
                if (vipglf.ShowDialog() == DialogResult.OK)
                {
                    //查询vip充值
                    string paymentcodeid = dr["orderid"].ToString().Replace("'", "''");
                    StringBuilder sb = new StringBuilder();
                    // With tab index 2 and order A01, the filter reads " payclass='2' and
                    // orderId='A01'".
                    sb.Append(" payclass='" + paytype + "' and  orderId='" + paymentcodeid + "'");
                    dgvVipChongzhi.DataSource = Client.Instance.GetPaymentcontent(sb.ToString()).Tables[0];
                    // The label totals are recomputed from the freshly loaded table.
                    SetVipChongzhi();
                }
            }
            else
            {
                MessageBox.Show("请查询客户订单！");
            }
        }


        /// <summary>
        /// vip充值合计项
        /// </summary>
        private void SetVipChongzhi()
        {
            // Both totals start at zero, so a missing data source or an empty table shows 0 in
            // both labels.
            decimal vipchongzhimoney = 0;
            decimal shijimoney = 0;
            if (dgvVipChongzhi.DataSource != null)
            {
                DataTable dt = (DataTable)dgvVipChongzhi.DataSource;
                if (dt.Rows.Count > 0)
                {

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row's values are parsed from their string form and added up. For
                        // example, recharges of 100 and 200 paid as 90 and 180 give 300 and 270.
                        vipchongzhimoney += Convert.ToDecimal(dt.Rows[i]["viprechargemoney"].ToString());
                        shijimoney += Convert.ToDecimal(dt.Rows[i]["payment_money"].ToString());

                    }
                }
            }
            label3.Text = vipchongzhimoney.ToString();
            label11.Text = shijimoney.ToString();
        }


        /// <summary>
        /// Opens the print option dialog for the focused order's top-up payments.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            // A selection count of zero blocks printing; otherwise the focused row's order is
            // used.
            if (gv_order.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("请选择要打印的客户！", "系统提示");
            }
            else
            {
                //找到单号
                string orderid = gv_order.GetFocusedRowCellDisplayText("orderId");
                // Loads the payment rows with payclass 3 for this order, oldest first, and passes
                // them as the dialog's first table; the second table passed is empty.
                DataTable dmktu = Client.Instance.GetPaymentcontent(" orderId='" + orderid.Replace("'", "''") + "' and payclass=3  order by paymentdate").Tables[0];
                DataTable dmLfk = new DataTable();
                Frm_InputOption fm_input = new Frm_InputOption("系统提示", "请输入打印选择: 1.打印报表", orderid, dmktu, dmLfk, "充值");
                fm_input.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form, and only on explicit
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
