/*
 * Lets a user add or edit one layout-schedule record for an order, shown as a dialog. The
 * constructor stores the source row and an add/edit flag. Load then fills the order number, builds
 * the state and staff lists, and copies stored values into the editors when editing. The confirm
 * button sends a field dictionary to Client.addDateSetting when adding, or runs an UPDATE through
 * Client.bill when editing. On success it refreshes the order through Last_SmXCPB and sets
 * DialogResult to OK. The add branch reads the shop code and name that Load stores, so Load must
 * run before a save.
 */
using DevComponents.DotNetBar;
using DorvaTixCommon.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenlaRa.ContractClient;
using DorvaTixControls;
using Newtonsoft.Json;
using DorvaTixCommon;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

namespace FenlaRa.A_ShuMa
{
    /// <summary>
    /// The dialog reports a successful save only by setting DialogResult to OK; the cancel button
    /// closes it without doing so.
    /// </summary>
    public class Frm_AddXCPB : Frm_Layer
    {
        #region 变量

        private DevExpress.XtraEditors.LookUpEdit cm_paibanshi;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Read-only; its text comes from the row's orderId and is the key passed to Last_SmXCPB
        /// after either save.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_order;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LookUpEdit cm_pbstate;
        private System.Windows.Forms.Label label5;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DorvaTixControls.Controls.button.button4 button41;
        private DorvaTixControls.Button.button10 btn_add;
        private DevExpress.XtraEditors.MemoEdit txt_ordernote;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Both count editors start at "0" from the designer, and the text is saved as typed with
        /// no numeric check.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit txt_pbpcount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txt_rccount;
        private System.Windows.Forms.Label label17;
        /// <summary>
        /// Its display and edit formats are yyyy-MM-dd, and both save branches read its Text, so
        /// that format decides what gets stored.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit superTimeDay1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// 是否是添加
        /// </summary>
        bool _isadd = false;

        /// <summary>
        /// 单条信息数据
        /// </summary>
        DataRow _dr = null;
        #endregion

        private System.ComponentModel.IContainer components = null;

        public Frm_AddXCPB()
        {
            InitializeComponent();
        }
        public Frm_AddXCPB(DataRow dr, bool isadd)
        {
            InitializeComponent();
            _isadd = isadd;
            _dr = dr;
        }

        /// <summary>
        /// Receives the record id parsed from the server's reply after a successful add.
        /// </summary>
        private int yqzdid = 0;
        /// <summary>
        /// 商家账号
        /// </summary>
        string _shopcode = "";
        /// <summary>
        /// 商家名称
        /// </summary>
        string _shopname = "";
        private void Frm_AddXCPB_Load(object sender, EventArgs e)
        {
            // A null row throws here, so both constructors except the one taking a DataRow leave
            // the dialog unusable on load.
            txt_order.Text = _dr["orderId"].ToString();

            _shopcode = Client.Instance.Operater.Shopcode;
            _shopname = Client.Instance.Operater.Shopname;


            // Clears the design-time default date so a new record starts with no date.
            superTimeDay1.EditValue = null;



            // The bound columns key and value hold the same text, so the state saved from Text
            // equals the stored key.
            MyDataTable sp = new MyDataTable();
            sp.Add("已排完", "已排完");
            sp.Add("未排完", "未排完");
            // The empty entry lets the state be left unset; it is also the initial selection.
            sp.Add("", "");
            this.cm_pbstate.Properties.DataSource = sp.Dt;
            this.cm_pbstate.Properties.DisplayMember = "value";
            this.cm_pbstate.Properties.ValueMember = "key";
            cm_pbstate.EditValue = "";


            // Offers only staff returned for the 排版 duty in this shop; StaffID is the bound value,
            // but the save code reads Text, so the staff name is what gets stored.
            cm_paibanshi.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.排版, _shopcode).Tables[0];
            cm_paibanshi.Properties.DisplayMember = "StaffName";
            cm_paibanshi.Properties.ValueMember = "StaffID";
            cm_paibanshi.Properties.NullText = "";
            // The current operator is preselected as the layout staff; on edit, the stored staff
            // name replaces it below.
            cm_paibanshi.EditValue = Client.Instance.Operater.Staffid;




            if (_dr != null)
            {
                // In add mode the row is used only for orderId and spid, and every other editor
                // keeps its default.
                if (!_isadd)
                {
                    //修改
                    txt_order.Text = _dr["orderId"].ToString();
                    // The stored values are matched by display text, so a state or staff name not
                    // in the lists shows as entered text rather than a selected item.
                    cm_pbstate.Text = _dr["pbstate"].ToString();
                    txt_rccount.Text = _dr["rccount"].ToString();
                    // An empty stored date leaves the editor blank instead of failing in
                    // Convert.ToDateTime.
                    if (!string.IsNullOrEmpty(_dr["pbday"].ToString()))
                    {
                        superTimeDay1.EditValue = Convert.ToDateTime(_dr["pbday"].ToString());
                    }
                    else
                    {
                        superTimeDay1.EditValue = null;
                    }
                   // DBNull columns turn into empty strings through ToString, so missing counts or
                   // remarks show as blank fields.
                   txt_pbpcount.Text=_dr["pbpcount"].ToString();
                    cm_paibanshi.Text= _dr["pbstaff"].ToString();
                    txt_ordernote.Text=_dr["pbremarks"].ToString();

                }
            }
        }

      

