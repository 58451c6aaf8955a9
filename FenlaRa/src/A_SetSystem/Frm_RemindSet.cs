/*
 * Lets a user pick staff of the current shop and schedule a reminder for them. On load, LoadStaff
 * fetches the shop's staff table and lists the names in the same order as the table rows.
 * SetRemind maps the checked indices back to those rows to collect staff numbers, then sends one
 * MessageMind carrying all of them and reports the server's answer as text.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 提醒设定：给勾选的本店员工设定一条提醒（z_message_remind），到发送时间后出现在其提醒列表
    /// </summary>
    public class Frm_RemindSet : UserControl
    {
        public readonly CheckedListBox chk_staff = new CheckedListBox();
        public readonly TextBox txt_title = new TextBox();
        public readonly TextBox txt_info = new TextBox();
        public readonly DateTimePicker dtp_send = new DateTimePicker();
        /// <summary>
        /// Holds the rows behind chk_staff. Index i in the list is row i here, so the two must
        /// always be refilled together.
        /// </summary>
        private DataTable staff;

        public Frm_RemindSet()
        {
            dtp_send.Format = DateTimePickerFormat.Custom;
            dtp_send.CustomFormat = "yyyy-MM-dd HH:mm";
            txt_info.Multiline = true;
            txt_info.Height = 80;
            chk_staff.Dock = DockStyle.Left;
            chk_staff.Width = 220;
            chk_staff.CheckOnClick = true;
            Button send = new Button { Text = "设定提醒" };
            send.Click += (s, e) => MessageBox.Show(SetRemind());
            // The fill panel is added before the left-docked list, so the list claims its strip
            // first and the panel takes the rest.
            Panel edit = new Panel { Dock = DockStyle.Fill };
            int y = 10;
            foreach (Control c in new Control[] { new Label { Text = "标题：" }, txt_title, new Label { Text = "内容：" }, txt_info, new Label { Text = "发送时间：" }, dtp_send, send })
            {
                c.Location = new System.Drawing.Point(10, y);
                c.Width = c is Label ? 100 : 400;
                edit.Controls.Add(c);
                // Each control goes below the previous one by its own height plus 6, so the
                // 80-high content box pushes the later controls down.
                y += c.Height + 6;
            }
            Controls.Add(edit);
            Controls.Add(chk_staff);
            Load += (s, e) => LoadStaff();
        }

        public void LoadStaff()
        {
            Dictionary<string, string> paramers = new Dictionary<string, string>();
            paramers.Add("shop_code", Client.Instance.Operater.Shopcode);
            staff = Client.Instance.getBaseSet(BaseAddress.GetStaff, paramers).Tables[0];
            chk_staff.Items.Clear();
            foreach (DataRow dr in staff.Rows)
                chk_staff.Items.Add(dr["staffname"].ToString());
        }

        /// <summary>没有勾选员工或标题为空时不设定</summary>
        public string SetRemind()
        {
            // Checking two people yields Staffnumber "n1,n2" and one MessageMind for both. The
            // staff check runs before the title check, so when neither is filled the staff prompt
            // is what shows.
            List<string> numbers = chk_staff.CheckedIndices.Cast<int>().Select(i => staff.Rows[i]["staffnumber"].ToString()).ToList();
            if (numbers.Count == 0) return "请勾选要提醒的员工！";
            if (txt_title.Text.Trim() == "") return "请输入提醒标题！";
            MessageMind message = new MessageMind();
            message.Title = txt_title.Text.Trim();
            message.Info = txt_info.Text.Trim();
            message.Senddate = dtp_send.Value;
            message.Staffnumber = string.Join(",", numbers);
            return Client.Instance.addMessageRemind(message) ? "设定成功！" : "设定失败！";
        }
    }
}
