/*
 * Lets the user search the shop's unscrapped dresses, preview a dress's picture, and register the
 * focused dress for the caller's order and bill over a lease date range. Registration happens only
 * when the server reports no overlapping use, and registered rows can be removed again. Before
 * showing the form, the caller sets OrderId, Shop_code, Customerid, Formaldresstype, Leasetype,
 * PhotoIndex and the two date texts. The caller also passes in the DataTable its own grid shows;
 * this form displays that same table and imports or removes rows in it. Every change is logged
 * through AddRecord.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixCommon.Contract;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 选礼服：按编号、类别、颜色查店内礼服，看图，查档期冲突后登记到 c_formal_dress_lease；
    /// 传入的表是调用方显示的该次登记（OrderId、PhotoIndex、Formaldresstype）的礼服，登记、移除后随之增减
    /// </summary>
    public class Frm_SelDressPhoto : Frm_Layer
    {
        /// <summary>
        /// This is the caller's table and is never replaced; rows are only imported into it or
        /// removed from it.
        /// </summary>
        private readonly DataTable _lease;
        private TextBox txt_search;
        private DateEdit date_lease;
        private DateEdit date_return;
        private Label lab_info;
        private PictureBox pic_dress;
        private FlowLayoutPanel pan_top;
        private GridControl grid_dress;
        private GridView gv_dress;
        private GridControl grid_lease;
        private GridView gv_lease;

        public string OrderId { get; set; }
        public string Shop_code { get; set; }
        public string Customerid { get; set; }
        /// <summary>0 礼服单据，1 拍照礼服</summary>
        public string Formaldresstype { get; set; }
        public string Leasetype { get; set; }
        public int PhotoIndex { get; set; }
        public string Leasedate { get; set; }
        public string Returndate { get; set; }

        public Frm_SelDressPhoto(DataTable lease)
        {
            _lease = lease;
            InitializeComponent();
        }

        /// <summary>
        /// Returns a boxed DateTime or null so it can go straight into EditValue; null or empty
        /// text, or an unparseable string, leaves the editor empty.
        /// </summary>
        private static object ToDate(string value)
        {
            DateTime date;
            if (string.IsNullOrEmpty(value))
                return null;
            if (DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || DateTime.TryParse(value, out date))
                return date;
            return null;
        }

        private void Frm_SelDressPhoto_Load(object sender, EventArgs e)
        {
            date_lease.EditValue = ToDate(Leasedate);
            date_return.EditValue = ToDate(Returndate);
            grid_lease.DataSource = _lease;
            SearchDress();
        }

        private void SearchDress()
        {
            // Only dresses whose scrap day is null or empty are listed. A non-empty key narrows
            // the list by substring on number, category, colour or style.
            string where = "(baofei_day is null or baofei_day='')";
            string key = DressGrid.Sql(txt_search.Text.Trim());
            if (key != "")
                where += string.Format(" and (fdid like '%{0}%' or category_name like '%{0}%' or color_name like '%{0}%' or style_name like '%{0}%')", key);
            grid_dress.DataSource = Client.Instance.getDateSetting("s_dress_infoset", Shop_code, where).Tables[0];
            ShowPicture();
        }

        private void ShowPicture()
        {
            // The previous image is disposed before being replaced, and FormClosing disposes the
            // last one.
            if (pic_dress.Image != null)
            {
                pic_dress.Image.Dispose();
                pic_dress.Image = null;
            }
            object fdid = gv_dress.GetFocusedRowCellValue("fdid");
            // The picture is looked up as DressPath followed by fdid and ".jpg". With no focused
            // row, fdid is null and the box stays empty.
            string path = Client.Instance.Config.DressPath + fdid + ".jpg";
            if (fdid != null && File.Exists(path))
                pic_dress.Image = ClassFilePic.imageInput(path);
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            DataRow dress = gv_dress.GetFocusedDataRow();
            if (dress == null)
            {
                XtraMessageBox.Show("请选择礼服！", "系统提示");
                return;
            }
            // Both dates are required, and the lease date may not be after the return date. Only
            // the Date parts are compared.
            if (date_lease.EditValue == null || date_return.EditValue == null)
            {
                XtraMessageBox.Show("请填入借出、归还日期！", "系统提示");
                return;
            }
            if (date_lease.DateTime.Date > date_return.DateTime.Date)
            {
                XtraMessageBox.Show("借出日期不能大于归还日期！", "系统提示");
                return;
            }
            string fdid = dress["fdid"].ToString();
            // Every row DressUseInfo returns for this dress, range, order and shop is treated as a
            // conflict. All conflicts are listed in the label and in the message, and nothing is
            // written.
            DataTable use = Client.Instance.DressUseInfo(date_lease.DateTime.Date, date_return.DateTime.Date, OrderId, fdid, Shop_code).Tables[0];
            if (use.Rows.Count > 0)
            {
                string text = "";
                foreach (DataRow row in use.Rows)
                {
                    if (text != "")
                        text += "\r\n";
                    text += string.Format("与单号:{0} 单据({1}) 使用范围 {2} -- {3} 相冲突!", row["orderId"], row["leasetype"], row["lease_date"], row["return_date"]);
                }
                lab_info.Text = text;
                XtraMessageBox.Show(text, "系统提示");
                return;
            }
            // condition names the order, dress number, type and PhotoIndex, while value carries
            // every column written to the new lease row.
            Dictionary<string, object> condition = new Dictionary<string, object>();
            condition.Add("orderId", OrderId);
            condition.Add("formaldressnum", fdid);
            condition.Add("formaldresstype", Formaldresstype);
            condition.Add("PhotoIndex", PhotoIndex);
            Dictionary<string, object> value = new Dictionary<string, object>();
            value.Add("customerid", Customerid);
            value.Add("orderId", OrderId);
            value.Add("shop_code", Shop_code);
            value.Add("formaldressnum", fdid);
            value.Add("formaldresstype", Formaldresstype);
            value.Add("leasetype", Leasetype);
            value.Add("PhotoIndex", PhotoIndex);
            value.Add("lease_date", date_lease.DateTime.Date);
            value.Add("return_date", date_return.DateTime.Date);
            string feed = Client.Instance.addDateSetting("c_formal_dress_lease", Shop_code, condition, value, true);
            int id;
            // The reply is read as the new row id; any non-numeric reply is shown as the message,
            // and nothing is added locally.
            if (!int.TryParse(feed, out id))
            {
                XtraMessageBox.Show(feed, "系统提示");
                return;
            }
            // The saved row is read back by id so the shared table gains its id, which removal
            // needs. AcceptChanges keeps the imported row Unchanged.
            _lease.ImportRow(Client.Instance.exeSql("select * from c_formal_dress_lease where id=" + id).Tables[0].Rows[0]);
            _lease.AcceptChanges();
            AddRecord(OpType.新增, "登记礼服编号为：" + fdid);
            lab_info.Text = "登记成功：" + fdid;
        }

        private void btn_remove_Click(object sender, EventArgs e)
        {
            DataRow row = gv_lease.GetFocusedDataRow();
            if (row == null)
                return;
            // The server delete by id runs first; the local row is removed and the log written
            // only if it succeeds.
            if (!Client.Instance.bill(new List<string> { "delete from c_formal_dress_lease where id=" + Convert.ToInt32(row["id"]) }))
            {
                XtraMessageBox.Show("移除失败！", "系统提示");
                return;
            }
            string fdid = row["formaldressnum"].ToString();
            _lease.Rows.Remove(row);
            AddRecord(OpType.删除, "移除礼服编号为：" + fdid);
            lab_info.Text = "已移除：" + fdid;
        }

        private void AddRecord(OpType type, string info)
        {
            OpRecord op = new OpRecord();
            op.OperationType = type;
            // A Formaldresstype of "1" is logged as a photo dress; any other value is logged as a
            // dress bill.
            op.ClassName = Formaldresstype == "1" ? "拍照礼服" : "礼服单据";
            op.Operater = Client.Instance.Operater;
            op.Customer_id = OrderId;
            op.OldData = "订单编号：" + OrderId + "；登记ID：" + PhotoIndex + "；[" + info + "。]";
            Client.Instance.AddOpRecord(op);
        }

        /// <summary>
        /// The fill grid is added first and the top panel last, so docking stacks the panel on top,
        /// the info label and lease grid at the bottom, and the picture on the right.
        /// Double-clicking the picture opens the browse form for the focused dress.
        /// </summary>
        private void InitializeComponent()
        {
            pan_top = new FlowLayoutPanel();
            txt_search = new TextBox();
            date_lease = new DateEdit();
            date_return = new DateEdit();
            lab_info = new Label();
            pic_dress = new PictureBox();
            grid_dress = DressGrid.NewGrid("grid_dress", out gv_dress, "fdid:礼服编号", "category_name:类别", "style_name:款式", "color_name:颜色", "fgname:风格", "subarean_ame:分区", "sale_price:价格", "remark:备注");
            grid_lease = DressGrid.NewGrid("grid_lease", out gv_lease, "formaldressnum:已登记礼服", "lease_date:借出日期", "return_date:归还日期");
            SuspendLayout();
            pan_top.Dock = DockStyle.Top;
            pan_top.Height = 40;
            pan_top.Name = "pan_top";
            pan_top.Controls.Add(new Label { Text = "礼服：", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            txt_search.Name = "txt_search";
            txt_search.Width = 140;
            txt_search.KeyDown += (s, e) => { if (e.KeyCode == Keys.Return) SearchDress(); };
            pan_top.Controls.Add(txt_search);
            AddButton("btn_search", "查询", (s, e) => SearchDress());
            pan_top.Controls.Add(new Label { Text = "借出：", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            date_lease.Name = "date_lease";
            date_lease.Width = 110;
            pan_top.Controls.Add(date_lease);
            pan_top.Controls.Add(new Label { Text = "归还：", AutoSize = true, Margin = new Padding(3, 10, 0, 0) });
            date_return.Name = "date_return";
            date_return.Width = 110;
            pan_top.Controls.Add(date_return);
            AddButton("btn_add", "登记", btn_add_Click);
            AddButton("btn_remove", "移除", btn_remove_Click);
            lab_info.Dock = DockStyle.Bottom;
            lab_info.Height = 48;
            lab_info.ForeColor = Color.Red;
            lab_info.Name = "lab_info";
            pic_dress.Dock = DockStyle.Right;
            pic_dress.Width = 260;
            pic_dress.SizeMode = PictureBoxSizeMode.Zoom;
            pic_dress.Name = "pic_dress";
            pic_dress.DoubleClick += (s, e) => { object fdid = gv_dress.GetFocusedRowCellValue("fdid"); if (fdid != null) new Frm_DressBrowse(fdid.ToString()).ShowDialog(this); };
            grid_lease.Dock = DockStyle.Bottom;
            grid_lease.Height = 140;
            gv_dress.FocusedRowChanged += (s, e) => ShowPicture();
            ClientSize = new Size(960, 600);
            Controls.Add(grid_dress);
            Controls.Add(pic_dress);
            Controls.Add(grid_lease);
            Controls.Add(lab_info);
            Controls.Add(pan_top);
            Formtext = "选择礼服";
            Name = "Frm_SelDressPhoto";
            StartPosition = FormStartPosition.CenterParent;
            Load += Frm_SelDressPhoto_Load;
            FormClosing += (s, e) => { if (pic_dress.Image != null) pic_dress.Image.Dispose(); };
            ResumeLayout(false);
        }

        /// <summary>
        /// Each button is 70 wide and joins the top panel in call order, interleaved with the
        /// search box and date editors.
        /// </summary>
        private void AddButton(string name, string text, EventHandler click)
        {
            DorvaTixControls.Button.button10 btn = new DorvaTixControls.Button.button10();
            btn.Name = name;
            btn.Width = 70;
            btn.Text = text;
            btn.Click += click;
            pan_top.Controls.Add(btn);
        }
    }
}
