/*
 * Drives the repair and pickup screens of the desktop client end to end. Each test inserts its own
 * customer, order and item rows into the database, logs in, opens a screen from the main window's
 * menu panel and calls the screen's private event handlers by reflection. While a handler runs,
 * Press watches for modal forms, answers message boxes and hands other dialogs to a callback.
 * Tests then check the database and the screen's rows and labels. Every test in the shared
 * "client" collection logs in and out through the same login form, so InScreen always ends by
 * logging out and waiting for that form to return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.A_Maintenance;
using FenlaRa.ContractClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 维修滞留件提醒、维修送件、取件：从登录进入，由主窗口打开，对测试自己建的订单操作，看数据库
    /// </summary>
    [Collection("client")]
    public class RepairsTests : IDisposable
    {
        /// <summary>
        /// Binding flags that reach the screens' private handlers and fields as well as public
        /// ones; every reflection lookup in this class uses them.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        /// <summary>
        /// Static, so the counter keeps growing across the per-test instances that xUnit creates.
        /// Combined with the fixture Tag, it gives each NewOrder call a distinct order id and
        /// distinct phone numbers.
        /// </summary>
        static int seq;
        // 界面线程上未处理的异常：记下来让测试失败，而不是让登录窗体关闭、整个进程退出
        readonly List<Exception> uiErrors = new List<Exception>();

        public RepairsTests(ClientStartFixture fx)
        {
            this.fx = fx;
            // The handler is added here and removed in Dispose, so each test instance has exactly
            // one subscription and errors from one test are not recorded by another.
            fx.Ui(() => Application.ThreadException += OnUiException);
        }

        public void Dispose()
        {
            fx.Ui(() => Application.ThreadException -= OnUiException);
        }

        void OnUiException(object sender, ThreadExceptionEventArgs e)
        {
            // The lock is needed because this list is written from the UI thread and read by Press
            // on the test thread.
            lock (uiErrors) uiErrors.Add(e.Exception);
        }

        /// <summary>
        /// Shop code shared by every row this class inserts, so screens filtered to the logged-in
        /// shop list only this fixture's data.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }
        /// <summary>
        /// Copies the open forms into an array, so callers can filter and search it without
        /// enumerating the live OpenForms collection.
        /// </summary>
        Form[] Forms() { return fx.Ui(() => Application.OpenForms.Cast<Form>().ToArray()); }

        /// <summary>
        /// 在界面线程调用处理方法（args 为空时传 null, EventArgs.Empty）；此后弹出的消息框依次按 answers 回答（之后默认 Yes），
        /// 其他弹出的窗体交给 dialog（返回 false 或没有 dialog 时取消）；返回消息框文字
        /// </summary>
        string Press(object target, string handler, object[] args, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            // Forms that are already open are marked as handled, so only dialogs opened by this
            // handler call are answered or cancelled.
            HashSet<Form> handled = new HashSet<Form>(Forms());
            // BeginInvoke queues the handler and returns at once, leaving this thread free to find
            // and answer the modal forms the handler opens. A blocking call would wait on the
            // dialog's message loop forever. When args is null, the handler gets the usual
            // (sender, EventArgs) pair as null and EventArgs.Empty.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, args ?? new object[] { null, EventArgs.Empty })));
            List<string> texts = new List<string>();
            // One minute is allowed for the handler to return, including all the dialogs it opens.
            DateTime until = DateTime.Now.AddMinutes(1);
            while (!call.IsCompleted)
            {
                if (DateTime.Now > until) throw new TimeoutException(handler + " did not return");
                // Checked on every pass so that an exception on the UI thread fails the test right
                // away instead of waiting out the timeout.
                lock (uiErrors) if (uiErrors.Count > 0) throw new InvalidOperationException(handler + " failed on the UI thread", uiErrors[0]);
                // LastOrDefault takes the most recently opened unhandled modal form, which is the
                // topmost dialog when several are nested.
                Form top = Forms().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                // Nothing new to answer yet, so poll again after a short pause.
                if (top == null) { Thread.Sleep(50); continue; }
                handled.Add(top);
                // Forms whose type is named MessageBoxForm are treated as message boxes: their
                // text is recorded and an answer is set as the DialogResult.
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(BoxText(top));
                    // The n-th message box gets answers[n-1], and every box past the end gets Yes.
                    // For example, with answers { No }, the first box is answered No and a second
                    // box Yes.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else if (dialog == null || !dialog(top))
                {
                    // The dialog callback may already have closed the form, so DialogResult is set
                    // only while it is still visible.
                    top.Invoke((Action)(() => { if (top.Visible) top.DialogResult = DialogResult.Cancel; }));
                }
                // Waiting for this dialog to go away keeps the next pass from finding it again or
                // confusing it with the dialog that follows.
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            fx.Login.EndInvoke(call);
            // Checked once more after EndInvoke, because an exception may have been recorded after
            // the last pass of the loop.
            lock (uiErrors) if (uiErrors.Count > 0) throw new InvalidOperationException(handler + " failed on the UI thread", uiErrors[0]);
            // Texts of all message boxes shown during the call, one per line, so tests can match
            // any of them with Assert.Contains.
            return string.Join("\n", texts);
        }

        /// <summary>
        /// Shorthand for a handler that takes the default arguments and opens no dialog other than
        /// message boxes.
        /// </summary>
        string Press(object target, string handler, params DialogResult[] answers) { return Press(target, handler, null, null, answers); }

        /// <summary>在弹出的窗体上填值（界面线程）</summary>
        static void Set(Form f, string field, string text) { f.Invoke((Action)(() => F<Control>(f, field).Text = text)); }

        /// <summary>双击表格第 row 行 field 列的格子时 MouseDown 的参数（先把焦点放到该行）</summary>
        object[] DoubleClick(GridView gv, int row, string field)
        {
            // Builds the arguments for a MouseDown handler, so the test goes through the same
            // hit-testing as a real double-click on that cell.
            return fx.Ui(() =>
            {
                gv.FocusedRowHandle = row;
                // The grid here is backed by a DataGridView held in GridControl's private field
                // "Grid", and that control gives the cell's pixel rectangle.
                DataGridView g = (DataGridView)typeof(GridControl).GetField("Grid", All).GetValue(gv.GridControl);
                int ci = g.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.DataPropertyName == field).Index;
                // Scrolling the column into view matters because GetCellDisplayRectangle returns
                // an empty rectangle for cells that are not displayed, which would put the click
                // at the grid's corner.
                g.FirstDisplayedScrollingColumnIndex = ci;
                Rectangle r = g.GetCellDisplayRectangle(ci, row, false);
                // The centre of the cell is converted from DataGridView coordinates to screen
                // coordinates and then to GridControl client coordinates, the space the handler's
                // mouse arguments are read in.
                Point p = gv.GridControl.PointToClient(g.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                // A click count of 2 marks the event as a double-click.
                return new object[] { gv, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) };
            });
        }

        /// <summary>本店一张订单（客户、订单、第一服次，预约取件今天）；返回订单号</summary>
        string NewOrder()
        {
            // With Tag "A" and seq 4, the order id is "WA4", the customer id "CWA4" and the phones
            // "13900000004" and "13800000004".
            string id = "W" + fx.Tag + (++seq);
            string cus = "C" + id;
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                cus, "男" + id, "139" + seq.ToString("D8"), "女" + id, "138" + seq.ToString("D8"), Shop, "门店" + fx.Tag);
            // The order is active for this shop: not finished and not voided, with one service
            // round. Its planned pickup date is the same value as the round's qj_getDate.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, order_type, servicenumber, wancheng, blankoutannal) values(@p0, @p1, @p2, @p3, @p4, 0, 1, 0, 0)",
                id, cus, Shop, "门店" + fx.Tag, Day(0));
            // The only round, 1 of 1 and the last one, planned for pickup today. Round() and the
            // pickup screens read this row.
            Exec("insert into c_customerorder_servicefc(orderId, customerid, currentfc, allfc, islastfc, qj_getDate) values(@p0, @p1, 1, 1, 1, @p2)", id, cus, Day(0));
            return id;
        }

        /// <summary>维修件（取件日为今天加 days）；返回 miid</summary>
        static string NewItem(string orderId, string name, int days, int taken = 0)
        {
            // The id is the order id followed by the item name's length and the day offset. For
            // order "WA4", "相册" at -3 gives "WA42-3" and "相框框" at -3 gives "WA43-3". Two items on
            // one order with names of the same length and the same offset would collide.
            string miid = orderId + name.Length + days;
            // Received ten days ago, due back days from today, with whetheralreadytake set from
            // the taken flag. The customer id is rebuilt as "C" plus the order id, matching
            // NewOrder.
            Exec("insert into c_maintenanceitems(miid, orderId, customerid, itemname, amount, receivedate, takeawaydate, whetheralreadytake, source) values(@p0, @p1, @p2, @p3, 1, @p4, @p5, @p6, 0)",
                miid, orderId, "C" + orderId, name, Day(-10), Day(days), taken);
            return miid;
        }

        /// <summary>登录（岗位有 A、F、G 模块的全部权限），点主窗口上的入口打开界面；结束时关掉并注销</summary>
        void InScreen(string entry, Action<Form> job)
        {
            // The string "1,2,...,60", written into each permission column so every numbered right
            // is granted.
            string flags = string.Join(",", Enumerable.Range(1, 60));
            // Written before logging in so the session loads the widened rights for the job code
            // "G" plus Tag.
            Exec("update c_functiontable set popedom1 = @p0, popedom6 = @p0, popedom7 = @p0 where gangwei_code = @p1", flags, "G" + fx.Tag);
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            // Started with BeginInvoke so this thread can wait for the login form to hide and the
            // main window to appear.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            // The main window opened by this login, used for the menu button and later for logout.
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            Form screen = null;
            try
            {
                HashSet<Form> before = new HashSet<Form>(Forms());
                // Single throws if the menu has no button with the entry's text, or has more than
                // one.
                fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick());
                // The screen is the first visible form that was not open before the click.
                ClientStartFixture.WaitFor(() => (screen = Forms().FirstOrDefault(f => f.Visible && !before.Contains(f))) != null);
                job(screen);
            }
            finally
            {
                // 出错时留下的对话框先关掉，再关界面、注销
                foreach (Form f in Forms().Reverse().Where(f => f.Modal && f.Visible))
                    f.Invoke((Action)(() => f.DialogResult = DialogResult.Cancel));
                if (screen != null) fx.Ui(() => screen.Close());
                // Logging out through the main window's own handler returns the client to the
                // login form, which the next test in the collection needs.
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        static GridView View(Form screen, string name = "gridView1") { return F<GridView>(screen, name); }

        /// <summary>
        /// Rows bound to the view's DataTable for one order. Deleted rows are skipped because
        /// reading their fields throws DeletedRowInaccessibleException.
        /// </summary>
        DataRow[] Rows(Form screen, string orderId, string view = "gridView1")
        {
            return fx.Ui(() => ((DataTable)View(screen, view).GridControl.DataSource).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && r["orderId"].ToString() == orderId).ToArray());
        }

        /// <summary>
        /// Position of an item's row among the view's data rows, used as the focused row handle and
        /// as the grid row to double-click. It throws if the item is not listed.
        /// </summary>
        int Handle(Form screen, string miid)
        {
            return fx.Ui(() =>
            {
                GridView gv = View(screen);
                for (int i = 0; i < gv.DataRowCount; i++)
                    if (gv.GetDataRow(i)["miid"].ToString() == miid) return i;
                throw new InvalidOperationException("no row " + miid);
            });
        }

        /// <summary>可取件的订单：两件摄影产品（第一服次），取件点、取件类型设定各一个；返回订单号</summary>
        string NewPickupOrder()
        {
            // Two 摄影 products in round 1, with sorting 1 and 2, one named 相册 and one 摆台, each
            // tagged with the fixture Tag.
            string id = NewOrder();
            for (int i = 1; i <= 2; i++)
                Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, categories, servicenumber, transfer_certificate, sorting, amount) values(@p0, @p1, @p2, '摄影', 1, 1, @p3, 1)",
                    id, "C" + id, (i == 1 ? "相册" : "摆台") + fx.Tag, i);
            // Take point and send type are created once per shop. Later orders reuse them, and the
            // tests select index 0 in the matching combo boxes.
            if (Count("select count(*) from s_taktable where shop_code = @p0", Shop) == 0)
            {
                Exec("insert into s_taktable(takaddress, shop_code) values(@p0, @p1)", "取件点" + fx.Tag, Shop);
                Exec("insert into s_sendtypeset(sendtype, shop_code) values(@p0, @p1)", "快递" + fx.Tag, Shop);
            }
            return id;
        }

        /// <summary>门市工作的取件客户页上这张订单的行（焦点放在它上面）</summary>
        DataRow PickupRow(Form ms, string orderId)
        {
            // Switches to the Tab_OrderQJ page before reading gridView1, so the row is looked up
            // and focused on the pickup customer page.
            return fx.Ui(() =>
            {
                var tab = F<DevExpress.XtraTab.XtraTabControl>(ms, "xtraTabControl1");
                tab.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(ms, "Tab_OrderQJ");
                GridView gv = View(ms);
                for (int i = 0; i < gv.DataRowCount; i++)
                    if (gv.GetDataRow(i)["orderId"].ToString() == orderId) { gv.FocusedRowHandle = i; return gv.GetDataRow(i); }
                throw new InvalidOperationException("no row " + orderId);
            });
        }

        /// <summary>从门市工作的取件客户页打开这张订单的取件单（Frm_TakePickOrder），做完关掉</summary>
        void InPickup(string orderId, Action<Form, DataRow> job)
        {
            InScreen("门市工作", ms =>
            {
                DataRow row = PickupRow(ms, orderId);
                // The handler opens the pickup form modally. The callback runs the job, closes the
                // form even if the job fails, and returns true so Press does not also cancel it.
                Press(ms, "btn_xiaofeiinfo_Click", null, tp =>
                {
                    try { job(tp, row); }
                    finally { fx.Ui(() => { if (!tp.IsDisposed) tp.Close(); }); }
                    return true;
                });
            });
        }

        /// <summary>
        /// The column text goes straight into the SQL, so callers can pass an expression such as
        /// date_format(take_away_date, '%Y%m%d').
        /// </summary>
        static string Pick(string orderId, string column, int sorting)
        {
            return Scalar("select " + column + " from c_consumptioncontent where orderId = @p0 and sorting = @p1", orderId, sorting);
        }

        /// <summary>
        /// Reads from round 1, the only round NewOrder creates.
        /// </summary>
        static string Round(string orderId, string column)
        {
            return Scalar("select " + column + " from c_customerorder_servicefc where orderId = @p0 and currentfc = 1", orderId);
        }

        [Fact]
        public void WXRemind_ListsOverdueItems_FiltersByDaysOverdue_MarksSelected()
        {
            // Three items: one overdue and not taken, one not due yet, and one overdue but already
            // taken. Only the first should be listed.
            string id = NewOrder();
            string late = NewItem(id, "相册", -3);
            NewItem(id, "摆台", 2);
            NewItem(id, "相框框", -3, 1);
            InScreen("维修滞留件提醒", wx =>
            {
                // 打开即列出本店取件日已过、未取的维修件
                Assert.Equal(new[] { late }, Rows(wx, id).Select(r => r["miid"].ToString()).ToArray());
                // The filter is switched to days overdue and given a non-digit value, which is
                // expected to be rejected with a message.
                fx.Ui(() => { F<RadioButton>(wx, "radioButton2").Checked = true; F<Control>(wx, "txt_tian").Text = "三"; });
                Assert.Contains("超时天数为数字", Press(wx, "btn_sel_Click"));
                // The listed item is three days overdue, so a value of 2 leaves this order with no
                // rows and a value of 3 brings back one.
                fx.Ui(() => F<Control>(wx, "txt_tian").Text = "2");
                Press(wx, "btn_sel_Click");
                Assert.Empty(Rows(wx, id));
                fx.Ui(() => F<Control>(wx, "txt_tian").Text = "3");
                Press(wx, "btn_sel_Click");
                Assert.Single(Rows(wx, id));

                // 标记：对选中的行写入标记、日期与备注
                fx.Ui(() => View(wx).FocusedRowHandle = Handle(wx, late));
                // The mark dialog is filled in and confirmed by calling its btn_ok_Click directly.
                // Returning true tells Press not to cancel it.
                Press(wx, "tsm_biaoji_Click", null, f =>
                {
                    f.Invoke((Action)(() => F<ComboBox>(f, "cmb_StayMark").SelectedItem = "未联络到"));
                    Set(f, "txt_StayMarkBZ", "电话关机" + fx.Tag);
                    f.Invoke((Action)(() => f.GetType().GetMethod("btn_ok_Click", All).Invoke(f, new object[] { null, EventArgs.Empty })));
                    return true;
                });
                // The marked item gets the mark, today's date and the note, joined with "|".
                Assert.Equal("未联络到|" + Day(0) + "|电话关机" + fx.Tag, Scalar("select concat_ws('|', wx_staymark, wx_staymarkday, wx_staymarkbz) from c_maintenanceitems where miid = @p0", late));
                Assert.Equal("未联络到", Rows(wx, id)[0]["wx_staymark"].ToString());
            });
        }
        /// <summary>双击滞留件打开维修件管理：新增、修改、删除本单的维修件</summary>
        [Fact]
        public void MaintenanceItems_FromReminder_AddEditDelete()
        {
            string id = NewOrder();
            string late = NewItem(id, "相册", -1);
            InScreen("维修滞留件提醒", wx =>
            {
                // Double-clicking the overdue item's name cell opens the maintenance item form for
                // this order.
                Press(wx, "gridView1_MouseDown", DoubleClick(View(wx), Handle(wx, late), "itemname"), items =>
                {
                    Assert.IsType<Frm_MaintenanceItems>(items);
                    Set(items, "txt_itemname", "水晶摆台");
                    Set(items, "txt_amount", "2");
                    Set(items, "txt_money", "35.5");
                    Assert.Contains("新增成功", Press(items, "btn_add_Click"));
                    // The total is amount times price, so 2 × 35.5 = 71.00, with wsfrequency 1 and
                    // the logged-in staff member as zperson.
                    Assert.Equal("2|71.00|1|" + fx.Staff, Scalar("select concat_ws('|', amount, total, wsfrequency, zperson) from c_maintenanceitems where orderId = @p0 and itemname = '水晶摆台'", id));
                    Set(items, "txt_amount", "0");
                    // A quantity of 0 fails the positive-integer check, so no second row is added.
                    Assert.Contains("数量为正整数", Press(items, "btn_add_Click"));

                    // 选中新增的那件改数量，再删掉
                    items.Invoke((Action)(() => { var g = F<DataGridView>(items, "dgv_items"); g.CurrentCell = g.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible); }));
                    Set(items, "txt_amount", "3");
                    Assert.Contains("修改成功", Press(items, "btn_update_Click"));
                    // After the update the total is 3 × 35.5 = 106.50.
                    Assert.Equal("3|106.50", Scalar("select concat_ws('|', amount, total) from c_maintenanceitems where orderId = @p0 and itemname = '水晶摆台'", id));
                    items.Invoke((Action)(() => { var g = F<DataGridView>(items, "dgv_items"); g.CurrentCell = g.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible); }));
                    // The delete confirmation is answered Yes, leaving only the item NewItem
                    // created.
                    Assert.Contains("删除成功", Press(items, "btn_del_Click", DialogResult.Yes));
                    Assert.Equal(1, Count("select count(*) from c_maintenanceitems where orderId = @p0", id));
                    fx.Ui(() => items.Close());
                    return true;
                });
            });
        }

        /// <summary>同一秒内新增的两件维修件、两次送件各有自己的号：回件只改回来的那件</summary>
        [Fact]
        public void MaintenanceItems_TwoAddedAtOnce_StaySeparateThroughSendOutAndReturn()
        {
            string id = NewOrder();
            string late = NewItem(id, "相册", -1);
            // Adds the manufacturer only when its id is missing, so tests that both need it can
            // run against the same fixture.
            Exec("insert into s_foundryfirmset(mfsid, shop_code, manufacturers_name) select @p0, @p1, @p2 from dual where not exists (select 1 from s_foundryfirmset where mfsid = @p0)", "M" + fx.Tag, Shop, "厂商" + fx.Tag);
            InScreen("维修滞留件提醒", wx => Press(wx, "gridView1_MouseDown", DoubleClick(View(wx), Handle(wx, late), "itemname"), items =>
            {
                // Two items added quickly one after the other. Each must get its own miid.
                foreach (string name in new[] { "水晶摆台", "相框" })
                {
                    Set(items, "txt_itemname", name);
                    Press(items, "btn_add_Click");
                }
                fx.Ui(() => items.Close());
                return true;
            }));
            // Three distinct ids: the original item plus the two added ones.
            Assert.Equal(3, Count("select count(distinct miid) from c_maintenanceitems where orderId = @p0", id));
            string crystal = Scalar("select miid from c_maintenanceitems where orderId = @p0 and itemname = '水晶摆台'", id);
            string frame = Scalar("select miid from c_maintenanceitems where orderId = @p0 and itemname = '相框'", id);
            InScreen("维修送件", rd =>
            {
                fx.Ui(() => F<Control>(rd, "txt_Search").Text = id);
                Press(rd, "btn_sel_Click");
                foreach (string miid in new[] { crystal, frame })
                    Press(rd, "gridView1_MouseDown", DoubleClick(View(rd), Handle(rd, miid), "itemname"), op => { op.Invoke((Action)(() => F<ComboBox>(op, "cmb_manuname").SelectedIndex = 0)); Press(op, "btn_ok_Click"); return true; });
                // Only the first row of the sent list is returned, so exactly one sending should
                // get a back date and make exactly one item collectable.
                Press(rd, "gridView2_MouseDown", DoubleClick(View(rd, "gridView2"), 0, "manuname"), op => { Press(op, "btn_ok_Click"); return true; });
            });
            Assert.Equal(2, Count("select count(distinct fmid) from c_foundryitemstable where ForderId = @p0", id));
            Assert.Equal(1, Count("select count(*) from c_foundryitemstable where ForderId = @p0 and backdate is not null", id));
            Assert.Equal(1, Count("select count(*) from c_maintenanceitems where orderId = @p0 and whethercantake = 1", id));
        }

        /// <summary>送件、回件、逾期、扫描条码回件、删除送件、打印条码，状态件数随之变化</summary>
        [Fact]
        public void RepairDelivery_SendOutReturnScan_Counts_Delete_PrintBarcode()
        {
            string id = NewOrder();
            string album = NewItem(id, "相册", 5);
            string frame = NewItem(id, "相框框", 5);
            Exec("insert into s_foundryfirmset(mfsid, shop_code, manufacturers_name) select @p0, @p1, @p2 from dual where not exists (select 1 from s_foundryfirmset where mfsid = @p0)", "M" + fx.Tag, Shop, "厂商" + fx.Tag);
            // A project with five making days for this manufacturer. Choosing it in the send
            // dialog sets the due-back date to the send date plus 5.
            Exec("insert into s_foundry_projectset(foundry_firmId, shop_code, project_name, makedays) values(@p0, @p1, '相册翻新', 5)", "M" + fx.Tag, Shop);
            InScreen("维修送件", rd =>
            {
                fx.Ui(() => F<Control>(rd, "txt_Search").Text = id);
                Press(rd, "btn_sel_Click");
                Assert.Equal(2, Rows(rd, id).Length);

                // 送件：选厂商与代工产品，应回件日 = 送件日 + 制作天数
                Func<Form, bool> send = op =>
                {
                    op.Invoke((Action)(() => { F<ComboBox>(op, "cmb_manuname").SelectedIndex = 0; F<ComboBox>(op, "cmb_fitemname").SelectedIndex = F<ComboBox>(op, "cmb_fitemname").FindStringExact("相册翻新"); }));
                    Press(op, "btn_ok_Click");
                    return true;
                };
                Press(rd, "gridView1_MouseDown", DoubleClick(View(rd), Handle(rd, album), "itemname"), send);
                // The sending records manufacturer, project, today as the send date, Day(5) as the
                // due date, and the sender.
                Assert.Equal("厂商" + fx.Tag + "|相册翻新|" + Day(0) + "|" + Day(5) + "|" + fx.Staff,
                    Scalar("select concat_ws('|', manuname, fitemname, date_format(senddate, '%Y%m%d'), date_format(shouldbackdate, '%Y%m%d'), sendman) from c_foundryitemstable where ForderId = @p0 and mid = @p1", id, album));
                Assert.Equal("制作中 1 件", fx.Ui(() => F<Control>(rd, "label3").Text));

                // 回件（双击送件行）
                Press(rd, "gridView2_MouseDown", DoubleClick(View(rd, "gridView2"), 0, "manuname"), op => { Press(op, "btn_ok_Click"); return true; });
                Assert.Equal(Day(0) + "|" + fx.Staff, Scalar("select concat_ws('|', date_format(backdate, '%Y%m%d'), backman) from c_foundryitemstable where mid = @p0", album));
                Assert.Equal("1", Scalar("select whethercantake from c_maintenanceitems where miid = @p0", album));
                // Returned before its due date, so it counts as on time.
                Assert.Equal("1", fx.Ui(() => F<Control>(rd, "txt_OntimeCount").Text));

                // 另一件十天前送出、昨天应回：逾期
                Press(rd, "gridView1_MouseDown", DoubleClick(View(rd), Handle(rd, frame), "itemname"), op =>
                {
                    op.Invoke((Action)(() => F<ComboBox>(op, "cmb_manuname").SelectedIndex = 0));
                    // Sent ten days ago and due yesterday, so this sending counts as overdue.
                    op.Invoke((Action)(() => { F<DateTimePicker>(op, "date_senddate").Value = DateTime.Today.AddDays(-10); F<DateTimePicker>(op, "date_shouldbackdate").Value = DateTime.Today.AddDays(-1); }));
                    Press(op, "btn_ok_Click");
                    return true;
                });
                Assert.Equal("1", fx.Ui(() => F<Control>(rd, "txt_TimeoutCount").Text));

                // 扫描条码 " 订单号 件号W " 记回件：过期回件
                fx.Ui(() => F<Control>(rd, "txt_Num").Text = " " + id + " " + frame + "W ");
                Press(rd, "txt_Num_KeyPress", new object[] { null, new KeyPressEventArgs('\r') }, null);
                Assert.Equal(Day(0), Scalar("select date_format(backdate, '%Y%m%d') from c_foundryitemstable where mid = @p0", frame));
                Assert.Equal("1", Scalar("select whethercantake from c_maintenanceitems where miid = @p0", frame));
                // Returned after its due date, so it moves to the late-return count.
                Assert.Equal("1", fx.Ui(() => F<Control>(rd, "txt_PassBackCount").Text));

                // 删除选中的送件
                fx.Ui(() => View(rd, "gridView2").FocusedRowHandle = 0);
                Assert.Contains("删除成功", Press(rd, "btn_cancels_Click", DialogResult.Yes));
                Assert.Equal(0, Count("select count(*) from c_foundryitemstable where mid = @p0", album));
                Assert.Equal("0", fx.Ui(() => F<Control>(rd, "txt_OntimeCount").Text));

                // 打印条码：要 G6 权限；有权限时把条码单送往打印机（这里没有装打印机）
                fx.Ui(() => Client.Instance.Operater.Function.G6 = false);
                Assert.Contains("没有相关操作权限", Press(rd, "btn_PrintNum_Click"));
                fx.Ui(() => Client.Instance.Operater.Function.G6 = true);
                Exception print = Record.Exception(() => Press(rd, "btn_PrintNum_Click"));
                // With the right granted, printing is expected to fail for lack of a printer.
                // GetBaseException unwraps the exceptions the failure is wrapped in on its way out
                // of Press.
                Assert.IsType<System.Drawing.Printing.InvalidPrinterException>(print.GetBaseException());
            });
        }
        /// <summary>双击上表的行头（没有列）：打开送件窗，取消后不送件，也不出错</summary>
        [Fact]
        public void RepairDelivery_DoubleClickOnTheRowIndicator_OpensTheSendDialog()
        {
            string id = NewOrder();
            string album = NewItem(id, "相册", 5);
            InScreen("维修送件", rd =>
            {
                fx.Ui(() => F<Control>(rd, "txt_Search").Text = id);
                Press(rd, "btn_sel_Click");
                int row = Handle(rd, album);
                object[] args = fx.Ui(() =>
                {
                    GridView gv = View(rd);
                    gv.FocusedRowHandle = row;
                    DataGridView g = (DataGridView)typeof(GridControl).GetField("Grid", All).GetValue(gv.GridControl);
                    // Column index -1 gives the rectangle of the row header, so the double-click
                    // lands on a row without a column.
                    Rectangle r = g.GetCellDisplayRectangle(-1, row, false);
                    Point p = gv.GridControl.PointToClient(g.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2)));
                    return new object[] { gv, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) };
                });
                bool opened = false;
                // The callback only records the dialog's type and returns false, so Press cancels
                // the send dialog.
                Press(rd, "gridView1_MouseDown", args, op => { opened = op is Frm_OpRepair; return false; });
                Assert.True(opened);
                // Cancelling the dialog must leave no sending for the item.
                Assert.Equal(0, Count("select count(*) from c_foundryitemstable where mid = @p0", album));
            });
        }
        /// <summary>取件单：全部完成、全部取件、全部未取，服次的完成/取件状态与门市工作的行随之变化</summary>
        [Fact]
        public void Pickup_CompleteAll_PickUpAll_UndoAll()
        {
            string id = NewPickupOrder();
            InPickup(id, (tp, row) =>
            {
                // Confirming "complete all" marks both products collectable today, which makes
                // round 1 fully complete.
                Press(tp, "btn_add_c_Click", DialogResult.Yes);
                Assert.Equal(2, Count("select count(*) from c_consumptioncontent where orderId = @p0 and whethercantake = 1 and date_format(take_can_date, '%Y%m%d') = @p1", id, Day(0)));
                Assert.Equal("1", Round(id, "iswhethercantake"));
                Assert.Equal("整件完成", fx.Ui(() => row["iswhethercantake"].ToString()));

                // Answering Yes to "pick up all" marks both products taken by the logged-in staff
                // member and fills in today's take date.
                Press(tp, "btn_allqujian_Click", DialogResult.Yes);
                Assert.Equal(2, Count("select count(*) from c_consumptioncontent where orderId = @p0 and whether_already_take = 1 and getuser = @p1", id, fx.Staff));
                Assert.Equal("1", Round(id, "isalreadytake"));
                Assert.Equal(Day(0), fx.Ui(() => F<Control>(tp, "txt_alreadytakedate").Text));

                // The same button answered No undoes the pickup for every product and the round.
                Press(tp, "btn_allqujian_Click", DialogResult.No);
                Assert.Equal(0, Count("select count(*) from c_consumptioncontent where orderId = @p0 and whether_already_take = 1", id));
                Assert.Equal("0", Round(id, "isalreadytake"));
                // 取消操作不改任何产品
                Press(tp, "btn_add_c_Click", DialogResult.Cancel);
                Assert.Equal(2, Count("select count(*) from c_consumptioncontent where orderId = @p0 and whethercantake = 1", id));
            });
        }

        /// <summary>逐件双击切换整件完成、取件完成、加急；未整件不能取件，已取件不能取消完成；改取件日期</summary>
        [Fact]
        public void Pickup_ItemToggles_AndDateEdit()
        {
            string id = NewPickupOrder();
            InPickup(id, (tp, row) =>
            {
                GridView gv = View(tp);
                // A product that is not complete cannot be marked as taken, so this double-click
                // only shows a message.
                Assert.Contains("未整件不可修改取件完成", Press(tp, "gridView1_MouseDown", DoubleClick(gv, 0, "whether_already_take"), null));
                Press(tp, "gridView1_MouseDown", DoubleClick(gv, 0, "whethercantake"), null);
                Press(tp, "gridView1_MouseDown", DoubleClick(gv, 0, "whether_already_take"), null);
                // The product's sorting value is read from the grid row, because the grid's row
                // order is not assumed to follow sorting.
                string first = fx.Ui(() => gv.GetDataRow(0)["sorting"].ToString());
                Assert.Equal("1|1|" + fx.Staff, Scalar("select concat_ws('|', whethercantake, whether_already_take, getuser) from c_consumptioncontent where orderId = @p0 and sorting = @p1", id, first));
                // Once taken, a product cannot be set back to incomplete.
                Assert.Contains("已取件不可修改取消完成", Press(tp, "gridView1_MouseDown", DoubleClick(gv, 0, "whethercantake"), null));
                Press(tp, "gridView1_MouseDown", DoubleClick(gv, 1, "Urgent"), null);
                string second = fx.Ui(() => gv.GetDataRow(1)["sorting"].ToString());
                Assert.Equal("1", Pick(id, "Urgent", int.Parse(second)));
                // 只完成了一件，服次未整件完成
                Assert.Equal("0", Round(id, "iswhethercantake"));

                // 在表格里改已取件的取件日期
                fx.Ui(() =>
                {
                    DataGridView g = (DataGridView)typeof(GridControl).GetField("Grid", All).GetValue(gv.GridControl);
                    // A value set straight into the DataGridView cell is expected to be saved to
                    // the product's take_away_date.
                    g.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.OwningColumn.DataPropertyName == "take_away_date").Value = DateTime.Today.AddDays(-2);
                });
                Assert.Equal(Day(-2), Pick(id, "date_format(take_away_date, '%Y%m%d')", int.Parse(first)));
            });
        }

        /// <summary>打印取件签单：选“1”列出本单可取件的产品</summary>
        [Fact]
        public void Pickup_PrintSheet_ListsTheOrdersItems()
        {
            string id = NewPickupOrder();
            InPickup(id, (tp, row) =>
            {
                string[] listed = null;
                // The print dialog takes "1" and opens a check form. Its gridControl3 rows are
                // read, and then the form is cancelled by returning false.
                Press(tp, "btn_PrintQJ_Click", null, io =>
                {
                    Set(io, "txt_Value", "1");
                    Press(io, "btn_add_Click", null, check =>
                    {
                        listed = (string[])check.Invoke((Func<string[]>)(() => ((DataTable)F<GridControl>(check, "gridControl3").DataSource).Rows.Cast<DataRow>().Select(r => r["consumption_name"].ToString()).ToArray()));
                        return false;
                    });
                    // Closes the input form if the print step left it open.
                    fx.Ui(() => { if (!io.IsDisposed) io.Close(); });
                    return true;
                });
                Assert.Equal(new[] { "相册" + fx.Tag, "摆台" + fx.Tag }, listed);
            });
        }

        /// <summary>改预约取件：从门市工作改取件日与取件点，记一条预约记录，并手动发短信给客人</summary>
        [Fact]
        public void ChangeReservation_WritesRoundAndRecord_SendsSms()
        {
            string id = NewPickupOrder();
            InScreen("门市工作", ms =>
            {
                PickupRow(ms, id);
                Press(ms, "tsm_upgetdate_Click", null, up =>
                {
                    up.Invoke((Action)(() =>
                    {
                        // Moves the pickup date three days ahead and picks the first take point,
                        // the one NewPickupOrder created for this shop.
                        F<DevExpress.XtraEditors.DateEdit>(up, "super_taktableDate").DateTime = DateTime.Today.AddDays(3);
                        F<DevExpress.XtraEditors.LookUpEdit>(up, "cm_taktable").ItemIndex = 0;
                    }));
                    // The first message box after saving asks whether to send an SMS. Answering
                    // Yes opens the SMS dialog, which the callback fills in and sends.
                    string said = Press(up, "btn_add_Click", null, sms =>
                    {
                        Set(sms, "txt_content", "您的相册已到店" + fx.Tag);
                        Assert.Contains("短信已提交发送", Press(sms, "btn_send_Click"));
                        return true;
                    }, DialogResult.Yes);
                    Assert.Contains("是否发送短信", said);
                    return true;
                });
            });
            Assert.Equal(Day(3) + "|取件点" + fx.Tag + "|" + fx.Staff, Round(id, "concat_ws('|', date_format(qj_getDate, '%Y%m%d'), take_takaddress, qj_bzname)"));
            // Both products get the new pickup date, and one reservation record is written for it.
            Assert.Equal(2, Count("select count(*) from c_consumptioncontent where orderId = @p0 and date_format(take_away_date, '%Y%m%d') = @p1", id, Day(3)));
            Assert.Equal(1, Count("select count(*) from qj_reservationrecord where orderId = @p0 and getDate = @p1", id, Day(3)));
            // 两位客人各一条，服务端的短信线程写入待发表
            ClientStartFixture.WaitFor(() => Count("select count(*) from z_sms_waitsend where telcontent = @p0", "您的相册已到店" + fx.Tag) == 2);
        }

        /// <summary>改预约取件只换取件点：预约取件日没动，产品的取件日不被改写</summary>
        [Fact]
        public void ChangeReservation_PlannedDateLeftAsIs_ItemsKeepTheirPickupDate()
        {
            string id = NewPickupOrder();
            InScreen("门市工作", ms =>
            {
                PickupRow(ms, id);
                Press(ms, "tsm_upgetdate_Click", null, up =>
                {
                    up.Invoke((Action)(() => F<DevExpress.XtraEditors.LookUpEdit>(up, "cm_taktable").ItemIndex = 0));
                    // Only the take point changes. The SMS question is answered No.
                    Press(up, "btn_add_Click", DialogResult.No);
                    return true;
                });
            });
            // qj_getDate keeps the date NewOrder set, while the take point is updated.
            Assert.Equal("取件点" + fx.Tag + "|" + Day(0), Round(id, "concat_ws('|', take_takaddress, date_format(qj_getDate, '%Y%m%d'))"));
            // The unchanged date must not be copied into the products' take_away_date.
            Assert.Equal(0, Count("select count(*) from c_consumptioncontent where orderId = @p0 and take_away_date is not null", id));
        }

        /// <summary>取件类型与送件信息：改选中产品的取件类型；送件信息写入产品并记一次送件记录</summary>
        [Fact]
        public void Pickup_SendType_And_DeliveryInfoWithRecord()
        {
            string id = NewPickupOrder();
            InPickup(id, (tp, row) =>
            {
                // The send type applies to the focused product only, which is row 0.
                fx.Ui(() => View(tp).FocusedRowHandle = 0);
                Press(tp, "tms_QJSendType_Click", null, st =>
                {
                    // Index 0 is the send type NewPickupOrder created for this shop.
                    st.Invoke((Action)(() => F<ComboBox>(st, "cmb_sendtype").SelectedIndex = 0));
                    Press(st, "btn_ok_Click");
                    return true;
                });
                // Exactly one product has the new send type, because only one row was focused.
                Assert.Equal(1, Count("select count(*) from c_consumptioncontent where orderId = @p0 and sj_sendtype = @p1", id, "快递" + fx.Tag));

                Press(tp, "tms_sendinfo_Click", null, sp =>
                {
                    Set(sp, "txt_sendname", "送件员" + fx.Tag);
                    Set(sp, "txt_sendphone", "13700000000");
                    Press(sp, "btn_ok_Click");
                    return true;
                });
                // The delivery info is written to the product with today's send date.
                Assert.Equal("送件员" + fx.Tag + "|13700000000|" + Day(0), Scalar("select concat_ws('|', sj_sendname, sj_sendphone, date_format(sj_senddate, '%Y%m%d')) from c_consumptioncontent where orderId = @p0 and sj_sendname <> ''", id));
                // One send record is written with number 1, and the order's sj_sendnumber becomes
                // 1.
                Assert.Equal("1|送件员" + fx.Tag, Scalar("select concat_ws('|', sj_sendnumber, sj_sendname) from qj_sendrecord where orderId = @p0", id));
                Assert.Equal("1", Scalar("select sj_sendnumber from c_customerorder where orderId = @p0", id));
            });
        }
        /// <summary>取件单上改预约取件：保存后发短信，收件人是这张订单的客人</summary>
        [Fact]
        public void ChangeReservation_FromPickupForm_SmsGoesToTheOrdersCustomers()
        {
            string id = NewPickupOrder();
            string[] phones = null;
            InPickup(id, (tp, row) =>
            {
                Press(tp, "button102_Click", null, up =>
                {
                    up.Invoke((Action)(() => F<DevExpress.XtraEditors.DateEdit>(up, "super_taktableDate").DateTime = DateTime.Today.AddDays(1)));
                    Press(up, "btn_add_Click", null, sms =>
                    {
                        // The SMS dialog's recipient boxes are read and the dialog is cancelled,
                        // so nothing is sent.
                        phones = (string[])sms.Invoke((Func<string[]>)(() => new[] { F<Control>(sms, "txt_mphone").Text, F<Control>(sms, "txt_wphone").Text }));
                        return false;
                    }, DialogResult.Yes);
                    return true;
                });
                // After saving, the pickup form shows the new reservation date.
                Assert.Equal(Day(1), fx.Ui(() => F<Control>(tp, "txt_yuyr").Text));
            });
            // The recipients must be the order's own customer phones, in mphone then wphone order.
            Assert.Equal(new[] { Scalar("select mphone from c_customerinfo where customerid = @p0", "C" + id), Scalar("select wphone from c_customerinfo where customerid = @p0", "C" + id) }, phones);
        }
    }
}
