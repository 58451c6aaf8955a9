namespace FenlaRa.A_Statistics
{
    partial class Frm_OperationNote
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
            this.txt_staff = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_Search = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.create_time = new DevExpress.XtraGrid.Columns.GridColumn();
            this.staff_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.staff_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.module = new DevExpress.XtraGrid.Columns.GridColumn();
            this.controller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.action = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customer_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.old_data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.data = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lab_all = new System.Windows.Forms.Label();
            this.lab_t1 = new System.Windows.Forms.Label();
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
            this.pab_g_top.Controls.Add(this.txt_staff);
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
            this.label1.Text = "操作日期";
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
            this.label3.Text = "操作人";
            // 
            // txt_staff
            // 
            this.txt_staff.Location = new System.Drawing.Point(376, 16);
            this.txt_staff.Name = "txt_staff";
            this.txt_staff.Size = new System.Drawing.Size(130, 24);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(516, 20);
            this.label4.Name = "label4";
            this.label4.Text = "搜索";
            // 
            // txt_Search
            // 
            this.txt_Search.Location = new System.Drawing.Point(552, 16);
            this.txt_Search.Name = "txt_Search";
            this.txt_Search.Size = new System.Drawing.Size(130, 24);
            // 
            // btn_sel
            // 
            this.btn_sel.Location = new System.Drawing.Point(692, 12);
            this.btn_sel.Name = "btn_sel";
            this.btn_sel.Size = new System.Drawing.Size(90, 32);
            this.btn_sel.Text = "查询";
            this.btn_sel.Click += new System.EventHandler(this.btn_sel_Click);
            // 
            // btn_DCExcel
            // 
            this.btn_DCExcel.Location = new System.Drawing.Point(792, 12);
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
            this.create_time,
            this.staff_name,
            this.staff_id,
            this.module,
            this.controller,
            this.action,
            this.customer_id,
            this.old_data,
            this.data});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // create_time
            // 
            this.create_time.Caption = "操作时间";
            this.create_time.FieldName = "create_time";
            this.create_time.Name = "create_time";
            this.create_time.Visible = true;
            this.create_time.VisibleIndex = 0;
            // 
            // staff_name
            // 
            this.staff_name.Caption = "操作人";
            this.staff_name.FieldName = "staff_name";
            this.staff_name.Name = "staff_name";
            this.staff_name.Visible = true;
            this.staff_name.VisibleIndex = 1;
            // 
            // staff_id
            // 
            this.staff_id.Caption = "工号";
            this.staff_id.FieldName = "staff_id";
            this.staff_id.Name = "staff_id";
            this.staff_id.Visible = true;
            this.staff_id.VisibleIndex = 2;
            // 
            // module
            // 
            this.module.Caption = "模块";
            this.module.FieldName = "module";
            this.module.Name = "module";
            this.module.Visible = true;
            this.module.VisibleIndex = 3;
            // 
            // controller
            // 
            this.controller.Caption = "功能";
            this.controller.FieldName = "controller";
            this.controller.Name = "controller";
            this.controller.Visible = true;
            this.controller.VisibleIndex = 4;
            // 
            // action
            // 
            this.action.Caption = "操作";
            this.action.FieldName = "action";
            this.action.Name = "action";
            this.action.Visible = true;
            this.action.VisibleIndex = 5;
            // 
            // customer_id
            // 
            this.customer_id.Caption = "客户编号";
            this.customer_id.FieldName = "customer_id";
            this.customer_id.Name = "customer_id";
            this.customer_id.Visible = true;
            this.customer_id.VisibleIndex = 6;
            // 
            // old_data
            // 
            this.old_data.Caption = "原内容";
            this.old_data.FieldName = "old_data";
            this.old_data.Name = "old_data";
            this.old_data.Visible = true;
            this.old_data.VisibleIndex = 7;
            // 
            // data
            // 
            this.data.Caption = "新内容";
            this.data.FieldName = "data";
            this.data.Name = "data";
            this.data.Visible = true;
            this.data.VisibleIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lab_t1);
            this.panel1.Controls.Add(this.lab_all);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1400, 50);
            // 
            // lab_t1
            // 
            this.lab_t1.AutoSize = true;
            this.lab_t1.Location = new System.Drawing.Point(26, 16);
            this.lab_t1.Name = "lab_t1";
            this.lab_t1.Text = "总条数：";
            // 
            // lab_all
            // 
            this.lab_all.AutoSize = true;
            this.lab_all.ForeColor = System.Drawing.Color.Red;
            this.lab_all.Location = new System.Drawing.Point(88, 16);
            this.lab_all.Name = "lab_all";
            this.lab_all.Text = "0";
            // 
            // Frm_OperationNote
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pab_g_top);
            this.Name = "Frm_OperationNote";
            this.Size = new System.Drawing.Size(1400, 873);
            this.Load += new System.EventHandler(this.Frm_OperationNote_Load);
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
        private DevExpress.XtraEditors.TextEdit txt_staff;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_Search;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.Columns.GridColumn create_time;
        private DevExpress.XtraGrid.Columns.GridColumn staff_name;
        private DevExpress.XtraGrid.Columns.GridColumn staff_id;
        private DevExpress.XtraGrid.Columns.GridColumn module;
        private DevExpress.XtraGrid.Columns.GridColumn controller;
        private DevExpress.XtraGrid.Columns.GridColumn action;
        private DevExpress.XtraGrid.Columns.GridColumn customer_id;
        private DevExpress.XtraGrid.Columns.GridColumn old_data;
        private DevExpress.XtraGrid.Columns.GridColumn data;
        private System.Windows.Forms.Label lab_all;
        private System.Windows.Forms.Label lab_t1;
    }
}
