/*
 * Main window shown after login. It has a top bar with the operator, the shop, logout and exit, a
 * left menu of screen buttons, a reminder list on the right and a work area in the middle. The
 * constructor builds the layout, adds a button only for screens whose module permission is set,
 * subscribes to the client's new-message event and fills the reminders. Buttons open screens
 * through openScreen. Closing the window closes owned forms, unsubscribes and signs out, then
 * either shows the login form again or closes it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixCommon.Model;
using FenlaRa.ContractClient;

namespace FenlaRa
{
    /// <summary>
    /// 主窗口：当前操作员与门店、提醒列表、各顶层界面的入口（按 Operater.Function 的模块权限显示）、注销与退出
    /// </summary>
    public class Frm_MainItem : Form
    {
        private Form login;
        /// <summary>
        /// Set only by 注销, so that OnFormClosed can tell logout apart from exit.
        /// </summary>
        private bool logout = false;
        private Label lab_operater = new Label();
        private FlowLayoutPanel pan_menu = new FlowLayoutPanel();
        private Panel pan_work = new Panel();
        private ListBox lst_remind = new ListBox();

        public Frm_MainItem(Form login)
        {
            this.login = login;
            Text = "主界面";
            WindowState = FormWindowState.Maximized;
            StartPosition = FormStartPosition.Manual;
            // Sized to the primary screen's working area, which leaves the taskbar visible.
            Bounds = Screen.PrimaryScreen.WorkingArea;

            Panel pan_top = new Panel();
            pan_top.Dock = DockStyle.Top;
            pan_top.Height = 48;
            pan_top.BackColor = Color.FromArgb(0, 122, 204);
            lab_operater.ForeColor = Color.White;
            lab_operater.AutoSize = true;
            lab_operater.Location = new Point(16, 15);
            lab_operater.Text = "操作员：" + Client.Instance.Operater.UserName + "    门店：" + Client.Instance.Operater.Shopname;
            Button btn_logout = new Button();
            btn_logout.Text = "注销";
            btn_logout.BackColor = Color.White;
            btn_logout.SetBounds(pan_top.Width - 180, 9, 75, 30);
            btn_logout.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_logout.Click += btn_logout_Click;
            Button btn_exit = new Button();
            btn_exit.Text = "退出";
            btn_exit.BackColor = Color.White;
            btn_exit.SetBounds(pan_top.Width - 95, 9, 75, 30);
            btn_exit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btn_exit.Click += btn_exit_Click;
            pan_top.Controls.AddRange(new Control[] { lab_operater, btn_logout, btn_exit });

            pan_menu.Dock = DockStyle.Left;
            pan_menu.Width = 200;
            pan_menu.FlowDirection = FlowDirection.TopDown;
            pan_menu.WrapContents = false;
            pan_menu.AutoScroll = true;
            pan_menu.Padding = new Padding(8);

            Panel pan_remind = new Panel();
            pan_remind.Dock = DockStyle.Right;
            pan_remind.Width = 280;
            Label lab_remind = new Label();
            lab_remind.Text = "消息提醒";
            lab_remind.Dock = DockStyle.Top;
            lst_remind.Dock = DockStyle.Fill;
            lst_remind.HorizontalScrollbar = true;
            pan_remind.Controls.Add(lst_remind);
            pan_remind.Controls.Add(lab_remind);

            pan_work.Dock = DockStyle.Fill;
            pan_work.AutoScroll = true;
            // The work panel is added first and the top bar last, so the top bar, the menu and the
            // reminder panel claim their edges first and pan_work fills the rest.
            Controls.Add(pan_work);
            Controls.Add(pan_remind);
            Controls.Add(pan_menu);
            Controls.Add(pan_top);

            AddEntries(Client.Instance.Operater.Function);
            Client.Instance.ReciveNewMessage += Instance_ReciveNewMessage;
            showRemind();
        }

        #region 模块入口
        /// <summary>
        /// 每个顶层界面一行：AddEntry(模块权限, 名称, 打开方法)，模块权限取该模块字母的第一个权限（A1 门市销售 … Q1 数码管控）。
        /// 界面所在目录加入编译时，在此添加它的一行。
        /// </summary>
        private void AddEntries(c_function function)
        {
            // Some permissions gate two entries each; B1, for example, gates both 礼服定制工作 and 礼服工作.
            AddEntry(function.K1, "进客登记", () => new A_Guest.Frm_GuestList());
            AddEntry(function.A1, "门市工作", () => new A_PersonalWork.Frm_MenShiWork());
            AddEntry(function.B1, "礼服定制工作", () => new A_PersonalWork.Frm_DressDingZhiWork());
            AddEntry(function.E1, "选片工作", () => new A_PersonalWork.Frm_SpWork());
            AddEntry(function.J1, "收款工作", () => new A_PersonalWork.Frm_ReceivablesInfo());
            AddEntry(function.B1, "礼服工作", () => new A_Dress.Frm_DressWork());
            AddEntry(function.C1, "化妆单据", () => new A_Makeup.Frm_MakeUpOrder(Client.Instance.Operater.Shopcode, Client.Instance.Operater.Shopname));
            AddEntry(function.F1, "维修滞留件提醒", () => new A_Maintenance.Frm_WXRemind());
            AddEntry(function.G1, "维修送件", () => new A_Maintenance.Frm_RepairDelivery());
            AddEntry(function.G1, "代工送件", () => new A_LMS.Frm_Companysearch());
            AddEntry(function.H1, "财务核账", () => new A_Finance.Frm_FinancialAffairs());
            AddEntry(function.Q1, "店内数码管控", () => new A_ShuMa.Frm_ShuMaItem());
            AddEntry(function.Q1, "数码订单", () => new A_ShuMa.Frm_ShumaOrder());
            AddEntry(function.N1, "系统设置", () => new A_SetSystem.Frm_SystemSet());
            AddEntry(function.M1, "拍照排程", () => new A_PaiCheng.Frm_NewPaiChengTable());
            AddEntry(function.M1, "选片排程", () => new A_PaiCheng.Frm_NewSpPaichengTable());
            AddEntry(function.I1, "统计分析", () => new A_WorkBook.Frm_StatisticalAnalysis());
        }
        #endregion

        private void AddEntry(bool allowed, string text, Func<Control> open)
        {
            // A disallowed entry gets no button at all rather than a disabled one.
            if (!allowed)
                return;
            Button btn = new Button();
            btn.Text = text;
            btn.Size = new Size(160, 36);
            // The factory runs on every click, so each click opens a new instance of the screen.
            btn.Click += (s, e) => openScreen(open());
            pan_menu.Controls.Add(btn);
        }

        /// <summary>
        /// 窗体单独打开；用户控件放进右侧工作区，替换之前的；工作区比它的设计大小小时可滚动
        /// </summary>
        private void openScreen(Control screen)
        {
            Form form = screen as Form;
            if (form != null)
            {
                // Forms open modeless and owned by this window, so OnFormClosed can find and close
                // them through OwnedForms.
                form.Show(this);
                return;
            }
            // Disposing a child also removes it from Controls, which is what lets this loop end.
            // The old screen is released before the new one is added.
            while (pan_work.Controls.Count > 0)
                pan_work.Controls[0].Dispose();
            pan_work.AutoScrollPosition = Point.Empty;
            // The minimum scroll size is taken from the control's size before Dock.Fill stretches
            // it. A smaller work area then scrolls instead of squeezing the control.
            pan_work.AutoScrollMinSize = screen.Size;
            screen.Dock = DockStyle.Fill;
            pan_work.Controls.Add(screen);
        }

        private void showRemind()
        {
            // The list is rebuilt from the whole MessaggeList each time, read and unread alike.
            lst_remind.Items.Clear();
            foreach (var message in Client.Instance.MessaggeList)
                lst_remind.Items.Add(message.Title + "：" + message.Info);
        }

        private void Instance_ReciveNewMessage(object sender, EventArgs e)
        {
            showRemind();
        }

        private void btn_logout_Click(object sender, EventArgs e)
        {
            logout = true;
            Close();
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 关闭所开的界面（Mono 不随主窗口关闭它们），通知服务端下线；注销时重新显示登录窗口，否则关闭登录窗口（随之结束程序）
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            foreach (Form owned in OwnedForms)
                owned.Close();
            // Unsubscribing stops the long-lived Client instance from calling back into this
            // closed window.
            Client.Instance.ReciveNewMessage -= Instance_ReciveNewMessage;
            base.OnFormClosed(e);
            // Any failure to notify the server is swallowed, so closing always carries on to the
            // login step.
            try
            {
                Client.Instance.ExitERP(Client.Instance.Operater);
            }
            catch (Exception)
            {
            }
            if (logout)
                login.Visible = true;
            else
                login.Close();
        }
    }
}
