/*
 * Dialog that collects delivery details for one order and lists that order's earlier delivery
 * records under the form. The constructor lays out the edit table and pre-fills the address. Load
 * fills the pickup-type and area lists, sets the date to the server's date and loads the order's
 * qj_sendrecord rows into the grid. 确定 requires a sender name, copies every field into the public
 * properties and closes with OK. The caller should use those values, Panduan included, only after
 * that.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_TakePickup
{
    /// <summary>
    /// 送件信息：填写送件人、车牌（单号）、电话、地址、区域、取件类型、送件日期与备注，下方列出该订单的送件记录（qj_sendrecord）。
    /// 确定后 Sj* 与 Area 为所填，Sjsenddate 为 yyyyMMdd（不填时为空），Panduan 为 1 时调用方另记一次送件记录。
    /// </summary>
    public class Frm_SendProcess : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Used only by Load, to select this order's earlier records.
        /// </summary>
        private readonly string _orderId;
        private TextBox txt_sendname = new TextBox();
        private TextBox txt_sendnumberplate = new TextBox();
        private TextBox txt_sendphone = new TextBox();
        private TextBox txt_sendaddress = new TextBox();
        private TextBox txt_sendremarks = new TextBox();
        private ComboBox cmb_area = new ComboBox();
        private ComboBox cmb_sendtype = new ComboBox();
        /// <summary>
        /// ShowCheckBox lets the user leave the date out; an unchecked box gives an empty
        /// Sjsenddate.
        /// </summary>
        private DateTimePicker date_senddate = new DateTimePicker();
        /// <summary>
        /// Checked by default, so Panduan is 1 unless the user clears it.
        /// </summary>
        private CheckBox chk_record = new CheckBox();
        private DataGridView dgv_record = new DataGridView();

        public int Panduan { get; private set; }
        public string Sjsendname { get; private set; }
        public string Sjsendnumberplate { get; private set; }
        public string Sjsendphone { get; private set; }
        public string Sjsendaddress { get; private set; }
        public string Sjsendremarks { get; private set; }
        public string Sjsendtype { get; private set; }
        public string Sjsenddate { get; private set; }
        public string Area { get; private set; }

        /// <summary>address 为客户地址，作送件地址的默认值</summary>
        public Frm_SendProcess(string orderId, string address)
        {
            _orderId = orderId;
            Formtext = "送件信息  订单编号：" + orderId;
            Size = new Size(760, 520);
            txt_sendaddress.Text = address;
            cmb_sendtype.DropDownStyle = ComboBoxStyle.DropDownList;
            date_senddate.Format = DateTimePickerFormat.Custom;
            date_senddate.CustomFormat = "yyyy-MM-dd";
            date_senddate.ShowCheckBox = true;
            chk_record.Text = "记入送件记录";
            chk_record.Checked = true;

            // Four columns are filled row by row, two label-and-field pairs per row. The seventeen
            // cells make five rows, and the last row holds an empty label and the checkbox.
            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Top, Height = 170, ColumnCount = 4, Padding = new Padding(6) };
            Control[] cells =
            {
                new Label { Text = "送件人" }, txt_sendname, new Label { Text = "车牌/单号" }, txt_sendnumberplate,
                new Label { Text = "电话" }, txt_sendphone, new Label { Text = "区域" }, cmb_area,
                new Label { Text = "取件类型" }, cmb_sendtype, new Label { Text = "送件日期" }, date_senddate,
                new Label { Text = "地址" }, txt_sendaddress, new Label { Text = "备注" }, txt_sendremarks,
                new Label(), chk_record
            };
            foreach (Control c in cells)
            {
                c.Dock = DockStyle.Fill;
                if (c is Label) ((Label)c).TextAlign = ContentAlignment.MiddleRight;
                edit.Controls.Add(c);
            }
            dgv_record.Dock = DockStyle.Fill;
            dgv_record.ReadOnly = true;
            dgv_record.AllowUserToAddRows = false;

            DorvaTixControls.Button.button10 btn_ok = new DorvaTixControls.Button.button10();
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(90, 32);
            btn_ok.Click += btn_ok_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_ok);
            // The grid is added first and the bar last. The bar therefore docks at the bottom, the
            // edit table at the top, and the grid fills the space between.
            Controls.Add(dgv_record);
            Controls.Add(edit);
            Controls.Add(bar);
            Load += Frm_SendProcess_Load;
        }

        private void Frm_SendProcess_Load(object sender, EventArgs e)
        {
            foreach (DataRow row in Client.Instance.getDateSetting("s_sendtypeset", Client.Instance.Operater.Shopcode, "").Tables[0].Rows)
                cmb_sendtype.Items.Add(row["sendtype"].ToString());
            foreach (DataRow row in Client.Instance.getBaseSet(BaseAddress.Area, null).Tables[0].Rows)
                cmb_area.Items.Add(row["area_name"].ToString());
            // Only the date part is kept, and it comes from the server rather than the local
            // clock.
            date_senddate.Value = Client.Instance.ServerTime.Date;
            // The aliases become the grid's column headers. Backslashes and single quotes in the
            // order id are doubled before it is quoted. Rows are listed by id.
            dgv_record.DataSource = Client.Instance.exeSql("select sj_sendnumber as 送件次数, consumption_name as 产品名称, amount as 数量, sj_fc as 服次, sj_senddate as 送件日期, sj_sendname as 送件人, "
                + "sj_sendnumberplate as 车牌单号, sj_sendphone as 电话, sj_sendaddress as 地址, sj_area as 区域, sj_sendtype as 取件类型, sj_sendremarks as 备注 "
                + "from qj_sendrecord where orderId='" + _orderId.Replace("\\", "\\\\").Replace("'", "''") + "' order by id").Tables[0];
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (txt_sendname.Text.Trim() == "")
            {
                XtraMessageBox.Show("请填写送件人！", "系统提示");
                return;
            }
            Sjsendname = txt_sendname.Text.Trim();
            Sjsendnumberplate = txt_sendnumberplate.Text.Trim();
            Sjsendphone = txt_sendphone.Text.Trim();
            Sjsendaddress = txt_sendaddress.Text.Trim();
            Sjsendremarks = txt_sendremarks.Text.Trim();
            // The type list is DropDownList, so this is a listed type, or empty if none was
            // picked. The area list allows typing, which is why its text is trimmed.
            Sjsendtype = cmb_sendtype.Text;
            Area = cmb_area.Text.Trim();
            // A picked date comes back as eight digits, year then month then day. If the date box
            // is unchecked, the result is an empty string.
            Sjsenddate = date_senddate.Checked ? date_senddate.Value.ToString("yyyyMMdd") : "";
            Panduan = chk_record.Checked ? 1 : 0;
            DialogResult = DialogResult.OK;
        }
    }
}
