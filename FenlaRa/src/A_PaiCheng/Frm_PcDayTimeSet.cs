/*
 * Maintains the schedule slots for one shop on one day. The type given at construction (0, 1 or 2)
 * picks which of three slot tables every query uses and which title suffix is shown. Load fills
 * the area and level pickers, each with an extra '全部' row first, then GetDayPCinfo loads that
 * day's slots into the grid. Focusing a row copies its time, area, level and id into the editors
 * at the bottom. Add inserts N identical open slots built from those editors, while edit and
 * delete act on the checked rows, skipping any that hold an order or are locked; each success
 * through Client.Instance.bill reloads the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using DorvaTixCommon.Util;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_PcDayTimeSet : DorvaTixControls.Frm_Layer
    {

        /// <summary>
        /// Picks the table in every SQL switch: 0 is the photo table, 1 the sp table and 2 the
        /// dress table; no other value has a case.
        /// </summary>
        private int _pctype = 0;
        /// <summary>
        /// Shop code, used both as the shop_code filter when reading and as the shop_code value
        /// when inserting.
        /// </summary>
        private string _shopid = "";
        private string _shopname = "";
        /// <summary>
        /// Day string sliced as 4-2-2 characters for the title, and used verbatim as the pcday
        /// filter and insert value.
        /// </summary>
        private string _pcday = "";
        /// <summary>
        /// Applies the shared grid styling to the view in Load.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle(); //控制表格显示
        public Frm_PcDayTimeSet(int type, string shopcode, string days)
        {
            InitializeComponent();
            _pctype = type;
            _shopid = shopcode;
            _pcday = days;
            // An empty day leaves the designer's placeholder title unchanged.
            if (string.IsNullOrEmpty(_pcday) == false)
            {
                switch (_pctype)
                {
                    case 0:
                        #region 拍照
                        // For example, "20180111" becomes "2018-01-11 拍照排程管控"; a day shorter than
                        // 8 characters makes Substring throw an ArgumentOutOfRangeException.
                        this.lab_titinfo.Text = _pcday.Substring(0, 4) + "-" + _pcday.Substring(4, 2) + "-" + _pcday.Substring(6, 2) + " 拍照排程管控";
                        #endregion
                        break;
                    case 1:
                        #region 选片
                        this.lab_titinfo.Text = _pcday.Substring(0, 4) + "-" + _pcday.Substring(4, 2) + "-" + _pcday.Substring(6, 2) + " 选片排程管控";
                        #endregion
                        break;
                    case 2:
                        #region 取礼服
                        this.lab_titinfo.Text = _pcday.Substring(0, 4) + "-" + _pcday.Substring(4, 2) + "-" + _pcday.Substring(6, 2) + " 礼服排程管控";
                        #endregion
                        break;

                }
            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal; for example,
        /// O'Neil becomes O''Neil. Null becomes an empty string, and every string value
        /// concatenated into SQL here passes through this method.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Frm_PcDayTimeSet_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gvphoto);

            DataTable dbarea = Client.Instance.getBaseSet(BaseAddress.s_area, null).Tables[0];
            // Copy gives a separate table, so inserting the extra row does not change the table
            // the client returned.
            DataTable dbOld = dbarea.Copy();

            DataRow up = dbOld.NewRow();
            up["id"] = "0";
            up["area_name"] = "全部";
            // The '全部' row with id 0 is placed at index 0 so it appears first in the list.
            dbOld.Rows.InsertAt(up, 0);

            this.cm_area.Properties.DataSource = dbOld;
            this.cm_area.Properties.DisplayMember = "area_name";
            // ValueMember is the name as well, so EditValue holds the area name, and that name
            // text is what add and edit write into the area column.
            this.cm_area.Properties.ValueMember = "area_name";
            // Replaces the designer's '--请选择--' prompt with empty text.
            this.cm_area.Properties.NullText = "";


            // Levels come from the s_pclevel setting for this shop and are given the same '全部'
            // first row below.
            DataTable dblevel = Client.Instance.getDateSetting("s_pclevel", _shopid, "").Tables[0];
            DataTable dbOld1 = dblevel.Copy();

            DataRow up1 = dbOld1.NewRow();
            up1["id"] = "0";
            up1["pclevel_name"] = "全部";
            dbOld1.Rows.InsertAt(up1, 0);

            this.cm_jibie.Properties.DataSource = dbOld1;
            this.cm_jibie.Properties.DisplayMember = "pclevel_name";
            this.cm_jibie.Properties.ValueMember = "pclevel_name";
            this.cm_jibie.Properties.NullText = "";



            GetDayPCinfo(_pctype, _shopid, _pcday);
        }

        private void GetDayPCinfo(int pctype,string shopid,string pcday)
        {
            string strsql = "";
            switch (pctype)
            {
                case 0:
                    // A stored islock of 1 is shown as '是' and any other value as a single space;
                    // delete and edit compare against this display text, not the stored number.
                    strsql = "select id,pcday,pctime,case islock when 1 then '是' else ' ' end as islock ,pcremarks,orderId,area,shop_code,jibie from c_customer_phototable where shop_code='" + SqlText(shopid) + "' and pcday='" + SqlText(pcday) + "'";
                    break;
                case 1:
                    strsql = "select id,pcday,pctime,case islock when 1 then '是' else ' ' end as islock ,pcremarks,orderId,area,shop_code,jibie  from c_customer_sptable where shop_code='" + SqlText(shopid) + "' and pcday='" + SqlText(pcday) + "'";
                    break;
                case 2:
                    strsql = "select id,pcday,pctime,case islock when 1 then '是' else ' ' end as islock ,pcremarks,orderId,area,shop_code,jibie  from c_customer_dresstable where shop_code='" + SqlText(shopid) + "' and pcday='" + SqlText(pcday) + "'";
                    break;

            }

            DataTable dbPayInfo = Client.Instance.exeSql(strsql).Tables[0];
            this.dgvPhoto.DataSource = dbPayInfo;

            // lab_allcount is hidden and only records the row count, which is "0" for an empty
            // result.
            if (dbPayInfo.Rows.Count > 0)
            {
                this.lab_allcount.Text = dbPayInfo.Rows.Count.ToString();
            }
            else
            {
                this.lab_allcount.Text = "0";
            }

        }

        private void gridView5_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // GetDataRow yields null for handles without a data row, and then the editors keep
            // their current values.
            DataRow dr = this.gvphoto.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                this.txt_time.EditValue = dr["pctime"].ToString();
                this.cm_area.Text = dr["area"].ToString();
                this.cm_jibie.Text = dr["jibie"].ToString();

                // The id goes into the hidden lab_id label; edit and delete work from the checked
                // rows instead.
                this.lab_id.Text = dr["id"].ToString();
            }
        }

        private void gridView5_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0, so handle 0 shows "1"; negative handles, which belong to
            // non-data rows, keep their default text.
            if (e.Info.IsRowIndicator && e.RowHandle >= 0)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            string orderid = "";
            string islocks = "";
            // The view uses CheckBoxRowSelect, so this returns the handles of the checked rows.
            int[] Databar = gvphoto.GetSelectedRows();
            List<string> oldlist = new List<string>();
            oldlist.Clear();
            string strsqlfeiyong = "";

            int autoidfeiyong = 0;
            for (int i = 0; i < Databar.Length; i++)
            {
                orderid = gvphoto.GetDataRow(Databar[i])["orderId"].ToString();
                islocks = gvphoto.GetDataRow(Databar[i])["islock"].ToString();
                // A row whose orderId is non-empty already has an order and is kept, so only open,
                // unlocked slots are removed.
                if (string.IsNullOrEmpty(orderid) == false)
                {
                    continue;
                }
                // Unlocked rows display as a single space, which is not empty, so they reach the
                // '是' test, fail it and go on to be deleted.
                if (string.IsNullOrEmpty(islocks) == false)
                {
                    if (islocks == "是")
                    {
                        continue;
                    }
                }
                // The id is parsed to an int, so a non-numeric id throws here before anything is
                // sent.
                autoidfeiyong = Convert.ToInt32(gvphoto.GetDataRow(Databar[i])["id"].ToString());
                switch (_pctype)
                {
                    case 0:
                        strsqlfeiyong = "delete  from  c_customer_phototable   where  id='" + autoidfeiyong + "'";
                        break;
                    case 1:
                        strsqlfeiyong = "delete  from  c_customer_sptable   where  id='" + autoidfeiyong + "'";
                        break;
                    case 2:
                        strsqlfeiyong = "delete  from  c_customer_dresstable   where  id='" + autoidfeiyong + "'";
                        break;

                }

                // Statements are collected here and passed to bill together in a single call after
                // the loop.
                oldlist.Add(strsqlfeiyong);
            }
            // When nothing was checked, or every checked row was skipped, nothing is sent and no
            // message is shown.
            if (oldlist.Count > 0)
            {
                if (Client.Instance.bill(oldlist))
                {
                    GetDayPCinfo(_pctype, _shopid, _pcday);
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// 添加时间点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_addPhoto_Click(object sender, EventArgs e)
        {
            int falgType = _pctype;

            // Through ValueMember, EditValue holds the area name; only a null value is rejected,
            // so '全部' passes this check.
            if (this.cm_area.EditValue == null)
            {
                XtraMessageBox.Show("请选择客户分区！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (string.IsNullOrEmpty(this.txt_count.Text))
            {
                XtraMessageBox.Show("请填写时间点数量", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The mask allows digits only and at most 8 of them, so the largest possible value,
            // 99999999, fits in an int.
            int i = Convert.ToInt32(this.txt_count.Text);

            DataTable duan = this.dgvPhoto.DataSource as DataTable;
            List<String> oldlist = new List<string>();
            if (i > 0)
            {
                oldlist.Clear();
                string strsqlfeiyong = "";
                switch (falgType)
                {
                    case 0:
                        strsqlfeiyong = " insert into c_customer_phototable(pcday, pctime, pcremarks, islock, orderId, customerid, photoid, area, shop_code, shop_name, isinll,jibie) values  ('" + SqlText(_pcday) + "', '" + SqlText(this.txt_time.Text) + "','',0,'','','','" + SqlText(this.cm_area.Text) + "','" + SqlText(_shopid) + "','" + SqlText(_shopname) + "',0,'" + SqlText(this.cm_jibie.Text) + "')";
                        break;
                    case 1:
                        strsqlfeiyong = " insert into c_customer_sptable( pcday, pctime, pcremarks, islock, orderId, customerid, spid, area, shop_code, shop_name, isinll,jibie) values  ('" + SqlText(_pcday) + "', '" + SqlText(this.txt_time.Text) + "','',0,'','','','" + SqlText(this.cm_area.Text) + "','" + SqlText(_shopid) + "','" + SqlText(_shopname) + "',0,'" + SqlText(this.cm_jibie.Text) + "')";
                        break;
                    case 2:
                        strsqlfeiyong = " insert into c_customer_dresstable( pcday, pctime, pcremarks, islock, orderId, customerid, spid, area, shop_code, shop_name, isinll,jibie) values  ('" + SqlText(_pcday) + "', '" + SqlText(this.txt_time.Text) + "','',0,'','','','" + SqlText(this.cm_area.Text) + "','" + SqlText(_shopid) + "','" + SqlText(_shopname) + "',0,'" + SqlText(this.cm_jibie.Text) + "')";
                        break;

                }

                // The same statement is added i times. For example, a count of 3 creates three
                // identical slots for the chosen time, area and level, each with no order and
                // islock 0.
                for (int j = 0; j < i; j++)
                {
                    oldlist.Add(strsqlfeiyong);
                }
            }
            // The list is passed to bill whether or not i is positive, and the grid is reloaded
            // only when bill returns true.
            if (Client.Instance.bill(oldlist))
            {
                XtraMessageBox.Show("添加成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                GetDayPCinfo(_pctype, _shopid, _pcday);
            }
            else
            {
                XtraMessageBox.Show("添加失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }


        }

        private void Frm_PcDayTimeSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form reports OK however it is closed.
            this.DialogResult = DialogResult.OK;
        }

        private void txt_count_Leave(object sender, EventArgs e)
        {
            // An emptied count is reset to "1", the value the designer starts it with.
            if (this.txt_count.Text == "")
            {
                this.txt_count.Text = "1";
            }
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button101_Click(object sender, EventArgs e)
        {
            string orderid = "";
            string islocks = "";
            int[] Databar = gvphoto.GetSelectedRows();
            List<string> oldlist = new List<string>();
            oldlist.Clear();
            string strsqlfeiyong = "";

            int autoidfeiyong = 0;
            for (int i = 0; i < Databar.Length; i++)
            {
                // The same skip rules as delete apply: rows with an order, or shown as locked with
                // '是', are left out.
                orderid = gvphoto.GetDataRow(Databar[i])["orderId"].ToString();
                islocks = gvphoto.GetDataRow(Databar[i])["islock"].ToString();
                if (string.IsNullOrEmpty(orderid) == false)
                {
                    continue;
                }
                if (string.IsNullOrEmpty(islocks) == false)
                {
                    if (islocks == "是")
                    {
                        continue;
                    }
                }


                autoidfeiyong = Convert.ToInt32(gvphoto.GetDataRow(Databar[i])["id"].ToString());
                switch (_pctype)
                {
                    case 0:
                        // Every remaining checked row gets the same time, area and level from the
                        // editors, so editing several rows at once sets them all to the same
                        // values.
                        strsqlfeiyong = "update c_customer_phototable  set pctime='" + SqlText(this.txt_time.Text) + "',area='" + SqlText(this.cm_area.Text) + "',jibie='" + SqlText(this.cm_jibie.Text) + "'  where  id='" + autoidfeiyong + "'";
                        break;
                    case 1:
                        strsqlfeiyong = "update c_customer_sptable  set pctime='" + SqlText(this.txt_time.Text) + "',area='" + SqlText(this.cm_area.Text) + "',jibie='" + SqlText(this.cm_jibie.Text) + "'   where  id='" + autoidfeiyong + "'";
                        break;
                    case 2:
                        strsqlfeiyong = "update c_customer_dresstable  set pctime='" + SqlText(this.txt_time.Text) + "',area='" + SqlText(this.cm_area.Text) + "',jibie='" + SqlText(this.cm_jibie.Text) + "' where  id='" + autoidfeiyong + "'";
                        break;

                }

                oldlist.Add(strsqlfeiyong);
            }
            // Nothing is sent when no checked row qualifies, and no message is shown.
            if (oldlist.Count > 0)
            {
                if (Client.Instance.bill(oldlist))
                {
                    GetDayPCinfo(_pctype, _shopid, _pcday);
                    XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
    }
}
