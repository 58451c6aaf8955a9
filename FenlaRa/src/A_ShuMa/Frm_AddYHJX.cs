/*
 * A dialog that adds or edits one sm_yhjxinfo record for an order, chosen by the row and flag
 * passed to the constructor. Load fills the pickers and, in edit mode, copies the row's stored
 * values into the editors. On confirm, add mode sends a column dictionary through addDateSetting,
 * while edit mode builds an UPDATE statement and runs it through bill. Either path that succeeds
 * calls Last_SmYHJX with the order number and closes with DialogResult.OK.
 */
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
namespace FenlaRa.A_ShuMa
{
    public class Frm_AddYHJX : Frm_Layer
    {
        private LookUpEdit cm_jingxiushi;
        private Label label7;
        private TextEdit txt_order;
        private Label label6;
        private LookUpEdit cm_jxstate;
        private Label label5;
        private PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private MemoEdit txt_ordernote;
        private Label label4;
        private TextEdit txt_tsxcount;
        private Label label2;
        private TextEdit txt_jxcount;
        private Label label17;
        private DateEdit superTimeDay1;
        private Label label1;
        private Label label3;
        private CheckBox checkBox1;
        private DateEdit date_registerday;
        private LabelX labelX6;

        /// <summary>
        /// Chooses the path btn_add_Click takes: true inserts a new record, false updates the
        /// record whose id is the row's yhjxid.
        /// </summary>
        bool _isadd = false;

        /// <summary>
        /// Source row; the add path reads its spid column and the edit path reads yhjxid, jxday,
        /// iscaiqie, registerday and the other stored fields.
        /// </summary>
        System.Data.DataRow _dr = null;

        /// <summary>
        ///  精修ID
        /// </summary>
        int yhjxid = 0;

        private System.ComponentModel.IContainer components = null;

        public Frm_AddYHJX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Filled from the logged-in operator in Load; used to load the staff list and written as
        /// shop_code/shop_name on insert.
        /// </summary>
        string _shopcode = "";
        string _shopname = "";

        public Frm_AddYHJX(System.Data.DataRow dr, bool isadd)
        {
            InitializeComponent();
            this._isadd = isadd;
            _dr = dr;
        }