        /// <summary>
        /// Branches on _isadd. Each branch saves, refreshes the order's latest layout data and
        /// closes with OK only on success; a failed save leaves every field for another try.
        /// </summary>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (_isadd)
            {

                // The keys are used as sm_xcpbinfo column names. Values are the editors' raw text,
                // and only the state is trimmed.
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderId", txt_order.Text);
                // The new record is tied to the row's spid; the row must contain that column.
                dic.Add("spid", _dr["spid"].ToString());
                dic.Add("pbstate", cm_pbstate.Text.Trim());
                    dic.Add("rccount", txt_rccount.Text);
                    dic.Add("pbpcount",txt_pbpcount.Text);
                // The staff display name is sent, not the StaffID bound to the lookup.
                dic.Add("pbstaff", cm_paibanshi.Text);
                // The pbday key is left out entirely when no date is chosen, rather than sent as
                // an empty string.
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    // Sent in the editor's yyyy-MM-dd text form, not as a DateTime.
                    dic.Add("pbday", superTimeDay1.Text);
                }
                dic.Add("pbremarks", txt_ordernote.Text);
               
                // The create time is the local client clock at the moment of saving.
                dic.Add("createtime", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
               
                // The shop code and name come from the operator details that Load read.
                dic.Add("shop_code", _shopcode);
                dic.Add("shop_name", _shopname);

                // Sends the dictionary for table sm_xcpbinfo under the shop code; the returned
                // string chooses the branch below.
                string result = Client.Instance.addDateSetting("sm_xcpbinfo", _shopcode, null, dic, true);


                // The server answers with either a message starting with "数据" or the new record
                // id, so the id is only parsed on the branch where that prefix is absent.
                if (result.StartsWith("数据"))
                {
                    XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
                else
                {
                    MessageBox.Show("操作成功");
                    // Convert.ToInt32 throws if the success reply is not a whole number.
                    yqzdid = Convert.ToInt32(result);

                    // The order's latest layout information is refreshed only after the record is
                    // saved, so it reflects this entry.
                    FenlaRa.ContractClient.Client.Instance.Last_SmXCPB(txt_order.Text);

                    // Closes the dialog when it was opened with ShowDialog and tells the caller
                    // the record was saved.
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                //修改
                string rq = "";
                if (!string.IsNullOrEmpty(superTimeDay1.Text))
                {
                    // Reparsing the editor text and formatting it as yyyy-MM-dd stores only the
                    // day part; an empty editor writes NULL so a cleared date removes the stored
                    // day.
                    rq = ",pbday='" + Convert.ToDateTime(superTimeDay1.Text).ToString("yyyy-MM-dd") + "'";
                }
                else
                {
                    // Written without quotes so the column gets SQL NULL rather than the text
                    // null.
                    rq = ",pbday=null ";
                }
               
                // bill takes a batch of statements; here the batch holds a single update.
                List<string> strs = new List<string>();
                // Every user-entered value passes through SqlText so an embedded single quote is
                // doubled rather than ending the literal; the date is reformatted from a parsed
                // DateTime, and pbid comes from the row passed in.
                strs.Add(" update sm_xcpbinfo set pbstate='" + SqlText(cm_pbstate.Text) + "',rccount='" + SqlText(txt_rccount.Text) + "'" + rq + ",pbpcount='" + SqlText(txt_pbpcount.Text) + "',pbstaff='" + SqlText(cm_paibanshi.Text) + "',  pbremarks='" + SqlText(txt_ordernote.Text) + "',createtime='" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'     where id='" + SqlText(_dr["pbid"].ToString()) + "' ");
                // b is true only when the update succeeded; only then does the dialog refresh and
                // close.
                bool b = FenlaRa.ContractClient.Client.Instance.bill(strs);

                // On failure the dialog stays open with no message shown.
                if (b)
                {
                    // Runs after the update so the order's latest layout data includes the edited
                    // values.
                    FenlaRa.ContractClient.Client.Instance.Last_SmXCPB(txt_order.Text);
                    this.DialogResult = DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes an empty string, so a missing value is saved as ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Closes without saving and without setting DialogResult to OK.
        /// </summary>
        private void button41_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Backspace clears the whole staff selection, allowing the field to be emptied.
        /// </summary>
        private void cm_paibanshi_KeyDown(object sender, KeyEventArgs e)
        {
            // Any Backspace clears the whole selection, even when the cursor is in the middle of
            // the text, rather than deleting one character.
            if (e.KeyCode == Keys.Back)
            {
                ((LookUpEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base form releases its own
        /// resources.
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
        /// Sets layout, fonts and the date formats. Load clears the date editor's design-time
        /// value, but the two count fields keep their "0" default when adding.
        /// </summary>
        private void InitializeComponent()
        {
            this.cm_paibanshi = new DevExpress.XtraEditors.LookUpEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_order = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.cm_pbstate = new DevExpress.XtraEditors.LookUpEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.button41 = new DorvaTixControls.Controls.button.button4();
            this.btn_add = new DorvaTixControls.Button.button10();
            this.txt_ordernote = new DevExpress.XtraEditors.MemoEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_pbpcount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_rccount = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.superTimeDay1 = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cm_paibanshi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_pbstate.Properties)).BeginInit();
            this.panelEx3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pbpcount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cm_paibanshi
            // 
            this.cm_paibanshi.Location = new System.Drawing.Point(404, 110);
            this.cm_paibanshi.Name = "cm_paibanshi";
            this.cm_paibanshi.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_paibanshi.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_paibanshi.Properties.Appearance.Options.UseFont = true;
            this.cm_paibanshi.Properties.Appearance.Options.UseForeColor = true;
            this.cm_paibanshi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_paibanshi.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "设计师")});
            this.cm_paibanshi.Properties.NullText = "--选择选择--";
            this.cm_paibanshi.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_paibanshi.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_paibanshi.Size = new System.Drawing.Size(164, 28);
            this.cm_paibanshi.TabIndex = 448;
            this.cm_paibanshi.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_paibanshi_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(311, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 23);
            this.label7.TabIndex = 447;
            this.label7.Text = "排版人员：";
            // 
            // txt_order
            // 
            this.txt_order.Location = new System.Drawing.Point(133, 66);
            this.txt_order.Name = "txt_order";
            this.txt_order.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_order.Properties.Appearance.Options.UseFont = true;
            this.txt_order.Properties.ReadOnly = true;
            this.txt_order.Size = new System.Drawing.Size(435, 28);
            this.txt_order.TabIndex = 445;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(40, 65);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 23);
            this.label6.TabIndex = 446;
            this.label6.Text = "订单单号：";
            // 
            // cm_pbstate
            // 
            this.cm_pbstate.Location = new System.Drawing.Point(133, 428);
            this.cm_pbstate.Name = "cm_pbstate";
            this.cm_pbstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_pbstate.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.cm_pbstate.Properties.Appearance.Options.UseFont = true;
            this.cm_pbstate.Properties.Appearance.Options.UseForeColor = true;
            this.cm_pbstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_pbstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "状态")});
            this.cm_pbstate.Properties.NullText = "--选择选择--";
            this.cm_pbstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_pbstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_pbstate.Size = new System.Drawing.Size(203, 28);
            this.cm_pbstate.TabIndex = 444;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(40, 430);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(95, 23);
            this.label5.TabIndex = 443;
            this.label5.Text = "排版状态：";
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
            this.txt_ordernote.Location = new System.Drawing.Point(133, 242);
            this.txt_ordernote.Name = "txt_ordernote";
            this.txt_ordernote.Size = new System.Drawing.Size(435, 170);
            this.txt_ordernote.TabIndex = 441;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(40, 241);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 23);
            this.label4.TabIndex = 440;
            this.label4.Text = "排版备注：";
            // 
            // txt_pbpcount
            // 
            this.txt_pbpcount.EditValue = "0";
            this.txt_pbpcount.Location = new System.Drawing.Point(133, 198);
            this.txt_pbpcount.Name = "txt_pbpcount";
            this.txt_pbpcount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_pbpcount.Properties.Appearance.Options.UseFont = true;
            this.txt_pbpcount.Size = new System.Drawing.Size(435, 28);
            this.txt_pbpcount.TabIndex = 436;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(40, 197);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 23);
            this.label2.TabIndex = 437;
            this.label2.Text = "排版P 数：";
            // 
            // txt_rccount
            // 
            this.txt_rccount.EditValue = "0";
            this.txt_rccount.Location = new System.Drawing.Point(133, 154);
            this.txt_rccount.Name = "txt_rccount";
            this.txt_rccount.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_rccount.Properties.Appearance.Options.UseFont = true;
            this.txt_rccount.Size = new System.Drawing.Size(435, 28);
            this.txt_rccount.TabIndex = 432;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(40, 153);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(95, 23);
            this.label17.TabIndex = 433;
            this.label17.Text = "入册张数：";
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
            this.superTimeDay1.Size = new System.Drawing.Size(164, 28);
            this.superTimeDay1.TabIndex = 463;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(40, 109);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 23);
            this.label1.TabIndex = 462;
            this.label1.Text = "排版日期：";
            // 
            // Frm_AddXCPB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 630);
            this.Controls.Add(this.superTimeDay1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cm_paibanshi);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_order);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cm_pbstate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panelEx3);
            this.Controls.Add(this.txt_ordernote);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_pbpcount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_rccount);
            this.Controls.Add(this.label17);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_AddXCPB";
            this.Text = "Frm_AddXCPB";
            this.Load += new System.EventHandler(this.Frm_AddXCPB_Load);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txt_rccount, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txt_pbpcount, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txt_ordernote, 0);
            this.Controls.SetChildIndex(this.panelEx3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.cm_pbstate, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txt_order, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.cm_paibanshi, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.superTimeDay1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.cm_paibanshi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_pbstate.Properties)).EndInit();
            this.panelEx3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_pbpcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_rccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTimeDay1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
