/*
 * Part of the digital production order screen. It holds five work lists (pre-sample retouch,
 * digital hand-off, album layout, post-sample editing, post-sample fine retouch) and a static
 * micro-film list. Each list is one SQL query joining customers and orders to a per-stage record
 * table. Every *_orderinfo method applies the same shop/brand and date-or-order filter, binds its
 * grid and writes the unfinished count into its tab title. The buttons open add/edit dialogs,
 * delete a stage record or batch-update hand-off state, then call the matching *_orderinfo again.
 */
using DorvaTixControls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


namespace FenlaRa.A_ShuMa
{
    public partial class Frm_ShumaOrder : Frm_Layer
    {

        #region 样前美修
        /// <summary>
        /// Lists every photo session of the matching orders, together with its pre-sample retouch
        /// record if one exists.
        /// </summary>
        private void YQMX_orderinfo()
        {
            string where = "";
            // Choosing 全部 widens the list from one shop to every shop under the brand selected in
            // lookUpEdit1.
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            // An order number overrides everything else. The filter is replaced rather than
            // appended, so shop, brand and dates are dropped and any order whose id contains the
            // text matches. Quotes and backslashes are doubled so the text stays inside its quoted
            // LIKE literal.
            if (string.IsNullOrEmpty(txt_order.Text))
            {
                // Only 订单日期 and 拍照日期 add a range, compared as inclusive yyyyMMdd strings. Any
                // other choice adds no date limit. Convert.ToDateTime throws if a day box holds no
                // date.
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        where = where + " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        where = where + " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;

                }

            }
            else {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }

            // Left joins keep orders without a photo session or retouch record, so yqmxid stays
            // null until a record is created. The record joins on both orderId and photo id,
            // giving one row per session. "where 1=1" lets every filter begin with and.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,
  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.filesizes
     from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customerphoto p on b.orderId=p.orderId
   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid
  where 1=1  ";



            // Sorting by order, photo date and session id keeps row positions the same between
            // requeries, which the focus restore in the handlers depends on.
            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgvyqmx.DataSource = dt;
            // Rows with no record (mxstate null) or any state other than 已修完 count as pending.
            // Example: 7 rows of which 3 are finished give " 样前美修 [ 4 ]".
            DataRow[] rows = dt.Select(" mxstate <>'已修完' or  mxstate is null  ");
            if (rows.Length > 0)
                tpg_yqmx.Text = " 样前美修 [ " + rows.Length + " ]";
            else
                tpg_yqmx.Text = " 样前美修 [ 0 ]";
        }

