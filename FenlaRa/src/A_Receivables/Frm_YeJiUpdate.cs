/*
 * Lets the user reassign how one payment's performance amount (its c_jobscore rows) is split among
 * up to five staff. On load it reads the operator's shop and loads that shop's departments and
 * staff. It then re-reads the full payment row for Dr's id into _pay, builds five Frm_BDControlYJ
 * entry rows in panel3, and fills them from the existing split. On save it checks each filled row,
 * sends one batch that deletes every split row of the payment and inserts one row per filled
 * entry, and logs an operation record only if that batch succeeds. Dr must be set before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Receivables
{
    /// <summary>
    /// 修改一笔收款的业绩划分（c_jobscore）
    /// </summary>
    public class Frm_YeJiUpdate : Frm_Layer
    {
        /// <summary>收款记录行（id、payclass、paytype、payment_money ...）</summary>
        public DataRow Dr { get; set; }

        /// <summary>
        /// Taken from the logged-in operator at load; every inserted row gets _shopid as both
        /// shop_code and setkey.
        /// </summary>
        private string _shopid;
        private string _shopname;
        /// <summary>
        /// Departments and staff of the operator's shop, handed to the constructor of every entry
        /// row.
        /// </summary>
        private DataTable dp = new DataTable();
        private DataTable staff = new DataTable();
        /// <summary>
        /// Set up at load and completed with the order id and change text only after a successful
        /// save.
        /// </summary>
        private OpRecord _op = new OpRecord();
        /// <summary>收款记录（按 Dr 的 id 从库里取全；界面上新加的行没有订单号等列）</summary>
        private DataRow _pay;

        public Frm_YeJiUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes so the value can sit inside a
        /// quoted SQL literal, e.g. O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        private void Frm_YeJiUpdate_Load(object sender, EventArgs e)
        {
            _shopid = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;
            Dictionary<string, string> dc = new Dictionary<string, string>();
            dc.Add("shop_code", _shopid);
            dp = Client.Instance.getBaseSet(BaseAddress.base_department, dc).Tables[0];
            staff = Client.Instance.getBaseSet(BaseAddress.base_Staff, dc).Tables[0];
            // Rows[0] assumes the id matches a payment record; with no match, indexing throws and
            // the rest of the load does not run.
            _pay = Client.Instance.GetPaymentcontent(" id='" + SqlText(Dr["id"]) + "'").Tables[0].Rows[0];
            lab_info.Text = "款项：" + _pay["fundname"] + "    收款金额：" + _pay["payment_money"] + "    收款方式：" + _pay["paytype"];
            panel3.Controls.Clear();
            // Exactly five entry rows, stacked 35 pixels apart, so at most five shares can be
            // shown and saved.
            for (int i = 0; i < 5; i++)
            {
                Frm_BDControlYJ bd = new Frm_BDControlYJ(dp, staff, _pay["payment_money"].ToString());
                bd.labNum.Text = (i + 1).ToString() + ".";
                bd.Top = 35 * i;
                bd.Left = 0;
                panel3.Controls.Add(bd);
            }
            // Existing shares are found by payment id plus payclass and ordered by id, so they
            // fill the rows in a stable order; any beyond the fifth are not shown.
            DataTable dt = Client.Instance.exeSql("select id,staffname,department_name,yj_money from c_jobscore where yj_pyid = '" + SqlText(_pay["id"]) + "' and yj_payclass = '" + SqlText(_pay["payclass"]) + "' order by id").Tables[0];
            for (int i = 0; i < dt.Rows.Count && i < panel3.Controls.Count; i++)
            {
                Frm_BDControlYJ bd = (Frm_BDControlYJ)panel3.Controls[i];
                bd.cmb_dp.Text = dt.Rows[i]["department_name"].ToString();
                bd.cmd_P.Text = dt.Rows[i]["staffname"].ToString();
                bd.txt_money.Text = dt.Rows[i]["yj_money"].ToString();
            }
            _op.Operater = Client.Instance.Operater;
            _op.OperationType = OpType.Modify;
            _op.ClassName = "前台收银";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            decimal money = Convert.ToDecimal(_pay["payment_money"].ToString());
            //收款方式名称换回 paytype 编号
            MyDataTable pt = new MyDataTable();
            pt.ALLGetPaytype();
            string paytype = _pay["paytype"].ToString();
            // The payment row holds the pay type's display name; this maps it back to its key, and
            // if no entry matches, the name itself is stored.
            foreach (DataRow r in pt.Dt.Rows)
            {
                if (r["value"].ToString() == paytype) paytype = r["key"].ToString();
            }
            List<string> list = new List<string>();
            // The delete comes first in the batch, so the inserts below replace the whole split
            // instead of adding to it.
            list.Add("delete from c_jobscore where yj_pyid='" + SqlText(_pay["id"]) + "' and yj_payclass='" + SqlText(_pay["payclass"]) + "'");
            string yeji = "";
            foreach (Control c in panel3.Controls)
            {
                Frm_BDControlYJ bd = (Frm_BDControlYJ)c;
                // A row missing staff or amount is skipped, so clearing a row removes that share
                // on save.
                if (bd.cmd_P.Text.Trim() == "" || bd.txt_money.Text.Trim() == "")
                    continue;
                decimal qian;
                // An unparsable amount, or one above a positive payment (600 against 500, say),
                // stops the save with nothing sent; each row is checked alone, and a zero or
                // negative payment sets no upper limit.
                if (!decimal.TryParse(bd.txt_money.Text.Trim(), out qian) || (qian > money && money > 0))
                {
                    XtraMessageBox.Show("业绩金额不能大于收款金额！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                list.Add(@"INSERT INTO c_jobscore
    (customerid, orderId, yj_paytype, yj_payclass, yj_paymentdate, yj_money, yj_cashierman, yj_fundname, shop_code, shop_name, setkey, yj_create_time, yj_pyid, staffname, department_name,yj_paymenttime)
    VALUES('" + SqlText(_pay["customerid"]) + "', '" + SqlText(_pay["orderId"]) + "', '" + SqlText(paytype) + "', '" + SqlText(_pay["payclass"]) + "', '" + SqlText(_pay["paymentdate"]) + "','" + qian + "', '" + SqlText(_pay["cashierman"]) + "', '" + SqlText(_pay["fundname"]) + "', '" + SqlText(_shopid) + "', '" + SqlText(_shopname) + "', '" + SqlText(_shopid) + "','" + Client.Instance.ServerTime + "','" + SqlText(_pay["id"]) + "', '" + SqlText(bd.cmd_P.Text.Trim()) + "', '" + SqlText(bd.cmb_dp.Text.Trim()) + "', '" + SqlText(_pay["paymenttime"]) + "')");
                yeji += bd.cmd_P.Text.Trim() + ":" + qian + "；";
            }
            if (Client.Instance.bill(list))
            {
                _op.Customer_id = _pay["orderId"].ToString();
                _op.OldData = "订单编号：" + _pay["orderId"] + "；修改业绩划分：款项为：" + _pay["fundname"] + ",收款金额为：" + _pay["payment_money"] + ",业绩为：" + yeji;
                Client.Instance.AddOpRecord(_op);
                XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult on a modal form closes it and tells the caller the split
                // was changed.
                DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btn_cancels_Click(object sender, EventArgs e)
        {
            Close();
        }

        private Label lab_info;
        private Label label1;
        private Panel panel3;
        private DorvaTixControls.Button.button10 btn_save;
        private DorvaTixControls.Controls.button.button4 btn_cancels;

        private void InitializeComponent()
        {
            this.lab_info = new Label();
            this.label1 = new Label();
            this.panel3 = new Panel();
            this.btn_save = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.SuspendLayout();
            this.lab_info.Location = new System.Drawing.Point(20, 50);
            this.lab_info.Size = new System.Drawing.Size(500, 22);
            this.lab_info.Name = "lab_info";
            this.label1.Location = new System.Drawing.Point(20, 80);
            this.label1.Size = new System.Drawing.Size(500, 22);
            this.label1.Text = "业绩划分：      部门               业绩人            百分比       金额";
            this.label1.Name = "label1";
            this.panel3.AutoScroll = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Location = new System.Drawing.Point(60, 105);
            this.panel3.Size = new System.Drawing.Size(430, 180);
            this.panel3.Name = "panel3";
            this.btn_save.Location = new System.Drawing.Point(150, 300);
            this.btn_save.Size = new System.Drawing.Size(100, 36);
            this.btn_save.Text = "保存";
            this.btn_save.Name = "btn_save";
            this.btn_save.Click += new EventHandler(this.btn_save_Click);
            this.btn_cancels.Location = new System.Drawing.Point(280, 300);
            this.btn_cancels.Size = new System.Drawing.Size(100, 36);
            this.btn_cancels.Text = "取消";
            this.btn_cancels.Name = "btn_cancels";
            this.btn_cancels.Click += new EventHandler(this.btn_cancels_Click);
            this.ClientSize = new System.Drawing.Size(540, 350);
            this.Controls.Add(this.lab_info);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancels);
            this.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.Formtext = "业绩修改";
            this.Name = "Frm_YeJiUpdate";
            this.Load += new EventHandler(this.Frm_YeJiUpdate_Load);
            this.ResumeLayout(false);
        }
    }
}
