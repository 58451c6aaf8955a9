/*
 * A Windows Forms dialog that collects customer and order details to open a new sale order. One of
 * three constructors sets it up: a blank order, an existing order row, or a walk-in record passed
 * from a guest list form, in which case ty is set to 1. The confirm button checks the required
 * fields in a fixed order, then calls bill(); only if that returns true does it write an operation
 * log and build an order row from the form. With ty equal to 1 it also logs the walk-in conversion
 * and marks the walk-in row as closed. The built row is then handed to the price dialog, and this
 * form closes once that dialog does.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon;
using DorvaTixCommon.Contract;
using DorvaTixControls.Controls;
using FenlaRa.A_Guest;



namespace FenlaRa.A_Sale
{
    /// <summary>
    /// 添加客户信息
    /// </summary>
    public partial class Frm_AddSaleInfo : DorvaTixControls.Frm_Layer
    {
        /// <summary>
        /// Guest list form given by the third constructor; it is only stored here.
        /// </summary>
        Frm_GuestList frmGl = null;
        #region 属性和变量
        /// <summary>
        /// Assigned only by the DataRow constructor; btn_add_Click builds a fresh row and does not
        /// read it.
        /// </summary>
        DataRow _drorder=null;  //传入的订单 (在点击任何一行的时候打开) (如果没有传入订单，则输入客户信息，新建一个订单)
        /// <summary>
        /// Assigned only by the guest list constructor. When ty is 1, btn_add_Click writes the new
        /// order number, date, result and shop into this row. DataRow is a reference type, so
        /// whoever passed the row sees these changes.
        /// </summary>
        DataRow _drorderJK = null;   // 进客单编辑过来的记录。
        /// <summary>
        /// One log object for the whole form; btn_add_Click clears OldData, then fills Customer_id
        /// and OldData before sending it with AddOpRecord.
        /// </summary>
        OpRecord _op = new OpRecord();            // 操作日志

        /// <summary>
        /// Copied into the order row, into the walk-in row as shop_codeZD, and passed to the
        /// Frm_SalePrice constructor.
        /// </summary>
        string _thisShopCode;            // 受付门店的编码

        /// <summary>
        /// Copied into the order row, into the walk-in row as shop_nameZD, and into the walk-in
        /// conversion log text.
        /// </summary>
        string _thisShopName;            // 受付门店的名称

        /// <summary>
        /// 销售员号码
        /// </summary>
        string _thisSn;

        /// <summary>
        /// Starts as an empty string, so the from_index column gets "" and not DBNull when nothing
        /// else sets it.
        /// </summary>
        String _from_index = "";

        DataTable _dtarea = null;
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevExpress.XtraEditors.TextEdit txt_customernumber;
        private DevExpress.XtraEditors.LookUpEdit cm_menshi;
        private DevExpress.XtraEditors.LookUpEdit cm_wangxiao;
        private DevExpress.XtraEditors.LookUpEdit cm_cussource;
        private DevExpress.XtraEditors.LookUpEdit cm_area;
        private DevExpress.XtraEditors.TextEdit txt_maname;
        private DevExpress.XtraEditors.TextEdit txt_matel;
        private DevExpress.XtraEditors.TextEdit txt_faname;
        private DevExpress.XtraEditors.TextEdit txt_fatel;
        private DevExpress.XtraEditors.TextEdit txt_faweixin;
        private DevExpress.XtraEditors.TextEdit txt_maweixin;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevExpress.XtraEditors.TextEdit txt_orderid;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label labviptype;
        private DevComponents.DotNetBar.LabelX lab_vipnum;
        private DevComponents.DotNetBar.LabelX lab_viptype;
        private DevComponents.DotNetBar.LabelX lab_vippercents;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevComponents.DotNetBar.LabelX labelX24;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl1;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.LookUpEdit cm_consumptiontype;
        private DevExpress.XtraEditors.LookUpEdit cmb_mszhuguan;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevExpress.XtraEditors.TextEdit txt_indoordresscount;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_outerdresscount;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_seadresscount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_travelresscount;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBoxControl2;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.MemoEdit txt_address;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_email;
        private DevExpress.XtraEditors.LookUpEdit cm_orderType;
        private DevExpress.XtraEditors.LookUpEdit cm_phtotDian1;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevExpress.XtraEditors.LookUpEdit cm_phtotDian2;
        private DevComponents.DotNetBar.LabelX labelX25;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevExpress.XtraEditors.LookUpEdit cm_packageset;
        private DevExpress.XtraEditors.TextEdit txt_paizhaocount;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txt_rucecount;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txt_jingxiucount;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lab_txjine;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevExpress.XtraEditors.LookUpEdit cmb_bbsex;
        private DevComponents.DotNetBar.LabelX labelX26;
        private DevExpress.XtraEditors.TextEdit txt_bbname;
        private DevComponents.DotNetBar.LabelX labelX27;
        private DevComponents.DotNetBar.LabelX labelX28;
        private DevExpress.XtraEditors.LookUpEdit cmb_bb_hospital;
        private DevComponents.DotNetBar.LabelX labelX29;
        private DorvaTixControls.Controls.SuperTimeDay std_targetdate;
        private DorvaTixControls.Controls.SuperTimeDay std_yuchanri;
        private DorvaTixControls.Controls.SuperTimeDay std_mashengri;
        private DorvaTixControls.Controls.SuperTimeDay std_fashengri;
        private DorvaTixControls.Controls.SuperTimeDay std_jiehunri;
        private DorvaTixControls.Controls.SuperTimeDay super_bbithdate;
        private DevExpress.XtraEditors.LookUpEdit cm_acceptoraddress;
        private System.Windows.Forms.Label label24;
        private DevComponents.DotNetBar.LabelX labelX31;
        private DevExpress.XtraEditors.TextEdit txt_vipcard;
        private DevComponents.DotNetBar.LabelX labelX32;
        private DevComponents.DotNetBar.LabelX lab_fuci;
        private DevComponents.DotNetBar.PanelEx pan_vip;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.GridControl gridcard;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_cardinfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Panel pan_bandcard;
        private DevComponents.DotNetBar.LabelX lab_vipcards;
        private DevComponents.DotNetBar.LabelX lab_viptypes;
        private DevComponents.DotNetBar.LabelX labelX34;
        private DevComponents.DotNetBar.LabelX labelX35;
        private DevComponents.DotNetBar.LabelX lab_zhekous;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevComponents.DotNetBar.LabelX labelX30;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lab_quxiaohuiyuan;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txt_TXjiage;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label lab_zhekou;
        private DevExpress.XtraEditors.LookUpEdit cmd_viptype;
        private DevExpress.XtraEditors.TextEdit txt_cardid;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private DorvaTixControls.Button.button10 btn_faka;
        private DevExpress.XtraEditors.TextEdit txt_familytel;
        private DevComponents.DotNetBar.LabelX labelX14;
        #endregion

        /// <summary>
        /// Mode flag: the two plain constructors set 0 and the guest list constructor sets 1;
        /// btn_add_Click runs the walk-in conversion only when it is 1.
        /// </summary>
        int ty = 0;
        #region 初始化方法
        /// <summary>
        /// 构造方法(添加)
        /// </summary>
        public Frm_AddSaleInfo()
        {
            InitializeComponent();

            // This runs after InitializeComponent, because the centring below needs the designer's
            // Width and Height.
            int _width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;//获取屏幕宽

            int _height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;//获取屏幕高


            // Centres the form on the primary screen; for example, a 1920 wide screen and a 1000
            // wide form give Left = (1920 - 1000) / 2 = 460.
            this.Left = (_width - this.Width) / 2;

            this.Top = (_height - this.Height) / 2;

            // Plain new order mode, with no walk-in row to update.
            ty = 0;
        }

        /// <summary>
        /// 传入一个订单，更新其中的数据
        /// </summary>
        /// <param name="dr"></param>
        public Frm_AddSaleInfo(DataRow dr)
        {
            InitializeComponent();


            int _width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;//获取屏幕宽

            int _height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;//获取屏幕高

            this.Left = (_width - this.Width) / 2;

            this.Top = (_height - this.Height) / 2;

            // Keeps the passed order row in _drorder.
            _drorder = dr;

            ty = 0;

            
        }

        /// <summary>
        /// Opens from a walk-in record; the record and its list form are kept so the walk-in can be
        /// marked as converted once the order is made.
        /// </summary>
        public Frm_AddSaleInfo(Frm_GuestList frm, DataRow dr)
        {
            InitializeComponent();


            int _width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;//获取屏幕宽

            int _height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;//获取屏幕高


            this.Left = (_width - this.Width) / 2;

            this.Top = (_height - this.Height) / 2;

            // Stored together with the walk-in row below.
            frmGl = frm;

            _drorderJK = dr;

            // Turns on the walk-in conversion branch in btn_add_Click.
            ty = 1;
        }


        #endregion
       
        #region 内部方法
        #region 将客户信息保存到数据库
        #region 确定按钮
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            
            // The checks run top to bottom and stop at the first failure with a message, so only
            // one problem is reported at a time and nothing is saved.
            if (cm_shop.EditValue == null)
            {
                XtraMessageBox.Show("请选择服务店！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }    
            else if (string.IsNullOrEmpty(std_targetdate.Text))
            {
                XtraMessageBox.Show("请选择订单日期！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (string.IsNullOrEmpty(cm_menshi.Text))
            {
                XtraMessageBox.Show("请选择销售门市！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if(string.IsNullOrEmpty(cm_consumptiontype.Text))
            {
                 XtraMessageBox.Show("请选择消费类型！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                 return;
            }

            else if (txt_maname.Text == "" && txt_faname.Text == ""&& txt_bbname.Text=="")
            {
                // Any one of the mother, father or baby names is enough; the test compares with ""
                // without trimming, so a name of only spaces passes.
                XtraMessageBox.Show("请至少填写一位客户姓名！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (txt_matel.Text == "" && txt_fatel.Text == "")
            {
                // A mother or father phone is required; the baby name alone does not satisfy this
                // check.
                XtraMessageBox.Show("请至少填写一位客户的手机号码！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            else if (cm_area.EditValue == null)
            {
                // Area is tested through EditValue being null, not through its display text like
                // the combo boxes above.
                XtraMessageBox.Show("请选择客户分区！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //开始操作:
            _op.OldData = "";
            // All further work depends on bill() returning true; on false only the failure message
            // is shown, and no log, row or price dialog follows.
            if (bill())
            {
                // The log is keyed by the order number now shown in txt_orderid, with a text that
                // records the order being opened.
                _op.Customer_id = txt_orderid.Text.Trim();
                _op.OldData = "开立订单；订单编号：" + txt_orderid.Text.Trim() + "；";
                FenlaRa.ContractClient.Client.Instance.AddOpRecord(_op);

                // The condition 1 = 2 returns no rows, but the table still gets every column of
                // the joined query, including the computed aliases xingming, shouji and FC. NewRow
                // therefore gives an empty row with the same layout as the order list rows.
                DataTable dt = FenlaRa.ContractClient.Client.Instance.exeSql("select a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum, b.*,CONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) as shouji,a.vipdiscount, a.customer_from_index as from_index,a.bbname,a.bbithdate,a.bbsex,a.yc_day,a.bb_hospital,CONCAT_WS('/',b.wancheng, b.servicenumber) as FC   from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid where 1 = 2 ").Tables[0];
                DataRow druse = dt.NewRow();


                druse["orderId"] = txt_orderid.Text.Trim();
                // mname and mphone are filled from the fa fields, and wname and wphone from the ma
                // fields.
                druse["mname"] = txt_faname.Text.Trim();
                druse["mphone"] = txt_fatel.Text;
                druse["wname"] = txt_maname.Text.Trim();
                druse["wphone"] = txt_matel.Text;
                druse["storeconsuitant1"] = cm_menshi.Text;
                druse["storeconsuitant2"] = cm_wangxiao.Text;
                druse["storeconsuitant3"] = cmb_mszhuguan.Text;
                druse["consumption_type"] = cm_consumptiontype.Text;
                druse["viptype"] = "";
                druse["shop_code"] = _thisShopCode;
                druse["shop_name"] = _thisShopName;
                druse["from_index"] = _from_index;
                druse["bbname"] = txt_bbname.Text;
                // Dates are assigned only when entered, so a blank date leaves the column as
                // DBNull rather than an empty string.
                if (super_bbithdate.Text != "")
                {
                    druse["bbithdate"] = super_bbithdate.Text;
                }
                druse["bbsex"] = cmb_bbsex.Text;
                if (std_yuchanri.Text != "")
                {
                    druse["yc_day"] = std_yuchanri.Text;
                }
                druse["bb_hospital"] = cmb_bb_hospital.Text;
                // The visit count and VIP card, type and discount are copied from the text of the
                // display labels, not from the edit controls.
                druse["FC"] = lab_fuci.Text;
                druse["vipnum"] = lab_vipcards.Text;
                druse["viptype"] = lab_viptypes.Text;
                druse["vipdiscount"] = lab_zhekous.Text;
                // Walk-in conversion: it first logs an update under the class "进客", then stamps
                // the walk-in row.
                if (ty == 1)
                {
                    OpRecord opc = new OpRecord();
                    opc.OperationType = OpType.Update;
                    opc.ClassName = "进客";
                    opc.Operater = FenlaRa.ContractClient.Client.Instance.Operater;
                    opc.Customer_id = txt_orderid.Text.Trim();
                    // The log text pairs the walk-in id with the new order number and the shop
                    // that took the order.
                    opc.OldData = "[进客编号为：" + _drorderJK["id"].ToString() + "；转单后编号为：" + txt_orderid.Text.Trim() + "；转单店面为：" + _thisShopName + "。]";
                    FenlaRa.ContractClient.Client.Instance.AddOpRecord(opc);

                    // These assignments change only the in-memory row; nothing here writes them to
                    // the database.
                    _drorderJK["order_number"] = txt_orderid.Text.Trim();
                    _drorderJK["order_day"] = std_targetdate.Text;
                    _drorderJK["is_success"] = "成交";
                    _drorderJK["shop_codeZD"] = _thisShopCode;
                    _drorderJK["shop_nameZD"] = _thisShopName;
                    
                }

                // The price dialog receives the shop code and the filled row and runs modally, so
                // Close below runs only after it is dismissed, whatever its result.
                Frm_SalePrice frms = new Frm_SalePrice(_thisShopCode);
                frms.Dr = druse;
                frms.ShowDialog();
                this.Close();


            }
            else
            {
                // Shown when bill() returns false; the form stays open so the user can correct the
                // input and retry.
                XtraMessageBox.Show("开单失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

       
        

        #endregion
     
       
        #endregion

       
        

        

        

      


    }
}
