/*
 * Runs a maximized window whose left column is a side menu of eleven labels and whose right panel,
 * pan_main, shows one stage view at a time. Clicking a label checks the operator's matching
 * permission flag, creates that view on first use or reuses the one already there, brings it to
 * the top and marks the label black through setBackColor. Load has to run before any of this: it
 * reads the operator's shop code, opens the card-reading view if allowed and hides the labels the
 * operator may not use. A separate set of count methods builds one SQL query per stage, filtered
 * to this shop and today's date, and writes into a badge label how many joined rows are not yet
 * marked done.
 */
using DevComponents.DotNetBar;
using DorvaTixControls;
using FenlaRa.ContractClient;
using FenlaRa.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_ShuMa
{
	/// <summary>
	/// Hosts the digital-stage views in pan_main, switched from the side menu in panel2. Each view
	/// is created once, on first use, and kept afterwards.
	/// </summary>
	public class Frm_ShuMaItem : Frm_Layer
	{
		/// <summary>
		/// Each view field stays null until its menu item is first clicked with permission, or
		/// until Load for frmDK.
		/// </summary>
		private Frm_SmDKinfo frmDK;

		/// <summary>
		/// frmYQZD through frmXCPB belong to menu items a02 to a07 in that order, gated by flags Q3
		/// to Q8.
		/// </summary>
		private Frm_SmYQZDinfo frmYQZD;

		private Frm_SmYQMXinfo frmYQMX;

		private Frm_SmGJinfo frmSMGJ;

		private Frm_SmYHMB frmYHMB;

		private Frm_SmYHJXinfo frmYHJX;

		private Frm_SmXCPBinfo frmXCPB;

		private Frm_SmVdianyinginfo frmVDY;

		private Frm_SmKePaninfo frmKP;

		private Frm_SmKBinfo frmKB;

		private Frm_SmServerInfo frmServer;

		/// <summary>
		/// Two-column layout: a fixed 200-pixel column for the menu (panel2) and a percent-sized
		/// column for pan_main that takes the rest of the width.
		/// </summary>
		private TableLayoutPanel tableLayoutPanel1;

		/// <summary>
		/// Every view is added here with Dock Fill, so the views overlap and only z-order decides
		/// which one shows.
		/// </summary>
		private Panel pan_main;

		private Panel panel2;

		/// <summary>
		/// For these LabelX menu items, BackColor is the selection mark: Transparent when idle and
		/// black when chosen.
		/// </summary>
		private LabelX lab_a09;

		private LabelX lab_a08;

		private LabelX lab_a06;

		private LabelX lab_a07;

		private LabelX lab_a05;

		private LabelX lab_a04;

		private LabelX lab_a03;

		private LabelX lab_a02;

		private LabelX lab_a01;

		/// <summary>
		/// These are count badges, one per stage, written by the *_orderinfo methods. Being public,
		/// they can be reached from outside this form, and InitializeComponent creates them hidden
		/// with the text 0.
		/// </summary>
		public Label lab_smgj;

		public Label lab_yqmx;

		public Label lab_yqzd;

		public Label lab_dk;

		public Label lab_kp;

		public Label lab_vdy;

		public Label lab_xcpb;

		public Label lab_yhjx;

		public Label lab_yhmb;

		public Label lab_smkb;

		/// <summary>
		/// Filled from the operator in Load; the count queries filter on it.
		/// </summary>
		private string _shopcode = "";

		/// <summary>
		/// Read from the operator in Load, together with _shopcode.
		/// </summary>
		private string _shopname = "";

		/// <summary>
		/// lab_a10 and lab_a11 are the proof-review and progress items, handled by labelX1_Click
		/// and labelX1_Click_1.
		/// </summary>
		private LabelX lab_a10;

		private LabelX lab_a11;

		/// <summary>
		/// Nothing in InitializeComponent assigns this container, so it stays null and Dispose
		/// skips it.
		/// </summary>
		private IContainer components = null;

		public Frm_ShuMaItem()
		{
			// Builds the layout and wires every event handler. No control field is set before this
			// call.
			InitializeComponent();
			// Capping the size at the working area keeps the maximized window off the taskbar.
			MaximumSize = new Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
			// Maximizing after the cap is set makes the form open directly at the capped size.
			base.WindowState = FormWindowState.Maximized;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so the value stays inside a quoted SQL literal.
		/// Null becomes an empty string, so the filter becomes shop_code=''.
		/// </summary>
		private static string SqlText(string value)
		{
			// Worked example: a\b'c becomes a\\b''c. Doubling the backslash matters on servers
			// where a backslash escapes the next character inside a literal.
			return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns true and shows the view when it is already in pan_main. A null view (never
		/// created) is not contained, so the caller builds it. Reusing the instance keeps its state
		/// between menu switches.
		/// </summary>
		private bool HaveOpened(UserControl ucl)
		{
			if (pan_main.Controls.Contains(ucl))
			{
				// Views stack inside one panel, so the chosen one must be brought to the top to
				// cover the others.
				ucl.BringToFront();
				// BringToFront does not show a control whose Visible is false, so visibility is
				// forced on as well.
				ucl.Visible = true;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Menu items follow one pattern: check the permission flag, show the view (created once),
		/// then highlight the item. The flag is checked again here even though CheckLabOpen hides
		/// items the operator lacks.
		/// </summary>
		private void lab_a01_Click(object sender, EventArgs e)
		{
			// The flag is read from Client.Instance at click time, so the check uses the
			// operator's current rights rather than a copy taken at Load.
			if (!Client.Instance.Operater.Function.Q2)
			{
				// When permission is denied, the current view and the highlighted item stay as
				// they were.
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				// HaveOpened both answers and acts. When it returns true, the existing view has
				// already been raised, so only the highlight is left to do.
				if (!HaveOpened(frmDK))
				{
					// The view receives this form as its owner.
					frmDK = new Frm_SmDKinfo(this);
					// Dock Fill makes every view cover pan_main fully, so only the topmost one is
					// visible.
					frmDK.Dock = DockStyle.Fill;
					// Controls.Add places a new child at the back of the z-order, behind views
					// already in the panel, so the BringToFront after it is what makes the new
					// view visible.
					pan_main.Controls.Add(frmDK);
					frmDK.BringToFront();
				}
				// The highlight is set whether the view was new or reused.
				setBackColor(lab_a01);
			}
		}

		private void lab_a01_MouseEnter(object sender, EventArgs e)
		{
			// Hover shade, R40 G182 B246. The paired MouseLeave handler sets Transparent again.
			lab_a01.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a01_MouseLeave(object sender, EventArgs e)
		{
			// Sets Transparent unconditionally, including on an item that setBackColor has marked
			// black.
			lab_a01.BackColor = Color.Transparent;
		}

		private void lab_a02_Click(object sender, EventArgs e)
		{
			// Each item from a02 to a07 is gated by the flag one above its number, here Q3.
			if (!Client.Instance.Operater.Function.Q3)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmYQZD))
				{
					frmYQZD = new Frm_SmYQZDinfo(this);
					frmYQZD.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmYQZD);
					frmYQZD.BringToFront();
				}
				setBackColor(lab_a02);
			}
		}

		private void lab_a02_MouseEnter(object sender, EventArgs e)
		{
			lab_a02.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a02_MouseLeave(object sender, EventArgs e)
		{
			lab_a02.BackColor = Color.Transparent;
		}

		private void lab_a03_Click(object sender, EventArgs e)
		{
			// Apart from the view type and the flag, the creation steps are the same as in
			// lab_a01_Click.
			if (!Client.Instance.Operater.Function.Q4)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmYQMX))
				{
					frmYQMX = new Frm_SmYQMXinfo(this);
					frmYQMX.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmYQMX);
					frmYQMX.BringToFront();
				}
				setBackColor(lab_a03);
			}
		}

		private void lab_a03_MouseEnter(object sender, EventArgs e)
		{
			lab_a03.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a03_MouseLeave(object sender, EventArgs e)
		{
			lab_a03.BackColor = Color.Transparent;
		}

		private void lab_a04_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q5)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmSMGJ))
				{
					// The badge lab_smgj, filled by SMGJB_orderinfo, sits beside this item.
					frmSMGJ = new Frm_SmGJinfo(this);
					frmSMGJ.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmSMGJ);
					frmSMGJ.BringToFront();
				}
				setBackColor(lab_a04);
			}
		}

		private void lab_a04_MouseEnter(object sender, EventArgs e)
		{
			lab_a04.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a04_MouseLeave(object sender, EventArgs e)
		{
			lab_a04.BackColor = Color.Transparent;
		}

		private void lab_a05_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q6)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmYHMB))
				{
					frmYHMB = new Frm_SmYHMB(this);
					frmYHMB.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmYHMB);
					frmYHMB.BringToFront();
				}
				setBackColor(lab_a05);
			}
		}

		private void lab_a05_MouseEnter(object sender, EventArgs e)
		{
			lab_a05.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a05_MouseLeave(object sender, EventArgs e)
		{
			lab_a05.BackColor = Color.Transparent;
		}

		private void lab_a06_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q7)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmYHJX))
				{
					frmYHJX = new Frm_SmYHJXinfo(this);
					frmYHJX.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmYHJX);
					frmYHJX.BringToFront();
				}
				setBackColor(lab_a06);
			}
		}

		private void lab_a06_MouseEnter(object sender, EventArgs e)
		{
			lab_a06.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a06_MouseLeave(object sender, EventArgs e)
		{
			lab_a06.BackColor = Color.Transparent;
		}

		private void lab_a07_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q8)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmXCPB))
				{
					// The badge lab_xcpb beside this item holds the XCPB_orderinfo count.
					frmXCPB = new Frm_SmXCPBinfo(this);
					frmXCPB.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmXCPB);
					frmXCPB.BringToFront();
				}
				setBackColor(lab_a07);
			}
		}

		private void lab_a07_MouseEnter(object sender, EventArgs e)
		{
			lab_a07.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a07_MouseLeave(object sender, EventArgs e)
		{
			lab_a07.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Menu item 08 uses flag Q10, not Q9; CheckLabOpen uses the same pairing.
		/// </summary>
		private void lab_a08_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q10)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmVDY))
				{
					frmVDY = new Frm_SmVdianyinginfo(this);
					frmVDY.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmVDY);
					frmVDY.BringToFront();
				}
				setBackColor(lab_a08);
			}
		}

		private void lab_a08_MouseEnter(object sender, EventArgs e)
		{
			lab_a08.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a08_MouseLeave(object sender, EventArgs e)
		{
			lab_a08.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Menu item 09 uses flag Q11.
		/// </summary>
		private void lab_a09_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q11)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmKP))
				{
					// The badge lab_kp beside this item holds the KePan_orderinfo count.
					frmKP = new Frm_SmKePaninfo(this);
					frmKP.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmKP);
					frmKP.BringToFront();
				}
				setBackColor(lab_a09);
			}
		}

		private void lab_a09_MouseEnter(object sender, EventArgs e)
		{
			lab_a09.BackColor = Color.FromArgb(40, 182, 246);
		}

		private void lab_a09_MouseLeave(object sender, EventArgs e)
		{
			lab_a09.BackColor = Color.Transparent;
		}

		/// <summary>
		/// Counts today's rows for this shop whose card-reading state is not finished. Every photo
		/// row of an order counts separately, so an order with two shoots adds 2.
		/// </summary>
		private void DuKa_orderinfo()
		{
			// The range covers the current local date, as yyyyMMdd text like photodate.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  p.photodate between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			// The base query ends in where 1=1, so the filter string, which begins with and, can
			// be appended unchanged. Customers join orders with an inner join, then photos and
			// stage rows with left joins, giving one row per photo of each order.
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu , c.id as dkid,c.dkcs,c.dukastate,c.dressnumber,c.dress_count,c.photocount,c.changjing,c.remarks,c.dkcs,c.createtime,c.dkstaffname   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on a.customerid=p.customerid and b.orderId=p.orderId   left join sm_dukainfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
			// exeSql returns a DataSet and only its first table is read. The order by sets the row
			// order but does not change the count.
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
			// The "is null" branch is needed. A shoot with no sm_dukainfo row gets nulls from the
			// left join, and a comparison with null does not match in a DataTable filter, so such
			// shoots would drop out of the count.
			DataRow[] array = dataTable.Select(" dukastate <>'已读卡' or  dukastate is null  ");
			// An empty match set shows 0. Otherwise the badge shows the match count, so three open
			// shoots show 3.
			if (array.Length != 0)
			{
				lab_dk.Text = array.Length.ToString();
			}
			else
			{
				lab_dk.Text = "0";
			}
		}

		/// <summary>
		/// Same counting rule as DuKa_orderinfo, keyed on the transfer state in sm_yqzhuandanginfo.
		/// </summary>
		private void YQZD_orderinfo()
		{
			// Rows with a null photodate, such as an order with no photo record, fail the between
			// test and are never counted.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  p.photodate between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu , c.id as yqzdid ,c.tiaosestaff,c.zdday,c.zdcount,c.zdremark,c.yqzdstate    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on  a.customerid=p.customerid and b.orderId=p.orderId   left join sm_yqzhuandanginfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
			// A shoot whose transfer row reads 已转档 is done. Any other value, or no row at all,
			// counts as open.
			DataRow[] array = dataTable.Select(" yqzdstate <>'已转档' or  yqzdstate is null  ");
			if (array.Length != 0)
			{
				lab_yqzd.Text = array.Length.ToString();
			}
			else
			{
				lab_yqzd.Text = " 0";
			}
		}

		/// <summary>
		/// Same counting rule, keyed on the retouch state mxstate.
		/// </summary>
		private void YQMX_orderinfo()
		{
			// The date bounds are built from DateTime.Now on every call, so a call made after
			// midnight counts the new day.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  p.photodate between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.filesizes      from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on a.customerid=p.customerid and  b.orderId=p.orderId   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
			// The done text here is 已修完, read from sm_yqmxinfo.mxstate.
			DataRow[] array = dataTable.Select(" mxstate <>'已修完' or  mxstate is null  ");
			if (array.Length != 0)
			{
				lab_yqmx.Text = array.Length.ToString();
			}
			else
			{
				lab_yqmx.Text = "0";
			}
		}

		/// <summary>
		/// Reads the same sm_yqmxinfo table as YQMX_orderinfo but counts on guojianstate, so a
		/// shoot can be finished in retouching and still count here.
		/// </summary>
		private void SMGJB_orderinfo()
		{
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  p.photodate between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.guojianday,c.guojianstate,c.guojianstaff,c.filesizes      from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customerphoto p on a.customerid=p.customerid and  b.orderId=p.orderId   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid  where 1=1  ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
			// A shoot with no sm_yqmxinfo row counts as open both here and in YQMX_orderinfo.
			DataRow[] array = dataTable.Select(" guojianstate <>'已过件' or  guojianstate is null  ");
			if (array.Length != 0)
			{
				lab_smgj.Text = array.Length.ToString();
			}
			else
			{
				lab_smgj.Text = "0";
			}
		}

		/// <summary>
		/// Selection-based stages match on c_customersp.selectday instead of the photo date, one
		/// row per selection record.
		/// </summary>
		private void YHMB_orderinfo()
		{
			// selectday is compared as a yyyyMMdd string. Both ends are today's string, so only
			// rows dated today match.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  c.selectday between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.mbstate ,d.xgtcount,d.sjcount,d.mbremarks,d.mbday,d.mbstaff,d.id as mbid   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on a.customerid=c.customerid and b.orderId=c.orderId   left join sm_yhmbinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1 ";
			// An order with no selection record gets a null selectday and drops out of the filter,
			// just as photoless orders do in the photo-based counts.
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
			DataRow[] array = dataTable.Select(" mbstate <>'已完成' or  mbstate is null  ");
			if (array.Length != 0)
			{
				lab_yhmb.Text = array.Length.ToString();
			}
			else
			{
				lab_yhmb.Text = "0";
			}
		}

		private void YHJX_orderinfo()
		{
			// Same selection filter as YHMB_orderinfo. The select also turns iscaiqie 1 and 0 into
			// display text, which the count does not read.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  c.selectday between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.yhjxstate ,d.jxcount,d.tsxcount,d.jxstaff,d.jxday,d.jxremarks,d.id as yhjxid, case d.iscaiqie when 1 then '是'  when 0 then '否' else '' end as iscaiqie    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on a.customerid=c.customerid and  b.orderId=c.orderId   left join sm_yhjxinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1 ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
			// 已修完 is the same done text as in YQMX_orderinfo, but here it is read from
			// sm_yhjxinfo.yhjxstate.
			DataRow[] array = dataTable.Select(" yhjxstate <>'已修完' or  yhjxstate is null  ");
			if (array.Length != 0)
			{
				lab_yhjx.Text = array.Length.ToString();
			}
			else
			{
				lab_yhjx.Text = "0";
			}
		}

		private void XCPB_orderinfo()
		{
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  c.selectday between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.rccount,d.pbpcount,d.pbstaff,d.pbday,d.pbremarks,d.createtime,d.pbstate,d.id as pbid   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on  a.customerid=c.customerid and b.orderId=c.orderId   left join sm_xcpbinfo d on b.orderId=d.orderId and c.id=d.spid    where 1=1  ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
			// For layout, the done text is 已排完 in pbstate.
			DataRow[] array = dataTable.Select(" pbstate <>'已排完' or  pbstate is null  ");
			if (array.Length != 0)
			{
				lab_xcpb.Text = array.Length.ToString();
			}
			else
			{
				lab_xcpb.Text = "0";
			}
		}

		/// <summary>
		/// sm_vdianyinginfo joins on orderId only. One stage record therefore repeats on every
		/// selection row of the order, and each repeat is counted.
		/// </summary>
		private void Vdianying_orderinfo()
		{
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  c.selectday between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.jjstaff ,d.jjstate,d.jjday,d.jjphotocount,d.jjremarks,d.id as jjid     from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on a.customerid=c.customerid and b.orderId=c.orderId   left join sm_vdianyinginfo d on b.orderId=d.orderId    where 1=1 ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
			// Example: an order with two selection rows dated today and one open sm_vdianyinginfo
			// row gives two joined rows, so the badge shows 2. With no stage row at all, the null
			// branch also gives 2.
			DataRow[] array = dataTable.Select(" jjstate <>'已完成' or  jjstate is null  ");
			if (array.Length != 0)
			{
				lab_vdy.Text = array.Length.ToString();
			}
			else
			{
				lab_vdy.Text = "0";
			}
		}

		/// <summary>
		/// sm_kepaninfo also joins on orderId only, with the same repeat effect as
		/// Vdianying_orderinfo.
		/// </summary>
		private void KePan_orderinfo()
		{
			// Two selection rows and two sm_kepaninfo rows for one order join into four rows, and
			// all four count if open.
			string s = " and b.shop_code='" + SqlText(_shopcode) + "' and  c.selectday between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "'  ";
			string s2 = " select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,    d.kpstaff ,d.kpstate,d.kpday,d.kpphotocount,d.kpremarks,d.id as kpid,d.kpfilesize      from c_customerinfo a join c_customerorder b on a.customerid=b.customerid    left join c_customersp c on a.customerid=c.customerid and  b.orderId=c.orderId   left join sm_kepaninfo d on b.orderId=d.orderId    where 1=1 ";
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
			DataRow[] array = dataTable.Select(" kpstate <>'已完成' or  kpstate is null  ");
			if (array.Length != 0)
			{
				lab_kp.Text = array.Length.ToString();
			}
			else
			{
				lab_kp.Text = "0";
			}
		}

		/// <summary>
		/// Filters on the proof date kanbanriqi, not on selectday. Only the last photo row (islast
		/// = 1) is joined, so the photo join adds no extra rows.
		/// </summary>
		private void Kanban_orderinfo()
		{
			string s = " and b.shop_code='" + SqlText(_shopcode) + "'  and  s.kanbanriqi between '" + DateTime.Now.ToString("yyyyMMdd") + "' and '" + DateTime.Now.ToString("yyyyMMdd") + "' ";
			// The select includes b.* alongside the named columns. The count itself only needs
			// kanbanstate from c_customersp.
			string s2 = "select a.id,a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum, a.area,a.mwechat,a.wwechat,a.mqq,a.wqq,a.cssname,  \r\n              b.*,a.customernote,a.email, a.customerid,a.address ,\r\n p.phototype,p.photodate,phototime,p.photostate,\r\ns.select_order_name,s.selectday,s.selectTime,s.sptstate ,\r\ns.kanbanriqi,s.kanbanshijian,s.kanbanstate,s.spremarks ,\r\n\r\nf.kbstate,f.jxcount,f.sjcount,f.kanbanstaff,f.kanbanday,f.kanbanremarks,f.id as smkbid \r\n\r\nfrom c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid\r\nleft join c_customerphoto p on a.customerid = p.customerid and p.orderId = b.orderId and p.islast = 1\r\nleft join c_customersp s on a.customerid = s.customerid and s.orderId = b.orderId \r\nleft join sm_kanbaninfo f on b.orderId=f.orderId and f.spid=s.id\r\n where 1=1 ";
			// sm_kanbaninfo joins per selection, so two of its rows for one selection produce two
			// counted rows.
			DataTable dataTable = Client.Instance.exeSql(s2 + s + " order by b.orderId, s.kanbanriqi,s.id  asc ").Tables[0];
			// Here the done marker is the string '1' in c_customersp.kanbanstate, not a text state
			// from the stage table.
			DataRow[] array = dataTable.Select(" kanbanstate <>'1' or  kanbanstate is null   ");
			if (array.Length != 0)
			{
				lab_smkb.Text = array.Length.ToString();
			}
			else
			{
				lab_smkb.Text = "0";
			}
		}

		/// <summary>
		/// The shop code and name must be read before any count query runs. The card-reading view
		/// opens as the default page.
		/// </summary>
		private void Frm_ShuMaItem_Load(object sender, EventArgs e)
		{
			_shopcode = Client.Instance.Operater.Shopcode;
			_shopname = Client.Instance.Operater.Shopname;
			// Same creation steps as lab_a01_Click, but setBackColor is not called, so no menu
			// item starts highlighted. Without Q2 the panel starts empty.
			if (Client.Instance.Operater.Function.Q2 && !HaveOpened(frmDK))
			{
				frmDK = new Frm_SmDKinfo(this);
				frmDK.Dock = DockStyle.Fill;
				pan_main.Controls.Add(frmDK);
				frmDK.BringToFront();
			}
			// Runs after the default view is added. It only changes the visibility of menu items,
			// not of views already in pan_main.
			CheckLabOpen();
		}

		/// <summary>
		/// Clears all eleven menu items, then marks the chosen one in black, so only one item is
		/// highlighted at a time.
		/// </summary>
		private void setBackColor(LabelX lab)
		{
			// Every item is cleared, including the one about to be marked, so only the final black
			// assignment has to come after these lines.
			lab_a01.BackColor = Color.Transparent;
			lab_a02.BackColor = Color.Transparent;
			lab_a03.BackColor = Color.Transparent;
			lab_a04.BackColor = Color.Transparent;
			lab_a05.BackColor = Color.Transparent;
			lab_a06.BackColor = Color.Transparent;
			lab_a07.BackColor = Color.Transparent;
			lab_a08.BackColor = Color.Transparent;
			lab_a09.BackColor = Color.Transparent;
			lab_a10.BackColor = Color.Transparent;
			lab_a11.BackColor = Color.Transparent;
			lab.BackColor = Color.Black;
		}

		/// <summary>
		/// Hides the menu items whose flags are off. The pairing is a01–a07 to Q2–Q8, a08 to Q10,
		/// a09 to Q11, a10 to Q9 and a11 to Q12.
		/// </summary>
		private void CheckLabOpen()
		{
			// Flags are read once, here at Load. A hidden item cannot be clicked, and a visible
			// one is still checked again in its handler.
			lab_a01.Visible = Client.Instance.Operater.Function.Q2;
			lab_a02.Visible = Client.Instance.Operater.Function.Q3;
			lab_a03.Visible = Client.Instance.Operater.Function.Q4;
			lab_a04.Visible = Client.Instance.Operater.Function.Q5;
			lab_a05.Visible = Client.Instance.Operater.Function.Q6;
			lab_a06.Visible = Client.Instance.Operater.Function.Q7;
			lab_a07.Visible = Client.Instance.Operater.Function.Q8;
			lab_a08.Visible = Client.Instance.Operater.Function.Q10;
			lab_a09.Visible = Client.Instance.Operater.Function.Q11;
			// lab_a10 is tied to Q9, although on screen it sits between a07 and a08.
			lab_a10.Visible = Client.Instance.Operater.Function.Q9;
			lab_a11.Visible = Client.Instance.Operater.Function.Q12;
		}

		/// <summary>
		/// Handler for lab_a10 (proof review), gated by Q9.
		/// </summary>
		private void labelX1_Click(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q9)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmKB))
				{
					// Like the views of items a01 to a09, frmKB receives this form as its owner.
					frmKB = new Frm_SmKBinfo(this);
					frmKB.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmKB);
					frmKB.BringToFront();
				}
				setBackColor(lab_a10);
			}
		}

		/// <summary>
		/// Handler for lab_a11 (progress), gated by Q12. Unlike the other views, Frm_SmServerInfo
		/// is built without an owner.
		/// </summary>
		private void labelX1_Click_1(object sender, EventArgs e)
		{
			if (!Client.Instance.Operater.Function.Q12)
			{
				MessageBox.Show("您没有操作的权限！");
			}
			else
			{
				if (!HaveOpened(frmServer))
				{
					frmServer = new Frm_SmServerInfo();
					frmServer.Dock = DockStyle.Fill;
					pan_main.Controls.Add(frmServer);
					frmServer.BringToFront();
				}
				setBackColor(lab_a11);
			}
		}

		/// <summary>
		/// InitializeComponent wires this to MouseEnter of items a01 to a10. The body is empty, so
		/// hovering leaves the colour unchanged.
		/// </summary>
		private void lab_a09_MouseEnter_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to MouseMove of items a01 to a10; it does nothing.
		/// </summary>
		private void lab_a09_MouseMove(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Wired to MouseLeave of items a01 to a10. Because it does nothing, the black selection
		/// mark stays when the pointer leaves.
		/// </summary>
		private void lab_a01_MouseLeave_1(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Wired to Paint on pan_main. The panel keeps its default painting only.
		/// </summary>
		private void pan_main_Paint(object sender, PaintEventArgs e)
		{
		}

		/// <summary>
		/// Disposes the designer components; the views added to pan_main are disposed as child
		/// controls through the base class.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Menu items are 201 by 50 pixels, stacked down panel2 at 51-pixel steps, and each badge
		/// sits at x 183 beside its item. lab_a11 has only a click handler wired, with no mouse
		/// handlers. SuspendLayout and ResumeLayout bracket the setup, so layout runs once at the
		/// end. SetChildIndex 0 puts the table at the top of the form's z-order.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.pan_main = new System.Windows.Forms.Panel();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lab_a11 = new DevComponents.DotNetBar.LabelX();
			this.lab_smkb = new System.Windows.Forms.Label();
			this.lab_dk = new System.Windows.Forms.Label();
			this.lab_a01 = new DevComponents.DotNetBar.LabelX();
			this.lab_yqzd = new System.Windows.Forms.Label();
			this.lab_a10 = new DevComponents.DotNetBar.LabelX();
			this.lab_a02 = new DevComponents.DotNetBar.LabelX();
			this.lab_yqmx = new System.Windows.Forms.Label();
			this.lab_kp = new System.Windows.Forms.Label();
			this.lab_a03 = new DevComponents.DotNetBar.LabelX();
			this.lab_smgj = new System.Windows.Forms.Label();
			this.lab_vdy = new System.Windows.Forms.Label();
			this.lab_a04 = new DevComponents.DotNetBar.LabelX();
			this.lab_yhmb = new System.Windows.Forms.Label();
			this.lab_xcpb = new System.Windows.Forms.Label();
			this.lab_a07 = new DevComponents.DotNetBar.LabelX();
			this.lab_a05 = new DevComponents.DotNetBar.LabelX();
			this.lab_yhjx = new System.Windows.Forms.Label();
			this.lab_a06 = new DevComponents.DotNetBar.LabelX();
			this.lab_a08 = new DevComponents.DotNetBar.LabelX();
			this.lab_a09 = new DevComponents.DotNetBar.LabelX();
			this.tableLayoutPanel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.pan_main, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1278, 759);
			this.tableLayoutPanel1.TabIndex = 5;
			// 
			// pan_main
			// 
			this.pan_main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pan_main.Location = new System.Drawing.Point(200, 0);
			this.pan_main.Margin = new System.Windows.Forms.Padding(0);
			this.pan_main.Name = "pan_main";
			this.pan_main.Size = new System.Drawing.Size(1078, 759);
			this.pan_main.TabIndex = 170;
			this.pan_main.Paint += new System.Windows.Forms.PaintEventHandler(this.pan_main_Paint);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(250)))));
			this.panel2.Controls.Add(this.lab_a11);
			this.panel2.Controls.Add(this.lab_smkb);
			this.panel2.Controls.Add(this.lab_dk);
			this.panel2.Controls.Add(this.lab_a01);
			this.panel2.Controls.Add(this.lab_yqzd);
			this.panel2.Controls.Add(this.lab_a10);
			this.panel2.Controls.Add(this.lab_a02);
			this.panel2.Controls.Add(this.lab_yqmx);
			this.panel2.Controls.Add(this.lab_kp);
			this.panel2.Controls.Add(this.lab_a03);
			this.panel2.Controls.Add(this.lab_smgj);
			this.panel2.Controls.Add(this.lab_vdy);
			this.panel2.Controls.Add(this.lab_a04);
			this.panel2.Controls.Add(this.lab_yhmb);
			this.panel2.Controls.Add(this.lab_xcpb);
			this.panel2.Controls.Add(this.lab_a07);
			this.panel2.Controls.Add(this.lab_a05);
			this.panel2.Controls.Add(this.lab_yhjx);
			this.panel2.Controls.Add(this.lab_a06);
			this.panel2.Controls.Add(this.lab_a08);
			this.panel2.Controls.Add(this.lab_a09);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Margin = new System.Windows.Forms.Padding(0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(200, 759);
			this.panel2.TabIndex = 169;
			// 
			// lab_a11
			// 
			this.lab_a11.BackColor = System.Drawing.Color.Transparent;
			this.lab_a11.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a11.BackgroundStyle.Class = "";
			this.lab_a11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a11.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a11.Image = global::FenlaRa.Properties.Resources._11finish;
			this.lab_a11.Location = new System.Drawing.Point(1, 523);
			this.lab_a11.Name = "lab_a11";
			this.lab_a11.PaddingLeft = 22;
			this.lab_a11.Size = new System.Drawing.Size(201, 50);
			this.lab_a11.TabIndex = 385;
			this.lab_a11.Text = " 数 码 进 度";
			this.lab_a11.Click += new System.EventHandler(this.labelX1_Click_1);
			// 
			// lab_smkb
			// 
			this.lab_smkb.BackColor = System.Drawing.Color.Black;
			this.lab_smkb.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_smkb.ForeColor = System.Drawing.Color.White;
			this.lab_smkb.Location = new System.Drawing.Point(183, 386);
			this.lab_smkb.Name = "lab_smkb";
			this.lab_smkb.Size = new System.Drawing.Size(14, 26);
			this.lab_smkb.TabIndex = 384;
			this.lab_smkb.Text = "0";
			this.lab_smkb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_smkb.Visible = false;
			// 
			// lab_dk
			// 
			this.lab_dk.BackColor = System.Drawing.Color.Black;
			this.lab_dk.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_dk.ForeColor = System.Drawing.Color.White;
			this.lab_dk.Location = new System.Drawing.Point(183, 27);
			this.lab_dk.Name = "lab_dk";
			this.lab_dk.Size = new System.Drawing.Size(14, 26);
			this.lab_dk.TabIndex = 377;
			this.lab_dk.Text = "0";
			this.lab_dk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_dk.Visible = false;
			// 
			// lab_a01
			// 
			this.lab_a01.BackColor = System.Drawing.Color.Transparent;
			this.lab_a01.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a01.BackgroundStyle.Class = "";
			this.lab_a01.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a01.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a01.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a01.Image = global::FenlaRa.Properties.Resources._01card;
			this.lab_a01.Location = new System.Drawing.Point(0, 13);
			this.lab_a01.Name = "lab_a01";
			this.lab_a01.PaddingLeft = 22;
			this.lab_a01.Size = new System.Drawing.Size(201, 50);
			this.lab_a01.TabIndex = 368;
			this.lab_a01.Text = " 数 码 读 卡";
			this.lab_a01.Click += new System.EventHandler(this.lab_a01_Click);
			this.lab_a01.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a01.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a01.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_yqzd
			// 
			this.lab_yqzd.BackColor = System.Drawing.Color.Black;
			this.lab_yqzd.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_yqzd.ForeColor = System.Drawing.Color.White;
			this.lab_yqzd.Location = new System.Drawing.Point(183, 77);
			this.lab_yqzd.Name = "lab_yqzd";
			this.lab_yqzd.Size = new System.Drawing.Size(14, 26);
			this.lab_yqzd.TabIndex = 378;
			this.lab_yqzd.Text = "0";
			this.lab_yqzd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_yqzd.Visible = false;
			// 
			// lab_a10
			// 
			this.lab_a10.BackColor = System.Drawing.Color.Transparent;
			this.lab_a10.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a10.BackgroundStyle.Class = "";
			this.lab_a10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a10.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a10.Image = global::FenlaRa.Properties.Resources._08kanban;
			this.lab_a10.Location = new System.Drawing.Point(0, 370);
			this.lab_a10.Name = "lab_a10";
			this.lab_a10.PaddingLeft = 22;
			this.lab_a10.Size = new System.Drawing.Size(201, 50);
			this.lab_a10.TabIndex = 383;
			this.lab_a10.Text = " 校 稿 看 版";
			this.lab_a10.Click += new System.EventHandler(this.labelX1_Click);
			this.lab_a10.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a10.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a10.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_a02
			// 
			this.lab_a02.BackColor = System.Drawing.Color.Transparent;
			this.lab_a02.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a02.BackgroundStyle.Class = "";
			this.lab_a02.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a02.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a02.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a02.Image = global::FenlaRa.Properties.Resources._02file;
			this.lab_a02.Location = new System.Drawing.Point(0, 64);
			this.lab_a02.Name = "lab_a02";
			this.lab_a02.PaddingLeft = 22;
			this.lab_a02.Size = new System.Drawing.Size(201, 50);
			this.lab_a02.TabIndex = 369;
			this.lab_a02.Text = " 样 前 转 档";
			this.lab_a02.Click += new System.EventHandler(this.lab_a02_Click);
			this.lab_a02.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a02.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a02.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_yqmx
			// 
			this.lab_yqmx.BackColor = System.Drawing.Color.Black;
			this.lab_yqmx.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_yqmx.ForeColor = System.Drawing.Color.White;
			this.lab_yqmx.Location = new System.Drawing.Point(183, 127);
			this.lab_yqmx.Name = "lab_yqmx";
			this.lab_yqmx.Size = new System.Drawing.Size(14, 26);
			this.lab_yqmx.TabIndex = 379;
			this.lab_yqmx.Text = "0";
			this.lab_yqmx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_yqmx.Visible = false;
			// 
			// lab_kp
			// 
			this.lab_kp.BackColor = System.Drawing.Color.Black;
			this.lab_kp.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_kp.ForeColor = System.Drawing.Color.White;
			this.lab_kp.Location = new System.Drawing.Point(183, 485);
			this.lab_kp.Name = "lab_kp";
			this.lab_kp.Size = new System.Drawing.Size(14, 26);
			this.lab_kp.TabIndex = 381;
			this.lab_kp.Text = "0";
			this.lab_kp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_kp.Visible = false;
			// 
			// lab_a03
			// 
			this.lab_a03.BackColor = System.Drawing.Color.Transparent;
			this.lab_a03.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a03.BackgroundStyle.Class = "";
			this.lab_a03.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a03.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a03.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a03.Image = global::FenlaRa.Properties.Resources._03xiutu;
			this.lab_a03.Location = new System.Drawing.Point(0, 115);
			this.lab_a03.Name = "lab_a03";
			this.lab_a03.PaddingLeft = 22;
			this.lab_a03.Size = new System.Drawing.Size(201, 50);
			this.lab_a03.TabIndex = 370;
			this.lab_a03.Text = " 样 前 美 修";
			this.lab_a03.Click += new System.EventHandler(this.lab_a03_Click);
			this.lab_a03.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a03.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a03.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_smgj
			// 
			this.lab_smgj.BackColor = System.Drawing.Color.Black;
			this.lab_smgj.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_smgj.ForeColor = System.Drawing.Color.White;
			this.lab_smgj.Location = new System.Drawing.Point(183, 178);
			this.lab_smgj.Name = "lab_smgj";
			this.lab_smgj.Size = new System.Drawing.Size(14, 26);
			this.lab_smgj.TabIndex = 380;
			this.lab_smgj.Text = "0";
			this.lab_smgj.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_smgj.Visible = false;
			// 
			// lab_vdy
			// 
			this.lab_vdy.BackColor = System.Drawing.Color.Black;
			this.lab_vdy.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_vdy.ForeColor = System.Drawing.Color.White;
			this.lab_vdy.Location = new System.Drawing.Point(183, 436);
			this.lab_vdy.Name = "lab_vdy";
			this.lab_vdy.Size = new System.Drawing.Size(14, 26);
			this.lab_vdy.TabIndex = 381;
			this.lab_vdy.Text = "0";
			this.lab_vdy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_vdy.Visible = false;
			// 
			// lab_a04
			// 
			this.lab_a04.BackColor = System.Drawing.Color.Transparent;
			this.lab_a04.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a04.BackgroundStyle.Class = "";
			this.lab_a04.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a04.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a04.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a04.Image = global::FenlaRa.Properties.Resources._04look;
			this.lab_a04.Location = new System.Drawing.Point(0, 166);
			this.lab_a04.Name = "lab_a04";
			this.lab_a04.PaddingLeft = 22;
			this.lab_a04.Size = new System.Drawing.Size(201, 50);
			this.lab_a04.TabIndex = 371;
			this.lab_a04.Text = " 数 码 过 件";
			this.lab_a04.Click += new System.EventHandler(this.lab_a04_Click);
			this.lab_a04.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a04.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a04.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_yhmb
			// 
			this.lab_yhmb.BackColor = System.Drawing.Color.Black;
			this.lab_yhmb.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_yhmb.ForeColor = System.Drawing.Color.White;
			this.lab_yhmb.Location = new System.Drawing.Point(183, 231);
			this.lab_yhmb.Name = "lab_yhmb";
			this.lab_yhmb.Size = new System.Drawing.Size(14, 26);
			this.lab_yhmb.TabIndex = 381;
			this.lab_yhmb.Text = "0";
			this.lab_yhmb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_yhmb.Visible = false;
			// 
			// lab_xcpb
			// 
			this.lab_xcpb.BackColor = System.Drawing.Color.Black;
			this.lab_xcpb.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_xcpb.ForeColor = System.Drawing.Color.White;
			this.lab_xcpb.Location = new System.Drawing.Point(183, 333);
			this.lab_xcpb.Name = "lab_xcpb";
			this.lab_xcpb.Size = new System.Drawing.Size(14, 26);
			this.lab_xcpb.TabIndex = 381;
			this.lab_xcpb.Text = "0";
			this.lab_xcpb.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_xcpb.Visible = false;
			// 
			// lab_a07
			// 
			this.lab_a07.BackColor = System.Drawing.Color.Transparent;
			this.lab_a07.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a07.BackgroundStyle.Class = "";
			this.lab_a07.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a07.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a07.Image = global::FenlaRa.Properties.Resources._07typeset;
			this.lab_a07.Location = new System.Drawing.Point(0, 319);
			this.lab_a07.Name = "lab_a07";
			this.lab_a07.PaddingLeft = 22;
			this.lab_a07.Size = new System.Drawing.Size(201, 50);
			this.lab_a07.TabIndex = 373;
			this.lab_a07.Text = " 相 册 排 版 ";
			this.lab_a07.Click += new System.EventHandler(this.lab_a07_Click);
			this.lab_a07.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a07.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a07.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_a05
			// 
			this.lab_a05.BackColor = System.Drawing.Color.Transparent;
			this.lab_a05.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a05.BackgroundStyle.Class = "";
			this.lab_a05.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a05.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a05.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a05.Image = global::FenlaRa.Properties.Resources._05meibian;
			this.lab_a05.Location = new System.Drawing.Point(0, 217);
			this.lab_a05.Name = "lab_a05";
			this.lab_a05.PaddingLeft = 22;
			this.lab_a05.Size = new System.Drawing.Size(201, 50);
			this.lab_a05.TabIndex = 372;
			this.lab_a05.Text = " 样 后 美 编";
			this.lab_a05.Click += new System.EventHandler(this.lab_a05_Click);
			this.lab_a05.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a05.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a05.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_yhjx
			// 
			this.lab_yhjx.BackColor = System.Drawing.Color.Black;
			this.lab_yhjx.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lab_yhjx.ForeColor = System.Drawing.Color.White;
			this.lab_yhjx.Location = new System.Drawing.Point(183, 281);
			this.lab_yhjx.Name = "lab_yhjx";
			this.lab_yhjx.Size = new System.Drawing.Size(14, 26);
			this.lab_yhjx.TabIndex = 382;
			this.lab_yhjx.Text = "0";
			this.lab_yhjx.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lab_yhjx.Visible = false;
			// 
			// lab_a06
			// 
			this.lab_a06.BackColor = System.Drawing.Color.Transparent;
			this.lab_a06.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a06.BackgroundStyle.Class = "";
			this.lab_a06.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a06.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a06.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a06.Image = global::FenlaRa.Properties.Resources._06jingxiu;
			this.lab_a06.Location = new System.Drawing.Point(0, 268);
			this.lab_a06.Name = "lab_a06";
			this.lab_a06.PaddingLeft = 22;
			this.lab_a06.Size = new System.Drawing.Size(201, 50);
			this.lab_a06.TabIndex = 374;
			this.lab_a06.Text = " 样 后 精 修 ";
			this.lab_a06.Click += new System.EventHandler(this.lab_a06_Click);
			this.lab_a06.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a06.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a06.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_a08
			// 
			this.lab_a08.BackColor = System.Drawing.Color.Transparent;
			this.lab_a08.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a08.BackgroundStyle.Class = "";
			this.lab_a08.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a08.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a08.Image = global::FenlaRa.Properties.Resources._09video;
			this.lab_a08.Location = new System.Drawing.Point(0, 421);
			this.lab_a08.Name = "lab_a08";
			this.lab_a08.PaddingLeft = 22;
			this.lab_a08.Size = new System.Drawing.Size(201, 50);
			this.lab_a08.TabIndex = 375;
			this.lab_a08.Text = " 微 电 影 ";
			this.lab_a08.Click += new System.EventHandler(this.lab_a08_Click);
			this.lab_a08.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a08.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a08.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// lab_a09
			// 
			this.lab_a09.BackColor = System.Drawing.Color.Transparent;
			this.lab_a09.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.lab_a09.BackgroundStyle.Class = "";
			this.lab_a09.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.lab_a09.Font = new System.Drawing.Font("微软雅黑", 10.4F);
			this.lab_a09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(153)))), ((int)(((byte)(153)))));
			this.lab_a09.Image = global::FenlaRa.Properties.Resources._10cd;
			this.lab_a09.Location = new System.Drawing.Point(1, 472);
			this.lab_a09.Name = "lab_a09";
			this.lab_a09.PaddingLeft = 22;
			this.lab_a09.Size = new System.Drawing.Size(201, 50);
			this.lab_a09.TabIndex = 376;
			this.lab_a09.Text = " 数 码 刻 盘";
			this.lab_a09.Click += new System.EventHandler(this.lab_a09_Click);
			this.lab_a09.MouseEnter += new System.EventHandler(this.lab_a09_MouseEnter_1);
			this.lab_a09.MouseLeave += new System.EventHandler(this.lab_a01_MouseLeave_1);
			this.lab_a09.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lab_a09_MouseMove);
			// 
			// Frm_ShuMaItem
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1280, 800);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Location = new System.Drawing.Point(0, 0);
			this.Name = "Frm_ShuMaItem";
			this.Text = "店内数码管控";
			this.Load += new System.EventHandler(this.Frm_ShuMaItem_Load);
			this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
