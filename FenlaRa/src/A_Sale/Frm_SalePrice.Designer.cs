namespace FenlaRa.A_Sale
{
    partial class Frm_SalePrice
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lab_info;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private System.Windows.Forms.Panel pan_bottom;
        private DevExpress.XtraEditors.LookUpEdit cmb_item;
        private DevExpress.XtraEditors.TextEdit txt_amount;
        private DorvaTixControls.Button.button10 btn_additem;
        private DorvaTixControls.Button.button10 btn_del;
        private DorvaTixControls.Button.button10 btn_upgrade;
        private DorvaTixControls.Button.button10 btn_save;
        private DorvaTixControls.Button.button10 btn_signature;
        private DorvaTixControls.Button.button10 btn_pay;
        private DorvaTixControls.Button.button10 btn_close;
        private System.Windows.Forms.Label lab_total;
        private System.Windows.Forms.Label lab_paid;
        private System.Windows.Forms.Label lab_nopay;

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
            this.lab_info = new System.Windows.Forms.Label();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pan_bottom = new System.Windows.Forms.Panel();
            this.cmb_item = new DevExpress.XtraEditors.LookUpEdit();
            this.txt_amount = new DevExpress.XtraEditors.TextEdit();
            this.btn_additem = new DorvaTixControls.Button.button10();
            this.btn_del = new DorvaTixControls.Button.button10();
            this.btn_upgrade = new DorvaTixControls.Button.button10();
            this.btn_save = new DorvaTixControls.Button.button10();
            this.btn_signature = new DorvaTixControls.Button.button10();
            this.btn_pay = new DorvaTixControls.Button.button10();
            this.btn_close = new DorvaTixControls.Button.button10();
            this.lab_total = new System.Windows.Forms.Label();
            this.lab_paid = new System.Windows.Forms.Label();
            this.lab_nopay = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pan_bottom.SuspendLayout();
            this.SuspendLayout();
            System.Drawing.Font font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            // 
            // lab_info
            // 
            this.lab_info.Dock = System.Windows.Forms.DockStyle.Top;
            this.lab_info.Font = font;
            this.lab_info.Name = "lab_info";
            this.lab_info.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.lab_info.Size = new System.Drawing.Size(980, 36);
            this.lab_info.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            string[,] cols = {
                { "sorting", "序", "0" }, { "categories", "类别", "0" }, { "consumption_name", "消费项目", "0" },
                { "amount", "数量", "1" }, { "price", "单价", "1" }, { "total", "金额", "1" },
                { "item_pagecount", "P数", "1" }, { "item_sheetscount", "入册数", "1" }, { "servicenumber", "服次", "1" },
                { "remarks", "备注", "1" }, { "updateremarks", "升级说明", "0" } };
            for (int i = 0; i < cols.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn c = new DevExpress.XtraGrid.Columns.GridColumn();
                c.FieldName = cols[i, 0];
                c.Caption = cols[i, 1];
                c.Name = "col_" + cols[i, 0];
                c.OptionsColumn.AllowEdit = cols[i, 2] == "1";
                c.Visible = true;
                c.VisibleIndex = i;
                this.gridView1.Columns.Add(c);
            }
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // pan_bottom
            // 
            this.pan_bottom.Controls.Add(this.cmb_item);
            this.pan_bottom.Controls.Add(this.txt_amount);
            this.pan_bottom.Controls.Add(this.btn_additem);
            this.pan_bottom.Controls.Add(this.btn_del);
            this.pan_bottom.Controls.Add(this.btn_upgrade);
            this.pan_bottom.Controls.Add(this.lab_total);
            this.pan_bottom.Controls.Add(this.lab_paid);
            this.pan_bottom.Controls.Add(this.lab_nopay);
            this.pan_bottom.Controls.Add(this.btn_save);
            this.pan_bottom.Controls.Add(this.btn_signature);
            this.pan_bottom.Controls.Add(this.btn_pay);
            this.pan_bottom.Controls.Add(this.btn_close);
            this.pan_bottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pan_bottom.Name = "pan_bottom";
            this.pan_bottom.Size = new System.Drawing.Size(980, 100);
            // 
            // cmb_item
            // 
            this.cmb_item.Location = new System.Drawing.Point(10, 10);
            this.cmb_item.Name = "cmb_item";
            this.cmb_item.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_name", "产品"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("item_price", "单价")});
            this.cmb_item.Size = new System.Drawing.Size(220, 28);
            // 
            // txt_amount
            // 
            this.txt_amount.Location = new System.Drawing.Point(240, 10);
            this.txt_amount.Name = "txt_amount";
            this.txt_amount.Size = new System.Drawing.Size(60, 28);
            this.txt_amount.Text = "1";
            // 
            // btn_additem
            // 
            this.btn_additem.Location = new System.Drawing.Point(310, 10);
            this.btn_additem.Name = "btn_additem";
            this.btn_additem.Text = "添加项目";
            this.btn_additem.Click += new System.EventHandler(this.btn_additem_Click);
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(420, 10);
            this.btn_del.Name = "btn_del";
            this.btn_del.Text = "删除项目";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_upgrade
            // 
            this.btn_upgrade.Location = new System.Drawing.Point(530, 10);
            this.btn_upgrade.Name = "btn_upgrade";
            this.btn_upgrade.Text = "产品升级";
            this.btn_upgrade.Click += new System.EventHandler(this.btn_upgrade_Click);
            // 
            // lab_total, lab_paid, lab_nopay
            // 
            this.lab_total.Font = font;
            this.lab_total.Location = new System.Drawing.Point(10, 56);
            this.lab_total.Name = "lab_total";
            this.lab_total.Size = new System.Drawing.Size(180, 30);
            this.lab_paid.Font = font;
            this.lab_paid.Location = new System.Drawing.Point(190, 56);
            this.lab_paid.Name = "lab_paid";
            this.lab_paid.Size = new System.Drawing.Size(160, 30);
            this.lab_nopay.Font = font;
            this.lab_nopay.Location = new System.Drawing.Point(350, 56);
            this.lab_nopay.Name = "lab_nopay";
            this.lab_nopay.Size = new System.Drawing.Size(160, 30);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(640, 56);
            this.btn_save.Name = "btn_save";
            this.btn_save.Text = "保存";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // btn_signature
            // 
            this.btn_signature.Location = new System.Drawing.Point(750, 56);
            this.btn_signature.Name = "btn_signature";
            this.btn_signature.Text = "电子签名";
            this.btn_signature.Click += new System.EventHandler(this.btn_signature_Click);
            // 
            // btn_pay
            // 
            this.btn_pay.Location = new System.Drawing.Point(750, 10);
            this.btn_pay.Name = "btn_pay";
            this.btn_pay.Text = "收款";
            this.btn_pay.Click += new System.EventHandler(this.btn_pay_Click);
            // 
            // btn_close
            // 
            this.btn_close.Location = new System.Drawing.Point(860, 56);
            this.btn_close.Name = "btn_close";
            this.btn_close.Text = "关闭";
            this.btn_close.Click += new System.EventHandler(this.btn_close_Click);
            // 
            // Frm_SalePrice
            // 
            this.ClientSize = new System.Drawing.Size(980, 560);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.pan_bottom);
            this.Controls.Add(this.lab_info);
            this.Controls.SetChildIndex(this.lab_info, 0);
            this.Controls.SetChildIndex(this.pan_bottom, 0);
            this.Controls.SetChildIndex(this.gridControl1, 0);
            this.Formtext = "消费明细";
            this.Name = "Frm_SalePrice";
            this.Text = "Frm_SalePrice";
            this.Load += new System.EventHandler(this.Frm_SalePrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pan_bottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
