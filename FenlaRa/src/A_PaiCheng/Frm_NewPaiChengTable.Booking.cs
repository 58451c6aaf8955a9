/*
 * Handles the booking actions of a day-schedule screen: placing the order focused in gv_photo into
 * the time-slot row focused in gridView1 for the day held in lab_day, moving or deleting such
 * bookings, locking and unlocking slots, and moving through the calendar. The booking paths check
 * things in order: that an order is selected, the day's capacity through CheckPhotoDay_ET, the
 * slot's in-memory state, and a fresh database read of the slot. They then gather SQL statements
 * into a list that goes to Client.Instance.bill in one call. After a true result they rebuild
 * dateEdit1 from lab_day's yyyyMMdd text, call dateEdit1_EditValueChanged directly, focus the
 * saved row handle again, and log an OpRecord through the shared _op field. mc_shopname2 supplies
 * the shop code through EditValue and the shop name through Text.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewPaiChengTable : UserControl
    {
        /// <summary>
        /// A double-click on a slot row books the order focused in gv_photo into that slot. An
        /// existing photo record (photoid &gt; 0) is moved to the slot; otherwise a new record is
        /// created. Every check that comes before the database read works on grid rows loaded
        /// earlier.
        /// </summary>
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only InRow is used from the hit test. The rows that get booked are the focused rows
            // of both grids, not the row under the pointer.
            GridHitInfo hitInfo = gridView1.CalcHitInfo(new Point(e.X, e.Y));
            // Two clicks with the left button must arrive in the same MouseDown; other buttons and
            // single clicks do nothing.
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (hitInfo.InRow)
                {

                    // Negative handles are skipped, so only real data rows can be booked. pcdr has
                    // no null check of its own and relies on this guard.
                    if (gridView1.FocusedRowHandle > -1)
                    {
                     
                        DataRow photodr = gv_photo.GetFocusedDataRow();
                        DataRow pcdr = gridView1.GetFocusedDataRow();
                       
                        if (photodr == null)
                        {
                            MessageBox.Show("请选择客户订单!");
                            return;
                        }

                        //检查当天数量是否超过设定量，超过不允许继续安排
                       
                        if (Client.Instance.CheckPhotoDay_ET(lab_day.Text, mc_shopname2.EditValue.ToString()) == false)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show(lab_day.Text + "排程已满，不能安排！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return;
                        }
                        
                        // The capacity check above runs before photoid is read, so a full day
                        // rejects moves as well as new bookings.
                        string orderid = photodr["orderId"].ToString();

                        string currentfc = photodr["currentfc"].ToString();

                        string area = photodr["area"].ToString();

                        // photoid stays 0 when the order row's photoid is empty, and that zero
                        // selects the insert branch. For example, an empty photoid becomes 0,
                        // which leads to a new c_customerphoto row through addDateSetting.
                        int photoid = 0;
                        if (!string.IsNullOrEmpty(photodr["photoid"].ToString()))
                            photoid = Convert.ToInt32(photodr["photoid"].ToString());

                        string pcarea = pcdr["pcarea"].ToString();

                        string pcid = pcdr["pcid"].ToString();

                        // This check uses the slot's orderId as loaded into the grid. The database
                        // re-check further down catches changes made after loading.
                        if (!string.IsNullOrEmpty(pcdr["orderId"].ToString()))
                        {
                            MessageBox.Show("该位置已经安排了客户，请选择其他位置！");
                            return;
                        }
                        //判断分区是否符合
                        if (string.IsNullOrEmpty(pcarea) == false)
                        {
                            // A slot area of "全部" or empty accepts any order area. Any other slot
                            // area must equal the order's area exactly, so a slot area "A" rejects
                            // an order area "B".
                            if (pcarea != "全部" && pcarea != "")
                            {
                                if (area != pcarea)
                                {
                                    MessageBox.Show("客户分区与排程设定分区不符，不能排程！");
                                    return;
                                }

                            }
                        }
                        //先判断当前栏位是否被他人占用，如果占用，则不能操作；
                        string checkpcpos = "select orderId,islock from c_customer_phototable where id=" + pcid;
                        // The slot is re-read by pcid because the grid can be out of date. A
                        // stored islock of "1" or any non-empty orderId rejects the booking. When
                        // no row comes back, the booking goes ahead.
                        DataTable ckt = Client.Instance.exeSql(checkpcpos).Tables[0];
                        if (ckt.Rows.Count > 0)
                        {
                            if (ckt.Rows[0]["islock"].ToString() == "1" || !string.IsNullOrEmpty(ckt.Rows[0]["orderId"].ToString()))
                            {
                                MessageBox.Show("该栏位已经被占位，请刷新系统！");
                                return;
                            }
                        }

                        // All statements are collected here and handed to bill together near the
                        // end. The only write made before that is the addDateSetting insert in the
                        // new-booking branch.
                        List<string> sqlarr = new List<string>();

                        // islast is written into the slot row's islast column after success. It is
                        // always 1 for a new booking, and in the move branch it is 1 only when the
                        // order row was already marked last.
                        int islast = 0;//标记是否需要设置服次客户
                        //修改原有拍照排程；同时清空原栏位的客户占用，再占用新栏位
                        if (photoid > 0)
                        {
                            // Move branch: update the existing photo record's date, time and shop,
                            // free the slot that held this orderId and photoid, then occupy the
                            // new slot. Freeing must come before occupying. The new slot gets the
                            // same orderId and photoid, so reversing the two statements would
                            // clear it again.
                            sqlarr.Add(" update c_customerphoto set  photodate='" + SqlText(this.lab_day.Text) + "',phototime='" + SqlText(pcdr["pctime"].ToString()) + "',shop_code='" + SqlText(mc_shopname2.EditValue.ToString()) + "',shop_name='" + SqlText(mc_shopname2.Text) + "'    where id='" + photoid + "' ");
                            sqlarr.Add(" update c_customer_phototable set orderId='',customerid='',photoid='',isinll=0 where orderId='" + SqlText(orderid) + "' and photoid='" + photoid + "' ");

                            //将新的栏位设为占用状态，且写入拍照表id以及订单号
                            sqlarr.Add(" update c_customer_phototable set orderId='" + SqlText(orderid) + "',customerid='" + SqlText(photodr["customerid"].ToString()) + "',photoid='" + photoid + "',isinll=1 where id='" + SqlText(pcdr["pcid"].ToString()) + "'");
                            //判断如果是当前末次，则更新客户服次；否则不更新
                            if (photodr["islast"].ToString() == "1")
                            {
                                islast = 1;
                                // The service-visit row for this orderId and currentfc copies the
                                // new date, time and shop only when this photo is the order's last
                                // one. An earlier photo leaves that row unchanged.
                                sqlarr.Add(" update c_customerorder_servicefc set  photodate='" + this.lab_day.Text + "',phototime='" + pcdr["pctime"].ToString() + "',photo_shop_name='" + this.mc_shopname2.Text + "',photo_shop_code='" + this.mc_shopname2.EditValue.ToString() + "' where orderId='" + orderid + "' and currentfc='" + currentfc + "'");

                            }
                        }
                        //如果不是修改，而是新增，则需要新增拍照排程；修改占用状态和栏位ID；写入客户拍照表
                        else
                        {
                            //插入拍照排程
                            Dictionary<string, object> dic = new Dictionary<string, object>();
                            // The keys match the c_customerphoto column names that the file's
                            // other SQL uses. Staff fields start empty, and phototype is fixed to
                            // "拍照".
                            dic.Add("orderId", orderid);
                            dic.Add("customerid", photodr["customerid"].ToString());
                            dic.Add("currentfc", currentfc);
                            dic.Add("phototype", "拍照");

                            dic.Add("photodate", this.lab_day.Text);
                            dic.Add("phototime", pcdr["pctime"].ToString());
                            dic.Add("cameraman", "");
                            dic.Add("photoassistant", "");
                            dic.Add("lighting_engineer", "");
                            dic.Add("designer", "");

                            dic.Add("mentor_a", "");
                            dic.Add("dresser", "");
                            dic.Add("photobase", "");
                            dic.Add("shop_code", mc_shopname2.EditValue.ToString());
                          
                            dic.Add("shop_name", mc_shopname2.Text.ToString());

                            // addDateSetting writes at once, outside the later bill batch. A
                            // result beginning with "数据" is treated as an error text that is shown
                            // before leaving. Any other result is taken as the new record's id.
                            string resid = Client.Instance.addDateSetting("c_customerphoto", mc_shopname2.EditValue.ToString(), null, dic, true);

                            if (resid.StartsWith("数据"))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(resid, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return;
                            }
                            // lab_pid holds the new id, and the statements below read it back from
                            // lab_pid.Text.
                            lab_pid.Text = resid;

                            // Every photo of this order and currentfc has islast cleared first,
                            // and then only the new record is set to 1. This order of statements
                            // leaves exactly one last photo.
                            sqlarr.Add(" update c_customerphoto set islast=0 where orderId='" + orderid + "' and currentfc='" + currentfc + "'");
                            sqlarr.Add(" update c_customerphoto set islast=1 where id='" + lab_pid.Text + "'");

                            // Any slot already holding this order with the new id is freed before
                            // the chosen slot is occupied, the same sequence as in the move
                            // branch.
                            sqlarr.Add(" update c_customer_phototable set orderId='',customerid='',photoid='',isinll=0 where orderId='" + orderid + "' and photoid='" + lab_pid.Text + "' ");

                            sqlarr.Add(" update c_customer_phototable set orderId='" + orderid + "',customerid='" + photodr["customerid"].ToString() + "',photoid='" + lab_pid.Text + "',isinll=1 where id='" + pcdr["pcid"].ToString() + "'");
                            //修改末次服次表中的相关信息
                            sqlarr.Add(" update c_customerorder_servicefc set  photodate='" + this.lab_day.Text + "',phototime='" + pcdr["pctime"].ToString() + "',photo_shop_name='" + this.mc_shopname2.Text + "',photo_shop_code='" + this.mc_shopname2.EditValue.ToString() + "' where orderId='" + orderid + "' and currentfc='" + currentfc + "'");

                            // A newly created booking is always treated as the last photo.
                            islast = 1;

                        }

                        // The focused handle is saved so the same row can be focused again after
                        // the day is reloaded below.
                        int cf = gridView1.FocusedRowHandle;
                        
                        // On a false result the method ends without a message, and the grid rows
                        // are left unchanged.
                        if (Client.Instance.bill(sqlarr) == true)
                        {
                            string sj = this.lab_day.Text;
                            // lab_day holds eight digits in yyyyMMdd form, reshaped here to
                            // yyyy-MM-dd so Convert.ToDateTime can parse it.
                            sj = sj.Substring(0, 4) + "-" + sj.Substring(4, 2) + "-" + sj.Substring(6, 2);

                            this.dateEdit1.EditValue = Convert.ToDateTime(sj);
                            // The date-change handler is called directly, which is the same reload
                            // path a user's date change takes.
                            dateEdit1_EditValueChanged(null, null);

                            gridView1.FocusedRowHandle = cf;

                            //跟新界面上的信息，拍照日期，orderid;area;currentfc
                            pcdr["orderId"] = photodr["orderId"].ToString();
                            pcdr["area"] = photodr["area"].ToString();
                            pcdr["currentfc"] = photodr["currentfc"].ToString();
                            pcdr["phototype"] = photodr["phototype"].ToString();
                            pcdr["photodate"] = photodr["photodate"].ToString();
                            pcdr["phototime"] = photodr["phototime"].ToString();

                            pcdr["bbname"] = photodr["bbname"].ToString();

                            pcdr["wname"] = photodr["wname"].ToString();

                            pcdr["mname"] = photodr["mname"].ToString();
                            // Setting ttt to 0 means gridView1_RowCellStyle will not give this row
                            // the ttt tint.
                            pcdr["ttt"] = 0;
                            pcdr["islast"] = islast;

                            photodr["photodate"] = this.lab_day.Text;
                            photodr["phototime"] = pcdr["pctime"].ToString();
                            photodr["shop_name"] = this.mc_shopname2.Text;
                            photodr["shop_code"] = this.mc_shopname2.EditValue.ToString();

                            // _op is a field shared by every handler here and is replaced on each
                            // logged action.
                            _op = new DorvaTixCommon.Contract.OpRecord();
                            _op.OperationType = DorvaTixCommon.Contract.OpType.Update;
                            _op.ClassName = "排程";
                            _op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                            _op.Customer_id = photodr["orderId"].ToString();
                            // photodr's date and time were already set to the new values above, so
                            // the log text records the new schedule.
                            _op.OldData = "[进客编号为：" + photodr["orderId"].ToString() + "修改拍照日期为：" + photodr["photodate"].ToString() + ",修改拍照时间为：" + photodr["phototime"].ToString() + "]";
                            FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);

                            MessageBox.Show("排程成功！");
                        }


                    }

                }
            }

        }

        /// <summary>
        /// 日历双击某天：当天拍照排程时间点设定，关闭后刷新日历与当天排程
        /// </summary>
        private void gv_calendar_MouseDown(object sender, MouseEventArgs e)
        {
            // A double-click on a calendar cell whose value is eight characters long opens the
            // day's time-slot settings for the current shop.
            GridHitInfo hitInfo = gv_calendar.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2 && hitInfo.InRow)
            {
                // The cell value is used directly as the day text, and cells of any other length
                // are ignored.
                string day = gv_calendar.GetRowCellValue(hitInfo.RowHandle, hitInfo.Column).ToString();
                if (day.Length == 8)
                {
                    Frm_PcDayTimeSet frm = new Frm_PcDayTimeSet(0, mc_shopname2.EditValue.ToString(), day);
                    // Only an OK result reloads the screen for that day; cancelling the dialog
                    // leaves the view as it was.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        this.dateEdit1.EditValue = Convert.ToDateTime(day.Substring(0, 4) + "-" + day.Substring(4, 2) + "-" + day.Substring(6, 2));
                        dateEdit1_EditValueChanged(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// ttt equal to "1" gives the row a light tint. islock equal to "1" is applied afterwards,
        /// so the lock color wins when both are set.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Both cells are compared as strings. int.Parse only runs after ttt has already
            // matched "1".
            string ttt = gridView1.GetRowCellValue(e.RowHandle, "ttt").ToString();
            string il = gridView1.GetRowCellValue(e.RowHandle, "islock").ToString();
            if (ttt == "1")
            {
                if (int.Parse(ttt) > 0)
                {
                    e.Appearance.BackColor = Color.FromArgb(216, 247, 243);
                    e.Appearance.BackColor2 = Color.FromArgb(216, 247, 243);
                }
            }
            if (il == "1")
            {
                e.Appearance.BackColor = Color.FromArgb(0xff, 0xe8, 0xe8);
                e.Appearance.BackColor2 = Color.FromArgb(0xff, 0xe8, 0xe8);
            }

        }
        //显示当天已排量
        private void GetDayPhotoOrderCount(string photodate, string shopid)
        {
            // lab_day starts as the requested date and is overwritten by the matching calendar
            // cell if one is found.
            lab_day.Text = photodate;
            // Each calendar row is scanned across its first 14 columns for a cell equal to
            // photodate. The cell to its right fills lab_y, and column j+1 of the row above fills
            // lab_x, or of the same row when the match is in row 0.
            for (int i = 0; i < gv_calendar.RowCount; i++)
            {

                DataRow dr = gv_calendar.GetDataRow(i);

                for (int j = 0; j < 14; j++)
                {
                    // View index i is used to index dr.Table.Rows, so this relies on view row i
                    // being the same as table row i.
                    if (dr.Table.Rows[i][j].ToString() == photodate)
                    {
                        if (i > 0)
                        {
                            lab_x.Text = dr.Table.Rows[i - 1][j + 1].ToString();
                        }
                        else
                        {
                            lab_x.Text = dr.Table.Rows[i][j + 1].ToString();
                        }
                        lab_y.Text = dr.Table.Rows[i][j + 1].ToString();
                        lab_day.Text = dr.Table.Rows[i][j].ToString();
                        // break leaves only the column loop; the remaining calendar rows are still
                        // scanned.
                        break;
                    }
                }

            }
            // lab_z is set to the number of slot rows in gridControl1's table whose orderId is not
            // empty. A warning is shown when that count differs from lab_x.
            DataTable dt =( DataTable)gridControl1.DataSource;

            if (dt.Rows.Count > 0)
            {
                DataRow[] arr = dt.Select("orderId <>''");
                if (arr == null || arr.Length == 0)
                {
                    lab_z.Text = "0";
                }
                lab_z.Text = arr.Length.ToString();
                
                if (Convert.ToInt32(lab_z.Text) != Convert.ToInt32(lab_x.Text ))
                {
                    MessageBox.Show("已排量与排程量不符，请检查！");
                }
            }

        }
       
        /// <summary>
        /// Books through the Frm_NewPcPhoto dialog instead of directly. The slot is re-read from
        /// the database first and the day's capacity second, the reverse of the double-click order.
        /// There is no area check here.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {

            DataRow photodr = gv_photo.GetFocusedDataRow();
            DataRow pcdr = gridView1.GetFocusedDataRow();
            if (photodr != null && pcdr != null)
            {
                string pcid = pcdr["pcid"].ToString();
                string checkpcpos = "select orderId,islock from c_customer_phototable where id=" + pcid;
                DataTable ckt = Client.Instance.exeSql(checkpcpos).Tables[0];
                if (ckt.Rows.Count > 0)
                {
                    if (ckt.Rows[0]["islock"].ToString() == "1" || !string.IsNullOrEmpty(ckt.Rows[0]["orderId"].ToString()))
                    {
                        MessageBox.Show("该栏位已经被占位，请刷新系统！");
                        return;
                    }
                }

                string shopcode = mc_shopname2.EditValue.ToString();

                string shopname = mc_shopname2.Text.ToString();

                //检查当天数量是否超过设定量，超过不允许继续安排
                if (Client.Instance.CheckPhotoDay_ET(lab_day.Text, shopcode) == false)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(lab_day.Text + "排程已满，不能安排！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int cf = gridView1.FocusedRowHandle;
                // Both DataRows go to the dialog. Only an OK result reloads the day and focuses
                // the saved row again.
                Frm_NewPcPhoto frm = new Frm_NewPcPhoto(shopcode, shopname, lab_day.Text, photodr, pcdr);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    string sj = this.lab_day.Text;
                    sj = sj.Substring(0, 4) + "-" + sj.Substring(4, 2) + "-" + sj.Substring(6, 2);

                    this.dateEdit1.EditValue = Convert.ToDateTime(sj);
                    dateEdit1_EditValueChanged(null, null);
                    gridView1.FocusedRowHandle = cf;

                }

            }
            else
            {
                MessageBox.Show("请选择客户订单!");
            }
        }

        /// <summary>
        /// Locks the focused slot by setting islock to 1 in c_customer_phototable. A slot already
        /// locked in memory is refused, and on success the in-memory row and the log are updated.
        /// </summary>
        private void btn_zhanwei_Click(object sender, EventArgs e)
        {
            DataRow pcdr = gridView1.GetFocusedDataRow();
            if ( pcdr != null)
            {
                if(pcdr["islock"].ToString() == "1")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("排程已锁定，不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                int pcid =Convert.ToInt32( pcdr["pcid"].ToString());
                string orderid = pcdr["orderId"].ToString();
                string photoid = pcdr["photoid"].ToString();
                // fth, the focused row handle, goes into the log text as the row number.
                int fth = gridView1.FocusedRowHandle;

                string sql01 = @"update  c_customer_phototable set  islock=1 where  id='" + pcid + "'";

                List<string> sqarr = new List<string>();
                sqarr.Add(sql01);
                
                if (Client.Instance.bill(sqarr) == true)
                {
                    pcdr["islock"] = 1;

                    _op = new DorvaTixCommon.Contract.OpRecord();
                    _op.OperationType = DorvaTixCommon.Contract.OpType.Update;
                    _op.ClassName = "排程";
                    _op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                    _op.Customer_id = orderid;
                    _op.OldData = lab_day.Text + "占位第" + fth + "行。";
                    FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);

                }
            }

        }

        /// <summary>
        /// Grid text for the islock column shows "占位" for "1" and blank for "0" or any other value.
        /// The stored value is left unchanged.
        /// </summary>
        private void gridView1_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "islock")
            {
                switch (e.Value.ToString())
                {
                    case "0":
                        e.DisplayText = "";
                        break;
                    case "1":
                        e.DisplayText = "占位";
                        break;
                    default:
                        e.DisplayText = "";
                        break;

                }
            }
        }

        /// <summary>
        /// Moves the editor back one month. Unlike the other handlers, it makes no explicit reload
        /// call, so any refresh depends on the editor's own change event.
        /// </summary>
        private void bt_upMonth_Click(object sender, EventArgs e)
        {
            this.dateEdit1.EditValue = Convert.ToDateTime(this.dateEdit1.EditValue).AddMonths(-1);
        }

        /// <summary>
        /// Moves the editor forward one month, with the same reliance on the editor's change event
        /// as the previous-month button.
        /// </summary>
        private void bt_nextMonth_Click(object sender, EventArgs e)
        {
            this.dateEdit1.EditValue = Convert.ToDateTime(this.dateEdit1.EditValue).AddMonths(1);
        }

        /// <summary>
        /// Pressing Enter focuses the first gridView1 row whose orderId equals the trimmed text.
        /// Handles 0 to DataRowCount-1 are data rows, so i can be used as a handle.
        /// </summary>
        private void textEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (!string.IsNullOrEmpty(textEdit1.Text))
                {
                    if (this.gridView1.DataRowCount > 0)
                    {
                        bool isfind = false;
                        for (int i = 0; i < this.gridView1.DataRowCount; i++)
                        {
                            if (this.gridView1.GetDataRow(i)["orderId"].ToString() == textEdit1.Text.Trim())
                            {
                                this.gridView1.FocusedRowHandle = i;
                                isfind = true;
                                break;
                            }
                        }
                        if (!isfind)
                        {
                            MessageBox.Show("没有找到相关订单！");
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Unlocks the focused slot by setting islock to 0. It runs whatever the current lock state
        /// is and, unlike the lock action, does not reload the day.
        /// </summary>
        private void btn_quxiaozhanwei_Click(object sender, EventArgs e)
        {
            DataRow pcdr = gridView1.GetFocusedDataRow();
            if (pcdr != null)
            {
                int pcid = Convert.ToInt32(pcdr["pcid"].ToString());
                string orderid = pcdr["orderId"].ToString();
                string photoid = pcdr["photoid"].ToString();
                int fth = gridView1.FocusedRowHandle;

                string sql01 = @"update  c_customer_phototable set  islock=0 where  id='" + pcid + "'";
                List<string> sqarr = new List<string>();
                sqarr.Add(sql01);

                if (Client.Instance.bill(sqarr) == true)
                {
                    pcdr["islock"] = 0;
                    _op = new DorvaTixCommon.Contract.OpRecord();
                    _op.OperationType = DorvaTixCommon.Contract.OpType.Update;
                    _op.ClassName = "排程";
                    _op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                    _op.Customer_id = orderid;
                    _op.OldData = "取消" + lab_day.Text + "占位第" + fth + "行。";
                    FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
                }
            }
        }


        /// <summary>
        /// Deletes the booking in the focused slot. Locked slots are refused, slots without a
        /// photoid do nothing, and the user must confirm before anything is written.
        /// </summary>
        private void btn_cancels_Click(object sender, EventArgs e)
        {
            DataRow pcdr = gridView1.GetFocusedDataRow();
            if (pcdr != null)
            {
                if (pcdr["islock"].ToString() == "1")
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("排程已锁定，不能修改！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                int pcid = Convert.ToInt32(pcdr["pcid"].ToString());
                string orderid = pcdr["orderId"].ToString();
                string photoid = pcdr["photoid"].ToString();

                string pcday = pcdr["pcday"].ToString();
                string islast = pcdr["islast"].ToString();

                // currentfc falls back to 1 when the slot row has none. That value selects which
                // service-visit row gets recomputed.
                int currentfc = 1;
                if (!string.IsNullOrEmpty(pcdr["currentfc"].ToString()))
                {
                    currentfc = Convert.ToInt32(pcdr["currentfc"].ToString());
                }
                int fth = gridView1.FocusedRowHandle;
                if (!string.IsNullOrEmpty(photoid))
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("确定要删除排程订单：" + orderid + "吗？删除后，不能恢复。", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
                    {
                        List<string> sqarr = new List<string>();
                        // The slot is freed and its photo record deleted in one bill call. Both
                        // follow-up calls run only after that call succeeds.
                        sqarr.Add(@"update c_customer_phototable set orderId='',photoid='',customerid ='',isinll = 0  where  id='" + pcid + "' ");
                        sqarr.Add(" delete from c_customerphoto where id='" + photoid + "' ");
                        if (Client.Instance.bill(sqarr) == true)
                        {
                                // Last_photo runs before ServiceFcPhoto, and ServiceFcPhoto reads
                                // islast from c_customerphoto, so it sees whatever Last_photo
                                // changed.
                                Client.Instance.Last_photo(orderid, currentfc);
                                //更新服次表的相关拍照信息
                                ServiceFcPhoto(currentfc, orderid);
                           

                                string sj = this.lab_day.Text;
                                sj = sj.Substring(0, 4) + "-" + sj.Substring(4, 2) + "-" + sj.Substring(6, 2);

                                this.dateEdit1.EditValue = Convert.ToDateTime(sj);
                                dateEdit1_EditValueChanged(null, null);

                                // Pending UI messages from the reload are processed before logging
                                // and before the saved row handle is focused again.
                                Application.DoEvents();
                                _op = new DorvaTixCommon.Contract.OpRecord();
                                _op.OperationType = DorvaTixCommon.Contract.OpType.Update;
                                _op.ClassName = "排程";
                                _op.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                                _op.Customer_id = orderid;
                                _op.OldData = "删除订单：" + orderid + "的" + pcday + "排程信息。";
                                FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);
                                gridView1.FocusedRowHandle = fth;
                            
                        }

                    }

                }
            }

        }
        /// <summary>
        /// 修改服次表中的相关数据
        /// </summary>
        private void ServiceFcPhoto(int fc, string orderid)
        {
            // Rebuilds one service-visit row from the order's photo records for visit fc. When
            // several rows have islast "1", the last one in result order is used. When none do,
            // the fields are blanked, photostate is set to "5", and the shop comes from
            // _thisShopName and _thisShopCode.
            DataRow dr = null;
           
            DataSet set = Client.Instance.exeSql("select * from c_customerphoto where orderId='"+orderid+"' and currentfc='"+fc+"' ");
            // A null DataSet leaves dr null, which leads to the blanking branch below.
            if (set != null)
            {
                DataTable table = set.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    //是末次拍照，所以需要修改服次表
                    if (row["islast"].ToString() == "1")
                    {
                        dr = row;
                    
                    }
                }
            }

            StringBuilder str = new StringBuilder();
            if (dr != null)
            {
                str.Append(" UPDATE c_customerorder_servicefc SET ");
                str.AppendFormat(" photodate = '{0}',", SqlText(dr["photodate"].ToString()));
                str.AppendFormat(" phototype = '{0}',", SqlText(dr["phototype"].ToString()));
                str.AppendFormat(" phototime = '{0}',", SqlText(dr["phototime"].ToString()));
                str.AppendFormat(" photostate = '{0}',", SqlText(dr["photostate"].ToString()));
                str.AppendFormat(" cameraman = '{0}',", SqlText(dr["cameraman"].ToString()));
                str.AppendFormat(" lighting_engineer = '{0}',", SqlText(dr["lighting_engineer"].ToString()));
                str.AppendFormat(" dresser = '{0}',", SqlText(dr["dresser"].ToString()));
                str.AppendFormat(" mentor_a = '{0}',", SqlText(dr["mentor_a"].ToString()));

                str.AppendFormat(" mentor_b = '{0}',", SqlText(dr["mentor_b"].ToString()));
                str.AppendFormat(" photoassistant = '{0}',", SqlText(dr["photoassistant"].ToString()));
                str.AppendFormat(" huazhuangzhuli = '{0}',", SqlText(dr["huazhuangzhuli"].ToString()));
                str.AppendFormat(" secretaireman = '{0}',", SqlText(dr["secretaireman"].ToString()));
                str.AppendFormat(" photo_shop_name = '{0}',", SqlText(dr["shop_name"].ToString()));
                str.AppendFormat(" photo_shop_code = '{0}',", SqlText(dr["shop_code"].ToString()));
                str.AppendFormat(" communication_date = '{0}',", SqlText(dr["communication_date"].ToString()));
                str.AppendFormat(" communication_man = '{0}',", SqlText(dr["communication_man"].ToString()));
                str.AppendFormat(" communication_state = '{0}',", SqlText(dr["communication_state"].ToString()));
                // communication_note is cleared in both branches. It is the only assignment
                // without a trailing comma, so the WHERE clause follows it directly.
                str.AppendFormat(" communication_note = ''");


                // currentfc is written unquoted here but quoted in the select above, while orderId
                // is quoted in both.
                str.AppendFormat(" where orderId = '{0}' and currentfc={1}", orderid, fc);

            }
            else
            {
                str.Append(" UPDATE c_customerorder_servicefc SET ");
                str.AppendFormat(" photodate = '{0}',", "");
                str.AppendFormat(" phototype = '{0}',", "");
                str.AppendFormat(" phototime = '{0}',", "");
                str.AppendFormat(" photostate = '{0}',", "5");
                str.AppendFormat(" cameraman = '{0}',", "");
                str.AppendFormat(" lighting_engineer = '{0}',", "");
                str.AppendFormat(" dresser = '{0}',", "");
                str.AppendFormat(" mentor_a = '{0}',", "");

                str.AppendFormat(" mentor_b = '{0}',", "");
                str.AppendFormat(" photoassistant = '{0}',", "");
                str.AppendFormat(" huazhuangzhuli = '{0}',", "");
                str.AppendFormat(" secretaireman = '{0}',", "");
                str.AppendFormat(" photo_shop_name = '{0}',", this._thisShopName);
                str.AppendFormat(" photo_shop_code = '{0}',", this._thisShopCode);
                str.AppendFormat(" communication_date = '{0}',", "");
                str.AppendFormat(" communication_man = '{0}',", "");
                str.AppendFormat(" communication_state = '{0}',", "");
                str.AppendFormat(" communication_note = ''");


                str.AppendFormat(" where orderId = '{0}' and currentfc={1}", orderid, fc);

            }
            // Both branches append text, so this condition always holds. A failed update only
            // shows a message.
            if (str.Length > 0)
            {
                List<string> sqarr = new List<string>();
                sqarr.Add(str.ToString());
                if (Client.Instance.bill(sqarr) == true)
                {

                }
                else
                {
                    MessageBox.Show("修改服次数据失败！");
                }
            }

        }

        /// <summary>
        /// Exports gv_photo, as the view currently shows it, to an .xls file chosen by the user,
        /// and only when the view has data rows. The file can then be opened with the system's
        /// associated program.
        /// </summary>
        private void btn_DCExcel_Click(object sender, EventArgs e)
        {
            if (gv_photo.DataRowCount > 0)
            {
                SaveFileDialog doc = new SaveFileDialog();
                doc.Title = "导出Excel";
                doc.Filter = "Excel文件(*.xls)|*.xls";
                doc.FileName = "拍照客户";
                DialogResult r = doc.ShowDialog(this);
                if (r == DialogResult.OK)
                {
                    DevExpress.XtraPrinting.XlsExportOptions options = new DevExpress.XtraPrinting.XlsExportOptions();
                    gv_photo.ExportToXls(doc.FileName);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show("导出成功！是否打开文件？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start(doc.FileName);
                    }

                }
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // components holds designer-created objects, and they are released only when disposing
            // is true.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
