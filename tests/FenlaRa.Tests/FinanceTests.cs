/*
 * Drives the finance reconciliation screen (财务核账) and the outsourced-work sending screen (代工送件) of
 * the WinForms client end to end, on the client that the shared ClientStartFixture started. Each
 * test inserts its own customers, orders, payments and send rows, all keyed with fx.Tag. InScreen
 * then logs in with widened post permissions, clicks the menu entry and hands the opened form or
 * embedded user control to the test body; afterwards it logs out and restores the permissions.
 * Button and grid handlers are invoked by reflection through Press, which posts them to the UI
 * thread and answers, from the test thread, the message boxes and dialogs they open. Outcomes are
 * checked in MySQL and in the rows and labels of the screen's gridView3, and exceptions raised on
 * the UI thread are collected and rethrown by Press.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.A_LMS;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 财务核账、代工送件：从登录进入，由主窗口打开，对测试自己建的订单、收款、送件操作，看数据库与界面
    /// </summary>
    [Collection("client")]
    public class FinanceTests : IDisposable
    {
        /// <summary>
        /// Includes non-public instance members because the handlers, fields and controls looked up
        /// by name are mostly private.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Shared client: the login form whose thread runs all UI work, the tag that keeps seeded
        /// keys distinct, and the staff credentials.
        /// </summary>
        readonly ClientStartFixture fx;
        /// <summary>
        /// Static so the counter keeps growing across the separate instance xUnit creates for each
        /// test; appended to order ids, it keeps every NewOrder key distinct within a run.
        /// </summary>
        static int seq;
        /// <summary>
        /// Filled on the UI thread by OnUiException and read on the test thread by Press, so every
        /// access locks the list.
        /// </summary>
        readonly List<Exception> uiErrors = new List<Exception>();

        public FinanceTests(ClientStartFixture fx)
        {
            this.fx = fx;
            // Subscribed from the UI thread through fx.Ui and removed again in Dispose, so
            // handlers from earlier tests do not accumulate on the shared client.
            fx.Ui(() => Application.ThreadException += OnUiException);
        }

        /// <summary>
        /// Runs after every test whether or not it called Firm; when no firm was seeded, the
        /// deletes simply match nothing.
        /// </summary>
        public void Dispose()
        {
            fx.Ui(() => Application.ThreadException -= OnUiException);
            // Project rows point at the firm through foundry_firmId, so they are removed before
            // the firm row with the same "LM" key.
            Exec("delete from s_foundry_projectset where foundry_firmId = @p0", "LM" + fx.Tag);
            Exec("delete from s_foundryfirmset where mfsid = @p0", "LM" + fx.Tag);
        }

        void OnUiException(object sender, ThreadExceptionEventArgs e)
        {
            // Locked because Press reads the list from the test thread while this handler runs on
            // the UI thread.
            lock (uiErrors) uiErrors.Add(e.Exception);
        }

        /// <summary>
        /// Shop code of the seeded post; NewOrder uses it unless another shop is passed, as with
        /// the "X" shop in the query test.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }
        /// <summary>
        /// Copies Application.OpenForms to an array on the UI thread, so the test thread can
        /// enumerate it while forms open and close.
        /// </summary>
        Form[] Forms() { return fx.Ui(() => Application.OpenForms.Cast<Form>().ToArray()); }

        /// <summary>
        /// 在界面线程调用处理方法；其间弹出的消息框依次按 answers 回答（之后为 Yes），其他窗体交给 dialog（返回 false 时取消）；返回消息框文字
        /// </summary>
        string Press(object target, string handler, object[] args, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            // Forms already open before the call count as handled, so only windows raised by this
            // handler are answered and the main window or the screen is never closed by mistake.
            HashSet<Form> handled = new HashSet<Form>(Forms());
            // BeginInvoke posts the handler to the login form's UI thread and returns at once,
            // leaving this thread free to answer the modal windows the handler blocks on. Null
            // args become (null, EventArgs.Empty), the usual sender and event pair.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, args ?? new object[] { null, EventArgs.Empty })));
            List<string> texts = new List<string>();
            // A handler that has not returned within one minute fails the test with a
            // TimeoutException instead of hanging the run.
            DateTime until = DateTime.Now.AddMinutes(1);
            while (!call.IsCompleted)
            {
                if (DateTime.Now > until) throw new TimeoutException(handler + " did not return");
                // OpenForms keeps forms in opening order, so the last visible, modal, unhandled
                // one is the window currently waiting for input.
                Form top = Forms().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (top == null) { Thread.Sleep(50); continue; }
                // Marked before it is answered, so a form that stays visible for a moment while
                // closing is not answered a second time.
                handled.Add(top);
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(BoxText(top));
                    // The n-th box gets answers[n-1], and boxes past the end of answers get Yes;
                    // with answers {No} and three boxes, the replies are No, Yes, Yes.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    // Setting DialogResult on a modal form ends its ShowDialog and hands that
                    // value to the handler that opened it.
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else if (dialog == null || !dialog(top))
                    top.Invoke((Action)(() => { if (top.Visible) top.DialogResult = DialogResult.Cancel; }));
                // Other windows go to dialog; if there is no callback or it returns false, the
                // window is cancelled while still visible. Either way the loop waits until the
                // window is closed or hidden before looking for the next one.
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            // Completes the posted call once the handler has returned.
            fx.Login.EndInvoke(call);
            // An exception thrown inside the posted handler reaches OnUiException rather than this
            // thread, so the first one collected is rethrown here as the inner exception.
            lock (uiErrors) if (uiErrors.Count > 0) throw new InvalidOperationException(handler + " failed on the UI thread", uiErrors[0]);
            // Box texts are joined with newlines, so a caller can use Assert.Contains against any
            // one of them.
            return string.Join("\n", texts);
        }

        /// <summary>
        /// Shorthand for a handler called with (null, EventArgs.Empty) and no dialog callback; only
        /// message boxes are answered.
        /// </summary>
        string Press(object target, string handler, params DialogResult[] answers) { return Press(target, handler, null, null, answers); }

        /// <summary>弹出的窗体上：设值后点确定，返回确定时的消息</summary>
        Func<Form, bool> Fill(Action<Form> set, Action<string> said = null)
        {
            // The callback runs on the test thread inside Press's loop. It sets the values on the
            // UI thread and presses the dialog's btn_ok_Click through a nested Press, so boxes
            // raised by the OK handler are answered too. It returns true so the outer Press does
            // not cancel the dialog.
            return f =>
            {
                f.Invoke((Action)(() => set(f)));
                // The nested handler is posted to the same UI thread, where the open dialog's
                // modal loop runs it even though the outer handler is still blocked in ShowDialog.
                string s = Press(f, "btn_ok_Click");
                // said receives the joined texts of the boxes that the OK handler showed.
                if (said != null) said(s);
                return true;
            };
        }

        /// <summary>
        /// GridControl keeps a DataGridView in its non-public Grid field; selection, check cells
        /// and cell geometry are reached through it.
        /// </summary>
        static DataGridView Grid(GridView gv) { return (DataGridView)typeof(GridControl).GetField("Grid", All).GetValue(gv.GridControl); }

        /// <summary>双击表格第 row 行 field 列时 MouseDown 的参数</summary>
        object[] DoubleClick(GridView gv, int row, string field)
        {
            // Built on the UI thread because focusing, scrolling and measuring cells touch live
            // controls.
            return fx.Ui(() =>
            {
                // Focus moves to the row first, so the MouseDown handler acts on that row.
                gv.FocusedRowHandle = row;
                DataGridView g = Grid(gv);
                // Takes the first visible column bound to field; First throws if the grid shows no
                // such column.
                int ci = g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.DataPropertyName == field).Index;
                // The column is scrolled into view because GetCellDisplayRectangle returns an
                // empty rectangle for cells that are off screen.
                g.FirstDisplayedScrollingColumnIndex = ci;
                Rectangle r = g.GetCellDisplayRectangle(ci, row, false);
                // The cell centre is converted from DataGridView coordinates to GridControl
                // coordinates by way of screen coordinates, because the handler receives the
                // GridControl's events.
                Point p = gv.GridControl.PointToClient(g.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                // A click count of 2 marks the MouseDown as a double click; the array is the
                // handler's (sender, e) pair.
                return new object[] { gv, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) };
            });
        }

        /// <summary>一张订单（客户、订单，取件点）；返回订单号</summary>
        string NewOrder(string prefix, string shop = null)
        {
            // Prefix "FQ" with tag t and counter 3 gives "FQt3"; the customer key is "C" plus that
            // id.
            string id = prefix + fx.Tag + (++seq);
            // The customer names contain the order id, so a name search hits exactly this
            // customer.
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code) values(@p0, @p1, '13900000001', @p2, '13800000001', @p3)", "C" + id, "男" + id, "女" + id, shop ?? Shop);
            // Pickup point and shop name carry the tag; targetdate is Day(-20).
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, take_takaddress) values(@p0, @p1, @p2, @p3, @p4, @p5)",
                id, "C" + id, shop ?? Shop, "门店" + fx.Tag, Day(-20), "取件点" + fx.Tag);
            return id;
        }

        /// <summary>登录（岗位有 F、G、H 模块全部权限），点主窗口的入口；界面为窗体或放进主窗口的用户控件。结束时关掉、注销、还原权限</summary>
        void InScreen(string entry, Action<Control> job)
        {
            // Post code "G" plus tag; Rows[0] below requires that post to have a row in
            // c_functiontable.
            string post = "G" + fx.Tag;
            // Keeps the current popedom6, popedom7 and popedom8 values, with DBNull turned into
            // null, so the finally block can write them back.
            string[] old = DbHelperMySQL.Query("select popedom6, popedom7, popedom8 from c_functiontable where gangwei_code = @p0", new MySqlParameter("@p0", post)).Tables[0].Rows[0].ItemArray.Select(v => v == DBNull.Value ? null : v.ToString()).ToArray();
            // Writes the list "1,2,...,60" into all three columns before logging in, so the login
            // picks up the widened rights.
            Exec("update c_functiontable set popedom6 = @p0, popedom7 = @p0, popedom8 = @p0 where gangwei_code = @p1", string.Join(",", Enumerable.Range(1, 60)), post);
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            // Posted rather than invoked, so the test thread is not blocked while login opens the
            // main window.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            // Login has finished once a visible main window exists and the login form is hidden.
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            Control screen = null;
            try
            {
                // Forms open before the click; a form that appears afterwards is taken as the
                // screen.
                HashSet<Form> before = new HashSet<Form>(Forms());
                // Single fails the test when no menu button, or more than one, carries the entry
                // text.
                fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick());
                // The predicate assigns screen on each poll: a newly shown form wins, otherwise
                // the first UserControl placed into pan_work. Polling stops once either exists.
                ClientStartFixture.WaitFor(() => (screen = (Control)Forms().FirstOrDefault(f => f.Visible && !before.Contains(f)) ?? fx.Ui(() => F<Panel>(main, "pan_work").Controls.OfType<UserControl>().FirstOrDefault())) != null);
                job(screen);
            }
            finally
            {
                // Leftover modal windows are cancelled newest first, so a child dialog closes
                // before the window that opened it.
                foreach (Form f in Forms().Reverse().Where(f => f.Modal && f.Visible))
                    f.Invoke((Action)(() => f.DialogResult = DialogResult.Cancel));
                // A user control inside the main window is not closed here; logging out deals with
                // the main window.
                if (screen is Form) fx.Ui(() => ((Form)screen).Close());
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                // The next test starts from the visible login form, so logout must finish first.
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
                // Restores the saved permission values even when the job failed.
                Exec("update c_functiontable set popedom6 = @p0, popedom7 = @p1, popedom8 = @p2 where gangwei_code = @p3", old[0], old[1], old[2], post);
            }
        }

        DataRow[] Rows(Control screen)
        {
            // Returns rows in the view's display order, read through GetDataRow for handles 0 to
            // DataRowCount-1 on the UI thread.
            return fx.Ui(() => { GridView gv = F<GridView>(screen, "gridView3"); return Enumerable.Range(0, gv.DataRowCount).Select(gv.GetDataRow).ToArray(); });
        }

        /// <summary>
        /// Read on the UI thread because the label is one of the client's controls.
        /// </summary>
        string Label(Control screen, string name) { return fx.Ui(() => F<Control>(screen, name).Text); }

        // ---------------- 财务核账 ----------------

        /// <summary>收款：payclass 0 门市 1 礼服 2 化妆，paytype 0 现金 1 刷卡 2 微信；返回 id</summary>
        static string Pay(string orderId, int payclass, int paytype, decimal money, string day, int isaudit = 0)
        {
            // customerid "C" plus the order id matches the customer that NewOrder created for that
            // order.
            Exec("insert into c_paymentcontent(orderId, customerid, payclass, paytype, payment_money, paymentdate, isaudit) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)", orderId, "C" + orderId, payclass, paytype, money, day, isaudit);
            // Each test adds payments one at a time, so the highest id for the order is the row
            // just inserted; it is returned as text.
            return Scalar("select max(id) from c_paymentcontent where orderId = @p0", orderId);
        }

        /// <summary>按模糊查询（订单号前缀）、日期查询</summary>
        void Query(Control fa, string key, int fromDays)
        {
            fx.Ui(() =>
            {
                // Start date is today plus fromDays, so a negative value looks back; the end date
                // keeps whatever the screen set.
                F<DevExpress.XtraEditors.DateEdit>(fa, "super_StartDate").DateTime = DateTime.Now.AddDays(fromDays);
                // The key is matched loosely, so an order-number prefix selects several orders.
                F<Control>(fa, "txt_Search").Text = key;
            });
            Press(fa, "btn_sel_Click");
        }

        void Check(Control fa, params int[] rows)
        {
            fx.Ui(() =>
            {
                GridView gv = F<GridView>(fa, "gridView3");
                // The view's non-public checkedRows set holds the bound items of the checked rows.
                // It is replaced with the items at the given row indices, and the audit buttons
                // act on those.
                HashSet<object> set = F<HashSet<object>>(gv, "checkedRows");
                set.Clear();
                foreach (int i in rows) set.Add(Grid(gv).Rows[i].DataBoundItem);
            });
        }

        [Fact]
        public void Finance_QueryByDateShopClassAndAuditState()
        {
            // Key "FQ" plus tag matches both orders by prefix; only shop filtering separates them.
            string key = "FQ" + fx.Tag;
            // other goes to shop "X" plus tag, outside the shops selected below.
            string mine = NewOrder("FQ"), other = NewOrder("FQ", "X" + fx.Tag);
            // Payments for mine: store cash 100 today, dress WeChat 50 today already audited, and
            // store card 30 ten days ago. other gets cash 70 today.
            Pay(mine, 0, 0, 100m, Day(0));
            Pay(mine, 1, 2, 50m, Day(0), 1);
            Pay(mine, 0, 1, 30m, Day(-10));
            Pay(other, 0, 0, 70m, Day(0));
            InScreen("财务核账", fa =>
            {
                // 查看店面：在选店窗体全选本人可用的店面
                Press(fa, "lb_searchshop_Click", null, f =>
                {
                    // Ticks select-all in the shop picker and confirms with its own OK handler;
                    // returning true keeps Press from cancelling the picker.
                    f.Invoke((Action)(() => F<CheckBox>(f, "ch_all").Checked = true));
                    Press(f, "btn_ok_Click");
                    return true;
                });
                // lb_code then shows the test shop's code.
                Assert.Equal(Shop, Label(fa, "lb_code"));

                // Today only: the 30 from ten days ago and the 70 of the other shop drop out,
                // leaving 100 and 50.
                Query(fa, key, 0);
                // Sorted by value, so the check does not depend on grid order.
                Assert.Equal(new[] { "100.00", "50.00" }, Rows(fa).Select(r => r["payment_money"].ToString()).OrderByDescending(decimal.Parse).ToArray());
                // Cash 100 plus WeChat 50 gives the total of 150.
                Assert.Equal("￥100.00|￥50.00|￥150.00", Label(fa, "lab_xj") + "|" + Label(fa, "lab_wxzf") + "|" + Label(fa, "lab_zss"));

                // Audit filter "1" keeps only the audited dress payment.
                fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(fa, "cm_isaudit").EditValue = "1");
                Query(fa, key, 0);
                Assert.Equal(new[] { "礼服收款" }, Rows(fa).Select(r => r["payclass"].ToString()).ToArray());

                // Clears the audit filter and sets the status to unaudited.
                fx.Ui(() => { F<DevExpress.XtraEditors.LookUpEdit>(fa, "cm_isaudit").EditValue = null; F<DevExpress.XtraEditors.LookUpEdit>(fa, "cmb_status").EditValue = "未核账"; });
                // From ten days back, the unaudited rows of mine are cash 100 and card 30.
                Query(fa, key, -10);
                // OrderBy on t == "刷卡" puts false before true, so cash comes first whatever the
                // grid order.
                Assert.Equal(new[] { "现金", "刷卡" }, Rows(fa).Select(r => r["paytype"].ToString()).OrderBy(t => t == "刷卡").ToArray());
                Assert.Equal("2", Label(fa, "lab_all"));
            });
        }

        [Fact]
        public void Finance_AuditAndCancelAuditOfSeveralPayments()
        {
            string id = NewOrder("FA");
            string[] pays = { Pay(id, 0, 0, 10m, Day(0)), Pay(id, 1, 0, 20m, Day(0)), Pay(id, 2, 0, 30m, Day(0)) };
            // Counts the action-log rows written for this order under the reconciliation
            // controller, read through QueryLog.
            Func<long> logs = () => Convert.ToInt64(DbHelperMySQL.QueryLog("select count(*) from action_log where controller = '财务核账' and customer_id = '" + id + "'").Tables[0].Rows[0][0]);
            InScreen("财务核账", fa =>
            {
                Query(fa, id, 0);
                // Checks rows 0 and 1.
                Check(fa, 0, 1);
                // 勾上的两笔画出勾：勾选列单元格的值（Mono 按它画勾）
                Assert.Equal(new object[] { true, true, false }, fx.Ui(() => Grid(F<GridView>(fa, "gridView3")).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray()));
                // Yes confirms the audit; the result box reports two payments.
                Assert.Contains("审核成功2 笔", Press(fa, "btn_isaudit_Click", DialogResult.Yes));
                // isaudit in payment id order: the first two are audited and the makeup payment is
                // untouched.
                Assert.Equal("1,1,0", Scalar("select group_concat(isaudit order by id) from c_paymentcontent where orderId = @p0", id));
                // One log row per audited payment; WaitFor keeps polling until both are present.
                ClientStartFixture.WaitFor(() => logs() == 2);
                Assert.Equal(new[] { "已核账", "已核账", "未核账" }, Rows(fa).Select(r => r["isaudit"].ToString()).ToArray());

                // 取消：选中三笔，只有已核账的两笔被取消
                Check(fa, 0, 1, 2);
                // All three rows are checked, but only the two audited ones count as cancelled.
                Assert.Contains("取消审核成功2 笔", Press(fa, "btn_cancels_Click", DialogResult.Yes));
                Assert.Equal("0,0,0", Scalar("select group_concat(isaudit order by id) from c_paymentcontent where orderId = @p0", id));
                // Two more log rows, one per cancellation, bring the total to four.
                ClientStartFixture.WaitFor(() => logs() == 4);
                string logged = DbHelperMySQL.QueryLog("select group_concat(old_data) from action_log where controller = '财务核账' and customer_id = '" + id + "'").Tables[0].Rows[0][0].ToString();
                // The cancellation entry names the payment class and the id of the second payment,
                // the dress payment.
                Assert.Contains("取消核账[核账项目：礼服收款；核账ID：" + pays[1] + "。]", logged);
            });
        }

        [Fact]
        public void Finance_ExportsTheListToXls()
        {
            string id = NewOrder("FE");
            Pay(id, 0, 0, 88m, Day(0));
            // Temporary file named with the tag; it is read back and deleted once the screen has
            // closed.
            string file = Path.Combine(Path.GetTempPath(), "finance" + fx.Tag + ".xls");
            InScreen("财务核账", fa =>
            {
                Query(fa, id, 0);
                string said = Press(fa, "btn_DCExcel_Click", null, f =>
                {
                    // Only the save dialog is handled; any other window gets false and Press
                    // cancels it.
                    if (f.GetType().Name != "DialogForm") return false;
                    // Posted with BeginInvoke so the Save click, which closes the dialog, runs
                    // after this callback has returned to Press.
                    f.BeginInvoke((Action)(() =>
                    {
                        // The visible editable combo box is the file-name field.
                        Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible).Text = file;
                        // Finds the Save button by its caption in either English or Chinese.
                        Descendants(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("保存")).PerformClick();
                    }));
                    return true;
                }, DialogResult.No);
                Assert.Contains("导出成功", said);
            });
            // After logout, the exported file must contain the order id.
            Assert.Contains(id, File.ReadAllText(file));
            File.Delete(file);
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            // Depth first, with each control yielded before its children.
            foreach (Control k in c.Controls) { yield return k; foreach (Control d in Descendants(k)) yield return d; }
        }

        // ---------------- 代工送件 ----------------

        string FirmName { get { return "代工厂" + fx.Tag; } }

        /// <summary>本店的代工厂商（非连线 Joinflag 0）与其代工项目（制作 5 天，单价 12，每 P 2）；测试结束时删去，不留给别的测试</summary>
        void Firm()
        {
            // Firm key "LM" plus tag, with Joinflag 0; Dispose deletes it by the same key.
            Exec("insert into s_foundryfirmset(mfsid, shop_code, manufacturers_name, Joinflag) values(@p0, @p1, @p2, 0)", "LM" + fx.Tag, Shop, FirmName);
            // One project for the firm: 5 making days, price 12, 2 per P.
            Exec("insert into s_foundry_projectset(foundry_firmId, shop_code, project_name, makedays, foundry_price, price_1p) values(@p0, @p1, '相册制作', 5, 12, 2)", "LM" + fx.Tag, Shop);
        }

        void SelectFirm(Form op)
        {
            ComboBox firms = F<ComboBox>(op, "cmb_manuname");
            // IndexOf gives -1 when the firm is not listed, which leaves no firm selected.
            firms.SelectedIndex = firms.Items.IndexOf(FirmName);
        }

        /// <summary>订单三件摄影产品（项 1..3）；第一件已送件（送件日 days 天前，应回件日为昨天）。返回订单号</summary>
        string NewLmsOrder(int days = 5)
        {
            // The firm and its project are added first, so the screen can offer them.
            Firm();
            string id = NewOrder("FL");
            // Three photo products with sorting 1 to 3; only item 1 gets send_count 1, matching
            // the send row written below.
            for (int i = 1; i <= 3; i++)
                Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, size, categories, transfer_certificate, sorting, amount, send_count) values(@p0, @p1, @p2, '10寸', '摄影', 1, @p3, 1, @p4)",
                    id, "C" + id, new[] { "相册", "摆台", "相框" }[i - 1] + fx.Tag, i, i == 1 ? 1 : 0);
            // Item 1 was sent days ago, was due yesterday and has not come back, so it is an
            // unreturned overdue send.
            Send(id, 1, Day(-days), Day(-1), null);
            return id;
        }

        /// <summary>把订单第 sorting 项写成一条送件（returned 为回件日，空为未回）</summary>
        void Send(string id, int sorting, string sent, string due, string returned, int urgent = 0)
        {
            // Builds the send row from the order item itself with insert ... select. fdid is the
            // order id followed by the sorting, itemnum is the item's id, and count 1, price 12
            // and subtotal 12 are fixed. Nothing is inserted when the order has no item with that
            // sorting.
            Exec("insert into c_foundryprojecttable(fdid, orderId, customerid, itemnum, itemname, sorting, mfsid, manufacturersname, projectsname, projectcount, projectprice, subtotal, referreddate, shouldreturndate, returndate, prosize, pcout, urgencyflag, shop_code)"
                + " select concat(@p0, sorting), orderId, customerid, id, consumption_name, sorting, @p1, @p2, '相册制作', 1, 12, 12, @p3, @p4, @p5, '0', '', @p6, shop_code from c_consumptioncontent where orderId = @p0 and sorting = @p7",
                id, "LM" + fx.Tag, FirmName, sent, due, returned, urgent, sorting);
        }

        /// <summary>按订单号查询（可选日期类型与日期范围）</summary>
        void LmsQuery(Control cs, string id, string dateType = null, int fromDays = 0, int toDays = 0)
        {
            fx.Ui(() =>
            {
                // dateType picks which date the range applies to; the range runs from today plus
                // fromDays to today plus toDays.
                F<DevExpress.XtraEditors.LookUpEdit>(cs, "cm_datatype").EditValue = dateType;
                F<DevExpress.XtraEditors.DateEdit>(cs, "super_StartDate").DateTime = DateTime.Now.AddDays(fromDays);
                F<DevExpress.XtraEditors.DateEdit>(cs, "super_EndDate").DateTime = DateTime.Now.AddDays(toDays);
                F<Control>(cs, "txt_Search").Text = id;
            });
            Press(cs, "btn_sel_Click");
        }

        int RowOf(Control cs, int sorting)
        {
            DataRow[] rows = Rows(cs);
            // Index of the row for that item whose return date is empty; a null return date reads
            // as "" through ToString. Returns -1 once every send of the item has come back.
            return Array.FindIndex(rows, r => r["sorting"].ToString() == sorting.ToString() && r["returndate"].ToString() == "");
        }

        void Select(Control cs, params int[] rows)
        {
            fx.Ui(() =>
            {
                GridView gv = F<GridView>(cs, "gridView3");
                // Focus goes to the first given row, so handlers that act on one row use it.
                gv.FocusedRowHandle = rows[0];
                DataGridView g = Grid(gv);
                // The selection is replaced, not extended, before the rows are selected.
                g.ClearSelection();
                foreach (int i in rows) g.Rows[i].Selected = true;
            });
        }

        [Fact]
        public void Lms_QueryByDateType_CountsByState()
        {
            // Item 1: sent 5 days ago, due yesterday, not returned.
            string id = NewLmsOrder();
            // Item 2 came back 2 days ago, before its due date.
            Send(id, 2, Day(-5), Day(-1), Day(-2));
            // Item 3 came back today, after its due date of yesterday.
            Send(id, 3, Day(-5), Day(-1), Day(0));
            InScreen("代工送件", cs =>
            {
                // All three were due yesterday, which falls inside a due-date range covering the
                // last three days.
                LmsQuery(cs, id, "应回件日", -3, 0);
                Assert.Equal(3, Rows(cs).Length);
                // Each seeded item falls into exactly one of the first three counts, and none is
                // rejected.
                Assert.Equal("1|1|1|0|共 3 件", Label(cs, "txt_TimeoutCount") + "|" + Label(cs, "txt_OntimeCount") + "|" + Label(cs, "txt_PassBackCount") + "|" + Label(cs, "txt_RejectCount") + "|" + Label(cs, "txt_AllCount"));
                LmsQuery(cs, id, "未回逾期件", -3, 0);
                // Unreturned overdue: item 1 only.
                Assert.Equal(new[] { "1" }, Rows(cs).Select(r => r["sorting"].ToString()).ToArray());
                LmsQuery(cs, id, "已回逾期件", -3, 0);
                // Returned late: item 3 only.
                Assert.Equal(new[] { "3" }, Rows(cs).Select(r => r["sorting"].ToString()).ToArray());
                LmsQuery(cs, id, "准时回件", -3, 0);
                // On time: item 2 only.
                Assert.Equal(new[] { "2" }, Rows(cs).Select(r => r["sorting"].ToString()).ToArray());
                LmsQuery(cs, id, "送件日期", -3, 0);
                // All items were sent 5 days ago, so none falls in a send-date range covering the
                // last three days.
                Assert.Empty(Rows(cs));
            });
        }

        [Fact]
        public void Lms_SendItemsOfTheOrder_SingleByDoubleClick_AndBatch()
        {
            string id = NewLmsOrder();
            InScreen("代工送件", cs =>
            {
                // No date type is set, so the query selects by order number alone. Double-clicking
                // item 1's name opens Frm_OpLms, and Fill ticks the other two products, picks the
                // firm and its only project, sets the count to 2 and presses OK.
                LmsQuery(cs, id);
                // 双击送件行：勾选本单另两件产品，选厂商与代工项目，应回件日 = 送件日 + 5 天
                Press(cs, "gridView3_MouseDown", DoubleClick(F<GridView>(cs, "gridView3"), 0, "itemname"), Fill(op =>
                {
                    Assert.IsType<Frm_OpLms>(op);
                    CheckedListBox items = F<CheckedListBox>(op, "lst_items");
                    items.SetItemChecked(1, true);
                    items.SetItemChecked(2, true);
                    SelectFirm(op);
                    F<ComboBox>(op, "cmb_project").SelectedIndex = 0;
                    F<Control>(op, "txt_count").Text = "2";
                }));
                // Items 2 and 3 each got a send row.
                Assert.Equal("2,3", Scalar("select group_concat(sorting order by sorting) from c_foundryprojecttable where orderId = @p0 and sorting > 1", id));
                // Subtotal 24.00 is count 2 times price 12. The due date is today plus the
                // project's 5 making days, and the sender is the logged-in staff member.
                Assert.Equal("相册制作|2|24.00|" + Day(0) + "|" + Day(5) + "|" + fx.Staff,
                    Scalar("select concat_ws('|', projectsname, projectcount, subtotal, date_format(referreddate, '%Y%m%d'), date_format(shouldreturndate, '%Y%m%d'), sendman) from c_foundryprojecttable where orderId = @p0 and sorting = 2", id));
                // send_count of items 2 and 3 went from 0 to 1.
                Assert.Equal("1,1,1", Scalar("select group_concat(send_count order by sorting) from c_consumptioncontent where orderId = @p0", id));
                Assert.Equal(3, Rows(cs).Length);

                // 批次送件：选中的三行各再送一次
                Select(cs, 0, 1, 2);
                // Batch send for the three selected rows; the form only needs the firm.
                Press(cs, "btn_listlms_Click", null, Fill(SelectFirm));
                // Each item has been sent a second time, giving send_count 2 and six send rows in
                // all.
                Assert.Equal("2,2,2", Scalar("select group_concat(send_count order by sorting) from c_consumptioncontent where orderId = @p0", id));
                Assert.Equal("6", Scalar("select count(*) from c_foundryprojecttable where orderId = @p0", id));
                Assert.Equal(6, Rows(cs).Length);
            });
        }

        [Fact]
        public void Lms_ReturnAndComplete_ByButton_DoubleClick_AndBarcode()
        {
            string id = NewLmsOrder();
            // Items 2 and 3 are sent as well and are still unreturned.
            Send(id, 2, Day(-5), Day(-1), null);
            Send(id, 3, Day(-5), Day(-1), null);
            InScreen("代工送件", cs =>
            {
                LmsQuery(cs, id);
                // 批次回件
                Select(cs, RowOf(cs, 1));
                // With item 1's unreturned row selected, the batch return is confirmed with Yes.
                Assert.Contains("回件成功", Press(cs, "button103_Click", DialogResult.Yes));
                // Return date today, with the staff member recorded as receiver.
                Assert.Equal(Day(0) + "|" + fx.Staff, Scalar("select concat_ws('|', date_format(returndate, '%Y%m%d'), backman) from c_foundryprojecttable where orderId = @p0 and sorting = 1", id));

                // 双击“整件”列：第一件完成
                int first = Array.FindIndex(Rows(cs), r => r["sorting"].ToString() == "1");
                // RowOf no longer finds item 1 once it is returned, so its row was found by
                // sorting alone. Double-clicking its whethercantake column completes the item.
                Press(cs, "gridView3_MouseDown", DoubleClick(F<GridView>(cs, "gridView3"), first, "whethercantake"), null);
                // Item 1 is marked complete with today's date.
                Assert.Equal("1|" + Day(0), Scalar("select concat_ws('|', whethercantake, date_format(take_can_date, '%Y%m%d')) from c_consumptioncontent where orderId = @p0 and sorting = 1", id));
                // The order is not complete while items 2 and 3 are pending.
                Assert.Equal("0", Scalar("select iswhethercantake from c_customerorder where orderId = @p0", id));

                // 扫描条码 " 订单号+项 "：该件回件并完成；三件都完成时订单整件完成
                foreach (string code in new[] { " " + id + "02 ", " " + id + "03 " })
                {
                    // A barcode is the order id plus the two-digit sorting, with a space on each
                    // side, the same form the barcode print test reads.
                    fx.Ui(() => F<Control>(cs, "txt_Num").Text = code);
                    // Enter in the barcode box triggers the scan.
                    Press(cs, "txt_Num_KeyPress", new object[] { null, new KeyPressEventArgs('\r') }, null);
                }
                // All three items are complete and none of their send rows is unreturned.
                Assert.Equal("1,1,1", Scalar("select group_concat(whethercantake order by sorting) from c_consumptioncontent where orderId = @p0", id));
                Assert.Equal("0", Scalar("select count(*) from c_foundryprojecttable where orderId = @p0 and returndate is null", id));
                // With every item complete, the order itself is complete.
                Assert.Equal("1", Scalar("select iswhethercantake from c_customerorder where orderId = @p0", id));
                Assert.Equal("3", Label(cs, "txt_PassBackCount"));
            });
        }

        [Fact]
        public void Lms_EditSentItem_MarksReject()
        {
            string id = NewLmsOrder();
            InScreen("代工送件", cs =>
            {
                LmsQuery(cs, id);
                // Selects the only send row, item 1's.
                Select(cs, 0);
                Press(cs, "btn_Repair_Click", null, Fill(op =>
                {
                    // The count starts at 1 from the seeded send.
                    Assert.Equal("1", F<Control>(op, "txt_count").Text);
                    F<Control>(op, "txt_count").Text = "3";
                    F<CheckBox>(op, "chk_reject").Checked = true;
                    F<Control>(op, "txt_dutier").Text = "责任人" + fx.Tag;
                }));
                // Subtotal 36.00 is count 3 times price 12; Reject is stored as 1.
                Assert.Equal("3|36.00|1|责任人" + fx.Tag, Scalar("select concat_ws('|', projectcount, subtotal, Reject, dutier) from c_foundryprojecttable where orderId = @p0", id));
                // The grid shows Reject as the text 退件.
                Assert.Equal("退件|3", fx.Ui(() => Rows(cs)[0]["Reject"] + "|" + Rows(cs)[0]["projectcount"]));
                // The rejected send counts once.
                Assert.Equal("1", Label(cs, "txt_RejectCount"));
            });
        }

        [Fact]
        public void Lms_Delete_GivesBackTheSendCount_UrgentItemOfUnlinkedFirmIsKept()
        {
            string id = NewLmsOrder();
            // Item 2 is sent as urgent.
            Send(id, 2, Day(-5), Day(-1), null, 1);
            InScreen("代工送件", cs =>
            {
                LmsQuery(cs, id);
                Select(cs, RowOf(cs, 2));
                // Deleting the urgent send of a firm with Joinflag 0 is refused, and the row
                // stays.
                Assert.Contains("车间设置错误，删除失败！", Press(cs, "btn_cancels_Click", DialogResult.Yes));
                Assert.Equal("1", Scalar("select count(*) from c_foundryprojecttable where orderId = @p0 and sorting = 2", id));

                Select(cs, RowOf(cs, 1));
                // Deleting item 1's send is confirmed with Yes.
                Assert.Contains("删除成功", Press(cs, "btn_cancels_Click", DialogResult.Yes));
                // The send row is gone and item 1's send_count is back to 0.
                Assert.Equal("0|0", Scalar("select concat_ws('|', (select count(*) from c_foundryprojecttable where orderId = @p0 and sorting = 1), send_count) from c_consumptioncontent where orderId = @p0 and sorting = 1", id));
                // Only item 2's row remains in the grid.
                Assert.Single(Rows(cs));
            });
        }

        [Fact]
        public void Lms_PrintSheetAndBarcodes()
        {
            string id = NewLmsOrder();
            InScreen("代工送件", cs =>
            {
                LmsQuery(cs, id);
                Select(cs, 0);
                // Builds a dialog callback that checks the first row of a table in the report's
                // data set and returns false, so Press cancels the preview.
                Func<string, string, string, Func<Form, bool>> read = (table, column, into) => f =>
                {
                    DataSet ds = (DataSet)F<DevExpress.XtraReports.UI.XtraReport>(f, "report").DataSource;
                    Assert.Equal(into, ds.Tables[table].Rows[0][column].ToString());
                    return false;
                };
                // The delivery sheet carries the order id.
                Press(cs, "btn_print_Click", null, read("代工信息", "订单编号1", id));
                // The barcode sheet carries the order id plus sorting 01, padded with spaces.
                Press(cs, "btn_printTM_Click", null, read("条码信息", "条码编号", " " + id + "01 "));
            });
        }

        [Fact]
        public void Lms_OrderWithNothingSent_SendsFromTheSearch_ReturnsAndCompletes()
        {
            // The firm and project exist, but the order's only item has never been sent.
            Firm();
            string id = NewOrder("FN");
            Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, categories, transfer_certificate, sorting, send_count) values(@p0, @p1, @p2, '摄影', 1, 1, 0)", id, "C" + id, "相册" + fx.Tag);
            InScreen("代工送件", cs =>
            {
                // 按订单编号查询：没有送件行，问是否送件，在送件窗体勾选产品、选厂商与项目
                fx.Ui(() => F<Control>(cs, "txt_Search").Text = id);
                // With no send rows, the search asks whether to send. Yes opens the send form,
                // which Fill completes with item 0, the firm and its project.
                Assert.Contains("该订单尚无代工送件", Press(cs, "btn_sel_Click", null, Fill(op =>
                {
                    F<CheckedListBox>(op, "lst_items").SetItemChecked(0, true);
                    SelectFirm(op);
                    F<ComboBox>(op, "cmb_project").SelectedIndex = 0;
                }), DialogResult.Yes));
                // The new send row lists the product and the project.
                Assert.Equal(new[] { "相册" + fx.Tag + "|相册制作" }, Rows(cs).Select(r => r["itemname"] + "|" + r["projectsname"]).ToArray());
                Select(cs, 0);
                // Batch return of that row.
                Assert.Contains("回件成功", Press(cs, "button103_Click", DialogResult.Yes));
                // Completion of the item, confirmed with Yes.
                Assert.Contains("整件成功", Press(cs, "btn_whethercantake_Click", DialogResult.Yes));
                // Joins the send row, the item and the order: returned today, item complete, order
                // complete.
                Assert.Equal(Day(0) + "|1|1", Scalar("select concat_ws('|', date_format(f.returndate, '%Y%m%d'), c.whethercantake, o.iswhethercantake) from c_foundryprojecttable f join c_consumptioncontent c on c.id = f.itemnum join c_customerorder o on o.orderId = f.orderId where f.orderId = @p0", id));
            });
        }

        [Fact]
        public void Lms_ExportsTheListedRowsToXls()
        {
            string id = NewLmsOrder();
            string file = Path.Combine(Path.GetTempPath(), "lms" + fx.Tag + ".xls");
            InScreen("代工送件", cs =>
            {
                LmsQuery(cs, id);
                // button106 exports the listed rows; the save dialog is handled as in the finance
                // export.
                Assert.Contains("导出成功", Press(cs, "button106_Click", null, f =>
                {
                    if (f.GetType().Name != "DialogForm") return false;
                    f.BeginInvoke((Action)(() =>
                    {
                        Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown && c.Visible).Text = file;
                        Descendants(f).OfType<Button>().First(b => b.Text.Contains("Save") || b.Text.Contains("保存")).PerformClick();
                    }));
                    return true;
                }, DialogResult.No));
            });
            // The exported file lists the product name.
            Assert.Contains("相册" + fx.Tag, File.ReadAllText(file));
            File.Delete(file);
        }
    }
}
