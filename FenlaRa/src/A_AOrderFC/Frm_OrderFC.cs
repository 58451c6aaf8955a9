/*
 * Builds a form that shows one order's customer data and its shooting, selection and service-step
 * details, and loads the lookup lists those edits need. The constructor stores the order id, a
 * step count, the order's DataRow and a mode number; the Load handler styles the grids, reads the
 * operator's shop code and name, and binds the shop and staff lookups. Only then, when a row was
 * given, does it copy the row's fields into the header text boxes and labels, tick the topic lists
 * and load the step grid. bangdingShopName fetches the brand's shops once and feeds two lookups,
 * one filtered to photo shops and one unfiltered, and wires their change handlers last.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using FenlaRa.ContractClient;
using DevComponents.DotNetBar;
using DorvaTixCommon;
using DevExpress.XtraPrinting;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data;
using DevExpress.XtraEditors.Repository;
using DevComponents.DotNetBar.Controls;
using FenlaRa.ContractClient;
using DevExpress.XtraEditors.Mask;
using DevExpress.LookAndFeel;  // 注册换肤代码


namespace FenlaRa.A_AOrderFC
{
    public partial class Frm_OrderFC : DorvaTixControls.Frm_Layer
    {
        #region 变量定义

        /// <summary>
        /// Operator's shop code, set in Frm_OrderFC_Load before BandControl runs, because the shop
        /// and staff bindings read it as their default selection and filter.
        /// </summary>
        string _thisShopCode = "";
        string _thisShopName = "";
        /// <summary>
        /// Operation record object created with the form; nothing in the code shown here reads or
        /// writes it.
        /// </summary>
        OpRecord _op = new OpRecord();
        /// <summary>
        /// Order row passed to the second constructor; when it stays null the Load handler skips
        /// all field filling, so the parameterless constructor opens an empty form.
        /// </summary>
        DataRow _dr = null;
        /// <summary>
        /// Shared style helper applied to gv_photo, gv_sp and gridView2 at the start of Load.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();

        /// <summary>
        /// Order id handed in by the caller; the header box txt_orderid is filled from the row's
        /// orderId column instead, not from this field.
        /// </summary>
        string _orderid = "";
        /// <summary>
        /// Defaults to 1 when the parameterless constructor is used; the second constructor
        /// overwrites it with the caller's value.
        /// </summary>
        int _fc = 1;
        /// <summary>
        /// Mode number from the caller; in Load a value above 1 opens the second tab, while 0 (the
        /// default) or 1 keeps the first tab.
        /// </summary>
        int _stype = 0;
        DataTable dtt = new DataTable();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 控件
        /// <summary>
        /// Controls laid out for the form; the shown logic fills the header text boxes from the
        /// order row and feeds the shop list into cm_shop and cm_sp_shopname.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx pan_cusinfo;
        private DevExpress.XtraEditors.TextEdit txt_fc;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_bbname;
        private DevExpress.XtraEditors.TextEdit txt_bbithdate;
        private DevExpress.XtraEditors.TextEdit txt_bbsex;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private DevExpress.XtraEditors.TextEdit txt_net;
        private DevExpress.XtraEditors.TextEdit txt_sale;
        private DevExpress.XtraEditors.TextEdit txt_npo;
        private DevExpress.XtraEditors.TextEdit txt_wph;
        private DevExpress.XtraEditors.TextEdit txt_vipcard;
        private DevExpress.XtraEditors.TextEdit txt_nname;
        private DevExpress.XtraEditors.TextEdit txt_wname;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txt_viptype;
        private DevExpress.XtraEditors.TextEdit txt_type;
        private DevExpress.XtraEditors.TextEdit txt_orderid;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton sb_search;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl gridphoto;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_photo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn23;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn33;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn35;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn36;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn22;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn37;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn onlyremark;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private System.Windows.Forms.Label label51;
        private DevExpress.XtraEditors.LookUpEdit cmd_photostate;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cm_sheying;
        private DevExpress.XtraEditors.LookUpEdit cm_phototype;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LookUpEdit cm_huangzhuang;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private DorvaTixControls.Controls.SuperTimeDay std_photoday;
        private DevExpress.XtraEditors.LookUpEdit cm_huazhuangzhuli;
        private DevExpress.XtraEditors.LookUpEdit cm_sheyingzhuli;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txt_waijingshu;
        private DevExpress.XtraEditors.TextEdit txt_neijingshu;
        private DevExpress.XtraEditors.TextEdit txt_fuzhuangshu;
        private DevExpress.XtraEditors.TextEdit txt_haijingshu;
        private System.Windows.Forms.Label label56;
        private DevExpress.XtraEditors.TextEdit txt_paizhaoshu;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txt_txlifutime;
        private DevExpress.XtraEditors.TextEdit txt_qjlifutime;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label59;
        private DevExpress.XtraEditors.TextEdit txt_ghlifutime;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label28;
        private DevExpress.XtraEditors.LookUpEdit cm_yindaoB;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit txt_phototime;
        private DevExpress.XtraEditors.LookUpEdit cm_yindaoA;
        private System.Windows.Forms.Label label29;
        private DorvaTixControls.Controls.SuperTimeDay std_tongzhiday;
        private DevExpress.XtraEditors.LookUpEdit cm_tongzhistaff;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private DevExpress.XtraEditors.LookUpEdit cm_dressmishu;
        private System.Windows.Forms.Label label26;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DorvaTixControls.Button.button10 btn_deldressC;
        private DorvaTixControls.Button.button10 btn_add_c;
        private DorvaTixControls.Button.button10 btn_update_photo;
        private DorvaTixControls.Button.button10 btn_lf_add;
        private DorvaTixControls.Button.button10 btn_delphoto;
        private System.Windows.Forms.Panel pan_lifu_pic;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lab_lf;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraGrid.GridControl gridsp;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_sp;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn select_order_name;
        private DevExpress.XtraGrid.Columns.GridColumn selectday;
        private DevExpress.XtraGrid.Columns.GridColumn selectTime;
        private DevExpress.XtraGrid.Columns.GridColumn sptstate;
        private DevExpress.XtraGrid.Columns.GridColumn selectman;
        private DevExpress.XtraGrid.Columns.GridColumn spcount;
        private DevExpress.XtraGrid.Columns.GridColumn spbook_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn spImport_photocount;
        private DevExpress.XtraGrid.Columns.GridColumn designerman;
        private DevExpress.XtraGrid.Columns.GridColumn americaneditorman;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn43;
        private DevExpress.XtraGrid.Columns.GridColumn artistman;
        private DevExpress.XtraGrid.Columns.GridColumn sproom;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn44;
        private DevExpress.XtraGrid.Columns.GridColumn select_record;
        private DevExpress.XtraGrid.Columns.GridColumn start_select_time;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.LookUpEdit cm_sp_shopname;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.TextEdit txt_sptime;
        private DorvaTixControls.Controls.SuperTimeDay super_selectday;
        private DevExpress.XtraEditors.TextEdit txt_spendday;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.LookUpEdit look_selectman;
        private DevExpress.XtraEditors.LookUpEdit look_sptstate;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.LookUpEdit look_sproom;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit txt_spbookcount;
        private DevExpress.XtraEditors.TextEdit txt_spcount;
        private DevExpress.XtraEditors.TextEdit txt_spImportcount;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private DorvaTixControls.Button.button10 btn_Del_sp;
        private DorvaTixControls.Button.button10 btn_update_sp;
        private DorvaTixControls.Button.button10 btn_add_sp;
        private DorvaTixControls.Controls.SuperTimeDay std_xptongzhiri;
        private DevExpress.XtraEditors.LookUpEdit cm_sptzstate;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private DevExpress.XtraEditors.LookUpEdit cm_sptzstaff;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label lab_from_index;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lab_zhekou;
        private System.Windows.Forms.Label label68;
        private DorvaTixControls.Controls.SuperTimeDay std_txlifuday;
        private DorvaTixControls.Controls.SuperTimeDay std_qjlifuday;
        private DorvaTixControls.Controls.SuperTimeDay std_ghlifuday;
        private DevExpress.XtraEditors.LookUpEdit cm_dengguang;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cm_makeuproom;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn25;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn26;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        /// <summary>
        /// Declared internal rather than private, so other classes in the same assembly can reach
        /// this grid; Load turns off AutoGenerateColumns so only the columns declared on it are
        /// shown, not one per data column.
        /// </summary>
        internal DevComponents.DotNetBar.Controls.DataGridViewX dgv_FC;
        private DevExpress.XtraEditors.LookUpEdit cm_tzstate;
        private System.Windows.Forms.Label label69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn24;
        private MetroFramework.Controls.MetroTextBox txt_spremarks;
        private DevExpress.XtraEditors.LookUpEdit cm_yhjingxiu;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.LookUpEdit cm_yhxcpb;
        private DevExpress.XtraEditors.LookUpEdit cm_yqmeibian;
        private DevExpress.XtraEditors.LookUpEdit cm_yhsheji;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private DevExpress.XtraEditors.LookUpEdit cm_yqtiaose;
        private System.Windows.Forms.Label label73;
        private DevExpress.XtraEditors.TextEdit txt_kbtime;
        private DorvaTixControls.Controls.SuperTimeDay std_kanbanday;
        private DevExpress.XtraEditors.TextEdit txt_kbendday;
        private System.Windows.Forms.Label label55;
        private DevExpress.XtraEditors.LookUpEdit cm_kbman;
        private DevExpress.XtraEditors.LookUpEdit cm_kbstate;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label80;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn40;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn41;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn42;
        private DevExpress.XtraEditors.LookUpEdit txt_Sordername;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn46;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.SimpleButton bt_lifdengji;
        private System.Windows.Forms.CheckBox checkBox1;
        private DevExpress.XtraEditors.SimpleButton bt_lifusearh;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentfc;
        private System.Windows.Forms.DataGridViewTextBoxColumn fcstate;
        private System.Windows.Forms.DataGridViewTextBoxColumn fcoverday;
        private System.Windows.Forms.DataGridViewTextBoxColumn fccheckstaff;
        private System.Windows.Forms.DataGridViewTextBoxColumn fcid;
        private System.Windows.Forms.DataGridViewTextBoxColumn allfc;
        private System.Windows.Forms.Label label63;
        private DorvaTixControls.Button.button10 btn_zhuti;
        private DevComponents.DotNetBar.PanelEx pan_paishezhuti;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lab_dresstheme;
        private System.Windows.Forms.Label lab_ordertopic;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl2;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private System.Windows.Forms.Label lab_delfc;
        private System.Windows.Forms.Label lab_addfc;
        #endregion

        /// <summary>
        /// Parameterless form: _dr stays null, so Load binds the lookups but fills no order fields
        /// and leaves _fc at 1 and _stype at 0.
        /// </summary>
        public Frm_OrderFC()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Builds the controls first, then stores the caller's values; all of them must be set
        /// before the form loads, because Frm_OrderFC_Load reads _dr and _stype to decide what to
        /// fill and which tab to open.
        /// </summary>
        public Frm_OrderFC(string orderid, int fc, DataRow dr, int stype)
        {
            InitializeComponent();
            //设置关联的变量
            _orderid = orderid;
            _fc = fc;
            _dr = dr;
            _stype = stype;
        }
        private void Frm_OrderFC_Load(object sender, System.EventArgs e)
        {
            // Styles are set before any data is bound, so each grid already has its look when rows
            // arrive.
            gstyle.setDgv(gv_photo);
            gstyle.setDgv(gv_sp);
            gstyle.setDgv(gridView2);
            dgv_FC.AutoGenerateColumns = false;

            //获取用户门店code及门店名称
            _thisShopCode = Client.Instance.Operater.Shopcode;
            _thisShopName = Client.Instance.Operater.Shopname;

            // Lookups are bound before the order fields are filled, so the lists already exist
            // when the row's values are shown.
            BandControl();  //绑定控件

            //编辑
            if (_dr != null)
            {
                // Each field is copied with ToString, so a DBNull value shows as an empty string;
                // a column name missing from the row makes the DataRow indexer throw.
                txt_orderid.Text = _dr["orderId"].ToString();
                txt_nname.Text = _dr["mname"].ToString();
                txt_npo.Text = _dr["mphone"].ToString();
                txt_wname.Text = _dr["wname"].ToString();
                txt_wph.Text = _dr["wphone"].ToString();
                txt_sale.Text = _dr["storeconsuitant1"].ToString();
                txt_net.Text = _dr["storeconsuitant2"].ToString();
                txt_type.Text = _dr["consumption_type"].ToString();
                txt_viptype.Text = _dr["viptype"].ToString();
                txt_vipcard.Text = _dr["vipnum"].ToString();
                lab_from_index.Text = _dr["from_index"].ToString();
                txt_bbname.Text = _dr["bbname"].ToString();
                txt_bbithdate.Text = _dr["bbithdate"].ToString();
                txt_bbsex.Text = _dr["bbsex"].ToString();
                txt_fc.Text = _dr["FC"].ToString();
                // Both labels are set before the setTopPic calls below, because those calls read
                // the label text back as their input.
                lab_ordertopic.Text = _dr["ordertopic"].ToString();
                lab_dresstheme.Text = _dr["dresstheme"].ToString();
                // Passes each checked list box with the matching label text to setTopPic, the
                // order topic to the first list and the dress theme to the second.
                setTopPic(checkedListBoxControl1, lab_ordertopic.Text);
                setTopPic(checkedListBoxControl2, lab_dresstheme.Text);
                // An empty or DBNull vipdiscount becomes the text "10.0"; for example a row with
                // vipdiscount 8.5 shows "8.5", and a row with no value shows "10.0".
                if (!string.IsNullOrEmpty(_dr["vipdiscount"].ToString()))
                {
                    lab_zhekou.Text = _dr["vipdiscount"].ToString();
                }
                else
                {
                    lab_zhekou.Text = "10.0";
                }
                txt_ordernote.Text = _dr["ordernote"].ToString();
                //绑定初始FC
                GetServiceFC();
                // For example _stype 2 selects the tab at index 1, the second page, while _stype 1
                // leaves the form on the first page.
                if (_stype > 1) //重拍切换到服务流程页
                {
                    xtraTabControl1.SelectedTabPageIndex = 1;
                }
            }

        }
        //绑定
        private void BandControl()
        {
            bangdingShopName();    //门店
            bangdingCombox(_thisShopCode);  //门店人员
            bangingSpCombox(_thisShopCode);  //门店人员
        }
        /// <summary>
        /// 绑定门店
        /// </summary>
        void bangdingShopName()
        {
            //获取门店的名称数据
            Dictionary<string, string> para = new Dictionary<string, string>();
            // The shop query is narrowed by the operator's brand class id, sent as the only
            // parameter.
            para.Add("brandclass_id", Client.Instance.Operater.Brandclass_id);
            // Takes the first table of the returned set; if the result held no table, indexing
            // Tables[0] would throw before any binding.
            DataTable dt = Client.Instance.getBaseSet(BaseAddress.new_shop, para).Tables[0];
            //给datatable拷贝一份
            DataTable dtC = dt.Copy();
            // Select returns an array snapshot of the matching rows, so removing them one by one
            // inside the loop does not disturb the iteration.
            DataRow[] dl = dtC.Select(" is_photo<>1 ");
            foreach(DataRow d in dl) {
                // Rows.Remove takes each matched row out of the copy entirely, leaving only the
                // rows the is_photo<>1 filter did not match.
                dtC.Rows.Remove(d);
            }
            // Commits the copy's row states so the bound list starts without pending changes.
            dtC.AcceptChanges();
            // The test looks at the unfiltered table, so when shops exist but none has is_photo 1,
            // cm_shop is still bound, just to an empty copy, while cm_sp_shopname gets every shop.
            if(dt.Rows.Count > 0) {
                //绑定拍摄门店
                cm_shop.Properties.DataSource = dtC;
                cm_shop.Properties.DisplayMember = "shop_name";
                cm_shop.Properties.ValueMember = "shop_code";
                // Preselects the operator's shop by code; the lookup matches it against shop_code,
                // so a shop missing from the filtered list finds no matching row here.
                cm_shop.EditValue = Client.Instance.Operater.Shopcode;
                //绑定全部门店
                cm_sp_shopname.Properties.DataSource = dt;
                cm_sp_shopname.Properties.DisplayMember = "shop_name";
                cm_sp_shopname.Properties.ValueMember = "shop_code";
                cm_sp_shopname.EditValue = Client.Instance.Operater.Shopcode;
            } else {
                // With no shop rows both lookups are cleared, both source and value, so neither
                // keeps a selection.
                cm_shop.Properties.DataSource = null;
                cm_shop.EditValue = null;

                cm_sp_shopname.Properties.DataSource = null;
                cm_sp_shopname.EditValue = null;
            }
            // Handlers are attached only after the default EditValue is set above, so the first
            // selection made during binding does not invoke them.
            cm_shop.EditValueChanged += new EventHandler(Cm_shop_EditValueChanged);
            cm_sp_shopname.EditValueChanged += new EventHandler(Cm_sp_shopname_EditValueChanged);
        }
    }
}
