/*
 * Provides two ways to log in: a typed staff name and password sent to the UserLogin service, or a
 * QR code that a timer creates and then polls through QR_Create. Both paths end in loginIn, which
 * copies the returned row into the shared Client.Instance.Operater, checks ERP access and function
 * permissions, loads the menu table, opens Frm_MainItem and hides this form. The form's visibility
 * drives its lifecycle: when it is shown, it clears client message state, unsubscribes from
 * message events and starts QR polling; when it is hidden, it subscribes to those events and stops
 * the timer. Closing the form exits the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using System.IO;
using FenlaRa.Helps;
using FenlaRa.ContractClient;
using DorvaTixCommon.Contract;
using DorvaTixControls.Controls;

namespace FenlaRa
{
    public partial class Frm_Login : Form
    {
        /// <summary>
        /// Reminder window reused across new-message events; it is recreated when null or already
        /// disposed.
        /// </summary>
        private Frm_Rminding fr;
        /// <summary>
        /// Code returned by QR_Create; it is sent back on every poll to ask whether that code has
        /// been used to log in.
        /// </summary>
        private string qr_code;
        private string qr_code_url;
        /// <summary>
        /// QR stage: 0 requests a new code, 1 polls the shown code, 2 means the server returned an
        /// error row and the code is hidden until the refresh label is clicked, and 3 means the
        /// login succeeded.
        /// </summary>
        private int state = 0;
        /// <summary>
        /// Lets a tick run only when no earlier tick's service call is still running; it stays
        /// false while the form is hidden.
        /// </summary>
        private bool isonly = true;
        
        public Frm_Login()
        {
            InitializeComponent();
            // Caps the size at the primary screen's working area, so the maximized borderless
            // window stays inside it.
            this.MaximumSize = (new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height));
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            WindowState = FormWindowState.Maximized;
            // Centres panel4 and lifts it 80 pixels, e.g. a 1920x1040 form with an 800x500 panel
            // gives (560, 190).
            panel4.Location = new Point((this.Width - panel4.Width) / 2, (this.Height - panel4.Height) / 2 - 80);
        }

        /// <summary>
        /// The hover handlers swap the surrounding panel's background between the _1 (hovered) and
        /// _2 (normal) images.
        /// </summary>
        private void txt_username_MouseEnter(object sender, EventArgs e)
        {
            this.pan_txt1.BackgroundImage = FenlaRa.Properties.Resources.txt_login_user_1;
        }

        private void txt_username_MouseLeave(object sender, EventArgs e)
        {
            this.pan_txt1.BackgroundImage = FenlaRa.Properties.Resources.txt_login_user_2;
        }

        private void txt_pwd_MouseEnter(object sender, EventArgs e)
        {
            this.pan_txt2.BackgroundImage = FenlaRa.Properties.Resources.txt_login_mima_1;
        }

        private void txt_pwd_MouseLeave(object sender, EventArgs e)
        {
            this.pan_txt2.BackgroundImage = FenlaRa.Properties.Resources.txt_login_mima_2;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_login_Click(object sender, EventArgs e)
        {
            // A blank name or password, after trimming, stops here before any service call.
            if (txt_username.Text.Trim() == "")
            {
                MessageBox.Show("请输入姓名！");
                return;
            }
            else if (txt_pwd.Text.Trim() == "")
            {
                MessageBox.Show("请输入密码！");
                return;
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("staffname", txt_username.Text.Trim());
            dic.Add("password", txt_pwd.Text.Trim());
            // The service returns the data table first and an error table second; any error row
            // wins, and its first cell is shown.
            DataSet ds = ContractClient.Client.Instance.getBaseSet(BaseAddress.UserLogin, dic);
            DataTable LoginDT = ds.Tables[0];
            DataTable ErrorDT = ds.Tables[1];
            if (ErrorDT.Rows.Count > 0)
            {
                MessageBox.Show(ErrorDT.Rows[0][0].ToString());
                return;
            }
            // No error and no rows means the name and password matched no one.
            if (LoginDT.Rows.Count > 0)
            {
                loginIn(LoginDT);
            }
            else
            {
                MessageBox.Show("登录失败");
            }
        }

        /// <summary>
        /// Reads only the first row; a missing column throws, which the QR path's catch swallows
        /// but the button path does not.
        /// </summary>
        private void loginIn(DataTable LoginDT)
        {
            Client.Instance.Operater.UserName = LoginDT.Rows[0]["staffname"].ToString();
            Client.Instance.Operater.UserID = LoginDT.Rows[0]["staffnumber"].ToString();
            Client.Instance.Operater.Shopcode = LoginDT.Rows[0]["shop_code"].ToString();
            Client.Instance.Operater.Shopname = LoginDT.Rows[0]["shop_name"].ToString();
            Client.Instance.Operater.Sn = LoginDT.Rows[0]["sn"].ToString();
            // Main and secondary codes are joined with a comma, e.g. "A01" and "B02" give
            // "A01,B02"; Worktype is built the same way, and FunctionLoad.Load receives both.
            Client.Instance.Operater.Postion = LoginDT.Rows[0]["main_position_code"].ToString() + "," + LoginDT.Rows[0]["position_code"].ToString();
            Client.Instance.Operater.Gangwei = LoginDT.Rows[0]["main_position_name"].ToString();
            Client.Instance.Operater.Business = LoginDT.Rows[0]["brandclass"].ToString();
            // IsGroup is true only when is_group is exactly "1".
            Client.Instance.Operater.IsGroup = LoginDT.Rows[0]["is_group"].ToString() == "1" ? true : false;
            Client.Instance.Operater.Worktype = LoginDT.Rows[0]["main_work_type"].ToString() + "," + LoginDT.Rows[0]["work_type"].ToString();
            Client.Instance.Operater.Staffid = LoginDT.Rows[0]["staff_id"].ToString();
            Client.Instance.Operater.Brandclass_id = LoginDT.Rows[0]["brandclass_id"].ToString();
            if (Client.Instance.LoginERP(Client.Instance.Operater))
            {
                if (FunctionLoad.Load(Client.Instance.Operater.Worktype, Client.Instance.Operater.Postion))
                {
                    //获取菜单权限
                    Dictionary<string, string> dic = new Dictionary<string, string>();
                    dic.Add("staff_id", Client.Instance.Operater.Staffid);
                    DataSet ds = ContractClient.Client.Instance.getBaseSet(BaseAddress.Menu, dic);
                    DataTable DicMenuDT = ds.Tables[0];
                    // The untyped column holds strings, so each row gets "0" as its ParentID.
                    DicMenuDT.Columns.Add("ParentID");
                    DataTable ErrorDT = ds.Tables[1];
                    // An error here returns after ERP login but before the main form opens or the
                    // login record is written.
                    if (ErrorDT.Rows.Count > 0)
                    {
                        MessageBox.Show(ErrorDT.Rows[0][0].ToString());
                        return;
                    }
                    for (int i = 0; i < DicMenuDT.Rows.Count; i++)
                    {
                        DicMenuDT.Rows[i]["ParentID"] = 0;
                    }
                    // The menu table must be on the operator before Frm_MainItem is built.
                    ContractClient.Client.Instance.Operater.OpertionShop = DicMenuDT;
                    Frm_MainItem main = new Frm_MainItem(this);
                    main.Show();
                    // Hiding fires VisibleChanged, which subscribes to message events, stops the
                    // timer and resets state to 0.
                    this.Visible = false;
                }
                else
                {
                    MessageBox.Show("请分配权限，才能登陆使用！");
                    return;
                }
                //添加登录操作记录
                OpRecord opRe = new OpRecord();
                // The login record is written only after the main form is shown.
                opRe.OperationType = OpType.DataView;
                opRe.ClassName = "登录";
                opRe.Operater = ContractClient.Client.Instance.Operater;
                ContractClient.Client.Instance.AddOpRecord(opRe);
            }
            else
            {
                // Reached when LoginERP rejects the operator.
                MessageBox.Show("不被授权的登陆地址！");
            }
        }
        /// <summary>
        /// Raised only while this form is hidden, since subscription happens on hide.
        /// </summary>
        private void Instance_ReciveNewMessage(object sender, EventArgs e)
        {
            if (fr == null)
            {
                fr = new Frm_Rminding();
            }
            else
            {
                if (fr.IsDisposed)
                    fr = new Frm_Rminding();
            }
            fr.setText();
            fr.Show();
        }
        /// <summary>
        /// Ensures a CustomerStyle folder exists; the logo and icon files are optional and are
        /// skipped when absent.
        /// </summary>
        private void Frm_Login_Load(object sender, EventArgs e)
        {
            string dirpath = Path.Combine(Application.StartupPath, "CustomerStyle");
            if (!Directory.Exists(dirpath))
            {
                Directory.CreateDirectory(dirpath);
            }
            string fatherPath_bg = Application.StartupPath + "\\image\\logo.png";
            if (File.Exists(fatherPath_bg))
            {
                pb_fatherIcon.BackgroundImage = Image.FromFile(fatherPath_bg);
            }
            string fatherPath_icon = Application.StartupPath + "\\image\\rt_erp.ico";
            if (File.Exists(fatherPath_icon))
            {
                this.Icon = new Icon(fatherPath_icon);
            }
        }
        /// <summary>
        /// Stretches login.jpg over the whole form on every paint; the bitmap is reloaded each time
        /// and disposed right after drawing.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string fatherPath_bg = Application.StartupPath + "\\image\\login.jpg";
            if (File.Exists(fatherPath_bg))
            {
                using (Bitmap bitmap_bg = new Bitmap(fatherPath_bg))
                {
                    Rectangle rectangle_bg = new Rectangle(0, 0, this.Width, this.Height);
                    e.Graphics.DrawImage(bitmap_bg, rectangle_bg);
                }
            }
        }

        private void txt_pwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Runs the same path as the button; that handler never reads its arguments.
                btn_login_Click(null, null);
            }
        }

        private void Frm_Login_VisibleChanged(object sender, EventArgs e)
        {
            // Runs on first show and when the form returns from the main window; removing a
            // handler that was never added has no effect.
            if (Visible)
            {
                Client.Instance.MessaggeList.Clear();
                Client.Instance.ShopStaff.Reset();
                ContractClient.Client.Instance.ReciveNewMessage -= Instance_ReciveNewMessage;
                ContractClient.Client.Instance.RemoteLoginMessage -= Instance_RemoteLoginMessage;
                isonly = true;
                timer1.Start();
            }
            else
            {
                ContractClient.Client.Instance.ReciveNewMessage += Instance_ReciveNewMessage;
                ContractClient.Client.Instance.RemoteLoginMessage += Instance_RemoteLoginMessage;
                isonly = false;
                timer1.Stop();
                state = 0;
            }
        }

        /// <summary>
        /// Confirming the warning terminates the process at once.
        /// </summary>
        void Instance_RemoteLoginMessage(object sender, EventArgs e)
        {
            Frm_WarnClose fw = new Frm_WarnClose();
            if (fw.ShowDialog() == DialogResult.OK)
            {
                System.Environment.Exit(0);
                Application.Exit();
            }
        }

        /// <summary>
        /// Fires every 1500 ms while the form is visible.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (isonly)
            {
                isonly = false;
                try
                {
                    if (state == 0)
                    {                        
                        // A call without parameters creates a new code; success means the error
                        // table is empty, and the barcode then shows its URL.
                        DataSet ds = ContractClient.Client.Instance.getBaseSet(BaseAddress.QR_Create,null);
                        if (ds.Tables[1].Rows.Count == 0)
                        {
                            barCodeControl1.Visible = true;
                            labelControl1.Visible = false;
                            lab_refresh.Visible = false;
                            qr_code = ds.Tables[0].Rows[0]["qr_code"].ToString();
                            qr_code_url = ds.Tables[0].Rows[0]["qr_code_url"].ToString();
                            barCodeControl1.Text = qr_code_url;
                            state = 1;
                        }
                    }
                    else if (state == 1)
                    {
                        Dictionary<string, string> dic = new Dictionary<string, string>();
                        dic.Add("qr_code", qr_code);
                        // Polls with the current code; an error row hides the barcode and waits in
                        // state 2 for a refresh click.
                        DataSet ds = ContractClient.Client.Instance.getBaseSet(BaseAddress.QR_Create, dic);
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            state = 2;
                            barCodeControl1.Visible = false;
                            labelControl1.Visible = true;
                            lab_refresh.Visible = true;
                            qr_code = "";
                            qr_code_url = "";
                        }
                        else
                        {
                            // Any state value other than "logined" leaves state 1 so the next tick
                            // polls again.
                            if (ds.Tables[0].Rows[0]["state"].ToString() == "logined")
                            {
                                //success
                                state = 3;
                                loginIn(ds.Tables[0]);

                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // Set even after a successful login; the timer is already stopped by then, and
                // showing the form sets it true again anyway.
                isonly = true;
            }
        }
        /// <summary>
        /// The refresh label sends the next tick back to requesting a new code.
        /// </summary>
        private void labelControl2_Click(object sender, EventArgs e)
        {
            state = 0;

        }

        private void Frm_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the login form ends the whole process, including any open main window.
            System.Environment.Exit(0);
        }
    }
}
