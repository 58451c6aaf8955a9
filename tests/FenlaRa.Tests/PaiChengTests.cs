/*
 * Drives the photo-scheduling and selection-scheduling screens end to end. Each test seeds rows
 * with SQL, logs in and opens a screen from the main window's menu. It then calls the screen's
 * private event handlers by reflection and checks both the grids and the database. Press is the
 * hub: it queues a handler on the login form's thread, answers message boxes in order and hands
 * other modal dialogs to a callback. InScreen wraps every job in login and logout, so the shared
 * fixture is back on the login form for the next test. Seeded keys carry fx.Tag plus a static
 * counter, so rows from different tests never clash.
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
using FenlaRa.A_PaiCheng;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 排程：从登录进入主窗口，点"拍照排程"（模块 M），在自己建的订单上查询、看日历、建当天排程位、排程、占位、删除、翻月；
    /// 当天排程位的管控窗（Frm_PcDayTimeSet）
    /// </summary>
    [Collection("client")]
    public class PaiChengTests
    {
        /// <summary>
        /// Includes NonPublic so GetMethod can reach private handlers such as btn_sel_Click, which
        /// the default lookup would not find.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        /// <summary>
        /// Static because xUnit builds a new instance per test; Interlocked.Increment keeps order
        /// numbers unique even if tests overlap.
        /// </summary>
        static int seq;

        public PaiChengTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Every seeded row and the shop lookup check in InScreen use this code, so each test sees
        /// only its own shop's slots.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }

        /// <summary>
        /// 在界面线程调用处理方法；回答它弹出的消息框（依次用 answers，之后确定），其他对话框交给 dialog；返回各消息框的文字
        /// </summary>
        string Press(object target, string handler, object[] args = null, Action<Form> dialog = null, params DialogResult[] answers)
        {
            // The default suits (sender, EventArgs) handlers; handlers with another signature,
            // such as OnClick or the mouse and cell-click handlers, get explicit args.
            args = args ?? new object[] { null, EventArgs.Empty };
            // BeginInvoke returns at once, so this thread stays free to poll for modal boxes; a
            // synchronous call would block until the handler's own dialogs were closed.
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, args)));
            var texts = new List<string>();
            var seen = new HashSet<Form>();
            while (!call.IsCompleted)
            {
                // Only visible modal forms count, so the main window and hidden forms are ignored.
                Form[] open = fx.Ui(() => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray());
                Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                // seen stops a dialog that stays open across later polls from being handed to the
                // callback a second time.
                Form other = open.FirstOrDefault(f => f.GetType().Name != "MessageBoxForm" && !seen.Contains(f));
                if (box != null)
                {
                    texts.Add(BoxText(box));
                    // Boxes are answered in the order they appear; with answers {No}, the first
                    // box gets No and every later box gets OK.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
                    // Setting DialogResult on a form shown with ShowDialog closes it and makes
                    // ShowDialog return that value to the handler.
                    box.Invoke((Action)(() => box.DialogResult = r));
                    // Waits until the box is gone so the next poll does not read the same box
                    // again.
                    ClientStartFixture.WaitFor(() => box.IsDisposed || !box.Visible);
                }
                else if (other != null && dialog != null)
                {
                    seen.Add(other);
                    dialog(other);
                }
                else
                    Thread.Sleep(50);
            }
            // Completes the asynchronous call after the loop has seen it finish.
            fx.Login.EndInvoke(call);
            // The texts are joined with newlines so callers can assert with Contains whatever the
            // number of boxes.
            return string.Join("\n", texts);
        }

        /// <summary>新订单（一个服次），返回订单号</summary>
        string NewOrder(string blankout = "0", string finished = "")
        {
            // Gives e.g. "PC" + tag + "1"; the customer id is always "C" plus this number, which
            // later inserts and queries rely on.
            string no = "PC" + fx.Tag + Interlocked.Increment(ref seq);
            Exec("insert into c_customerinfo(customerid, wname, wphone, mname, bbname, area) values(@p0, @p1, '13800000000', '', @p2, '')", "C" + no, "妈妈" + no, "宝宝" + no);
            // blankout fills blankoutannal and finished fills allfinishfate; the refusal test
            // passes "1" and a date here to get a voided and a finished order.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, blankoutannal, allfinishfate, wancheng, servicenumber, ordernote) values(@p0, @p1, @p2, @p3, '20310101', @p4, @p5, 0, 1, '')",
                no, "C" + no, Shop, "门店" + fx.Tag, blankout, finished);
            // One service round, current 1 of 1 and marked last; the booking asserts check its
            // photodate and selectday.
            Exec("insert into c_customerorder_servicefc(orderId, customerid, currentfc, allfc, islastfc) values(@p0, @p1, 1, 1, 1)", no, "C" + no);
            return no;
        }

        /// <summary>某天的排程时间点：time 点 count 个</summary>
        void DaySetting(string day, string time, int count, int pctype = 0)
        {
            // @p4 is pctype (0 photo, 1 selection, as the tests use it) and the shop code fills
            // both shop_code and setkey; DaySetting("20310312", "0900", 2) yields two 0900 slots
            // once that day is picked.
            Exec("insert into s_pcdefault_monthset(pctype, pcday, pctime, timecount, shop_code, setkey, area, settime) values(@p4, @p0, @p1, @p2, @p3, @p3, '全部', '')", day, time, count, Shop, pctype);
        }

        void InPhotoTable(Action<Frm_NewPaiChengTable> job)
        {
            // The string is the text of the menu button in pan_menu.
            InScreen("拍照排程", job);
        }

        /// <summary>登录（岗位有排程管理 M1），在主窗口点 entry 打开排程表；结束时注销</summary>
        void InScreen<T>(string entry, Action<T> job) where T : Control
        {
            // Grants the fixture's post (G + tag) popedom13 '1,2' before every login so the
            // scheduling menu entries are present.
            Exec("update c_functiontable set popedom13 = '1,2' where gangwei_code = @p0", "G" + fx.Tag);
            // The platform database name comes from WEBPLATFORM_DB, defaulting to webplatform;
            // AutoEnlist=false keeps the connection out of any ambient transaction.
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(FenviRio.Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform") + ";AutoEnlist=false"))
            {
                conn.Open();
                // Marks the test shop as a photo shop and inserts a '城区' area only when
                // customer_area is empty, so repeated runs add no duplicate.
                var cmd = new MySqlCommand("update shop set is_photo = 1 where shop_code = @p0; insert into customer_area(area_name) select '城区' from dual where not exists (select 1 from customer_area)", conn);
                cmd.Parameters.AddWithValue("@p0", Shop);
                cmd.ExecuteNonQuery();
            }
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            // Login is queued rather than invoked so this thread can wait for the main window to
            // appear.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            // Both conditions are needed: the main window visible and the login form hidden mean
            // login fully finished.
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            try
            {
                // 窗口放大到能摆下日历与排程表（Xvfb 的屏幕只有 640x480）
                fx.Ui(() => { main.WindowState = FormWindowState.Normal; main.Size = new Size(1900, 1100); });
                // The menu button is found by its visible text, so entry must match it exactly.
                Button btn = fx.Ui(() => F<FlowLayoutPanel>(main, "pan_menu").Controls.OfType<Button>().First(b => b.Text == entry));
                // OnClick takes only EventArgs, hence the one-element argument array instead of
                // Press's default.
                Press(btn, "OnClick", new object[] { EventArgs.Empty });
                // Single requires exactly one T docked in pan_work; a leftover screen from an
                // earlier login would throw here.
                var pc = fx.Ui(() => F<Panel>(main, "pan_work").Controls.OfType<T>().Single());
                // Checks the shop selector defaulted to the test shop; the assertions in job all
                // assume that shop.
                Assert.Equal(Shop, fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(pc, "mc_shopname2").EditValue));
                job(pc);
            }
            finally
            {
                // Runs in finally so a failing assertion still logs out and returns the fixture to
                // the login form for the next test.
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        /// <summary>排程月份改为 day 所在的日期，再点日历上这一天</summary>
        string PickDay(Control pc, string day)
        {
            // Day strings are yyyyMMdd; Calendar below reads the calendar grid after this date
            // change.
            fx.Ui(() => F<DevExpress.XtraEditors.DateEdit>(pc, "dateEdit1").EditValue = DateTime.ParseExact(day, "yyyyMMdd", null));
            BandedCalendar cal = Calendar(pc);
            // The click is built directly for the day's cell, with the day string as the cell
            // value, so no screen coordinates are needed.
            var args = new RowCellClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), cal.Row, cal.Column, day);
            return Press(pc, "gv_calendar_RowCellClick", new object[] { null, args });
        }

        /// <summary>
        /// Position of a day's cell pair in the calendar grid plus the two numbers shown for it.
        /// </summary>
        class BandedCalendar
        {
            public int Row;
            public DevExpress.XtraGrid.Columns.GridColumn Column;
            public string Booked, Capacity;
        }

        /// <summary>日历上 dateEdit1 这一天的格子：第一行是已排数，第二行是可排数</summary>
        BandedCalendar Calendar(Control pc)
        {
            // Read through fx.Ui, since the grid and its DataTable belong to the form's thread.
            return fx.Ui(() =>
            {
                string day = F<DevExpress.XtraEditors.DateEdit>(pc, "dateEdit1").DateTime.ToString("yyyyMMdd");
                var view = F<GridView>(pc, "gv_calendar");
                DataTable t = (DataTable)F<GridControl>(pc, "dgvCalendar").DataSource;
                // Days sit in pairs of columns: column d holds the date and d + 1 the value, 7
                // days per week across columns 0 to 13, two rows per week; a day found at row 2,
                // column 4 reads booked from Rows[2][5] and capacity from Rows[3][5].
                for (int i = 0; i < t.Rows.Count; i += 2)
                    for (int d = 0; d < 14; d += 2)
                        if (t.Rows[i][d].ToString() == day)
                            return new BandedCalendar { Row = i, Column = view.Columns[d], Booked = t.Rows[i][d + 1].ToString().Trim(), Capacity = t.Rows[i + 1][d + 1].ToString() };
                // Null when the day is not in the calendar table; NextAndPreviousMonth asserts
                // this does not happen after a month change.
                return null;
            });
        }

        /// <summary>当天的排程位表：拍照 gridView1，选片 gv_pcinfo</summary>
        static GridView Slots(Control pc)
        {
            // Photo and selection screens name their slot grid differently; the type of pc picks
            // the name.
            return F<GridView>(pc, pc is Frm_NewPaiChengTable ? "gridView1" : "gv_pcinfo");
        }

        /// <summary>按订单号查询拍照客户，焦点放在第一行</summary>
        void Search(Control pc, string orderId)
        {
            // The order number goes into txt_order and 查询 runs; then row 0 of the customer grid is
            // focused so the searched order is the focused customer.
            fx.Ui(() => F<Control>(pc, "txt_order").Text = orderId);
            Press(pc, "btn_sel_Click");
            fx.Ui(() => F<GridView>(pc, pc is Frm_NewPaiChengTable ? "gv_photo" : "gv_sp").FocusedRowHandle = 0);
        }

        void FocusSlot(Control pc, Func<DataRow, bool> which)
        {
            fx.Ui(() =>
            {
                GridView v = Slots(pc);
                // Loops over data row indexes and focuses the first match; with no match it throws
                // so a test fails at the selection step.
                for (int i = 0; i < v.DataRowCount; i++)
                    if (which(v.GetDataRow(i))) { v.FocusedRowHandle = i; return; }
                throw new InvalidOperationException("no such slot");
            });
        }

        /// <summary>在排程表焦点行上双击（鼠标事件落在该行的第一格）</summary>
        string DoubleClickSlot(Control pc)
        {
            // Builds a double click over the focused slot row's first cell, in the GridControl's
            // client coordinates.
            MouseEventArgs e = fx.Ui(() =>
            {
                var grid = F<GridControl>(pc, "gridControl1");
                // The GridControl here hosts exactly one DataGridView child; Single would throw
                // otherwise.
                var g = grid.Controls.OfType<DataGridView>().Single();
                Rectangle r = g.GetCellDisplayRectangle(0, Slots(pc).FocusedRowHandle, false);
                // +5 keeps the point inside the cell rather than on its border; it is mapped via
                // screen coordinates from the inner grid to its GridControl.
                Point p = grid.PointToClient(g.PointToScreen(new Point(r.X + 5, r.Y + 5)));
                // A click count of 2 is what makes the mouse-down a double click.
                return new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
            });
            return Press(pc, pc is Frm_NewPaiChengTable ? "gridView1_MouseDown" : "gv_pcinfo_MouseDown", new object[] { null, e });
        }

        /// <summary>表格第 row 行标题为 caption 的列显示的文字</summary>
        static string Under(GridView v, int row, string caption)
        {
            // Single throws if no column or several columns carry the caption.
            return v.GetRowCellDisplayText(row, v.Columns.Single(c => c.Caption == caption));
        }

        /// <summary>勾选表格里第一个 pctime 为 time 的行（点它的勾选格）</summary>
        void Tick(GridControl grid, string time)
        {
            fx.Ui(() =>
            {
                var g = grid.Controls.OfType<DataGridView>().Single();
                // Takes the first row whose bound pctime matches, so with two equal times only the
                // earlier one is ticked.
                int i = g.Rows.Cast<DataGridViewRow>().First(r => ((DataRowView)r.DataBoundItem)["pctime"].ToString() == time).Index;
                // Calling OnCellContentClick for column 0 raises the same event a click on the
                // tick box would.
                typeof(DataGridView).GetMethod("OnCellContentClick", All).Invoke(g, new object[] { new DataGridViewCellEventArgs(0, i) });
            });
        }

        [Fact]
        public void SearchOrders_AndExportThem()
        {
            string order = NewOrder();
            // The tag in the file name keeps runs from overwriting each other's exports.
            string file = Path.Combine(Path.GetTempPath(), "paicheng" + fx.Tag + ".xls");
            InPhotoTable(pc =>
            {
                Search(pc, order);
                // The search must return exactly this one order.
                Assert.Equal(new[] { order }, fx.Ui(() => Enumerable.Range(0, F<GridView>(pc, "gv_photo").DataRowCount).Select(i => F<GridView>(pc, "gv_photo").GetDataRow(i)["orderId"].ToString()).ToArray()));
                Assert.Equal("妈妈" + order, fx.Ui(() => Under(F<GridView>(pc, "gv_photo"), 0, "妈妈姓名")));
                // 导出：保存对话框里填文件名并保存，"是否打开文件"答否
                string text = Press(pc, "btn_DCExcel_Click", null, dlg => dlg.Invoke((Action)(() =>
                {
                    // Walks the whole control tree of the save dialog, since its file-name box and
                    // button are nested.
                    var all = new List<Control>();
                    Action<Control> walk = null;
                    walk = c => { all.Add(c); foreach (Control x in c.Controls) walk(x); };
                    walk(dlg);
                    // The file-name box is found by its preset text, which starts with 拍照客户, and
                    // is replaced with the full temp path.
                    all.OfType<ComboBox>().First(c => c.Text.StartsWith("拍照客户")).Text = file;
                    // The button text depends on the system language, so several spellings are
                    // accepted.
                    all.OfType<Button>().First(b => b.Text == "Save" || b.Text == "保存" || b.Text == "&Save").PerformClick();
                })), DialogResult.No);
                Assert.Contains("导出成功", text);
            });
            // Checked after logout, so the export is confirmed on disk, not only by the message.
            Assert.Contains(order, File.ReadAllText(file));
        }

        [Fact]
        public void PickingADay_ShowsBookedAgainstCapacity_AndBuildsItsSlots()
        {
            string order = NewOrder();
            // 0900 × 2 plus 1400 × 1 give capacity 3 for the day.
            DaySetting("20310312", "0900", 2);
            DaySetting("20310312", "1400", 1);
            // A booking with no slot row: it makes booked 1 and appears as a fourth row after the
            // three built slots.
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, photodate, phototime, shop_code) values(@p0, @p1, 1, '20310312', '0900', @p2)", order, "C" + order, Shop);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310312");
                BandedCalendar cell = Calendar(pc);
                Assert.Equal("1", cell.Booked);
                Assert.Equal("3", cell.Capacity);
                // 当天的排程位按设定建好：0900 两个、1400 一个；没占排程位的拍照排在后面
                Assert.Equal(3, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20310312'", Shop));
                Assert.Equal(4, fx.Ui(() => Slots(pc).DataRowCount));
                Assert.Equal(order, fx.Ui(() => Slots(pc).GetDataRow(3)["orderId"].ToString()));
                Assert.Equal("妈妈" + order, fx.Ui(() => Under(Slots(pc), 3, "妈妈姓名")));
            });
        }

        [Fact]
        public void ADayWithoutMonthSetting_TakesTheShopDefault()
        {
            // No month setting exists for 20311205, so the shop default of two 0800 slots is the
            // only source.
            Exec("insert into s_all_control_time(pctype, pctime, timecount, shop_code, setkey, area, jibie) values(0, '0800', 2, @p0, @p0, '全部', '')", Shop);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20311205");
                Assert.Equal(2, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20311205' and pctime = '0800'", Shop));
                Assert.Equal("2", Calendar(pc).Capacity);
            });
        }

        [Fact]
        public void NextAndPreviousMonth()
        {
            DaySetting("20311012", "0900", 2);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20311012");
                // Moving a month keeps the day of month: 2031-10-12 becomes 2031-11-12.
                Press(pc, "bt_nextMonth_Click");
                Assert.Equal(new DateTime(2031, 11, 12), fx.Ui(() => F<DevExpress.XtraEditors.DateEdit>(pc, "dateEdit1").DateTime));
                Assert.NotNull(Calendar(pc));
                Press(pc, "bt_upMonth_Click");
                // Back in October the day again shows the capacity 2 from its setting.
                Assert.Equal("2", Calendar(pc).Capacity);
            });
        }

        [Fact]
        public void DoubleClick_BooksAFreeSlot_RefusedWhenTheDayIsFull()
        {
            string order = NewOrder(), other = NewOrder();
            DaySetting("20310515", "1000", 1);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310515");
                Search(pc, order);
                // An empty orderId marks a free slot.
                FocusSlot(pc, r => r["orderId"].ToString() == "");
                Assert.Contains("排程成功", DoubleClickSlot(pc));
                Assert.Equal(1, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20310515' and orderId = @p1 and isinll = 1", Shop, order));
                Assert.Equal(1, Count("select count(*) from c_customerphoto where orderId = @p0 and photodate = '20310515' and phototime = '1000' and islast = 1", order));
                Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and photodate = '20310515'", order));

                // 当天唯一的位置已排
                Search(pc, other);
                // The only slot is already taken by the first order, so the second order is
                // refused.
                FocusSlot(pc, r => r["orderId"].ToString() == order);
                Assert.Contains("排程已满，不能安排", DoubleClickSlot(pc));
                Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", other));
            });
        }

        [Fact]
        public void DoubleClick_RefusedWhenTheSlotsAreaIsNotTheCustomers()
        {
            string order = NewOrder();
            // The slot's area is 城区 while the customer row was inserted with an empty area.
            Exec("insert into s_pcdefault_monthset(pctype, pcday, pctime, timecount, shop_code, setkey, area, settime) values(0, '20310516', '1000', 1, @p0, @p0, '城区', '')", Shop);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310516");
                Search(pc, order);
                FocusSlot(pc, r => r["pcarea"].ToString() == "城区");
                Assert.Contains("客户分区与排程设定分区不符", DoubleClickSlot(pc));
                Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", order));
            });
        }

        [Fact]
        public void DeleteABooking_FreesTheSlot_AndClearsTheServiceRound()
        {
            string order = NewOrder();
            DaySetting("20310517", "1000", 1);
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, photodate, phototime, shop_code, islast) values(@p0, @p1, 1, '20310517', '1000', @p2, 1)", order, "C" + order, Shop);
            // The id of the booking just inserted, found via max(id), links the slot row to it.
            string photoid = Convert.ToString(DbHelperMySQL.Query("select max(id) from c_customerphoto where orderId = @p0", new MySqlParameter("@p0", order)).Tables[0].Rows[0][0]);
            Exec("insert into c_customer_phototable(pcday, pctime, islock, area, shop_code, isinll, orderId, customerid, photoid, settime) values('20310517', '1000', 0, '全部', @p0, 1, @p1, @p2, @p3, '')", Shop, order, "C" + order, photoid);
            Exec("update c_customerorder_servicefc set photodate = '20310517', phototime = '1000' where orderId = @p0", order);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310517");
                FocusSlot(pc, r => r["orderId"].ToString() == order);
                // OK answers the delete confirmation; its text must name the order.
                Assert.Contains("确定要删除排程订单：" + order, Press(pc, "btn_cancels_Click", null, null, DialogResult.OK));
                Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", order));
                // The slot row stays, only its orderId is cleared.
                Assert.Equal(1, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20310517' and orderId = ''", Shop));
                // The service round's photo date is emptied and photostate set to 5.
                Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and photodate = '' and photostate = 5", order));
            });
        }

        [Fact]
        public void DeleteTheLatestOfTwoBookings_TheServiceRoundTakesTheOther()
        {
            string order = NewOrder();
            DaySetting("20310519", "1000", 1);
            // The earlier booking, not last and with a cameraman; the delete must promote it.
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, photodate, phototime, shop_code, cameraman, islast) values(@p0, @p1, 1, '20310518', '0900', @p2, 'O''Brien', 0)", order, "C" + order, Shop);
            Exec("insert into c_customerphoto(orderId, customerid, currentfc, photodate, phototime, shop_code, islast) values(@p0, @p1, 1, '20310519', '1000', @p2, 1)", order, "C" + order, Shop);
            string photoid = Convert.ToString(DbHelperMySQL.Query("select max(id) from c_customerphoto where orderId = @p0", new MySqlParameter("@p0", order)).Tables[0].Rows[0][0]);
            Exec("insert into c_customer_phototable(pcday, pctime, islock, area, shop_code, isinll, orderId, customerid, photoid, settime) values('20310519', '1000', 0, '全部', @p0, 1, @p1, @p2, @p3, '')", Shop, order, "C" + order, photoid);
            Exec("update c_customerorder_servicefc set photodate = '20310519', phototime = '1000' where orderId = @p0", order);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310519");
                FocusSlot(pc, r => r["orderId"].ToString() == order);
                Assert.Contains("确定要删除排程订单：" + order, Press(pc, "btn_cancels_Click", null, null, DialogResult.OK));
                // After the delete the earlier booking is marked last.
                Assert.Equal(1, Count("select count(*) from c_customerphoto where orderId = @p0 and islast = 1 and photodate = '20310518'", order));
                // The service round now carries the earlier booking's date, time and cameraman.
                Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and photodate = '20310518' and phototime = '0900' and cameraman = 'O''Brien'", order));
            });
        }

        /// <summary>通过排程窗（Frm_NewPcPhoto）排程：选拍照类型后保存；被拒（或出错）时窗口还开着，随后关掉</summary>
        string BookThroughDialog(Frm_NewPaiChengTable pc, string typeId)
        {
            // Captured here because an exception inside the queued save call would not reach this
            // thread otherwise.
            Exception error = null;
            string text = Press(pc, "button102_Click", null, dlg =>
            {
                var form = (Frm_NewPcPhoto)dlg;
                // Synchronous so the type is set before the save is queued.
                form.Invoke((Action)(() => F<DevExpress.XtraEditors.LookUpEdit>(form, "cm_phototype").EditValue = typeId));
                // Queued so the callback returns at once and Press can answer the message boxes
                // the save raises.
                form.BeginInvoke((Action)(() =>
                {
                    try { typeof(Frm_NewPcPhoto).GetMethod("button101_Click", All).Invoke(form, new object[] { null, EventArgs.Empty }); }
                    catch (TargetInvocationException ex) { error = ex.InnerException; }
                    // A refused save leaves the dialog open; closing it ends button102_Click so
                    // Press can return.
                    if (!form.IsDisposed && form.Visible)
                        form.Close();
                }));
            });
            if (error != null)
                throw new Exception("Frm_NewPcPhoto: " + error.Message, error);
            return text;
        }

        [Fact]
        public void BookThroughDialog_RefusedForVoidedAndFinishedOrders()
        {
            // "1" makes the order voided; a finish date makes it finished.
            string order = NewOrder(), voided = NewOrder("1"), finished = NewOrder("0", "20310101");
            Exec("insert into s_phototype(shop_code, phototype) values(@p0, '儿童照')", Shop);
            // The new photo type's id is what the dialog's lookup takes as its value.
            string typeId = Convert.ToString(DbHelperMySQL.Query("select max(id) from s_phototype where shop_code = @p0", new MySqlParameter("@p0", Shop)).Tables[0].Rows[0][0]);
            DaySetting("20310620", "0930", 3);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310620");
                foreach (string refused in new[] { voided, finished })
                {
                    Search(pc, refused);
                    FocusSlot(pc, r => r["orderId"].ToString() == "");
                    string text = BookThroughDialog(pc, typeId);
                    // Each refused order must show its own message and leave no booking behind.
                    Assert.Contains(refused == voided ? "该客户资料已作废" : "该客户资料已完成", text);
                    Assert.Equal(0, Count("select count(*) from c_customerphoto where orderId = @p0", refused));
                }
                Search(pc, order);
                FocusSlot(pc, r => r["orderId"].ToString() == "");
                Assert.Contains("安排成功", BookThroughDialog(pc, typeId));
                // The booking takes the slot's date and time and the type's name.
                Assert.Equal(1, Count("select count(*) from c_customerphoto where orderId = @p0 and photodate = '20310620' and phototime = '0930' and phototype = '儿童照'", order));
                Assert.Equal(1, Count("select count(*) from c_customer_phototable where pcday = '20310620' and shop_code = @p0 and orderId = @p1", Shop, order));
            });
        }

        [Fact]
        public void LockAndUnlockASlot_LockedSlotCannotBeDeleted()
        {
            DaySetting("20310708", "1100", 1);
            InPhotoTable(pc =>
            {
                PickDay(pc, "20310708");
                // The day has only one slot, so any row will do.
                FocusSlot(pc, r => true);
                Press(pc, "btn_zhanwei_Click");
                Assert.Equal(1, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20310708' and islock = 1", Shop));
                // With no answers the box gets OK; the lock must stop the delete.
                Assert.Contains("排程已锁定，不能修改", Press(pc, "btn_cancels_Click"));
                Press(pc, "btn_quxiaozhanwei_Click");
                Assert.Equal(0, Count("select count(*) from c_customer_phototable where shop_code = @p0 and pcday = '20310708' and islock = 1", Shop));
            });
        }

        /// <summary>
        /// 拍照排程与选片排程：双击日历上的一天打开当天排程位设定（Frm_PcDayTimeSet），加 2 个、改 1 个、删 1 个空位；关掉后当天排程表随之
        /// </summary>
        [Fact]
        public void CalendarDoubleClick_SetsUpTheDaysSlots()
        {
            DaySetting("20310809", "0900", 1);
            // pctype 1 marks the setting as a selection-scheduling setting.
            DaySetting("20310810", "0900", 1, 1);
            InPhotoTable(pc => SetUpDaySlots(pc, "20310809", "c_customer_phototable"));
            InScreen<Frm_NewSpPaichengTable>("选片排程", sp => SetUpDaySlots(sp, "20310810", "c_customer_sptable"));
        }

        void SetUpDaySlots(Control pc, string day, string table)
        {
            PickDay(pc, day);
            // The one 0900 setting gives a single slot before the dialog runs.
            Assert.Equal(1, fx.Ui(() => Slots(pc).DataRowCount));
            BandedCalendar cal = Calendar(pc);
            MouseEventArgs e = fx.Ui(() =>
            {
                var grid = F<GridControl>(pc, "dgvCalendar");
                var g = grid.Controls.OfType<DataGridView>().Single();
                // Maps the calendar cell to the inner DataGridView column whose Tag is the
                // calendar column.
                Rectangle r = g.GetCellDisplayRectangle(g.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == cal.Column).Index, cal.Row, false);
                Point p = grid.PointToClient(g.PointToScreen(new Point(r.X + 5, r.Y + 5)));
                return new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0);
            });
            // The double click opens Frm_PcDayTimeSet modally; nested Press calls on it still run
            // because the modal dialog's message loop processes the queued calls.
            Press(pc, "gv_calendar_MouseDown", new object[] { null, e }, set =>
            {
                Assert.IsType<Frm_PcDayTimeSet>(set);
                fx.Ui(() =>
                {
                    F<DevExpress.XtraEditors.LookUpEdit>(set, "cm_area").EditValue = "全部";
                    F<Control>(set, "txt_time").Text = "1030";
                    F<Control>(set, "txt_count").Text = "2";
                });
                // Adds two 1030 slots.
                Assert.Contains("添加成功", Press(set, "btn_addPhoto_Click"));
                // Ticks the first 1030 slot so it can be moved to 1100.
                Tick(F<GridControl>(set, "dgvPhoto"), "1030");
                fx.Ui(() => F<Control>(set, "txt_time").Text = "1100");
                Assert.Contains("修改成功", Press(set, "button101_Click"));
                Tick(F<GridControl>(set, "dgvPhoto"), "1100");
                // Deletes the 1100 slot again, leaving 0900 and one 1030.
                Assert.Contains("删除成功", Press(set, "btn_cancels_Click"));
                // Slot times in order, joined with commas, must be exactly the original and the
                // one remaining added slot.
                Assert.Equal("0900,1030", Scalar("select group_concat(pctime order by pctime) from " + table + " where shop_code = @p0 and pcday = @p1", Shop, day));
                // Closing the dialog lets the calendar double-click handler finish, so the outer
                // Press returns.
                fx.Ui(() => set.Close());
            });
            // The day's slot grid now lists the same two times.
            Assert.Equal(new[] { "0900", "1030" }, fx.Ui(() => Enumerable.Range(0, Slots(pc).DataRowCount).Select(i => Slots(pc).GetDataRow(i)["pctime"].ToString()).ToArray()));
        }

        [Fact]
        public void SelectionTable_DoubleClickAndDialogBookSlots_RefusedWhenFull()
        {
            string first = NewOrder(), second = NewOrder(), third = NewOrder();
            Exec("insert into s_selectorderset(selectordername, shop_code) values('精修选片', @p0)", Shop);
            // The new selection type's id is the value for the dialog's txt_Sordername lookup.
            string typeId = Convert.ToString(DbHelperMySQL.Query("select max(id) from s_selectorderset where shop_code = @p0", new MySqlParameter("@p0", Shop)).Tables[0].Rows[0][0]);
            // Two selection slots at 1500; the first two orders fill them.
            DaySetting("20310910", "1500", 2, 1);
            InScreen<Frm_NewSpPaichengTable>("选片排程", sp =>
            {
                PickDay(sp, "20310910");
                Assert.Equal(2, Count("select count(*) from c_customer_sptable where shop_code = @p0 and pcday = '20310910'", Shop));

                Search(sp, first);
                FocusSlot(sp, r => r["orderId"].ToString() == "");
                Assert.Contains("排程成功", DoubleClickSlot(sp));
                Assert.Equal(1, Count("select count(*) from c_customersp where orderId = @p0 and selectday = '20310910' and selectTime = '1500' and islast = 1", first));
                Assert.Equal(1, Count("select count(*) from c_customerorder_servicefc where orderId = @p0 and selectday = '20310910'", first));

                // 选片排程窗：选片类型后保存
                Search(sp, second);
                FocusSlot(sp, r => r["orderId"].ToString() == "");
                Exception error = null;
                // Same pattern as BookThroughDialog, on the selection screen's dialog.
                string text = Press(sp, "button107_Click", null, dlg =>
                {
                    var form = (Frm_NewPcSp)dlg;
                    form.Invoke((Action)(() => F<DevExpress.XtraEditors.LookUpEdit>(form, "txt_Sordername").EditValue = typeId));
                    form.BeginInvoke((Action)(() =>
                    {
                        try { typeof(Frm_NewPcSp).GetMethod("button101_Click", All).Invoke(form, new object[] { null, EventArgs.Empty }); }
                        catch (TargetInvocationException ex) { error = ex.InnerException; }
                        if (!form.IsDisposed && form.Visible)
                            form.Close();
                    }));
                });
                // Checked before the text so a save error is reported as such.
                Assert.Null(error);
                Assert.Contains("安排成功", text);
                Assert.Equal(1, Count("select count(*) from c_customer_sptable where shop_code = @p0 and pcday = '20310910' and orderId = @p1", Shop, second));

                // 两个位置都排满
                Search(sp, third);
                // Both slots are taken, so any focused row is refused.
                FocusSlot(sp, r => true);
                Assert.Contains("该天选片档期已经拍满", DoubleClickSlot(sp));
                Assert.Equal(0, Count("select count(*) from c_customersp where orderId = @p0", third));
            });
        }
    }
}
