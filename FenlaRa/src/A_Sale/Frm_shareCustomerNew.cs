/*
 * A modal shop picker. Load lists every shop in the operator's OpertionShop table and pre-checks
 * the codes given to the constructor. OK turns the checked items into two parallel comma-separated
 * strings, one of codes and one of names. Callers should read Returnshopcode and Returnshopname
 * only after the dialog returns OK, since on cancel both stay null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Sale
{
    /// <summary>
    /// 选择店面：列出操作员可访问的店面（Operater.OpertionShop），勾选后返回以逗号分隔的店面编码与名称
    /// </summary>
    public class Frm_shareCustomerNew : DorvaTixControls.Frm_Layer
    {
        private DevExpress.XtraEditors.CheckedListBoxControl chk_shop;
        private System.Windows.Forms.CheckBox ch_all;
        private DorvaTixControls.Button.button10 btn_ok;
        private DorvaTixControls.Button.button10 btn_cancel;

        /// <summary>
        /// 传入时已选中的店面编码（逗号分隔）
        /// </summary>
        string _shopCodes;

        /// <summary>
        /// 选中的店面编码，逗号分隔
        /// </summary>
        public string Returnshopcode { get; private set; }

        /// <summary>
        /// 选中的店面名称，逗号分隔
        /// </summary>
        public string Returnshopname { get; private set; }

        public Frm_shareCustomerNew(string shopCodes)
        {
            InitializeComponent();
            // A null argument is treated as no preselection.
            _shopCodes = shopCodes ?? "";
        }

        private void Frm_shareCustomerNew_Load(object sender, EventArgs e)
        {
            // Empty entries are dropped, so "A01,,B02" pre-checks A01 and B02; codes not among the
            // operator's shops are ignored.
            List<string> selected = new List<string>(_shopCodes.Split(new[] { "," }, StringSplitOptions.RemoveEmptyEntries));
            DataTable dt = Client.Instance.Operater.OpertionShop;
            chk_shop.Items.Clear();
            // Without a shop table the list stays empty, and OK then only shows the prompt.
            if (dt == null) return;
            foreach (DataRow row in dt.Rows)
            {
                string code = row["shop_code"].ToString();
                chk_shop.Items.Add(code, row["shop_name"].ToString(),
                    selected.Contains(code) ? CheckState.Checked : CheckState.Unchecked, true);
            }
        }

        private void ch_all_CheckedChanged(object sender, EventArgs e)
        {
            // Applies the box's state to every item, so unchecking it also clears shops that were
            // pre-checked.
            for (int i = 0; i < chk_shop.Items.Count; i++)
            {
                chk_shop.Items[i].CheckState = ch_all.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            List<string> codes = new List<string>();
            List<string> names = new List<string>();
            for (int i = 0; i < chk_shop.Items.Count; i++)
            {
                if (chk_shop.Items[i].CheckState == CheckState.Checked)
                {
                    // Codes and names are added together, so position n in both strings refers to
                    // the same shop.
                    codes.Add(chk_shop.Items[i].Value.ToString());
                    names.Add(chk_shop.Items[i].Description);
                }
            }
            // At least one shop is required; otherwise the dialog stays open.
            if (codes.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择店面！", "系统提示");
                return;
            }
            Returnshopcode = string.Join(",", codes);
            Returnshopname = string.Join(",", names);
            // Setting DialogResult closes the modal dialog and hands the result to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            this.chk_shop = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.ch_all = new System.Windows.Forms.CheckBox();
            this.btn_ok = new DorvaTixControls.Button.button10();
            this.btn_cancel = new DorvaTixControls.Button.button10();
            this.SuspendLayout();
            // 
            // chk_shop
            // 
            this.chk_shop.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_shop.Location = new System.Drawing.Point(20, 80);
            this.chk_shop.Name = "chk_shop";
            this.chk_shop.Size = new System.Drawing.Size(320, 300);
            this.chk_shop.TabIndex = 1;
            // 
            // ch_all
            // 
            this.ch_all.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ch_all.Location = new System.Drawing.Point(20, 50);
            this.ch_all.Name = "ch_all";
            this.ch_all.Size = new System.Drawing.Size(120, 26);
            this.ch_all.TabIndex = 0;
            this.ch_all.Text = "全选";
            this.ch_all.CheckedChanged += new System.EventHandler(this.ch_all_CheckedChanged);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(70, 395);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.TabIndex = 2;
            this.btn_ok.Text = "确定";
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(190, 395);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.TabIndex = 3;
            this.btn_cancel.Text = "取消";
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // Frm_shareCustomerNew
            // 
            this.ClientSize = new System.Drawing.Size(360, 440);
            this.Controls.Add(this.chk_shop);
            this.Controls.Add(this.ch_all);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_cancel);
            this.Formtext = "选择店面";
            this.Name = "Frm_shareCustomerNew";
            this.Text = "Frm_shareCustomerNew";
            this.Load += new System.EventHandler(this.Frm_shareCustomerNew_Load);
            this.ResumeLayout(false);
        }
    }
}