        private void Frm_AddYHJX_Load(object sender, EventArgs e)
        {
            // Load reads orderId from _dr straight away, so the form expects to be built with a
            // row.
            this.txt_order.Text = this._dr["orderId"].ToString();
            _shopcode = FenlaRa.ContractClient.Client.Instance.Operater.Shopcode;
            _shopname = FenlaRa.ContractClient.Client.Instance.Operater.Shopname;

            // Clears the default date set in InitializeComponent, so add mode starts with no
            // completion date.
            this.superTimeDay1.EditValue = null;
            MyDataTable mydt = new MyDataTable();
            mydt.Add("已修完", "已修完");
            mydt.Add("未修完", "未修完");
            // The empty entry lets the state stay blank; setting EditValue to "" selects it.
            mydt.Add("", "");

            cm_jxstate.Properties.DataSource = mydt.Dt;
            cm_jxstate.Properties.DisplayMember = "value";
            cm_jxstate.Properties.ValueMember = "key";
            cm_jxstate.EditValue = "";

            cm_jingxiushi.Properties.DataSource = FenlaRa.ContractClient.Client.Instance.getPersonDuty(PersonDuty.精修, _shopcode).Tables[0];
            cm_jingxiushi.Properties.DisplayMember = "StaffName";
            cm_jingxiushi.Properties.ValueMember = "StaffID";
            this.cm_jingxiushi.Properties.NullText = "";

            // Defaults the picker to the current operator; in edit mode the Text assignment below
            // replaces this with the stored staff name.
            cm_jingxiushi.EditValue = FenlaRa.ContractClient.Client.Instance.Operater.Staffid;
            if (_dr != null)
            {
                if (!this._isadd)
                {
                    this.txt_order.Text = this._dr["orderId"].ToString();
                    this.cm_jxstate.Text = this._dr["yhjxstate"].ToString();
                    this.txt_jxcount.Text = this._dr["jxcount"].ToString();
                    if (!string.IsNullOrEmpty(this._dr["jxday"].ToString()))
                    {
                        this.superTimeDay1.EditValue = Convert.ToDateTime(this._dr["jxday"].ToString());
                    }
                    else
                    {
                        this.superTimeDay1.EditValue = null;
                    }
                    this.txt_tsxcount.Text = this._dr["tsxcount"].ToString();
                    this.cm_jingxiushi.Text = this._dr["jxstaff"].ToString();
                    this.txt_ordernote.Text = this._dr["jxremarks"].ToString();
                    // Only the literal "是" checks the box; any other non-empty value unchecks it,
                    // and an empty value leaves the checkbox as it was.
                    if (!string.IsNullOrEmpty(this._dr["iscaiqie"].ToString()))
                    {
                        if (this._dr["iscaiqie"].ToString() == "是")
                        {
                            this.checkBox1.Checked = true;
                        }
                        else
                        {
                            this.checkBox1.Checked = false;
                        }
                    }
                    try
                    {
                        if (_dr["registerday"].ToString() != "")
                        {
                            // Expects eight-digit yyyyMMdd text; a parse failure is swallowed and
                            // the hidden register-day editor stays unset.
                            date_registerday.DateTime = DateTime.ParseExact(_dr["registerday"].ToString(), "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture);

                        }
                    }
                    catch
                    {

                    }
                }
            }
        }

        private static string SqlText(string value)
        {
            // Doubles single quotes so a value stays inside its quoted SQL literal, e.g. O'Neil
            // becomes O''Neil; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void btn_add_Click(object sender, EventArgs e)
        {
            if (_isadd)
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderId", this.txt_order.Text);
                dic.Add("spid", this._dr["spid"].ToString());
                dic.Add("yhjxstate", this.cm_jxstate.Text.Trim());
                dic.Add("jxcount", this.txt_jxcount.Text);
                dic.Add("tsxcount", this.txt_tsxcount.Text);
                // Stores the staff display name (Text), not the StaffID value member.
                dic.Add("jxstaff", this.cm_jingxiushi.Text);
                // jxday is omitted from the insert when no date is chosen.
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    dic.Add("jxday", this.superTimeDay1.Text);
                }
                dic.Add("jxremarks", this.txt_ordernote.Text);
                dic.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                dic.Add("shop_code", _shopcode);
                dic.Add("shop_name", _shopname);
                if (this.checkBox1.Checked)
                {
                    dic.Add("iscaiqie", 1);

                }
                else
                {
                    dic.Add("iscaiqie", 0);


                }

                // The reply is either a message starting with "数据", shown as a prompt, or the new
                // record id parsed by Convert.ToInt32, which throws if the text is not numeric.
                string str = Client.Instance.addDateSetting("sm_yhjxinfo", _shopcode, null, dic, true);

                if (str.StartsWith("数据"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(str, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("操作成功");
                    yhjxid = Convert.ToInt32(str);
                    Client.Instance.Last_SmYHJX(this.txt_order.Text);
                    this.DialogResult = DialogResult.OK;

                }

            }
            else
            {
                int cq = 0;
                if (this.checkBox1.Checked)
                {
                    cq = 1;

                }
                else
                {
                    cq = 0;

                }
                // Builds the SET fragment for jxday: ",jxday='yyyy-MM-dd'" when a date is entered,
                // or ",jxday=null" to clear the stored date when the editor is empty.
                string jxday = "";
                if (!string.IsNullOrEmpty(this.superTimeDay1.Text))
                {
                    jxday =",jxday='"+Convert.ToDateTime(this.superTimeDay1.Text).ToString("yyyy-MM-dd")+"'";
                }
                else
                {
                    jxday = ",jxday=null";
                }

                List<string> list = new List<string>();
                // Text values are quoted after SqlText escaping; iscaiqie is written unquoted as 1
                // or 0, and the row is matched on the id taken from yhjxid.
                string sqlformat = " update sm_yhjxinfo set yhjxstate='" + SqlText(this.cm_jxstate.Text) + "'"+jxday+",jxcount='"+ SqlText(this.txt_jxcount.Text) + "',tsxcount='"+ SqlText(this.txt_tsxcount.Text) + "',jxstaff='"+ SqlText(this.cm_jingxiushi.Text) + "',  jxremarks='"+ SqlText(this.txt_ordernote.Text) + "',iscaiqie="+cq+"     where id='"+SqlText(this._dr["yhjxid"].ToString())+"' ";
                list.Add(sqlformat);

                // bill takes a list of statements and returns success; on false the dialog stays
                // open with no message.
                bool isok = Client.Instance.bill(list);
                if (isok)
                {
                    Client.Instance.Last_SmYHJX(this.txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }


        }

        private void button41_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Backspace clears the selection, and with NullText set to "" in Load the editor then
        /// shows blank.
        /// </summary>
        private void cm_jingxiushi_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Back)
            {
                (sender as LookUpEdit).EditValue = null;
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout; the register-day editor and its label are created hidden, and the
        /// confirm and cancel buttons sit in a panel docked to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.cm_jingxiushi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_jxstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_tsxcount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_jxcount = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.date_registerday = new DevExpress.XtraEditors.DateEdit();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jingxiushi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jxstate.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tsxcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jxcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_jingxiushi
            // 
            this.cm_jingxiushi.Location = new System.Drawing.Point(133, 444);
            this.cm_jingxiushi.Name = "cm_jingxiushi";
            this.cm_jingxiushi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jingxiushi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jingxiushi.Properties.Appearance.Options.UseFont = true;
            this.cm_jingxiushi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jingxiushi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jingxiushi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "精修人员")});
            this.cm_jingxiushi.Properties.NullText = "--选择选择--";
            this.cm_jingxiushi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jingxiushi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jingxiushi.Size = new System.Drawing.Size(203, 26);
            this.cm_jingxiushi.TabIndex = 448;
            this.cm_jingxiushi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_jingxiushi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(40, 445);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 20);
            this.label7.TabIndex = 447;
            this.label7.Text = "精修人员：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 67);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 26);
            this.txt_order.TabIndex = 445;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label6.Location = new System.Drawing.Point(40, 66);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 20);
            this.label6.TabIndex = 446;
            this.label6.Text = "订单单号：";
            // 
            // cm_jxstate
            // 
            this.cm_jxstate.Location = new System.Drawing.Point(133, 406);
            this.cm_jxstate.Name = "cm_jxstate";
            this.cm_jxstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.cm_jxstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_jxstate.Properties.Appearance.Options.UseFont = true;
            this.cm_jxstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_jxstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_jxstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_jxstate.Properties.NullText = "--选择选择--";
            this.cm_jxstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_jxstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_jxstate.Size = new System.Drawing.Size(203, 26);
            this.cm_jxstate.TabIndex = 444;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 407);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 20);
            this.label5.TabIndex = 443;
            this.label5.Text = "精修状态：";
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Controls.Add(this.button41);
            this.panelEx3.Controls.Add(this.btn_add);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx3.Location = new System.Drawing.Point(1, 569);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(611, 60);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(225, 225, 225);
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 442;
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
            // txt_ordernote
            // 
            this.txt_ordernote.Location = new System.Drawing.Point(133, 222);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_ordernote.Properties.Appearance.Options.UseFont = true;
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 441;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label4.Location = new System.Drawing.Point(40, 216);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 20);
            this.label4.TabIndex = 440;
            this.label4.Text = "精修备注：";
            // 
            // txt_tsxcount
            // 
            this.txt_tsxcount.EditValue = "0";
            this.txt_tsxcount.Location = new System.Drawing.Point(133, 149);
            this.txt_tsxcount.Name = "txt_tsxcount";
            this.txt_tsxcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_tsxcount.Properties.Appearance.Options.UseFont = true;
            this.txt_tsxcount.Size = new System.Drawing.Size(435, 26);
            this.txt_tsxcount.TabIndex = 436;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label2.Location = new System.Drawing.Point(40, 147);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 20);
            this.label2.TabIndex = 437;
            this.label2.Text = "特殊精修：";
            // 
            // txt_jxcount
            // 
            this.txt_jxcount.EditValue = "0";
            this.txt_jxcount.Location = new System.Drawing.Point(133, 108);
            this.txt_jxcount.Name = "txt_jxcount";
            this.txt_jxcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.txt_jxcount.Properties.Appearance.Options.UseFont = true;
            this.txt_jxcount.Size = new System.Drawing.Size(435, 26);
            this.txt_jxcount.TabIndex = 432;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label17.Location = new System.Drawing.Point(40, 108);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(79, 20);
            this.label17.TabIndex = 433;
            this.label17.Text = "精修张数：";
            // 
            // superTimeDay1
            // 
            this.superTimeDay1.EditValue = new System.DateTime(2017, 12, 1, 19, 28, 3, 0);
            this.superTimeDay1.Location = new System.Drawing.Point(133, 185);
            this.superTimeDay1.Name = "superTimeDay1";
            this.superTimeDay1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.superTimeDay1.Properties.Appearance.Options.UseFont = true;
            this.superTimeDay1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.superTimeDay1.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.superTimeDay1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.superTimeDay1.Size = new System.Drawing.Size(153, 26);
            this.superTimeDay1.TabIndex = 467;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label1.Location = new System.Drawing.Point(40, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 20);
            this.label1.TabIndex = 466;
            this.label1.Tag = "";
            this.label1.Text = "完成日期：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(40, 481);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(79, 20);
            this.label3.TabIndex = 468;
            this.label3.Text = "是否裁切：";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(133, 482);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(56, 24);
            this.checkBox1.TabIndex = 469;
            this.checkBox1.Text = "裁切";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // date_registerday
            // 
            this.date_registerday.EditValue = null;
            this.date_registerday.Location = new System.Drawing.Point(415, 185);
            this.date_registerday.Name = "date_registerday";
            this.date_registerday.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.date_registerday.Properties.Appearance.Options.UseFont = true;
            this.date_registerday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_registerday.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.date_registerday.Size = new System.Drawing.Size(153, 26);
            this.date_registerday.TabIndex = 470;
            this.date_registerday.Visible = false;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(332, 186);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(77, 22);
            this.labelX6.TabIndex = 471;
            this.labelX6.Text = "登记日期：";
            this.labelX6.Visible = false;
            // 
            // Frm_AddYHJX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.date_registerday);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cm_jingxiushi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_jxstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_tsxcount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_jxcount);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.labelX6);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddYHJX";
            this.Text = "Frm_AddYHJX";
            this.Load += new System.EventHandler(this.Frm_AddYHJX_Load);
            this.Controls.SetChildIndex(this.labelX6, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_jxcount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_tsxcount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_jxstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_jingxiushi, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.checkBox1, 0);
            this.Controls.SetChildIndex(this.date_registerday, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cm_jingxiushi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_jxstate.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_tsxcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_jxcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_registerday.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
