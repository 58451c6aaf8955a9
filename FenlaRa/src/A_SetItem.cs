/*
 * A Windows Forms control that edits one shop's base settings in tabbed grids. On load it styles
 * twelve of the grid views, stores the operator's shop code and the shop list, and fills the
 * consumption-type lookup. It then calls loadDate to bind each grid to a settings table for that
 * shop, and fills three checked lists with areas, topics and dress themes. The pickup-point
 * handlers keep textEdit13, gridView3 and the DataTable behind gridControl3 in step. Focus changes
 * copy the row into the text box, and add, rename and delete call the remote client first,
 * changing the local table only after the client reports success.
 */
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using DorvaTixControls;
using DorvaTixControls.Button;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace FenlaRa
{
    public partial class A_SetItem : UserControl
    {
        /// <summary>
        /// Rebuilt on each add and passed to addDateSetting as its condition set. In
        /// button106_Click it holds the same column/value pairs as dicValue.
        /// </summary>
        Dictionary<string, object> dicCondition;
        /// <summary>
        /// Rebuilt on each add and passed to addDateSetting as the values to store. Because it is a
        /// field, each add overwrites the pairs left by the previous call.
        /// </summary>
        Dictionary<string, object> dicValue;
        /// <summary>
        /// Filled in A_SetItem_Load with the result of getAllShop.
        /// </summary>
        private DataSet shopset;
        /// <summary>
        /// The logged-in operator's shop code, set in A_SetItem_Load. loadDate and every
        /// pickup-point add, delete and rename use it to scope their calls, so it must be set
        /// before any of them run.
        /// </summary>
        private string _thisShopCode;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 btn_del;
        private DorvaTixControls.Button.button10 btn_update;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button103;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevExpress.XtraEditors.TextEdit textEdit7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraEditors.TextEdit textEdit10;
        private DevComponents.DotNetBar.LabelX labelX12;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Controls.button.button1 button11;
        private DevExpress.XtraEditors.TextEdit textEdit11;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DorvaTixControls.Button.button10 button104;
        private DorvaTixControls.Button.button10 button106;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private DorvaTixControls.Button.button10 button105;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.TextEdit textEdit18;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DorvaTixControls.Button.button10 button1019;
        private DorvaTixControls.Button.button10 button1020;
        private DorvaTixControls.Button.button10 button1021;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraEditors.RadioGroup radioGroup2;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevExpress.XtraEditors.TextEdit textEdit19;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraGrid.GridControl gridControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevExpress.XtraGrid.GridControl gridControl10;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.CheckBox checkBox3;
        private DorvaTixControls.Button.button10 button1022;
        private DorvaTixControls.Button.button10 button1024;
        private DevExpress.XtraGrid.GridControl gridControl11;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.TextEdit textEdit21;
        private DevExpress.XtraEditors.TextEdit textEdit20;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DorvaTixControls.Button.button10 button1023;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.PanelEx pan_item_set;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private System.Windows.Forms.Panel panel7;
        private DevExpress.XtraEditors.TextEdit txt_collectitem_name;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DorvaTixControls.Button.button10 button107;
        private DorvaTixControls.Button.button10 button108;
        private DorvaTixControls.Button.button10 button109;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevExpress.XtraEditors.LookUpEdit cmb_belongs;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevComponents.DotNetBar.LabelX lab_pid;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraEditors.TextEdit txt_per;
        private DorvaTixControls.Button.button10 button1010;
        private DevComponents.DotNetBar.LabelX labelX17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraGrid.GridControl dgvList1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private System.Windows.Forms.Panel panel8;
        private DorvaTixControls.Button.button10 btn_del1;
        private DorvaTixControls.Button.button10 btn_update1;
        private DorvaTixControls.Button.button10 btn_add1;
        private DevExpress.XtraEditors.TextEdit txt_bank;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraEditors.TextEdit txt_wide;
        private DevExpress.XtraEditors.TextEdit txt_long;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn45;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn47;
        private System.Windows.Forms.Panel panel9;
        private DorvaTixControls.Button.button10 button1011;
        private DorvaTixControls.Button.button10 button1012;
        private DorvaTixControls.Button.button10 button1013;
        private DevExpress.XtraEditors.TextEdit txt_ordertype;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevExpress.XtraEditors.LookUpEdit cm_consumptiontype;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn48;
        private DevExpress.XtraEditors.TextEdit txt_lvpai;
        private DevExpress.XtraEditors.TextEdit txt_neijing;
        private DevExpress.XtraEditors.TextEdit txt_waijing;
        private DevExpress.XtraEditors.TextEdit txt_paizhao;
        private DevExpress.XtraEditors.TextEdit txt_shinei;
        private DevExpress.XtraEditors.TextEdit txt_ruce;
        private DevExpress.XtraEditors.TextEdit txt_jingxiu;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX labelX36;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX33;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevComponents.DotNetBar.LabelX labelX30;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn49;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn50;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn51;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn52;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn53;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn56;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn57;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn area;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private System.Windows.Forms.Panel panel10;
        private DorvaTixControls.Button.button10 button1014;
        private DorvaTixControls.Button.button10 button1015;
        private DorvaTixControls.Button.button10 button1016;
        private DevExpress.XtraEditors.TextEdit txt_area;
        private DevComponents.DotNetBar.LabelX labelX38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraTab.XtraTabPage Tab_Hospital;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView12;
        private DevExpress.XtraGrid.Columns.GridColumn hospital;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private System.Windows.Forms.Panel panel13;
        private DorvaTixControls.Button.button10 btn_delyiyuan;
        private DorvaTixControls.Button.button10 btn_updateyiyuan;
        private DorvaTixControls.Button.button10 btn_addyiyuan;
        private DevExpress.XtraEditors.TextEdit txt_hospital;
        private DevComponents.DotNetBar.LabelX labelX37;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl2;
        private DevComponents.DotNetBar.LabelX labelX39;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl3;
        private DevComponents.DotNetBar.LabelX labelX40;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage10;
        private DevExpress.XtraGrid.GridControl gridCar;
        private DevExpress.XtraGrid.Views.Grid.GridView gvcar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private System.Windows.Forms.Panel panel18;
        private DevComponents.DotNetBar.LabelX lab_car_id;
        private DevExpress.XtraEditors.TextEdit txt_car_tel;
        private DevComponents.DotNetBar.LabelX labelX41;
        private DevExpress.XtraEditors.TextEdit txt_car_staff;
        private DevComponents.DotNetBar.LabelX labelX42;
        private DorvaTixControls.Button.button10 button1017;
        private DorvaTixControls.Button.button10 button1018;
        private DorvaTixControls.Button.button10 button1025;
        private DevExpress.XtraEditors.TextEdit txt_car_name;
        private DevComponents.DotNetBar.LabelX labelX43;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.TextEdit txt_chanpin;
        private DevComponents.DotNetBar.LabelX labelX44;
        /// <summary>
        /// Shared styling helper; A_SetItem_Load passes each grid view to its setDgv.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// InitializeComponent creates the child controls held in the fields above, so it must run
        /// before the load handler touches any of them.
        /// </summary>
        public A_SetItem()
        {
            InitializeComponent();
        }
        private DataTable dtselect;
        private void A_SetItem_Load(object sender, EventArgs e)
        {
            // gvcar is not in this list, so the vehicle grid keeps its designer look.
            gstyle.setDgv(gridView1);
            gstyle.setDgv(gridView2);
            gstyle.setDgv(gridView3);
            gstyle.setDgv(gridView4);
            gstyle.setDgv(gridView5);
            gstyle.setDgv(gridView6);
            gstyle.setDgv(gridView8);
            gstyle.setDgv(gridView7);
            gstyle.setDgv(gridView9);
            gstyle.setDgv(gridView10);
            gstyle.setDgv(gridView11);
            gstyle.setDgv(gridView12);

            // Read first because loadDate and the topic and theme queries below all filter by this
            // code.
            _thisShopCode = Client.Instance.Operater.Shopcode;
            shopset = Client.Instance.getAllShop();
         

            // Takes the first table of the consumption set. The lookup shows consumption_name to
            // the user but stores the row's id as its edit value.
            cm_consumptiontype.Properties.DataSource = Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.c_consumptionset, null).Tables[0];
            cm_consumptiontype.Properties.DisplayMember = "consumption_name";
            cm_consumptiontype.Properties.ValueMember = "id";
            // An empty NullText leaves the editor blank, not showing a prompt, while no value is
            // chosen.
            cm_consumptiontype.Properties.NullText = "";
            // Binds every settings grid for the operator's shop; the pickup-point handlers later
            // read these bound tables back through DataSource.
            loadDate(_thisShopCode);

            // Opens every group in these two views after binding, so grouped rows show expanded
            // rather than collapsed.
            gridView10.ExpandAllGroups();
            gridView11.ExpandAllGroups();
            //区域集合
            DataTable dtArea = Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.s_areaset, null).Tables[0];
            // Cleared before filling so that running this handler again does not list each area
            // twice.
            checkedListBoxControl1.Items.Clear();
            for (int i = 0; i < dtArea.Rows.Count; i++)
            {
                // The area name is used as both the item value and its caption, so checked items
                // give back names, not ids.
                checkedListBoxControl1.Items.Add(dtArea.Rows[i]["area_name"].ToString(), dtArea.Rows[i]["area_name"].ToString());
            }
            //话题
            DataTable dtTopic = Client.Instance.getDateSetting("s_topic", _thisShopCode, "").Tables[0];
            checkedListBoxControl2.Items.Clear();
            for (int i = 0; i < dtTopic.Rows.Count; i++)
            {
                checkedListBoxControl2.Items.Add(dtTopic.Rows[i]["topic"].ToString(), dtTopic.Rows[i]["topic"].ToString());
            }
            //礼服主题
            DataTable dtThemeset = Client.Instance.getDateSetting("s_dress_themeset", _thisShopCode, "").Tables[0];
            // Same clear-then-fill pattern as the two lists above, here using the dresstheme
            // column.
            checkedListBoxControl3.Items.Clear();
            for (int i = 0; i < dtThemeset.Rows.Count; i++)
            {
                checkedListBoxControl3.Items.Add(dtThemeset.Rows[i]["dresstheme"].ToString(), dtThemeset.Rows[i]["dresstheme"].ToString());
            }

        }

        /// <summary>
        /// Binds each grid directly to the first DataTable of a remote query for ShopID. The click
        /// handlers later cast DataSource back to DataTable and edit it in place, so the grids show
        /// local changes without a reload.
        /// </summary>
        private void loadDate(string ShopID)
        {
            gridControl3.DataSource = Client.Instance.getDateSetting("s_taktable", ShopID, "").Tables[0];
            gridControl8.DataSource = Client.Instance.getDateSetting("s_introducertype", ShopID, "").Tables[0];
            gridControl2.DataSource = Client.Instance.getDateSetting("s_consumptionitem_subtype", ShopID, "").Tables[0];
            // Uses raw SQL because it needs the computed column chaiqie. CONCAT_WS joins cutlong
            // and cutwide with '*', so 30 and 20 give "30*20", and a NULL part is skipped, so 30
            // and NULL give "30". A null ShopID becomes an empty string, and single quotes are
            // doubled, so O'K becomes 'O''K' inside the literal.
            gridControl1.DataSource = Client.Instance.exeSql("select *,CONCAT_WS('*', cutlong, cutwide) as chaiqie from s_consumptionitem where shop_code = '" + (ShopID ?? "").Replace("'", "''") + "'").Tables[0];
            gridControl9.DataSource = Client.Instance.getDateSetting("s_packageset", ShopID, "").Tables[0];
            // Reads the same table as gridControl1 but adds the condition iscanuse = 1, so this
            // grid lists only the usable items.
            gridControl11.DataSource = Client.Instance.getDateSetting("s_consumptionitem", ShopID, "iscanuse = 1").Tables[0];
            gridControl4.DataSource = Client.Instance.getDateSetting("s_collectmoneyset", ShopID, "").Tables[0];
            dgvList1.DataSource = Client.Instance.getDateSetting("s_bankinfoset", ShopID, "").Tables[0];
            // Unlike the other calls, this one passes an empty shop code instead of ShopID.
            gridControl5.DataSource = Client.Instance.getDateSetting("s_ordertype", "", "").Tables[0];
            gridControl6.DataSource = Client.Instance.getDateSetting("s_areaset", ShopID, "").Tables[0];
            gridControl7.DataSource = Client.Instance.getDateSetting("s_hospitalset", ShopID, "").Tables[0];
            gridCar.DataSource = Client.Instance.getDateSetting("s_express_car", ShopID, "").Tables[0];
            // Builds the options for cmb_belongs. Each entry uses the same string as key and
            // value, so the stored edit value equals the text the user sees.
            MyDataTable Dt = new MyDataTable();
            Dt.Add("前期款", "前期款");
            Dt.Add("前期补款", "前期补款");
            Dt.Add("后期款", "后期款");
            Dt.Add("后期补款", "后期补款");
            cmb_belongs.Properties.DataSource = Dt.Dt;
            cmb_belongs.Properties.DisplayMember = "value";
            cmb_belongs.Properties.ValueMember = "key";
            // This prompt text is shown while no option is selected.
            cmb_belongs.Properties.NullText = "--请选择--";
        }


        //新增取件地点按钮
        private void button106_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is rejected. The trimmed text is what gets sent and
            // stored, so surrounding spaces are never saved.
            if (textEdit13.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入取件点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Both dictionaries get the same two pairs: the pickup address and the operator's shop
            // code.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("takaddress", textEdit13.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("takaddress", textEdit13.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string _addstr = Client.Instance.addDateSetting("s_taktable", _thisShopCode, dicCondition, dicValue, false);
            if (_addstr == "")
            {
                // On success the new row is added to the bound table, not reloaded from the
                // server. Only takaddress is filled, so the row's other columns keep their default
                // values.
                DataTable dtAdd = gridControl3.DataSource as DataTable;
                System.Data.DataRow dr9 = dtAdd.NewRow();
                dr9["takaddress"] = textEdit13.Text.Trim();
                dtAdd.Rows.Add(dr9);
                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            XtraMessageBox.Show(_addstr, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Copies the focused pickup point into textEdit13, which the delete and rename handlers
        /// read. If the handle has no data row, the text box keeps its previous text.
        /// </summary>
        private void gridView3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow drPointemp = gridView3.GetDataRow(e.FocusedRowHandle);
            if (drPointemp == null)
                return;
            textEdit13.Text = drPointemp["takaddress"].ToString();
        }

        /// <summary>
        /// Deletes by the text in textEdit13, not by the focused row. A name typed by hand is
        /// therefore deleted even if no row is focused.
        /// </summary>
        private void button104_Click(object sender, EventArgs e)
        {
            // A blank box stops here before the confirmation dialog is shown.
            if (textEdit13.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的取件点！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (XtraMessageBox.Show("确定删除取件点：" + textEdit13.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // The condition is built as a string with single quotes doubled, and the call's
                // result is cast to bool. Local rows are removed only when the call reports true.
                if ((bool)Client.Instance.delDateSetting("s_taktable", _thisShopCode, "takaddress = '" + textEdit13.Text.Trim().Replace("'", "''") + "'"))
                {
                    string delName = textEdit13.Text.Trim();
                    // Removes every local row with the deleted name. After DeleteRow the next row
                    // moves into index i, so i is stepped back to check that index again. For rows
                    // A,B,B,C deleting B: i=1 deletes, returns to 1, deletes the second B, and
                    // then keeps C.
                    for (int i = 0; i < gridView3.DataRowCount; i++)
                    {
                        if (gridView3.GetDataRow(i)["takaddress"].ToString() == delName)
                        {
                            gridView3.DeleteRow(i);
                            i--;
                        }
                    }
                    DataTable dtupadte = gridControl3.DataSource as DataTable;
                    // Commits the deletions so the removed rows leave the table rather than
                    // staying in the Deleted state.
                    dtupadte.AcceptChanges();
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }


        /// <summary>
        /// Renames the focused pickup point to the text in textEdit13. The old value comes from the
        /// row and the new value from the box.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            // Does nothing when no data row is focused.
            DataRow drfous = gridView3.GetFocusedDataRow();
            if (drfous == null)
                return;
            if (XtraMessageBox.Show("确定对取件点：" + drfous["takaddress"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            DataTable dt = gridControl3.DataSource as DataTable;
            // Commits pending changes so any Deleted rows are removed. The scan below reads every
            // row's takaddress, and reading a deleted row would throw.
            dt.AcceptChanges();
            for (int i = 0; i < gridView3.DataRowCount; i++)
            {
                // Rejects a new name already held by another row. The focused row is skipped, so
                // keeping the same name passes. With rows A,B and A focused, typing B is refused
                // and typing A goes on to the server call.
                if (dt.Rows[i] != drfous && dt.Rows[i]["takaddress"].ToString() == textEdit13.Text.Trim())
                {
                    XtraMessageBox.Show("修改后的取件点已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            // Sends the table, the old value, the new value, the column and the shop code. The
            // local row is updated only when the call returns true.
            if ((bool)Client.Instance.alertbaseSet("s_taktable", drfous["takaddress"].ToString(), textEdit13.Text.Trim(), "takaddress", _thisShopCode))
            {
                // Writing into the bound row makes the grid show the new name without a reload.
                drfous["takaddress"] = textEdit13.Text.Trim();
                XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Same pattern as gridView3_FocusedRowChanged, but for introducer types. It copies the
        /// focused row's Introdtype into textEdit18 and ignores handles that have no data row.
        /// </summary>
        private void gridView8_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow drPointemp = gridView8.GetDataRow(e.FocusedRowHandle);
            if (drPointemp == null)
                return;
            textEdit18.Text = drPointemp["Introdtype"].ToString();
           
        }

    }
}
