/*
 * Drives the 统计分析 views end to end. The constructor grants the rights, seeds two orders of the
 * operator's shop made today plus the platform lists the filters need, and then logs in and opens
 * the window. Each test seeds its own rows keyed by order or order2 and opens one view. It runs 查询
 * through BeginInvoke, so a message box shown instead can be caught and turned into a failure with
 * its text. It then reads the grid rows and the total labels. Dispose closes the window, logs out
 * and clears the rights; the menu test also logs out and back in within the test.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.A_WorkBook;
using FenviRio.DBUtility;
using MySql.Data.MySqlClient;
using Xunit;
using static FenlaRa.Tests.ClientTest;

namespace FenlaRa.Tests
{
    /// <summary>
    /// 统计分析 from the client's start: the operator's post gets the I rights, logs in, opens 统计分析 from the main
    /// window and runs each view on two orders of its own shop made today: query and totals, export to .xls, and a
    /// search that finds nothing (an empty grid, no message).
    /// </summary>
    [Collection("client")]
    public class StatisticsTests : IDisposable
    {
        /// <summary>
        /// Lets Call and Get reach private handlers and fields.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        readonly ClientStartFixture fx;
        readonly ClientStartTests start;
        /// <summary>
        /// order2 is order followed by "B", so a search for order finds both orders, while a search
        /// for order2 finds only the second.
        /// </summary>
        readonly string order, order2, shop, day;
        /// <summary>
        /// Not readonly: the menu test logs in again through OpenStatistics.
        /// </summary>
        Frm_MainItem main;
        /// <summary>
        /// Stays null while logging in, so UI(Action) falls back to main.
        /// </summary>
        Frm_StatisticalAnalysis fsa;

        public StatisticsTests(ClientStartFixture fx)
        {
            this.fx = fx;
            start = new ClientStartTests(fx);
            shop = "S" + fx.Tag;
            order = "TJ" + Guid.NewGuid().ToString("N").Substring(0, 10);
            order2 = order + "B";
            string cust = "C" + order;
            day = DateTime.Now.ToString("yyyyMMdd");
            // Grants rights 1 to 11 in popedom9 to the operator's post before the login.
            Exec("update c_functiontable set popedom9='1,2,3,4,5,6,7,8,9,10,11' where gangwei_code=@p0", "G" + fx.Tag);
            Exec("insert into c_customerinfo(customerid, mname, wname, mphone, shop_code) values(@p0, '王五', '赵六', '13900000000', @p1)", cust, shop);
            // First order: total 5000, bargain 3000, supplementary 2000, paid 4000, owing 1000;
            // second order: 1000, 1000, 0, 1000, 0; both dated today.
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, total_money, bargain_money, supplementary_money, payment_money, nopayment_money, blankoutannal) values" +
                "(@p0, @p2, @p3, '门店', @p4, 5000, 3000, 2000, 4000, 1000, 0), (@p1, @p2, @p3, '门店', @p4, 1000, 1000, 0, 1000, 0, 0)", order, order2, cust, shop, day);
            // the platform's lists the filters show (customer sources, areas, order points, consumption types)
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(FenviRio.Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform") + ";AutoEnlist=false"))
            {
                conn.Open();
                // Each insert adds one entry only when its table is empty, so existing lists are
                // left alone.
                new MySqlCommand("insert into customer_source(cus_name) select '来源' from dual where not exists (select 1 from customer_source); " +
                    "insert into customer_area(area_name) select '城区' from dual where not exists (select 1 from customer_area); " +
                    "insert into acceptor_address(acceptoraddress_name) select '门店' from dual where not exists (select 1 from acceptor_address); " +
                    "insert into consumption_type(consumption_name) select '套系' from dual where not exists (select 1 from consumption_type)", conn).ExecuteNonQuery();
            }
            OpenStatistics();
        }

        /// <summary>Logs in and opens 统计分析 from the main window.</summary>
        void OpenStatistics()
        {
            // Cleared first, so the UI calls during login go through main and not through a closed
            // window.
            fsa = null;
            main = (Frm_MainItem)Call(start, "LoginMain");
            UI(() => main.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().First(b => b.Text == "统计分析").PerformClick());
            // Waits for the window the 统计分析 button opened.
            fsa = (Frm_StatisticalAnalysis)Wait(f => f is Frm_StatisticalAnalysis);
        }

        public void Dispose()
        {
            // The window may already have been closed by the test itself.
            if (!fsa.IsDisposed) fsa.Invoke((Action)fsa.Close);
            Call(start, "Logout", main);
            Exec("update c_functiontable set popedom9=null where gangwei_code=@p0", "G" + fx.Tag);
        }

        static object Call(object target, string name, params object[] args)
        {
            // Unlike a static lookup, this always calls on the object's own runtime type.
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        static T Get<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        /// <summary>
        /// Uses fsa, so it is valid only after OpenStatistics has set it.
        /// </summary>
        T UI<T>(Func<T> f) { return (T)fsa.Invoke(f); }
        void UI(Action a) { (fsa ?? (Control)main).Invoke(a); }

        static Form Wait(Func<Form, bool> which)
        {
            Form f = null;
            ClientStartFixture.WaitFor(() => (f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && which(x))) != null);
            return f;
        }

        static Form Box()
        {
            // Returns null at once when no box is showing; it does not wait.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
        }

        /// <summary>Answers the message box now open with the given button and returns its text.</summary>
        static string Answer(string button = null)
        {
            Form box = Wait(f => f.GetType().Name == "MessageBoxForm");
            string text = string.Join("|", box.GetType().GetFields(Any).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
            box.Invoke((Action)(() =>
            {
                Button b = box.Controls.OfType<Button>().FirstOrDefault(x => button != null && x.Text.Contains(button));
                if (b != null) b.PerformClick(); else box.Close();
            }));
            return text;
        }

        /// <summary>Opens a view from its menu label and waits until its Load has run.</summary>
        UserControl View(string menu, string field)
        {
            UI(() => Call(fsa, menu, null, EventArgs.Empty));
            UserControl view = UI(() => Get<UserControl>(fsa, field));
            // DoEvents on the UI thread lets the messages already queued run, such as the view's
            // Load, before the view is used.
            UI(() => Application.DoEvents());
            return view;
        }

        static GridView Grid(UserControl view)
        {
            return view.GetType().GetFields(Any).Select(f => f.GetValue(view)).OfType<GridView>().First();
        }

        /// <summary>Clicks 查询 and returns the grid's rows; a message box shown instead fails the test with its text.</summary>
        DataRow[] Query(UserControl view, string search = "")
        {
            bool done = false;
            UI(() => Get<Control>(view, "txt_Search").Text = search);
            // done is set only after the handler returns; a message box blocks the handler, so the
            // wait also ends when a box appears.
            fsa.BeginInvoke((Action)(() => { Call(view, "btn_sel_Click", null, EventArgs.Empty); done = true; }));
            ClientStartFixture.WaitFor(() => done || Box() != null);
            // Closes the box and fails the test with its text.
            if (!done) Assert.True(false, Answer());
            // Returns every grid row, not only this test's orders.
            return UI(() => { GridView g = Grid(view); return Enumerable.Range(0, g.DataRowCount).Select(g.GetDataRow).ToArray(); });
        }

        string Text(UserControl view, string label) { return UI(() => Get<Control>(view, label).Text); }

        void Set(UserControl view, string editor, object value)
        {
            // Sets the DevExpress editor's EditValue, not its Text, so a combo gets a value such
            // as "1".
            UI(() => ((DevExpress.XtraEditors.BaseEdit)Get<Control>(view, editor)).EditValue = value);
        }

        /// <summary>Exports the view's grid through its save dialog and returns what was written.</summary>
        string Export(UserControl view)
        {
            // A temp file named from the order and the view name.
            string file = Path.Combine(Path.GetTempPath(), order + view.Name + ".xls");
            fsa.BeginInvoke((Action)(() => Call(view, "btn_DCExcel_Click", null, EventArgs.Empty)));
            Form dlg = Wait(f => f.GetType().Name == "DialogForm" || f.GetType().FullName.Contains("FileDialog"));
            dlg.Invoke((Action)(() =>
            {
                object owner = dlg.GetType().GetFields(Any).Select(f => f.GetValue(dlg)).OfType<SaveFileDialog>().First();
                Type fd = typeof(FileDialog);
                ((Control)fd.GetField("fileNameComboBox", Any).GetValue(owner)).Text = file;
                ((Button)fd.GetField("openSaveButton", Any).GetValue(owner)).PerformClick();
            }));
            // The success box is answered with "No"; the file is then read and deleted.
            Assert.Contains("导出成功", Answer("No"));
            string text = File.ReadAllText(file);
            File.Delete(file);
            return text;
        }

        /// <summary>The rows of this test's orders, the export holding them, and an empty grid for a search that finds nothing.</summary>
        DataRow[] QueryExportEmpty(UserControl view)
        {
            // Searches by order, which finds rows of both orders.
            DataRow[] rows = Query(view, order);
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.StartsWith(order, r["orderId"].ToString()));
            Assert.Contains(order, Export(view));
            // A search that finds nothing must give an empty grid and no message box.
            Assert.Empty(Query(view, "无此" + order));
            // Queries again, so the grid and totals show the orders' rows when the caller checks
            // the labels.
            return Query(view, order);
        }

        [Fact]
        public void PaymentDetails_TotalsPerPayType_FirstAndSecondSale()
        {
            // Three payments: 1000 with paytype 0 as 前期款, 500 with paytype 2 as 后期款, and 200 with
            // payclass 1.
            Exec("insert into c_paymentcontent(orderId, payclass, paytype, payment_money, suoshu, paymentdate, shop_code, fundname) values" +
                "(@p0, 0, 0, 1000, '前期款', @p1, @p2, '定金'), (@p0, 0, 2, 500, '后期款', @p1, @p2, '尾款'), (@p0, 1, 0, 200, '', @p1, @p2, '礼服')", order, day, shop);
            UserControl v = View("lab_a01_Click", "frmPaySt");
            Assert.Equal(3, QueryExportEmpty(v).Length);
            // The rows with paytype 0 give 1200 (1000+200), and all three give 1700.
            Assert.Equal("￥1200.00", Text(v, "lab_xj"));
            Assert.Equal("￥500.00", Text(v, "lab_wxzf"));
            Assert.Equal("￥1000.00", Text(v, "lab_msyx"));
            Assert.Equal("￥500.00", Text(v, "lab_msex"));
            Assert.Equal("￥200.00", Text(v, "lab_lfje"));
            Assert.Equal("￥1700.00", Text(v, "lab_ZJe"));
            Assert.Equal("3", Text(v, "lab_all"));
        }

        [Fact]
        public void StoreOrders_TotalsAndAverages()
        {
            UserControl v = View("lab_a02_Click", "frmCusOd");
            // The seeded orders give bargain 3000+1000=4000, supplementary 2000+0=2000 and total
            // 5000+1000=6000; the averages over 2 orders are 2000 and 1000.
            Assert.Equal(2, QueryExportEmpty(v).Length);
            Assert.Equal("2笔", Text(v, "lb_all"));
            Assert.Equal("4000.00", Text(v, "lb_AM1"));
            Assert.Equal("2000.00", Text(v, "lb_AM2"));
            Assert.Equal("6000.00", Text(v, "lb_AM3"));
            Assert.Equal("2000.00", Text(v, "lab_yixiaojunzhi"));
            Assert.Equal("1000.00", Text(v, "lab_erxiaojunzhi"));
        }

        [Fact]
        public void StoreOrders_SearchFindingNothing_ZeroesTheTotals()
        {
            UserControl v = View("lab_a02_Click", "frmCusOd");
            Assert.Equal(2, Query(v, order).Length);
            // The search for a missing order runs after a full one, so the totals must be reset
            // rather than kept.
            Assert.Empty(Query(v, "无此" + order));
            Assert.Equal("0笔", Text(v, "lb_all"));
            // An empty result shows a bare "0" with no decimals.
            Assert.Equal("0", Text(v, "lb_AM3"));
        }

        [Fact]
        public void SelectionStatistics_CountsPhotosOfTheSelection()
        {
            // Marks service step 1 as the order's current and last step.
            Exec("insert into c_customerorder_servicefc(orderId, currentfc, islastfc) values(@p0, 1, 1)", order);
            // One selection of 40 photos, with 30 going into the book and 120 imported.
            Exec("insert into c_customersp(orderId, currentfc, shop_code, selectday, sptstate, spcount, spbook_photocount, spImport_photocount, islast) values(@p0, 1, @p1, @p2, 1, 40, 30, 120, 1)", order, shop, day);
            UserControl v = View("lab_a04_Click", "frmSelectSt");
            Assert.Single(QueryExportEmpty(v));
            Assert.Equal("40", Text(v, "lab_xpzs"));
            Assert.Equal("30", Text(v, "lab_rczs"));
            Assert.Equal("120", Text(v, "lab_dpzs"));
        }

        [Fact]
        public void RepairItems_ByReceiveDate()
        {
            // Two repair items received today: 相册 with whethercantake 1 and 相框 with 0, amounts 1
            // and 2.
            Exec("insert into c_maintenanceitems(orderId, itemname, amount, receivedate, source, whethercantake) values(@p0, '相册', 1, @p1, 0, 1), (@p0, '相框', 2, @p1, 1, 0)", order, day);
            UserControl v = View("lab_a07_Click", "frmmist");
            DataRow[] rows = QueryExportEmpty(v);
            Assert.Equal(new[] { "相册", "相框" }, rows.Select(r => r["itemname"].ToString()).OrderBy(s => s).ToArray());
            // whethercantake 1 is shown as 完成.
            Assert.Equal("完成", rows.First(r => r["itemname"].ToString() == "相册")["whethercantake"]);
            // The total is 2, the number of rows, not the amounts' sum of 3.
            Assert.Equal("2", Text(v, "lab_xj"));
        }

        [Fact]
        public void StaffPerformance_SumsTheMoney()
        {
            // Two performance entries for the operator, 800 and 450.5, which sum to 1250.50.
            Exec("insert into c_jobscore(orderId, staffname, yj_payclass, yj_paytype, yj_money, yj_paymentdate, shop_code) values(@p0, @p2, 0, 0, 800, @p1, @p3), (@p0, @p2, 0, 2, 450.5, @p1, @p3)", order, day, fx.Staff, shop);
            UserControl v = View("lab_a08_Click", "frmyeji");
            // The pay types come back as text; OrderBy sorts them before comparing.
            Assert.Equal(new[] { "微信", "现金" }, QueryExportEmpty(v).Select(r => r["yj_paytype"].ToString()).OrderBy(s => s).ToArray());
            Assert.Equal("￥1250.50", Text(v, "lab_ZJe"));
            Assert.Equal("2", Text(v, "lab_all"));
        }

        [Fact]
        public void OutsourcedLabItems_StateCounts()
        {
            // Used as the return date of the 台历 item, one day before it was due.
            string yesterday = DateTime.Now.AddDays(-1).ToString("yyyyMMdd");
            // Four items due today: one returned today, one not returned, one rejected and one
            // returned yesterday; their subtotals sum to 100+300+50+20=470.
            Exec("insert into c_foundryprojecttable(orderId, fdid, projectsname, subtotal, shouldreturndate, returndate, Reject, shop_code) values" +
                "(@p0, '1', '放大', 100, @p1, @p1, 0, @p2), (@p0, '2', '相册', 300, @p1, null, 0, @p2), (@p0, '3', '挂历', 50, @p1, null, 1, @p2), (@p0, '4', '台历', 20, @p1, @p3, 0, @p2)", order, day, shop, yesterday);
            UserControl v = View("lab_a09_Click", "frmlost");
            // Filters by the due date, so all four items are in range.
            Set(v, "cm_datatype", "应回件日");
            Assert.Equal(4, QueryExportEmpty(v).Length);
            Assert.Equal("2", Text(v, "txt_OntimeCount"));
            Assert.Equal("1", Text(v, "txt_TimeoutCount"));
            Assert.Equal("1", Text(v, "txt_RejectCount"));
            Assert.Equal("共 4 件", Text(v, "txt_AllCount"));
            Assert.Equal("产品价格： 470", Text(v, "txt_sumSubtotal"));
        }

        [Fact]
        public void OutsourcedLabItems_SearchWithoutDateType_OnlyThatOrder_EmptySubtotalCountsNothing()
        {
            // The first order has one item, and order2 has two, one of them with a NULL subtotal.
            Exec("insert into c_foundryprojecttable(orderId, fdid, projectsname, subtotal, shouldreturndate, Reject, shop_code) values" +
                "(@p0, '1', '放大', 100, @p2, 0, @p3), (@p1, '2', '相册', 300, @p2, 0, @p3), (@p1, '3', '挂历', null, @p2, 0, @p3)", order, order2, day, shop);
            UserControl v = View("lab_a09_Click", "frmlost");
            // A search for order2 leaves out the first order's row.
            DataRow[] rows = Query(v, order2);
            Assert.Equal(2, rows.Length);
            Assert.All(rows, r => Assert.Equal(order2, r["orderId"]));
            // The NULL subtotal adds nothing: 300 + NULL shows as 300.
            Assert.Equal("产品价格： 300", Text(v, "txt_sumSubtotal"));
        }

        [Fact]
        public void HomeDeliveries_BySendDate()
        {
            // Three deliveries sent today: one for order and two for order2.
            Exec("insert into qj_sendrecord(orderId, sj_sendnumber, sj_sendname, sj_sendaddress, sj_senddate) values(@p0, '1', '小李', '幸福路1号', @p2), (@p1, '1', '小李', '幸福路1号', @p2), (@p1, '2', '小李', '幸福路1号', @p2)", order, order2, day);
            UserControl v = View("lab_a10_Click", "frmqjsst");
            Set(v, "cmb_DateType", "1");
            Assert.Equal(3, QueryExportEmpty(v).Length);
            // 3 deliveries in total, over 2 orders.
            Assert.Equal("3", Text(v, "lab_zs"));
            Assert.Equal("2", Text(v, "label2"));
        }

        [Fact]
        public void PhotoSessions_ByPhotoDateAndState()
        {
            // Two sessions: state 2 with 30 photos and 3 dresses, and state 1 with 20 photos and 2
            // dresses; together 50 and 5.
            Exec("insert into c_customerphoto(orderId, customerid, shop_code, photodate, photostate, photocount, dress_count, cameraman) values(@p0, @p1, @p2, @p3, 2, 30, 3, '摄影甲'), (@p4, @p1, @p2, @p3, 1, 20, 2, '摄影乙')", order, "C" + order, shop, day, order2);
            UserControl v = View("lab_a03_Click", "frmPhotoSt");
            Assert.Equal(2, QueryExportEmpty(v).Length);
            Assert.Equal("50", Text(v, "lab_photocount"));
            Assert.Equal("5", Text(v, "lab_dresscount"));
            // With state 2 selected only the first session stays, shown as 已拍完, and the photo
            // total falls to 30.
            Set(v, "cmb_photostate", "2");
            Assert.Equal("已拍完", Query(v, order).Single()["photostate"]);
            Assert.Equal("30", Text(v, "lab_photocount"));
        }

        [Fact]
        public void OperationLog_ShowsTheStaffsLogin()
        {
            UserControl v = View("labelX1_Click", "frmnote");
            // Filters the log by the operator's number; the constructor's login wrote the 登录
            // entries.
            UI(() => Get<Control>(v, "txt_staff").Text = fx.Number);
            DataRow[] rows = Query(v, "登录");
            Assert.NotEmpty(rows);
            Assert.All(rows, r => Assert.Equal(fx.Number, r["staff_id"]));
            // The count label equals the number of rows shown.
            Assert.Equal(rows.Length.ToString(), Text(v, "lab_all"));
            Assert.Contains(fx.Staff, Export(v));
            Assert.Empty(Query(v, "无此" + order));
        }

        [Fact]
        public void ProductsSold_TotalsAmountAndMoney()
        {
            string now = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // 2×300=600 plus 1×150.5 gives an amount of 3 and money of 750.50.
            Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, categories, amount, price, total, shop_code, create_time) values(@p0, @p1, '水晶相册', '相册', 2, 300, 600, @p2, @p3), (@p0, @p1, '相框', '摆台', 1, 150.5, 150.5, @p2, @p3)", order, "C" + order, shop, now);
            UserControl v = View("labelX1_Click_1", "frmcpst");
            Assert.Equal(2, QueryExportEmpty(v).Length);
            Assert.Equal("3", Text(v, "lab_amount"));
            Assert.Equal("￥750.50", Text(v, "lab_money"));
        }

        [Fact]
        public void ProductsSold_ItemsWrittenAtOpeningCountOnTheOrdersDay()
        {
            // 开单 stamps the order; its package and items carry no create_time
            Exec("update c_customerorder set create_time = @p1 where orderId = @p0", order2, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            // The items have no create_time, so only the order's create_time can place them on
            // today.
            Exec("insert into c_consumptioncontent(orderId, customerid, consumption_name, categories, amount, price, total, shop_code) values(@p0, @p1, '婚纱套系', '套系', 1, 3000, 3000, @p2), (@p0, @p1, '相框', '摆台', 2, 100, 200, @p2)", order2, "C" + order, shop);
            UserControl v = View("labelX1_Click_1", "frmcpst");
            Assert.Equal(2, Query(v, order2).Length);
            Assert.Equal("3", Text(v, "lab_amount"));
            Assert.Equal("￥3200.00", Text(v, "lab_money"));
            // A range of yesterday only must then drop them.
            Set(v, "super_StartDate", DateTime.Now.AddDays(-1));
            Set(v, "super_EndDate", DateTime.Now.AddDays(-1));
            Assert.Empty(Query(v, order2));
        }

        [Fact]
        public void Menu_ShowsTheViewsOfTheOperatorsRights()
        {
            // Logs out first, so that the new rights take effect at the next login.
            fsa.Invoke((Action)fsa.Close);
            Call(start, "Logout", main);
            // Keeps only rights 1, 3 and 4.
            Exec("update c_functiontable set popedom9='1,3,4' where gangwei_code=@p0", "G" + fx.Tag);
            OpenStatistics();
            // Collects the texts of the visible menu labels, in the order listed here.
            string[] shown = UI(() => new[] { "lab_a01", "lab_a02", "lab_a03", "lab_a04", "lab_a06", "lab_a07", "lab_a08", "lab_a09", "lab_a10", "lab_a11" }
                .Where(l => Get<Control>(fsa, l).Visible).Select(l => Get<Control>(fsa, l).Text.Trim()).ToArray());
            Assert.Equal(new[] { "实收明细统计", "摄影订单统计", "销售产品统计" }, shown);
        }
    }
}
