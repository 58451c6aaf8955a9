namespace FenlaRa.A_Statistics
{
    partial class Frm_PhotoStatistics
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
            this.cmb_photostate = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.orderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xingming = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shouji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.phototype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photodate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.phototime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photostate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cameraman = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dresser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photocount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dress_count = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shop_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.photonote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_all = new System.Windows.Forms.Label();
            this.lab_t1 = new System.Windows.Forms.Label();
            this.lab_photocount = new System.Windows.Forms.Label();
            this.lab_t2 = new System.Windows.Forms.Label();
            this.lab_dresscount = new System.Windows.Forms.Label();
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
            this.pab_g_top.Controls.Add(this.cmb_photostate);
            this.pab_g_top.Controls.Add(this.label5);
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
            this.label1.Text = "拍照日期";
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
            this.label4.Text = "拍照状态";
            // 
            // cmb_photostate
            // 
            this.cmb_photostate.Location = new System.Drawing.Point(546, 16);
            this.cmb_photostate.Name = "cmb_photostate";
            this.cmb_photostate.Size = new System.Drawing.Size(110, 24);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(666, 20);
            this.label5.Name = "label5";
            this.label5.Text = "搜索";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(702, 16);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(130, 24);
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(842, 12);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(90, 32);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(942, 12);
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
            this.phototype,
            this.photodate,
            this.phototime,
            this.photostate,
            this.cameraman,
            this.dresser,
            this.photocount,
            this.dress_count,
            this.shop_name,
            this.photonote});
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
            // phototype
            // 
            this.phototype.Caption = "拍照类型";
            this.phototype.FieldName = "phototype";
            this.phototype.Name = "phototype";
            this.phototype.Visible = true;
            this.phototype.VisibleIndex = 3;
            // 
            // photodate
            // 
            this.photodate.Caption = "拍照日期";
            this.photodate.FieldName = "photodate";
            this.photodate.Name = "photodate";
            this.photodate.Visible = true;
            this.photodate.VisibleIndex = 4;
            // 
            // phototime
            // 
            this.phototime.Caption = "拍照时间";
            this.phototime.FieldName = "phototime";
            this.phototime.Name = "phototime";
            this.phototime.Visible = true;
            this.phototime.VisibleIndex = 5;
            // 
            // photostate
            // 
            this.photostate.Caption = "拍照状态";
            this.photostate.FieldName = "photostate";
            this.photostate.Name = "photostate";
            this.photostate.Visible = true;
            this.photostate.VisibleIndex = 6;
            // 
            // cameraman
            // 
            this.cameraman.Caption = "摄影师";
            this.cameraman.FieldName = "cameraman";
            this.cameraman.Name = "cameraman";
            this.cameraman.Visible = true;
            this.cameraman.VisibleIndex = 7;
            // 
            // dresser
            // 
            this.dresser.Caption = "化妆师";
            this.dresser.FieldName = "dresser";
            this.dresser.Name = "dresser";
            this.dresser.Visible = true;
            this.dresser.VisibleIndex = 8;
            // 
            // photocount
            // 
            this.photocount.Caption = "拍照张数";
            this.photocount.FieldName = "photocount";
            this.photocount.Name = "photocount";
            this.photocount.Visible = true;
            this.photocount.VisibleIndex = 9;
            // 
            // dress_count
            // 
            this.dress_count.Caption = "服装数";
            this.dress_count.FieldName = "dress_count";
            this.dress_count.Name = "dress_count";
            this.dress_count.Visible = true;
            this.dress_count.VisibleIndex = 10;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "门店";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 11;
            // 
            // photonote
            // 
            this.photonote.Caption = "备注";
            this.photonote.FieldName = "photonote";
            this.photonote.Name = "photonote";
            this.photonote.Visible = true;
            this.photonote.VisibleIndex = 12;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_t1);
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Controls.Add(this.lab_t2);
            this.panel1.Controls.Add(this.lab_photocount);
            this.panel1.Controls.Add(this.lab_t3);
            this.panel1.Controls.Add(this.lab_dresscount);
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
            this.lab_t2.Text = "拍照张数：";
            // 
            // lab_photocount
            // 
            this.lab_photocount.AutoSize = true;
            this.lab_photocount.ForeColor = System.Drawing.Color.Red;
            this.lab_photocount.Location = new System.Drawing.Point(284, 16);
            this.lab_photocount.Name = "lab_photocount";
            this.lab_photocount.Text = "0";
            // 
            // lab_t3
            // 
            this.lab_t3.AutoSize = true;
            this.lab_t3.Location = new System.Drawing.Point(404, 16);
            this.lab_t3.Name = "lab_t3";
            this.lab_t3.Text = "服装数：";
            // 
            // lab_dresscount
            // 
            this.lab_dresscount.AutoSize = true;
            this.lab_dresscount.ForeColor = System.Drawing.Color.Red;
            this.lab_dresscount.Location = new System.Drawing.Point(466, 16);
            this.lab_dresscount.Name = "lab_dresscount";
            this.lab_dresscount.Text = "0";
            // 
            // Frm_PhotoStatistics
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pab_g_top);
            this.Name = "Frm_PhotoStatistics";
            this.Size = new System.Drawing.Size(1400, 873);
            this.Load += new System.EventHandler(this.Frm_PhotoStatistics_Load);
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
        private DevExpress.XtraEditors.LookUpEdit cmb_photostate;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn orderId;
        private DevExpress.XtraGrid.Columns.GridColumn xingming;
        private DevExpress.XtraGrid.Columns.GridColumn shouji;
        private DevExpress.XtraGrid.Columns.GridColumn phototype;
        private DevExpress.XtraGrid.Columns.GridColumn photodate;
        private DevExpress.XtraGrid.Columns.GridColumn phototime;
        private DevExpress.XtraGrid.Columns.GridColumn photostate;
        private DevExpress.XtraGrid.Columns.GridColumn cameraman;
        private DevExpress.XtraGrid.Columns.GridColumn dresser;
        private DevExpress.XtraGrid.Columns.GridColumn photocount;
        private DevExpress.XtraGrid.Columns.GridColumn dress_count;
        private DevExpress.XtraGrid.Columns.GridColumn shop_name;
        private DevExpress.XtraGrid.Columns.GridColumn photonote;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label lab_t1;
        private System.Windows.Forms.Label lab_photocount;
        private System.Windows.Forms.Label lab_t2;
        private System.Windows.Forms.Label lab_dresscount;
        private System.Windows.Forms.Label lab_t3;
    }
}
