namespace FenlaRa.A_Guest
{
    partial class Frm_GuestZDorder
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
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.textEdit8 = new DevExpress.XtraEditors.TextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.cm_consumptiontype = new DevExpress.XtraEditors.LookUpEdit();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treelistcolum1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.labelX16 = new DevComponents.DotNetBar.LabelX();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.txt_Customernote = new DevExpress.XtraEditors.MemoEdit();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_consumptiontype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customernote.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(31, 156);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(77, 22);
            this.labelX2.TabIndex = 328;
            this.labelX2.Tag = "";
            this.labelX2.Text = "订单日期：";
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(31, 112);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(77, 22);
            this.labelX3.TabIndex = 331;
            this.labelX3.Tag = "";
            this.labelX3.Text = "订单单号：";
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(126, 109);
            this.textEdit8.Name = "textEdit8";
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Size = new System.Drawing.Size(360, 26);
            this.textEdit8.TabIndex = 0;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(31, 200);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(79, 20);
            this.label31.TabIndex = 340;
            this.label31.Text = "消费类型：";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(31, 239);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 342;
            this.label1.Text = "客户备注：";
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(206, 12);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 0;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = null;
            this.superTimeDay1.Enabled = false;
            this.superTimeDay1.Location = new System.Drawing.Point(126, 153);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Size = new System.Drawing.Size(360, 26);
            this.superTimeDay1.TabIndex = 345;
            // 
            // cm_consumptiontype
            // 
            this.cm_consumptiontype.Location = new System.Drawing.Point(126, 197);
            this.cm_consumptiontype.Name = "cm_consumptiontype";
            this.cm_consumptiontype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_consumptiontype.Properties.Appearance.Options.UseFont = true;
            this.cm_consumptiontype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_consumptiontype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("consumption_name", "消费类型")});
            this.cm_consumptiontype.Properties.NullText = "选择消费类型";
            this.cm_consumptiontype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_consumptiontype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_consumptiontype.Size = new System.Drawing.Size(360, 26);
            this.cm_consumptiontype.TabIndex = 346;
            // 
            // treeList1
            // 
            this.treeList1.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeList1.Appearance.HeaderPanel.Options.UseFont = true;
            this.treeList1.ColumnPanelRowHeight = 30;
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treelistcolum1});
            this.treeList1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeList1.Location = new System.Drawing.Point(552, 68);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsView.ShowCheckBoxes = true;
            this.treeList1.RowHeight = 30;
            this.treeList1.Size = new System.Drawing.Size(337, 284);
            this.treeList1.TabIndex = 399;
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = "treeListColumn1";
            this.treeListColumn1.FieldName = "shop_code";
            this.treeListColumn1.MinWidth = 32;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Width = 91;
            // 
            // treelistcolum1
            // 
            this.treelistcolum1.Caption = "资料以下门店可共享";
            this.treelistcolum1.FieldName = "shop_name";
            this.treelistcolum1.MinWidth = 32;
            this.treelistcolum1.Name = "treelistcolum1";
            this.treelistcolum1.Visible = true;
            this.treelistcolum1.VisibleIndex = 0;
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(126, 65);
            this.cm_shop.Name = "cm_shop";
            this.cm_shop.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shop.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_shop.Properties.Appearance.Options.UseFont = true;
            this.cm_shop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shop.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_shop.Properties.ImmediatePopup = true;
            this.cm_shop.Properties.NullText = "--服务店面--";
            this.cm_shop.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shop.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_shop.Size = new System.Drawing.Size(360, 26);
            this.cm_shop.TabIndex = 400;
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(31, 68);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(77, 22);
            this.labelX16.TabIndex = 401;
            this.labelX16.Text = "服务店面：";
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(126, 390);
            this.textEdit1.MaximumSize = new System.Drawing.Size(130, 28);
            this.textEdit1.MinimumSize = new System.Drawing.Size(130, 28);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(130, 24);
            this.textEdit1.TabIndex = 402;
            this.textEdit1.Visible = false;
            // 
            // txt_Customernote
            // 
            this.txt_Customernote.EditValue = "";
            this.txt_Customernote.Location = new System.Drawing.Point(126, 241);
            this.txt_Customernote.Name = "txt_Customernote";
            this.txt_Customernote.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Customernote.Properties.Appearance.Options.UseFont = true;
            this.txt_Customernote.Size = new System.Drawing.Size(360, 177);
            this.txt_Customernote.TabIndex = 403;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 492);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(527, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 404;
            // 
            // Frm_GuestZDorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(527, 552);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_Customernote);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.cm_shop);
            this.Controls.Add(this.labelX16);
            this.Controls.Add(this.treeList1);
            this.Controls.Add(this.cm_consumptiontype);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label31);
            this.Controls.Add(this.textEdit8);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.labelX2);
            this.Formtext = "转门店订单";
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(527, 552);
            this.MinimumSize = new System.Drawing.Size(527, 552);
            this.Name = "Frm_GuestZDorder";
            this.Text = "Frm_GuestZDorder";
            this.Load += new System.EventHandler(this.Frm_GuestZDorder_Load);
            this.Controls.SetChildIndex(this.labelX2, 0);
            this.Controls.SetChildIndex(this.labelX3, 0);
            this.Controls.SetChildIndex(this.textEdit8, 0);
            this.Controls.SetChildIndex(this.label31, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.cm_consumptiontype, 0);
            this.Controls.SetChildIndex(this.treeList1, 0);
            this.Controls.SetChildIndex(this.labelX16, 0);
            this.Controls.SetChildIndex(this.cm_shop, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.txt_Customernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_consumptiontype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Customernote.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraEditors.TextEdit textEdit8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label1;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.LookUpEdit cm_consumptiontype;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treelistcolum1;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.MemoEdit txt_Customernote;
        private DevComponents.DotNetBar.PanelEx panelEx3;
    }
}
