/*
 * Exercises the dress work, dress order, dress customize and makeup order screens of the running
 * client end to end. Each test inserts its own customer, order and detail rows with SQL. It then
 * logs in through the login form and opens a screen from the main window's menu panel. Private
 * event handlers are invoked by reflection, and the test finally checks grids, labels and database
 * rows. Run is the core helper: it marshals an action onto the login form's thread and keeps
 * polling Application.OpenForms, answering or passing on each new modal form until the action
 * returns. InScreen wraps login, menu entry and logout; InDressOrder and InMakeup nest deeper
 * screens inside it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FenlaRa.A_Dress;
using FenlaRa.A_Makeup;
using FenlaRa.ContractClient;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 礼服工作（B1）与化妆单据（C1）：从登录进入，由主窗口打开，对测试自己建的订单操作，看数据库与界面
    /// </summary>
    [Collection("client")]
    public class DressTests
    {
        /// <summary>
        /// Lets GetMethod find the forms' non-public instance handlers such as btn_add_Click, which
        /// are invoked by name throughout.
        /// </summary>
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Collection fixture injected by xUnit for the "client" collection. It supplies the login
        /// form, staff credentials and the tag that keeps this run's rows apart from other data.
        /// </summary>
        readonly ClientStartFixture fx;
        /// <summary>
        /// Static because xUnit builds a new instance for every test; incremented before each use,
        /// so order ids, phone numbers and dress numbers stay distinct within the run.
        /// </summary>
        static int seq;

        public DressTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        /// <summary>
        /// Shop code written into every row the tests insert, so searches in the screens can be
        /// checked against rows of this tag only.
        /// </summary>
        string Shop { get { return "S" + fx.Tag; } }
        /// <summary>
        /// 在界面线程执行 act；弹出的消息框依次按 answers 回答（之后为 Yes/OK），其他弹出的窗体交给 dialog（不处理就取消）；返回消息框文字
        /// </summary>
        string Run(Action act, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            // Forms already open when the action starts, such as the main window and the current
            // screen, are marked handled up front so only forms the action opens are answered.
            HashSet<Form> handled = new HashSet<Form>(Application.OpenForms.Cast<Form>().ToList());
            // BeginInvoke returns at once, so this thread stays free to find and answer the modal
            // dialogs that block the handler inside ShowDialog.
            IAsyncResult call = fx.Login.BeginInvoke(act);
            List<string> texts = new List<string>();
            while (!call.IsCompleted)
            {
                // LastOrDefault takes the most recently opened visible modal form that has not
                // been seen yet, which is the innermost one when dialogs nest.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                // Nothing to answer yet: poll again after 50 ms until the action completes.
                if (top == null) { Thread.Sleep(50); continue; }
                // Recorded before answering so a form that stays visible for a moment while
                // closing is not answered a second time.
                handled.Add(top);
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(BoxText(top));
                    // texts already holds the current box, so index Count-1 is its answer. With
                    // answers {No}, the first box gets No and every later box gets Yes.
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    // Setting DialogResult on the modal form ends its ShowDialog; it is set
                    // through Invoke because the form belongs to the login form's thread.
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else
                {
                    bool done = false;
                    // The callback returns true when it finished the form itself. If it returns
                    // false or throws, for example on a failed assertion, finally cancels the form
                    // so the handler is not left blocked.
                    try { done = dialog != null && dialog(top); }
                    finally { if (!done && !top.IsDisposed) top.Invoke((Action)(() => top.DialogResult = DialogResult.Cancel)); }
                }
                // Waits for this form to go away before looking for the next, so a closing form is
                // not picked up as new.
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            // Completes the marshalled call once the handler has returned after its last dialog.
            fx.Login.EndInvoke(call);
            // All box texts, one per line, in the order shown; tests check them with Contains.
            return string.Join("\n", texts);
        }

        /// <summary>点 target 的按钮处理方法</summary>
        string Click(object target, string handler, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            // Handlers receive null as sender and EventArgs.Empty, so only handlers that ignore
            // both can be driven this way.
            return Run(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty }), dialog, answers);
        }

        static DataTable Query(string sql, params object[] args)
        {
            // Positional arguments become @p0, @p1 and so on in order, matching the placeholders
            // in the SQL text; only the first result table is returned.
            return DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0];
        }

        /// <summary>本店一张订单（客户、订单，预约日为 day 天后），返回订单号</summary>
        string NewOrder(int day = 0)
        {
            // Order id is "L", the fixture tag, then the incremented counter. With tag "7" and the
            // third order this gives "L73"; the customer id is the same with a "C" in front.
            string id = "L" + fx.Tag + (++seq);
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "C" + id, "男" + id, "137" + seq + fx.Tag, "女" + id, "136" + seq + fx.Tag, Shop, "门店" + fx.Tag);
            // Dress money columns start at zero, so totals checked after saving come only from
            // what the screen writes. The target date is the given number of days from today
            // through Day.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, order_type_name, dresstotal, dresspay, dressnonpay) values(@p0, @p1, @p2, @p3, @p4, '', 0, 0, 0)",
                id, "C" + id, Shop, "门店" + fx.Tag, Day(day));
            return id;
        }

        /// <summary>
        /// Adds one dress of type 婚纱 at price 100 and count 1. The choose, get and return dates are
        /// passed as strings, and an empty string leaves that date blank.
        /// </summary>
        int NewDress(string order, string choose, string get, string ret)
        {
            Exec("insert into c_customerdress(orderId, customerid, dress_type, choosedate, getdate, returndate, dress_price, dress_count, shop_code, shop_name) values(@p0, @p1, '婚纱', @p2, @p3, @p4, 100, 1, @p5, @p6)",
                order, "C" + order, choose, get, ret, Shop, "门店" + fx.Tag);
            // The largest id for the order is the row just inserted, because ids grow with each
            // insert.
            return Convert.ToInt32(Query("select max(id) from c_customerdress where orderId = @p0", order).Rows[0][0]);
        }

        /// <summary>岗位有 B、C 模块的全部权限，本人兼礼服秘书；登录，点主窗口上的入口；结束时关掉并注销</summary>
        void InScreen<T>(string entry, Action<T> job) where T : Form
        {
            // Builds the flag list "1,2,...,60", granting every permission flag of the position.
            string flags = string.Join(",", Enumerable.Range(1, 60));
            Exec("update c_functiontable set popedom2 = @p0, popedom3 = @p0 where gangwei_code = @p1", flags, "G" + fx.Tag);
            // Staff records live in a separate database on the server named in the wedding DB
            // config. Its name comes from WEBPLATFORM_DB, or "webplatform" when the variable is
            // unset.
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(FenviRio.Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform")))
            {
                conn.Open();
                // The comma-wrapped work_type list gives the logged-in staff both codes. The dress
                // order test later picks this staff number as secretary.
                new MySqlCommand("update staff set work_type = ',MS,LFMS,' where staffnumber = '" + fx.Number + "'", conn).ExecuteNonQuery();
            }
            Client.Instance.ShopStaff = new DataSet();
            fx.Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            // Login is queued with BeginInvoke rather than waited on; the next line waits until a
            // visible main window exists and the login form is hidden.
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            T screen = null;
            try
            {
                // Single throws when no menu button, or more than one, carries the entry text, so
                // a missing entry fails before any screen work.
                fx.Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick());
                // The lambda stores the found screen in the outer variable, so finally can close
                // it even if job fails.
                ClientStartFixture.WaitFor(() => (screen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
                job(screen);
            }
            finally
            {
                // Screen close, logout and waiting for the login form run in finally, so the next
                // test can log in after a failed assertion.
                if (screen != null) fx.Ui(() => screen.Close());
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        static DataTable Source(object form, string grid)
        {
            // Cast fails with InvalidCastException if the grid is bound to something other than a
            // DataTable.
            return (DataTable)F<DevExpress.XtraGrid.GridControl>(form, grid).DataSource;
        }

        static List<string> Orders(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // DataRowCount and GetDataRow follow the view, so tab filters apply. Rows hidden by
            // the current tab are not listed, unlike Source, which reads the bound table.
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i)["orderId"].ToString()).ToList();
        }

        /// <summary>双击礼服工作表格里该订单的行，打开礼服单据，在其中做 job</summary>
        void InDressOrder(Frm_DressWork work, string order, Action<Frm_DressOrder> job)
        {
            var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView2");
            Run(() =>
            {
                // Searching by the order number and switching to the all-customers tab makes sure
                // the order's row is in the view whatever its dates.
                F<Control>(work, "textEdit2").Text = order;
                work.GetType().GetMethod("bt_search2_Click", All).Invoke(work, new object[] { null, EventArgs.Empty });
                F<DevExpress.XtraTab.XtraTabControl>(work, "xtraTabControl1").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf");
                // Index of the order in the filtered view, or -1 when absent, in which case the
                // click lands outside any row.
                int row = Orders(view).IndexOf(order);
                view.FocusedRowHandle = row;
                var grid = F<DataGridView>(F<DevExpress.XtraGrid.GridControl>(work, "gridControl2"), "Grid");
                Rectangle cell = grid.GetCellDisplayRectangle(0, row, false);
                // The first cell's position is taken from the inner DataGridView and converted to
                // the grid control's client coordinates, which the MouseDown handler hit-tests
                // against.
                Point p = view.GridControl.PointToClient(grid.PointToScreen(new Point(cell.X + 2, cell.Y + 2)));
                // A left-button MouseEventArgs with two clicks stands in for a double click, which
                // opens the dress order modally while Run is waiting.
                work.GetType().GetMethod("gridView2_MouseDown", All).Invoke(work, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) });
            }, f =>
            {
                // Other forms are left to Run, which cancels them.
                if (!(f is Frm_DressOrder)) return false;
                job((Frm_DressOrder)f);
                // Closing here and returning true tells Run the form is finished and must not be
                // cancelled.
                fx.Ui(() => f.Close());
                return true;
            });
        }

        [Fact]
        public void DressWork_ListsByWeekMonthAndRange_WithTabsAndCharts()
        {
            // One order chosen today and one whose dress is chosen 70 days ahead and returned 75
            // days ahead, outside the current week and month.
            string now = NewOrder(), later = NewOrder(70);
            NewDress(now, Day(0), Day(0), "");
            NewDress(later, Day(70), "", Day(75));
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView2");
                var tabs = F<DevExpress.XtraTab.XtraTabControl>(work, "xtraTabControl1");
                // 打开即为本周：今天挑选的在，70 天后的不在；图表一为本周 7 天 × 4 类，图表二为 4 类合计
                Assert.Contains(now, Source(work, "gridControl2").Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()));
                Assert.DoesNotContain(later, Source(work, "gridControl2").Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()));
                Assert.Equal(28, ((DataTable)F<DevExpress.XtraCharts.ChartControl>(work, "chartControl1").DataSource).Rows.Count);
                DataTable sum = (DataTable)F<DevExpress.XtraCharts.ChartControl>(work, "chartControl2").DataSource;
                // At least one, not exactly one, because other dresses of this shop chosen in the
                // week also count.
                Assert.True(Convert.ToInt32(sum.Rows[0]["value"]) >= 1);
                Assert.StartsWith("挑选客户 [", F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage1").Text);
                // On the first tab the view keeps the dresses chosen in the period, and today's
                // order is among them.
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage1"));
                Assert.Contains(now, Orders(view));

                Click(work, "bt_currentMonth_Click", null);
                // A month lists one row per day per category; a 31-day month gives 31 × 4 = 124
                // rows. The later dress, 70 days out, falls outside the month.
                Assert.Equal(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) * 4, ((DataTable)F<DevExpress.XtraCharts.ChartControl>(work, "chartControl1").DataSource).Rows.Count);
                Assert.DoesNotContain(later, Source(work, "gridControl2").Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()));

                // 范围：70-75 天后，归还页只有归还日在其中的
                fx.Ui(() => { F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit3").DateTime = DateTime.Today.AddDays(70); F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit4").DateTime = DateTime.Today.AddDays(75); });
                // Searching days 70 to 75 and opening the return tab finds the later order by its
                // return day 75. Today's order has no return date there.
                Click(work, "bt_search_Click", null);
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage3"));
                Assert.Contains(later, Orders(view));
                Assert.DoesNotContain(now, Orders(view));
                fx.Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage2"));
                // The later dress has no get date, so xtraTabPage2 does not list it even within
                // the range.
                Assert.DoesNotContain(later, Orders(view));
            });
        }

        [Fact]
        public void DressWork_FuzzySearch_FindsTheOrderByPartOfTheName()
        {
            // Dated 200 days back, so none of the date-based lists show it; only the keyword
            // search can find it.
            string order = NewOrder(-200);
            NewDress(order, Day(-200), "", "");
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                // Bride name minus its last character, e.g. "女L73" for order "L73" becomes "女L7",
                // so only a partial match finds the order.
                fx.Ui(() => F<Control>(work, "textEdit2").Text = "女" + order.Substring(0, order.Length - 1));
                Click(work, "bt_search2_Click", null);
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(work, "xtraTabControl1").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf"));
                Assert.Contains(order, Orders(F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView2")));
                // The all-customers tab header shows its row count in brackets after the name.
                Assert.StartsWith("礼服全部客户 [", F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf").Text);
            });
        }

        /// <summary>弹出的窗体里点 handler，之后它还开着就关掉；返回消息框文字</summary>
        string Save(Form f, string handler, params DialogResult[] answers)
        {
            string text = Click(f, handler, null, answers);
            // A refused save leaves the form open; closing it lets Run's wait for the form to end.
            if (!f.IsDisposed && f.Visible) fx.Ui(() => f.Close());
            return text;
        }

        [Fact]
        public void DressOrder_AddAndEdit_RecomputesTheMoney_RemindsTheSecretary()
        {
            string order = NewOrder();
            Exec("insert into s_dress_danju(shop_code, danju_name) values(@p0, '婚纱单')", Shop);
            // The new dress document's id, read back with max(id), is the value the document
            // lookup on the add form takes.
            int danju = Convert.ToInt32(Query("select max(id) from s_dress_danju where shop_code = @p0", Shop).Rows[0][0]);
            InScreen<Frm_DressWork>("礼服工作", work => InDressOrder(work, order, dress =>
            {
                Click(dress, "btn_add_Click", f =>
                {
                    fx.Ui(() =>
                    {
                        F<DevExpress.XtraEditors.LookUpEdit>(f, "cm_danju").EditValue = danju;
                        F<DevExpress.XtraEditors.LookUpEdit>(f, "cm_mishu").EditValue = fx.Number;
                        F<Control>(f, "txt_dress_size").Text = "M";
                        F<DevExpress.XtraEditors.TextEdit>(f, "txt_dress_price").EditValue = "880";
                        F<DevExpress.XtraEditors.TextEdit>(f, "txt_dress_count").EditValue = "2";
                    });
                    // button101_Click saves the add form; Save closes it if the handler left it
                    // open.
                    Save(f, "button101_Click");
                    return true;
                });
                // One dress row after the add, which is also the focused row that the edit below
                // opens.
                Assert.Equal(1, F<DevExpress.XtraGrid.Views.Grid.GridView>(dress, "gv_dress").DataRowCount);
                Click(dress, "btn_edit_Click", f =>
                {
                    // Only the price changes on edit; size, count and secretary keep the values
                    // saved by the add.
                    fx.Ui(() => F<DevExpress.XtraEditors.TextEdit>(f, "txt_dress_price").EditValue = "1000");
                    Save(f, "button101_Click");
                    return true;
                });
            }));
            DataTable rows = Query("select dress_type, dress_price, dress_count, secretaireman from c_customerdress where orderId = @p0", order);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("婚纱单", rows.Rows[0]["dress_type"]);
            Assert.Equal(1000m, rows.Rows[0]["dress_price"]);
            // The secretary column stores the staff login name, although the lookup was given the
            // staff number.
            Assert.Equal(fx.Staff, rows.Rows[0]["secretaireman"]);
            DataRow money = Query("select dresstotal, dressnonpay from c_customerorder where orderId = @p0", order).Rows[0];
            Assert.Equal(1000m, money["dresstotal"]);
            Assert.Equal(1000m, money["dressnonpay"]);
            DataTable remind = Query("select title, info from z_message_remind where staffnumber = @p0 and info like @p1", fx.Number, "%" + order + "%");
            // Two reminders for the secretary, one from the add and one from the edit, both
            // mentioning the order number.
            Assert.Equal(2, remind.Rows.Count);
            Assert.Contains(fx.Staff, remind.Rows[0]["title"].ToString());
        }

        [Fact]
        public void DressOrder_Add_RefusedWithoutSecretary_AndWithTheGetDateAfterTheReturnDate()
        {
            string order = NewOrder();
            Exec("insert into s_dress_danju(shop_code, danju_name) values(@p0, '礼服单')", Shop);
            int danju = Convert.ToInt32(Query("select max(id) from s_dress_danju where shop_code = @p0", Shop).Rows[0][0]);
            // Collects the box texts of both save attempts so each refusal can be checked
            // afterwards.
            string refused = "";
            InScreen<Frm_DressWork>("礼服工作", work => InDressOrder(work, order, dress => Click(dress, "btn_add_Click", f =>
            {
                fx.Ui(() => { F<DevExpress.XtraEditors.LookUpEdit>(f, "cm_danju").EditValue = danju; F<Control>(f, "txt_dress_size").Text = "S"; });
                // First save without a secretary; the form stays open for the second try.
                refused = Click(f, "button101_Click", null);
                fx.Ui(() =>
                {
                    F<DevExpress.XtraEditors.LookUpEdit>(f, "cm_mishu").EditValue = fx.Number;
                    F<DevExpress.XtraEditors.DateEdit>(f, "superTimeDay2").DateTime = DateTime.Today.AddDays(5);
                    // Get date 5 days ahead and return date 1 day ahead: the get date lies after
                    // the return date, so the second save is refused too.
                    F<DevExpress.XtraEditors.DateEdit>(f, "superTimeDay3").DateTime = DateTime.Today.AddDays(1);
                });
                refused += Save(f, "button101_Click");
                return true;
            })));
            Assert.Contains("礼服秘书不能为空", refused);
            Assert.Contains("取件日期不能大于归还日期", refused);
            // Neither attempt wrote a dress row.
            Assert.Equal(0, Query("select id from c_customerdress where orderId = @p0", order).Rows.Count);
        }

        [Fact]
        public void DressClash_RefusesTheSameDressInAnOverlappingRange_ShowsItsPicture()
        {
            // Dress number "F" + tag + counter, unique to this test, shared by both orders so they
            // compete for the same dress.
            string fdid = "F" + fx.Tag + (++seq), a = NewOrder(), b = NewOrder();
            NewDress(a, Day(0), Day(0), Day(3));
            // Order a holds the dress from day 0 to day 3 and order b from day 1 to day 2, so b's
            // range lies inside a's.
            NewDress(b, Day(1), Day(1), Day(2));
            Exec("insert into s_dress_infoset(fdid, shop_code, category_name, color_name) values(@p0, @p1, '婚纱', '白')", fdid, Shop);
            string dir = Path.Combine(Path.GetTempPath(), "dress" + fx.Tag) + "/";
            Directory.CreateDirectory(dir);
            using (Bitmap bmp = new Bitmap(40, 60)) bmp.Save(dir + fdid + ".jpg", ImageFormat.Jpeg);
            // A 40×60 JPEG named after the dress number is written to a temp folder, and the
            // client's DressPath points there. The trailing slash matters because the file path is
            // built by plain concatenation.
            Client.Instance.Config.DressPath = dir;
            // Builds a callback for the dress-photo picker. It searches the dress number, expects
            // a loaded picture, presses add, and looks for the expected text.
            Func<string, Func<Form, bool>> pick = text => f =>
            {
                if (!(f is Frm_SelDressPhoto)) return false;
                fx.Ui(() => F<TextBox>(f, "txt_search").Text = fdid);
                // SearchDress runs through Run because it may show message boxes of its own.
                Run(() => f.GetType().GetMethod("SearchDress", All).Invoke(f, null), null);
                Assert.NotNull(F<PictureBox>(f, "pic_dress").Image);
                // The result appears either in a message box or on lab_info, so both are joined
                // before the check.
                Assert.Contains(text, Save(f, "btn_add_Click") + F<Label>(f, "lab_info").Text);
                return true;
            };
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                InDressOrder(work, a, dress => Click(dress, "btn_dress_Click", pick("登记成功")));
                // Order b is registered second and is refused with a message naming order a.
                InDressOrder(work, b, dress => Click(dress, "btn_dress_Click", pick("与单号:" + a)));
                fx.Ui(() =>
                {
                    F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit1").DateTime = DateTime.Today.AddDays(1);
                    F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit2").DateTime = DateTime.Today.AddDays(2);
                    F<Control>(work, "textEdit1").Text = fdid;
                });
                Click(work, "bt_singlesearh_Click", null);
                // A single-dress search for days 1 to 2 reports the clash with order a and shows
                // the dress picture.
                Assert.Contains("与单号:" + a, F<Control>(work, "lb_info").Text);
                Assert.NotNull(F<PictureBox>(work, "pictureBox1").Image);
                bool browsed = false;
                Click(work, "pictureBox1_DoubleClick", f =>
                {
                    // The callback only records what the browser showed and returns false, so Run
                    // cancels the browse window.
                    browsed = f is Frm_DressBrowse && F<DevExpress.XtraEditors.PictureEdit>(f, "pictureEdit1").Image != null;
                    return false;
                });
                Assert.True(browsed);
            });
            // Exactly one lease row for the dress, owned by order a; b's refused registration
            // wrote none.
            Assert.Equal(1, Query("select orderId from c_formal_dress_lease where formaldressnum = @p0", fdid).Rows.Count);
            Assert.Equal(a, Query("select orderId from c_formal_dress_lease where formaldressnum = @p0", fdid).Rows[0][0]);
        }

        /// <summary>撞期查询跨年：2026-12-30..2027-01-02 的登记与 2026-12-31 冲突，2027-01-10..12 的与 2026-01-11 不冲突</summary>
        [Fact]
        public void DressClash_AcrossTheNewYear_ComparesDates()
        {
            string fdid = "F" + fx.Tag + (++seq), a = NewOrder(), b = NewOrder();
            // Order a's get and return dates span the year end: 20261230 to 20270102.
            NewDress(a, Day(0), "20261230", "20270102");
            NewDress(b, Day(0), "20270110", "20270112");
            Exec("insert into s_dress_infoset(fdid, shop_code, category_name, color_name) values(@p0, @p1, '婚纱', '白')", fdid, Shop);
            Func<Form, bool> pick = f =>
            {
                if (!(f is Frm_SelDressPhoto)) return false;
                fx.Ui(() => F<TextBox>(f, "txt_search").Text = fdid);
                Run(() => f.GetType().GetMethod("SearchDress", All).Invoke(f, null), null);
                Assert.Contains("登记成功", Save(f, "btn_add_Click") + F<Label>(f, "lab_info").Text);
                return true;
            };
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                // b is registered before a; both succeed because their ranges do not overlap.
                InDressOrder(work, b, dress => Click(dress, "btn_dress_Click", pick));
                InDressOrder(work, a, dress => Click(dress, "btn_dress_Click", pick));
                // Searches a single day by putting the same date in both date edits, and returns
                // the lb_info text.
                Func<DateTime, string> check = day =>
                {
                    fx.Ui(() => { F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit1").DateTime = day; F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit2").DateTime = day; F<Control>(work, "textEdit1").Text = fdid; });
                    Click(work, "bt_singlesearh_Click", null);
                    return F<Control>(work, "lb_info").Text;
                };
                Assert.Contains("与单号:" + a, check(new DateTime(2026, 12, 31)));
                // 2026-01-11 matches the month and day of b's range but lies a year earlier, so
                // the dress must be reported free.
                Assert.Equal("可以使用！", check(new DateTime(2026, 1, 11)));
            });
        }

        /// <summary>
        /// Creates an order and a makeup document named "新娘妆" + tag, and returns both ids for the
        /// voucher lookups.
        /// </summary>
        void Seed(out string order, out int doc)
        {
            order = NewOrder();
            Exec("insert into s_makeup_documentset(shop_code, MakeupDocuments) values(@p0, @p1)", Shop, "新娘妆" + fx.Tag);
            doc = Convert.ToInt32(Query("select max(id) from s_makeup_documentset where shop_code = @p0", Shop).Rows[0][0]);
        }

        void InMakeup(string order, Action<Frm_MakeUpOrder> job)
        {
            InScreen<Frm_MakeUpOrder>("化妆单据", screen =>
            {
                fx.Ui(() => F<TextBox>(screen, "txt_search").Text = order);
                // SearchOrder runs through Run because it may show message boxes while loading the
                // order.
                Run(() => screen.GetType().GetMethod("SearchOrder", All).Invoke(screen, null), null);
                job(screen);
            });
        }

        [Fact]
        public void MakeupVoucher_AddAndEdit_RefusesADuplicate()
        {
            string order; int doc;
            Seed(out order, out doc);
            Func<Form, bool> add = f =>
            {
                fx.Ui(() =>
                {
                    F<DevExpress.XtraEditors.LookUpEdit>(f, "look_vouchername").EditValue = doc;
                    F<DevExpress.XtraEditors.LookUpEdit>(f, "look_sellman").EditValue = fx.Number;
                    F<Control>(f, "txt_makeuptime").Text = "09:00";
                });
                // Asserts inside the callback; a failure propagates after Run's finally cancels
                // the form.
                Assert.Contains("新增成功", Save(f, "btn_add_Click"));
                return true;
            };
            InMakeup(order, screen =>
            {
                Click(screen, "btn_addvoucher_Click", add);
                string again = "";
                // A second voucher with the same document only sets the document; the save is
                // expected to be refused as existing data.
                Click(screen, "btn_addvoucher_Click", f => { fx.Ui(() => F<DevExpress.XtraEditors.LookUpEdit>(f, "look_vouchername").EditValue = doc); again = Save(f, "btn_add_Click"); return true; });
                Assert.Contains("数据已存在", again);
                // The refused add leaves one voucher in the grid, and the edit below opens it.
                Assert.Equal(1, F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_voucher").DataRowCount);
                Click(screen, "btn_editvoucher_Click", f => { fx.Ui(() => F<Control>(f, "txt_makeuptime").Text = "10:30"); Save(f, "btn_add_Click"); return true; });
            });
            DataTable rows = Query("select voucher_name, makeuptime, sellman from c_customermakeup where orderId = @p0", order);
            Assert.Equal(1, rows.Rows.Count);
            Assert.Equal("10:30", rows.Rows[0]["makeuptime"]);
            Assert.Equal(fx.Staff, rows.Rows[0]["sellman"]);
            // One reminder for the order after the add, the refused add and the edit.
            Assert.Equal(1, Query("select id from z_message_remind where staffnumber = @p0 and info like @p1", fx.Number, "%" + order + "%").Rows.Count);
        }

        /// <summary>没有化妆日的单据修改时日期仍空着：化妆日不写入</summary>
        [Fact]
        public void MakeupVoucher_EditWithoutDate_LeavesTheDateEmpty()
        {
            string order; int doc;
            Seed(out order, out doc);
            // Voucher inserted without makeupdate, so the column starts unset.
            Exec("insert into c_customermakeup(orderId, customerid, voucher_name, makeuptime, sellman, makeupstate, shop_code, shop_name) values(@p0, @p1, @p2, '09:00', @p3, '', @p4, @p5)",
                order, "C" + order, "新娘妆" + fx.Tag, fx.Staff, Shop, "门店" + fx.Tag);
            InMakeup(order, screen =>
            {
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_voucher").FocusedRowHandle = 0);
                Click(screen, "btn_editvoucher_Click", f => { fx.Ui(() => F<Control>(f, "txt_makeuptime").Text = "11:00"); Save(f, "btn_add_Click"); return true; });
            });
            DataRow row = Query("select makeupdate, makeuptime from c_customermakeup where orderId = @p0", order).Rows[0];
            Assert.Equal("11:00", row["makeuptime"]);
            // ToString turns both DBNull and an empty string into "", so either counts as left
            // empty.
            Assert.Equal("", row["makeupdate"].ToString());
        }

        [Fact]
        public void MakeupItems_AddAndEdit_RecomputeTheVoucherTotal()
        {
            string order; int doc;
            Seed(out order, out doc);
            // Voucher with nothing charged and 100 already paid.
            Exec("insert into c_customermakeup(orderId, customerid, voucher_name, shop_code, shop_name, makeup_money, havepaymen_moneyt, nonpaymen_moneyt) values(@p0, @p1, '新娘妆', @p2, @p3, 0, 100, 0)", order, "C" + order, Shop, "门店" + fx.Tag);
            Exec("insert into s_consumptionitem_subtype(category, ckssubtype, shop_code) values('化妆', @p0, @p1)", "妆面" + fx.Tag, Shop);
            // One makeup item at price 300 under a subtype of this tag; the add form is expected
            // to offer it.
            Exec("insert into s_consumptionitem(category, ckssubtype, item_name, item_price, shop_code) values('化妆', @p0, @p1, 300, @p2)", "妆面" + fx.Tag, "新娘妆面" + fx.Tag, Shop);
            InMakeup(order, screen =>
            {
                // Amount 2 on add, then 3 on edit: 3 × 300 = 900.
                Click(screen, "btn_additem_Click", f => { fx.Ui(() => F<Control>(f, "txt_amount").Text = "2"); Save(f, "btn_add_c_Click"); return true; });
                Assert.Equal(1, F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_item").DataRowCount);
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_item").FocusedRowHandle = 0);
                Click(screen, "btn_edititem_Click", f => { fx.Ui(() => F<Control>(f, "txt_amount").Text = "3"); Save(f, "btn_add_c_Click"); return true; });
                // The voucher grid shows the recomputed voucher money right after the item edit.
                Assert.Equal(900m, Convert.ToDecimal(F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_voucher").GetDataRow(0)["makeup_money"]));
            });
            DataRow item = Query("select makeupItems, amount, makeup_price, makeup_total from c_customermakeupitems where orderId = @p0", order).Rows[0];
            Assert.Equal("新娘妆面" + fx.Tag, item["makeupItems"]);
            Assert.Equal(3, Convert.ToInt32(item["amount"]));
            Assert.Equal(900m, item["makeup_total"]);
            DataRow voucher = Query("select makeup_money, nonpaymen_moneyt from c_customermakeup where orderId = @p0", order).Rows[0];
            Assert.Equal(900m, voucher["makeup_money"]);
            // Unpaid is money minus paid: 900 − 100 = 800.
            Assert.Equal(800m, voucher["nonpaymen_moneyt"]);
        }

        /// <summary>修改一行化妆项目不改动就保存：项目类型的第二个项目不被换成第一个，单价小计不变</summary>
        [Fact]
        public void MakeupItems_EditWithoutChange_KeepsTheStoredItem()
        {
            string order; int doc;
            Seed(out order, out doc);
            Exec("insert into c_customermakeup(orderId, customerid, voucher_name, shop_code, shop_name, makeup_money, havepaymen_moneyt, nonpaymen_moneyt) values(@p0, @p1, '新娘妆', @p2, @p3, 300, 0, 300)", order, "C" + order, Shop, "门店" + fx.Tag);
            string voucher = Query("select max(id) from c_customermakeup where orderId = @p0", order).Rows[0][0].ToString();
            // Two subtypes. The hair type has one item at 100; the styling type has two items, at
            // 200 and 150.
            Exec("insert into s_consumptionitem_subtype(category, ckssubtype, shop_code) values('化妆', @p0, @p1), ('化妆', @p2, @p1)", "发型" + fx.Tag, Shop, "造型" + fx.Tag);
            Exec("insert into s_consumptionitem(category, ckssubtype, item_name, item_price, shop_code) values('化妆', @p0, @p1, 100, @p2), ('化妆', @p3, @p4, 200, @p2), ('化妆', @p3, @p5, 150, @p2)",
                "发型" + fx.Tag, "盘发" + fx.Tag, Shop, "造型" + fx.Tag, "韩式造型" + fx.Tag, "森系造型" + fx.Tag);
            // The stored row uses the styling type's second item, at price 150, with amount 2 and
            // total 300.
            Exec("insert into c_customermakeupitems(orderId, customerid, makeupid, makeupItems, makeuptype, amount, makeup_price, makeup_total, sellman, makeupman, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, 2, 150, 300, '', '', @p5, @p6)",
                order, "C" + order, voucher, "森系造型" + fx.Tag, "造型" + fx.Tag, Shop, "门店" + fx.Tag);
            InMakeup(order, screen =>
            {
                fx.Ui(() => F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, "gv_item").FocusedRowHandle = 0);
                // Saves the edit form untouched.
                Click(screen, "btn_edititem_Click", f => { Save(f, "btn_add_c_Click"); return true; });
            });
            DataRow item = Query("select makeupItems, makeuptype, amount, makeup_price, makeup_total from c_customermakeupitems where orderId = @p0", order).Rows[0];
            Assert.Equal("森系造型" + fx.Tag, item["makeupItems"]);
            Assert.Equal("造型" + fx.Tag, item["makeuptype"]);
            Assert.Equal(2, Convert.ToInt32(item["amount"]));
            Assert.Equal(150m, item["makeup_price"]);
            // Had the first item of the type been taken instead, the price would read 200 and the
            // total 400.
            Assert.Equal(300m, item["makeup_total"]);
        }

        [Fact]
        public void DressWork_Export_WritesTheListedOrders()
        {
            string order = NewOrder();
            NewDress(order, Day(0), "", "");
            // Export target in the temp folder, named with the tag so runs do not overwrite each
            // other's files.
            string file = Path.Combine(Path.GetTempPath(), "dress" + fx.Tag + ".xls");
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                fx.Ui(() => F<DevExpress.XtraTab.XtraTabControl>(work, "xtraTabControl1").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf"));
                // The export handler opens a save dialog. The callback fills in the file name and
                // presses Save, and the box that follows is answered No.
                Click(work, "simpleButton1_Click", f =>
                {
                    // The editable (DropDown style) combo box in the dialog's control tree is the
                    // file name field.
                    Control name = Descendants(f).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // The ampersand is removed because the button text may carry a mnemonic
                    // marker.
                    fx.Ui(() => { name.Text = file; Descendants(f).OfType<Button>().First(x => x.Text.Replace("&", "") == "Save").PerformClick(); });
                    return true;
                }, DialogResult.No);
            });
            Assert.Contains(order, File.ReadAllText(file));
        }

        /// <summary>礼服定制工作：双击本周定制的行打开礼服定制，改礼服名称并保存</summary>
        [Fact]
        public void DressCustomize_DoubleClickInDingZhiWork_OpensAndSaves()
        {
            string order = NewOrder();
            // Custom-dress row dated today with sextype 0, so it falls in this week's list.
            Exec("insert into c_parameterdress(orderId, customerid, sextype, customdate, dressname) values(@p0, @p1, 0, @p2, '婚纱')", order, "C" + order, Day(0));
            InScreen<FenlaRa.A_PersonalWork.Frm_DressDingZhiWork>("礼服定制工作", work => Run(() =>
            {
                var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView5");
                view.FocusedRowHandle = Orders(view).IndexOf(order);
                var grid = F<DataGridView>(F<DevExpress.XtraGrid.GridControl>(work, "gridControl5"), "Grid");
                // The focused row's first cell is located in the inner DataGridView, as in
                // InDressOrder, to build a double-click point.
                Rectangle cell = grid.GetCellDisplayRectangle(0, view.FocusedRowHandle, false);
                Point p = view.GridControl.PointToClient(grid.PointToScreen(new Point(cell.X + 2, cell.Y + 2)));
                work.GetType().GetMethod("gridView5_MouseDown", All).Invoke(work, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) });
            }, f =>
            {
                if (!(f is Frm_DressCustomize)) return false;
                // _fields maps column names to the editing controls; the dressname entry gets the
                // new name.
                fx.Ui(() => F<Dictionary<string, Control>>(f, "_fields")["dressname"].Text = "鱼尾婚纱");
                Assert.Contains("保存成功", Save(f, "btn_save_Click"));
                return true;
            }));
            // The new name reached the database through the customize form's save.
            Assert.Equal("鱼尾婚纱", Query("select dressname from c_parameterdress where orderId = @p0", order).Rows[0][0]);
        }

        static IEnumerable<Control> Descendants(Control c)
        {
            // Depth-first: each control comes before its own children, covering all nested levels.
            return c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));
        }
    }
}
