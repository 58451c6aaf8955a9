/*
 * Runs the receivables form's edit, print, delete and search actions for one customer order, split
 * across the storefront (门市), dress (礼服) and makeup (化妆) payment tabs. Each handler checks an
 * operator permission flag first, then reads the focused row of gv_order and, where it needs one,
 * the focused row of that tab's payment grid. Edit and delete refuse audited rows and certain
 * payment types. Deletes run through yanzheng, the server call Client.Instance.bill, an audit
 * entry in the shared _op record and a server recalculation, and SetAllMoney then reloads the
 * totals labels from c_customerorder. SQL text is built by concatenation, with EscapeSql doubling
 * single quotes in quoted values.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixControls;
using FenlaRa.ContractClient;
using DorvaTixCommon.Contract;
using System.ServiceModel;
using FenlaRa.A_Print;

namespace FenlaRa.A_Receivables
{
    public partial class Frm_Receivables : Frm_Layer
    {
        #region [修改按钮]
        /// <summary>
        /// Opens the storefront payment row in Frm_ReceivableOrder for editing, then reloads the
        /// order totals once the dialog closes.
        /// </summary>
        private void btn_menshi_update_Click(object sender, EventArgs e)
        {
            // When Function.J4 is false the handler shows a no-permission message and stops before
            // reading any grid.
            if (!Client.Instance.Operater.Function.J4)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Nothing happens when no storefront payment row has focus.
            DataRow cons = gv_menshi.GetFocusedDataRow();
            if (cons != null)
            {
                // The order row is read before the checks because it is passed to the dialog and
                // its orderId is used to refresh the totals afterwards.
                DataRow order = gv_order.GetFocusedDataRow();
                // An audited row (isaudit 已核账) cannot be edited, and the next checks also block
                // coupon, VIP card, member-scan and WeChat payments, each with its own message.
                if (cons["isaudit"].ToString() == "已核账")
                {
                    MessageBox.Show("已核账，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "优惠卷")
                {
                    MessageBox.Show("优惠卷付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "VIP卡")
                {
                    MessageBox.Show("VIP卡付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "会员扫码")
                {
                    MessageBox.Show("会员扫码付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "微信")
                {
                    MessageBox.Show("微信付款，不能修改！");
                    return;
                }

                // The selected tab index is passed along so the edit dialog receives the tab the
                // row came from.
                int selectIndex = xtraTabControl1.SelectedTabPageIndex;

                // The dialog is modal, so the totals refresh below runs only after the user closes
                // it, whether or not anything was saved.
                Frm_ReceivableOrder ro = new Frm_ReceivableOrder(false, order, cons, selectIndex, _shopid);
                ro.ShowDialog();
                // SetAllMoney reads the stored totals again from c_customerorder, so the labels
                // show whatever the dialog wrote.
                SetAllMoney(order["orderId"].ToString());
            }
        }



        /// <summary>
        /// Same edit flow as the storefront button, but for the dress payment grid, gated by
        /// Function.J8; a WeChat payment is not blocked here.
        /// </summary>
        private void btn_lifu_update_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J8)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Nothing happens when no dress payment row has focus.
            DataRow cons = gv_lifu.GetFocusedDataRow();
            if (cons != null)
            {
                if (cons["isaudit"].ToString() == "已核账")
                {
                    MessageBox.Show("已核账，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "优惠卷")
                {
                    MessageBox.Show("优惠卷付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "VIP卡")
                {
                    MessageBox.Show("VIP卡付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "会员扫码")
                {
                    MessageBox.Show("会员扫码付款，不能修改！");
                    return;
                }
                // Here the order row is read only after the payment checks pass.
                DataRow order = gv_order.GetFocusedDataRow();
                int selectIndex = xtraTabControl1.SelectedTabPageIndex;
                Frm_ReceivableOrder ro = new Frm_ReceivableOrder(false, order, cons, selectIndex, _shopid);
                ro.ShowDialog();
                SetAllMoney(order["orderId"].ToString());
            }
        }

        /// <summary>
        /// Same edit flow for the makeup payment grid, gated by Function.J12, with audited, coupon,
        /// VIP card and member-scan rows blocked.
        /// </summary>
        private void btn_makeupdate_Click(object sender, EventArgs e)
        {
            if (!Client.Instance.Operater.Function.J12)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Nothing happens when no makeup payment row has focus.
            DataRow cons = gv_makeup.GetFocusedDataRow();
            if (cons != null)
            {
                if (cons["isaudit"].ToString() == "已核账")
                {
                    MessageBox.Show("已核账，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "优惠卷")
                {
                    MessageBox.Show("优惠卷付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "VIP卡")
                {
                    MessageBox.Show("VIP卡付款，不能修改！");
                    return;
                }
                if (cons["paytype"].ToString() == "会员扫码")
                {
                    MessageBox.Show("会员扫码付款，不能修改！");
                    return;
                }
                // The selected tab index and shop id go to the dialog exactly as in the other two
                // edit handlers.
                DataRow order = gv_order.GetFocusedDataRow();
                int selectIndex = xtraTabControl1.SelectedTabPageIndex;
                Frm_ReceivableOrder ro = new Frm_ReceivableOrder(false, order, cons, selectIndex, _shopid);
                ro.ShowDialog();
                SetAllMoney(order["orderId"].ToString());
            }
        }

        #endregion
        #region []
        /// <summary>
        /// Shows the operator's shop name and code, applies the shared grid style to every grid
        /// view, and prepares the audit record used by the delete handlers.
        /// </summary>
        private void Frm_Receivables_Load(object sender, EventArgs e)
        {
            #region [门店收款]
            lb_showshop.Text = Client.Instance.Operater.Shopname;
            lb_code.Text = Client.Instance.Operater.Shopcode;
            // gstyle.setDgv is applied to each view once here, so views added later need their own
            // call to match.
            gstyle.setDgv(gv_order);
            gstyle.setDgv(gv_customerdress);
            gstyle.setDgv(gv_customermakeup);
            #endregion

            #region []
            gstyle.setDgv(gv_consumptioncontent);
            #endregion

            #region []
            gstyle.setDgv(gv_menshi);
            #endregion
            #region []
            gstyle.setDgv(gv_lifu);
            #endregion
            #region []
            gstyle.setDgv(gv_makeup);
            gstyle.setDgv(gridView1);
            #endregion

            // _op is set up once for the form's lifetime as a delete-type entry for the current
            // operator; each delete handler fills in the remaining fields before AddOpRecord.
            _op.OperationType = OpType.Delete;
            _op.Operater = Client.Instance.Operater;
        }

        #region [打印消费项目]
        /// <summary>
        /// Loads the focused order's storefront payments and consumption items and hands them to
        /// Frm_InputOption, which offers five print choices.
        /// </summary>
        private void btn_print_Click(object sender, EventArgs e)
        {
            // When Function.J6 is false the handler shows a no-permission message and stops.
            if (!Client.Instance.Operater.Function.J6)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                // Without a selected order there is nothing to print, so the user is prompted and
                // the handler returns.
                if (gv_order.SelectedRowsCount == 0)
                {
                    XtraMessageBox.Show("请选择要打印的客户！", "系统提示");
                    return;
                }
                // The display text of the orderId cell is the key for both queries below.
                string order = gv_order.GetFocusedRowCellDisplayText("orderId");
                // payclass=0 is the payment class this handler loads for storefront printing,
                // sorted by paymentdate so payments print in date order.
                DataTable paymentcontents = Client.Instance.GetPaymentcontent(" orderId='" + EscapeSql(order) + "' and payclass=0 order by paymentdate").Tables[0];
                // Consumption items are ordered by the sorting column so the printout keeps their
                // configured order.
                DataTable consumptioncontents = Client.Instance.exeSql("select * from c_consumptioncontent where orderId=\'" + EscapeSql(order) + "\'  order by sorting").Tables[0];

                // The last argument, 门市, tells the option dialog which kind of print job it is
                // building.
                Frm_InputOption io = new Frm_InputOption("系统提示", "请输入打印选择: 1.打印所有消费项目 2.打印指定消费项目与付款情况 3.只打印付款情況 4.打印小票 5.预约单打印 ", order, paymentcontents, consumptioncontents, "门市");
                io.ShowDialog();
            }
        }
        #endregion

        #region [打印礼服]
        /// <summary>
        /// Builds the dress line items for the focused order, adds each dress's lease numbers, and
        /// opens the two-choice print dialog.
        /// </summary>
        private void btn_LFPrint_Click(object sender, EventArgs e)
        {
            // When Function.J10 is false the handler shows a no-permission message and stops.
            if (!Client.Instance.Operater.Function.J10)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            string order = gv_order.GetFocusedRowCellDisplayText("orderId");
            // payclass=1 selects the payments this handler prints alongside the dresses.
            DataTable paymentcontents = Client.Instance.GetPaymentcontent(" orderId='" + EscapeSql(order) + "' and payclass=1  order by paymentdate").Tables[0];
            // Dress columns are renamed to the consumption-item column names (consumption_name,
            // price, amount and so on) so Frm_InputOption receives the same shape as the
            // storefront print; bianhao starts as an empty string so numbers can be appended to
            // it.
            DataTable formaldressNUM = Client.Instance.exeSql("select dress_type as consumption_name,dress_price as price,dress_count as amount,choosedate as addsec ,getdate as categories,returndate as item_pagecount," +
                                                                "dressremark as remarks,secretaireman as item_sheetscount,id,'' as bianhao from c_customerdress where orderId=\'" + EscapeSql(order) + "\'").Tables[0];
            // One lease query runs per dress row, so an order with N dresses makes N extra server
            // calls.
            for (int i = 0; i < formaldressNUM.Rows.Count; i++)
            {
                // Lease rows are matched by PhotoIndex equal to the dress row's id, inserted
                // unquoted, together with formaldresstype '0' and the same orderId.
                DataTable formaldresss = Client.Instance.exeSql("select formaldressnum from c_formal_dress_lease where formaldresstype = '0' and PhotoIndex = " + formaldressNUM.Rows[i]["id"].ToString() + " and  orderId =\'" + EscapeSql(order) + "\'").Tables[0];
                for (int k = 0; k < formaldresss.Rows.Count; k++)
                {
                    // Each lease number is appended with a trailing comma; two leases A1 and A2
                    // give "A1,A2,", and a dress with no lease keeps an empty bianhao.
                    formaldressNUM.Rows[i]["bianhao"] += formaldresss.Rows[k]["formaldressnum"].ToString() + ",";
                }
            }
            // The 礼服 tag selects the dress print layouts in the option dialog.
            Frm_InputOption io1 = new Frm_InputOption("系统提示", "请输入打印选择: 1.打印报表 2.打印小票 ", order, paymentcontents, formaldressNUM, "礼服");
            io1.ShowDialog();
        }
        #endregion


        #region [打印化妆]
        /// <summary>
        /// Prints the items of the makeup record focused in gv_customermakeup together with the
        /// order's makeup payments.
        /// </summary>
        private void btn_HZPrint_Click(object sender, EventArgs e)
        {
            // When Function.J14 is false the handler shows a no-permission message and stops.
            if (!Client.Instance.Operater.Function.J14)
            {
                XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string order = gv_order.GetFocusedRowCellDisplayText("orderId");
            // payclass=2 selects the payments this handler prints with makeup items.
            DataTable paymentcontents = Client.Instance.GetPaymentcontent(" orderId='" + EscapeSql(order) + "' and payclass=2  order by paymentdate").Tables[0];

            // Only the focused makeup record is printed, not every makeup record on the order.
            int rowhandle = gv_customermakeup.FocusedRowHandle;
            DataRow drow = gv_customermakeup.GetDataRow(rowhandle);
            if (drow != null)
            {
                // Items are filtered by both orderId and the focused record's id (makeupid), and
                // makeupid is returned as bianhao to fit the shared print columns.
                DataTable makeupitem = Client.Instance.exeSql("select makeupItems as consumption_name,makeup_price as price,amount as amount,makeuptype as addsec,id,makeupid as bianhao from c_customermakeupitems where orderId=\'" + EscapeSql(order)
                                                                   + "\' and makeupid=\'" + EscapeSql(drow["id"].ToString()) + "\'").Tables[0];
                Frm_InputOption io = new Frm_InputOption("系统提示", "请输入打印选择: 1.打印报表 2.打印小票 ", order, paymentcontents, makeupitem, "化妆");
                io.ShowDialog();
            }
            else
            {
                // No focused makeup record means there is nothing to print, so the user is told to
                // pick a valid one.
                XtraMessageBox.Show("请选择有效的化妆单据", "系统提示");
                return;
            }
        }
        #endregion



        #endregion
        #region [关闭事件]
        /// <summary>
        /// Marks the form's result as OK when it closes.
        /// </summary>
        private void Frm_Receivables_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Setting DialogResult OK lets code that opened this form with ShowDialog tell it was
            // closed normally.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
        #region [搜索]
        /// <summary>
        /// Pressing Enter in the search box runs the order search, then clears the box and returns
        /// focus to it for the next entry.
        /// </summary>
        private void txt_selinfo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // When Function.J2 is false the search does not run and the box keeps its text.
                if (!Client.Instance.Operater.Function.J2)
                {
                    XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // getcustomerorder is expected to read txt_selinfo, so the box is cleared only
                // after the call.
                getcustomerorder();
                txt_selinfo.Text = "";
                txt_selinfo.Focus();
            }
        }
        #endregion

        #region [原付款统计信息]
        /// <summary>
        /// Fills the storefront, dress and makeup total labels from the order's stored money
        /// columns, or sets every label to 0 when no order row matches.
        /// </summary>
        void SetAllMoney(string orderid)
        {
            // Reads the eleven money columns for a single orderId from c_customerorder.
            string sql = @"select total_money,payment_money,nopayment_money,bargain_money,supplementary_money,
dresstotal,dresspay,dressnonpay,makeuptotal,makeuppay,makeupnonpay from c_customerorder where orderId='" + EscapeSql(orderid) + "'";
            DataTable res = Client.Instance.exeSql(sql).Tables[0];
            // The labels reflect the server-side totals, so they are only as fresh as the last
            // MoneyRest or edit dialog that updated the order.
            if (res.Rows.Count > 0)
            {
                lab_m_1.Text = Convert.ToString(res.Rows[0]["bargain_money"]);
                lab_m_2.Text = Convert.ToString(res.Rows[0]["supplementary_money"]);
                lab_m_3.Text = Convert.ToString(res.Rows[0]["total_money"]);
                lab_m_4.Text = Convert.ToString(res.Rows[0]["nopayment_money"]);


                lab_l_1.Text = Convert.ToString(res.Rows[0]["dresstotal"]);
                lab_l_2.Text = Convert.ToString(res.Rows[0]["dresspay"]);
                lab_l_3.Text = Convert.ToString(res.Rows[0]["dressnonpay"]);


                lab_h_1.Text = Convert.ToString(res.Rows[0]["makeuptotal"]);
                lab_h_2.Text = Convert.ToString(res.Rows[0]["makeuppay"]);
                lab_h_3.Text = Convert.ToString(res.Rows[0]["makeupnonpay"]);
            }
            else
            {
                // With no matching order the labels show 0 instead of keeping the previous order's
                // figures.
                lab_m_1.Text = "0";
                lab_m_2.Text = "0";
                lab_m_3.Text = "0";
                lab_m_4.Text = "0";

                lab_l_1.Text = "0";
                lab_l_2.Text = "0";
                lab_l_3.Text = "0";

                lab_h_1.Text = "0";
                lab_h_2.Text = "0";
                lab_h_3.Text = "0";
            }
            // SetVipChongzhi runs after every totals refresh, on both branches.
            SetVipChongzhi();
        }

        /// <summary>
        /// Replaces the row indicator text with a 1-based row number; the same logic is repeated
        /// for each grid view below.
        /// </summary>
        private void gv_order_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Negative row handles, such as group rows and the new-item row, are skipped; handle 0
            // shows "1", handle 4 shows "5".
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_menshi_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_lifu_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gv_makeup_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Deletes the focused storefront payment after permission, order state, audit and
        /// payment-type checks and a confirmation, then logs it, recalculates the order and
        /// refreshes the totals.
        /// </summary>
        private void btn_del_Click(object sender, EventArgs e)
        {
            // With no selected storefront payment the click does nothing and shows no message.
            if (gv_menshi.SelectedRowsCount > 0)
            {
                try
                {
                    // When Function.J5 is false the handler shows a no-permission message and
                    // stops.
                    if (!Client.Instance.Operater.Function.J5)
                    {
                        XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        // The row handle is saved before any dialog so the same grid row is
                        // removed after the server delete succeeds.
                        int rh = gv_menshi.FocusedRowHandle;
                        DataRow drow = gv_menshi.GetFocusedDataRow();
                        DataRow order = gv_order.GetFocusedDataRow();
                        // Both the order and the payment row must be focused, otherwise nothing
                        // happens.
                        if (order != null && drow != null)
                        {
                            string orderid = order["orderId"].ToString();
                            // yanzheng shows its own message and returns false for a voided or
                            // completed order.
                            if (yanzheng(orderid))
                            {
                                // Audited rows and VIP card, member-scan, coupon and WeChat
                                // payments are refused before the confirmation prompt.
                                if (drow["isaudit"].ToString() == "已核账")
                                {
                                    MessageBox.Show("已核账，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "VIP卡")
                                {
                                    MessageBox.Show("VIP卡暂不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "会员扫码")
                                {
                                    MessageBox.Show("会员扫码不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "优惠卷")
                                {
                                    MessageBox.Show("优惠卷不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "微信")
                                {
                                    MessageBox.Show("微信付款不可删除！");
                                    return;

                                }
                                // Nothing is deleted unless the user confirms with OK.
                                if (XtraMessageBox.Show("确定删除此门市收款？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                {
                                    // bill receives a list of statements; here it holds just the
                                    // one delete keyed by the payment id.
                                    List<string> b = new List<string>();
                                    b.Add("delete from c_paymentcontent  where id='" + EscapeSql(drow["id"].ToString()) + "'");
                                    // When bill returns false no log entry is written and no
                                    // totals change, and only a failure message is shown.
                                    if (Client.Instance.bill(b))
                                    {
                                        // The shared _op record is overwritten for this delete, so
                                        // the log entry carries this order id and payment details.
                                        _op.ClassName = "前台收银";
                                        _op.Customer_id = orderid;
                                        // OldData keeps the fund name, amount, serial number and
                                        // payment date read from the grid row before it is
                                        // removed.
                                        _op.OldData = "订单编号：" + orderid + "；删除门市收款：款项为：" + drow["fundname"].ToString() + ",收款金额为：" + drow["payment_money"].ToString() + ",流水号为：" + drow["collectmoneynumber"].ToString() + ",收款日期为：" + drow["paymentdate"].ToString() ?? "";
                                        Client.Instance.AddOpRecord(_op);
                                        // MoneyRest asks the server to recompute the order's
                                        // totals; a failure is reported but the handler continues,
                                        // so the labels may show the old totals.
                                        if (!Client.Instance.MoneyRest(orderid))
                                        {
                                            XtraMessageBox.Show("计算总钱失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        // The totals refresh and grid row removal come after the
                                        // server calls, so the screen changes only after the
                                        // delete succeeded.
                                        SetAllMoney(orderid);
                                        gv_menshi.DeleteRow(rh);
                                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any exception inside the flow, including one from yanzheng or a server call,
                    // is shown in full in a message box rather than propagated.
                    XtraMessageBox.Show("删除发生异常！" + ex.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        /// <summary>
        /// 验证该订单是否已作废或已完成
        /// </summary>
        private bool yanzheng(string order)
        {
            // Assumes the order exists: an empty result makes Rows[0] throw, which the delete
            // handlers' catch blocks report as an exception message.
            DataTable dt2 = Client.Instance.exeSql("select blankoutannal,order_type from c_customerorder where orderId='" + EscapeSql(order) + "'").Tables[0];
            // blankoutannal "1" is reported as a voided order and blocks the delete.
            if (dt2.Rows[0]["blankoutannal"].ToString() == "1")
            {
                XtraMessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            // order_type "7" is reported as a completed order and also blocks the delete.
            if (dt2.Rows[0]["order_type"].ToString() == "7")
            {
                XtraMessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }
            return true;

        }

        /// <summary>
        /// Doubles every single quote so a value fits inside a quoted SQL literal, and turns null
        /// into an empty string; O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }










        #endregion
        #region [删除按钮]礼服

        /// <summary>
        /// Dress version of the storefront delete, gated by Function.J9, logging the removal as a
        /// dress payment.
        /// </summary>
        private void btn_LDel_Click(object sender, EventArgs e)
        {
            // With no selected dress payment the click does nothing.
            if (gv_lifu.SelectedRowsCount > 0)
            {
                try
                {
                    if (!Client.Instance.Operater.Function.J9)
                    {
                        XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        int rh = gv_lifu.FocusedRowHandle;
                        DataRow drow = gv_lifu.GetFocusedDataRow();
                        DataRow order = gv_order.GetFocusedDataRow();
                        if (order != null && drow != null)
                        {
                            string orderid = order["orderId"].ToString();
                            // Voided or completed orders are refused here as in the storefront
                            // delete.
                            if (yanzheng(orderid))
                            {
                                if (drow["isaudit"].ToString() == "已核账")
                                {
                                    MessageBox.Show("已核账，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "VIP卡")
                                {
                                    MessageBox.Show("VIP卡暂不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "会员扫码")
                                {
                                    MessageBox.Show("会员扫码不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "优惠卷")
                                {
                                    MessageBox.Show("优惠卷不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                // A WeChat dress payment reaches this confirmation, since only
                                // audited, VIP card, member-scan and coupon rows are refused
                                // above.
                                if (XtraMessageBox.Show("确定删除此礼服收款？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                {
                                    List<string> b = new List<string>();
                                    b.Add("delete from c_paymentcontent  where id='" + EscapeSql(drow["id"].ToString()) + "'");
                                    if (Client.Instance.bill(b))
                                    {
                                        _op.ClassName = "前台收银";
                                        _op.Customer_id = orderid;
                                        // OldData is built as in the storefront delete, with the
                                        // dress wording.
                                        _op.OldData = "订单编号：" + orderid + "；删除礼服收款：款项为：" + drow["fundname"].ToString() + ",收款金额为：" + drow["payment_money"].ToString() + ",流水号为：" + drow["collectmoneynumber"].ToString() + ",收款日期为：" + drow["paymentdate"].ToString() ?? "";
                                        Client.Instance.AddOpRecord(_op);
                                        // A failed recalculation is reported but the totals
                                        // refresh and grid removal still run.
                                        if (!Client.Instance.MoneyRest(orderid))
                                        {
                                            XtraMessageBox.Show("计算总钱失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        SetAllMoney(orderid);
                                        gv_lifu.DeleteRow(rh);
                                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("删除发生异常！" + ex.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }
        #endregion
        #region [删除按钮]化妆

        /// <summary>
        /// Makeup version of the same delete flow, gated by Function.J13, logging the removal as a
        /// makeup payment.
        /// </summary>
        private void btn_HDel_Click(object sender, EventArgs e)
        {
            if (gv_makeup.SelectedRowsCount > 0)
            {
                try
                {
                    if (!Client.Instance.Operater.Function.J13)
                    {
                        XtraMessageBox.Show("抱歉您没有相关操作权限！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    else
                    {
                        int rh = gv_makeup.FocusedRowHandle;
                        DataRow drow = gv_makeup.GetFocusedDataRow();
                        DataRow order = gv_order.GetFocusedDataRow();
                        if (order != null && drow != null)
                        {
                            string orderid = order["orderId"].ToString();
                            if (yanzheng(orderid))
                            {
                                if (drow["isaudit"].ToString() == "已核账")
                                {
                                    MessageBox.Show("已核账，不能删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                // Audited rows and VIP card, coupon and member-scan payments are
                                // refused; WeChat is not among the checks here.
                                if (drow["paytype"].ToString() == "VIP卡")
                                {
                                    MessageBox.Show("VIP卡暂不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "优惠卷")
                                {
                                    MessageBox.Show("优惠卷不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                if (drow["paytype"].ToString() == "会员扫码")
                                {
                                    MessageBox.Show("会员扫码不可删除！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    return;

                                }
                                // After OK the steps match the other deletes: server delete, log
                                // entry, recalculation, totals refresh and row removal.
                                if (XtraMessageBox.Show("确定删除此化妆收款？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                                {
                                    List<string> b = new List<string>();
                                    b.Add("delete from c_paymentcontent  where id='" + EscapeSql(drow["id"].ToString()) + "'");
                                    if (Client.Instance.bill(b))
                                    {
                                        _op.ClassName = "前台收银";
                                        _op.Customer_id = orderid;
                                        _op.OldData = "订单编号：" + orderid + "；删除化妆收款：款项为：" + drow["fundname"].ToString() + ",收款金额为：" + drow["payment_money"].ToString() + ",流水号为：" + drow["collectmoneynumber"].ToString() + ",收款日期为：" + drow["paymentdate"].ToString() ?? "";
                                        Client.Instance.AddOpRecord(_op);
                                        if (!Client.Instance.MoneyRest(orderid))
                                        {
                                            XtraMessageBox.Show("计算总钱失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                        }
                                        SetAllMoney(orderid);
                                        gv_makeup.DeleteRow(rh);
                                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                    else
                                    {
                                        XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                    }
                                }
                            }
                        }
                    }

                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show("删除发生异常！" + ex.ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
        }

        #endregion
        #region []
        /// <summary>
        /// Same 1-based row numbering for the consumption content grid.
        /// </summary>
        private void gv_consumptioncontent_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion
        #region []
        /// <summary>
        /// Same 1-based row numbering for the customer dress grid.
        /// </summary>
        private void gv_customerdress_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }
        #endregion
    }
}