        /// <summary>
        /// Creates a retouch record for the focused row through Frm_AddYQMX with true. It is
        /// offered whether or not the row already has a record.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yqmx.GetFocusedDataRow();
            if (row != null)
            {
                
                // The handle is saved before the dialog because the requery rebinds the grid.
                // Focus is restored by position, not by key, so it lands on whichever row now
                // holds that position.
                int index = grid_yqmx.FocusedRowHandle;
                Frm_AddYQMX z = new Frm_AddYQMX(row, true);
                if (z.ShowDialog() == DialogResult.OK)
                {
                    YQMX_orderinfo();
                    grid_yqmx.FocusedRowHandle = index;
                }

            }
        }
        /// <summary>
        /// Opens the same dialog with false to edit. A row without yqmxid has nothing to edit, so
        /// the user is sent to the new button instead.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yqmx.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_yqmx.FocusedRowHandle;
                string yqmxid = row["yqmxid"].ToString();
                if (!string.IsNullOrEmpty(yqmxid))
                {
                    Frm_AddYQMX z = new Frm_AddYQMX(row, false);
                    if (z.ShowDialog() == DialogResult.OK)
                    {
                        YQMX_orderinfo();
                        grid_yqmx.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// Deletes the focused row's retouch record after confirmation. A row without a record does
        /// nothing, and a failed delete leaves the list as it was, with no message.
        /// </summary>
        private void button42_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yqmx.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定要删除样前美修吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string yqmxid = row["yqmxid"].ToString();
                    if (!string.IsNullOrEmpty(row["yqmxid"].ToString()))
                    {
                        int index = grid_yqmx.FocusedRowHandle;

                        // Only the sm_yqmxinfo record is removed. The order and photo session
                        // stay, and after the requery the row reappears with empty retouch
                        // columns.
                        string sql = " delete from sm_yqmxinfo where id='" + yqmxid + "'";
                        List<string> ls = new List<string>();
                        ls.Add(sql);
                        bool isadd = FenlaRa.ContractClient.Client.Instance.bill(ls);
                        if (isadd)
                        {
                            YQMX_orderinfo();
                            grid_yqmx.FocusedRowHandle = index;
                        }
                    }
                   
                }

            }
        }

        #endregion


        #region 数码过件

        /// <summary>
        /// Same rows and filter as the retouch list, with hand-off day, state and staff added.
        /// Hand-off state lives on the same sm_yqmxinfo record, so a session can be handed off only
        /// once a retouch record exists.
        /// </summary>
        private void SMGJB_orderinfo()
        {
            string where = "";
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                switch (cm_datatype.Text)
                {
                    case "订单日期":
                        where = where + " and b.targetdate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'";
                        break;
                    case "拍照日期":
                        where = where + " and  p.photodate between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
                        break;

                }

            }
            else
            {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }

            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area, b.orderId,b.consumption_type,p.photodate,p.phototype,p.photostate,p.id as pid,p.photocount as pzhangshu,p.dress_count as pdressshu,
  c.id as yqmxid ,c.mxstate,c.xpstaff,c.xpwcday,c.xpcount,c.texiaocount, c.zxpcount,c.xpremarks,c.guojianday,c.guojianstate,c.guojianstaff,c.filesizes
     from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customerphoto p on b.orderId=p.orderId
   left join sm_yqmxinfo c on b.orderId=c.orderId and p.id=c.photoid
  where 1=1  ";



            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, p.photodate,p.id  asc ").Tables[0];
            dgv_smgj.DataSource = dt;
            // An empty guojianstate, as written by the cancel button, also counts as pending.
            DataRow[] rows = dt.Select(" guojianstate <>'已过件' or  guojianstate is null  ");
            if (rows.Length > 0)
                tpg_gjb.Text = " 数码过件 [ " + rows.Length + " ]";
            else
                tpg_gjb.Text = " 数码过件 [ 0 ]";

        }

        /// <summary>
        /// Marks every selected row as handed off in one batch. The confirmation defaults to No, so
        /// pressing Enter cancels.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("您选择了：" + grid_smgj.SelectedRowsCount.ToString() + " 笔确认过件吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int[] ss = grid_smgj.GetSelectedRows();
                string sj = "";
                List<string> updatelist = new List<string>();
                updatelist.Clear();
                for (int i = 0; i < ss.Length; i++)
                {
                    sj = grid_smgj.GetDataRow(ss[i])["yqmxid"].ToString();

                    // Rows without a retouch record are skipped. If none of the selection has one,
                    // the list stays empty and nothing is sent or shown.
                    if (!string.IsNullOrEmpty(sj))
                    {
                        // Stamps today as yyyy-MM-dd and the logged-in user's name. The record id
                        // is quoted as text in the where clause.
                        updatelist.Add("update sm_yqmxinfo set guojianday='" + DateTime.Now.ToString("yyyy-MM-dd") + "', guojianstate='已过件',guojianstaff='" + FenlaRa.ContractClient.Client.Instance.Operater.UserName + "' where id='" + sj + "' ");

                    }
                }
                if (updatelist.Count > 0)
                {
                    // All statements go in one bill call. The requery runs before the message, so
                    // the tab count is already updated when it shows.
                    if (FenlaRa.ContractClient.Client.Instance.bill(updatelist))
                    {
                        SMGJB_orderinfo();
                        XtraMessageBox.Show("过件成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("过件失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        /// <summary>
        /// Undoes hand-off for the selected rows, skipping rows without a record in the same way.
        /// </summary>
        private void button43_Click(object sender, EventArgs e)
        {
            if (XtraMessageBox.Show("您选择了：" + grid_smgj.SelectedRowsCount.ToString() + " 笔确认取消过件吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                int[] ss = grid_smgj.GetSelectedRows();
                string sj = "";
                List<string> updatelist = new List<string>();
                updatelist.Clear();
                for (int i = 0; i < ss.Length; i++)
                {
                    sj = grid_smgj.GetDataRow(ss[i])["yqmxid"].ToString();

                    if (!string.IsNullOrEmpty(sj))
                    {
                        // The day is set to null while state and staff become empty strings, which
                        // the pending count treats as not handed off.
                        updatelist.Add("update sm_yqmxinfo set guojianday =null, guojianstate='',guojianstaff='' where id='" + sj + "' ");

                    }
                }
                if (updatelist.Count > 0)
                {
                    if (FenlaRa.ContractClient.Client.Instance.bill(updatelist))
                    {
                        SMGJB_orderinfo();
                        XtraMessageBox.Show("取消成功", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                    else
                    {
                        XtraMessageBox.Show("取消失败", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
            }
        }

        #endregion

        #region 相册排版

        /// <summary>
        /// Lists the matching orders' photo-selection rows with their album layout record. Unlike
        /// the photo-session lists, it ignores cm_datatype and always filters on the selection day.
        /// </summary>
        private void XCPB_orderinfo()
        {
            string where = "";
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                where = where + " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
            }
            else
            {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            // Layout records join on order and selection id (spid), so pbid is null for selections
            // without layout work yet. An order with no selection still appears once, with empty
            // columns.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,
    d.rccount,d.pbpcount,d.pbstaff,d.pbday,d.pbremarks,d.createtime,d.pbstate,d.id as pbid
   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customersp c on b.orderId=c.orderId
   left join sm_xcpbinfo d on b.orderId=d.orderId and c.id=d.spid
    where 1=1  ";



            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgvxcpb.DataSource = dt;
            // Pending means no layout record, or a pbstate other than 已排完.
            DataRow[] rows = dt.Select(" pbstate <>'已排完' or  pbstate is null  ");
            if (rows.Length > 0)
                tpg_xcpb.Text = " 相册排版 [ " + rows.Length + " ]";
            else
                tpg_xcpb.Text = " 相册排版 [ 0 ]";
        }

        /// <summary>
        /// Creates a layout record for the focused selection row through Frm_AddXCPB with true,
        /// then requeries and restores focus by position.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            DataRow row = grid_xcpb.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_xcpb.FocusedRowHandle;
                Frm_AddXCPB z = new Frm_AddXCPB(row, true);
                if (z.ShowDialog() == DialogResult.OK)
                {
                    XCPB_orderinfo();
                    grid_xcpb.FocusedRowHandle = index;
                }

            }
        }
        /// <summary>
        /// Editing needs pbid, and the local named yqmxid here holds that layout id.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            DataRow row = grid_xcpb.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_xcpb.FocusedRowHandle;
                string yqmxid = row["pbid"].ToString();
                if (!string.IsNullOrEmpty(row["pbid"].ToString()))
                {
                    Frm_AddXCPB z = new Frm_AddXCPB(row, false);
                    if (z.ShowDialog() == DialogResult.OK)
                    {
                        XCPB_orderinfo();
                        grid_xcpb.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// After confirmation, deletes only the sm_xcpbinfo record named by pbid. Nothing happens
        /// when the row has no record.
        /// </summary>
        private void button44_Click(object sender, EventArgs e)
        {
            DataRow row = grid_xcpb.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定要删除相册排版吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string yqmxid = row["pbid"].ToString();
                    if (!string.IsNullOrEmpty(row["pbid"].ToString()))
                    {
                        int index = grid_xcpb.FocusedRowHandle;

                        string sql = " delete from sm_xcpbinfo where id='" + yqmxid + "'";
                        List<string> ls = new List<string>();
                        ls.Add(sql);
                        bool isadd = FenlaRa.ContractClient.Client.Instance.bill(ls);
                        if (isadd)
                        {
                            XCPB_orderinfo();
                            grid_xcpb.FocusedRowHandle = index;
                        }
                    }

                }

            }
        }


        #endregion

        #region 样后美编

        /// <summary>
        /// Post-sample editing list: the same selection-based rows and selection-day filter as
        /// album layout, joined to sm_yhmbinfo.
        /// </summary>
        private void YHMB_orderinfo()
        {
            string where = "";
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                where = where + " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
            }
            else
            {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            // mbid stays null until an editing record exists for that order and selection.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,
    d.mbstate ,d.xgtcount,d.sjcount,d.yixuancount,d.mbremarks,d.mbday,d.mbstaff,d.id as mbid
   from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customersp c on b.orderId=c.orderId
   left join sm_yhmbinfo d on b.orderId=d.orderId and c.id=d.spid
    where 1=1 ";



            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgv_yhmb.DataSource = dt;
            // Pending means no record, or an mbstate other than 已完成.
            DataRow[] rows = dt.Select(" mbstate <>'已完成' or  mbstate is null  ");
            if (rows.Length > 0)
                tpg_yhmb.Text = " 样后美编 [ " + rows.Length + " ]";
            else
                tpg_yhmb.Text = " 样后美编 [ 0 ]";
        }

        /// <summary>
        /// Creates an editing record through Frm_AddYHMB with true and requeries on OK.
        /// </summary>
        private void button1010_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhmb.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_yhmb.FocusedRowHandle;
                Frm_AddYHMB z = new Frm_AddYHMB(row, true);
                if (z.ShowDialog() == DialogResult.OK)
                {
                    YHMB_orderinfo();
                    grid_yhmb.FocusedRowHandle = index;
                }

            }
        }
        /// <summary>
        /// Editing requires mbid. Otherwise the user is told to use the new button.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhmb.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_yhmb.FocusedRowHandle;
                string yqmxid = row["mbid"].ToString();
                if (!string.IsNullOrEmpty(yqmxid))
                {
                    Frm_AddYHMB z = new Frm_AddYHMB(row, false);
                    if (z.ShowDialog() == DialogResult.OK)
                    {
                        YHMB_orderinfo();
                        grid_yhmb.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// Removes the sm_yhmbinfo record after confirmation and requeries only if bill reports
        /// success.
        /// </summary>
        private void button45_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhmb.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定要删除样后美编吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string yqmxid = row["mbid"].ToString();
                    if (!string.IsNullOrEmpty(row["mbid"].ToString()))
                    {
                        int index = grid_yhmb.FocusedRowHandle;

                        string sql = " delete from sm_yhmbinfo where id='" + yqmxid + "'";
                        List<string> ls = new List<string>();
                        ls.Add(sql);
                        bool isadd = FenlaRa.ContractClient.Client.Instance.bill(ls);
                        if (isadd)
                        {
                            YHMB_orderinfo();
                            grid_yhmb.FocusedRowHandle = index;
                        }
                    }

                }

            }
        }


        #endregion

        #region 样后精修

        /// <summary>
        /// Post-sample fine retouch list over the selection rows, joined to sm_yhjxinfo on order
        /// and selection id.
        /// </summary>
        private void YHJX_orderinfo()
        {
            string where = "";
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                where = where + " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
            }
            else
            {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            // iscaiqie becomes 是 for 1, 否 for 0, and empty text for null or any other value, so
            // the grid shows words instead of flags.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,
    d.yhjxstate ,d.jxcount,d.tsxcount,d.jxstaff,d.jxday,d.jxremarks,d.id as yhjxid, case d.iscaiqie when 1 then '是'  when 0 then '否' else '' end as iscaiqie
    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customersp c on b.orderId=c.orderId
   left join sm_yhjxinfo d on b.orderId=d.orderId and c.id=d.spid
    where 1=1 ";



            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgvyhjx.DataSource = dt;
            // Pending means no record, or a yhjxstate other than 已修完.
            DataRow[] rows = dt.Select(" yhjxstate <>'已修完' or  yhjxstate is null  ");
            if (rows.Length > 0)
                tpg_yhjx.Text = " 样后精修 [ " + rows.Length + " ]";
            else
                tpg_yhjx.Text = " 样后精修 [ 0 ]";
        }

        /// <summary>
        /// Creates a fine retouch record through Frm_AddYHJX with true, then requeries and restores
        /// focus by position.
        /// </summary>
        private void button1012_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhjx.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_yhjx.FocusedRowHandle;
                Frm_AddYHJX z = new Frm_AddYHJX(row, true);
                if (z.ShowDialog() == DialogResult.OK)
                {
                    YHJX_orderinfo();
                    grid_yhjx.FocusedRowHandle = index;
                }

            }
        }
        /// <summary>
        /// Editing requires yhjxid. Otherwise the user is told to use the new button.
        /// </summary>
        private void button1011_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhjx.GetFocusedDataRow();
            if (row != null)
            {

                int index = grid_yhjx.FocusedRowHandle;
                string yqmxid = row["yhjxid"].ToString();
                if (!string.IsNullOrEmpty(yqmxid))
                {
                    Frm_AddYHJX z = new Frm_AddYHJX(row, false);
                    if (z.ShowDialog() == DialogResult.OK)
                    {
                        YHJX_orderinfo();
                        grid_yhjx.FocusedRowHandle = index;
                    }
                }
                else
                {
                    MessageBox.Show("请点击新建");
                }
            }
        }

        /// <summary>
        /// Removes the sm_yhjxinfo record after confirmation. A row without one does nothing.
        /// </summary>
        private void button46_Click(object sender, EventArgs e)
        {
            DataRow row = grid_yhjx.GetFocusedDataRow();
            if (row != null)
            {
                if (XtraMessageBox.Show("确定要删除样后精修吗", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                {
                    string yqmxid = row["yhjxid"].ToString();
                    if (!string.IsNullOrEmpty(row["yhjxid"].ToString()))
                    {
                        int index = grid_yhjx.FocusedRowHandle;

                        string sql = " delete from sm_yhjxinfo where id='" + yqmxid + "'";
                        List<string> ls = new List<string>();
                        ls.Add(sql);
                        bool isadd = FenlaRa.ContractClient.Client.Instance.bill(ls);
                        if (isadd)
                        {
                            YHJX_orderinfo();
                            grid_yhjx.FocusedRowHandle = index;
                        }
                    }

                }

            }
        }


        #endregion

        #region 微电影

        /// <summary>
        /// Static micro-film list, using the same shop/brand and selection-day filter as the other
        /// selection lists.
        /// </summary>
        private void Vdianying_orderinfo()
        {
            string where = "";
            if (cm_shop.Text != "全部")
            {
                where = where + " and b.shop_code='" + cm_shop.EditValue.ToString() + "'";
            }
            else
            {
                where = where + " and a.brandid='" + lookUpEdit1.EditValue.ToString() + "'";
            }

            if (string.IsNullOrEmpty(txt_order.Text))
            {
                where = where + " and  c.selectday between '" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyyMMdd") + "' and '" + Convert.ToDateTime(superTimeDay2.Text).ToString("yyyyMMdd") + "'  ";
            }
            else
            {
                where = " and b.orderId like '%" + txt_order.Text.Replace("\\", "\\\\").Replace("'", "''") + "%'";
            }
            // sm_vdianyinginfo joins on orderId only, so an order's film record repeats on each of
            // its selection rows, and an order with several film records multiplies its rows.
            string sql = @" select a.customerid,a.mname,a.mphone,a.wname,a.wphone,CONCAT_WS(' ', a.mphone, a.wphone) as shouji,CONCAT_WS(' ', a.mname, a.wname) as ordername,
    a.area,  b.orderId,b.consumption_type,  c.selectday,c.sptype,c.sptstate,c.id as spid,
    d.jjstaff ,d.jjstate,d.jjday,d.jjphotocount,d.jjremarks,d.mailbox,d.id as jjid 
    from c_customerinfo a join c_customerorder b on a.customerid=b.customerid
    left join c_customersp c on b.orderId=c.orderId
   left join sm_vdianyinginfo d on b.orderId=d.orderId 
    where 1=1 ";



            DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql(sql + where + " order by b.orderId, c.selectday,c.id  asc ").Tables[0];
            dgvVdianying.DataSource = dt;
            // Pending means no record, or a jjstate other than 已完成, counted per row. A record
            // repeated across selection rows therefore counts once per row.
            DataRow[] rows = dt.Select(" jjstate <>'已完成' or  jjstate is null  ");
            if (rows.Length > 0)
                tpg_vdy.Text = " 静态微电影 [ " + rows.Length + " ]";
            else
                tpg_vdy.Text = " 静态微电影 [ 0 ]";
        }

        /// <summary>
        /// Opens Frm_AddVdianying with true for the focused row. On OK it requeries and restores
        /// focus by position.
        /// </summary>
        private void button1014_Click(object sender, EventArgs e)
        {
            DataRow row = grad_vdianying.GetFocusedDataRow();
            if (row != null)
            {

                int index = grad_vdianying.FocusedRowHandle;
                Frm_AddVdianying z = new Frm_AddVdianying(row, true);
                if (z.ShowDialog() == DialogResult.OK)
                {
                    Vdianying_orderinfo();
                    grad_vdianying.FocusedRowHandle = index;
                }

            }
        }
        #endregion

    }

}
