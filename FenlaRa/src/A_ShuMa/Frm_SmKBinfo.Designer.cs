namespace FenlaRa.A_ShuMa
{
    partial class Frm_SmKBinfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gdvkanban = new DevExpress.XtraGrid.GridControl();
            this.grid_kanban = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bbname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ordername = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kanbanriqi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kanbanshijian = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kbstate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kanbanstaff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kanbanday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_jxcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_sjcount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_getDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_createtime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kanbanremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lab_allscount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.btn_update = new DorvaTixControls.Button.button10();
            this.btn_cancels = new DorvaTixControls.Controls.button.button4();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label17 = new System.Windows.Forms.Label();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.date_type = new DevExpress.XtraEditors.LookUpEdit();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cm_kbstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.cm_selstaff = new DevExpress.XtraEditors.LookUpEdit();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.btn_daorul = new DorvaTixControls.Button.button10();
            this.button101 = new DorvaTixControls.Button.button10();
            this.button103 = new DorvaTixControls.Button.button10();
            this.lab_count = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelEx3, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.panel2.Controls.Add(this.label3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12.10619F);
            this.label3.Location = new System.Drawing.Point(3, 10);
            this.label3.Text = "数码校稿看版";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gdvkanban);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvkanban.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gdvkanban.MainView = this.grid_kanban;
            this.gdvkanban.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grid_kanban});
            // 
            // grid_kanban
            // 
            this.grid_kanban.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_kanban.Appearance.HeaderPanel.Options.UseFont = true;
            this.grid_kanban.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.grid_kanban.Appearance.Row.Options.UseFont = true;
            this.grid_kanban.ColumnPanelRowHeight = 30;
            this.grid_kanban.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_orderId,
            this.col_bbname,
            this.col_ordername,
            this.col_shouji,
            this.col_kanbanriqi,
            this.col_kanbanshijian,
            this.col_kbstate,
            this.col_kanbanstaff,
            this.col_kanbanday,
            this.col_jxcount,
            this.col_sjcount,
            this.col_getDate,
            this.col_createtime,
            this.col_kanbanremarks});
            this.grid_kanban.GridControl = this.gdvkanban;
            this.grid_kanban.OptionsBehavior.Editable = false;
            this.grid_kanban.OptionsView.ColumnAutoWidth = false;
            this.grid_kanban.OptionsView.ShowGroupPanel = false;
            this.grid_kanban.RowHeight = 30;
            this.grid_kanban.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grid_kanban_CustomDrawRowIndicator);
            this.col_orderId.Caption = "订单单号";
            this.col_orderId.FieldName = "orderId";
            this.col_orderId.Name = "col_orderId";
            this.col_orderId.Visible = true;
            this.col_orderId.VisibleIndex = 0;
            this.col_orderId.Width = 150;
            this.col_bbname.Caption = "宝宝姓名";
            this.col_bbname.FieldName = "bbname";
            this.col_bbname.Name = "col_bbname";
            this.col_bbname.Visible = true;
            this.col_bbname.VisibleIndex = 1;
            this.col_bbname.Width = 100;
            this.col_ordername.Caption = "客户姓名";
            this.col_ordername.FieldName = "ordername";
            this.col_ordername.Name = "col_ordername";
            this.col_ordername.Visible = true;
            this.col_ordername.VisibleIndex = 2;
            this.col_ordername.Width = 130;
            this.col_shouji.Caption = "客户手机";
            this.col_shouji.FieldName = "shouji";
            this.col_shouji.Name = "col_shouji";
            this.col_shouji.Visible = true;
            this.col_shouji.VisibleIndex = 3;
            this.col_shouji.Width = 130;
            this.col_kanbanriqi.Caption = "看版日期";
            this.col_kanbanriqi.FieldName = "kanbanriqi";
            this.col_kanbanriqi.Name = "col_kanbanriqi";
            this.col_kanbanriqi.Visible = true;
            this.col_kanbanriqi.VisibleIndex = 4;
            this.col_kanbanriqi.Width = 100;
            this.col_kanbanshijian.Caption = "看版时间";
            this.col_kanbanshijian.FieldName = "kanbanshijian";
            this.col_kanbanshijian.Name = "col_kanbanshijian";
            this.col_kanbanshijian.Visible = true;
            this.col_kanbanshijian.VisibleIndex = 5;
            this.col_kanbanshijian.Width = 90;
            this.col_kbstate.Caption = "校稿状态";
            this.col_kbstate.FieldName = "kbstate";
            this.col_kbstate.Name = "col_kbstate";
            this.col_kbstate.Visible = true;
            this.col_kbstate.VisibleIndex = 6;
            this.col_kbstate.Width = 100;
            this.col_kanbanstaff.Caption = "校稿人员";
            this.col_kanbanstaff.FieldName = "kanbanstaff";
            this.col_kanbanstaff.Name = "col_kanbanstaff";
            this.col_kanbanstaff.Visible = true;
            this.col_kanbanstaff.VisibleIndex = 7;
            this.col_kanbanstaff.Width = 100;
            this.col_kanbanday.Caption = "校稿日期";
            this.col_kanbanday.FieldName = "kanbanday";
            this.col_kanbanday.Name = "col_kanbanday";
            this.col_kanbanday.Visible = true;
            this.col_kanbanday.VisibleIndex = 8;
            this.col_kanbanday.Width = 100;
            this.col_jxcount.Caption = "精修张数";
            this.col_jxcount.FieldName = "jxcount";
            this.col_jxcount.Name = "col_jxcount";
            this.col_jxcount.Visible = true;
            this.col_jxcount.VisibleIndex = 9;
            this.col_jxcount.Width = 80;
            this.col_sjcount.Caption = "设计张数";
            this.col_sjcount.FieldName = "sjcount";
            this.col_sjcount.Name = "col_sjcount";
            this.col_sjcount.Visible = true;
            this.col_sjcount.VisibleIndex = 10;
            this.col_sjcount.Width = 80;
            this.col_getDate.Caption = "取件日期";
            this.col_getDate.FieldName = "getDate";
            this.col_getDate.Name = "col_getDate";
            this.col_getDate.Visible = true;
            this.col_getDate.VisibleIndex = 11;
            this.col_getDate.Width = 100;
            this.col_createtime.Caption = "登记日期";
            this.col_createtime.FieldName = "createtime";
            this.col_createtime.Name = "col_createtime";
            this.col_createtime.Visible = true;
            this.col_createtime.VisibleIndex = 12;
            this.col_createtime.Width = 150;
            this.col_kanbanremarks.Caption = "备注";
            this.col_kanbanremarks.FieldName = "kanbanremarks";
            this.col_kanbanremarks.Name = "col_kanbanremarks";
            this.col_kanbanremarks.Visible = true;
            this.col_kanbanremarks.VisibleIndex = 13;
            this.col_kanbanremarks.Width = 300;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_add);
            this.panel3.Controls.Add(this.btn_update);
            this.panel3.Controls.Add(this.btn_cancels);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.lab_allscount);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.panel3.Size = new System.Drawing.Size(1274, 71);
            this.btn_add.Location = new System.Drawing.Point(25, 19);
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.Text = "新建";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            this.btn_update.Location = new System.Drawing.Point(131, 19);
            this.btn_update.Size = new System.Drawing.Size(100, 30);
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            this.btn_cancels.Location = new System.Drawing.Point(237, 19);
            this.btn_cancels.Size = new System.Drawing.Size(100, 30);
            this.btn_cancels.Text = "删除";
            this.btn_cancels.Click += new System.EventHandler(this.btn_cancels_Click);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(392, 24);
            this.label4.Text = "订单数：";
            this.lab_allscount.AutoSize = true;
            this.lab_allscount.Location = new System.Drawing.Point(463, 24);
            this.lab_allscount.Text = "0";
            // 
            // panelEx3
            // 
            this.panelEx3.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.label17, this.lookUpEdit1, this.labelX16, this.cm_shop, this.date_type, this.superTimeDay1, this.superTimeDay2, this.label2, this.cm_kbstate,
            this.label1, this.txt_order, this.labelX1, this.cm_selstaff, this.btn_sel, this.btn_daorul, this.button101, this.button103, this.lab_count});
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEx3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(3, 14);
            this.label17.Text = "事 业 部 ：";
            this.lookUpEdit1.Location = new System.Drawing.Point(93, 13);
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit1.Properties.NullText = "";
            this.lookUpEdit1.Size = new System.Drawing.Size(175, 26);
            this.lookUpEdit1.Properties.NullText = "--事业部--";
            this.labelX16.AutoSize = true;
            this.labelX16.Location = new System.Drawing.Point(274, 14);
            this.labelX16.Text = "服务店面：";
            this.cm_shop.Location = new System.Drawing.Point(361, 13);
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_shop.Properties.NullText = "";
            this.cm_shop.Size = new System.Drawing.Size(188, 26);
            this.cm_shop.EditValueChanged += new System.EventHandler(this.cm_shop_EditValueChanged);
            this.date_type.Location = new System.Drawing.Point(558, 13);
            this.date_type.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "日期类型")});
            this.date_type.Properties.NullText = "";
            this.date_type.Size = new System.Drawing.Size(127, 26);
            this.superTimeDay1.Location = new System.Drawing.Point(692, 13);
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Size = new System.Drawing.Size(135, 26);
            this.superTimeDay2.Location = new System.Drawing.Point(833, 13);
            this.superTimeDay2.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay2.Size = new System.Drawing.Size(135, 26);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(977, 16);
            this.label2.Text = "校稿状态：";
            this.cm_kbstate.Location = new System.Drawing.Point(1059, 13);
            this.cm_kbstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_kbstate.Properties.NullText = "";
            this.cm_kbstate.Size = new System.Drawing.Size(112, 26);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 52);
            this.label1.Text = "订单编号：";
            this.txt_order.Location = new System.Drawing.Point(93, 50);
            this.txt_order.Size = new System.Drawing.Size(174, 30);
            this.txt_order.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_order_KeyDown);
            this.labelX1.AutoSize = true;
            this.labelX1.Location = new System.Drawing.Point(274, 52);
            this.labelX1.Text = "校稿人员：";
            this.cm_selstaff.Location = new System.Drawing.Point(361, 50);
            this.cm_selstaff.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "人员")});
            this.cm_selstaff.Properties.NullText = "";
            this.cm_selstaff.Size = new System.Drawing.Size(188, 26);
            this.cm_selstaff.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_selstaff_KeyDown);
            this.btn_sel.Location = new System.Drawing.Point(558, 50);
            this.btn_sel.Size = new System.Drawing.Size(100, 30);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            this.btn_daorul.Location = new System.Drawing.Point(664, 50);
            this.btn_daorul.Size = new System.Drawing.Size(100, 30);
            this.btn_daorul.Text = "导出";
            this.btn_daorul.Click += new System.EventHandler(this.btn_daorul_Click);
            this.button101.Location = new System.Drawing.Point(770, 50);
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.Text = "保存样式";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            this.button103.Location = new System.Drawing.Point(876, 50);
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.Text = "定义样式";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            this.lab_count.AutoSize = true;
            this.lab_count.Location = new System.Drawing.Point(1069, 54);
            this.lab_count.Text = "0";
            this.lab_count.Visible = false;
            // 
            // Frm_SmKBinfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Frm_SmKBinfo";
            this.Size = new System.Drawing.Size(1280, 800);
            this.Load += new System.EventHandler(this.Frm_SmKBinfo_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gdvkanban;
        private DevExpress.XtraGrid.Views.Grid.GridView grid_kanban;
        private DevExpress.XtraGrid.Columns.GridColumn col_orderId;
        private DevExpress.XtraGrid.Columns.GridColumn col_bbname;
        private DevExpress.XtraGrid.Columns.GridColumn col_ordername;
        private DevExpress.XtraGrid.Columns.GridColumn col_shouji;
        private DevExpress.XtraGrid.Columns.GridColumn col_kanbanriqi;
        private DevExpress.XtraGrid.Columns.GridColumn col_kanbanshijian;
        private DevExpress.XtraGrid.Columns.GridColumn col_kbstate;
        private DevExpress.XtraGrid.Columns.GridColumn col_kanbanstaff;
        private DevExpress.XtraGrid.Columns.GridColumn col_kanbanday;
        private DevExpress.XtraGrid.Columns.GridColumn col_jxcount;
        private DevExpress.XtraGrid.Columns.GridColumn col_sjcount;
        private DevExpress.XtraGrid.Columns.GridColumn col_getDate;
        private DevExpress.XtraGrid.Columns.GridColumn col_createtime;
        private DevExpress.XtraGrid.Columns.GridColumn col_kanbanremarks;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lab_allscount;
        private System.Windows.Forms.Label label4;
        private DorvaTixControls.Button.button10 btn_add;
        private DorvaTixControls.Button.button10 btn_update;
        private DorvaTixControls.Controls.button.button4 btn_cancels;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevExpress.XtraEditors.LookUpEdit date_type;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cm_kbstate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraEditors.LookUpEdit cm_selstaff;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DorvaTixControls.Button.button10 btn_daorul;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Button.button10 button103;
        private DevComponents.DotNetBar.LabelX lab_count;
    }
}
