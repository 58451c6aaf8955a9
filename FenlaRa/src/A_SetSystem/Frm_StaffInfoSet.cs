/*
 * Read-only list of the current shop's staff, fetched with the same GetStaff call and shop_code
 * parameter as the remind page. The grid is bound to the returned table and requeried on load and
 * on the refresh button.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 店内人员：本店员工（平台的员工资料，岗位职责 work_type 供各处按职责选人）
    /// </summary>
    public class Frm_StaffInfoSet : UserControl
    {
        /// <summary>
        /// No columns are defined here, so the grid shows whatever columns the staff table returns.
        /// </summary>
        public readonly DataGridView dgv_staff = new DataGridView();

        public Frm_StaffInfoSet()
        {
            dgv_staff.Dock = DockStyle.Fill;
            dgv_staff.ReadOnly = true;
            dgv_staff.AllowUserToAddRows = false;
            Button refresh = new Button { Text = "刷新", Dock = DockStyle.Bottom, Height = 32 };
            refresh.Click += (s, e) => LoadStaff();
            Controls.Add(dgv_staff);
            Controls.Add(refresh);
            Load += (s, e) => LoadStaff();
        }

        public void LoadStaff()
        {
            Dictionary<string, string> paramers = new Dictionary<string, string>();
            paramers.Add("shop_code", Client.Instance.Operater.Shopcode);
            dgv_staff.DataSource = Client.Instance.getBaseSet(BaseAddress.GetStaff, paramers).Tables[0];
        }
    }
}
