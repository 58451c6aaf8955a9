namespace FenlaRa.A_Statistics
{
    partial class Frm_ConsumptionStatistics
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.pab_g_top = new DevComponents.DotNetBar.PanelEx();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btn_sel = new DorvaTixControls.Controls.button.button1();
            this.btn_DCExcel = new DorvaTixControls.Button.button10();
            this.super_StartDate = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.super_EndDate = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.look_ShopName = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.categories = new DevExpress.XtraGrid.Columns.GridColumn();
            this.consumption_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.amount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.create_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.remarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_all = new System.Windows.Forms.Label();
            this.lab_t1 = new System.Windows.Forms.Label();
            this.lab_amount = new System.Windows.Forms.Label();
            this.lab_t2 = new System.Windows.Forms.Label();
            this.lab_money = new System.Windows.Forms.Label();
            this.lab_t3 = new System.Windows.Forms.Label();
            this.pab_g_top.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pab_g_top
            // 
            this.pab_g_top.Controls.Add(this.label1);
            this.pab_g_top.Controls.Add(this.super_StartDate);
            this.pab_g_top.Controls.Add(this.label2);
            this.pab_g_top.Controls.Add(this.super_EndDate);
            this.pab_g_top.Controls.Add(this.label3);
            this.pab_g_top.Controls.Add(this.look_ShopName);
            this.pab_g_top.Controls.Add(this.label4);
            this.pab_g_top.Controls.Add(this.txt_Search);
            this.pab_g_top.Controls.Add(this.btn_sel);
            this.pab_g_top.Controls.Add(this.btn_DCExcel);
            this.pab_g_top.Dock = System.Windows.Forms.DockStyle.Top;
            this.pab_g_top.Name = "pab_g_top";
            this.pab_g_top.Size = new System.Drawing.Size(1400, 60);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "销售日期";
            // 
            // super_StartDate
            // 
            this.super_StartDate.Location = new System.Drawing.Point(84, 16);
            this.super_StartDate.Name = "super_StartDate";
            this.super_StartDate.Size = new System.Drawing.Size(100, 24);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(194, 20);
            this.label2.Name = "label2";
            this.label2.Text = "至";
            // 
            // super_EndDate
            // 
            this.super_EndDate.Location = new System.Drawing.Point(216, 16);
            this.super_EndDate.Name = "super_EndDate";
            this.super_EndDate.Size = new System.Drawing.Size(100, 24);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(326, 20);
            this.label3.Name = "label3";
            this.label3.Text = "门店";
            // 
            // look_ShopName
            // 
            this.look_ShopName.Location = new System.Drawing.Point(362, 16);
            this.look_ShopName.Name = "look_ShopName";
            this.look_ShopName.Size = new System.Drawing.Size(110, 24);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(482, 20);
            this.label4.Name = "label4";
            this.label4.Text = "搜索";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(518, 16);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(130, 24);
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(658, 12);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(90, 32);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(758, 12);
            this.btn_DCExcel.Name = "btn_DCExcel";
            this.btn_DCExcel.Size = new System.Drawing.Size(90, 32);
            this.btn_DCExcel.Text = "导出Excel";
            this.btn_DCExcel.Click += new System.EventHandler(this.btn_DCExcel_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.orderId,
            this.xingming,
            this.shouji,
            this.categories,
            this.consumption_name,
            this.size,
            this.price,
            this.amount,
            this.total,
            this.shop_name,
            this.create_time,
            this.remarks});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // orderId
            // 
            this.orderId.Caption = "订单号";
            this.orderId.FieldName = "orderId";
            this.orderId.Name = "orderId";
            this.orderId.Visible = true;
            this.orderId.VisibleIndex = 0;
            // 
            // xingming
            // 
            this.xingming.Caption = "姓名";
            this.xingming.FieldName = "xingming";
            this.xingming.Name = "xingming";
            this.xingming.Visible = true;
            this.xingming.VisibleIndex = 1;
            // 
            // shouji
            // 
            this.shouji.Caption = "手机";
            this.shouji.FieldName = "shouji";
            this.shouji.Name = "shouji";
            this.shouji.Visible = true;
            this.shouji.VisibleIndex = 2;
            // 
            // categories
            // 
            this.categories.Caption = "类别";
            this.categories.FieldName = "categories";
            this.categories.Name = "categories";
            this.categories.Visible = true;
            this.categories.VisibleIndex = 3;
            // 
            // consumption_name
            // 
            this.consumption_name.Caption = "产品名称";
            this.consumption_name.FieldName = "consumption_name";
            this.consumption_name.Name = "consumption_name";
            this.consumption_name.Visible = true;
            this.consumption_name.VisibleIndex = 4;
            // 
            // size
            // 
            this.size.Caption = "尺寸";
            this.size.FieldName = "size";
            this.size.Name = "size";
            this.size.Visible = true;
            this.size.VisibleIndex = 5;
            // 
            // price
            // 
            this.price.Caption = "单价";
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Visible = true;
            this.price.VisibleIndex = 6;
            // 
            // amount
            // 
            this.amount.Caption = "数量";
            this.amount.FieldName = "amount";
            this.amount.Name = "amount";
            this.amount.Visible = true;
            this.amount.VisibleIndex = 7;
            // 
            // total
            // 
            this.total.Caption = "金额";
            this.total.FieldName = "total";
            this.total.Name = "total";
            this.total.Visible = true;
            this.total.VisibleIndex = 8;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "门店";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 9;
            // 
            // create_time
            // 
            this.create_time.Caption = "销售时间";
            this.create_time.FieldName = "create_time";
            this.create_time.Name = "create_time";
            this.create_time.Visible = true;
            this.create_time.VisibleIndex = 10;
            // 
            // remarks
            // 
            this.remarks.Caption = "备注";
            this.remarks.FieldName = "remarks";
            this.remarks.Name = "remarks";
            this.remarks.Visible = true;
            this.remarks.VisibleIndex = 11;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_t1);
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.lab_t2);
            this.panel1.Controls.Add(this.lab_amount);
            this.panel1.Controls.Add(this.lab_t3);
            this.panel1.Controls.Add(this.lab_money);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1400, 50);
            // 
            // lab_t1
            // 
            this.lab_t1.AutoSize = true;
            this.lab_t1.Location = new System.Drawing.Point(26, 16);
            this.lab_t1.Name = "lab_t1";
            this.lab_t1.Text = "总笔数：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.ForeColor = System.Drawing.Color.Red;
            this.lab_all.Location = new System.Drawing.Point(88, 16);
            this.lab_all.Name = "lab_all";
            this.lab_all.Text = "0";
            // 
            // lab_t2
            // 
            this.lab_t2.AutoSize = true;
            this.lab_t2.Location = new System.Drawing.Point(208, 16);
            this.lab_t2.Name = "lab_t2";
            this.lab_t2.Text = "总数量：";
            // 
            // lab_amount
            // 
            this.lab_amount.AutoSize = true;
            this.lab_amount.ForeColor = System.Drawing.Color.Red;
            this.lab_amount.Location = new System.Drawing.Point(270, 16);
            this.lab_amount.Name = "lab_amount";
            this.lab_amount.Text = "0";
            // 
            // lab_t3
            // 
            this.lab_t3.AutoSize = true;
            this.lab_t3.Location = new System.Drawing.Point(390, 16);
            this.lab_t3.Name = "lab_t3";
            this.lab_t3.Text = "总金额：";
            // 
            // lab_money
            // 
            this.lab_money.AutoSize = true;
            this.lab_money.ForeColor = System.Drawing.Color.Red;
            this.lab_money.Location = new System.Drawing.Point(452, 16);
            this.lab_money.Name = "lab_money";
            this.lab_money.Text = "0";
            // 
            // Frm_ConsumptionStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pab_g_top);
            this.Name = "Frm_ConsumptionStatistics";
            this.Size = new System.Drawing.Size(1400, 873);
            this.Load += new System.EventHandler(this.Frm_ConsumptionStatistics_Load);
            this.pab_g_top.ResumeLayout(false);
            this.pab_g_top.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pab_g_top;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private DevExpress.XtraEditors.DateEdit super_StartDate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.DateEdit super_EndDate;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit look_ShopName;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn categories;
        private DevExpress.XtraGrid.Columns.GridColumn consumption_name;
        private DevExpress.XtraGrid.Columns.GridColumn size;
        private DevExpress.XtraGrid.Columns.GridColumn price;
        private DevExpress.XtraGrid.Columns.GridColumn amount;
        private DevExpress.XtraGrid.Columns.GridColumn total;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn create_time;
        private DevExpress.XtraGrid.Columns.GridColumn remarks;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label lab_t1;
        private System.Windows.Forms.Label lab_amount;
        private System.Windows.Forms.Label lab_t2;
        private System.Windows.Forms.Label lab_money;
        private System.Windows.Forms.Label lab_t3;
    }
}
