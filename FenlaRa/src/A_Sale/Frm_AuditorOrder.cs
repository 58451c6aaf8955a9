/*
 * Shows a dialog where the operator picks an auditor from the current shop, then either approves
 * with that auditor's password or sends the auditor an approval request. On load it reads the
 * operator's shop code and fills the auditor lookup in two steps: first the positions whose
 * permission field contains 24, then the staff holding those positions. Confirm checks the typed
 * name and password with the IsPower call. The request button builds its message from the first
 * order row and the comma-split money string given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FenlaRa.A_Sale
{
    public class Frm_AuditorOrder : DorvaTixControls.Frm_Layer
    {
        private DevExpress.XtraEditors.TextEdit txt_pwd;
        private DevExpress.XtraEditors.LookUpEdit cm_autoMan;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button101;

        DataTable dtorder = null;
        private IContainer components = null;

        string _shopid = "";

        string money = "";

        /// <summary>
        /// The request button reads dts.Rows[0] and both parts of mo split on a comma. So dts needs
        /// at least one row and mo at least one comma: "a,b" gives mm[0]="a", mm[1]="b".
        /// </summary>
        public Frm_AuditorOrder(DataTable dts, string mo)
        {
            InitializeComponent();
            dtorder = dts;
            money = mo;
        }

        private void Frm_AuditorOrder_Load(object sender, EventArgs e)
        {
            _shopid = ContractClient.Client.Instance.Operater.Shopcode;
            GetAuditorMan();
        }

        private void GetAuditorMan()
        {
            // Single quotes in the shop code are doubled so it stays inside the SQL literal. LIKE
            // '%24%' matches any permission string that contains 24, so values such as 124 also
            // match.
            string strs = "select gangwei_code, gangwei_name,shop_code from c_functiontable where  popedom1 like '%24%' and shop_code='" + (this._shopid ?? "").Replace("'", "''") + "'";
            DataTable item = ContractClient.Client.Instance.exeSql(strs).Tables[0];
            // With no matching positions, the lookup gets no data source and shows nothing to
            // pick.
            if (item.Rows.Count > 0)
            {
                string str = "";
                // Builds a quoted list: codes A and B give "'A','B',". The Substring then drops
                // the trailing comma, giving "'A','B'".
                for (int i = 0; i < item.Rows.Count; i++)
                {
                    str = string.Concat(str, "'", item.Rows[i]["gangwei_code"].ToString(), "',");
                }
                str = str.Substring(0, str.Length - 1);
                Dictionary<string, string> strs1 = new Dictionary<string, string>();
                strs1.Add("main_position_code", str);
                strs1.Add("shop_code", this._shopid);
                DataTable tables = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.SimpleStaffInfo, strs1).Tables[0];
                this.cm_autoMan.Properties.DataSource = tables;
                this.cm_autoMan.Properties.DisplayMember = "staffname";
                this.cm_autoMan.Properties.ValueMember = "staffnumber";
                this.cm_autoMan.Properties.NullText = "请选择";
            }
        }

        private void button101_Click(object sender, EventArgs e)
        {
            if (cm_autoMan.EditValue == null)
            {
                System.Windows.Forms.MessageBox.Show("请选择审核人");
                return;
            }

            if (string.IsNullOrEmpty(txt_pwd.Text))
            {
                System.Windows.Forms.MessageBox.Show("请输入密码");
                return;
            }

            Dictionary<string, string> dir = new Dictionary<string, string>();
            // Sends the displayed staff name, not the staffnumber value member, along with the
            // trimmed password.
            dir.Add("staffname", cm_autoMan.Text.Trim());
            dir.Add("password", txt_pwd.Text.Trim());
            DataSet ds = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.IsPower, dir);
            if (ds != null)
            {
                // A non-empty second table means refusal: its first cell is shown and the dialog
                // stays open. Otherwise DialogResult becomes OK. A null DataSet does nothing.
                if (ds.Tables[1].Rows.Count > 0)
                {
                    System.Windows.Forms.MessageBox.Show(ds.Tables[1].Rows[0][0].ToString());
                    return;
                }
                else
                {
                    DataTable dt = ds.Tables[0];
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        private void button102_Click(object sender, EventArgs e)
        {
            #region 添加提醒信息
            // No password is needed here, only a selected auditor.
            if (cm_autoMan.EditValue != null)
            {
                DataRow row = dtorder.Rows[0];

                string[] mm=money.Split(',');
                
                //添加申请消息提醒
                DorvaTixCommon.Util.MessageMind message = new DorvaTixCommon.Util.MessageMind();
                message.Title = string.Format(DorvaTixCommon.Util.MessageModelcs.AddAuditor,  cm_autoMan.Text);
                // The format arguments are the order id, mm[1], mm[0] and the operator's user
                // name, in that order.
                message.Info = string.Format(DorvaTixCommon.Util.MessageModelcs.AddAuditorInfo,
                    row["orderId"].ToString(), mm[1].ToString(), mm[0].ToString(), FenlaRa.ContractClient.Client.Instance.Operater.UserName);
                // Stamped with server time, not the local clock.
                message.Senddate = FenlaRa.ContractClient.Client.Instance.ServerTime;
                // The message goes to the selected auditor's staffnumber, which is the lookup's
                // value member.
                message.Staffnumber = cm_autoMan.EditValue.ToString();
                FenlaRa.ContractClient.Client.Instance.addMessageRemind(message);
                #endregion
                System.Windows.Forms.MessageBox.Show("申请已经发送，请耐心等待！");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("请选择审核人");
                return;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires Confirm to button101_Click, Request to button102_Click, and
        /// Load to Frm_AuditorOrder_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_pwd = new DevExpress.XtraEditors.TextEdit();
            this.cm_autoMan = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX18 = new DevComponents.DotNetBar.LabelX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button102 = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_autoMan.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_pwd
            // 
            this.txt_pwd.Location = new System.Drawing.Point(130, 134);
            this.txt_pwd.MinimumSize = new System.Drawing.Size(130, 30);
            this.txt_pwd.Name = "txt_pwd";
            this.txt_pwd.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_pwd.Properties.Appearance.Options.UseFont = true;
            this.txt_pwd.Properties.PasswordChar = '*';
            this.txt_pwd.Size = new System.Drawing.Size(180, 30);
            this.txt_pwd.TabIndex = 308;
            // 
            // cm_autoMan
            // 
            this.cm_autoMan.Location = new System.Drawing.Point(130, 87);
            this.cm_autoMan.MinimumSize = new System.Drawing.Size(130, 30);
            this.cm_autoMan.Name = "cm_autoMan";
            this.cm_autoMan.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_autoMan.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_autoMan.Properties.Appearance.Options.UseFont = true;
            this.cm_autoMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_autoMan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("staffname", "审核人")});
            this.cm_autoMan.Properties.ImmediatePopup = true;
            this.cm_autoMan.Properties.NullText = "请选择";
            this.cm_autoMan.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_autoMan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_autoMan.Size = new System.Drawing.Size(180, 28);
            this.cm_autoMan.TabIndex = 307;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(47, 89);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(79, 26);
            this.labelX18.TabIndex = 310;
            this.labelX18.Text = " 审核人：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(69, 136);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(57, 26);
            this.labelX7.TabIndex = 309;
            this.labelX7.Text = "密码：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button102);
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 295);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(380, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(198, 11);
            this.button102.MaximumSize = new System.Drawing.Size(100, 30);
            this.button102.MinimumSize = new System.Drawing.Size(100, 30);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(100, 30);
            this.button102.TabIndex = 402;
            this.button102.Text = "请示";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(92, 11);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 401;
            this.button101.Text = "确定";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // Frm_AuditorOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 355);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_pwd);
            this.Controls.Add(this.cm_autoMan);
            this.Controls.Add(this.labelX18);
            this.Controls.Add(this.labelX7);
            this.Formtext = " 超成本审核";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AuditorOrder";
            this.Text = "Frm_AuditorOrder";
            this.Load += new System.EventHandler(this.Frm_AuditorOrder_Load);
            this.Controls.SetChildIndex(this.labelX7, 0);
            this.Controls.SetChildIndex(this.labelX18, 0);
            this.Controls.SetChildIndex(this.cm_autoMan, 0);
            this.Controls.SetChildIndex(this.txt_pwd, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txt_pwd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_autoMan.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
