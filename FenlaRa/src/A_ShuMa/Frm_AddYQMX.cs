/*
 * Dialog that either inserts a new row into sm_yqmxinfo or updates an existing one, depending on
 * the flag passed with a DataRow. Load copies the order number from the row, fills the state and
 * retoucher lookups, and in edit mode copies the row's columns into the editors. The confirm
 * button sends either a column dictionary to Client.Instance.addDateSetting or one UPDATE
 * statement to Client.Instance.bill. On success it calls Last_SmYQMX with the order number and
 * sets DialogResult to OK. The folder picker fills the file-size field with the recursive byte
 * total of a folder, shown in kilobytes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_ShuMa
{
    public class Frm_AddYQMX : DorvaTixControls.Frm_Layer
    {
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private DevExpress.XtraEditors.LookUpEdit cm_xiupianshi;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_yqxpstate;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txt_xpzs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label17;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraEditors.TextEdit txt_txzs;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txt_zxpzs;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txt_filesize;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

        /// <summary>
        /// True sends btn_add_Click down the insert path, false down the update path.
        /// </summary>
        private bool _isadd = false;
        /// <summary>
        /// Source row: orderId fills the order box, pid becomes photoid on insert, and yqmxid
        /// selects the row to update.
        /// </summary>
        private DataRow _dr = null;

        //要求实体
        private int yqzdid = 0;
        /// <summary>
        /// Copied from the logged-in operator in Load; they scope the retoucher list and are stored
        /// on inserted rows.
        /// </summary>
        private string _shopcode = "";
        private string _shopname = "";

        private System.ComponentModel.IContainer components = null;


        public Frm_AddYQMX()
        {
            InitializeComponent();
        }

        public Frm_AddYQMX(System.Data.DataRow dr,bool isadd)
        {
            InitializeComponent();
            _isadd = isadd;
            _dr = dr;
        }


        /// <summary>
        /// Runs once when the form loads, overriding the designer defaults, such as the fixed date
        /// in superTimeDay1, before edit mode copies the row's values in.
        /// </summary>
        private void Frm_AddYQMX_Load(object sender, EventArgs e)
        {
            ((Control)this.txt_order).Text = _dr["orderId"].ToString();

            _shopcode = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;

            this.superTimeDay1.EditValue = null;
            // The state list holds two states plus an empty entry, so the state can be left blank;
            // setting EditValue to "" selects that blank entry.
            MyDataTable xplist = new MyDataTable();
            xplist.Add("已修完", "已修完");
            xplist.Add("未修完", "未修完");
            xplist.Add("", "");

            this.cm_yqxpstate.Properties.DataSource = xplist.Dt;
            this.cm_yqxpstate.Properties.DisplayMember = "value";
            this.cm_yqxpstate.Properties.ValueMember = "key";
            this.cm_yqxpstate.EditValue = "";


            // Only staff with the retoucher duty in the operator's shop are listed, and the
            // current operator is preselected by staff id.
            this.cm_xiupianshi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.修片师, _shopcode).Tables[0];
            this.cm_xiupianshi.Properties.DisplayMember = "StaffName";
            this.cm_xiupianshi.Properties.ValueMember = "StaffID";
            this.cm_xiupianshi.Properties.NullText = "";
            this.cm_xiupianshi.EditValue = Client.Instance.Operater.Staffid;


            //修改母单
            if (_dr != null)
            {
                // State and retoucher are set through Text rather than EditValue because the
                // insert path stores their display text, not their keys.
                if (!_isadd)
                {
                    this.txt_order.Text = _dr["orderId"].ToString();
                    this.cm_yqxpstate.Text = _dr["mxstate"].ToString();
                    this.cm_xiupianshi.Text = _dr["xpstaff"].ToString();
                    //完成日期
                    if (!string.IsNullOrEmpty(_dr["xpwcday"].ToString()))
                    {
                        // An empty xpwcday leaves the editor null, so saving again writes
                        // xpwcday=null.
                        this.superTimeDay1.EditValue = Convert.ToDateTime(_dr["xpwcday"].ToString());
                    }
                    else {
                        this.superTimeDay1.EditValue = null;
                    }
                    this.txt_xpzs.Text = _dr["xpcount"].ToString();
                    this.txt_txzs.Text = _dr["texiaocount"].ToString();
                    this.txt_zxpzs.Text = _dr["zxpcount"].ToString();
                    this.txt_ordernote.Text = _dr["xpremarks"].ToString();
                    this.txt_filesize.Text = _dr["filesizes"].ToString();
                }
            }

            
        }

        #region 添加要求过程母单
        /// <summary>
        /// Insert builds a column-to-value dictionary. Update builds one SQL statement from the
        /// same editors.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (_isadd)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("photoid", _dr["pid"].ToString());
                dic.Add("orderId", this.txt_order.Text.Trim());
                dic.Add("mxstate", this.cm_yqxpstate.Text);
                dic.Add("xpstaff", this.cm_xiupianshi.Text);
                // With no date chosen, xpwcday is left out of the dictionary entirely.
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    dic.Add("xpwcday", this.superTimeDay1.Text); // 完成时间
                }
                dic.Add("xpcount", this.txt_xpzs.Text);
                dic.Add("texiaocount", this.txt_txzs.Text);
                dic.Add("zxpcount",this.txt_zxpzs.Text);
                dic.Add("xpremarks", this.txt_ordernote.Text); 
                dic.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("shop_code", _shopcode);
                dic.Add("shop_name", _shopname);
                dic.Add("filesizes", this.txt_filesize.Text);
                // A reply starting with "数据" is shown as a message and the dialog stays open. Any
                // other reply is taken as the new id, and Convert.ToInt32 throws if it is not
                // numeric.
                string msg = Client.Instance.addDateSetting("sm_yqmxinfo", _shopcode, null, dic, true);
                if (msg.StartsWith("数据"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    yqzdid = Convert.ToInt32(msg);

                    // Called on both the insert and the update path, after the data has been
                    // written.
                    Client.Instance.Last_SmYQMX(this.txt_order.Text);

                    DialogResult = DialogResult.OK;
                    
                }
            }
            else
            {
                //修改修片
                
                string sqltime = "";
                // The date is normalised to yyyy-MM-dd and quoted. An empty editor writes SQL null
                // instead.
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    sqltime = ",xpwcday='" + Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";
                }
                else {
                    sqltime = ",xpwcday=null";
                }

                List<string> sqlList = new List<string>();
                // Every text value and the id go through EscapeSql before being concatenated into
                // the statement.
                sqlList.Add(" update  sm_yqmxinfo set  mxstate='" + EscapeSql(this.cm_yqxpstate.Text) + "'" + sqltime + ",xpstaff='" + EscapeSql(this.cm_xiupianshi.Text)
                    + "',xpcount='" + EscapeSql(this.txt_xpzs.Text) + "',texiaocount='" + EscapeSql(this.txt_txzs.Text) + "',zxpcount='" + EscapeSql(this.txt_zxpzs.Text) +
                    "',xpremarks='" + EscapeSql(this.txt_ordernote.Text) + "',filesizes='"+EscapeSql(this.txt_filesize.Text)+"'  where id='" + EscapeSql(_dr["yqmxid"].ToString()) + "'");
                // When bill returns false, no message is shown and the dialog stays open.
                bool re = Client.Instance.bill(sqlList);
                if (re)
                {
                    Client.Instance.Last_SmYQMX(this.txt_order.Text);

                    DialogResult = DialogResult.OK;
                }
            }
            
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside its SQL string literal, e.g. O'Neil
        /// becomes O''Neil. Null becomes an empty string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion


        //获取路径
        private void button1_Click(object sender, EventArgs e)
        {
            
            // Only an OK result replaces the size text. Cancelling keeps the previous value.
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string filepath = folderBrowserDialog.SelectedPath;
                // Integer division truncates: 2,500 bytes gives "2kb", and anything under 1,024
                // bytes gives "0kb".
                this.txt_filesize.Text = (FileSize(filepath) / 1024).ToString()+"kb";
            }
        }


        #region 获取文件夹大小
        /// <summary>
        /// A path that is not an existing file is treated as a directory and its entries are summed
        /// recursively. A file returns its length. A missing path makes GetFileSystemEntries throw.
        /// </summary>
        public static long FileSize(string filePath)
        {
            long size = 0;
           
            if (!System.IO.File.Exists(filePath))
            {
                string[] fileList = System.IO.Directory.GetFileSystemEntries(filePath);
                foreach (string file in fileList)
                {
                    size += FileSize(file);
                }
            }
            else
            {
                System.IO.FileInfo fi = new System.IO.FileInfo(filePath);
                return fi.Length;
            }

            return size;
        }
        #endregion

        #region 关闭窗口
        private void button41_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region 清空修片师
        private void cm_xiupianshi_KeyDown(object sender, KeyEventArgs e)
        {
            // Backspace clears the whole selection at once. The editor then shows the empty
            // NullText set in Load, and saving stores an empty retoucher name.
            if (e.KeyCode == Keys.Back)
            {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer component container, if any, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.cm_xiupianshi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_yqxpstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_xpzs = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.txt_txzs = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_zxpzs = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_filesize = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_xiupianshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqxpstate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_xpzs.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_txzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zxpzs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_filesize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(133, 110);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(164, 26);
            this.superTimeDay1.TabIndex = 461;
            // 
            // cm_xiupianshi
            // 
            this.cm_xiupianshi.Location = new System.Drawing.Point(404, 201);
            this.cm_xiupianshi.Name = "cm_xiupianshi";
            this.cm_xiupianshi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_xiupianshi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_xiupianshi.Properties.Appearance.Options.UseFont = true;
            this.cm_xiupianshi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_xiupianshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_xiupianshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "修片师")});
            this.cm_xiupianshi.Properties.NullText = "--选择选择--";
            this.cm_xiupianshi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_xiupianshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_xiupianshi.Size = new System.Drawing.Size(164, 26);
            this.cm_xiupianshi.TabIndex = 460;
            this.cm_xiupianshi.KeyDown += new KeyEventHandler(cm_xiupianshi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(311, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(77, 20);
            this.label7.TabIndex = 459;
            this.label7.Text = "修 片 师 ：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 66);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 457;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(40, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 458;
            this.label6.Text = "订单单号：";
            // 
            // cm_yqxpstate
            // 
            this.cm_yqxpstate.Location = new System.Drawing.Point(133, 204);
            this.cm_yqxpstate.Name = "cm_yqxpstate";
            this.cm_yqxpstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_yqxpstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_yqxpstate.Properties.Appearance.Options.UseFont = true;
            this.cm_yqxpstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_yqxpstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_yqxpstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_yqxpstate.Properties.NullText = "--选择选择--";
            this.cm_yqxpstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_yqxpstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_yqxpstate.Size = new System.Drawing.Size(164, 26);
            this.cm_yqxpstate.TabIndex = 456;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 206);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 455;
            this.label5.Text = "美修状态：";
            // 
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(133, 252);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 454;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(40, 256);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 453;
            this.label4.Text = "修片备注：";
            // 
            // txt_xpzs
            // 
            this.txt_xpzs.EditValue = "0";
            this.txt_xpzs.Location = new System.Drawing.Point(405, 107);
            this.txt_xpzs.Name = "txt_xpzs";
            this.txt_xpzs.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_xpzs.Properties.Appearance.Options.UseFont = true;
            this.txt_xpzs.Size = new System.Drawing.Size(164, 26);
            this.txt_xpzs.TabIndex = 451;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(312, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 452;
            this.label2.Text = "修片张数：";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(40, 110);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 450;
            this.label17.Text = "修完日期：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button41);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(0, 570);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(613, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 462;
            // 
            // button41
            // 
            this.button41.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button41.Location = new System.Drawing.Point(313, 13);
            this.button41.MaximumSize = new System.Drawing.Size(100, 30);
            this.button41.MinimumSize = new System.Drawing.Size(100, 30);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(100, 30);
            this.button41.TabIndex = 3;
            this.button41.Text = "取消";
            this.button41.Click += new System.EventHandler(this.button41_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(207, 13);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 2;
            this.btn_add.Text = "确定";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // txt_txzs
            // 
            this.txt_txzs.EditValue = "0";
            this.txt_txzs.Location = new System.Drawing.Point(133, 157);
            this.txt_txzs.Name = "txt_txzs";
            this.txt_txzs.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_txzs.Properties.Appearance.Options.UseFont = true;
            this.txt_txzs.Size = new System.Drawing.Size(164, 26);
            this.txt_txzs.TabIndex = 463;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(40, 158);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 464;
            this.label1.Text = "特效张数：";
            // 
            // txt_zxpzs
            // 
            this.txt_zxpzs.EditValue = "0";
            this.txt_zxpzs.Location = new System.Drawing.Point(404, 157);
            this.txt_zxpzs.Name = "txt_zxpzs";
            this.txt_zxpzs.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_zxpzs.Properties.Appearance.Options.UseFont = true;
            this.txt_zxpzs.Size = new System.Drawing.Size(164, 26);
            this.txt_zxpzs.TabIndex = 465;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(311, 158);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 466;
            this.label3.Text = "总修张数：";
            // 
            // txt_filesize
            // 
            this.txt_filesize.EditValue = "0";
            this.txt_filesize.Location = new System.Drawing.Point(133, 443);
            this.txt_filesize.Name = "txt_filesize";
            this.txt_filesize.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_filesize.Properties.Appearance.Options.UseFont = true;
            this.txt_filesize.Properties.ReadOnly = true;
            this.txt_filesize.Size = new System.Drawing.Size(164, 26);
            this.txt_filesize.TabIndex = 467;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(40, 444);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 20);
            this.label8.TabIndex = 468;
            this.label8.Text = "文件大小：";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(303, 443);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 29);
            this.button1.TabIndex = 469;
            this.button1.Text = "选择";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Frm_AddYQMX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txt_filesize);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_zxpzs);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_txzs);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.cm_xiupianshi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_yqxpstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_xpzs);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddYQMX";
            this.Text = "Frm_AddYQMX";
            this.Load += new System.EventHandler(this.Frm_AddYQMX_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_xpzs, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_yqxpstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_xiupianshi, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txt_txzs, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txt_zxpzs, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txt_filesize, 0);
            this.Controls.SetChildIndex(this.button1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_xiupianshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqxpstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_xpzs.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_txzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_zxpzs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_filesize.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
        #endregion
    }
}
