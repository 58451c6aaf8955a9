/*
 * Drives the store work, selection work, receivables, custom dress work and order service screens,
 * plus printing, in the running client. Tests seed their own orders, payments and service rounds
 * with SQL, log in, open a screen from the main menu and invoke private handlers by reflection,
 * then read labels, grids and database rows. Press runs a handler on the login form's thread and
 * answers or passes on each modal form until it returns; a callback that returns true may leave
 * its form open. InScreen grants permissions for the run and restores the previous ones
 * afterwards. InOrderFC opens the order service window from the store work screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenlaRa.A_PersonalWork;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 门市工作、选片工作、收款工作、礼服定制工作、订单服务与打印：从登录进入，由主窗口打开，对测试自己建的订单操作，看数据库
    /// </summary>
    [Collection("client")]
    public class OrdersTests
    {
        /// <summary>
        /// Lets GetMethod reach the non-public instance handlers of the forms.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        /// <summary>
        /// Static counter shared by all tests of the class; with the fixture tag it keeps order and
        /// customer ids distinct within the run.
        /// </summary>
        static int seq;

        public OrdersTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        string Shop { get { return "S" + fx.Tag; } }
        /// <summary>
        /// Today in the eight-digit yyyyMMdd form the tests store in date columns.
        /// </summary>
        static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }
        /// <summary>
        /// 在界面线程调用处理方法；依次回答弹出的消息框（answers，之后默认 Yes/OK），其他弹出的窗体交给 dialog 处理（不处理就关掉）；返回消息框文字
        /// </summary>
        string Press(object target, string handler, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            // Handlers get a null sender and EventArgs.Empty.
            return Press(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty }), dialog, answers);
        }

        string Press(Action act, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            IAsyncResult call = fx.Login.BeginInvoke(act);
            List<string> texts = new List<string>();
            // Starts empty, unlike DressTests.Run. Modal forms opened before the call are not
            // expected, since screens and the main window are not shown modally.
            HashSet<Form> handled = new HashSet<Form>();
            while (!call.IsCompleted)
            {
                // Picks the most recent visible modal form not yet handled, the innermost one when
                // dialogs nest.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (top == null) { Thread.Sleep(50); continue; }
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(BoxText(top));
                    // texts already includes this box, so Count-1 indexes its answer. Boxes beyond
                    // the given answers get Yes.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else if (dialog != null && dialog(top))
                {
                    // 处理方自己关窗（或窗体自己的按钮关）
                    handled.Add(top);
                    continue;
                }
                else
                {
                    // Unclaimed forms are cancelled so the handler can return.
                    top.Invoke((Action)(() => top.DialogResult = DialogResult.Cancel));
                }
                handled.Add(top);
                // Waits for the answered or cancelled form to close before looking again.
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            // Completes the marshalled call after the handler has returned.
            fx.Login.EndInvoke(call);
            return string.Join("\n", texts);
        }

        /// <summary>
        /// Shorthand when no non-box dialog is expected.
        /// </summary>
        string Press(object target, string handler, params DialogResult[] answers)
        {
            return Press(target, handler, null, answers);
        }

        /// <summary>本店一张订单（客户、订单、第一服次），门市为 consultant，预约日今天；返回订单号</summary>
        string NewOrder(string consultant, decimal bargain, decimal paid)
        {
            string id = "D" + fx.Tag + (++seq);
            string cus = "C" + fx.Tag + seq;
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                cus, "男" + id, "139" + seq + fx.Tag, "女" + id, "138" + seq + fx.Tag, Shop, "门店" + fx.Tag);
            // Total equals the bargain, and SQL computes the unpaid amount: bargain 1000 with 600
            // paid stores 400. The order starts in type 0, not finished, with one service round.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, storeconsuitant1, order_type, order_type_name, bargain_money, total_money, payment_money, nopayment_money, servicenumber, wancheng) values(@p0, @p1, @p2, @p3, @p4, @p5, 0, '', @p6, @p6, @p7, @p6 - @p7, 1, 0)",
                id, cus, Shop, "门店" + fx.Tag, Today, consultant, bargain, paid);
            // First and only service round (current 1 of 1, marked last) with a pickup date of
            // today.
            Exec("insert into c_customerorder_servicefc(orderId, customerid, currentfc, allfc, islastfc, fcstate, qj_getDate) values(@p0, @p1, 1, 1, 1, '', @p2)", id, cus, Today);
            return id;
        }

        /// <summary>登录（岗位有 A、B、E、J 模块的全部权限），点主窗口上的入口打开界面；结束时关掉并注销</summary>
        void InScreen<T>(string entry, Action<T> job) where T : Form
        {
            string flags = string.Join(",", Enumerable.Range(1, 60));
            // The position's current flags for modules A, B, E and J are saved here so finally can
            // put them back.
            DataRow before = DbHelperMySQL.Query("select popedom1, popedom2, popedom5, popedom10 from c_functiontable where gangwei_code = @g", new MySqlParameter("@g", "G" + fx.Tag)).Tables[0].Rows[0];
            // Grants flags 1 to 60 on all four modules, so every menu entry and right-click job
            // tried by these tests is reachable.
            Exec("update c_functiontable set popedom1 = @p0, popedom2 = @p0, popedom5 = @p0, popedom10 = @p0 where gangwei_code = @p1", flags, "G" + fx.Tag);
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            // Waits for a visible main window with the login form hidden, then uses the first
            // visible one.
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            T screen = null;
            try
            {
                // Single throws unless exactly one menu button carries the entry text.
                fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick());
                ClientStartFixture.WaitFor(() => (screen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
                job(screen);
            }
            finally
            {
                // Close, logout and flag restore run in finally, so a failed assertion leaves the
                // client at the login form with the original permissions.
                if (screen != null) fx.Ui(() => screen.Close());
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
                Exec("update c_functiontable set popedom1 = @p0, popedom2 = @p1, popedom5 = @p2, popedom10 = @p3 where gangwei_code = @p4", before[0], before[1], before[2], before[3], "G" + fx.Tag);
            }
        }

        static DataTable Rows(Form screen, string view = "gridView1")
        {
            // The data source is reached through the view's GridControl and cast to a DataTable.
            return (DataTable)F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, view).GridControl.DataSource;
        }

        /// <summary>把焦点放到订单号为 orderId 的行</summary>
        void Focus(Form screen, string orderId, string view = "gridView1")
        {
            fx.Ui(() =>
            {
                var gv = F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, view);
                // Walks the view's rows in display order and focuses the first matching order. It
                // throws if the order is not listed, so later right-click jobs never act on a
                // wrong row.
                for (int i = 0; i < gv.DataRowCount; i++)
                    if (gv.GetDataRow(i)["orderId"].ToString() == orderId) { gv.FocusedRowHandle = i; return; }
                throw new InvalidOperationException("no row " + orderId);
            });
        }


        /// <summary>在弹出的窗体上（界面线程）做事</summary>
        static void On(Form f, Action a) { f.Invoke(a); }

        static void Call(object target, string handler)
        {
            // Calls the handler on the current thread; callers wrap it in On when it touches a
            // form.
            target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty });
        }

        static string OrderField(string orderId, string column)
        {
            // The column name is part of the SQL text, so callers pass fixed column names. The
            // order id goes in as @p0, and the result comes back as a string.
            return Scalar("select " + column + " from c_customerorder where orderId = @p0", orderId);
        }

        [Fact]
        public void MenShiWork_SearchesOwnOrders_Keyword_Totals()
        {
            string mine = NewOrder(fx.Staff, 1000m, 600m);
            // Same day, but another consultant, so the opening list must leave it out.
            string other = NewOrder("别人" + fx.Tag, 500m, 0m);
            // 另一天只有这一张本人的单
            string day = DateTime.Now.AddDays(500).ToString("yyyyMMdd");
            string later = NewOrder(fx.Staff, 800m, 300m);
            // Moves the third order 500 days ahead; it becomes the only own order on that day.
            Exec("update c_customerorder set targetdate = @p1 where orderId = @p0", later, day);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                // 打开即按今天、本人门市查询
                ClientStartFixture.WaitFor(() => fx.Ui(() => Rows(ms) != null));
                string[] shown = fx.Ui(() => Rows(ms).Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()).ToArray());
                Assert.Contains(mine, shown);
                Assert.DoesNotContain(other, shown);
                Assert.DoesNotContain(later, shown);
                // 按日期范围查询，合计随之
                fx.Ui(() => { F<Control>(ms, "date_StartDate").Text = day; F<Control>(ms, "date_EndDate").Text = day; });
                // Start and end set to the same day leave the later order alone in the list.
                Press(ms, "bt_search_Click");
                Assert.Equal(new[] { later }, fx.Ui(() => Rows(ms).Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()).ToArray()));
                // lb_AM1 shows the bargain, 800. lb_AM5 shows the unpaid amount, 800 − 300 = 500.
                Assert.Equal("800", fx.Ui(() => F<Control>(ms, "lb_AM1").Text));
                Assert.Equal("500", fx.Ui(() => F<Control>(ms, "lb_AM5").Text));
                // 关键字查询不看门市与日期
                fx.Ui(() => F<Control>(ms, "textEdit2").Text = "女" + other);
                Press(ms, "bt_search2_Click");
                Assert.Equal(new[] { other }, fx.Ui(() => Rows(ms).Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()).ToArray()));
                Assert.Contains("[ 1 ]", fx.Ui(() => F<Control>(ms, "Tab_Order").Text));
            });
        }


        [Fact]
        public void MenShiWork_CompleteUncomplete_VoidWithReasonUnvoid_RefundFlag()
        {
            string id = NewOrder(fx.Staff, 800m, 800m);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                // Completing sets order_type to 7 and the finish date to today. Pressing the same
                // item again switches it back to 0.
                Assert.Contains("确定要完成本单", Press(ms, "tsm_wctype_Click"));
                Assert.Equal("7", OrderField(id, "order_type"));
                Assert.Equal(Today, OrderField(id, "allfinishfate"));
                // 已完成的单不能作废
                Assert.Contains("本单已完成不可修改作废状态", Press(ms, "tsm_blankoutannal_Click"));
                Press(ms, "tsm_wctype_Click");
                Assert.Equal("0", OrderField(id, "order_type"));

                // 作废：原因为空被拒，填了原因才写入
                string refused = null;
                // Voiding opens Frm_SaleTovoid. The callback first tries a blank reason, then a
                // real one.
                Press(ms, "tsm_blankoutannal_Click", f =>
                {
                    if (!(f is Frm_SaleTovoid)) return false;
                    // The blank-reason OK runs inside On and blocks on its message box, and Press
                    // cannot answer while this thread is in the callback. A helper thread waits
                    // 300 ms, reads the newest box's text and closes it.
                    Thread t = new Thread(() => { Thread.Sleep(300); refused = BoxText(Application.OpenForms.Cast<Form>().Last(b => b.GetType().Name == "MessageBoxForm")); Application.OpenForms.Cast<Form>().Last(b => b.GetType().Name == "MessageBoxForm").Invoke((Action)(() => Application.OpenForms.Cast<Form>().Last(b => b.GetType().Name == "MessageBoxForm").Close())); });
                    t.Start();
                    On(f, () => { F<TextBox>(f, "txt_remark").Text = " "; Call(f, "btn_ok_Click"); });
                    // Join makes sure the refusal text is captured before the second attempt.
                    t.Join();
                    // A real reason goes through; the form is left for its own OK to close, so the
                    // callback returns true.
                    On(f, () => { F<TextBox>(f, "txt_remark").Text = "客人取消" + fx.Tag; Call(f, "btn_ok_Click"); });
                    return true;
                });
                Assert.Contains("请输入作废原因", refused);
                Assert.Equal("1", OrderField(id, "blankoutannal"));
                Assert.Equal("客人取消" + fx.Tag, OrderField(id, "blankoutannalremark"));
                // 作废的单不能完成、不能标退款
                Assert.Contains("本单已作废不可修改完成状态", Press(ms, "tsm_wctype_Click"));
                Press(ms, "tsm_refund_Click");
                // On a voided order the refund press changes nothing; the column reads back with
                // two decimals as "0.00".
                Assert.Equal("0.00", OrderField(id, "refund"));
                Assert.Contains("确定要取消作废", Press(ms, "tsm_blankoutannal_Click"));
                Assert.Equal("0", OrderField(id, "blankoutannal"));

                // After unvoiding, the refund flag becomes 1.00 with today as refund date. The
                // next press clears it.
                Assert.Contains("确定订单要标记为退款", Press(ms, "tsm_refund_Click"));
                Assert.Equal("1.00", OrderField(id, "refund"));
                Assert.Equal(Today, OrderField(id, "refunddate"));
                Press(ms, "tsm_refund_Click");
                Assert.Equal("0.00", OrderField(id, "refund"));
            });
        }

        [Fact]
        public void MenShiWork_DeleteOrder_RefusedWhileItHasPayments_ThenDeletesOrderAndCustomer()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            string cus = OrderField(id, "customerid");
            // A payment row for the order makes deletion refused.
            Exec("insert into c_paymentcontent(orderId, customerid, payment_money, payclass, paytype, paymentdate, shop_code) values(@p0, @p1, 100, 0, 0, @p2, @p3)", id, cus, Today, Shop);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                Assert.Contains("该订单下有客户付款记录不可删除", Press(ms, "tsm_delorder_Click"));
                Assert.Equal(1, Count("select count(*) from c_customerorder where orderId = @p0", id));
                // With the payment removed, deletion is allowed. The first confirmation below is
                // answered No and must keep the order.
                Exec("delete from c_paymentcontent where orderId = @p0", id);
                // 确认框选“否”什么也不删
                Press(ms, "tsm_delorder_Click", DialogResult.No);
                Assert.Equal(1, Count("select count(*) from c_customerorder where orderId = @p0", id));
                Assert.Contains("订单资料删除后不能恢复", Press(ms, "tsm_delorder_Click"));
                Assert.Equal(0, Count("select count(*) from c_customerorder where orderId = @p0", id));
                Assert.Equal(0, Count("select count(*) from c_customerorder_servicefc where orderId = @p0", id));
                // Confirmed deletion removes the order, its service rounds and its customer.
                Assert.Equal(0, Count("select count(*) from c_customerinfo where customerid = @p0", cus));
                // Rows deleted from the screen's table stay in it as Deleted and would throw on
                // field access, so they are skipped before reading order ids.
                Assert.DoesNotContain(id, fx.Ui(() => Rows(ms).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["orderId"].ToString()).ToArray()));
            });
        }

        [Fact]
        public void MenShiWork_IntroducerSetFromAnotherCustomer_ThenCleared()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            string introducer = NewOrder("别人" + fx.Tag, 100m, 0m);
            string cus = OrderField(id, "customerid"), icus = OrderField(introducer, "customerid");
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                Press(ms, "tsm_salejieshaoren_Click", f =>
                {
                    if (!(f is Frm_IntroducerInfo)) return false;
                    On(f, () =>
                    {
                        // Searches by the introducer order's bride name, expects one customer,
                        // selects it and confirms on the picker's own thread.
                        F<TextBox>(f, "txt_key").Text = "女" + introducer;
                        Call(f, "btn_search_Click");
                        DataGridView g = F<DataGridView>(f, "dgv_customer");
                        Assert.Equal(1, g.Rows.Count);
                        g.CurrentCell = g.Rows[0].Cells[0];
                        Call(f, "btn_ok_Click");
                    });
                    return true;
                });
                Assert.Equal(icus, Scalar("select introducerid from c_customerinfo where customerid = @p0", cus));
                // The stored introducer name joins bride and groom names with a space.
                Assert.Equal("女" + introducer + " 男" + introducer, Scalar("select introducer_name from c_customerinfo where customerid = @p0", cus));
                // A link row for the customer and introducer is written too.
                Assert.Equal(1, Count("select count(*) from c_introducetable where customerid = @p0 and introducerid = @p1", cus, icus));

                // The confirmation is answered OK. Afterwards the introducer id reads back as an
                // empty string.
                Assert.Contains("的介绍人吗", Press(ms, "tsm_salejieshaorenDel_Click", DialogResult.OK));
                Assert.Equal("", Scalar("select introducerid from c_customerinfo where customerid = @p0", cus));
            });
        }

        [Fact]
        public void MenShiWork_OrderFlowDetail_ShowsRoundsPhotosSelections()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            // One photo row and one selection row for round 1, so each detail grid should hold one
            // row.
            Exec("insert into c_customerphoto(orderId, currentfc, phototype, photodate, cameraman, shop_code) values(@p0, 1, '内景', @p1, '摄影' , @p2)", id, Today, Shop);
            Exec("insert into c_customersp(orderId, currentfc, select_order_name, selectday, selectman, shop_code) values(@p0, 1, '选片单', @p1, '选片师', @p2)", id, Today, Shop);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                int[] counts = null;
                string head = null;
                Press(ms, "tsm_ERPPersonalTable_Click", f =>
                {
                    if (!(f is Frm_PersonalInfo)) return false;
                    // Waits until the selection grid is bound, then reads all three grids
                    // together.
                    ClientStartFixture.WaitFor(() => (int)f.Invoke((Func<int>)(() => F<DataGridView>(f, "dgv_sp").DataSource == null ? -1 : 1)) == 1);
                    On(f, () =>
                    {
                        counts = new[] { "dgv_fc", "dgv_photo", "dgv_sp" }.Select(n => ((DataTable)F<DataGridView>(f, n).DataSource).Rows.Count).ToArray();
                        head = F<Label>(f, "lab_order").Text;
                        // The callback closes the form itself and returns true, so Press does not
                        // cancel it.
                        f.Close();
                    });
                    return true;
                });
                Assert.Equal(new[] { 1, 1, 1 }, counts);
                Assert.Contains(id, head);
                Assert.Contains("女" + id, head);
            });
        }

        /// <summary>门市工作上右键“查询订单详情”打开订单服务窗</summary>
        void InOrderFC(string orderId, Action<FenlaRa.A_AOrderFC.Frm_OrderFC> job)
        {
            // Frm_OrderFC is not shown modally, so it is found by polling the open forms rather
            // than through a Press callback. It is closed in finally.
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                fx.Ui(() => F<Control>(ms, "textEdit2").Text = orderId);
                Press(ms, "bt_search2_Click");
                Focus(ms, orderId);
                Press(ms, "查询订单详情ToolStripMenuItem_Click");
                FenlaRa.A_AOrderFC.Frm_OrderFC fc = null;
                ClientStartFixture.WaitFor(() => (fc = Application.OpenForms.OfType<FenlaRa.A_AOrderFC.Frm_OrderFC>().FirstOrDefault(f => f.Visible)) != null);
                try { job(fc); }
                finally { fx.Ui(() => fc.Close()); }
            });
        }

        /// <summary>选中服次表第 row 行</summary>
        void FcRow(Form fc, int row)
        {
            // Clears any selection, then makes the given row both current and selected, since the
            // round handlers read the chosen round.
            fx.Ui(() => { DataGridView g = F<DataGridView>(fc, "dgv_FC"); g.ClearSelection(); g.CurrentCell = g.Rows[row].Cells["currentfc"]; g.Rows[row].Selected = true; });
        }

        [Fact]
        public void OrderFC_Rounds_AddDeleteLastRefuseFirst_Complete()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            InOrderFC(id, fc =>
            {
                Assert.Contains("确定增加一次服务吗", Press(fc, "sb_search_Click"));
                // Both rounds now carry allfc = 2, and the order's servicenumber follows.
                Assert.Equal(2, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and allfc = 2", id));
                Assert.Equal("2", OrderField(id, "servicenumber"));
                Assert.Equal(2, fx.Ui(() => F<DataGridView>(fc, "dgv_FC").Rows.Count));

                // 只能删最后一次，第一次不能删
                FcRow(fc, 0);
                // Round 1 of 2 cannot be deleted while round 2 exists, and round 2 deletes after
                // confirmation.
                Assert.Contains("请先删除第 2次服务", Press(fc, "simpleButton1_Click"));
                FcRow(fc, 1);
                Assert.Contains("您确定要删除“2”服次吗", Press(fc, "simpleButton1_Click"));
                Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0", id));
                Assert.Equal("1", OrderField(id, "servicenumber"));
                FcRow(fc, 0);
                // With one round left, the first round is refused.
                Assert.Contains("第一次服务不能删除", Press(fc, "simpleButton1_Click"));

                // 双击服次：完成，再双击：取消完成
                fx.Ui(() => Call2(fc, "dgv_FC_CellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
                Assert.Equal("已完成", Scalar("select fcstate from c_customerorder_servicefc where orderId = @p0", id));
                Assert.Equal("1/1", fx.Ui(() => F<Control>(fc, "txt_fc").Text));
                fx.Ui(() => Call2(fc, "dgv_FC_CellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
                Assert.Equal("", Scalar("select fcstate from c_customerorder_servicefc where orderId = @p0", id));
            });
        }

        /// <summary>
        /// Like Call, but passes the given event args, for handlers that read the cell or key from
        /// them.
        /// </summary>
        static void Call2(object target, string handler, EventArgs e)
        {
            target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, e });
        }

        [Fact]
        public void OrderFC_PhotoSession_Add_RefusedWhenDayIsFull_Edit_Delete()
        {
            string day = DateTime.Now.AddDays(30).ToString("yyyyMMdd");
            string id = NewOrder(fx.Staff, 100m, 0m), other = NewOrder(fx.Staff, 100m, 0m);
            Exec("insert into s_phototype(shop_code, phototype) values(@p0, @p1)", Shop, "婚纱" + fx.Tag);
            // 当天只排一组
            Exec("insert into s_pcdefault_monthset(timecount, pcday, pctype, shop_code) values(1, @p0, 0, @p1)", day, Shop);
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() =>
                {
                    var type = F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_phototype");
                    // First photo type in the lookup source; the type inserted above belongs to
                    // this shop.
                    type.EditValue = ((DataTable)type.Properties.DataSource).Rows[0]["id"];
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_shop").EditValue = Shop;
                    // The day is entered in the same yyyyMMdd form stored in photodate.
                    F<DorvaTixControls.Controls.SuperTimeDay>(fc, "std_photoday").Text = day;
                    F<Control>(fc, "txt_phototime").Text = "09:00";
                });
                Assert.Contains("新增成功", Press(fc, "btn_add_c_Click"));
                Assert.Equal(1, Count("select count(*) from c_customerphoto where orderId = @p0 and photodate = @p1 and phototype = @p2 and shop_code = @p3", id, day, "婚纱" + fx.Tag, Shop));
                // Adding the photo session also copies its date onto the service round.
                Assert.Equal(day, Scalar("select photodate from c_customerorder_servicefc where orderId = @p0", id));
            });
            InOrderFC(other, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() =>
                {
                    var type = F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_phototype");
                    type.EditValue = ((DataTable)type.Properties.DataSource).Rows[0]["id"];
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_shop").EditValue = Shop;
                    F<DorvaTixControls.Controls.SuperTimeDay>(fc, "std_photoday").Text = day;
                });
                // The day already holds one group, so the second order is refused and nothing is
                // written for it.
                Assert.Contains("排程已满", Press(fc, "btn_add_c_Click"));
                Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", other));
            });
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_photo").FocusedRowHandle = 0);
                // 打开时拍照页显示该拍照记录的门店（没有选片记录时不被选片页清掉）
                Assert.Equal(Shop, fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_shop").EditValue));
                fx.Ui(() => F<Control>(fc, "txt_phototime").Text = "14:30");
                Assert.Contains("修改成功", Press(fc, "btn_update_photo_Click"));
                Assert.Equal("14:30", Scalar("select phototime from c_customerphoto where orderId = @p0", id));
                // The delete confirmation is answered OK, and the photo row is gone.
                Assert.Contains("确定删除摄影订单", Press(fc, "btn_delphoto_Click", DialogResult.OK));
                Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", id));
            });
        }

        /// <summary>没选拍照状态新增：存为 0（全未拍）；修改时清空服装套数：存为 0，不抛异常</summary>
        [Fact]
        public void OrderFC_PhotoSession_AddWithoutState_SavesNotShot_EditWithEmptyCount_SavesZero()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            // Inserts the photo type only when the shop lacks it, keeping a single row of that
            // name per shop.
            Exec("insert into s_phototype(shop_code, phototype) select @p0, @p1 from dual where not exists (select 1 from s_phototype where shop_code = @p0 and phototype = @p1)", Shop, "婚纱" + fx.Tag);
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() =>
                {
                    var type = F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_phototype");
                    // Chooses the type by name instead of the first row, since the shop may hold
                    // other types.
                    type.EditValue = ((DataTable)type.Properties.DataSource).Rows.Cast<DataRow>().First(r => r["phototype"].ToString() == "婚纱" + fx.Tag)["id"];
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_shop").EditValue = Shop;
                });
                Assert.Contains("新增成功", Press(fc, "btn_add_c_Click"));
                // No photo state chosen on add is stored as "0".
                Assert.Equal("0", Scalar("select photostate from c_customerphoto where orderId = @p0", id));
                fx.Ui(() => { F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_photo").FocusedRowHandle = 0; F<Control>(fc, "txt_fuzhuangshu").Text = "3"; });
                Assert.Contains("修改成功", Press(fc, "btn_update_photo_Click"));
                // The clothing count is saved as 3 first, then emptied and saved again, and must
                // read back "0".
                fx.Ui(() => F<Control>(fc, "txt_fuzhuangshu").Text = "");
                Assert.Contains("修改成功", Press(fc, "btn_update_photo_Click"));
                Assert.Equal("0", Scalar("select dress_count from c_customerphoto where orderId = @p0", id));
            });
        }

        [Fact]
        public void OrderFC_Selection_Add_Edit_Delete()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            Exec("insert into s_selectorderset(selectordername, shop_code) values(@p0, @p1)", "精修单" + fx.Tag, Shop);
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() =>
                {
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "cm_sp_shopname").EditValue = Shop;
                    // The order name lookup is set through its display text.
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "txt_Sordername").Text = "精修单" + fx.Tag;
                    F<DevExpress.XtraEditors.LookUpEdit>(fc, "look_sptstate").EditValue = "0";
                    F<Control>(fc, "txt_sptime").Text = "10:00";
                    F<Control>(fc, "txt_spcount").Text = "30";
                });
                Assert.Contains("新增成功", Press(fc, "btn_add_sp_Click"));
                // One selection row with this name, 30 photos and this shop.
                Assert.Equal(1, Count("select count(*) from c_customersp where orderId = @p0 and select_order_name = @p1 and spcount = 30 and shop_code = @p2", id, "精修单" + fx.Tag, Shop));

                fx.Ui(() => { F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_sp").FocusedRowHandle = 0; F<Control>(fc, "txt_sptime").Text = "15:00"; });
                // Changing only the time stores 15:00 in selectTime.
                Press(fc, "btn_update_sp_Click");
                Assert.Equal("15:00", Scalar("select selectTime from c_customersp where orderId = @p0", id));
                Assert.Contains("确定删除选片订单", Press(fc, "btn_Del_sp_Click", DialogResult.OK));
                Assert.Equal(0, Count("select count(*) from c_customersp where orderId = @p0", id));
            });
        }

        [Fact]
        public void OrderFC_Themes_CheckedTopicsSavedWhenPanelCloses()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            Exec("insert into s_topic(topic, shop_code) values(@p0, @p1), (@p2, @p1)", "森系" + fx.Tag, Shop, "复古" + fx.Tag);
            Exec("insert into s_dress_themeset(dresstheme, shop_code) values(@p0, @p1)", "中式" + fx.Tag, Shop);
            InOrderFC(id, fc =>
            {
                // The first press opens the theme panel, and the second saves the ticked items.
                Press(fc, "btn_zhuti_Click");
                fx.Ui(() =>
                {
                    // Only the second topic is ticked, so ordertopic holds just that one.
                    F<DevExpress.XtraEditors.CheckedListBoxControl>(fc, "checkedListBoxControl1").Items["复古" + fx.Tag].CheckState = CheckState.Checked;
                    F<DevExpress.XtraEditors.CheckedListBoxControl>(fc, "checkedListBoxControl2").Items["中式" + fx.Tag].CheckState = CheckState.Checked;
                });
                Assert.Contains("修改主题成功", Press(fc, "btn_zhuti_Click"));
                Assert.Equal("复古" + fx.Tag, OrderField(id, "ordertopic"));
                Assert.Equal("中式" + fx.Tag, OrderField(id, "dresstheme"));
            });
        }

        static string[] Ids(DataView v)
        {
            // Sorted so comparisons do not depend on grid order.
            return v.Cast<DataRowView>().Select(r => r["orderId"].ToString()).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void SpWork_SearchesTodaysSelections_TabsFilterByState()
        {
            string selecting = NewOrder(fx.Staff, 100m, 0m), done = NewOrder(fx.Staff, 100m, 0m), unplanned = NewOrder(fx.Staff, 100m, 0m);
            // sptstate 0 and 1 give one order per state tab. The third order gets no selection day
            // and stays off the opening list.
            Exec("update c_customerorder_servicefc set selectday = @p1, sptstate = 0 where orderId = @p0", selecting, Today);
            Exec("update c_customerorder_servicefc set selectday = @p1, sptstate = 1 where orderId = @p0", done, Today);
            InScreen<Frm_SpWork>("选片工作", sp =>
            {
                // 打开即按选片日期今天查询
                DataView dv = fx.Ui(() => F<DataView>(sp, "dv"));
                Assert.Equal(new[] { selecting, done }.OrderBy(x => x).ToArray(), fx.Ui(() => Ids(dv)));
                Assert.Contains("[ 1 ]", fx.Ui(() => F<Control>(sp, "Tab_OrderXPZ").Text));
                Assert.Contains("[ 1 ]", fx.Ui(() => F<Control>(sp, "Tab_OrderXPW").Text));
                var tabs = F<DevExpress.XtraTab.XtraTabControl>(sp, "xtraTabControl1");
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(sp, "Tab_OrderXPW"));
                Assert.Equal(new[] { done }, fx.Ui(() => Ids(dv)));
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(sp, "Tab_OrderXPZ"));
                Assert.Equal(new[] { selecting }, fx.Ui(() => Ids(dv)));

                // 关键字找到未安排选片的单，落在“未安排选片”页
                fx.Ui(() => { tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(sp, "Tab_Order"); F<Control>(sp, "textEdit2").Text = "男" + unplanned; });
                Press(sp, "bt_search2_Click");
                // Fetched again after the keyword search, which may rebind a new view.
                dv = fx.Ui(() => F<DataView>(sp, "dv"));
                Assert.Equal(new[] { unplanned }, fx.Ui(() => Ids(dv)));
                // The unplanned order is counted on the unplanned-selection tab.
                Assert.Contains("[ 1 ]", fx.Ui(() => F<Control>(sp, "Tab_OrderXPWP").Text));
            });
        }

        [Fact]
        public void ReceivablesInfo_Payments_TabCountsAndTotals_PayTypeFilter()
        {
            string id = NewOrder(fx.Staff, 1000m, 600m);
            string cus = OrderField(id, "customerid");
            // 今天一笔；另一天三笔（那天本店只有这三笔）
            DateTime day = DateTime.Now.AddDays(501);
            string pay = "insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, fundname, paymentdate, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
            // One payment today. On day +501, three payments, each with a different payclass and
            // paytype, are the only ones of this shop.
            Exec(pay, id, cus, 0, 0, 50m, "定金", Today, Shop, "门店" + fx.Tag);
            Exec(pay, id, cus, 0, 0, 300m, "定金", day.ToString("yyyyMMdd"), Shop, "门店" + fx.Tag);
            Exec(pay, id, cus, 1, 2, 200m, "礼服款", day.ToString("yyyyMMdd"), Shop, "门店" + fx.Tag);
            Exec(pay, id, cus, 2, 1, 100m, "化妆款", day.ToString("yyyyMMdd"), Shop, "门店" + fx.Tag);
            InScreen<Frm_ReceivablesInfo>("收款工作", rv =>
            {
                // 打开即列今天本店的收款
                Assert.Contains(id, fx.Ui(() => Ids(F<DataView>(rv, "dv"))));
                // The date edits take yyyy-MM-dd text.
                fx.Ui(() => { F<Control>(rv, "dateEdit1").Text = day.ToString("yyyy-MM-dd"); F<Control>(rv, "dateEdit2").Text = day.ToString("yyyy-MM-dd"); });
                Press(rv, "bt_search_Click");
                Assert.Contains("[ 3 ]", fx.Ui(() => F<Control>(rv, "xtraTabPage1").Text));
                Assert.Contains("门市收款 [ 1 ]", fx.Ui(() => F<Control>(rv, "xtraTabPage2").Text));
                Assert.Contains("礼服收款 [ 1 ]", fx.Ui(() => F<Control>(rv, "xtraTabPage3").Text));
                // 300 is the payclass 0, paytype 0 payment. 200 is the paytype 2 one, 100 the
                // payclass 2 one, and 600 the sum of the three.
                Assert.Equal("￥300.00", fx.Ui(() => F<Control>(rv, "lab_xj").Text));
                Assert.Equal("￥200.00", fx.Ui(() => F<Control>(rv, "lab_wxzf").Text));
                Assert.Equal("￥100.00", fx.Ui(() => F<Control>(rv, "lab_hzje").Text));
                Assert.Equal("￥600.00", fx.Ui(() => F<Control>(rv, "lab_ZJe").Text));
                Assert.Equal("3", fx.Ui(() => F<Control>(rv, "lab_all").Text));

                // 按支付方式“微信”查询
                fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(rv, "cmb_payType").EditValue = "2");
                Press(rv, "bt_search_Click");
                Assert.Equal("1", fx.Ui(() => F<Control>(rv, "lab_all").Text));
                Assert.Equal("￥200.00", fx.Ui(() => F<Control>(rv, "lab_ZJe").Text));
            });
        }


        [Fact]
        public void DressDingZhiWork_ListsThisWeeksCustomDresses_ByKind()
        {
            string man = NewOrder(fx.Staff, 100m, 0m), woman = NewOrder(fx.Staff, 100m, 0m);
            // sextype 1 and 0 put one order on each kind tab.
            Exec("insert into c_parameterdress(orderId, customerid, sextype, customdate, dressname) values(@p0, @p1, 1, @p2, '西装')", man, OrderField(man, "customerid"), Today);
            Exec("insert into c_parameterdress(orderId, customerid, sextype, customdate, dressname) values(@p0, @p1, 0, @p2, '婚纱')", woman, OrderField(woman, "customerid"), Today);
            InScreen<FenlaRa.A_PersonalWork.Frm_DressDingZhiWork>("礼服定制工作", dz =>
            {
                DataView dv = fx.Ui(() => F<DataView>(dz, "dv"));
                Assert.Contains(man, fx.Ui(() => Ids(dv)));
                Assert.Contains(woman, fx.Ui(() => Ids(dv)));
                Assert.Contains("男士礼服定制 [ 1 ]", fx.Ui(() => F<Control>(dz, "Tab_OrderNAN").Text));
                var tabs = F<DevExpress.XtraTab.XtraTabControl>(dz, "xtraTabControl1");
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(dz, "Tab_OrderNV"));
                // The women's tab filters the shared view down to the sextype 0 order.
                Assert.Equal(new[] { woman }, fx.Ui(() => Ids(dv)));
            });
        }

        /// <summary>打印选择窗里按确定（不等它关），记下之后弹出的预览窗标题</summary>
        Func<Form, bool> PrintOption(string option, List<string> previews)
        {
            return f =>
            {
                if (f is FenlaRa.A_Print.Frm_InputOption)
                {
                    // BeginInvoke lets the callback return at once, so Press goes on polling. It
                    // answers the box and sees the preview that btn_add_Click brings up.
                    f.BeginInvoke((Action)(() => { F<Control>(f, "txt_Value").Text = option; Call(f, "btn_add_Click"); }));
                    return true;
                }
                // A preview is recognised as a plain Form, not a subclass. Its title is recorded
                // and false is returned, so Press cancels it.
                if (f.GetType() == typeof(Form)) previews.Add(f.Text);
                return false;
            };
        }

        [Fact]
        public void MenShiWork_PrintsReservationSheetAndFlowSheet_ToPreview()
        {
            string id = NewOrder(fx.Staff, 1000m, 300m);
            Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, amount, price, total, categories, sorting) values(@p0, @p1, '相册', 1, 1000, 1000, '摄影', 1)", id, OrderField(id, "customerid"));
            Exec("insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, fundname, paymentdate, shop_code) values(@p0, @p1, 0, 0, 300, '定金', @p2, @p3)", id, OrderField(id, "customerid"), Today, Shop);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                List<string> previews = new List<string>();
                // 没有自定义的预约单.repx：问是否打印原始报表，答是后预览
                Assert.Contains("未能找到报表文件", Press(ms, "tsm_ERPReservation_Click", PrintOption("1", previews)));
                Assert.Single(previews);
                previews.Clear();
                Press(ms, "tsm_ERPPersonalInfo_Click", PrintOption("1", previews));
                Assert.Single(previews);
            });
        }

        /// <summary>
        /// 收银台的打印（Frm_Receivables 的打印按钮）：打印选择窗 → 选项 option → 勾选窗里勾第一个项目与第一笔收款 → 确认；
        /// 返回消息框文字，previews 收预览窗
        /// </summary>
        string PrintThroughCheck(string type, string id, int payclass, string consSql, string option, List<string> previews, List<Form> checks = null)
        {
            // Builds the print option form on the UI thread with the order's payments of that
            // payclass, sorted by date, and the consumption rows from consSql. The order id is
            // concatenated into the filter text.
            FenlaRa.A_Print.Frm_InputOption io = fx.Ui(() => new FenlaRa.A_Print.Frm_InputOption("系统提示", "请输入打印选择", id,
                FenlaRa.ContractClient.Client.Instance.GetPaymentcontent(" orderId='" + id + "' and payclass=" + payclass + " order by paymentdate").Tables[0],
                FenlaRa.ContractClient.Client.Instance.exeSql(consSql).Tables[0], type));
            int ticked = -1;
            string texts = Press(() => io.ShowDialog(), f =>
            {
                // Forms other than the check dialog go to PrintOption, which handles the option
                // form and records previews.
                if (!(f is FenlaRa.A_Print.Frm_PrintCheck)) return PrintOption(option, previews)(f);
                if (checks != null) checks.Add(f);
                f.BeginInvoke((Action)(() =>
                {
                    foreach (string v in new[] { "gridView3", "gridView1" })
                    {
                        DataGridView g = F<DevExpress.XtraGrid.Views.Grid.GridView>(f, v).GridControl.Controls.OfType<DataGridView>().First();
                        DataGridViewColumn check = g.Columns.Cast<DataGridViewColumn>().First(c => c is DataGridViewCheckBoxColumn);
                        // OnCellContentClick is protected, so it is invoked by reflection on the
                        // inner DataGridView. This ticks row 0's checkbox in gridView3 and in
                        // gridView1.
                        typeof(DataGridView).GetMethod("OnCellContentClick", All).Invoke(g, new object[] { new DataGridViewCellEventArgs(check.Index, 0) });
                    }
                    // Read before confirming: exactly one selected row in gridView3 shows the tick
                    // took effect.
                    ticked = F<DevExpress.XtraGrid.Views.Grid.GridView>(f, "gridView3").SelectedRowsCount;
                    Call(f, "btn_add_Click");
                }));
                return true;
            });
            Assert.Equal(1, ticked);
            return texts;
        }

        [Fact]
        public void PrintCheck_StoreDressMakeupReceipts_ToPreview_TicketNeedsPrinterFile_AndTakesTheTableOfItsType()
        {
            string id = NewOrder(fx.Staff, 1000m, 300m);
            string cus = OrderField(id, "customerid");
            Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, amount, price, total, categories, sorting, remarks, item_pagecount) values(@p0, @p1, '相册', 2, 500, 1000, '摄影', 1, '', '20')", id, cus);
            Exec("insert into c_customerdress(orderId, dress_type, dress_price, dress_count, choosedate, getdate, returndate, secretaireman, shop_code) values(@p0, '婚纱', 800, 2, @p1, @p1, @p1, '秘书', @p2)", id, Today, Shop);
            Exec("insert into c_customermakeup(orderId, customerid, voucher_name, makeupdate, makeup_money, sellman, shop_code) values(@p0, @p1, '新娘妆', @p2, 300, '化妆师', @p3)", id, cus, Today, Shop);
            string makeup = Scalar("select id from c_customermakeup where orderId = @p0", id);
            Exec("insert into c_customermakeupitems(orderId, makeupid, makeupItems, makeup_price, amount, makeuptype) values(@p0, @p1, '盘发', 300, 1, '新娘')", id, makeup);
            // Three payments of 100, with payclass 0, 1 and 2, one per receipt kind.
            for (int c = 0; c < 3; c++)
                Exec("insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, fundname, paymentdate, cashierman, shop_code) values(@p0, @p1, @p2, 0, 100, '款', @p3, '收银', @p4)", id, cus, c, Today, Shop);
            // 门市：2 报表、4 小票；礼服、化妆：1 报表、2 小票（各类的消费项目查询同 Frm_Receivables）
            var kinds = new[]
            {
                new { type = "门市", payclass = 0, preview = "2", ticket = "4", sql = "select * from c_consumptioncontent where orderId='" + id + "' order by sorting" },
                new { type = "礼服", payclass = 1, preview = "1", ticket = "2", sql = "select dress_type as consumption_name,dress_price as price,dress_count as amount,choosedate as addsec ,getdate as categories,returndate as item_pagecount,dressremark as remarks,secretaireman as item_sheetscount,id,'' as bianhao from c_customerdress where orderId='" + id + "'" },
                new { type = "化妆", payclass = 2, preview = "1", ticket = "2", sql = "select makeupItems as consumption_name,makeup_price as price,amount as amount,makeuptype as addsec,id,makeupid as bianhao from c_customermakeupitems where orderId='" + id + "' and makeupid='" + makeup + "'" },
            };
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                foreach (var k in kinds)
                {
                    List<string> previews = new List<string>();
                    Assert.Contains("未能找到报表文件", PrintThroughCheck(k.type, id, k.payclass, k.sql, k.preview, previews));
                    Assert.Single(previews);
                    previews.Clear();
                    // The ticket option with no printer file shows a box and opens no preview.
                    Assert.Contains("缺少打印文件", PrintThroughCheck(k.type, id, k.payclass, k.sql, k.ticket, previews));
                    Assert.Empty(previews);
                }
            });
            // 有 XPReportSet.xml 时，小票取与单据类型同名的表（打印机、Posheight）；这里没有打印机，打印机名用默认打印机的名字
            DataSet set = new DataSet();
            foreach (var k in kinds)
            {
                DataTable t = set.Tables.Add(k.type);
                t.Columns.Add("PrinterName");
                t.Columns.Add("Posheight");
                // One table per kind, named after the kind. PrinterName is the default printer's
                // name, and Posheight is 610 plus the payclass, e.g. 611 for the dress kind.
                t.Rows.Add(new System.Drawing.Printing.PrinterSettings().PrinterName, 610 + k.payclass);
            }
            // Written next to the client's executable and deleted in finally, so later tests see
            // no printer file.
            string file = System.IO.Path.Combine(Application.StartupPath, "XPReportSet.xml");
            set.WriteXml(file);
            try
            {
                InScreen<Frm_MenShiWork>("门市工作", ms =>
                {
                    foreach (var k in kinds)
                    {
                        List<Form> checks = new List<Form>();
                        PrintThroughCheck(k.type, id, k.payclass, k.sql, k.ticket, new List<string>(), checks);
                        // dr_Setting on the single check dialog is the setting row the dialog
                        // picked. It must come from the table named after its kind.
                        DataRow used = F<DataRow>(checks.Single(), "dr_Setting");
                        Assert.NotNull(used);
                        Assert.Equal(k.type, used.Table.TableName);
                        Assert.Equal((610 + k.payclass).ToString(), used["Posheight"].ToString());
                    }
                });
            }
            finally
            {
                System.IO.File.Delete(file);
            }
        }

        [Fact]
        public void OrderFC_DressRegister_ForThePhotoSession_ClashWithAnotherOrderRefused()
        {
            string first = NewOrder(fx.Staff, 100m, 0m), second = NewOrder(fx.Staff, 100m, 0m);
            // Both orders get photo sessions with the same get and return days, 10 and 12 days
            // ahead, so the same dress clashes.
            string get = DateTime.Now.AddDays(10).ToString("yyyyMMdd"), back = DateTime.Now.AddDays(12).ToString("yyyyMMdd");
            foreach (string id in new[] { first, second })
                Exec("insert into c_customerphoto(orderId, customerid, currentfc, phototype, photodate, getdate, returndate, shop_code, shop_name) values(@p0, @p1, 1, '内景', @p2, @p2, @p3, @p4, @p5)",
                    id, OrderField(id, "customerid"), get, back, Shop, "门店" + fx.Tag);
            // One dress number for this tag, registered by the first order and then tried by the
            // second.
            Exec("insert into s_dress_infoset(fdid, shop_code) values(@p0, @p1)", "L" + fx.Tag, Shop);
            foreach (string id in new[] { first, second })
            {
                InOrderFC(id, fc =>
                {
                    FcRow(fc, 0);
                    fx.Ui(() => { F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_photo").FocusedRowHandle = 0; F<Control>(fc, "textEdit4").Text = "L" + fx.Tag; });
                    // The dress search shows no message box at all.
                    Assert.Equal("", Press(fc, "bt_lifusearh_Click"));
                    string said = Press(fc, "simpleButton2_Click");
                    if (id == first)
                    {
                        Assert.Contains("登记成功", said);
                        Assert.Equal(1, Count("select count(*) from c_formal_dress_lease where orderId = @p0 and formaldressnum = @p1 and formaldresstype = 1", id, "L" + fx.Tag));
                        Assert.Equal(1, fx.Ui(() => ((DataTable)F<DevExpress.XtraGrid.GridControl>(fc, "gridControl2").DataSource).Rows.Count));
                    }
                    else
                    {
                        // The second order is refused with a message naming the first order, and
                        // no lease row is written for it.
                        Assert.Contains("与单号:" + first, said);
                        Assert.Contains("相冲突", said);
                        Assert.Equal(0, Count("select count(*) from c_formal_dress_lease where orderId = @p0", id));
                    }
                });
            }
        }

        /// <summary>拍照记录没有取件日期：登记礼服提示“取件日期不能为空！”，不抛异常、不登记</summary>
        [Fact]
        public void OrderFC_DressRegister_PhotoWithoutPickupDate_AsksForIt()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            // Photo session with empty get and return dates.
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, phototype, photodate, getdate, returndate, shop_code, shop_name) values(@p0, @p1, 1, '内景', @p2, '', '', @p3, @p4)",
                id, OrderField(id, "customerid"), Today, Shop, "门店" + fx.Tag);
            Exec("insert into s_dress_infoset(fdid, shop_code) values(@p0, @p1)", "LN" + fx.Tag, Shop);
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() => { F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_photo").FocusedRowHandle = 0; F<Control>(fc, "textEdit4").Text = "LN" + fx.Tag; });
                Assert.Equal("", Press(fc, "bt_lifusearh_Click"));
                Assert.Contains("取件日期不能为空！", Press(fc, "simpleButton2_Click"));
                Assert.Equal(0, Count("select count(*) from c_formal_dress_lease where orderId = @p0", id));
            });
        }

        static IEnumerable<Control> All_(Control c)
        {
            // Recursive iterator: each control, then all of its descendants.
            foreach (Control k in c.Controls) { yield return k; foreach (Control d in All_(k)) yield return d; }
        }

        [Fact]
        public void MenShiWork_ExportsTheListToXls()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "orders" + fx.Tag + ".xls");
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                // 保存对话框里填文件名并保存；问是否打开文件答“否”
                string said = Press(ms, "simpleButton1_Click", f =>
                {
                    // The save dialog is recognised by its type name.
                    if (f.GetType().Name != "DialogForm") return false;
                    f.BeginInvoke((Action)(() =>
                    {
                        // The visible editable combo box is the file name field. The Save button
                        // is matched by English or Chinese text.
                        All_(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible).Text = file;
                        All_(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("保存")).PerformClick();
                    }));
                    return true;
                }, DialogResult.No);
                Assert.Contains("导出成功", said);
                Assert.Contains(id, System.IO.File.ReadAllText(file));
            });
        }

        [Fact]
        public void MenShiWork_VipUnbind_RefusedWhileTheCardHoldsMoney_ThenClearsCardAndCustomer()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            string cus = OrderField(id, "customerid"), card = "V" + fx.Tag + seq;
            Exec("update c_customerinfo set vipnum = @p1, viptype = '金卡', vipdiscount = '9' where customerid = @p0", cus, card);
            // The card carries a balance of 50 and state 1 and is linked to the order.
            Exec("insert into c_vipcardinfo(cardid, cardmoney, cardstate, orderId, shop_code) values(@p0, 50, 1, @p1, @p2)", card, id, Shop);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                // A card with money is not unbound; the customer keeps the card number.
                Assert.Contains("卡内有余额：50", Press(ms, "解绑会员卡ToolStripMenuItem_Click"));
                Assert.Equal(card, Scalar("select vipnum from c_customerinfo where customerid = @p0", cus));
                Exec("update c_vipcardinfo set cardmoney = 0 where cardid = @p0", card);
                Assert.Contains("解绑成功", Press(ms, "解绑会员卡ToolStripMenuItem_Click"));
                Assert.Equal("", Scalar("select vipnum from c_customerinfo where customerid = @p0", cus));
                // With the balance at zero, the customer's card number is cleared and the card
                // state drops to "0".
                Assert.Equal("0", Scalar("select cardstate from c_vipcardinfo where cardid = @p0", card));
            });
        }

        [Fact]
        public void MenShiWork_RowJobs_OpenTheirScreensOnTheFocusedOrder()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                Focus(ms, id);
                // 右键菜单项 → 打开的界面（各自的窗体在别的目录里，按类名认）
                var jobs = new[]
                {
                    new[] { "tsm_ccname_Click", "Frm_SalePrice" },
                    new[] { "tsm_upcustomerinfo_Click", "Frm_Customerinfo" },
                    new[] { "新开订单ToolStripMenuItem_Click", "Frm_AddSaleInfo" },
                    new[] { "tsm_MaintenanceItems_Click", "Frm_MaintenanceItems" },
                    new[] { "绑定会员卡ToolStripMenuItem_Click", "Frm_BandVipCard" },
                };
                // Each job records the type name of the first form it opens and returns false, so
                // Press cancels it before the next job runs.
                foreach (string[] job in jobs)
                {
                    List<string> opened = new List<string>();
                    Press(ms, job[0], f => { opened.Add(f.GetType().Name); return false; });
                    Assert.Equal(job[1], opened.FirstOrDefault());
                }
            });
        }

        [Fact]
        public void OrderFC_DressEditAndDelete_OpenTheDressDialogOnThePhotoSession()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            // 取/还礼服日期照拍照页日期框的格式 yyyyMMdd 存
            string get = DateTime.Now.AddDays(5).ToString("yyyyMMdd");
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, phototype, photodate, getdate, returndate, shop_code, shop_name) values(@p0, @p1, 1, '外景', @p2, @p2, @p2, @p3, @p4)",
                id, OrderField(id, "customerid"), get, Shop, "门店" + fx.Tag);
            // The photo row's id, which the dress dialog is expected to carry as PhotoIndex.
            string photoId = Scalar("select id from c_customerphoto where orderId = @p0", id);
            InOrderFC(id, fc =>
            {
                FcRow(fc, 0);
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(fc, "gv_photo").FocusedRowHandle = 0);
                foreach (string handler in new[] { "btn_lf_add_Click", "btn_deldressC_Click" })
                {
                    string seen = null;
                    Press(fc, handler, f =>
                    {
                        if (f.GetType().Name != "Frm_SelDressPhoto") return false;
                        // OrderId and PhotoIndex are read by reflection and joined with "/".
                        // Returning false lets Press cancel the dialog.
                        seen = f.GetType().GetProperty("OrderId").GetValue(f) + "/" + f.GetType().GetProperty("PhotoIndex").GetValue(f);
                        return false;
                    });
                    Assert.Equal(id + "/" + photoId, seen);
                }
            });
        }

        [Fact]
        public void ReceivablesInfo_OrderSearchAndStoreCashier_OpenTheCashierScreens()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            InScreen<Frm_ReceivablesInfo>("收款工作", rv =>
            {
                List<string> opened = new List<string>();
                fx.Ui(() => F<Control>(rv, "txt_Search").Text = id);
                // Enter in the search box goes through the KeyDown handler with Keys.Return. The
                // first form each path opens is compared; later ones are ignored.
                Press(() => rv.GetType().GetMethod("txt_Search_KeyDown", All).Invoke(rv, new object[] { null, new KeyEventArgs(Keys.Return) }), f => { opened.Add(f.GetType().Name); return false; });
                Press(rv, "btn_menshi_Click", f => { opened.Add(f.GetType().Name); return false; });
                Assert.Equal(new[] { "Frm_Receivables", "Frm_ReceivableOrderInfo" }, opened.Take(2).ToArray());
            });
        }

        /// <summary>门市工作取件客户页：改预约取件两次后，右键“预约取件记录”列出这张订单的两条记录</summary>
        [Fact]
        public void MenShiWork_PickupReservationChangedTwice_ItsRecordListShowsBoth()
        {
            string id = NewOrder(fx.Staff, 100m, 0m);
            string[] days = { DateTime.Now.AddDays(3).ToString("yyyyMMdd"), DateTime.Now.AddDays(5).ToString("yyyyMMdd") };
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                // The pickup tab is selected before Focus, because Focus searches the view as
                // filtered by the current tab.
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(ms, "xtraTabControl1").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(ms, "Tab_OrderQJ"));
                Focus(ms, id);
                foreach (string day in days)
                    Assert.Contains("是否发送短信", Press(ms, "tsm_upgetdate_Click", up =>
                    {
                        // The new date goes into the reservation form, and its add is queued with
                        // BeginInvoke. Press answers the SMS question that follows with No.
                        up.BeginInvoke((Action)(() => { F<DevExpress.XtraEditors.DateEdit>(up, "super_taktableDate").DateTime = DateTime.ParseExact(day, "yyyyMMdd", null); Call(up, "btn_add_Click"); }));
                        return true;
                    }, DialogResult.No));
                string[] listed = null;
                Press(ms, "tsm_qjrecord_Click", f =>
                {
                    // Each record is read as orderId/getDate and sorted. The two days, 3 and 5
                    // ahead, sort in the same order as yyyyMMdd strings.
                    On(f, () => listed = ((DataTable)F<DevExpress.XtraGrid.GridControl>(f, "gridControl1").DataSource).Rows.Cast<DataRow>().Select(r => r["orderId"] + "/" + r["getDate"]).OrderBy(x => x).ToArray());
                    return false;
                });
                Assert.Equal(days.Select(d => id + "/" + d).ToArray(), listed);
            });
        }
    }
}
