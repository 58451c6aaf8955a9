/*
 * Builds a settings screen with a left menu of labels and a main panel. Each menu click shows one
 * settings page, a UserControl docked into pan_main. Each page is created on its first click and
 * kept in its own field. On later clicks HaveOpened finds it again and brings it to the front, so
 * what was entered carries over between switches. On load, FFunction hides the
 * permission-controlled menu items and then shows those whose flag in the current operator's
 * Function object is true, and the store page opens at once when N2 is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_SystemSet : DorvaTixControls.Frm_Layer
    {
        public Frm_SystemSet()
        {
            // InitializeComponent must run first so the layout and event wiring exist before the
            // size and window state are changed below.
            InitializeComponent();
            // Caps the maximized size at the primary screen's working area, which leaves out the
            // taskbar; the size is read once here, so a later change of screen or taskbar is not
            // followed.
            this.MaximumSize = new System.Drawing.Size(System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width, System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
        }

        #region 设定子类
        /// <summary>
        /// Cached pages, one per menu item. Each stays unset until its item is first clicked, then
        /// holds the instance that HaveOpened looks for in pan_main.
        /// </summary>
        A_SetItem frmMenshi;
        Frm_DressSet frmDress;
        Frm_MakeupSet frmMakeup;
        Frm_PostProductionSet frmPPS;
        Frm_MessageSet frmMess;
        A_PhotoSet frmPhoto;
        Frm_FunctionSet frmFun;
        Frm_RemindSet frmRem;
        Frm_VipDiscount frmVipDis;
        Frm_StaffInfoSet frmstaffDis;  //店内人员管理
        Frm_PrintReportSet fprset;    //打印报表设定
        Frm_AllShopSet fallset;        //整体设定
        #endregion

        #region  判断是否已经打开页面
        /// <summary>
        /// Reports whether the given page is already a child of pan_main. If so, it also raises the
        /// page above the others and makes it visible again, so the caller need not build a new
        /// one. A false result means the caller must create, dock and add the page. Nothing in this
        /// form removes a page, so every page opened stays in pan_main behind the current one.
        /// </summary>
        private bool HaveOpened(UserControl ucl)
        {
            if (this.pan_main.Controls.Contains(ucl))
            {
                ucl.BringToFront();
                ucl.Visible = true;
                return true;
            }
            else return false;
        }
        #endregion

        #region Mouse Click Event
        /// <summary>
        /// Shows the store settings page. Example: the first click creates an A_SetItem and adds
        /// it; a second click finds the same instance through HaveOpened and only brings it
        /// forward, keeping its contents.
        /// </summary>
        private void lab_a01_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmMenshi))
            {
                frmMenshi = new A_SetItem();
                frmMenshi.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmMenshi);
                // Controls.Add places the new page at the back of pan_main's z-order, behind pages
                // opened earlier, so it must be brought to the front to be seen.
                frmMenshi.BringToFront();
            }
        }

        private void lab_a02_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmDress))
            {
                frmDress = new Frm_DressSet();
                frmDress.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmDress);
                frmDress.BringToFront();
            }
        }

        private void lab_a03_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmMakeup))
            {
                frmMakeup = new Frm_MakeupSet();
                frmMakeup.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmMakeup);
                frmMakeup.BringToFront();
            }
        }

        private void lab_a04_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmPhoto))
            {
                frmPhoto = new A_PhotoSet();
                frmPhoto.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmPhoto);
                frmPhoto.BringToFront();
            }
        }

        private void lab_a05_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmPPS))
            {
                frmPPS = new Frm_PostProductionSet();
                frmPPS.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmPPS);
                frmPPS.BringToFront();
            }
        }

        /// <summary>
        /// Same create-or-reuse pattern as the other menu items; this label is the one FFunction
        /// shows for flag N8.
        /// </summary>
        private void lab_a07_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmFun))
            {
                frmFun = new Frm_FunctionSet();
                frmFun.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmFun);
                frmFun.BringToFront();
            }
        }

        private void lab_a06_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmMess))
            {
                frmMess = new Frm_MessageSet();
                frmMess.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmMess);
                frmMess.BringToFront();
            }
        }
        #endregion

        #region Mouse Event
        /// <summary>
        /// Hover highlight: enter sets a blue back color and leave returns it to transparent so the
        /// panel's own background shows again; the same pair repeats for every menu label.
        /// </summary>
        private void lab_a01_MouseEnter(object sender, EventArgs e)
        {
            lab_a01.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a01_MouseLeave(object sender, EventArgs e)
        {
            lab_a01.BackColor = Color.Transparent;
        }

        private void lab_a02_MouseEnter(object sender, EventArgs e)
        {
            lab_a02.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a02_MouseLeave(object sender, EventArgs e)
        {
            lab_a02.BackColor = Color.Transparent;
        }

        private void lab_a03_MouseEnter(object sender, EventArgs e)
        {
            lab_a03.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a03_MouseLeave(object sender, EventArgs e)
        {
            lab_a03.BackColor = Color.Transparent;
        }

        private void lab_a04_MouseEnter(object sender, EventArgs e)
        {
            lab_a04.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a04_MouseLeave(object sender, EventArgs e)
        {
            lab_a04.BackColor = Color.Transparent;
        }

        private void lab_a05_MouseEnter(object sender, EventArgs e)
        {
            lab_a05.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a05_MouseLeave(object sender, EventArgs e)
        {
            lab_a05.BackColor = Color.Transparent;
        }

        private void lab_a06_MouseEnter(object sender, EventArgs e)
        {
            lab_a06.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a06_MouseLeave(object sender, EventArgs e)
        {
            lab_a06.BackColor = Color.Transparent;
        }

        private void lab_a07_MouseEnter(object sender, EventArgs e)
        {
            lab_a07.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void lab_a07_MouseLeave(object sender, EventArgs e)
        {
            lab_a07.BackColor = Color.Transparent;
        }

        private void Frm_SystemSet_Load(object sender, EventArgs e)
        {
            // Menu visibility is applied before any page opens, so the menu matches the operator's
            // flags from the first frame.
            FFunction();
            // Opens the store page as the default view only when N2 allows it. This is the same
            // flag that shows lab_a01, so the default page never belongs to a hidden menu item.
            // Without N2 the main panel stays empty until a click.
            if (ContractClient.Client.Instance.Operater.Function.N2)
            {
                if (!HaveOpened(frmMenshi))
                {
                    frmMenshi = new A_SetItem();
                    frmMenshi.Dock = DockStyle.Fill;
                    pan_main.Controls.Add(frmMenshi);
                    frmMenshi.BringToFront();
                }
            }
        }

        //打开提醒设定菜单
        private void labelX1_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmRem))
            {
                frmRem = new Frm_RemindSet();
                frmRem.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmRem);
                frmRem.BringToFront();
            }
        }

        private void labelX1_MouseEnter(object sender, EventArgs e)
        {
            labelX1.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void labelX1_MouseLeave(object sender, EventArgs e)
        {
            labelX1.BackColor = Color.Transparent;
        }

        //Vip折扣设定
        private void labelX2_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmVipDis))
            {
                frmVipDis = new Frm_VipDiscount();
                frmVipDis.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmVipDis);
                frmVipDis.BringToFront();
            }
        }

        private void labelX2_MouseEnter(object sender, EventArgs e)
        {
            labelX2.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void labelX2_MouseLeave(object sender, EventArgs e)
        {
            labelX2.BackColor = Color.Transparent;
        }

        //根据权限设置隐藏菜单
        private void CFFunction()
        {
            // Eleven labels are hidden here. labelX5 and labelX7 are not in the list and keep the
            // visibility set at construction, so FFunction never brings them back.
            lab_a01.Visible = false;
            lab_a02.Visible = false;
            lab_a03.Visible = false;
            lab_a04.Visible = false;
            lab_a05.Visible = false;
            lab_a06.Visible = false;
            lab_a07.Visible = false;
            labelX1.Visible = false;
            labelX2.Visible = false;
            labelX3.Visible = false;
            labelX6.Visible = false;
        }

        private void FFunction()
        {
            // Everything is hidden first, so calling this again also hides items whose flag has
            // turned false since the last call.
            CFFunction();
           
            // Flags map in order: N2 to N8 show lab_a01 to lab_a07, N9 shows labelX1, N10 labelX2,
            // N11 labelX3 and N12 labelX6. Any item whose flag is false stays hidden.
            if (ContractClient.Client.Instance.Operater.Function.N2==true)
            {
                lab_a01.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N3 == true)
            {
                lab_a02.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N4 == true)
            {
                lab_a03.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N5 == true)
            {
                lab_a04.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N6 == true)
            {
                lab_a05.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N7 == true)
            {
                lab_a06.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N8 == true)
            {
                lab_a07.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N9 == true)
            {
                labelX1.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N10 == true)
            {
                labelX2.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N11 == true)
            {
                labelX3.Visible = true;
            }
            if (ContractClient.Client.Instance.Operater.Function.N12 == true)
            {
                labelX6.Visible = true;
            }
        }
        #endregion

        //店内人员管理
        private void labelX3_Click(object sender, EventArgs e)
        {
            // Opens the staff page with the same pattern; labelX3 is shown only under flag N11.
            if (!HaveOpened(frmstaffDis))
            {
                frmstaffDis = new Frm_StaffInfoSet();
                frmstaffDis.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmstaffDis);
                frmstaffDis.BringToFront();
            }
        }

        private void labelX3_MouseEnter(object sender, EventArgs e)
        {
            labelX3.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void labelX3_MouseLeave(object sender, EventArgs e)
        {
            labelX3.BackColor = Color.Transparent;
        }

        //打印报表
        private void labelX4_Click(object sender, EventArgs e)
        {
            // Raised by labelX6's click despite the handler name; labelX6 is shown under flag N12.
            if (!HaveOpened(fprset))
            {
                fprset = new Frm_PrintReportSet();
                fprset.Dock = DockStyle.Fill;
                pan_main.Controls.Add(fprset);
                fprset.BringToFront();
            }
        }

        private void labelX4_MouseEnter(object sender, EventArgs e)
        {
            // Wired to labelX6's hover events, so it colors labelX6 and not a label named after
            // the handler.
            labelX6.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void labelX4_MouseLeave(object sender, EventArgs e)
        {
            labelX6.BackColor = Color.Transparent;
        }

        //设定同步
        private void labelX4_Click_1(object sender, EventArgs e)
        {
            // Opens a separate top-level window rather than a page in pan_main. No instance is
            // cached, so each click opens another window. This handler is wired to labelX7.
            new Frm_Set_ShopSet().Show();
        }

        //整体设定
        private void labelX5_Click(object sender, EventArgs e)
        {
            // Page for labelX5, which starts hidden and is not made visible by FFunction, so this
            // runs only if something else shows that label.
            if (!HaveOpened(fallset))
            {
                fallset = new Frm_AllShopSet();
                fallset.Dock = DockStyle.Fill;
                pan_main.Controls.Add(fallset);
                fallset.BringToFront();
            }
        }

        private void labelX5_MouseEnter(object sender, EventArgs e)
        {
            labelX5.BackColor = Color.FromArgb(82, 140, 255);
        }

        private void labelX5_MouseLeave(object sender, EventArgs e)
        {
            labelX5.BackColor = Color.Transparent;
        }
    }
}
