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

namespace FenlaRa.Tests
{
    /// <summary>
    /// 门市工作、选片工作、收款工作、礼服定制工作、订单服务与打印：从登录进入，由主窗口打开，对测试自己建的订单操作，看数据库
    /// </summary>
    [Collection("client")]
    public class OrdersTests
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        readonly ClientStartFixture fx;
        int seq;

        public OrdersTests(ClientStartFixture fx)
        {
            this.fx = fx;
        }

        string Shop { get { return "S" + fx.Tag; } }
        static string Today { get { return DateTime.Now.ToString("yyyyMMdd"); } }

        static T F<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, name);
        }

        T Ui<T>(Func<T> f) { return (T)fx.Login.Invoke(f); }
        void Ui(Action a) { fx.Login.Invoke(a); }

        static string BoxText(Form box)
        {
            return string.Join("|", box.GetType().GetFields(All).Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box)));
        }

        /// <summary>
        /// 在界面线程调用处理方法；依次回答弹出的消息框（answers，之后默认 Yes/OK），其他弹出的窗体交给 dialog 处理（不处理就关掉）；返回消息框文字
        /// </summary>
        string Press(object target, string handler, Func<Form, bool> dialog, params DialogResult[] answers)
        {
            IAsyncResult call = fx.Login.BeginInvoke((Action)(() => target.GetType().GetMethod(handler, All).Invoke(target, new object[] { null, EventArgs.Empty })));
            List<string> texts = new List<string>();
            HashSet<Form> handled = new HashSet<Form>();
            while (!call.IsCompleted)
            {
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !handled.Contains(f));
                if (top == null) { Thread.Sleep(50); continue; }
                if (top.GetType().Name == "MessageBoxForm")
                {
                    texts.Add(BoxText(top));
                    DialogResult r = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.Yes;
                    top.Invoke((Action)(() => top.DialogResult = r));
                }
                else if (dialog == null || !dialog(top))
                {
                    top.Invoke((Action)(() => top.DialogResult = DialogResult.Cancel));
                }
                handled.Add(top);
                ClientStartFixture.WaitFor(() => top.IsDisposed || !top.Visible);
            }
            fx.Login.EndInvoke(call);
            return string.Join("\n", texts);
        }

        string Press(object target, string handler, params DialogResult[] answers)
        {
            return Press(target, handler, null, answers);
        }

        static long Count(string sql, params object[] args)
        {
            return Convert.ToInt64(DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0].Rows[0][0]);
        }

        static string Scalar(string sql, params object[] args)
        {
            return DbHelperMySQL.Query(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray()).Tables[0].Rows[0][0].ToString();
        }

        static void Exec(string sql, params object[] args)
        {
            DbHelperMySQL.ExecuteSql(sql, args.Select((a, i) => new MySqlParameter("@p" + i, a)).ToArray());
        }

        /// <summary>本店一张订单（客户、订单、第一服次），门市为 consultant，预约日今天；返回订单号</summary>
        string NewOrder(string consultant, decimal bargain, decimal paid)
        {
            string id = "D" + fx.Tag + (++seq);
            string cus = "C" + fx.Tag + seq;
            Exec("insert into c_customerinfo(customerid, mname, mphone, wname, wphone, shop_code, shop_name) values(@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                cus, "男" + id, "139" + seq + fx.Tag, "女" + id, "138" + seq + fx.Tag, Shop, "门店" + fx.Tag);
            Exec("insert into c_customerorder(orderId, customerid, shop_code, shop_name, targetdate, storeconsuitant1, order_type, order_type_name, bargain_money, total_money, payment_money, nopayment_money, servicenumber, wancheng) values(@p0, @p1, @p2, @p3, @p4, @p5, 0, '', @p6, @p6, @p7, @p6 - @p7, 1, 0)",
                id, cus, Shop, "门店" + fx.Tag, Today, consultant, bargain, paid);
            Exec("insert into c_customerorder_servicefc(orderId, customerid, currentfc, allfc, islastfc, fcstate, qj_getDate) values(@p0, @p1, 1, 1, 1, '', @p2)", id, cus, Today);
            return id;
        }

        /// <summary>登录（岗位有 A、B、E、J 模块的全部权限），点主窗口上的入口打开界面；结束时关掉并注销</summary>
        void InScreen<T>(string entry, Action<T> job) where T : Form
        {
            string flags = string.Join(",", Enumerable.Range(1, 60));
            Exec("update c_functiontable set popedom1 = @p0, popedom2 = @p0, popedom5 = @p0, popedom10 = @p0 where gangwei_code = @p1", flags, "G" + fx.Tag);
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

        static DataTable Rows(Form screen, string view = "gridView1")
        {
            return (DataTable)F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, view).GridControl.DataSource;
        }

        /// <summary>把焦点放到订单号为 orderId 的行</summary>
        void Focus(Form screen, string orderId, string view = "gridView1")
        {
            Ui(() =>
            {
                var gv = F<DevExpress.XtraGrid.Views.Grid.GridView>(screen, view);
                for (int i = 0; i < gv.DataRowCount; i++)
                    if (gv.GetDataRow(i)["orderId"].ToString() == orderId) { gv.FocusedRowHandle = i; return; }
                throw new InvalidOperationException("no row " + orderId);
            });
        }

        [Fact]
        public void MenShiWork_SearchesOwnOrders_Keyword_Totals()
        {
            string mine = NewOrder(fx.Staff, 1000m, 600m);
            string other = NewOrder("别人" + fx.Tag, 500m, 0m);
            InScreen<Frm_MenShiWork>("门市工作", ms =>
            {
                // 打开即按今天、本人门市查询
                ClientStartFixture.WaitFor(() => Ui(() => Rows(ms) != null));
                Assert.Equal(new[] { mine }, Ui(() => Rows(ms).Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()).ToArray()));
                Assert.Equal("1000", Ui(() => F<Control>(ms, "lb_AM1").Text));
                Assert.Equal("400", Ui(() => F<Control>(ms, "lb_AM5").Text));
                // 关键字查询不看门市与日期
                Ui(() => F<Control>(ms, "textEdit2").Text = "女" + other);
                Press(ms, "bt_search2_Click");
                Assert.Equal(new[] { other }, Ui(() => Rows(ms).Rows.Cast<DataRow>().Select(r => r["orderId"].ToString()).ToArray()));
                Assert.Contains("[ 1 ]", Ui(() => F<Control>(ms, "Tab_Order").Text));
            });
        }
    }
}
