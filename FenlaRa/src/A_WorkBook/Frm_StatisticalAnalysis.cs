/*
 * Statistics hub form. The left column of labels acts as a menu, and each label's click creates
 * one statistics panel the first time, docks it to fill pan_main and brings it to the front. Later
 * clicks find the existing instance through HaveOpened and reuse it instead of building a new one.
 * On load, FunButton hides the permission-gated labels, and the operator's Function flags then
 * reveal them one by one. The hover handlers tint whichever label the pointer is over.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DorvaTixControls;
using FenlaRa.A_Statistics;
using FenlaRa.ContractClient;

namespace FenlaRa.A_WorkBook
{
    public partial class Frm_StatisticalAnalysis : Frm_Layer
    {
        /// <summary>
        /// Each field holds at most one panel instance. It stays null until its label is first
        /// clicked, so HaveOpened does not find it in pan_main and the click handler creates it.
        /// </summary>
        Frm_PaymentStatistics frmPaySt;
        Frm_CustomerOrder frmCusOd;
        Frm_PhotoStatistics frmPhotoSt;
        Frm_SelectStatistics frmSelectSt;
        Frm_SummaryStatistics frmSummarySt;
        Frm_OperationNote frmnote;
        Frm_MaintenanceItemsStatistics frmmist;
        Frm_YeJiStatistics frmyeji;
        Frm_LmsOrderStatistics frmlost;
        Frm_QJSendStatistics frmqjsst;
        Frm_ConsumptionStatistics frmcpst;
        public Frm_StatisticalAnalysis()
        {
            InitializeComponent();
            // Caps the form at the primary screen's working area before maximizing, so the
            // maximized window stays within that area.
            this.MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Returns true when the panel is already a child of pan_main, after raising it above the
        /// other panels and making it visible. The caller then skips creation. Returns false
        /// otherwise, including while the field is still null.
        /// </summary>
        private bool HaveOpened(UserControl ucl)
        {
            if (pan_main.Controls.Contains(ucl))
            {
                ucl.BringToFront();
                ucl.Visible = true;
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// All eleven menu labels share this handler and the MouseLeave one. The sender is cast
        /// with as LabelX, so it must only be attached to LabelX controls.
        /// </summary>
        private void lab_a01_MouseEnter(object sender, EventArgs e)
        {
            (sender as LabelX).BackColor = Color.FromArgb(40, 182, 246);
        }

        private void lab_a01_MouseLeave(object sender, EventArgs e)
        {
            (sender as LabelX).BackColor = Color.Transparent;
        }

        /// <summary>
        /// Panels are added to pan_main and never removed. Earlier panels stay stacked behind the
        /// current one and keep their state, and BringToFront decides which one shows.
        /// </summary>
        private void lab_a01_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmPaySt))
            {
                frmPaySt = new Frm_PaymentStatistics();
                frmPaySt.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmPaySt);
                frmPaySt.BringToFront();
            }
        }

        private void lab_a02_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmCusOd))
            {
                frmCusOd = new Frm_CustomerOrder();
                frmCusOd.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmCusOd);
                frmCusOd.BringToFront();
            }
        }

        private void lab_a03_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmPhotoSt))
            {
                frmPhotoSt = new Frm_PhotoStatistics();
                frmPhotoSt.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmPhotoSt);
                frmPhotoSt.BringToFront();
            }
        }

        private void lab_a04_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmSelectSt))
            {
                frmSelectSt = new Frm_SelectStatistics();
                frmSelectSt.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmSelectSt);
                frmSelectSt.BringToFront();
            }
        }

        /// <summary>
        /// Hides nine labels: lab_a01 to lab_a04 and lab_a06 to lab_a10. It does not touch lab_a11
        /// or the spacer labelX1, so those stay visible for every operator.
        /// </summary>
        private void FunButton()
        {
            lab_a02.Visible = false;
            lab_a01.Visible = false;
            lab_a03.Visible = false;
            lab_a04.Visible = false;
            lab_a06.Visible = false;
            lab_a07.Visible = false;
            lab_a08.Visible = false;
            lab_a09.Visible = false;
            lab_a10.Visible = false;
        }

        /// <summary>
        /// Hides every gated label first, then shows each one whose Function flag is set. For
        /// example, I2 reveals lab_a02, I3 reveals lab_a01, and I7 reveals lab_a06. Labels whose
        /// flags are false stay hidden.
        /// </summary>
        private void Frm_StatisticalAnalysis_Load(object sender, EventArgs e)
        {
            this.FunButton();
            if (Client.Instance.Operater.Function.I2)
            {
                this.lab_a02.Visible = true;
            }
            if (Client.Instance.Operater.Function.I3)
            {
                this.lab_a01.Visible = true;
            }
            if (Client.Instance.Operater.Function.I4)
            {
                this.lab_a03.Visible = true;
            }
            if (Client.Instance.Operater.Function.I5)
            {
                this.lab_a04.Visible = true;
            }

            if (Client.Instance.Operater.Function.I7)
            {
                this.lab_a06.Visible = true;
            }
            if (Client.Instance.Operater.Function.I8)
            {
                this.lab_a07.Visible = true;
            }
            if (Client.Instance.Operater.Function.I9)
            {
                this.lab_a08.Visible = true;
            }
            if (Client.Instance.Operater.Function.I10)
            {
                this.lab_a09.Visible = true;
            }
            if (Client.Instance.Operater.Function.I11)
            {
                this.lab_a10.Visible = true;
            }
        }

        /// <summary>
        /// The designer wires this to lab_a06's Click, so it opens the operation record panel, not
        /// anything for labelX1.
        /// </summary>
        private void labelX1_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmnote))
            {
                frmnote = new Frm_OperationNote();
                frmnote.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmnote);
                frmnote.BringToFront();
            }
        }

        private void lab_a07_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmmist))
            {
                frmmist = new Frm_MaintenanceItemsStatistics();
                frmmist.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmmist);
                frmmist.BringToFront();
            }
        }

        private void lab_a08_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmyeji))
            {
                frmyeji = new Frm_YeJiStatistics();
                frmyeji.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmyeji);
                frmyeji.BringToFront();
            }
        }

        private void lab_a09_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmlost))
            {
                frmlost = new Frm_LmsOrderStatistics();
                frmlost.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmlost);
                frmlost.BringToFront();
            }
        }

        private void lab_a10_Click(object sender, EventArgs e)
        {
            if (!HaveOpened(frmqjsst))
            {
                frmqjsst = new Frm_QJSendStatistics();
                frmqjsst.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmqjsst);
                frmqjsst.BringToFront();
            }
        }

        /// <summary>
        /// The designer wires this to lab_a11's Click. FunButton never hides lab_a11, so this
        /// consumption panel can be opened regardless of the Function flags.
        /// </summary>
        private void labelX1_Click_1(object sender, EventArgs e)
        {
            if (!HaveOpened(frmcpst))
            {
                frmcpst = new Frm_ConsumptionStatistics();
                frmcpst.Dock = DockStyle.Fill;
                pan_main.Controls.Add(frmcpst);
                frmcpst.BringToFront();
            }
        }

    }
}
