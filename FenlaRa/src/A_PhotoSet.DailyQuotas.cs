/*
 * Maintains per-shop daily quota settings in SQL tables and shows them in DevExpress grids, using
 * statements built as strings and sent through Client.Instance. Two parallel sections work on
 * s_pcdefault_monthset rows, one for pctype 0 and one for pctype 1. Each section adds one row per
 * day over a chosen range, shows per-day totals in a summary grid and loads the focused day's rows
 * into a detail grid. Each can also delete rows by range or by selected ids, and copy one day's
 * rows into s_all_control_time as the default. The kanban and qj sections add, edit and delete
 * single rows in s_kanbantimeset and s_qjtimeset, keeping the selected row's id in a label that
 * the later update and delete statements use as their key. Writes go through bill, which takes a
 * list of statements and returns a bool; refreshes and follow-up steps run only when it returns
 * true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.ServiceModel;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Concurrent;
using FenlaRa.ContractClient;

namespace FenlaRa
{
    public partial class A_PhotoSet : UserControl
    {
        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each single quote, so
        /// it's becomes it''s. Typed text and row values pass through it before concatenation,
        /// while dates formatted by the code itself are concatenated as they are.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Replaces the row indicator text with a 1-based row number, so the row with handle 0
        /// shows 1 and handle 4 shows 5.
        /// </summary>
        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles are not data rows in the DevExpress grid, so they keep their
                // default indicator text.
                if (e.RowHandle < 0) return;
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Shows the newly focused row's pclevel_name in txt_jibie; when the handle has no data
        /// row, the text box keeps its previous value.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView2.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                txt_jibie.Text = dr["pclevel_name"].ToString();
            }
        }

        //拍照基准
        //获取排程基准
        private void GetPhotoControl(string day1, string day2,string shop_code)
        {

            // Groups the shop's pctype 0 rows by pcday and sums timecount into column ss, giving
            // one summary row per day in ascending order. The between and order by compare text,
            // which matches date order because this code writes pcday as yyyyMMdd.
            string sql = " select  pcday,sum(timecount) ss ,shop_code" +
                        "  from s_pcdefault_monthset where pctype=0 and shop_code='" + SqlText(shop_code) + "' and pcday between '" + SqlText(day1) + "' and '" + SqlText(day2) + "'  group by pcday " +
                        "  order by pcday ";
            DataTable daysDT = Client.Instance.exeSql(sql).Tables[0];

            // Rebinding replaces the summary table, so gridView3's focused row, and with it the
            // detail grid, now come from this new table.
            gridControl3.DataSource = daysDT;
        }

        /// <summary>
        /// Validates the inputs, then builds one insert per calendar day from the first to the last
        /// picked day, each with the same time, count and area, and with both shop_code and setkey
        /// set to the current shop. All inserts go to bill as one list. Only on success does it
        /// refresh the grids and restamp settime.
        /// </summary>
        private void AddPhotoControl()
        {
            if (string.IsNullOrEmpty(superTimeDay1.Text) || string.IsNullOrEmpty(superTimeDay2.Text))
            {
                MessageBox.Show("请选择设定日期范围");
                return;
            }

            if (string.IsNullOrEmpty(txt_count.Text))
            {
                MessageBox.Show("请填写管控数量");
                return;
            }

            if (string.IsNullOrEmpty(cm_area.Text))
            {
                MessageBox.Show("请填写客户分区");
                return;
            }
            DateTime day1 = superTimeDay1.GetValue();
            DateTime day2 = superTimeDay2.GetValue();
            string he = "";
            List<string> sqllist = new List<string>();
            // The loop is inclusive and moves one day at a time, so the 1st to the 3rd gives three
            // inserts. A start after the end gives none, leaving sqllist empty, so nothing is sent
            // and no message appears.
            for (DateTime ddd = day1; ddd <= day2; ddd = ddd.AddDays(1))
            {
                he = ddd.ToString("yyyyMMdd");

                // settime is read from Client.Instance.ServerTime at each insert; the update
                // further down later sets one common value for the whole range.
                sqllist.Add(" insert into s_pcdefault_monthset(pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime) " +
                                " values ('0','" + he + "','" + SqlText(txt_time.Text) + "','" + SqlText(txt_count.Text) + "','" + _thisShopCode + "','" + _thisShopCode + "','" + SqlText(cm_area.Text) + "','','" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "') "
                    );

            }

            if (sqllist.Count > 0)
            {
                if (Client.Instance.bill(sqllist))
                {
                    // The summary is reloaded for the added range only, so days outside it leave
                    // the summary grid until another query runs.
                    GetPhotoControl(day1.ToString("yyyyMMdd"),day2.ToString("yyyyMMdd"),_thisShopCode);

                    // Loads day1's rows into dgvPhoto first; the handler call below then reloads
                    // dgvPhoto from whatever row gridView3 focuses in the refreshed summary.
                    string sql1 = "select *  from s_pcdefault_monthset where pctype=0 and shop_code='" + _thisShopCode + "' and pcday='" + day1.ToString("yyyyMMdd") + "'   ";

                    DataTable dt1 = Client.Instance.exeSql(sql1).Tables[0];
                    dgvPhoto.DataSource = dt1;

                    // Null arguments work because the handler reads only gridView3's focused row
                    // and never its event args.
                    gridView3_FocusedRowChanged(null, null);

                   
                    sqllist.Clear();
                    // Every pctype 0 row of this shop in the picked range, including rows that
                    // existed before, gets one settime. Whatever this second bill returns, the
                    // success message follows.
                    sqllist.Add("update s_pcdefault_monthset set settime='" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "' where pctype=0 and pcday between '" + SqlText(superTimeDay1.Text) + "' and '" + SqlText(superTimeDay2.Text) + "' and shop_code='" + _thisShopCode + "'");
                    Client.Instance.bill(sqllist);
                    MessageBox.Show("设置成功");
                }
            }
        }

        /// <summary>
        /// Loads dgvPhoto with the rows of the summary day focused in gridView3, matching on that
        /// row's shop_code and pcday. Other methods call it directly with nulls to resync the
        /// detail grid after the summary changes.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // With nothing focused, this default query uses a pcday literal that no yyyyMMdd day
            // written here equals. dgvPhoto then gets an empty table with the right columns
            // instead of keeping stale rows.
            string sql1 = "select *  from s_pcdefault_monthset where pctype=0 and shop_code='" + _thisShopCode + "' and pcday='" + "sss" + "'  ";

            DataRow dr = gridView3.GetFocusedDataRow();
            if (dr != null)
            {
                sql1 = "select *  from s_pcdefault_monthset where pctype=0 and shop_code='" + SqlText(dr["shop_code"]) + "' and pcday='" + SqlText(dr["pcday"]) + "'  ";
            }
            DataTable dt1 = Client.Instance.exeSql(sql1).Tables[0];
            dgvPhoto.DataSource = dt1;
        }

        /// <summary>
        /// Only runs AddPhotoControl.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            AddPhotoControl();
        }

        private void button104_Click(object sender, EventArgs e)
        {
            //删除时间段
            if (string.IsNullOrEmpty(superTimeDay1.Text) || string.IsNullOrEmpty(superTimeDay2.Text))
            {
                MessageBox.Show("请选择删除日期范围");
                return;
            }

            // Both pickers must be filled and the user must answer Yes; the dialog's default
            // button is No (Button2), so pressing Enter cancels.
            if (MessageBox.Show("您确定要删除“" + superTimeDay1.Text + "”~“" + superTimeDay2.Text + "”期间的排程管控吗？", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DateTime day1 = superTimeDay1.GetValue();
                DateTime day2 = superTimeDay2.GetValue();

                List<string> sqllist = new List<string>();

                // One statement removes every pctype 0 row of this shop whose pcday lies in the
                // inclusive range, whatever its time or area.
                sqllist.Add("delete from s_pcdefault_monthset where pctype=0 and shop_code='" + _thisShopCode + "' and pcday between '" + day1.ToString("yyyyMMdd") + "' and '" + day2.ToString("yyyyMMdd") + "' ");
                if (Client.Instance.bill(sqllist))
                {

                    // The summary is reloaded over the deleted range, which now has no rows, and
                    // the detail grid follows the new focus.
                    GetPhotoControl(day1.ToString("yyyyMMdd"),day2.ToString("yyyyMMdd"),_thisShopCode);
                    gridView3_FocusedRowChanged(null, null);
                    MessageBox.Show("删除成功");
                }
            }
        }

        /// <summary>
        /// Deletes the detail rows selected in gridView8 by their id, for the day focused in
        /// gridView3. Each selected row gets one delete, and all of them go in a single bill call;
        /// with no selection, nothing is sent.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            // dr is read before any refresh and keeps its values after GetPhotoControl rebinds the
            // summary grid. That is why its pcday can still drive the reload and the settime
            // update below.
            DataRow dr = gridView3.GetFocusedDataRow();
            if (dr != null)
            {
                int ss = Convert.ToInt32(dr["ss"].ToString());
                int[] rowIndexArry = gridView8.GetSelectedRows();//返回选中的行索引
                List<string> sqllist = new List<string>();
               
                for (int i = 0; i < rowIndexArry.Length; i++)
                {
                    // Row handles come from GetSelectedRows, and each handle's id column becomes
                    // the key of one delete.
                    sqllist.Add(" delete from  s_pcdefault_monthset   where id='" + SqlText(gridView8.GetDataRow(rowIndexArry[i])["id"]) + "'");
                }
                if (sqllist.Count > 0)
                {
                    if (Client.Instance.bill(sqllist))
                    {
                        // The summary is reloaded for that one day only, so afterward it holds at
                        // most that day's row, or none if all its rows were deleted.
                        GetPhotoControl(dr["pcday"].ToString(),dr["pcday"].ToString(),_thisShopCode);
                

                        gridView3_FocusedRowChanged(null, null);
                    
                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                        sqllist.Clear();
                        // Restamps settime on the day's remaining pctype 0 rows; if every row of
                        // that day was deleted, the update matches nothing.
                        sqllist.Add("update s_pcdefault_monthset set settime='" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "' where pctype=0 and pcday between '" + SqlText(dr["pcday"]) + "' and '" + SqlText(dr["pcday"]) + "' and shop_code='" + _thisShopCode + "'");
                        Client.Instance.bill(sqllist);
                        MessageBox.Show("设置成功");
                    }
                }
            }
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            if (cm_month.EditValue != null)
            {
                string yearstr = System.DateTime.Now.ToString("yyyy");
                // The bounds are built from the local clock's year, the month editor's value and a
                // fixed day suffix. A month value of 03 gives yyyy0301 to yyyy0331. Because
                // between compares text, every yyyyMMdd day of that month falls inside.
                string day1 = yearstr + cm_month.EditValue + "01";
                string day2 = yearstr + cm_month.EditValue + "31";
                GetPhotoControl(day1,day2,_thisShopCode);
            }
        }

        /// <summary>
        /// Copies one existing day's pctype 0 rows into s_all_control_time as the shop's default
        /// set. It runs only with checkBox1 ticked and sday_alltime filled; an empty sday_alltime
        /// shows no message.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {


            if (checkBox1.Checked)
            {
                if (!string.IsNullOrEmpty(sday_alltime.Text))
                {
                    // The existence check filters on setkey, while the copy below filters on
                    // shop_code; rows added by AddPhotoControl carry the shop code in both
                    // columns.
                    string sql = "select * from s_pcdefault_monthset where  pctype=0 and pcday='" + SqlText(sday_alltime.Text) + "' and setkey='" + _thisShopCode + "'  ";
                    DataTable SettingBeginDt = Client.Instance.exeSql(sql).Tables[0];
                    if (SettingBeginDt.Rows.Count > 0)
                    {
                        if (MessageBox.Show("确定要设置默认排程吗？", "晨光影楼温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            List<string> sqllist = new List<string>();
                            // The delete is listed before the insert-select in the same bill call,
                            // so this shop's old pctype 0 defaults are replaced rather than added
                            // to.
                            sqllist.Add(" delete from s_all_control_time where pctype=0 and shop_code='" + _thisShopCode + "'  ");
                            sqllist.Add(" insert into s_all_control_time(pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime) " +
                                                      "( select pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime from s_pcdefault_monthset where pctype=0 and shop_code='" + _thisShopCode + "' and pcday='" + SqlText(sday_alltime.Text) + "' )");
                            if (Client.Instance.bill(sqllist))
                            {
                                MessageBox.Show("设置成功！");
                                return;
                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("请先设置：" + sday_alltime.Text + "的排程管控。");
                    }

                }
            }
            else
            {
                MessageBox.Show("请勾选设定管控日期！");
            }
        }

        ////拍摄品排程
        ////获取排程基准
        private void GetSPControl(string day1, string day2,string shop_code)
        {
            // Same per-day summary as GetPhotoControl, but for pctype 1 rows, bound to gridsptime.
            string sql = " select  pcday,sum(timecount) ss ,shop_code" +
                            "  from s_pcdefault_monthset where pctype=1 and shop_code='" + SqlText(shop_code) + "' and pcday between '" + SqlText(day1) + "' and '" + SqlText(day2) + "'  group by pcday " +
                            "  order by pcday ";
            DataTable daysDT = Client.Instance.exeSql(sql).Tables[0];


            gridsptime.DataSource = daysDT;
        }

        /// <summary>
        /// Mirrors AddPhotoControl for pctype 1. It reads std_spday1, std_spday2, txt_sptime,
        /// txt_sptimecount and cmd_sp_area, and refreshes gridsptime and gridspday.
        /// </summary>
        private void AddSPControl()
        {
            if (string.IsNullOrEmpty(std_spday1.Text) || string.IsNullOrEmpty(std_spday2.Text))
            {
                MessageBox.Show("请选择设定日期范围");
                return;
            }

            if (string.IsNullOrEmpty(txt_sptimecount.Text))
            {
                MessageBox.Show("请填写管控数量");
                return;
            }

            if (string.IsNullOrEmpty(cmd_sp_area.Text))
            {
                MessageBox.Show("请填写客户分区");
                return;
            }
            DateTime day1 = std_spday1.GetValue();
            DateTime day2 = std_spday2.GetValue();
            string he = "";
            List<string> sqllist = new List<string>();
            // One insert per day, inclusive of both ends; a reversed range sends nothing.
            for (DateTime ddd = day1; ddd <= day2; ddd = ddd.AddDays(1))
            {
                he = ddd.ToString("yyyyMMdd");

                sqllist.Add(" insert into s_pcdefault_monthset(pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime) " +
                                " values ('1','" + he + "','" + SqlText(txt_sptime.Text) + "','" + SqlText(txt_sptimecount.Text) + "','" + _thisShopCode + "','" + _thisShopCode + "','" + SqlText(cmd_sp_area.Text) + "','','" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "') "
                    );

            }

            if (sqllist.Count > 0)
            {
                if (Client.Instance.bill(sqllist))
                {
                    GetSPControl(day1.ToString("yyyyMMdd"), day2.ToString("yyyyMMdd"),_thisShopCode);

                    string sql1 = "select *  from s_pcdefault_monthset where pctype=1 and shop_code='" + _thisShopCode + "' and pcday='" + day1.ToString("yyyyMMdd") + "'   ";

                    DataTable dt1 = Client.Instance.exeSql(sql1).Tables[0];
                    gridspday.DataSource = dt1;

                    // gv_sptime's focused row decides what gridspday finally shows, replacing the
                    // day1 rows loaded just before.
                    gv_sptime_FocusedRowChanged(null, null);
                    
                    sqllist.Clear();
                    // One common settime for every pctype 1 row of the shop in the picked range;
                    // the success message does not depend on this bill result.
                    sqllist.Add("update s_pcdefault_monthset set settime='" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "' where pctype=1 and  pcday between '" + SqlText(std_spday1.Text) + "' and '" + SqlText(std_spday2.Text) + "' and shop_code='" + _thisShopCode + "'");
                    Client.Instance.bill(sqllist);
                    MessageBox.Show("设置成功");
                }
            }
        }

        /// <summary>
        /// Loads gridspday with the rows of the summary day focused in gv_sptime, matching on that
        /// row's shop_code and pcday.
        /// </summary>
        private void gv_sptime_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // As in the pctype 0 handler, with no focused row this query returns an empty table,
            // which clears gridspday.
            string sql1 = "select *  from s_pcdefault_monthset where pctype=1 and shop_code='" + _thisShopCode + "' and pcday='" + "sss" + "'  ";

            DataRow dr = gv_sptime.GetFocusedDataRow();
            if (dr != null)
            {
                sql1 = "select *  from s_pcdefault_monthset where pctype=1 and shop_code='" + SqlText(dr["shop_code"]) + "' and pcday='" + SqlText(dr["pcday"]) + "'  ";

            }
            DataTable dt1 = Client.Instance.exeSql(sql1).Tables[0];
            gridspday.DataSource = dt1;
        }

        private void button1021_Click(object sender, EventArgs e)
        {
            AddSPControl();
        }

        private void button1020_Click(object sender, EventArgs e)
        {
            //删除时间段
            if (string.IsNullOrEmpty(std_spday1.Text) || string.IsNullOrEmpty(std_spday2.Text))
            {
                MessageBox.Show("请选择删除日期范围");
                return;
            }
            // The confirmation defaults to No, so only an explicit Yes deletes.
            if (MessageBox.Show("您确定要删除“" + std_spday1.Text + "”~“" + std_spday2.Text + "”期间的排程管控吗？", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                DateTime day1 = std_spday1.GetValue();
                DateTime day2 = std_spday2.GetValue();

                List<string> sqllist = new List<string>();

                // Range delete for pctype 1, with the same inclusive bounds as the pctype 0
                // version.
                sqllist.Add("delete from s_pcdefault_monthset where pctype=1 and shop_code='" + _thisShopCode + "' and pcday between '" + day1.ToString("yyyyMMdd") + "' and '" + day2.ToString("yyyyMMdd") + "' ");
                if (Client.Instance.bill(sqllist))
                {

                    GetSPControl(day1.ToString("yyyyMMdd"), day2.ToString("yyyyMMdd"),_thisShopCode);
                    gv_sptime_FocusedRowChanged(null, null);
                    MessageBox.Show("删除成功");
                }
            }
        }

        /// <summary>
        /// Deletes the rows selected in gv_spday by id for the day focused in gv_sptime, in the
        /// same order as button105_Click: delete, reload the summary for that day, reload the
        /// detail grid, then restamp settime.
        /// </summary>
        private void button1019_Click(object sender, EventArgs e)
        {
            DataRow dr = gv_sptime.GetFocusedDataRow();
            if (dr != null)
            {
                int ss = Convert.ToInt32(dr["ss"].ToString());
                int[] rowIndexArry = gv_spday.GetSelectedRows();//返回选中的行索引
                List<string> sqllist = new List<string>();

                for (int i = 0; i < rowIndexArry.Length; i++)
                {
                    sqllist.Add(" delete from  s_pcdefault_monthset   where id='" + SqlText(gv_spday.GetDataRow(rowIndexArry[i])["id"]) + "'");
                }
                if (sqllist.Count > 0)
                {
                    if (Client.Instance.bill(sqllist))
                    {
                        GetSPControl(dr["pcday"].ToString(), dr["pcday"].ToString(),_thisShopCode);
                        gv_sptime_FocusedRowChanged(null, null);
                        XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        sqllist.Clear();
                        sqllist.Add("update s_pcdefault_monthset set settime='" + Client.Instance.ServerTime.ToString("yyyyMMddHHmmss") + "' where pctype=1 and pcday between '" + SqlText(dr["pcday"]) + "' and '" + SqlText(dr["pcday"]) + "' and shop_code='" + _thisShopCode + "'");
                        Client.Instance.bill(sqllist);
                        MessageBox.Show("设置成功");
                    }
                }
            }
        }

        private void button11_Click(object sender, EventArgs e)
        {
            if (cm_sp_month.EditValue != null)
            {
                string yearstr = System.DateTime.Now.ToString("yyyy");
                // Month bounds follow the same rule as btn_sel_Click, e.g. month 03 gives yyyy0301
                // to yyyy0331.
                string day1 = yearstr + cm_sp_month.EditValue + "01";
                string day2 = yearstr + cm_sp_month.EditValue + "31";
                GetSPControl(day1,day2,_thisShopCode);
            }
        }

        /// <summary>
        /// Copies one day's pctype 1 rows into s_all_control_time; it is gated by checkBox2 and
        /// cmd_sp_alltime.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {


            if (checkBox2.Checked)
            {

                if (!string.IsNullOrEmpty(cmd_sp_alltime.Text))
                {
                    string sql = "select * from s_pcdefault_monthset where  pctype=1 and pcday='" + SqlText(cmd_sp_alltime.Text) + "' and setkey='" + _thisShopCode + "'  ";
                    DataTable SettingBeginDt = Client.Instance.exeSql(sql).Tables[0];
                    if (SettingBeginDt.Rows.Count > 0)
                    {
                        if (MessageBox.Show("确定要设置默认排程吗？", "晨光影楼温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                        {
                            List<string> sqllist = new List<string>();
                            // Only this shop's pctype 1 defaults are removed; its pctype 0
                            // defaults in s_all_control_time stay.
                            sqllist.Add(" delete from s_all_control_time where pctype=1 and shop_code='" + _thisShopCode + "'  ");
                            sqllist.Add(" insert into s_all_control_time(pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime) " +
                                                      "( select pctype,pcday,pctime,timecount,shop_code,setkey,area,jibie,settime from s_pcdefault_monthset where pctype=1 and shop_code='" + _thisShopCode + "' and pcday='" + SqlText(cmd_sp_alltime.Text) + "' )");
                            if (Client.Instance.bill(sqllist))
                            {
                                MessageBox.Show("设置成功！");
                                return;

                            }

                        }
                    }
                    else
                    {
                        MessageBox.Show("请先设置：" + cmd_sp_alltime.Text + "的排程管控。");
                    }

                }
            }
            else
            {
                MessageBox.Show("请勾选设定管控日期！");
            }

        }

        //看板投放
        private void button1024_Click(object sender, EventArgs e)
        {
            // Adds one s_kanbantimeset row; count and area must be filled, while the time text may
            // stay empty.
            if (string.IsNullOrEmpty(txt_kanbancount.Text))
            {
                MessageBox.Show("请填写管控数量");
            }
            else if (string.IsNullOrEmpty(cm_kanbanarea.Text))
            {
                MessageBox.Show("请填写管控分区");
            }
            else
            {
                // The insert and select @@IDENTITY run as one batch, so the first cell of the
                // returned table holds the identity value SQL Server assigned to the new row.
                // settime here comes from the local clock, not ServerTime.
                string sql = " insert into s_kanbantimeset (pctime,timecount,area,shop_code,setkey,jibie,settime) values( " +
                    "'" + SqlText(txt_kanbantime.Text) + "','" + SqlText(txt_kanbancount.Text) + "','" + SqlText(cm_kanbanarea.Text) + "','" + _thisShopCode + "','" + _thisShopCode + "','','" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "');select @@IDENTITY";
                DataTable DT = Client.Instance.exeSql(sql).Tables[0];
                // An empty result table is treated as a failed add.
                if (DT.Rows.Count > 0)
                {
                    // Instead of re-querying, the new row is appended to the DataTable already
                    // bound to gridkanban. That table must exist with pctime, timecount, area,
                    // shop_code and id columns; any other data source makes theDT null and the
                    // next line throws.
                    DataTable theDT = gridkanban.DataSource as DataTable;
                    DataRow dr = theDT.NewRow();
                    dr["pctime"] = txt_kanbantime.Text.Trim();
                    dr["timecount"] = txt_kanbancount.Text.Trim();
                    dr["area"] = cm_kanbanarea.Text.Trim();
                    dr["shop_code"] = _thisShopCode;
                    dr["id"] = DT.Rows[0][0].ToString();
                    theDT.Rows.Add(dr);
                    // Putting the new id in lab_kanbanid makes the next update or delete act on
                    // the row just added.
                    lab_kanbanid.Text = DT.Rows[0][0].ToString();
                    MessageBox.Show("添加成功");
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
        }
        /// <summary>
        /// Copies the focused row into the editors; lab_kanbanid keeps its id as the where key for
        /// btn_kanbanupdate_Click and btn_kanbandel_Click.
        /// </summary>
        private void gv_kanban_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gv_kanban.GetFocusedDataRow();
            if (dr != null)
            {
                lab_kanbanid.Text = dr["id"].ToString();
                txt_kanbantime.Text = dr["pctime"].ToString();
                txt_kanbancount.Text = dr["timecount"].ToString();
                cm_kanbanarea.Text = dr["area"].ToString();
            }
        }
        //改变时间段
        private void btn_kanbanupdate_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_kanbancount.Text))
            {
                MessageBox.Show("请填写管控数量");
                return;
            }
            if (string.IsNullOrEmpty(cm_kanbanarea.Text))
            {
                MessageBox.Show("请填写管控分区");
                return;
            }
            // The update is keyed only on the id held in lab_kanbanid, and it also sets shop_code
            // to the current shop.
            string sql = "update s_kanbantimeset set pctime='" + SqlText(txt_kanbantime.Text) + "',timecount='" + SqlText(txt_kanbancount.Text) + "',area='" + SqlText(cm_kanbanarea.Text) + "' ,shop_code='" + _thisShopCode + "' where id='" + SqlText(lab_kanbanid.Text) + "'";
            List<string> sqllist = new List<string>();

            sqllist.Add(sql);
            if (Client.Instance.bill(sqllist))
            {
                // On success the edited values are written into the focused grid row in place, so
                // no re-query is needed to show them.
                DataRow dr = gv_kanban.GetFocusedDataRow();
                if (dr != null)
                {
                    dr["pctime"] = txt_kanbantime.Text.Trim();
                    dr["timecount"] = txt_kanbancount.Text.Trim();
                    dr["area"] = cm_kanbanarea.Text.Trim();
                    dr["shop_code"] = _thisShopCode;
                    dr["id"] = lab_kanbanid.Text;
                }
                MessageBox.Show("修改成功！");

            }
            else
            {
                MessageBox.Show("修改失败！");
            }
        }
        private void btn_kanbandel_Click(object sender, EventArgs e)
        {
            // The confirmation defaults to No; the delete uses the id in lab_kanbanid.
            if (MessageBox.Show("确定要删除该管控吗", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string sql = " delete from s_kanbantimeset where id='" + SqlText(lab_kanbanid.Text) + "'";
                List<string> sqllist = new List<string>();
                sqllist.Add(sql);
                if (Client.Instance.bill(sqllist))
                {
                    // After a delete, the whole grid is reloaded through getDateSetting for this
                    // shop, replacing the bound table.
                    gridkanban.DataSource = Client.Instance.getDateSetting("s_kanbantimeset", _thisShopCode, "").Tables[0];
                    MessageBox.Show("删除成功！");
                }
                else
                {
                    MessageBox.Show("删除失败！");
                }
            }
        }


        /// <summary>
        /// 看板投放公休
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btm_kbgongxiu_Click(object sender, EventArgs e)
        {
         
               
                // Stores the kanban rest day in s_systeminitialset. With checkBox3 ticked it sets
                // onoff15 to 1 along with the chosen day; unticked, it sets onoff15 to 0.
                List<string> sqllist = new List<string>();
                if (this.checkBox3.Checked)
                {
                    // The editor's Text is what gets checked, while its EditValue is what gets
                    // stored.
                    if (this.cm_kbgongxiy.Text != "")
                    {
                        sqllist.Clear();
                        // Checks whether the shop already has a settings row, to choose between
                        // update and insert.
                        string DTsql = "select * from s_systeminitialset where shop_code='" + this._thisShopCode + "'";
                        DataTable systeminitialsetDT = Client.Instance.exeSql(DTsql).Tables[0];
                        if (systeminitialsetDT.Rows.Count > 0)
                        {

                            sqllist.Add("update s_systeminitialset set onoff15='1', kbrestday='" + SqlText(cm_kbgongxiy.EditValue) + "' where shop_code='" + _thisShopCode + "'");
                        }
                        else
                        {
                            // The insert fills only onoff15, kbrestday and shop_code.
                            sqllist.Add("insert into  s_systeminitialset (onoff15,kbrestday,shop_code )values('1','" + SqlText(cm_kbgongxiy.EditValue) + "','" + _thisShopCode + "')");
                        }
                    }
                    else
                    {
                        MessageBox.Show("请填写公休星期！");
                        return;
                    }
                }
                else
                {
                    sqllist.Clear();
                    // The unticked path only updates, so for a shop with no s_systeminitialset row
                    // it changes no row; the editor's current value is written to kbrestday as
                    // well.
                    sqllist.Add("update s_systeminitialset set onoff15='0', kbrestday='" + SqlText(cm_kbgongxiy.EditValue) + "' where shop_code='" + _thisShopCode + "'");
                }
                if (sqllist.Count > 0)
                {
                    if (Client.Instance.bill(sqllist))
                    {
                        MessageBox.Show("设定成功！");
                    }
                    else
                    {
                        MessageBox.Show("设定失败!");
                    }
                }
            
        }







        //时间休息管控

        /// <summary>
        /// 时间休息管控
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gv_qj_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copies the focused qj row into the editors; lab_qjtimeid holds its id for later
            // statements.
            DataRow dr = gv_qj.GetFocusedDataRow();
            if (dr != null)
            {
                lab_qjtimeid.Text = dr["id"].ToString();
                txt_qjtime.Text = dr["pctime"].ToString();
                txt_qjcount.Text = dr["timecount"].ToString();
                cmb_qjarea.Text = dr["area"].ToString();
            }
        }

        /// <summary>
        /// Mirrors the kanban add for s_qjtimeset and gridqj; count and area are required.
        /// </summary>
        private void btn_qj_addtime_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txt_qjcount.Text))
            {
                MessageBox.Show("请填写管控数量");
            }
            else if (string.IsNullOrEmpty(cmb_qjarea.Text))
            {
                MessageBox.Show("请填写管控分区");
            }
            else
            {
                // The insert and the identity read run in one batch; the first returned cell is
                // the new row's id.
                string sql = " insert into s_qjtimeset (pctime,timecount,area,shop_code,setkey,jibie,settime) values( " +
                    "'" + SqlText(txt_qjtime.Text) + "','" + SqlText(txt_qjcount.Text) + "','" + SqlText(cmb_qjarea.Text) + "','" + _thisShopCode + "','" + _thisShopCode + "','','" + System.DateTime.Now.ToString("yyyyMMddHHmmss") + "');select @@IDENTITY";
                DataTable DT = Client.Instance.exeSql(sql).Tables[0];
                if (DT.Rows.Count > 0)
                {
                    // gridqj must already be bound to a DataTable with pctime, timecount, area,
                    // shop_code and id columns; the new row is appended there and its id goes into
                    // lab_qjtimeid.
                    DataTable theDT = gridqj.DataSource as DataTable;
                    DataRow dr = theDT.NewRow();
                    dr["pctime"] = txt_qjtime.Text.Trim();
                    dr["timecount"] = txt_qjcount.Text.Trim();
                    dr["area"] = cmb_qjarea.Text.Trim();
                    dr["shop_code"] = _thisShopCode;
                    dr["id"] = DT.Rows[0][0].ToString();
                    theDT.Rows.Add(dr);
                    lab_qjtimeid.Text = DT.Rows[0][0].ToString();
                    MessageBox.Show("添加成功");
                }
                else
                {
                    MessageBox.Show("添加失败");
                }
            }
        }

    }
}
