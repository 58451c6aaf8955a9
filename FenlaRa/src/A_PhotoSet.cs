/*
 * Provides a settings screen for the current shop's base lists and time rules, loading each list
 * into its own grid and writing changes back through Client.Instance. The load handler styles
 * every grid view, reads the operator's shop code into _thisShopCode and then calls loadDate,
 * which fills the grids, the month, area and weekday lookups and the check boxes from the server.
 * The photo type handlers share one flow: focusing a gridView4 row copies its value into
 * textEdit14, and the add, update and delete buttons act on that text, then patch the bound
 * DataTable in place instead of reloading it. Every query and write is scoped by _thisShopCode, so
 * it must be set before any handler runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using MetroFramework.Controls;
using DevExpress.XtraPrinting;
using DorvaTixControls.Button;
namespace FenlaRa
{
    public partial class A_PhotoSet : UserControl
    {
        /// <summary>
        /// Condition map for the add call; a new instance is built on every add, so nothing carries
        /// over between clicks.
        /// </summary>
        Dictionary<string, object> dicCondition;
        /// <summary>
        /// Value map for the add call; it holds the same keys as dicCondition and is also rebuilt
        /// on every add.
        /// </summary>
        Dictionary<string, object> dicValue;
        DataSet shopset;
        /// <summary>
        /// Shop code of the logged-in operator, set once in the load handler and passed to every
        /// read, write and SQL filter in this control.
        /// </summary>
        string _thisShopCode;
        /// <summary>
        /// Controls of the tab pages. gridView4 with textEdit14 and button107, button108 and
        /// button109 make up the photo type editor handled below, and gridView5 with textEdit15
        /// feeds the topic page.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.TextEdit textEdit14;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DorvaTixControls.Button.button10 button107;
        private DorvaTixControls.Button.button10 button108;
        private DorvaTixControls.Button.button10 button109;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private System.Windows.Forms.Panel panel8;
        private DevExpress.XtraEditors.TextEdit textEdit15;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DorvaTixControls.Button.button10 button1010;
        private DorvaTixControls.Button.button10 button1011;
        private DorvaTixControls.Button.button10 button1012;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.TextEdit textEdit16;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DorvaTixControls.Button.button10 button1013;
        private DorvaTixControls.Button.button10 button1014;
        private DorvaTixControls.Button.button10 button1015;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private System.Windows.Forms.Panel panel10;
        private DevExpress.XtraEditors.TextEdit textEdit17;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DorvaTixControls.Button.button10 button1016;
        private DorvaTixControls.Button.button10 button1017;
        private DorvaTixControls.Button.button10 button1018;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevComponents.DotNetBar.PanelEx pan_item_set;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn selectordername;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.TextEdit txt_selectordername;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DorvaTixControls.Button.button10 btn_dels;
        private DorvaTixControls.Button.button10 btn_updates;
        private DorvaTixControls.Button.button10 btn_adds;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.TextEdit txt_jibie;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button103;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DevExpress.XtraEditors.LookUpEdit cm_month;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lab_id;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.GridControl dgvPhoto;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button104;
        private DorvaTixControls.Button.button10 button106;
        private DorvaTixControls.Controls.SuperTimeDay superTimeDay2;
        private DorvaTixControls.Controls.SuperTimeDay superTimeDay1;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevExpress.XtraEditors.TextEdit txt_time;
        private DevExpress.XtraEditors.TextEdit txt_count;
        private DevExpress.XtraEditors.LookUpEdit cm_area;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DorvaTixControls.Button.button10 button105;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DorvaTixControls.Controls.SuperTimeDay sday_alltime;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button1;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Button button2;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DorvaTixControls.Controls.SuperTimeDay cmd_sp_alltime;
        private DorvaTixControls.Controls.button.button1 button11;
        private System.Windows.Forms.CheckBox checkBox2;
        private DevExpress.XtraEditors.LookUpEdit cm_sp_month;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraGrid.GridControl gridspday;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_spday;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraGrid.GridControl gridsptime;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_sptime;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private System.Windows.Forms.Panel panel4;
        private DorvaTixControls.Button.button10 button1019;
        private DevExpress.XtraEditors.TextEdit txt_sptime;
        private DevExpress.XtraEditors.TextEdit txt_sptimecount;
        private DevExpress.XtraEditors.LookUpEdit cmd_sp_area;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DorvaTixControls.Controls.SuperTimeDay std_spday2;
        private DorvaTixControls.Controls.SuperTimeDay std_spday1;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DorvaTixControls.Button.button10 button1020;
        private DorvaTixControls.Button.button10 button1021;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraGrid.GridControl gridkanban;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_kanban;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private System.Windows.Forms.Panel panel5;
        private DorvaTixControls.Button.button10 btn_kanbanupdate;
        private DevExpress.XtraEditors.TextEdit txt_kanbantime;
        private DevExpress.XtraEditors.TextEdit txt_kanbancount;
        private DevExpress.XtraEditors.LookUpEdit cm_kanbanarea;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DorvaTixControls.Button.button10 button1024;
        private DevComponents.DotNetBar.LabelX lab_kanbanid;
        private DorvaTixControls.Button.button10 btn_kanbandel;
        private System.Windows.Forms.Button btm_kbgongxiu;
        private DevComponents.DotNetBar.LabelX labelX20;
        private System.Windows.Forms.CheckBox checkBox3;
        private DevExpress.XtraEditors.LookUpEdit cm_kbgongxiy;
        private DevExpress.XtraEditors.GroupControl groupControl6;
        private DevExpress.XtraGrid.GridControl gridqj;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_qj;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private System.Windows.Forms.Panel panel6;
        private DevComponents.DotNetBar.LabelX lab_qjtimeid;
        private DorvaTixControls.Button.button10 btn_qj_deltime;
        private DorvaTixControls.Button.button10 btn_qj_updatetime;
        private DevExpress.XtraEditors.TextEdit txt_qjtime;
        private DevExpress.XtraEditors.TextEdit txt_qjcount;
        private DevExpress.XtraEditors.LookUpEdit cmb_qjarea;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DorvaTixControls.Button.button10 btn_qj_addtime;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevExpress.XtraEditors.LookUpEdit cmb_qjzhou;
        private System.Windows.Forms.Button button3;
        private DevComponents.DotNetBar.LabelX labelX21;
        private System.Windows.Forms.CheckBox checkBox4;
        private DevExpress.XtraEditors.LookUpEdit cm_gxphoto;
        private System.Windows.Forms.Button button4;
        private DevComponents.DotNetBar.LabelX labelX22;
        private System.Windows.Forms.CheckBox chk_gxphoto;
        private DevExpress.XtraEditors.LookUpEdit cm_gxsp;
        private System.Windows.Forms.Button button5;
        private DevComponents.DotNetBar.LabelX labelX29;
        private System.Windows.Forms.CheckBox chk_gxsp;
        /// <summary>
        /// Shared styling helper applied to every grid view when the control loads.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// First row of the s_systeminitialset table for this shop; its onoff and restday columns
        /// preset the four weekday lookups at the end of loadDate.
        /// </summary>
        DataTable dtallset = new DataTable();
        private System.ComponentModel.IContainer components = null;

        #region ---------构造函数--------
        public A_PhotoSet()
        {
            InitializeComponent();
        }
        #endregion
        #region ---------窗口事件----------------

        #region--------窗口加载---------
        private void A_SetItem_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView4);
            gstyle.setDgv(gridView5);
            gstyle.setDgv(gridView6);
            gstyle.setDgv(gridView7);
            gstyle.setDgv(gridView1);
            gstyle.setDgv(gridView2);
            gstyle.setDgv(gv_kanban);
            gstyle.setDgv(gv_qj);
            gstyle.setDgv(gridView3);
            gstyle.setDgv(gridView8);
            gstyle.setDgv(gv_sptime);
            gstyle.setDgv(gv_spday);

         
            // Must run before loadDate and before any button handler, because both read
            // _thisShopCode for filtering and writes.
            _thisShopCode = Client.Instance.Operater.Shopcode;

            shopset = Client.Instance.getAllShop();
          
            this.loadDate(this._thisShopCode);
        }
        #endregion

        #region---- 加载数据--------

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty literal. For example O'Neil becomes O''Neil. It is used for the shop code
        /// and the photo type text that are concatenated into SQL below.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills every grid and lookup for the given shop. Each grid is bound directly to the first
        /// table returned by getDateSetting, so the add, update and delete handlers can later cast
        /// DataSource back to DataTable and edit rows in place.
        /// </summary>
        private void loadDate(String ShopID)
        {
            //需要读取的基础表
            dtallset = Client.Instance.getDateSetting("s_systeminitialset", ShopID, "").Tables[ 0];
            gridControl4.DataSource = Client.Instance.getDateSetting("s_phototype", ShopID, "").Tables[0];
            gridControl5.DataSource = Client.Instance.getDateSetting("s_topic", ShopID, "").Tables[0];
            gridControl6.DataSource = Client.Instance.getDateSetting("s_photoaddress", ShopID, "").Tables[0];
            gridControl7.DataSource = Client.Instance.getDateSetting("s_selecthouse", ShopID, "").Tables[0];
            gridControl1.DataSource = Client.Instance.getDateSetting("s_selectorderset", ShopID, "").Tables[0];
            gridControl2.DataSource = Client.Instance.getDateSetting("s_pclevel", ShopID, "").Tables[0];
            gridkanban.DataSource = Client.Instance.getDateSetting("s_kanbantimeset", ShopID, "").Tables[0];
            gridqj.DataSource = Client.Instance.getDateSetting("s_qjtimeset", ShopID, "").Tables[0];

            // Only the pctype=0 rows of s_all_control_time drive checkBox1 and sday_alltime. Any
            // matching row checks the box and shows pcday from the first row; no row unchecks it
            // and blanks the text, so stale values from an earlier load are cleared.
            DataTable dt_all = Client.Instance.exeSql("select * from  s_all_control_time where pctype=0 and shop_code='" + EscapeSql(ShopID) + "'").Tables[0];
            if (dt_all.Rows.Count > 0)
            {
                checkBox1.Checked = true;
                sday_alltime.Text = dt_all.Rows[0]["pcday"].ToString();

            }
            else { checkBox1.Checked = false;sday_alltime.Text = ""; }

            // Same as above for pctype=1, which drives checkBox2 and cmd_sp_alltime instead.
            DataTable dt_spall = Client.Instance.exeSql("select * from  s_all_control_time where pctype=1 and shop_code='" + EscapeSql(ShopID) + "'").Tables[0];
            if (dt_spall.Rows.Count > 0)
            {
                checkBox2.Checked = true;
                cmd_sp_alltime.Text = dt_spall.Rows[0]["pcday"].ToString();

            }
            else { checkBox2.Checked = false; cmd_sp_alltime.Text = ""; }

            //月拍客照片
            MyDataTable myDatatable = new MyDataTable();
            // Month table keyed by two-digit strings, so the keys match DateTime.ToString("MM")
            // and the string concatenation below.
            myDatatable.Add("01", "一月"); myDatatable.Add("02", "二月"); myDatatable.Add("03", "三月"); myDatatable.Add("04", "四月");
            myDatatable.Add("05", "五月"); myDatatable.Add("06", "六月"); myDatatable.Add("07", "七月"); myDatatable.Add("08", "八月");
            myDatatable.Add("09", "九月"); myDatatable.Add("10", "十月"); myDatatable.Add("11", "十一月"); myDatatable.Add("12", "十二月");

            // The value column is shown and the key is stored, and EditValue preselects the
            // current month by its two-digit key.
            cm_month.Properties.DataSource = myDatatable.Dt;
            cm_month.Properties.DisplayMember = "value";
            cm_month.Properties.ValueMember = "key";
            cm_month.Properties.NullText = "";
            cm_month.EditValue = DateTime.Now.ToString("MM");
            //视频
            cm_sp_month.Properties.DataSource = myDatatable.Dt;
            // The second month lookup shares the same MyDataTable instance and is also preset to
            // the current month.
            cm_sp_month.Properties.DisplayMember = "value";
            cm_sp_month.Properties.ValueMember = "key";
            cm_sp_month.Properties.NullText = "";
            cm_sp_month.EditValue = DateTime.Now.ToString("MM");

            // EditValue was just set to a non-null month string, so this branch runs on every
            // load.
            if (this.cm_month.EditValue != null)
            {
                string tempyear = DateTime.Now.ToString("yyyy");
                // The range is built as plain text: the year, the month key, then the day. For
                // month key "03" begtime is the four-digit year followed by "0301", and endtime is
                // the same year followed by "0331".
                string begtime = tempyear + this.cm_month.EditValue + "01";
                string endtime = tempyear + this.cm_month.EditValue + "31";
                // The text range and the shop code are handed to GetPhotoControl as they are.
                this.GetPhotoControl(begtime, endtime, ShopID);
            }
            if (this.cm_sp_month.EditValue != null)
            {
                string tempyear = DateTime.Now.ToString("yyyy");
                string begtime =  tempyear + this.cm_sp_month.EditValue + "01";
                string endtime =   tempyear + this.cm_sp_month.EditValue + "31";
                // Same range construction, but using the second month lookup and passed to
                // GetSPControl.
                this.GetSPControl(begtime, endtime, ShopID);
            }
            //区域选择
            DataTable dtarea = Client.Instance.getBaseSet(BaseAddress.区域, null).Tables[0];
            // The copy lets the "全部" row be added without changing the table returned by
            // getBaseSet.
            DataTable tempdtarea = dtarea.Copy();
            // The extra row gets id "0" and the name "全部" and is inserted at position 0, so it is
            // listed first.
            DataRow vv = tempdtarea.NewRow();
            vv["id"] = "0";
            vv["area_name"] = "全部";
            tempdtarea.Rows.InsertAt(vv, 0);
            cm_area.Properties.DataSource = tempdtarea;
            cm_area.Properties.DisplayMember = "area_name";
            // ValueMember is area_name rather than id, so EditValue holds the area name, and
            // setting it to "全部" selects the inserted row.
            cm_area.Properties.ValueMember = "area_name";
            cm_area.EditValue = "全部";
            // All four area lookups are bound to the same tempdtarea instance, so any later change
            // to that table shows up in all of them.
            cmd_sp_area.Properties.DataSource =tempdtarea;
            cmd_sp_area.Properties.DisplayMember = "area_name";
            cmd_sp_area.Properties.ValueMember = "area_name";
            cmd_sp_area.EditValue = "全部";
            cm_kanbanarea.Properties.DataSource = tempdtarea;
            cm_kanbanarea.Properties.DisplayMember = "area_name";
            cm_kanbanarea.Properties.ValueMember = "area_name";
            cm_kanbanarea.EditValue = "全部";

            cmb_qjarea.Properties.DataSource = tempdtarea;
            cmb_qjarea.Properties.DisplayMember = "area_name";
            cmb_qjarea.Properties.ValueMember = "area_name";
            cmb_qjarea.EditValue = "全部";

            // Weekday table: keys "1" to "6" for 一 to 六, "0" for 日, plus an empty key with an
            // empty label that serves as the no-selection entry.
            MyDataTable myDatatable3 = new MyDataTable();
            myDatatable3.Add("1", "一"); myDatatable3.Add("2", "二"); myDatatable3.Add("3", "三"); myDatatable3.Add("4", "四"); myDatatable3.Add("5", "五");
            myDatatable3.Add("6","六"); myDatatable3.Add("0", "日");myDatatable3.Add("", ""); 
            cm_kbgongxiy.Properties.DataSource = myDatatable3.Dt;
            cm_kbgongxiy.Properties.DisplayMember = "value";
            cm_kbgongxiy.Properties.ValueMember = "key";
            // The empty key selects the blank entry, which stays in place unless the matching flag
            // below turns on.
            cm_kbgongxiy.EditValue = "";

            // The other three weekday lookups also share this one table instance.
            cmb_qjzhou.Properties.DataSource = myDatatable3.Dt;
            cmb_qjzhou.Properties.DisplayMember = "value";
            cmb_qjzhou.Properties.ValueMember = "key";
            cmb_qjzhou.EditValue = "";
            cm_gxphoto.Properties.DataSource = myDatatable3.Dt;
            cm_gxphoto.Properties.DisplayMember = "value";
            cm_gxphoto.Properties.ValueMember = "key";
            cm_gxphoto.EditValue = "";
            cm_gxsp.Properties.DataSource = myDatatable3.Dt;
            cm_gxsp.Properties.DisplayMember = "value";
            cm_gxsp.Properties.ValueMember = "key";
            cm_gxsp.EditValue = "";

            ///-----------------------赋值------
            if (dtallset.Rows.Count > 0)
            {
                // Each flag column is compared with the text "1". When it matches, the check box
                // is checked and the lookup takes the stored restday value as a string, matching
                // the weekday keys above. The boxes are only ever checked here and never cleared.
                if (dtallset.Rows[0]["onoff13"].ToString()=="1")
                {
                    chk_gxphoto.Checked = true;
                    cm_gxphoto.EditValue= dtallset.Rows[0]["photorestday"].ToString();
                }
                if (dtallset.Rows[0]["onoff14"].ToString() == "1")
                {
                    chk_gxsp.Checked = true;
                    cm_gxsp.EditValue = dtallset.Rows[0]["sprestday"].ToString();
                }
                if (dtallset.Rows[0]["onoff15"].ToString() == "1")
                {
                    checkBox3.Checked = true;
                    cm_kbgongxiy.EditValue = dtallset.Rows[0]["kbrestday"].ToString();
                }
                if (dtallset.Rows[0]["onoff16"].ToString() == "1")
                {
                    checkBox4.Checked = true;
                    cmb_qjzhou.EditValue = dtallset.Rows[0]["qjprestday"].ToString();
                }
            }
        }
        #endregion
        #region -------------照片类型-----

        /// <summary>
        /// Copies the focused row's phototype into textEdit14, so the update and delete buttons act
        /// on the row just selected. A null row leaves the text unchanged.
        /// </summary>
        private void gridView4_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView4.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                textEdit14.Text = dr["phototype"].ToString();
            }
        }

        /// <summary>
        /// Adds the typed photo type for this shop. A blank entry after trimming is rejected before
        /// any server call.
        /// </summary>
        private void button109_Click(object sender, EventArgs e)
        {
            if (textEdit14.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入拍照类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            // phototype and shop_code go into both the condition and the value maps with the same
            // values, and the final argument to addDateSetting is false.
            dicCondition.Add("phototype", textEdit14.Text.Trim());
            dicCondition.Add("shop_code", this._thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("phototype", textEdit14.Text.Trim());
            dicValue.Add("shop_code", this._thisShopCode);
            string result = Client.Instance.addDateSetting("s_phototype", this._thisShopCode, dicCondition, dicValue, false);
            // An empty result string means success; any other text is shown to the user as the
            // error message.
            if (result == "")
            {
                // On success the new row is appended to the bound table rather than reloading from
                // the server, so only its phototype column is filled.
                DataTable dtMessage = gridControl4.DataSource as DataTable;
                DataRow dr = dtMessage.NewRow();
                dr["phototype"] = textEdit14.Text.Trim();
                dtMessage.Rows.Add(dr);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Renames the focused photo type to the text in textEdit14. Without a focused row it
        /// returns silently.
        /// </summary>
        private void button108_Click(object sender, EventArgs e)
        {
            DataRow dr = gridView4.GetFocusedDataRow();
            if (dr == null)
            {
                return;
            }

            if (XtraMessageBox.Show("确定拍照类型：" + dr["phototype"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                DataTable dtMessage = gridControl4.DataSource as DataTable;
                // Commits pending row states in the bound table before the duplicate scan walks
                // its rows.
                dtMessage.AcceptChanges();
                for (int i = 0; i < dtMessage.Rows.Count; i++)
                {

                    // The focused row itself is skipped by reference, so saving an unchanged name
                    // is not reported as a duplicate. For example, renaming "A" to "B" fails only
                    // if another row already holds "B".
                    if (dtMessage.Rows[i] != dr)
                    {
                        if (dtMessage.Rows[i]["phototype"].ToString() == textEdit14.Text.Trim())
                        {
                            XtraMessageBox.Show("修改后的拍照类型已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            return;
                        }
                    }
                }
                // The old value comes from the focused row and the new value from the text box.
                // The grid row is updated only after alertbaseSet returns true.
                if (Client.Instance.alertbaseSet("s_phototype", dr["phototype"].ToString(), textEdit14.Text.Trim(), "phototype", this._thisShopCode))
                {
                    dr["phototype"] = textEdit14.Text.Trim();
                    XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Deletes by the text in textEdit14, not by the focused row, so a name typed by hand is
        /// deleted even if no row is selected.
        /// </summary>
        private void button107_Click(object sender, EventArgs e)
        {
            if (textEdit14.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的拍照类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (XtraMessageBox.Show("确定删除拍照类型：" + textEdit14.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // The escaped name is embedded in a quoted condition, for example phototype =
                // 'O''Neil'.
                if (Client.Instance.delDateSetting("s_phototype", this._thisShopCode, "phototype = '" + EscapeSql(textEdit14.Text.Trim()) + "'"))
                {
                    // Every grid row with the same name is removed, not just the first one.
                    string delName = textEdit14.Text.Trim();
                    for (int i = 0; i < gridView4.DataRowCount; i++)
                    {
                        if (gridView4.GetDataRow(i)["phototype"].ToString() == delName)
                        {
                            gridView4.DeleteRow(i);
                            // After DeleteRow the following rows shift down by one, so the index
                            // is stepped back and the row that moved into position i is checked
                            // too.
                            i--;
                        }
                    }
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
        #endregion
        #region ---------------专题-------
        /// <summary>
        /// Copies the focused topic into textEdit15 in the same way the photo type page does; a
        /// null row leaves the text unchanged.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow dr = gridView5.GetDataRow(e.FocusedRowHandle);
            if (dr != null)
            {
                textEdit15.Text = dr["topic"].ToString();
            }
        }
        #endregion
        #endregion-------------窗口事件
    }
}
