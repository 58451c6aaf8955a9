/*
 * Manages the setup tabs of A_SetItem. Each region connects one kind of master data to named
 * stored procedures through Dorvatix.Method: pickup points, consumption items, auxiliary
 * materials, city districts, collection items, hospitals, vehicles and zones. Refresh methods
 * rebind a grid's DataSource to a query procedure's result, and focused-row or Enter handlers copy
 * the selected row's cells into edit boxes. Add, update and delete buttons check those boxes, call
 * a procedure and treat a scalar result above zero as success, which usually reloads the grid.
 * Several edit boxes (textEdit2, textEdit8, textEdit9, textEdit18) are filled by more than one
 * grid's handlers, so the grid that last set them decides what a later button sends.
 * p_setHistory.ChkcString1 is shared: Ex_GetHospitalAddress sets it, button1014_Click requires it,
 * and btn_add_Click reads it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevComponents.DotNetBar.Controls;
using Common;
using DevExpress.XtraGrid.Views.Grid;
using DorvaTixControls.Controls.Tool;
using DevExpress.XtraGrid.Columns;
using Common.Util;
using Common.Entity;
using DevExpress.XtraEditors.Controls;

namespace FenlaRa
{
    /// <summary>
    /// 生产项目设定
    /// </summary>
    public partial class A_SetItem : UserControl
    {

        #region 取件设定

        /// <summary>
        /// Adds a pickup point from textEdit13. It stops on an empty name or on a name that
        /// SearchFLIPname reports as present. Otherwise it calls SP_Add_flipaddress and reloads
        /// gridControl3 only when the scalar result is above zero.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            // IsNullOrEmpty does not trim, so a name made only of spaces passes this check and
            // reaches the procedure.
            if(string.IsNullOrEmpty( textEdit13.Text))
            {
                MessageBox.Show("取件点名称不能为空！");
                return;
            }
            if(SearchFLIPname(textEdit13.Text))
            {
                //查看是否已存在
                MessageBox.Show("该部门已存在");
                return;
            }
            // A result of zero or less counts as failure: the grid is not reloaded and the failure
            // message is shown.
            if( Dorvatix.Method.ExecuteScalar("SP_Add_flipaddress",textEdit13.Text)>0)
            {
                Sx_QuJianDian();
            }
            else
            {
                MessageBox.Show("添加取件点失败！");
            }

        }

        private void button105_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit13.Text))
            {
                MessageBox.Show("取件点名称不能为空！");
                return;
            }
            if (SearchFLIPname(textEdit13.Text))
            {
                //查看是否已存在
                MessageBox.Show("该部门已存在");
                return;
            }
        }

        private void button104_Click(object sender, EventArgs e)
        {

        }
        //搜索是否已经存在部门
        public bool SearchFLIPname(string name)
        {
            if (Dorvatix.Method.ExecuteScalar("", name) > 0)
                return true;
            else
                return false;
        }
        //刷新取件点
        public void Sx_QuJianDian()
        {
            // Replaces gridControl3's data with a fresh SP_Flipaddress_Show result. This is how a
            // newly added pickup point becomes visible.
            gridControl3.DataSource= Dorvatix.Method.GetlDataSet("SP_Flipaddress_Show");
        }
        //显示先行条数
        private void gridView3_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Only row indicator cells get text. RowHandle is zero-based, so the first data row
            // shows 1, the second 2, and so on.
            if (e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Puts the focused row's flipadderess into textEdit13, the box the add button reads. A
            // DBNull cell becomes an empty string, while a null value makes ToString throw.
            textEdit13.Text = gridView3.GetFocusedRowCellValue("flipadderess").ToString();
        }



        #endregion


        #region 消费项目



        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
            // Tab pages are chosen by position: index 3 refreshes the consumption product page and
            // index 7 the consumables-by-area page. Reordering the tab pages changes which refresh
            // runs. Each branch refills that page's lookup through
            // p_setHistory.Sx_RefreshcmbCKSsubtype before it reloads the grid.
            if(xtraTabControl1.SelectedTabPageIndex ==3)//消费产品
            {                //刷新出件产品子项目
                p_setHistory.Sx_RefreshcmbCKSsubtype(gridlookUpEdit1);
                Sx_RefreshGridViewY();
            }
            if(xtraTabControl1.SelectedTabPageIndex ==7)//消耗品分区域
            {
                p_setHistory.Sx_RefreshcmbCKSsubtype(lookUpEdit2);
                Sx_RefreshGridViewA();
            }
        }


        //刷新消费项目
        DataSet dataSet;
        /// <summary>
        /// Copies the focused consumption item into the edit boxes and check boxes. The shared
        /// field dataSet then holds the type data for the row's ckssubtype; btn_add_Click later
        /// overwrites that field with its own lookup.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            textEdit4.Text = gridView1.GetFocusedRowCellValue("category").ToString();
            
            textEdit5.Text = gridView1.GetFocusedRowCellValue("ckssubtype").ToString();
            
            textEdit6.Text = gridView1.GetFocusedRowCellValue("item_name").ToString();
            
            textEdit9.Text = gridView1.GetFocusedRowCellValue("item_pagecount").ToString();
            
            textEdit7.Text = gridView1.GetFocusedRowCellValue("item_size").ToString();

            textEdit8.Text = gridView1.GetFocusedRowCellValue("item_sheetscount").ToString();
           
            // item_which is split on '*'. For example "30*20" puts "30" in txt_long and "20" in
            // txt_wide. A value without '*' has no element [1], so the next line throws
            // IndexOutOfRangeException.
            txt_long.Text = gridView1.GetFocusedRowCellValue("item_which").ToString().Split('*')[0];
            
            txt_wide.Text = gridView1.GetFocusedRowCellValue("item_which").ToString().Split('*')[1];
            
            textEdit10.Text = gridView1.GetFocusedRowCellValue("item_remark").ToString();
           
            // Only the exact text 是 checks checkBox1. Any other value, including an empty cell,
            // unchecks it.
            if (gridView1.GetFocusedRowCellValue("isconversion").ToString() == "是")
                checkBox1.Checked = true;
      
            else
                checkBox1.Checked = false;
            
            // This mapping is reversed from isconversion: checkBox2 is checked exactly when
            // iscanuse is not 是.
            if (gridView1.GetFocusedRowCellValue("iscanuse").ToString() == "是")
                checkBox2.Checked = false;
  
            else
                checkBox2.Checked = true;
            
            textEdit19.Text= gridView1.GetFocusedRowCellValue("item_code").ToString();
            // Tables[0] is read without checking that a table came back. The Rows.Count test only
            // guards against an empty table.
            dataSet = Dorvatix.Method.ExecuteDataSet("SP_getContotypeFromCkstype",gridView1.GetFocusedRowCellValue("ckssubtype").ToString());
            if(dataSet!=null&&dataSet.Tables[0].Rows.Count>0)
            { 

            }
        }

        #endregion
        /// <summary>
        /// 导出excel
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Sends gridControl1's current rows to the shared saveFileExcel instance for export.
            saveFileExcel.Instance.SaveFileExcelStart(gridControl1);

            }

        private void textEdit11_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change. Each keystroke calls SP_输出商Query_Procedure with the whole
            // current text and rebinds gridControl1.
            gridControl1.DataSource = Dorvatix.Method.GetlDataSet("SP_输出商Query_Procedure", textEdit11.Text);

        }

        private void btn_del_Click(object sender, EventArgs e)
        {

        }

        private void btn_update_Click(object sender, EventArgs e)
        {

        }


        DevExpress.XtraGrid.GridControl gr;
        GridView gv;

        /// <summary>
        /// Attaches an auxiliary material to the item coded in textEdit19. After textEdit3,
        /// textEdit4 and textEdit5 pass the empty checks, a picker over SP_GetContayNoament opens.
        /// Only an OK result with a selected row goes on to the category-prefix match. On a match,
        /// the addition is logged through p_setHistory.IsPost_History, type data is reloaded for
        /// p_setHistory.ChkcString1, and InsertItemAdditional may run.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(textEdit3.Text))
            {
                MessageBox.Show("缺少类别");
                return;
            }
            if (string.IsNullOrEmpty(textEdit4.Text))
            {
                MessageBox.Show("缺少项目类型");
                return;
            }
            if (string.IsNullOrEmpty(textEdit5.Text))
            {
                MessageBox.Show("缺少产品名称");
                return;
            }
            XtraQueryBulider frm = new XtraQueryBulider("请选择辅料", "SP_GetContayNoament", "200,200,200,200,200,200","辅料名称|int,");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (frm.IsSelectedItem)
                {

                    // Compares the first four characters of textEdit19 with the part of textEdit3
                    // before 附料. Example: "ABCD附料" gives IndexOf 4 and the prefix "ABCD", which
                    // must equal textEdit19's first four characters. Substring throws if textEdit3
                    // lacks 附料 (IndexOf returns -1) or textEdit19 is shorter than four characters.
                    if(textEdit19.Text.Substring(0,4)== textEdit3.Text.Substring(0, textEdit3.Text.IndexOf("附料")))
                    {
                      
                        p_setHistory.IsPost_History(frm.DrData["content"].ToString(),frm.DrData["color"].ToString(),Extension.Userconfig.UserRealName,textEdit19.Text, "add",
                            "产品名称:"+ frm.DrData["content"].ToString()+"新增成功！");
                        dataSet = Dorvatix.Method.ExecuteDataSet("SP_getContotypeFromCkstype", p_setHistory.ChkcString1);
                        // Rows[0] assumes at least one row came back. Column 5 is read by
                        // position, so the procedure's column order decides which value reaches
                        // InsertItemAdditional.
                        if (dataSet.Tables[0].Rows[0][5]!=DBNull.Value)
                        {
                            InsertItemAdditional(dataSet.Tables[0].Rows[0][5].ToString(),"1");
                        }
                        MessageBox.Show("产品名称:" + frm.DrData["content"].ToString() + "新增项目类型:"+ p_setHistory.ChkcString1);
                    }
                    else
                    {
                        MessageBox.Show("添加失败！类别：产品-附料  与  所选的项目类型:" + p_setHistory.ChkcString1 + "不匹配!  类别：辅料-附料");
                    }
                }
                    
            }

               
        }



        private void gridView3_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        #region 辅料管理



        /// <summary>
        /// radioGroup1 chooses the source. Index 0 loads Sx_RefreshSupplymasenrs and any other
        /// index loads Sx_RefreshSupplymasenrsoneyuan. Both bind gridControl5, which
        /// Sx_Refreshgridview11 also binds, so the last refresh called decides what that grid
        /// shows.
        /// </summary>
        private void Sx_Refreshgridview7()
        {
            if(radioGroup1.SelectedIndex ==0)
                gridControl5.DataSource = Dorvatix.Method.GetlDataSet("Sx_RefreshSupplymasenrs");
            else
                gridControl5.DataSource = Dorvatix.Method.GetlDataSet("Sx_RefreshSupplymasenrsoneyuan");
        }


        DataSet datasetx;
        /// <summary>
        /// Loads details for the focused gridView7 row into the field datasetx. int.Parse throws if
        /// the id cell is empty or not a whole number. When no row comes back, textEdit2 and
        /// radioGroup2 keep their earlier values.
        /// </summary>
        private void gridView7_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            datasetx = Dorvatix.Method.ExecuteDataSet("Sx_SupplymasenrsSelectcontoty",
                int.Parse(gridView7.GetFocusedRowCellValue("id").ToString()));
            if(datasetx.Tables[0].Rows.Count>0)
            {
                textEdit2.Text = datasetx.Tables[0].Rows[0]["fee"].ToString();
                // An ispregnant value of "0" selects radio index 0. Every other value, including
                // an empty one, selects index 1. The add and update buttons send this index back
                // as their last argument.
                radioGroup2.SelectedIndex = datasetx.Tables[0].Rows[0]["ispregnant"].ToString()=="0"?0:1;
            }
        }

        private void gridView7_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }


        /// <summary>
        /// Reloads gridControl5 whenever the radio choice changes, so the grid always matches the
        /// selected list.
        /// </summary>
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sx_Refreshgridview7();
        }


        /// <summary>
        /// Deletes an auxiliary material. The SP_GetContayNo picker must return OK with a selected
        /// row. SP_DeteleContayName_History then gets the value getC returns for 品目_Id, and only a
        /// result above zero reloads gridControl5.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            
            XtraQueryBulider frm = new XtraQueryBulider("请选择辅料", "SP_GetContayNo", "200,200,200,200,200,200", "辅材编号|int,");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (frm.IsSelectedItem)
                {
                    if (Dorvatix.Method.ExecuteScalar("SP_DeteleContayName_History", getC("品目_Id")) > 0)
                    {
                        Sx_Refreshgridview7();
                        MessageBox.Show("删除成功！");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！");
                    }
                }
                    

                }
        }

        /// <summary>
        /// Adds an auxiliary material. textEdit2 (price), textEdit18 and comboBoxEx3 must each be
        /// non-blank after trimming, and textEdit2 must pass IsDecimal. All checks run before
        /// RequestClose is shown, so the dialog never opens for an incomplete form.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            if(textEdit2.Text.Trim()==""|| textEdit18.Text.Trim() == "" || comboBoxEx3.Text.Trim()=="")
            {
                MessageBox.Show("请完整填写辅料信息！"); return;
            }
            if(!Dorvatix.Method.IsDecimal(textEdit2.Text.Trim()))
            {
                MessageBox.Show("价格格式不正确！"); return;
            }
            // Any RequestClose result other than OK skips the procedure with no message.
            RequestClose frm = new RequestClose();
            if(frm.ShowDialog()==DialogResult.OK)
            {
                // comboBoxEx3.SelectedValue is sent as it is, while the price is parsed to
                // decimal. A result of zero or less gives a failure message that suggests the
                // material may already exist.
                if (Dorvatix.Method.ExecuteScalar("SP_Additem_Materialcount", getC("品目_Id"), textEdit18.Text, comboBoxEx3.SelectedValue, decimal.Parse(textEdit2.Text),radioGroup2.SelectedIndex) > 0)
                {
                    Sx_Refreshgridview7();
                    MessageBox.Show("新增成功！");
                }
                else
                {
                    MessageBox.Show("新增失败！请检查是否已存在此辅材信息。");
                }
            }

        }

        /// <summary>
        /// Same fields and checks as the add in button102_Click, but they run only after the picker
        /// returns a selection. An incomplete form is therefore rejected after the choice is made.
        /// SP_UpdateContayItemName_History gets the same argument list as the add.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            XtraQueryBulider frm = new XtraQueryBulider("请选择辅料", "SP_GetContayNo", "200,200,200,200,200,200", "辅材编号|int,");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {if (frm.IsSelectedItem)
                {
                    if (textEdit2.Text.Trim() == "" || textEdit18.Text.Trim() == "" || comboBoxEx3.Text.Trim() == "")
                    {
                        MessageBox.Show("请完整填写辅料信息！"); return;
                    }
                    if (!Dorvatix.Method.IsDecimal(textEdit2.Text.Trim()))
                    {
                        MessageBox.Show("价格格式不正确！"); return;
                    }
                    RequestClose frm2 = new RequestClose();
                    if (frm2.ShowDialog() == DialogResult.OK)
                    {
                        if (Dorvatix.Method.ExecuteScalar("SP_UpdateContayItemName_History", getC("品目_Id"), textEdit18.Text, comboBoxEx3.SelectedValue, decimal.Parse(textEdit2.Text),radioGroup2.SelectedIndex) > 0)
                        {
                            Sx_Refreshgridview7();
                            MessageBox.Show("修改成功！");
                        }
                        else
                        {
                            MessageBox.Show("修改失败！请检查是否已存在此辅材。");
                        }
                    }
                }
                    
            }
        }




        #endregion

        #region 城市区域设定

        /// <summary>
        /// 城市区域设定
        /// </summary>
        private void gridView8_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Fills textEdit18 when gridControl8 gains focus, not on each row change. textEdit18 is
        /// also the name box of the auxiliary material form, so entering this grid replaces
        /// whatever was typed there.
        /// </summary>
        private void gridControl8_Enter(object sender, EventArgs e)
        {
            textEdit18.Text =gridView8.GetFocusedRowCellValue("items_Name").ToString();
        }

        /// <summary>
        /// Deletes the district identified by the focused row's items_Id_house without asking
        /// first, then reloads gridControl8 on success.
        /// </summary>
        private void button1020_Click(object sender, EventArgs e)
        {
            if (Dorvatix.Method.ExecuteScalar("SP_DeteleAddress", gridView8.GetFocusedRowCellValue("items_Id_house")) > 0)
            {
                sx_RefDistricts();
                MessageBox.Show("删除成功！");
            }
            else
            {
                MessageBox.Show("删除失败！");
            }

        }

        /// <summary>
        /// Adds a district named by textEdit18 once RequestClose returns OK. On success
        /// gridControl8 is reloaded through sx_RefDistricts.
        /// </summary>
        private void button1019_Click(object sender, EventArgs e)
        {
            if (textEdit18.Text.Trim() == "" )
            {
                MessageBox.Show("请完整填写品目信息！"); return;
            }
            RequestClose frm = new RequestClose();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Dorvatix.Method.ExecuteScalar("SP_AddAddress_History", textEdit18.Text) > 0)
                {
                    sx_RefDistricts();
                    MessageBox.Show("新增成功！");
                }
                else
                {
                    MessageBox.Show("新增失败！请检查是否已存在此辅材。");
                }
            }
        }

        /// <summary>
        /// Renames the focused district: the row's items_Id_house and the current textEdit18 text
        /// go to SP_UpdateAddress_History.
        /// </summary>
        private void button1021_Click(object sender, EventArgs e)
        {
            if (textEdit18.Text.Trim() == "")
            {
                MessageBox.Show("请完整填写品目信息！"); return;
            }
            RequestClose frm = new RequestClose();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                if (Dorvatix.Method.ExecuteScalar("SP_UpdateAddress_History", gridView8.GetFocusedRowCellValue("items_Id_house"), textEdit18.Text) > 0)
                {
                    sx_RefDistricts();
                    MessageBox.Show("修改成功！");
                }
                else
                {
                    MessageBox.Show("修改失败！");
                }
            }
        }

        /// <summary>
        /// 全市管理
        /// </summary>

        public void sx_RefDistricts()
        {
            // Rebinds gridControl8 to SP_GetDistricts. Every successful district add, update or
            // delete calls this.
            gridControl8.DataSource = Dorvatix.Method.GetlDataSet("SP_GetDistricts");
        }

        private void button101_Click_1(object sender, EventArgs e)
        {
            // Any exception in the picker, the message or the delete is caught and dropped, so a
            // failure here shows nothing.
            try
            {
                XtraQueryBulider frm = new XtraQueryBulider("删除城市片区", "SP_GetRegionstxt", "400","片区名称");
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // The IsSelectedItem test covers only the single statement after it. The
                    // delete below runs whenever the dialog returns OK.
                    if (frm.IsSelectedItem)
                        MessageBox.Show(gr.DataSource.ToString());
                    if (Dorvatix.Method.ExecuteScalar("SP_DeteleRegion_abcd", getC("QX")) > 0)
                    {
                        sx_RefDistricts();
                        MessageBox.Show("删除成功！");
                    }
                    else
                    {
                        MessageBox.Show("删除失败！");
                    }

                }
            }
            catch (Exception ex)
            {
            }

        }

        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridControl2_Enter(object sender, EventArgs e)
        {
            // textEdit2 is also the price box of the auxiliary material form. Entering
            // gridControl2 overwrites it with the region name.
            textEdit2.Text = gridView2.GetFocusedRowCellValue("items_Name").ToString();
        }

        /// <summary>
        /// Renames the focused region, identified by items_Id_qushi, to textEdit2's text. This
        /// handler only shows a message; no grid is reloaded, and exceptions are swallowed.
        /// </summary>
        private void button103_Click_1(object sender, EventArgs e)
        {
            if (textEdit2.Text == "")
            {
                MessageBox.Show("片区名称不能为空");
                return;
            }
            try
            {
                if (Dorvatix.Method.ExecuteScalar("SP_UpdateRegion_abcd", gridView2.GetFocusedRowCellValue("items_Id_qushi"), textEdit2.Text) > 0)
                    MessageBox.Show("修改成功！"); 
                else
                    MessageBox.Show("修改失败！");
                   
            }
            catch (Exception ex)
            {
            }

        }

        /// <summary>
        /// Adds a region named by textEdit2 through SP_AddDistrictsBak_abcd. As with the rename,
        /// only a message follows and exceptions are swallowed.
        /// </summary>
        private void button102_Click_1(object sender, EventArgs e)
        {
            if (textEdit2.Text == "")
            {
                MessageBox.Show("片区名称不能为空");
                return;
            }
            try
            {
                if (Dorvatix.Method.ExecuteScalar("SP_AddDistrictsBak_abcd",textEdit2.Text) >0)
                    MessageBox.Show("添加成功！");
                else
                    MessageBox.Show("添加失败！");
            }
            catch (Exception ex)
            {
            }

        }


        #endregion


        #region 来源设定



        #endregion


        #region 耗材采集

        private void gridView7_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Fills textEdit9 and textEdit8, the same boxes gridView1_FocusedRowChanged uses for
            // page count and sheet count.
            textEdit9.Text = gridView7.GetFocusedRowCellValue("product").ToString();
            textEdit8.Text = gridView7.GetFocusedRowCellValue("note").ToString();
        }

        /// <summary>
        /// Adds a collection item from textEdit9 (required), textEdit8 and the category in
        /// comboBoxEx89. On success gridControl7 is reloaded.
        /// </summary>
        private void button1013_Click(object sender, EventArgs e)
        {
            if (textEdit9.Text == "")
            { MessageBox.Show("采集项目不能为空！"); return; }
            // "-1" is the no-category value. A null SelectedValue becomes an empty string through
            // Convert.ToString, which does not equal "-1" and so passes.
            if (Convert.ToString(comboBoxEx89.SelectedValue) == "-1")
            { MessageBox.Show("请先选择类别！"); return; }
            if (Dorvatix.Method.ExecuteScalar("SP_AddCollectitemswith", textEdit9.Text,textEdit8.Text,comboBoxEx89.SelectedValue) > 0)
            {
                Sx_Refreshgridview8();  MessageBox.Show("新增成功"); return;

            }
            else
            {
                MessageBox.Show("新增失败！"); return;
            }

        }

        public void Sx_Refreshgridview8()
        {
            // Despite its name, this refresh binds gridControl7 to SP_collectitemsShow.
            gridControl7.DataSource = Dorvatix.Method.GetlDataSet("SP_collectitemsShow");
            
        }

        private void button1012_Click(object sender, EventArgs e)
        {
            // Deletes the collection item whose id getC returns for 数据_Id, without a confirmation
            // prompt.
            if (Dorvatix.Method.ExecuteScalar("SP_DelCollectitems", getC("数据_Id")) > 0)
            {
                Sx_Refreshgridview8();  MessageBox.Show("删除成功！"); return;
            }
            else
            {
                MessageBox.Show("删除失败！"); return;
            }
        }

        private void button1011_Click(object sender, EventArgs e)
        {
            if (textEdit9.Text == "")
            { MessageBox.Show("采集项目不能为空！"); return; }
            if (Convert.ToString(comboBoxEx89.SelectedValue) == "-1")
            { MessageBox.Show("请先选择类别！"); return; }
            // Updates the row that getC gives for 数据_Id with the product, note and category. The
            // checks match button1013_Click.
            if (Dorvatix.Method.ExecuteScalar("SP_UpdateCollectitems", getC("数据_Id"), textEdit9.Text, textEdit8.Text,comboBoxEx89.SelectedValue) > 0)
            {
                Sx_Refreshgridview8(); MessageBox.Show("修改成功"); return;

            }
            else
            {
                MessageBox.Show("修改失败！"); return;
            }
        }


        #endregion

        #region 医院管理

        private void gridView12_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        public void Sx_Refreshgridview11()
        {
            // Binds gridControl5, the same grid Sx_Refreshgridview7 fills with auxiliary
            // materials.
            gridControl5.DataSource = Dorvatix.Method.GetlDataSet("SP_RefreshHospital");

        }

        DataSet dataSet1;
        private void gridView12_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            txt_hospital.Text= gridView12.GetFocusedRowCellValue("Hospital").ToString();
            // Parses the focused 数据_Id as an int, so an empty or non-numeric cell throws. When a
            // row comes back, a view entry is logged whose text includes column 3 of that row and
            // the current date in the machine culture's long format.
            dataSet1 = Dorvatix.Method.ExecuteDataSet("SP_UpdateHospital",int.Parse(gridView12.GetFocusedRowCellValue("数据_Id").ToString()));
            if(dataSet1.Tables[0].Rows.Count>0)
            {
                p_setHistory.IsPost_User("查看医院管理", "select",
                    Extension.Userconfig.UserRealName + "查看医院ID:" + dataSet1.Tables[0].Rows[0][3].ToString() + "的医院详情",
                    DateTime.Now.ToLongDateString().ToString());
            }
        }

        public void Ex_GetHospitalAddress()
        {
            // Clears the hospital text and sets ChkcString1 to "0" before the picker opens.
            // Cancelling therefore leaves "0", which button1014_Click rejects.
            txt_hospital.Text = "";
            p_setHistory.ChkcString1 = "0";
            XtraQueryBulider frm = new XtraQueryBulider("选择区域", "SP_Address_Select", "200", "区域名称");
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                if (frm.IsSelectedItem)
                {
                    // The chosen area's items_id_house is kept as a string; button1014_Click
                    // converts it with int.Parse.
                    p_setHistory.ChkcString1 = frm.DrData["items_id_house"].ToString();
                    txt_hospital.Text = frm.DrData["items_Name"].ToString();
                }
            }
        }

        private void button1016_Click(object sender, EventArgs e)
        {
            Ex_GetHospitalAddress();
        }

        private void button1015_Click(object sender, EventArgs e)
        {
            // On success the grid is reloaded first. The delete is then logged using the focused
            // row's Id cell, and nothing is logged on failure.
            if (Dorvatix.Method.ExecuteScalar("SP_DeleteHospital", getC("数据_Id")) > 0)
            {
                Sx_Refreshgridview11(); MessageBox.Show("删除成功"); 
                p_setHistory.IsPost_User("删除医院管理", "delete",
                Extension.Userconfig.UserRealName + "删除医院ID:" + gridView12.GetFocusedRowCellValue("Id").ToString() + "的医院", DateTime.Now.ToLongDateString().ToString());
                return;
            }
            else
            {
                MessageBox.Show("删除失败！"); return;
            }
        }

        /// <summary>
        /// Needs a non-empty txt_hospital and an area picked through Ex_GetHospitalAddress, so that
        /// ChkcString1 is no longer "0". Because btn_add_Click also uses ChkcString1, work on
        /// another tab in between can change what int.Parse receives here.
        /// </summary>
        private void button1014_Click(object sender, EventArgs e)
        {
            if (txt_hospital.Text == "")
            { MessageBox.Show("医院不能为空！"); return; }

            if (p_setHistory.ChkcString1== "0")
            { MessageBox.Show("请先选择类别！"); return; }

            if (Dorvatix.Method.ExecuteScalar("SP_UpdateHospital", getC("数据_Id"), txt_hospital.Text,int.Parse(p_setHistory.ChkcString1)) > 0)
            {
                Sx_Refreshgridview11(); MessageBox.Show("修改成功"); 
                // The update is logged only after success, and the log entry includes the new
                // hospital name from txt_hospital.
                p_setHistory.IsPost_User("修改医院管理", "update",
                Extension.Userconfig.UserRealName + "修改医院ID:" + gridView12.GetFocusedRowCellValue("Id").ToString() + "的医院为" + txt_hospital.Text, DateTime.Now.ToLongDateString().ToString());
                return;
            }
            else
            {
                MessageBox.Show("修改失败！"); return;
            }
        }

        private void button1017_Click(object sender, EventArgs e)
        {
            Sx_Refreshgridview11(); MessageBox.Show("刷新成功");
        }
        #endregion



        #region 车辆管理

        public void sx_RefreshCar()
        {
           // Rebinds gridCar to SP_CarShow.
           gridCar.DataSource=Dorvatix.Method.GetlDataSet("SP_CarShow");
        }

        private void gvcar_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
            }
        }

        /// <summary>
        /// Requires a non-blank car name and reports an empty one through the ShowErr extension on
        /// the text. The id from getC("数据_Id") and the name, staff and phone boxes then go to
        /// SP_Car_Update. A result of zero or less shows a failure message.
        /// </summary>
        private void button1025_Click(object sender, EventArgs e)
        {
            if (txt_car_name.Text.Trim()=="")
            {
                txt_car_name.Text.ShowErr("车辆名不能为空！");
                return;
            }
            if (Dorvatix.Method.ExecuteScalar("SP_Car_Update",getC("数据_Id"), txt_car_name.Text, txt_car_staff.Text, txt_car_tel.Text) > 0)
            {

            }
            else
            {
                MessageBox.Show("新增失败！"); return;
            }
        }

        private void button1024_Click(object sender, EventArgs e)
        {

        }

        private void button1010_Click(object sender, EventArgs e)
        {

        }

        private void button1022_Click(object sender, EventArgs e)
        {

        }

        private void checkedListBoxControl2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion



        #region 分区管理
        private void gridView10_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }

        private void gridView11_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
                e.Info.DisplayText = (e.RowHandle + 1).ToString();
        }




        public void sx_RefreshFenqu()
        {
            // Reloads both zone grids together: gridControl10 from SP_GetItemRegion and
            // gridControl11 from SP_SetItemRegion.
            gridControl10.DataSource = Dorvatix.Method.GetlDataSet("SP_GetItemRegion");
            gridControl11.DataSource = Dorvatix.Method.GetlDataSet("SP_SetItemRegion");
        }

        private void gridView11_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Only itemregion is checked for null. perimeter and itemdesc go straight to ToString,
            // which throws on null and turns DBNull into an empty string.
            if (gridView11.GetFocusedRowCellValue("itemregion") != null)
            {
                textEdit22.Text = gridView11.GetFocusedRowCellValue("itemregion").ToString();
            }
            else
            {
                textEdit22.Text = "";
            }
            textEdit20.Text = gridView11.GetFocusedRowCellValue("perimeter").ToString();
            textEdit21.Text = gridView11.GetFocusedRowCellValue("itemdesc").ToString();
        }

        /// <summary>
        /// lab_pid must be non-empty and not "0" before anything is inserted. Its value is not
        /// passed to SP_InsertItemRegion, which gets only the three text boxes and the memo. On
        /// success both grids are reloaded and the four inputs cleared.
        /// </summary>
        private void button1024_Click_1(object sender, EventArgs e)
        {
            if (lab_pid.Text == "0" || string.IsNullOrEmpty(lab_pid.Text))
            {
                MessageBox.Show("请先选择上级部门");
                return;
            }
            if(Dorvatix.Method.ExecuteScalar("SP_InsertItemRegion",textEdit16.Text, textEdit15.Text, textEdit17.Text, memoEdit1.Text) >0)
            {
                sx_RefreshFenqu();
                textEdit16.Text = "";
                textEdit15.Text = "";
                textEdit17.Text = "";
                memoEdit1.Text = "";
                MessageBox.Show("添加成功！");
                return;
            }
            else
            {
                MessageBox.Show("添加失败！");
                return;
            }
        }

        private void button1022_Click_1(object sender, EventArgs e)
        {
            if (lab_pid.Text == "0" || string.IsNullOrEmpty(lab_pid.Text))
            {
                MessageBox.Show("请先选择修改的部门");
                return;
            }
            // Sends the row id from getC("数据_Id") ahead of the same four inputs the insert uses.
            // On success the grids are reloaded and the inputs cleared the same way.
            if (Dorvatix.Method.ExecuteScalar("SP_UpdateItemRegion", getC("数据_Id"), textEdit16.Text, textEdit15.Text, textEdit17.Text, memoEdit1.Text) > 0)
            {
                sx_RefreshFenqu();
                textEdit16.Text = ""; textEdit15.Text = ""; textEdit17.Text = ""; memoEdit1.Text = "";
                MessageBox.Show("修改成功！");
                return;
            }
            else
            {
                MessageBox.Show("修改失败！");
                return;
            }

        }

        private void button1010_Click_1(object sender, EventArgs e)
        {
            if (lab_pid.Text == "0" || string.IsNullOrEmpty(lab_pid.Text))
            {
                MessageBox.Show("请先选择删除的部门");
                return;
            }
            // This is the only delete here that asks for confirmation through a MessageBox. Cancel
            // returns without calling the procedure.
            if (MessageBox.Show("确定删除？", "删除提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                if (Dorvatix.Method.ExecuteScalar("SP_DeleteItemRegion", getC("数据_Id")) > 0)
                {
                    sx_RefreshFenqu();
                    MessageBox.Show("删除成功！");
                    return;
                }
                else
                {
                    MessageBox.Show("删除失败！");
                    return;
                }
            }
        }

        private void button1011_Click_1(object sender, EventArgs e)
        {

        }

        #endregion
    }
}
