/*
 * Shows a man's and a woman's phone number, each beside a checkbox, plus editable message text,
 * and queues one SMS per qualifying number when Send is clicked. The constructor only builds the
 * layout. All sending and validation happen in btn_send_Click, which reads the checkboxes and text
 * boxes at click time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ServiceSys
{
    /// <summary>
    /// 手动发短信：给勾选的男士、女士手机各发一条，经服务端 sendMessageimmediately 排入短信队列（z_sms_waitsend）
    /// </summary>
    public class Frm_ManualSendSMS : DorvaTixControls.Frm_Layer
    {
        private CheckBox chk_m = new CheckBox();
        private CheckBox chk_w = new CheckBox();
        private TextBox txt_mphone = new TextBox();
        private TextBox txt_wphone = new TextBox();
        private TextBox txt_content = new TextBox();

        public Frm_ManualSendSMS(string mname, string wname, string mphone, string wphone, string content)
        {
            Formtext = "发送短信";
            Size = new Size(460, 340);
            chk_m.Text = "男士 " + mname;
            chk_w.Text = "女士 " + wname;
            txt_mphone.Text = mphone;
            txt_wphone.Text = wphone;
            // A box starts checked only when its number is non-blank after trimming. mphone and
            // wphone must not be null, because Trim is called on them.
            chk_m.Checked = mphone.Trim() != "";
            chk_w.Checked = wphone.Trim() != "";
            txt_content.Multiline = true;
            txt_content.Text = content;

            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140));
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            edit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            edit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            // With two columns, controls fill row by row in pairs: checkbox and phone box, then
            // checkbox and phone box, then label and content box.
            foreach (Control c in new Control[] { chk_m, txt_mphone, chk_w, txt_wphone, new Label { Text = "短信内容", TextAlign = ContentAlignment.TopLeft }, txt_content })
            {
                c.Dock = DockStyle.Fill;
                edit.Controls.Add(c);
            }

            DorvaTixControls.Button.button10 btn_send = new DorvaTixControls.Button.button10();
            btn_send.Text = "发送";
            btn_send.Size = new Size(90, 32);
            btn_send.Click += btn_send_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_send);
            Controls.Add(edit);
            Controls.Add(bar);
        }

        private void btn_send_Click(object sender, EventArgs e)
        {
            // Blank content is rejected before any number is looked at, so nothing is queued.
            if (txt_content.Text.Trim() == "")
            {
                XtraMessageBox.Show("请填写短信内容！", "系统提示");
                return;
            }
            int sent = 0;
            foreach (var target in new[] { Tuple.Create(chk_m, txt_mphone), Tuple.Create(chk_w, txt_wphone) })
            {
                // A checked box with a blank number is skipped just like an unchecked one.
                if (!target.Item1.Checked || target.Item2.Text.Trim() == "") continue;
                // Each message carries the trimmed text, the server time to the minute and the
                // operator's shop. With both boxes checked and both numbers filled, two calls are
                // made and sent ends at 2.
                Client.Instance.sendMessageimmediately(new SMSModel
                {
                    Telnum = target.Item2.Text.Trim(),
                    Telcontent = txt_content.Text.Trim(),
                    Sendtime = Client.Instance.ServerTime.ToString("yyyy-MM-dd HH:mm"),
                    Shop_code = Client.Instance.Operater.Shopcode,
                    Shop_name = Client.Instance.Operater.Shopname
                });
                sent++;
            }
            // sent is 0 when neither target qualified, so the dialog stays open for the user to
            // correct the selection.
            if (sent == 0)
            {
                XtraMessageBox.Show("请勾选有手机号的接收人！", "系统提示");
                return;
            }
            XtraMessageBox.Show("短信已提交发送！", "系统提示");
            // OK is set only after at least one message was submitted.
            DialogResult = DialogResult.OK;
        }
    }
}
