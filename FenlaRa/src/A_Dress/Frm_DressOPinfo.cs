/*
 * Shows one dress's settings (category, style, colour, scrap date) in a header, and below it every
 * lease row for that dress in the operator's shop, newest first, with the customer's names and
 * phones. The constructor only stores the trimmed number, and all loading happens once in the Load
 * handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服使用记录：一件礼服（编号 fdid）在本店各订单的借出、归还登记（c_formal_dress_lease）
    /// </summary>
    public class Frm_DressOPinfo : Frm_Layer
    {
        private readonly string _fdid;
        private Label lab_dress;
        private GridControl grid_use;
        private GridView gv_use;

        public Frm_DressOPinfo(string fdid)
        {
            // The number is trimmed so the settings filter, the lease query and the header all use
            // the bare number.
            _fdid = fdid.Trim();
            InitializeComponent();
        }

        private void Frm_DressOPinfo_Load(object sender, EventArgs e)
        {
            // The shop code and the dress number both go through DressGrid.Sql before being placed
            // inside the quoted SQL literals.
            string shop = DressGrid.Sql(Client.Instance.Operater.Shopcode);
            string fdid = DressGrid.Sql(_fdid);
            DataTable dress = Client.Instance.getDateSetting("s_dress_infoset", Client.Instance.Operater.Shopcode, "fdid='" + fdid + "'").Tables[0];
            // When no settings row matches, the header still shows the number with a not-found
            // note, so Rows[0] is never read on an empty table.
            lab_dress.Text = dress.Rows.Count == 0 ? "礼服编号：" + _fdid + "（未找到礼服）"
                : string.Format("礼服编号：{0}    类别：{1}    款式：{2}    颜色：{3}    报废日期：{4}", _fdid, dress.Rows[0]["category_name"], dress.Rows[0]["style_name"], dress.Rows[0]["color_name"], dress.Rows[0]["baofei_day"]);
            grid_use.DataSource = Client.Instance.exeSql("select a.orderId,case a.formaldresstype when 1 then '拍照礼服' else '礼服单据' end as formaldresstype,a.leasetype,a.lease_date,a.return_date,a.onlyremark,"
                + "b.mname,b.mphone,b.wname,b.wphone from c_formal_dress_lease a left join c_customerinfo b on a.customerid=b.customerid where a.shop_code='" + shop + "' and a.formaldressnum='" + fdid + "' order by a.id desc").Tables[0];
        }

        private void InitializeComponent()
        {
            lab_dress = new Label();
            grid_use = DressGrid.NewGrid("grid_use", out gv_use, "orderId:订单编号", "mname:先生", "mphone:先生电话", "wname:女士", "wphone:女士电话", "formaldresstype:登记",
                "leasetype:单据类型", "lease_date:借出日期", "return_date:归还日期", "onlyremark:备注");
            SuspendLayout();
            lab_dress.Dock = DockStyle.Top;
            lab_dress.Height = 32;
            lab_dress.Name = "lab_dress";
            lab_dress.TextAlign = ContentAlignment.MiddleLeft;
            ClientSize = new Size(900, 480);
            Controls.Add(grid_use);
            Controls.Add(lab_dress);
            Formtext = "礼服使用记录";
            Name = "Frm_DressOPinfo";
            StartPosition = FormStartPosition.CenterParent;
            Load += Frm_DressOPinfo_Load;
            ResumeLayout(false);
        }
    }
}
