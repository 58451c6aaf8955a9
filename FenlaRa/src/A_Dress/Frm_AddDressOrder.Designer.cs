namespace FenlaRa.A_Dress
{
    partial class Frm_AddDressOrder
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
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.button101 = new DorvaTixControls.Button.button10();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.cm_mishu = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_huijian = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit3 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit4 = new DevExpress.XtraEditors.TextEdit();
            this.cm_danju = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_zhuguan = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cm_menshi = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cm_genzhuang = new DevExpress.XtraEditors.LookUpEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_dress_count = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_dress_price = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.superTimeDay2 = new DevExpress.XtraEditors.DateEdit();
            this.superTimeDay3 = new DevExpress.XtraEditors.DateEdit();
            this.mm_remark = new DevExpress.XtraEditors.MemoEdit();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.label17 = new System.Windows.Forms.Label();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.cm_shop = new DevExpress.XtraEditors.LookUpEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_dress_size = new DevExpress.XtraEditors.TextEdit();
            this.txt_dress_designerbz = new DevExpress.XtraEditors.MemoEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.date_sjweddingdate = new DevExpress.XtraEditors.DateEdit();
            this.label20 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cm_mishu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huijian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_danju.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_zhuguan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_menshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_genzhuang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_count.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_price.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay3.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mm_remark.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_size.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_designerbz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sjweddingdate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sjweddingdate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(36, 497);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(90, 21);
            this.label12.TabIndex = 331;
            this.label12.Text = "礼服备注：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(306, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 23);
            this.label11.TabIndex = 329;
            this.label11.Text = "服务店面：";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(306, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 21);
            this.label9.TabIndex = 327;
            this.label9.Text = "归还时间：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(36, 265);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(90, 21);
            this.label10.TabIndex = 324;
            this.label10.Text = "归还日期：";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(36, 308);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 21);
            this.label8.TabIndex = 323;
            this.label8.Text = "回件人员：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(306, 93);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 321;
            this.label7.Text = "礼服秘书：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(306, 221);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 319;
            this.label5.Text = "取件时间：";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(36, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 316;
            this.label6.Text = "取件日期：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(306, 179);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 315;
            this.label4.Text = "挑选时间：";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(36, 93);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(90, 21);
            this.label13.TabIndex = 313;
            this.label13.Text = "单据类型：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(36, 179);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 310;
            this.label14.Text = "挑选日期：";
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(191, 15);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 0;
            this.button101.Text = "确定";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(298, 15);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 1;
            this.button41.Text = "取消";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // cm_mishu
            // 
            this.cm_mishu.Location = new System.Drawing.Point(396, 92);
            this.cm_mishu.Name = "cm_mishu";
            this.cm_mishu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_mishu.Properties.Appearance.Options.UseFont = true;
            this.cm_mishu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_mishu.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "礼服秘书")});
            this.cm_mishu.Properties.NullText = "--礼服秘书--";
            this.cm_mishu.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cm_mishu.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_mishu.Size = new System.Drawing.Size(162, 28);
            this.cm_mishu.TabIndex = 3;
            this.cm_mishu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // cm_huijian
            // 
            this.cm_huijian.Location = new System.Drawing.Point(127, 306);
            this.cm_huijian.Name = "cm_huijian";
            this.cm_huijian.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_huijian.Properties.Appearance.Options.UseFont = true;
            this.cm_huijian.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_huijian.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "回件人员")});
            this.cm_huijian.Properties.NullText = "--回件人员--";
            this.cm_huijian.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_huijian.Size = new System.Drawing.Size(162, 28);
            this.cm_huijian.TabIndex = 12;
            this.cm_huijian.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(396, 180);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.textEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit1.Properties.MaxLength = 4;
            this.textEdit1.Size = new System.Drawing.Size(162, 28);
            this.textEdit1.TabIndex = 7;
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(396, 222);
            this.textEdit3.Name = "textEdit3";
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit3.Properties.MaxLength = 4;
            this.textEdit3.Size = new System.Drawing.Size(162, 28);
            this.textEdit3.TabIndex = 9;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(396, 264);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Mask.EditMask = "([0-1]{1}[0-9]{1}[0-5]{1}[0-9]{1})|(2[0-3]{1}[0-5]{1}[0-9]{1})";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit4.Properties.MaxLength = 4;
            this.textEdit4.Size = new System.Drawing.Size(162, 28);
            this.textEdit4.TabIndex = 11;
            // 
            // cm_danju
            // 
            this.cm_danju.Location = new System.Drawing.Point(127, 92);
            this.cm_danju.Name = "cm_danju";
            this.cm_danju.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_danju.Properties.Appearance.Options.UseFont = true;
            this.cm_danju.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_danju.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("danju_name", "单据类型")});
            this.cm_danju.Properties.NullText = "--单据类型--";
            this.cm_danju.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.cm_danju.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_danju.Size = new System.Drawing.Size(162, 28);
            this.cm_danju.TabIndex = 2;
            this.cm_danju.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // cm_zhuguan
            // 
            this.cm_zhuguan.Location = new System.Drawing.Point(396, 306);
            this.cm_zhuguan.Name = "cm_zhuguan";
            this.cm_zhuguan.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_zhuguan.Properties.Appearance.Options.UseFont = true;
            this.cm_zhuguan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_zhuguan.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "礼服主管")});
            this.cm_zhuguan.Properties.NullText = "--礼服主管--";
            this.cm_zhuguan.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_zhuguan.Size = new System.Drawing.Size(162, 28);
            this.cm_zhuguan.TabIndex = 13;
            this.cm_zhuguan.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(306, 308);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 346;
            this.label1.Text = "礼服主管：";
            // 
            // cm_menshi
            // 
            this.cm_menshi.Location = new System.Drawing.Point(396, 350);
            this.cm_menshi.Name = "cm_menshi";
            this.cm_menshi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_menshi.Properties.Appearance.Options.UseFont = true;
            this.cm_menshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_menshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "门市人员")});
            this.cm_menshi.Properties.NullText = "--门市人员--";
            this.cm_menshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_menshi.Size = new System.Drawing.Size(162, 28);
            this.cm_menshi.TabIndex = 15;
            this.cm_menshi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(306, 352);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 350;
            this.label2.Text = "门市人员：";
            // 
            // cm_genzhuang
            // 
            this.cm_genzhuang.Location = new System.Drawing.Point(127, 350);
            this.cm_genzhuang.Name = "cm_genzhuang";
            this.cm_genzhuang.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_genzhuang.Properties.Appearance.Options.UseFont = true;
            this.cm_genzhuang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_genzhuang.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "跟妆师")});
            this.cm_genzhuang.Properties.NullText = "--跟妆师--";
            this.cm_genzhuang.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_genzhuang.Size = new System.Drawing.Size(162, 28);
            this.cm_genzhuang.TabIndex = 14;
            this.cm_genzhuang.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_danju_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(42, 351);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 21);
            this.label3.TabIndex = 348;
            this.label3.Text = "跟 妆 师：";
            // 
            // txt_dress_count
            // 
            this.txt_dress_count.EditValue = "1";
            this.txt_dress_count.Location = new System.Drawing.Point(127, 136);
            this.txt_dress_count.Name = "txt_dress_count";
            this.txt_dress_count.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dress_count.Properties.Appearance.Options.UseFont = true;
            this.txt_dress_count.Properties.Mask.EditMask = "[0-9]*";
            this.txt_dress_count.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txt_dress_count.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_dress_count.Properties.MaxLength = 6;
            this.txt_dress_count.Properties.NullText = "0";
            this.txt_dress_count.Size = new System.Drawing.Size(162, 28);
            this.txt_dress_count.TabIndex = 4;
            this.txt_dress_count.Leave += new System.EventHandler(this.txt_dress_count_Leave);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(36, 136);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(90, 21);
            this.label15.TabIndex = 352;
            this.label15.Text = "礼服套数：";
            // 
            // txt_dress_price
            // 
            this.txt_dress_price.EditValue = 0;
            this.txt_dress_price.Location = new System.Drawing.Point(396, 136);
            this.txt_dress_price.Name = "txt_dress_price";
            this.txt_dress_price.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dress_price.Properties.Appearance.Options.UseFont = true;
            this.txt_dress_price.Properties.Mask.EditMask = "########.#0";
            this.txt_dress_price.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_dress_price.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_dress_price.Properties.NullText = "0";
            this.txt_dress_price.Size = new System.Drawing.Size(162, 28);
            this.txt_dress_price.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(306, 136);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(90, 21);
            this.label16.TabIndex = 354;
            this.label16.Text = "礼服价格：";
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = null;
            this.superTimeDay1.Location = new System.Drawing.Point(127, 180);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Size = new System.Drawing.Size(162, 26);
            this.superTimeDay1.TabIndex = 6;
            // 
            // superTimeDay2
            // 
            this.superTimeDay2.EditValue = null;
            this.superTimeDay2.Location = new System.Drawing.Point(127, 222);
            this.superTimeDay2.Name = "superTimeDay2";
            this.superTimeDay2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay2.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay2.Size = new System.Drawing.Size(162, 26);
            this.superTimeDay2.TabIndex = 8;
            // 
            // superTimeDay3
            // 
            this.superTimeDay3.EditValue = null;
            this.superTimeDay3.Location = new System.Drawing.Point(127, 264);
            this.superTimeDay3.Name = "superTimeDay3";
            this.superTimeDay3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay3.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay3.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay3.Size = new System.Drawing.Size(162, 26);
            this.superTimeDay3.TabIndex = 10;
            // 
            // mm_remark
            // 
            this.mm_remark.Location = new System.Drawing.Point(127, 499);
            this.mm_remark.Name = "mm_remark";
            this.mm_remark.Size = new System.Drawing.Size(431, 74);
            this.mm_remark.TabIndex = 16;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button101);
            this.panelEx3.Controls.Add(this.button41);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 618);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(594, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 405;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(38, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(88, 23);
            this.label17.TabIndex = 329;
            this.label17.Text = "事 业 部：";
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.Location = new System.Drawing.Point(127, 48);
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lookUpEdit1.Properties.Appearance.Options.UseFont = true;
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("brandclass", "事业部")});
            this.lookUpEdit1.Properties.NullText = "--服务店面--";
            this.lookUpEdit1.Size = new System.Drawing.Size(162, 28);
            this.lookUpEdit1.TabIndex = 0;
            // 
            // cm_shop
            // 
            this.cm_shop.Location = new System.Drawing.Point(396, 49);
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
            this.cm_shop.Size = new System.Drawing.Size(162, 28);
            this.cm_shop.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Location = new System.Drawing.Point(36, 585);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(90, 21);
            this.label18.TabIndex = 407;
            this.label18.Text = "礼服尺寸：";
            // 
            // txt_dress_size
            // 
            this.txt_dress_size.Location = new System.Drawing.Point(127, 583);
            this.txt_dress_size.Name = "txt_dress_size";
            this.txt_dress_size.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_dress_size.Properties.Appearance.Options.UseFont = true;
            this.txt_dress_size.Size = new System.Drawing.Size(431, 28);
            this.txt_dress_size.TabIndex = 408;
            // 
            // txt_dress_designerbz
            // 
            this.txt_dress_designerbz.Location = new System.Drawing.Point(127, 428);
            this.txt_dress_designerbz.Name = "txt_dress_designerbz";
            this.txt_dress_designerbz.Size = new System.Drawing.Size(431, 63);
            this.txt_dress_designerbz.TabIndex = 409;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(36, 426);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 21);
            this.label19.TabIndex = 410;
            this.label19.Text = "跟妆备注：";
            // 
            // date_sjweddingdate
            // 
            this.date_sjweddingdate.EditValue = null;
            this.date_sjweddingdate.Location = new System.Drawing.Point(127, 391);
            this.date_sjweddingdate.Name = "date_sjweddingdate";
            this.date_sjweddingdate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_sjweddingdate.Properties.Appearance.Options.UseFont = true;
            this.date_sjweddingdate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_sjweddingdate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_sjweddingdate.Size = new System.Drawing.Size(162, 26);
            this.date_sjweddingdate.TabIndex = 411;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(36, 391);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(90, 21);
            this.label20.TabIndex = 412;
            this.label20.Text = "实际婚期：";
            // 
            // Frm_AddDressOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(596, 679);
            this.Controls.Add(this.date_sjweddingdate);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.txt_dress_designerbz);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txt_dress_size);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.cm_shop);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.mm_remark);
            this.Controls.Add(this.superTimeDay3);
            this.Controls.Add(this.superTimeDay2);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.txt_dress_price);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.txt_dress_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cm_menshi);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cm_genzhuang);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cm_zhuguan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cm_danju);
            this.Controls.Add(this.textEdit4);
            this.Controls.Add(this.textEdit3);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.cm_huijian);
            this.Controls.Add(this.cm_mishu);
            this.Controls.Add(this.lookUpEdit1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label10);
            this.Formtext = "礼服单据";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddDressOrder";
            this.Text = "Frm_AddDressOrder";
            this.Load += new System.EventHandler(this.Frm_AddDressOrder_Load);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label14, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.label13, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.lookUpEdit1, 0);
            this.Controls.SetChildIndex(this.cm_mishu, 0);
            this.Controls.SetChildIndex(this.cm_huijian, 0);
            this.Controls.SetChildIndex(this.textEdit1, 0);
            this.Controls.SetChildIndex(this.textEdit3, 0);
            this.Controls.SetChildIndex(this.textEdit4, 0);
            this.Controls.SetChildIndex(this.cm_danju, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cm_zhuguan, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cm_genzhuang, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cm_menshi, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txt_dress_count, 0);
            this.Controls.SetChildIndex(this.label16, 0);
            this.Controls.SetChildIndex(this.txt_dress_price, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.superTimeDay2, 0);
            this.Controls.SetChildIndex(this.superTimeDay3, 0);
            this.Controls.SetChildIndex(this.mm_remark, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.cm_shop, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            this.Controls.SetChildIndex(this.txt_dress_size, 0);
            this.Controls.SetChildIndex(this.label19, 0);
            this.Controls.SetChildIndex(this.txt_dress_designerbz, 0);
            this.Controls.SetChildIndex(this.label20, 0);
            this.Controls.SetChildIndex(this.date_sjweddingdate, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cm_mishu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huijian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_danju.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_zhuguan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_menshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_genzhuang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_count.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_price.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay3.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mm_remark.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_size.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_dress_designerbz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sjweddingdate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sjweddingdate.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Controls.button.button4 button41;
        private DevExpress.XtraEditors.LookUpEdit cm_mishu;
        private DevExpress.XtraEditors.LookUpEdit cm_huijian;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevExpress.XtraEditors.LookUpEdit cm_danju;
        private DevExpress.XtraEditors.LookUpEdit cm_zhuguan;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cm_menshi;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit cm_genzhuang;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_dress_count;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txt_dress_price;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.DateEdit superTimeDay2;
        private DevExpress.XtraEditors.DateEdit superTimeDay3;
        private DevExpress.XtraEditors.MemoEdit mm_remark;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit cm_shop;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txt_dress_size;
        private DevExpress.XtraEditors.MemoEdit txt_dress_designerbz;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.DateEdit date_sjweddingdate;
        private System.Windows.Forms.Label label20;
    }
}
