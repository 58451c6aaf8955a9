/*
 * One row of a performance split: picking a department narrows the staff combo to that department,
 * and typing a percentage fills the amount box from the receipt amount passed in at construction.
 * The department and staff tables are only read, never changed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace FenlaRa.A_Receivables
{
    /// <summary>
    /// 业绩划分的一行：序号、部门、业绩人、百分比、金额
    /// </summary>
    public class Frm_BDControlYJ : UserControl
    {
        private DataTable _dp;
        private DataTable _staff;
        private string _money;

        public Label labNum;
        public ComboBox cmb_dp;
        public ComboBox cmd_P;
        public TextBox txt_bfb;
        public TextBox txt_money;

        /// <param name="dp">部门（department_name）</param>
        /// <param name="staff">员工（staffname、department_name）</param>
        /// <param name="money">收款金额，百分比按它折算业绩金额</param>
        public Frm_BDControlYJ(DataTable dp, DataTable staff, string money)
        {
            InitializeComponent();
            _dp = dp;
            _staff = staff;
            _money = money;
            // The leading blank item lets the user clear the department, which lists every staff
            // member again.
            cmb_dp.Items.Add("");
            if (_dp != null)
            {
                foreach (DataRow dr in _dp.Rows)
                    cmb_dp.Items.Add(dr["department_name"].ToString());
            }
            bindStaff("");
        }

        /// <summary>
        /// 业绩人列表：选了部门只列该部门的员工
        /// </summary>
        private void bindStaff(string department)
        {
            // The current staff text is kept and put back after the rebuild, so changing
            // department does not wipe a chosen name.
            string name = cmd_P.Text;
            cmd_P.Items.Clear();
            cmd_P.Items.Add("");
            if (_staff != null)
            {
                foreach (DataRow dr in _staff.Rows)
                {
                    if (department == "" || dr["department_name"].ToString() == department)
                        cmd_P.Items.Add(dr["staffname"].ToString());
                }
            }
            cmd_P.Text = name;
        }

        private void cmb_dp_SelectedIndexChanged(object sender, EventArgs e)
        {
            bindStaff(cmb_dp.Text);
        }

        /// <summary>
        /// 填百分比时按收款金额算出业绩金额
        /// </summary>
        private void txt_bfb_TextChanged(object sender, EventArgs e)
        {
            decimal bfb, money;
            if (decimal.TryParse(txt_bfb.Text.Trim(), out bfb) && decimal.TryParse(_money, out money))
            {
                // Example: a receipt of 1234.56 at 33 percent gives 407.4048, rounded to 407.40;
                // Math.Round on decimal rounds halves to even, so 0.125 becomes 0.12.
                txt_money.Text = Math.Round(money * bfb / 100, 2).ToString();
            }
        }

        private void InitializeComponent()
        {
            this.labNum = new Label();
            this.cmb_dp = new ComboBox();
            this.cmd_P = new ComboBox();
            this.txt_bfb = new TextBox();
            this.txt_money = new TextBox();
            this.SuspendLayout();
            this.labNum.Location = new System.Drawing.Point(0, 6);
            this.labNum.Size = new System.Drawing.Size(28, 20);
            this.labNum.Name = "labNum";
            this.cmb_dp.Location = new System.Drawing.Point(30, 3);
            this.cmb_dp.Size = new System.Drawing.Size(100, 26);
            this.cmb_dp.Name = "cmb_dp";
            this.cmb_dp.SelectedIndexChanged += new EventHandler(this.cmb_dp_SelectedIndexChanged);
            this.cmd_P.Location = new System.Drawing.Point(140, 3);
            this.cmd_P.Size = new System.Drawing.Size(100, 26);
            this.cmd_P.Name = "cmd_P";
            this.txt_bfb.Location = new System.Drawing.Point(250, 3);
            this.txt_bfb.Size = new System.Drawing.Size(60, 26);
            this.txt_bfb.Name = "txt_bfb";
            this.txt_bfb.TextChanged += new EventHandler(this.txt_bfb_TextChanged);
            this.txt_money.Location = new System.Drawing.Point(320, 3);
            this.txt_money.Size = new System.Drawing.Size(80, 26);
            this.txt_money.Name = "txt_money";
            this.Controls.Add(this.labNum);
            this.Controls.Add(this.cmb_dp);
            this.Controls.Add(this.cmd_P);
            this.Controls.Add(this.txt_bfb);
            this.Controls.Add(this.txt_money);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.Name = "Frm_BDControlYJ";
            this.Size = new System.Drawing.Size(410, 32);
            this.ResumeLayout(false);
        }
    }
}
