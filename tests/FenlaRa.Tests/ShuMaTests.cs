/*
 * Drives the 数码管控 part of the client end to end from the test thread, with one fresh order per
 * test instance. The constructor seeds rights, a customer, an order of the operator's shop, two
 * photo sessions and one selection dated today, then logs in through ClientStartTests. Dispose
 * closes the forms the tests opened, logs out and clears the rights again. Helpers reach private
 * handlers and fields by reflection and run all UI work through main.Invoke. Handlers that may
 * open a modal dialog go through BeginInvoke, so the test thread stays free to find the dialog and
 * answer it. Rows keeps only this order's grid rows, so other data in the tables does not disturb
 * the counts.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.A_ShuMa;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 数码管控 from the client's start: the operator's post gets the Q rights, logs in, opens 店内数码管控 from the
    /// main window and works each stage view on an order of its own shop with two photo sessions and a selection today.
    /// </summary>
    [Collection("client")]
    public class ShuMaTests : IDisposable
    {
        /// <summary>
        /// Lets Call and Get reach private handlers and fields, both instance and static.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        readonly ClientStartFixture fx;
        readonly ClientStartTests start;
        /// <summary>
        /// order is new for every test instance; Rows and Count filter on it, so each test sees
        /// only what it wrote.
        /// </summary>
        readonly string order, shop;
        readonly Frm_MainItem main;
        /// <summary>
        /// Set only by the tests that open 店内数码管控; the 数码订单 tests leave it null.
        /// </summary>
        Frm_ShuMaItem fsm;

        public ShuMaTests(ClientStartFixture fx)
        {
            this.fx = fx;
            start = new ClientStartTests(fx);
            // The shop code is built from the same tag as the operator's post, so the seeded rows
            // belong to the operator's own shop.
            shop = "S" + fx.Tag;
            // "SM" followed by the first 10 hex digits of a GUID without dashes, so the id is
            // always 12 characters long.
            order = "SM" + Guid.NewGuid().ToString("N").Substring(0, 10);
            string cust = "C" + order, day = DateTime.Now.ToString("yyyyMMdd");
            // Grants rights 1 to 12 in popedom17 to the post "G"+Tag before LoginMain runs, so the
            // session that logs in already holds them.
            Exec("update c_functiontable set popedom17='1,2,3,4,5,6,7,8,9,10,11,12' where gangwei_code=@p0", "G" + fx.Tag);
            Exec("insert into c_customerinfo(customerid, mname, wname, mphone, shop_code) values(@p0, '张三', '李四', '13800000000', @p1)", cust, shop);
            Exec("insert into c_customerorder(orderId, customerid, shop_code, consumption_type) values(@p0, @p1, @p2, '套系')", order, cust, shop);
            // Two photo sessions dated today, and only the second has islast=1; the stage grids
            // show one row per session, so Rows has indexes 0 and 1.
            Exec("insert into c_customerphoto(orderId, customerid, shop_code, photodate, islast) values(@p0, @p1, @p2, @p3, 0), (@p0, @p1, @p2, @p3, 1)", order, cust, shop, day);
            // Inserts one selection with kanbanstate 0 and selectday and kanbanriqi both today, so
            // the 看版 stage has something to list.
            Exec("insert into c_customersp(orderId, customerid, shop_code, selectday, kanbanriqi, kanbanstate, islast) values(@p0, @p1, @p2, @p3, @p3, 0, 1)", order, cust, shop, day);
            // Logs in with a method of ClientStartTests, called by reflection, and keeps the main
            // window it returns.
            main = (Frm_MainItem)Call(start, "LoginMain");
        }

        public void Dispose()
        {
            // ToList takes a snapshot first, because closing a form changes OpenForms while it is
            // being enumerated; Invoke runs each Close on the form's own thread.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is Frm_ShuMaItem || f is Frm_ShumaOrder).ToList())
                f.Invoke((Action)f.Close);
            // Logs out with the same main window that the constructor logged in with.
            Call(start, "Logout", main);
            // Puts popedom17 of the post back to null, undoing the grant made in the constructor.
            Exec("update c_functiontable set popedom17=null where gangwei_code=@p0", "G" + fx.Tag);
        }

        static object Call(object target, string name, params object[] args)
        {
            // A Type as target means a static method, called with a null instance; any other
            // object is searched by its runtime type.
            Type t = target as Type ?? target.GetType();
            // Looks the method up by name only, using the Any flags.
            return t.GetMethod(name, Any).Invoke(target is Type ? null : target, args);
        }

        static T Get<T>(object target, string name)
        {
            // Reads a field of any visibility by name and casts it to T; a wrong T throws
            // InvalidCastException.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        static object Scalar(string sql, params object[] args)
        {
            // Arguments become @p0, @p1 and so on by position, so Scalar("… where orderId=@p0",
            // order) binds order to @p0.
            DataTable dt = DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0];
            // Gives the first column of the first row, or null when there are no rows; a NULL
            // column comes back as DBNull.
            return dt.Rows.Count == 0 ? null : dt.Rows[0][0];
        }

        /// <summary>
        /// Invoke blocks until the delegate has run on main's UI thread and passes back its result.
        /// </summary>
        T UI<T>(Func<T> f) { return (T)main.Invoke(f); }
        void UI(Action a) { main.Invoke(a); }

        /// <summary>Runs a handler on the UI thread without waiting: it may show a dialog.</summary>
        void Click(object control, string handler)
        {
            // BeginInvoke returns at once, so a modal dialog opened by the handler does not block
            // the test thread that has to answer it; handlers get a null sender and
            // EventArgs.Empty.
            main.BeginInvoke((Action)(() => Call(control, handler, null, EventArgs.Empty)));
        }

        static Form Wait(Func<Form, bool> which)
        {
            Form f = null;
            // Only visible forms match; the lambda stores the match in f, so the form found by the
            // check that succeeded is the one returned.
            ClientStartFixture.WaitFor(() => (f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x))) != null);
            return f;
        }

        /// <summary>Answers the message box now open with the given button and returns its text.</summary>
        static string Answer(string button = null)
        {
            // The box is matched by type name only, so the first visible MessageBoxForm is the one
            // answered.
            Form box = Wait(f => f.GetType().Name == "MessageBoxForm");
            // The "text" is every string field of the box joined with "|", not just the message,
            // so callers check it with Contains.
            string text = string.Join("|", box.GetType().GetFields(Any).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
            box.Invoke((Action)(() =>
            {
                // The button text is matched as a substring, for example "OK"; with no button
                // given nothing matches and the box is simply closed.
                Button b = box.Controls.OfType<Button>().FirstOrDefault(x => button != null && x.Text.Contains(button));
                if (b != null) b.PerformClick(); else box.Close();
            }));
            return text;
        }

        Frm_ShuMaItem OpenShuMa()
        {
            // Searches only the children of main's direct child controls for the 店内数码管控 button;
            // First throws if there is no such button.
            UI(() => main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "店内数码管控").PerformClick());
            return (Frm_ShuMaItem)Wait(f => f is Frm_ShuMaItem);
        }

        /// <summary>Opens a stage view from its menu item and focuses the given row of this test's order.</summary>
        UserControl View(string menu, string field, string search = null)
        {
            // Runs the menu handler on the UI thread and waits for it, so the stage view has been
            // created or fetched when this returns.
            UI(() => Call(fsm, menu, null, EventArgs.Empty));
            UserControl view = null;
            // Re-reads the view field on the UI thread until it is set and its handle exists; only
            // then can the grid be read.
            ClientStartFixture.WaitFor(() => (view = UI(() => Get<UserControl>(fsm, field))) != null && view.IsHandleCreated);
            // Some views fill their grid only after a search, for example frmServer with
            // btn_sel_Click.
            if (search != null) UI(() => Call(view, search, null, EventArgs.Empty));
            // Waits until this order's row is in the grid, so callers can index Rows(view)[0]
            // right away.
            ClientStartFixture.WaitFor(() => UI(() => Rows(view).Length) > 0);
            return view;
        }

        static GridView Grid(Control owner, string name = null)
        {
            // With no name given, takes the first field whose value is a GridView, in the order
            // GetFields returns them.
            return name != null ? Get<GridView>(owner, name) : owner.GetType().GetFields(Any).Select(f => f.GetValue(owner)).OfType<GridView>().First();
        }

        DataRow[] Rows(Control owner, string grid = null)
        {
            GridView g = Grid(owner, grid);
            // Visits the data row indexes 0 to DataRowCount-1 and keeps the rows whose orderId
            // text equals this test's order.
            return Enumerable.Range(0, g.DataRowCount).Select(g.GetDataRow).Where(r => r["orderId"].ToString() == order).ToArray();
        }

        int Handle(GridView g, DataRow row)
        {
            // Finds the row index whose DataRow is the same object as the one given; First throws
            // if the row has left the grid.
            return Enumerable.Range(0, g.DataRowCount).First(i => g.GetDataRow(i) == row);
        }

        void Focus(Control owner, int nth, string grid = null)
        {
            // nth counts among this order's rows, not among all grid rows; the matching index
            // becomes the focused row.
            UI(() => { GridView g = Grid(owner, grid); g.FocusedRowHandle = Handle(g, Rows(owner, grid)[nth]); });
        }

        /// <summary>Ticks the check box of each row of this test's order, as a click on the check column does.</summary>
        void CheckAll(Control owner)
        {
            UI(() =>
            {
                GridView g = Grid(owner);
                // Gets the DataGridView through GridView's non-public Grid property, so the
                // protected click handler can be called on it.
                DataGridView dgv = (DataGridView)typeof(GridView).GetProperty("Grid", Any).GetValue(g);
                // Fires a content click on the __dx_check cell of each of this order's rows, so
                // the view's own click handling sets the ticks.
                foreach (DataRow r in Rows(owner))
                    typeof(DataGridView).GetMethod("OnCellContentClick", Any).Invoke(dgv, new object[] { new DataGridViewCellEventArgs(dgv.Columns["__dx_check"].Index, Handle(g, r)) });
            });
        }

        long Count(string table, string where = "1=1")
        {
            // where is a raw SQL fragment joined with AND; the default 1=1 counts every row of the
            // order, and Count("sm_yqmxinfo", "guojianstate='已过件'") counts only the handed-over
            // ones.
            return Convert.ToInt64(Scalar("select count(*) from " + table + " where orderId=@p0 and " + where, order));
        }

        /// <summary>
        /// Returns the text of a pending-count label on the menu form; callers parse it as an int.
        /// </summary>
        string Pending(string label) { return UI(() => Get<Label>(fsm, label).Text); }

        /// <summary>Opens the add or edit dialog from the view, sets its state, saves it and returns the messages it showed.</summary>
        string Save(Control view, string handler, string state, string value)
        {
            Click(view, handler);
            // Any visible form in FenlaRa.A_ShuMa whose type name starts with Frm_Add counts as
            // the add or edit dialog.
            Form dlg = Wait(f => f.GetType().Namespace == "FenlaRa.A_ShuMa" && f.GetType().Name.StartsWith("Frm_Add"));
            // Sets the state editor's text and calls btn_add_Click through BeginInvoke, because
            // the save may open a message box that has to be answered from here.
            dlg.BeginInvoke((Action)(() => { Get<Control>(dlg, state).Text = value; Call(dlg, "btn_add_Click", null, EventArgs.Empty); }));
            string said = "";
            ClientStartFixture.WaitFor(() =>
            {
                // While the dialog is still visible, every message box that appears is closed and
                // its text appended with no separator; the wait ends once the dialog hides.
                if (Application.OpenForms.Cast<Form>().Any(f => f.Visible && f.GetType().Name == "MessageBoxForm")) said += Answer();
                return !dlg.Visible;
            });
            return said;
        }

        /// <summary>Exports the view's grid through its save dialog and returns what was written.</summary>
        string Export(UserControl view)
        {
            // A temp file named from the order and the view, for example the order id followed by
            // frmDK.xls.
            string file = Path.Combine(Path.GetTempPath(), order + view.Name + ".xls");
            Click(view, "btn_daorul_Click");
            // The save dialog is matched by its type name, or by FileDialog in its full name.
            Form dlg = Wait(f => f.GetType().Name == "DialogForm" || f.GetType().FullName.Contains("FileDialog"));
            dlg.Invoke((Action)(() =>
            {
                // Finds the SaveFileDialog the dialog form holds, types the path into FileDialog's
                // private file name box and presses its save button.
                object owner = dlg.GetType().GetFields(Any).Select(f => f.GetValue(dlg)).OfType<SaveFileDialog>().First();
                Type fd = typeof(FileDialog);
                ((Control)fd.GetField("fileNameComboBox", Any).GetValue(owner)).Text = file;
                ((Button)fd.GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
            }));
            // Answers the export's success box with "No"; the test then reads the file and deletes
            // it.
            Assert.Contains("导出成功", Answer("No"));
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        [Fact]
        public void EachStageView_AddEditDelete_PendingCountOnTheMenu_Export()
        {
            // Each stage below runs add, then edit, then export, then delete on this order's first
            // row.
            fsm = OpenShuMa();
            // menu handler, view field, pending label (none: the view writes none), table, record id, add, edit, state editor, done, not done
            var stages = new[]
            {
                new[] { "lab_a01_Click", "frmDK", "lab_dk", "sm_dukainfo", "dkid", "btn_addl_Click", "button102_Click", "cm_dkstate", "已读卡", "未读卡", "dukastate" },
                new[] { "lab_a02_Click", "frmYQZD", "lab_yqzd", "sm_yqzhuandanginfo", "yqzdid", "btn_add_Click", "btn_update_Click", "cm_yqzdstate", "已转档", "未转档", "yqzdstate" },
                new[] { "lab_a03_Click", "frmYQMX", "lab_yqmx", "sm_yqmxinfo", "yqmxid", "btn_add_Click", "btn_update_Click", "cm_yqxpstate", "已修完", "未修完", "mxstate" },
                new[] { "lab_a05_Click", "frmYHMB", null, "sm_yhmbinfo", "mbid", "btn_add_Click", "btn_update_Click", "cm_mbstate", "已完成", "未完成", "mbstate" },
                new[] { "lab_a06_Click", "frmYHJX", null, "sm_yhjxinfo", "yhjxid", "btn_add_Click", "btn_update_Click", "cm_jxstate", "已修完", "未修完", "yhjxstate" },
                new[] { "lab_a07_Click", "frmXCPB", null, "sm_xcpbinfo", "pbid", "btn_add_Click", "btn_update_Click", "cm_pbstate", "已排完", "未排完", "pbstate" },
                new[] { "lab_a08_Click", "frmVDY", "lab_vdy", "sm_vdianyinginfo", "jjid", "btn_add_Click", "btn_update_Click", "cm_jjstate", "已完成", "未完成", "jjstate" },
                new[] { "lab_a09_Click", "frmKP", "lab_kp", "sm_kepaninfo", "kpid", "btn_add_Click", "btn_update_Click", "cm_kpstate", "已完成", "未完成", "kpstate" },
                new[] { "labelX1_Click", "frmKB", "lab_smkb", "sm_kanbaninfo", "smkbid", "btn_add_Click", "btn_update_Click", "cm_jxstate", "已完成", "未完成", "kbstate" },
            };
            foreach (string[] s in stages)
            {
                // s[10] is the state column read back from the stage's table after each save.
                string table = s[3], state = s[10];
                // Opens the stage and waits for this order's row.
                UserControl view = View(s[0], s[1]);
                // 样后美编、样后精修、相册排版 write no pending count to the menu
                int pending = s[2] == null ? 0 : int.Parse(Pending(s[2]));
                // A stage that has a label must show at least 1 pending before any record exists;
                // s[1] names the view in the failure message.
                Assert.True(s[2] == null || pending >= 1, s[1]);
                // Editing before any record exists is refused with a message asking to use 新建
                // first.
                Focus(view, 0);
                Click(view, s[6]);
                Assert.Contains("请点击新建", Answer());

                // Adds a record with the done state; the save messages must include 操作成功.
                Assert.Contains("操作成功", Save(view, s[5], s[7], s[8]));
                Assert.Equal(s[8], Scalar("select " + state + " from " + table + " where orderId=@p0", order));
                // A new record is stored with islast=1.
                Assert.Equal(1L, Convert.ToInt64(Scalar("select islast from " + table + " where orderId=@p0", order)));
                // The grid row now carries the new record's id.
                Assert.NotEqual("", UI(() => Rows(view)[0][s[4]].ToString()));
                // 看版: pending is the selection's own proofing state (c_customersp.kanbanstate), which the record leaves as it is
                if (s[2] != null) Assert.Equal(table == "sm_kanbaninfo" ? pending : pending - 1, int.Parse(Pending(s[2])));

                Focus(view, 0);
                // Sets the state back to not done through the edit handler; its messages are not
                // checked.
                Save(view, s[6], s[7], s[9]);
                Assert.Equal(s[9], Scalar("select " + state + " from " + table + " where orderId=@p0", order));

                // The exported file must contain this order's id.
                Assert.Contains(order, Export(view));

                Focus(view, 0);
                // Delete is confirmed with "OK"; the wait then polls the table, because the
                // handler runs after BeginInvoke.
                Click(view, "btn_cancels_Click");
                Answer("OK");
                ClientStartFixture.WaitFor(() => Convert.ToInt64(Scalar("select count(*) from " + table + " where orderId=@p0", order)) == 0);
            }
        }
        [Fact]
        public void CardReading_CountNotAWholeNumber_AsksAgainAndSavesNothing()
        {
            fsm = OpenShuMa();
            // Opens 读卡 and focuses this order's first photo session.
            UserControl dk = View("lab_a01_Click", "frmDK");
            Focus(dk, 0);
            Click(dk, "btn_addl_Click");
            Form dlg = Wait(f => f is Frm_AddDuKa);
            // "1.5" is not a whole number, so the save has to refuse it.
            dlg.BeginInvoke((Action)(() => { Get<Control>(dlg, "txt_drssscount").Text = "1.5"; Call(dlg, "btn_add_Click", null, EventArgs.Empty); }));
            Assert.Contains("请输入整数", Answer());
            // After the refusal the dialog stays open, so the test closes it itself.
            Assert.True(UI(() => dlg.Visible));
            dlg.Invoke((Action)dlg.Close);
            // Nothing is written for the order.
            Assert.Equal(0L, Count("sm_dukainfo"));
        }

        [Fact]
        public void HandOver_MarksAndUnmarksSeveralRows_ProgressShowsEachStage()
        {
            fsm = OpenShuMa();
            UserControl mx = View("lab_a03_Click", "frmYQMX");
            // One 修片 record each for the two photo sessions, so two rows can be handed over.
            for (int i = 0; i < 2; i++)
            {
                Focus(mx, i);
                Assert.Contains("操作成功", Save(mx, "btn_add_Click", "cm_yqxpstate", "已修完"));
            }

            UserControl gj = View("lab_a04_Click", "frmSMGJ");
            // The pending count on the menu before any handover.
            int pending = int.Parse(Pending("lab_smgj"));
            // Ticks this order's rows in the handover view; with two sessions there are two of
            // them.
            CheckAll(gj);
            Click(gj, "button107_Click");
            // The confirmation names the 2 ticked rows and is answered with "Yes"; a second box
            // reports success.
            Assert.Contains("2 笔确认过件", Answer("Yes"));
            Assert.Contains("过件成功", Answer());
            Assert.Equal(2, Count("sm_yqmxinfo", "guojianstate='已过件'"));
            // For example, a count of 5 falls to 3 after the two handovers.
            Assert.Equal(pending - 2, int.Parse(Pending("lab_smgj")));

            // The progress view needs its search handler before it lists anything.
            UserControl sv = View("labelX1_Click_1", "frmServer", "btn_sel_Click");
            DataRow progress = UI(() => Rows(sv)[0]);
            Assert.Equal("已修完", progress["mxstate"].ToString());
            Assert.Equal("已过件", progress["guojianstate"].ToString());

            // Ticks the same rows again and takes back the handover.
            CheckAll(gj);
            Click(gj, "button43_Click");
            Assert.Contains("2 笔确认取消过件", Answer("Yes"));
            Assert.Contains("取消成功", Answer());
            // Taking it back leaves guojianstate as an empty string, not NULL, and the menu count
            // returns to its earlier value.
            Assert.Equal(2, Count("sm_yqmxinfo", "guojianstate=''"));
            Assert.Equal(pending, int.Parse(Pending("lab_smgj")));
        }

        [Fact]
        public void ShumaOrder_EachTab_AddsAndDeletesItsRecord()
        {
            // 数码订单 is opened from the main window; fsm stays null here.
            UI(() => main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "数码订单").PerformClick());
            Form so = Wait(f => f is Frm_ShumaOrder);
            // Searching by this order fills every tab's grid with its rows.
            UI(() => { Get<Control>(so, "txt_order").Text = order; Call(so, "btn_sel_Click", null, EventArgs.Empty); });
            // grid, add, delete, state editor, done, table
            var tabs = new[]
            {
                new[] { "grid_duka", "btn_addl_Click", "btn_cancels_Click", "cm_dkstate", "已读卡", "sm_dukainfo" },
                new[] { "grid_yqzd", "button103_Click", "button41_Click", "cm_yqzdstate", "已转档", "sm_yqzhuandanginfo" },
                new[] { "grid_yqmx", "button105_Click", "button42_Click", "cm_yqxpstate", "已修完", "sm_yqmxinfo" },
                new[] { "grid_xcpb", "button108_Click", "button44_Click", "cm_pbstate", "已排完", "sm_xcpbinfo" },
                new[] { "grid_yhmb", "button1010_Click", "button45_Click", "cm_mbstate", "已完成", "sm_yhmbinfo" },
                new[] { "grid_yhjx", "button1012_Click", "button46_Click", "cm_jxstate", "已修完", "sm_yhjxinfo" },
                new[] { "grad_vdianying", "button1014_Click", "button47_Click", "cm_jjstate", "已完成", "sm_vdianyinginfo" },
                new[] { "grid_kepan", "button1016_Click", "button48_Click", "cm_kpstate", "已完成", "sm_kepaninfo" },
            };
            foreach (string[] t in tabs)
            {
                // Each tab must list this order before anything is added to it.
                Assert.NotEmpty(UI(() => Rows(so, t[0])));
                Focus(so, 0, t[0]);
                Assert.Contains("操作成功", Save(so, t[1], t[3], t[4]));
                // After the add, the order has exactly one record marked last in that table.
                Assert.Equal(1, Count(t[5], "islast=1"));
                Focus(so, 0, t[0]);
                Click(so, t[2]);
                Answer("OK");
                ClientStartFixture.WaitFor(() => Count(t[5]) == 0);
            }
        }
        [Fact]
        public void ShumaOrder_EditsFinishingAndMicroFilm_KeepingWhatItDoesNotChange()
        {
            string done = DateTime.Today.ToString("yyyy-MM-dd");
            // Inserts one finished 美编 record for each selection of the order, with today as mbday
            // and 30 as yixuancount.
            Exec("insert into sm_yhmbinfo(orderId, spid, mbstate, mbday, yixuancount, islast) select orderId, id, '已完成', @p1, 30, 1 from c_customersp where orderId=@p0", order, done);
            Exec("insert into sm_vdianyinginfo(orderId, jjstate, mailbox, islast) values(@p0, '已完成', 'a@b.cn', 1)", order);
            UI(() => main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "数码订单").PerformClick());
            Form so = Wait(f => f is Frm_ShumaOrder);
            // 不填单号查询：列出今天的拍照
            UI(() => Call(so, "btn_sel_Click", null, EventArgs.Empty));
            // Both photo sessions are listed as two rows, and the 微电影 record is listed too.
            ClientStartFixture.WaitFor(() => UI(() => Rows(so, "grid_duka").Length == 2 && Rows(so, "grad_vdianying").Length > 0));
            Focus(so, 0, "grid_yhmb");
            Save(so, "button109_Click", "cm_mbstate", "未完成");
            // concat_ws joins with '|', so the result is 未完成, then today's date, then 30: only the
            // state has changed.
            Assert.Equal("未完成|" + done + "|30", Scalar("select concat_ws('|', mbstate, mbday, yixuancount) from sm_yhmbinfo where orderId=@p0", order));
            Focus(so, 0, "grad_vdianying");
            Save(so, "button1013_Click", "cm_jjstate", "未完成");
            // Only jjstate changes; the mailbox is kept.
            Assert.Equal("未完成|a@b.cn", Scalar("select concat_ws('|', jjstate, mailbox) from sm_vdianyinginfo where orderId=@p0", order));
        }

        [Fact]
        public void EditedToday_StillListedUnderTodaysDate()
        {
            // Each view gets a record added and then edited, and a search by that view's date type
            // must still list it.
            fsm = OpenShuMa();
            // menu handler, view field, state editor, state column, new state, edited state, date filter: 样后美编, 校稿看版, 相册排版
            foreach (string[] s in new[]
            {
                new[] { "lab_a05_Click", "frmYHMB", "cm_mbstate", "mbstate", "未完成", "已完成", "分配日期" },
                new[] { "labelX1_Click", "frmKB", "cm_jxstate", "kbstate", "未完成", "已完成", "登记日期" },
                new[] { "lab_a07_Click", "frmXCPB", "cm_pbstate", "pbstate", "未排完", "已排完", "登记日期" },
            })
            {
                UserControl view = View(s[0], s[1]);
                Focus(view, 0);
                Assert.Contains("操作成功", Save(view, "btn_add_Click", s[2], s[4]));
                Focus(view, 0);
                Save(view, "btn_update_Click", s[2], s[5]);
                // The date type is chosen by the text of date_type, and the search is run again.
                UI(() => { Get<Control>(view, "date_type").Text = s[6]; Call(view, "btn_sel_Click", null, EventArgs.Empty); });
                // Single requires exactly one row for the order, and that row shows the edited
                // state.
                Assert.Equal(s[5], UI(() => Rows(view).Single()[s[3]].ToString()));
            }
        }

        [Fact]
        public void Proofing_DeletingTheLatestRecord_MarksTheEarlierOneLast()
        {
            fsm = OpenShuMa();
            UserControl kb = View("labelX1_Click", "frmKB");
            // The dates are formatted yyyy-MM-dd, so they compare as text with the kanbanday
            // column.
            string yesterday = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (string day in new[] { yesterday, today })
            {
                Focus(kb, 0);
                Assert.Contains("操作成功", Save(kb, "btn_add_Click", "superTimeDay1", day));
            }
            // After both adds, the one dated today is the record marked last.
            Assert.Equal(today, Scalar("select kanbanday from sm_kanbaninfo where orderId=@p0 and islast=1", order));
            // Focuses the row of today's record, by its index among this order's rows.
            Focus(kb, UI(() => Array.FindIndex(Rows(kb), r => r["kanbanday"].ToString() == today)));
            Click(kb, "btn_cancels_Click");
            Answer("OK");
            // 删除后重标最后一条分两步（先全清再标），等两步都做完
            ClientStartFixture.WaitFor(() => Count("sm_kanbaninfo") == 1 && Count("sm_kanbaninfo", "islast=1") == 1);
            // Only yesterday's record remains.
            Assert.Equal(yesterday, Scalar("select kanbanday from sm_kanbaninfo where orderId=@p0", order));
        }
    }
}
