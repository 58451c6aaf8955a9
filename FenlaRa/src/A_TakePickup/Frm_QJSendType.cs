/*
 * Small dialog that asks for one pickup type from the rows of the operator shop's s_sendtypeset
 * and returns it through Sjsendtype. The caller should read Sjsendtype only after the dialog
 * closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using FenlaRa.ContractClient;

namespace FenlaRa.A_TakePickup
{
    /// <summary>
    /// 取件类型：从本店的取件类型设定（s_sendtypeset）中选一个；确定后 Sjsendtype 为所选
    /// </summary>
    public class Frm_QJSendType : DorvaTixControls.Frm_Layer
    {
        private ComboBox cmb_sendtype = new ComboBox();

        /// <summary>
        /// Null until 确定 succeeds. After that it is always one of the listed items.
        /// </summary>
        public string Sjsendtype { get; private set; }

        public Frm_QJSendType()
        {
            Formtext = "取件类型";
            Size = new Size(360, 160);
            cmb_sendtype.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_sendtype.SetBounds(100, 55, 220, 24);
            Controls.Add(new Label { Text = "取件类型", Bounds = new Rectangle(10, 58, 85, 20), TextAlign = ContentAlignment.MiddleRight });
            Controls.Add(cmb_sendtype);

            DorvaTixControls.Button.button10 btn_ok = new DorvaTixControls.Button.button10();
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(90, 32);
            btn_ok.Click += btn_ok_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_ok);
            Controls.Add(bar);
            // The list is filled on Load rather than in the constructor, so the setting query runs
            // only when the dialog is shown. Each row adds its sendtype text as one item.
            Load += (s, e) =>
            {
                foreach (DataRow row in Client.Instance.getDateSetting("s_sendtypeset", Client.Instance.Operater.Shopcode, "").Tables[0].Rows)
                    cmb_sendtype.Items.Add(row["sendtype"].ToString());
            };
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            // DropDownList allows no typed text, so a negative index means nothing was picked. If
            // the shop has no type rows, the dialog can only be closed without a result.
            if (cmb_sendtype.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择取件类型！", "系统提示");
                return;
            }
            Sjsendtype = cmb_sendtype.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
