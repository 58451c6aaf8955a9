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

namespace FenlaRa.Tests
{
    /// <summary>
    /// 礼服工作（B1）与化妆单据（C1）：从登录进入，由主窗口打开，对测试自己建的订单操作，看数据库与界面
    /// </summary>
    [Collection("client")]
    public class DressTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        static int seq;

        public DressTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        string Shop { get { return "S" + fx.Tag; } }
        static string Day(int days) { return DateTime.Today.AddDays(days).ToString("yyyyMMdd"); }

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        void Ui(Action a) { fx.Login.Invoke(a); }

        /// <summary>
        /// 在界面线程执行 act；弹出的消息框依次按 answers 回答（之后为 Yes/OK），其他弹出的窗体交给 dialog（不处理就取消）；返回消息框文字
        /// </summary>
        string Run(Action act, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            IAsyncResult call = fx.Login.BeginInvoke(act);
            List<string> texts = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            while (!call.IsCompleted)
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (top == null) { Thread.Sleep(50); continue; }
                handled.Add(top);
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(string.Join("|", top.GetType().GetFields(All).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(top))));
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else if (dialog == null || !dialog(top))
                    top.Invoke((Action)(() => top.DialogResult = DialogResult.Cancel));
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            fx.Login.EndInvoke(call);
            return string.Join("\n", texts);
        }

        /// <summary>点 target 的按钮处理方法</summary>
        string Click(object target, string handler, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            return Run(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty }), dialog, answers);
        }

        static void Exec(string sql, params object[] args)
        {
            DbHelperMySQL.ExecuteSql(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray());
        }

        static DataTable Query(string sql, params object[] args)
        {
            return DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0];
        }

        /// <summary>本店一张订单（客户、订单，预约日为 day 天后），返回订单号</summary>
        string NewOrder(int day = 0)
        {
            string id = "L" + fx.Tag + (++seq);
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                "C" + id, "男" + id, "137" + seq + fx.Tag, "女" + id, "136" + seq + fx.Tag, Shop, "门店" + fx.Tag);
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, order_type_name, dresstotal, dresspay, dressnonpay) values(@p0, @p1, @p2, @p3, @p4, '', 0, 0, 0)",
                id, "C" + id, Shop, "门店" + fx.Tag, Day(day));
            return id;
        }

        int NewDress(string order, string choose, string get, string ret)
        {
            Exec("insert into c_customerdress(orderId, customerid, dress_type, choosedate, getdate, returndate, dress_price, dress_count, shop_code, shop_name) values(@p0, @p1, '婚纱', @p2, @p3, @p4, 100, 1, @p5, @p6)",
                order, "C" + order, choose, get, ret, Shop, "门店" + fx.Tag);
            return Convert.ToInt32(Query("select max(id) from c_customerdress where orderId = @p0", order).Rows[0][0]);
        }

        /// <summary>岗位有 B、C 模块的全部权限，本人兼礼服秘书；登录，点主窗口上的入口；结束时关掉并注销</summary>
        void InScreen<T>(string entry, Action<T> job) where T : Form
        {
            string flags = string.Join(",", Enumerable.Range(1, 60));
            Exec("update c_functiontable set popedom2 = @p0, popedom3 = @p0 where gangwei_code = @p1", flags, "G" + fx.Tag);
            using (var conn = new MySqlConnection(DbHelperMySQL.BuildConnectionString(FenviRio.Server.Instance.ServerConfig.WeddingDB, Environment.GetEnvironmentVariable("WEBPLATFORM_DB") ?? "webplatform")))
            {
                conn.Open();
                new MySqlCommand("update staff set work_type = ',MS,LFMS,' where staffnumber = '" + fx.Number + "'", conn).ExecuteNonQuery();
            }
            Client.Instance.ShopStaff = new DataSet();
            Ui(() => { F<TextBox>(fx.Login, "txt_username").Text = fx.Staff; F<TextBox>(fx.Login, "txt_pwd").Text = fx.Pwd; });
            fx.Login.BeginInvoke((Action)(() => typeof(Frm_Login).GetMethod("btn_login_Click", All).Invoke(fx.Login, new object[] { null, null })));
            ClientStartFixture.WaitFor(() => Application.OpenForms.OfType<Frm_MainItem>().Any(f => f.Visible) && !fx.Login.Visible);
            Frm_MainItem main = Application.OpenForms.OfType<Frm_MainItem>().First(f => f.Visible);
            T screen = null;
            try
            {
                Ui(() => F<Panel>(main, "pan_menu").Controls.OfType<Button>().Single(b => b.Text == entry).PerformClick());
                ClientStartFixture.WaitFor(() => (screen = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null);
                job(screen);
            }
            finally
            {
                if (screen != null) Ui(() => screen.Close());
                main.Invoke((Action)(() => typeof(Frm_MainItem).GetMethod("btn_logout_Click", All).Invoke(main, new object[] { null, null })));
                ClientStartFixture.WaitFor(() => fx.Login.Visible);
            }
        }

        static DataTable Source(object form, string grid)
        {
            return (DataTable)F<DevExpress.XtraGrid.GridControl>(form, grid).DataSource;
        }

        static List<string> Orders(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            return Enumerable.Range(0, view.DataRowCount).Select(i => view.GetDataRow(i)["orderId"].ToString()).ToList();
        }

        /// <summary>双击礼服工作表格里该订单的行，打开礼服单据，在其中做 job</summary>
        void InDressOrder(Frm_DressWork work, string order, Action<Frm_DressOrder> job)
        {
            var view = F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView2");
            Run(() =>
            {
                F<Control>(work, "textEdit2").Text = order;
                work.GetType().GetMethod("bt_search2_Click", All).Invoke(work, new object[] { null, EventArgs.Empty });
                work.GetType().GetMethod("xtraTabControl1_SelectedPageChanged", All).Invoke(work, new object[] { null, null });
                var grid = F<DataGridView>(F<DevExpress.XtraGrid.GridControl>(work, "gridControl2"), "Grid");
                Rectangle cell = grid.GetCellDisplayRectangle(0, 0, false);
                Point p = view.GridControl.PointToClient(grid.PointToScreen(new Point(cell.X + 2, cell.Y + 2)));
                work.GetType().GetMethod("gridView2_MouseDown", All).Invoke(work, new object[] { null, new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0) });
            }, f =>
            {
                if (!(f is Frm_DressOrder)) return false;
                job((Frm_DressOrder)f);
                Ui(() => f.Close());
                return true;
            });
        }

        [Fact]
        public void DressWork_ListsByWeekMonthAndRange_WithTabsAndCharts()
        {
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
                Assert.True(Convert.ToInt32(sum.Rows[0]["value"]) >= 1);
                Assert.StartsWith("挑选客户 [", F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage1").Text);
                Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage1"));
                Assert.Contains(now, Orders(view));

                Click(work, "bt_currentMonth_Click", null);
                Assert.Equal(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month) * 4, ((DataTable)F<DevExpress.XtraCharts.ChartControl>(work, "chartControl1").DataSource).Rows.Count);
                Assert.DoesNotContain(later, Source(work, "gridControl2").Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()));

                // 范围：70-75 天后，归还页只有归还日在其中的
                Ui(() => { F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit3").DateTime = DateTime.Today.AddDays(70); F<DevExpress.XtraEditors.DateEdit>(work, "dateEdit4").DateTime = DateTime.Today.AddDays(75); });
                Click(work, "bt_search_Click", null);
                Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage3"));
                Assert.Contains(later, Orders(view));
                Assert.DoesNotContain(now, Orders(view));
                Ui(() => tabs.SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "xtraTabPage2"));
                Assert.DoesNotContain(later, Orders(view));
            });
        }

        [Fact]
        public void DressWork_FuzzySearch_FindsTheOrderByPartOfTheName()
        {
            string order = NewOrder(-200);
            NewDress(order, Day(-200), "", "");
            InScreen<Frm_DressWork>("礼服工作", work =>
            {
                Ui(() => F<Control>(work, "textEdit2").Text = "女" + order.Substring(0, order.Length - 1));
                Click(work, "bt_search2_Click", null);
                Ui(() => F<DevExpress.XtraTab.XtraTabControl>(work, "xtraTabControl1").SelectedTabPage = F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf"));
                Assert.Contains(order, Orders(F<DevExpress.XtraGrid.Views.Grid.GridView>(work, "gridView2")));
                Assert.StartsWith("礼服全部客户 [", F<DevExpress.XtraTab.XtraTabPage>(work, "Tab_Alllf").Text);
            });
        }
    }
}
