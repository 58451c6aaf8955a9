/*
 * Shows a read-only summary of one order: a header line with the couple's names, phones and
 * service count, and three tabs listing each service round's flow status, photo shoots and photo
 * selections. The constructor builds the controls and stores the order id. The Load handler then
 * runs four queries through Client.Instance.exeSql, each filtered by the same escaped id, and
 * binds three of the results straight to grids. The Chinese column aliases in the queries become
 * the grid headers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_PersonalWork
{
    /// <summary>
    /// 订单流程明细表：一单各服次的流程、拍照、选片记录
    /// </summary>
    public class Frm_PersonalInfo : Frm_Layer
    {
        /// <summary>
        /// Never null after construction; an empty or unmatched id yields the not-found header and
        /// empty grids.
        /// </summary>
        private readonly string _orderId;
        private Label lab_order;
        private TabControl tab_flow;
        private DataGridView dgv_fc;
        private DataGridView dgv_photo;
        private DataGridView dgv_sp;

        public Frm_PersonalInfo(string orderId)
        {
            InitializeComponent();
            _orderId = orderId ?? "";
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the id can sit inside a quoted SQL literal,
        /// e.g. O'Neil becomes O''Neil and a\b becomes a\\b; a null value throws.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Frm_PersonalInfo_Load(object sender, EventArgs e)
        {
            string id = SqlText(_orderId);
            DataTable order = Client.Instance.exeSql("select a.mname,a.wname,a.mphone,a.wphone,b.orderId,b.servicenumber from c_customerinfo a inner join c_customerorder b on a.customerid=b.customerid where b.orderId='" + id + "'").Tables[0];
            // Only the first matching row feeds the header; any further rows are ignored.
            if (order.Rows.Count > 0)
            {
                DataRow r = order.Rows[0];
                lab_order.Text = "订单编号：" + r["orderId"] + "    先生：" + r["mname"] + " " + r["mphone"] + "    女士：" + r["wname"] + " " + r["wphone"] + "    服务次数：" + r["servicenumber"];
            }
            else
            {
                lab_order.Text = "订单编号：" + _orderId + "（未找到订单）";
            }
            dgv_fc.DataSource = Client.Instance.exeSql("select currentfc as 服次,fcstate as 服务状态,fcoverday as 完成日期,fccheckstaff as 审核人 from c_customerorder_servicefc where orderId='" + id + "' order by currentfc").Tables[0];
            dgv_photo.DataSource = Client.Instance.exeSql("select currentfc as 服次,phototype as 拍照类型,photodate as 拍照日期,phototime as 拍照时间,photostate as 拍摄状态,cameraman as 摄影师,dresser as 化妆师 from c_customerphoto where orderId='" + id + "' order by currentfc,id").Tables[0];
            dgv_sp.DataSource = Client.Instance.exeSql("select currentfc as 服次,select_order_name as 选片单据,selectday as 选片日期,selectTime as 选片时间,sptstate as 选片状态,selectman as 选片师,spcount as 选片张数 from c_customersp where orderId='" + id + "' order by currentfc,id").Tables[0];
        }

        /// <summary>
        /// All three grids share these settings: display only, no blank new-row line, and filling
        /// their tab page.
        /// </summary>
        private static DataGridView NewGrid(string name)
        {
            DataGridView g = new DataGridView();
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = false;
            g.ReadOnly = true;
            g.BackgroundColor = Color.White;
            g.Dock = DockStyle.Fill;
            g.Name = name;
            return g;
        }

        private static TabPage NewPage(string text, Control c)
        {
            TabPage p = new TabPage(text);
            p.Controls.Add(c);
            return p;
        }

        private void InitializeComponent()
        {
            lab_order = new Label();
            tab_flow = new TabControl();
            dgv_fc = NewGrid("dgv_fc");
            dgv_photo = NewGrid("dgv_photo");
            dgv_sp = NewGrid("dgv_sp");
            SuspendLayout();
            lab_order.AutoSize = true;
            lab_order.Location = new Point(12, 50);
            lab_order.Name = "lab_order";
            tab_flow.Location = new Point(12, 76);
            tab_flow.Name = "tab_flow";
            tab_flow.Size = new Size(776, 412);
            tab_flow.TabPages.Add(NewPage("服务流程", dgv_fc));
            tab_flow.TabPages.Add(NewPage("拍照信息", dgv_photo));
            tab_flow.TabPages.Add(NewPage("选片信息", dgv_sp));
            ClientSize = new Size(800, 500);
            Controls.Add(lab_order);
            Controls.Add(tab_flow);
            Formtext = "订单流程明细表";
            Name = "Frm_PersonalInfo";
            Load += new EventHandler(Frm_PersonalInfo_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
