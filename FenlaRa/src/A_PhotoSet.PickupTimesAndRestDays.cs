/*
 * Saves edits and deletions of pickup time-slot rows and the weekly rest-day settings for pickup,
 * photo and selection scheduling, numbers the rows of several grids, and disposes the control.
 * Every write is built as SQL text with values passed through SqlText, collected in a list and
 * handed to Client.Instance.bill, whose true/false result picks the success or failure message.
 * The pickup handlers act on the record whose id is in the hidden lab_qjtimeid label, and all
 * statements are scoped by _thisShopCode. The three rest-day handlers share one shape: look up the
 * shop's s_systeminitialset row, then update it or insert one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;


namespace FenlaRa
{
    public partial class A_PhotoSet : UserControl
    {
        /// <summary>
        /// Requires a count and a zone; the time slot is not checked, and IsNullOrEmpty lets a
        /// whitespace-only count through.
        /// </summary>
        private void btn_qj_updatetime_Click(object sender, EventArgs e)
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
                // The row changed is the one whose id is in lab_qjtimeid, so that label must hold
                // the selected record's id before this runs.
                string sqlcmd = "update s_qjtimeset set pctime='" + SqlText(txt_qjtime.Text) + "',timecount='" + SqlText(txt_qjcount.Text) + "',area='" + SqlText(cmb_qjarea.Text) + "' ,shop_code='" + SqlText(_thisShopCode) + "' where id='" + SqlText(lab_qjtimeid.Text) + "'";
                List<string> list = new List<string>();
                list.Add(sqlcmd);
                if (ContractClient.Client.Instance.bill(list))
                {
                    // On success the focused grid row is patched in place instead of reloaded; if
                    // no row is focused, the database still changes but the grid keeps the old
                    // values until it is reloaded.
                    DataRow drr = gv_qj.GetFocusedDataRow();
                    if (drr != null)
                    {
                        drr["pctime"] = txt_qjtime.Text.Trim();
                        drr["timecount"] = txt_qjcount.Text.Trim();
                        drr["area"] = cmb_qjarea.Text.Trim();
                        drr["shop_code"] = _thisShopCode;
                        drr["id"] = lab_qjtimeid.Text;
                    }
                    MessageBox.Show("修改成功！");
                }
                else
                    MessageBox.Show("修改失败！");
            }
        }

        private void btn_qj_deltime_Click(object sender, EventArgs e)
        {
            // Button2 makes No the default, so pressing Enter does not delete.
            if (MessageBox.Show("确定要删除该管控吗", "温馨提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                string sqlcmd = " delete from s_qjtimeset where id='" + SqlText(lab_qjtimeid.Text) + "'";
                List<string> list = new List<string>();
                list.Add(sqlcmd);
                if (ContractClient.Client.Instance.bill(list))
                {
                    // After a delete, the whole list is fetched again for this shop instead of one
                    // row being removed, so the grid matches the table.
                    gridqj.DataSource = ContractClient.Client.Instance.getDateSetting("s_qjtimeset", _thisShopCode, "").Tables[0];
                    MessageBox.Show("删除成功！");
                }
                else
                    MessageBox.Show("删除失败！");
            }
        }

        /// <summary>
        /// Saves the pickup rest day. Checked with a weekday chosen turns onoff16 on and stores
        /// qjprestday. Checked with none chosen stops with a message. Unchecked turns onoff16 off.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (checkBox4.Checked)
            {
                // The check is on Text, but EditValue is what gets stored.
                if (cmb_qjzhou.Text != "")
                {
                    list.Clear();
                    string sqlcmd = "select * from s_systeminitialset where shop_code='" + SqlText(_thisShopCode) + "'";
                    // The row count only decides between updating the shop's existing settings row
                    // and inserting the first one.
                    DataTable dtq = ContractClient.Client.Instance.exeSql(sqlcmd).Tables[0];
                    if (dtq.Rows.Count > 0)
                        list.Add("update s_systeminitialset set onoff16='1', qjprestday='" + SqlText(cmb_qjzhou.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
                    else
                        list.Add("insert into  s_systeminitialset (onoff16,qjprestday,shop_code )values('1','" + SqlText(cmb_qjzhou.EditValue) + "','" + SqlText(_thisShopCode) + "')");
                }
                else
                {
                    MessageBox.Show("请填写公休星期！");
                    return;

                }
            }
            else
            {
                list.Clear();
                // The off branch sends only an update and keeps the current weekday in qjprestday;
                // a shop without a settings row is left without one.
                list.Add("update s_systeminitialset set onoff16='0', qjprestday='" + SqlText(cmb_qjzhou.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
            }
            // Every branch that reaches here has added exactly one statement, so this always sends
            // it.
            if (list.Count > 0)
            {
                if (ContractClient.Client.Instance.bill(list))
                {
                    MessageBox.Show("设定成功！");
                    return;
                }
                else
                {
                    MessageBox.Show("设定失败!");
                    return;
                }
            }
        }
        /// <summary>
        /// Writes 1-based row numbers into the indicator column, e.g. RowHandle 0 shows 1; negative
        /// handles, which the grid uses for non-data rows such as group rows, keep their default
        /// text.
        /// </summary>
        private void gv_qj_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Same 1-based numbering for the gv_kanban grid.
        /// </summary>
        private void gv_kanban_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Same numbering for the selection daily-total grid.
        /// </summary>
        private void gv_sptime_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void gv_spday_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void gridView8_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void gridView3_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// Photo rest day: same flow as button3_Click, using onoff13 and photorestday with the
        /// chk_gxphoto box and the cm_gxphoto weekday.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (chk_gxphoto.Checked)
            {
                if (cm_gxphoto.Text != "")
                {
                    list.Clear();
                    string sqlcmd = "select * from s_systeminitialset where shop_code='" + SqlText(_thisShopCode) + "'";
                    DataTable dtq = ContractClient.Client.Instance.exeSql(sqlcmd).Tables[0];
                    if (dtq.Rows.Count > 0)
                        list.Add("update s_systeminitialset set onoff13='1', photorestday='" + SqlText(cm_gxphoto.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
                    else
                        list.Add("insert into  s_systeminitialset (onoff13,photorestday,shop_code )values('1','" + SqlText(cm_gxphoto.EditValue) + "','" + SqlText(_thisShopCode) + "')");
                }
                else
                {
                    MessageBox.Show("请填写公休星期！");
                    return;

                }
            }
            else
            {
                list.Clear();
                // Unchecked turns onoff13 off but still writes the current weekday value.
                list.Add("update s_systeminitialset set onoff13='0', photorestday='" + SqlText(cm_gxphoto.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
            }
            if (list.Count > 0)
            {
                if (ContractClient.Client.Instance.bill(list))
                {
                    MessageBox.Show("设定成功！");
                    return;
                }
                else
                {
                    MessageBox.Show("设定失败!");
                    return;
                }
            }
        }

        /// <summary>
        /// Selection rest day: same flow with onoff14, sprestday, chk_gxsp and cm_gxsp.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            if (chk_gxsp.Checked)
            {
                if (cm_gxsp.Text != "")
                {
                    list.Clear();
                    string sqlcmd = "select * from s_systeminitialset where shop_code='" + SqlText(_thisShopCode) + "'";
                    DataTable dtq = ContractClient.Client.Instance.exeSql(sqlcmd).Tables[0];
                    if (dtq.Rows.Count > 0)
                        list.Add("update s_systeminitialset set onoff14='1', sprestday='" + SqlText(cm_gxsp.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
                    else
                        list.Add("insert into  s_systeminitialset (onoff14,sprestday,shop_code )values('1','" + SqlText(cm_gxsp.EditValue) + "','" + SqlText(_thisShopCode) + "')");
                }
                else
                {
                    MessageBox.Show("请填写公休星期！");
                    return;

                }
            }
            else
            {
                list.Clear();
                list.Add("update s_systeminitialset set onoff14='0', sprestday='" + SqlText(cm_gxsp.EditValue) + "' where shop_code='" + SqlText(_thisShopCode) + "'");
            }
            if (list.Count > 0)
            {
                if (ContractClient.Client.Instance.bill(list))
                {
                    MessageBox.Show("设定成功！");
                    return;
                }
                else
                {
                    MessageBox.Show("设定失败!");
                    return;
                }
            }
        }

        /// <summary>
        /// Disposes the components container when one was created, then the base control, which
        /// also disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
