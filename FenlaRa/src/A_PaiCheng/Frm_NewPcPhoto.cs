/*
 * Edits or adds one customer's photo-shoot booking in a dialog and writes it back to the database
 * as a batch of SQL statements. The caller passes the shop, the schedule day, the customer's photo
 * row and the schedule-slot row; Load fills the lookups and copies both rows into the editors. The
 * confirm button runs PaiChengOrder, which first checks the order, then inserts or updates a
 * c_customerphoto record. It then moves the c_customer_phototable slot and the service-count
 * summary to match, and logs the change. On success it copies the editor values back into the
 * caller's photo row and closes with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvaTixCommon.Contract;
using DorvaTixCommon.Util;
using DorvaTixControls;
using FenlaRa.ContractClient;

namespace FenlaRa.A_PaiCheng
{
    public partial class Frm_NewPcPhoto : Frm_Layer
    {
        /// <summary>
        /// One operation-log entry, created once per form. Only the update/arrange path fills and
        /// sends this instance; the new-shoot path sends a fresh one.
        /// </summary>
        OpRecord _op = new OpRecord();
        /// <summary>
        /// Photo row supplied by the caller. It seeds the editors, serves as the "before" values
        /// for change detection, and is overwritten with the saved values once a save succeeds.
        /// Saving reads orderId, customerid, currentfc, photoid and islast from it, so it is
        /// expected to be present whenever the user confirms.
        /// </summary>
        private DataRow _dr; //拍照信息
        /// <summary>
        /// Schedule-slot row. Its pctime seeds the time field, and its pcid picks which
        /// c_customer_phototable row gets bound to this order when saving.
        /// </summary>
        private DataRow _pcdr; //排程信息
        string _shop_code = "";
        string _shop_name = "";
        /// <summary>
        /// Schedule day as text. When a slot row is given, it replaces the photo row's date and the
        /// date editor is locked.
        /// </summary>
        string _pcday = "";
        /// <summary>
        /// Stores the arguments for use in Load and PaiChengOrder and centres the window on the
        /// primary screen.
        /// </summary>
        public Frm_NewPcPhoto(string shop_code,string shop_name,string pcday, DataRow dr, DataRow pcdr)
        {
            InitializeComponent();
            int iWidth = Screen.PrimaryScreen.Bounds.Width; //获取显示器屏幕宽度
            int iHeight = Screen.PrimaryScreen.Bounds.Height; //高度
            // Centring uses integer division. On a 1920-wide screen a 662-wide form gets Left =
            // (1920 - 662) / 2 = 629, and on a 1080-high screen a 587-high form gets Top = 493 / 2
            // = 246.
            this.Left = (iWidth - this.Width) / 2; //窗口位置
            this.Top = (iHeight - this.Height) / 2;
            _shop_code = shop_code;
            _shop_name = shop_name;
            _dr = dr;
            _pcdr = pcdr;
            _pcday = pcday;
        }

        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal; for example,
        /// O'Neil becomes O''Neil. A null input returns null instead of throwing.
        /// </summary>
        private static string Esc(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Binds the lookups before assigning any values, so the names written to Text below are
        /// matched against the loaded lists. When _dr is null, every editor is left empty.
        /// </summary>
        private void Frm_NewPcPhoto_Load(object sender, EventArgs e)
        {
            bangdingCombox(_shop_code);
            if (_dr != null)
            {
                std_photoday.Text = _dr["photodate"].ToString();
                cm_phototype.Text = _dr["phototype"].ToString();
                txt_phototime.Text = _dr["phototime"].ToString();
                // A blank stored state defaults the editor to 2, which bangdingCombox pairs with
                // the "已拍完" entry.
                if (!string.IsNullOrEmpty(_dr["photostate"].ToString()))
                {
                    cmd_photostate.EditValue = _dr["photostate"].ToString();
                }
                else
                {
                    cmd_photostate.EditValue = 2;
                }
                cm_sheying.Text = _dr["cameraman"].ToString();//拍照师
                cm_dengguang.Text = _dr["lighting_engineer"].ToString();//灯光师
                cm_huangzhuang.Text = _dr["dresser"].ToString();//化妆师
                cm_yindaoA.Text = _dr["mentor_a"].ToString();//引导师A
                cm_yindaoB.Text = _dr["mentor_b"].ToString();//引导师B
                cm_sheyingzhuli.Text = _dr["photoassistant"].ToString();//摄影助理
                cm_huazhuangzhuli.Text = _dr["huazhuangzhuli"].ToString();//化妆助理
                cm_dressmishu.Text = _dr["secretaireman"].ToString();//礼服秘书
                std_tongzhiday.Text = _dr["communication_date"].ToString();
                cm_tongzhistaff.Text = _dr["communication_man"].ToString();
                cm_tzstate.Text = _dr["communication_state"].ToString();
                txt_ordernote.Text = _dr["ordernote"].ToString();
                // A schedule slot overrides the photo row's date and time. The date is then
                // disabled, so the booking stays on the day the slot belongs to.
                if (_pcdr != null)
                {
                    std_photoday.Text = _pcday;
                    txt_phototime.Text = _pcdr["pctime"].ToString();
                    std_photoday.Enabled = false;
                }
            }
        }

        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="shopid"></param>
        private void bangdingCombox(string shopid)
        {
            //拍摄状态
            MyDataTable dt = new MyDataTable();
            dt.Add("0", "全未拍");
            dt.Add("1", "未拍完");
            dt.Add("2", "已拍完");
            // Key 5 has an empty label. The update path in PaiChengOrder writes 5 when the state
            // editor shows no text, so this entry is the blank state.
            dt.Add("5", "");
            this.cmd_photostate.Properties.DataSource = dt.Dt; ;
            this.cmd_photostate.Properties.DisplayMember = "value";
            this.cmd_photostate.Properties.ValueMember = "key";
            this.cmd_photostate.Properties.NullText = "";


            //通知状态
            MyDataTable dt2 = new MyDataTable();
            // Key and label are the same text, so the notification state saved through
            // cm_tzstate.Text is also a valid key.
            dt2.Add("未通知", "未通知");
            dt2.Add("已通知", "已通知");
            dt2.Add("未联络到", "未联络到");
            this.cm_tzstate.Properties.DataSource = dt2.Dt ;
            this.cm_tzstate.Properties.DisplayMember = "value";
            this.cm_tzstate.Properties.ValueMember = "key";
            this.cm_tzstate.Properties.NullText = "";


            //拍摄师
            this.cm_sheying.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.摄影师, shopid).Tables[0];
            this.cm_sheying.Properties.DisplayMember = "StaffName";
            this.cm_sheying.Properties.ValueMember = "StaffID";
            this.cm_sheying.Properties.NullText = "";

            //灯光师
            this.cm_dengguang.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.灯光师, shopid).Tables[0];
            this.cm_dengguang.Properties.DisplayMember = "StaffName";
            this.cm_dengguang.Properties.ValueMember = "StaffID";
            this.cm_dengguang.Properties.NullText = "";

            //化妆师
            this.cm_huangzhuang.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.化妆师, shopid).Tables[0];
            this.cm_huangzhuang.Properties.DisplayMember = "StaffName";
            this.cm_huangzhuang.Properties.ValueMember = "StaffID";
            this.cm_huangzhuang.Properties.NullText = "";

            //摄影助理
            this.cm_sheyingzhuli.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.摄影助理, shopid).Tables[0];
            this.cm_sheyingzhuli.Properties.DisplayMember = "StaffName";
            this.cm_sheyingzhuli.Properties.ValueMember = "StaffID";
            this.cm_sheyingzhuli.Properties.NullText = "";

            //化妆助理
            this.cm_huazhuangzhuli.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.化妆师, shopid).Tables[0];
            this.cm_huazhuangzhuli.Properties.DisplayMember = "StaffName";
            this.cm_huazhuangzhuli.Properties.ValueMember = "StaffID";
            this.cm_huazhuangzhuli.Properties.NullText = "";

            //引导师A
            this.cm_yindaoA.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.引导师, shopid).Tables[0];
            this.cm_yindaoA.Properties.DisplayMember = "StaffName";
            this.cm_yindaoA.Properties.ValueMember = "StaffID";
            this.cm_yindaoA.Properties.NullText = "";
            //引导师B
            this.cm_yindaoB.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.引导师, shopid).Tables[0];
            this.cm_yindaoB.Properties.DisplayMember = "StaffName";
            this.cm_yindaoB.Properties.ValueMember = "StaffID";
            this.cm_yindaoB.Properties.NullText = "";

            //通知人员
            this.cm_tongzhistaff.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.宣传员, shopid).Tables[0];
            this.cm_tongzhistaff.Properties.DisplayMember = "StaffName";
            this.cm_tongzhistaff.Properties.ValueMember = "StaffID";
            this.cm_tongzhistaff.Properties.NullText = "";

            //礼服部秘书
            this.cm_dressmishu.Properties.DataSource = Client.Instance.getPersonDuty(PersonDuty.礼服部秘书, shopid).Tables[0];
            this.cm_dressmishu.Properties.DisplayMember = "StaffName";
            this.cm_dressmishu.Properties.ValueMember = "StaffID";
            this.cm_dressmishu.Properties.NullText = "";
            //拍照类型
            cm_phototype.Properties.DataSource = Client.Instance.getDateSetting("s_phototype", shopid, "").Tables[0];
            this.cm_phototype.Properties.DisplayMember = "phototype";
            this.cm_phototype.Properties.ValueMember = "id";
            this.cm_phototype.Properties.NullText = "";
        }

        /// <summary>
        /// Checks the order before any save. It reads the c_customerorder row for _dr's orderId and
        /// refuses, with a message, when blankoutannal is "1" or allfinishfate has any text. Only
        /// the first returned row is examined.
        /// </summary>
        private bool yanzheng()
        {
            
            DataTable dt_order = Client.Instance.exeSql("select blankoutannal,order_type,allfinishfate from c_customerorder where orderId='" + Esc(_dr["orderId"].ToString()) + "'").Tables[0];

            if (dt_order.Rows[0]["blankoutannal"].ToString() == "1")
            {
                MessageBox.Show("该客户资料已作废！", "系统提示");
                return false;
            }
            if (!string.IsNullOrEmpty(dt_order.Rows[0]["allfinishfate"].ToString()))
            {
                MessageBox.Show("该客户资料已完成！", "系统提示");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 客户排程拍照
        /// </summary>
        private void PaiChengOrder()
        {
            if (!this.yanzheng())
            {
                return;
            }
            // Keeps a reference to the photo row as the "before" values. It is the same object as
            // _dr, and it is read before the write-back region changes _dr.
            DataRow dr_pre = this._dr;
            // The service count, which together with orderId identifies the set of shoots in which
            // exactly one is flagged islast.
            int currentFc = Convert.ToInt32(this._dr["currentfc"].ToString());
            List<string> comlog = new List<string>();
            List<string> reply = new List<string>();
            if(checkBox1.Checked)
            {
                reply.Clear();
                comlog.Clear();
                // Looks up the shoot currently flagged as last for this order and service count. A
                // new shoot must not start before it.
                string sql_last="select orderId,photodate,phototime,islast,currentfc  from c_customerphoto where islast=1 and orderId='"+Esc(_dr["orderId"].ToString())+"' and currentfc='"+currentFc+"'";
                DataTable dt_last =Client.Instance.exeSql(sql_last).Tables[0];
                if(dt_last.Rows.Count>0)
                {
                    if (string.IsNullOrEmpty(dt_last.Rows[0]["photodate"].ToString()))
                    {
                        XtraMessageBox.Show("客户已有拍照档期，尚未安排日期，请选择修改!", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Both dates are parsed with Convert.ToInt32, so they must be digit-only text.
                    // A stored value numerically larger than the chosen date blocks the insert; an
                    // equal value is accepted.
                    if (Convert.ToInt32(dt_last.Rows[0]["photodate"].ToString()) > Convert.ToInt32(std_photoday.Text))
                    {
                        MessageBox.Show("新增拍照日期不能小于上一次的拍照日期!");
                        return;   
                    }
                }
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic.Add("orderId", this._dr["orderId"].ToString());
                dic.Add("customerid", this._dr["customerid"].ToString());
                dic.Add("currentfc", currentFc);
                dic.Add("phototype", validateClass.getnulltext(this.cm_phototype));
                dic.Add("photodate", this.std_photoday.Text);
                dic.Add("phototime", this.txt_phototime.Text);
                if (this.cmd_photostate.EditValue == null)
                {
                    dic.Add("photostate", 0);
                }
                else
                {
                    dic.Add("photostate", Convert.ToInt16(this.cmd_photostate.EditValue));
                }
                dic.Add("start_photo_time", "");
                dic.Add("over_photo_time", "");
                dic.Add("cameraman", validateClass.getnulltext(this.cm_sheying)); //拍照师
                dic.Add("lighting_engineer", validateClass.getnulltext(this.cm_dengguang));  //灯光师
                dic.Add("dresser", validateClass.getnulltext(this.cm_huangzhuang)); //化妆师
                dic.Add("mentor_a", validateClass.getnulltext(this.cm_yindaoA)); //引导师A
                dic.Add("mentor_b", validateClass.getnulltext(this.cm_yindaoB)); //引导师B
                dic.Add("photoassistant", validateClass.getnulltext(this.cm_sheyingzhuli)); //摄影助理
                dic.Add("huazhuangzhuli", validateClass.getnulltext(this.cm_huazhuangzhuli)); //化妆助理
                dic.Add("secretaireman", validateClass.getnulltext(this.cm_dressmishu));
                dic.Add("photonote", "");
                dic.Add("photobase", "");
                dic.Add("shop_code", _shop_code);
                dic.Add("shop_name", _shop_name);
                dic.Add("photo_shop_code", _shop_code);
                dic.Add("communication_date", this.std_tongzhiday.Text);
                dic.Add("communication_man", this.cm_tongzhistaff.Text);
                dic.Add("communication_state", this.cm_tzstate.Text);
                dic.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                // Inserts the new shoot. A result beginning with "数据" is shown to the user and
                // treated as failure. Any other result is parsed below as the new row's id.
                string photoid = Client.Instance.addDateSetting("c_customerphoto", _shop_code, null, dic, true);
                if (photoid.StartsWith("数据"))
                {
                    XtraMessageBox.Show(photoid, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
               int Id= Convert.ToInt32(photoid);
               // The order here matters: first clear islast on every shoot of this order and
               // count, then set it on the new id. In the reverse order the new row would be
               // cleared too, and no shoot would be marked last.
               reply.Add(" update c_customerphoto set islast=0 where orderId='" + Esc(_dr["orderId"].ToString()) + "' and currentfc='" + currentFc + "'");
               reply.Add(" update c_customerphoto set islast=1 where id='" + Id + "'");
               // Releases any slot already holding this order under the new photoid (isinll=0).
               // The next line then binds the slot from _pcdr's pcid to the order, customer and
               // photo (isinll=1), so the shoot ends up in a single slot.
               reply.Add(" update c_customer_phototable set orderId='',customerid='',photoid='',isinll=0 where orderId='" + Esc(this._dr["orderId"].ToString()) + "' and photoid='" + Id + "' ");
               reply.Add(" update c_customer_phototable set orderId='" + Esc(this._dr["orderId"].ToString()) + "',customerid='" + Esc(this._dr["customerid"].ToString()) + "',photoid='" + Id + "',isinll=1 where id='" + Esc(_pcdr["pcid"].ToString()) + "'");
               
               // Copies the date, time and shop onto the order's service-count summary row,
               // because the new shoot is now the last one.
               reply.Add(" update c_customerorder_servicefc set  photodate='" + Esc(this.std_photoday.Text) + "',phototime='" + Esc(this.txt_phototime.Text) + "',photo_shop_name='" + Esc(_shop_name) + "',photo_shop_code='" + Esc(_shop_code) + "' where orderId='" + Esc(_dr["orderId"].ToString()) + "' and currentfc='" + currentFc + "'");

                if (Client.Instance.bill(reply) )
                {
                    _op = new OpRecord();
                    _op.OperationType = OpType.编辑;
                    _op.ClassName = "排程";
                    _op.Operater = Client.Instance.Operater;
                    _op.Customer_id = _dr["orderId"].ToString();
                    // The entry records the order number and the new date and time. It is sent
                    // only when the batch succeeds.
                    _op.OldData = "订单单号：" + _dr["orderId"].ToString() + " 新增拍照日期：" + std_photoday.Text + ",拍照时间:" + txt_phototime.Text ?? "" ;
                    Client.Instance.AddOpRecord(_op);
                    XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    XtraMessageBox.Show("新增失败！", "系统提示");
                    return;
                }
                
            }
            else
            {
                reply.Clear();
                comlog.Clear();
                // The arrange/update path requires a photo type, because the stored record needs
                // one.
                if(string.IsNullOrEmpty(cm_phototype.Text))
                {
                     MessageBox.Show("请选择拍照类型！","系统提示");
                    return; 
                }
                int
                    photoid = 0;

                // An empty photoid means this order has no shoot yet, which sends control to the
                // insert branch below.
                if (!string.IsNullOrEmpty(this._dr["photoid"].ToString()))
                {
                    photoid = Convert.ToInt32(this._dr["photoid"].ToString());
                }

                if (photoid > 0)
                {
                    // Builds an UPDATE that sets only the columns whose editor text differs from
                    // dr_pre. Each changed column is appended with a trailing comma and adds a
                    // before/after line to comlog. For example, if only the time changes, the
                    // statement becomes SET phototime = '…', shop_code = '…', shop_name = '…',
                    // communication_note = '' where id = … and orderId = '…'.
                    StringBuilder sb_photo = new StringBuilder();
                    sb_photo.Clear();
                    sb_photo.Append("UPDATE c_customerphoto SET ");

                    if (dr_pre["photodate"].ToString() != this.std_photoday.Text)
                    {
                        sb_photo.AppendFormat(" photodate = '{0}',", Esc(this.std_photoday.Text));
                        comlog.Add("[修改拍照日原为：" + dr_pre["photodate"].ToString() + "；现为：" + this.std_photoday.Text + "。]");
                    }
                    if (dr_pre["phototype"].ToString() != this.cm_phototype.Text)
                    {
                        sb_photo.AppendFormat(" phototype = '{0}',", Esc(validateClass.getnulltext(this.cm_phototype)));
                        comlog.Add("[修改拍照类型原为：" + dr_pre["phototype"].ToString() + "；现为：" + this.cm_phototype.Text + "。]");
                    }
                    if (dr_pre["phototime"].ToString() != this.txt_phototime.Text)
                    {
                        sb_photo.AppendFormat(" phototime = '{0}',", Esc(this.txt_phototime.Text));
                        comlog.Add("[修改拍照时间原为：" + dr_pre["phototime"].ToString() + "；现为：" + this.txt_phototime.Text + "。]");
                    }
                    // The stored state is compared against the displayed label, and a difference
                    // always writes a key. Empty text writes 5 (the blank entry); otherwise the
                    // selected key is used, so choosing "已拍完" writes 2.
                    if (dr_pre["photostate"].ToString() != this.cmd_photostate.Text)
                    {
                        int state = 5;
                        if (!string.IsNullOrEmpty(this.cmd_photostate.Text))
                        {
                            state = Convert.ToInt16(this.cmd_photostate.EditValue);
                        }
                        sb_photo.AppendFormat(" photostate = '{0}',", state);
                        comlog.Add("[修改拍照状态原为：" + dr_pre["photostate"].ToString() + "；现为：" + this.cmd_photostate.Text + "。]");
                    }
                    if (dr_pre["cameraman"].ToString() != this.cm_sheying.Text)
                    {
                        sb_photo.AppendFormat(" cameraman = '{0}',", Esc(validateClass.getnulltext(this.cm_sheying)));
                        comlog.Add("[修改摄影师原为：" + dr_pre["cameraman"].ToString() + "；现为：" + this.cm_sheying.Text + "。]");
                    }
                    if (dr_pre["lighting_engineer"].ToString() != this.cm_dengguang.Text)
                    {
                        sb_photo.AppendFormat(" lighting_engineer = '{0}',", Esc(validateClass.getnulltext(this.cm_dengguang)));
                        comlog.Add("[修改灯光师原为：" + dr_pre["lighting_engineer"].ToString() + "；现为：" + this.cm_dengguang.Text + "。]");
                    }
                    if (dr_pre["dresser"].ToString() != this.cm_huangzhuang.Text)
                    {
                        sb_photo.AppendFormat(" dresser = '{0}',", Esc(validateClass.getnulltext(this.cm_huangzhuang)));
                        comlog.Add("[修改化妆师原为：" + dr_pre["dresser"].ToString() + "；现为：" + this.cm_huangzhuang.Text + "。]");
                    }
                    if (dr_pre["mentor_a"].ToString() != this.cm_yindaoA.Text)
                    {
                        sb_photo.AppendFormat(" mentor_a = '{0}',", Esc(validateClass.getnulltext(this.cm_yindaoA)));
                        comlog.Add("[修改引导师A原为：" + dr_pre["mentor_a"].ToString() + "；现为：" + this.cm_yindaoA.Text + "。]");
                    }
                    if (dr_pre["mentor_b"].ToString() != this.cm_yindaoB.Text)
                    {
                        sb_photo.AppendFormat(" mentor_b = '{0}',", Esc(validateClass.getnulltext(this.cm_yindaoB)));
                        comlog.Add("[修改引导师B原为：" + dr_pre["mentor_b"].ToString() + "；现为：" + this.cm_yindaoB.Text + "。]");
                    }
                    if (dr_pre["photoassistant"].ToString() != this.cm_sheyingzhuli.Text)
                    {
                        sb_photo.AppendFormat(" photoassistant = '{0}',", Esc(validateClass.getnulltext(this.cm_sheyingzhuli)));
                        comlog.Add("[修改摄影助理原为：" + dr_pre["photoassistant"].ToString() + "；现为：" + this.cm_sheyingzhuli.Text + "。]");
                    }
                    if (dr_pre["huazhuangzhuli"].ToString() != this.cm_huazhuangzhuli.Text)
                    {
                        sb_photo.AppendFormat(" huazhuangzhuli = '{0}',", Esc(validateClass.getnulltext(this.cm_huazhuangzhuli)));
                        comlog.Add("[修改化妆助理原为：" + dr_pre["huazhuangzhuli"].ToString() + "；现为：" + this.cm_huazhuangzhuli.Text + "。]");
                    }
                    if (dr_pre["secretaireman"].ToString() != this.cm_dressmishu.Text)
                    {
                        sb_photo.AppendFormat(" secretaireman = '{0}',", Esc(validateClass.getnulltext(this.cm_dressmishu)));
                        comlog.Add("[修改礼服秘书原为：" + dr_pre["secretaireman"].ToString() + "；现为：" + this.cm_dressmishu.Text + "。]");
                    }
                    if (dr_pre["communication_date"].ToString() != this.std_tongzhiday.Text)
                    {
                        sb_photo.AppendFormat(" communication_date = '{0}',", Esc(this.std_tongzhiday.Text));
                        comlog.Add("[修改通知日期原为：" + dr_pre["communication_date"].ToString() + "；现为：" + this.std_tongzhiday.Text + "。]");
                    }
                    if (dr_pre["communication_man"].ToString() != this.cm_tongzhistaff.Text)
                    {
                        sb_photo.AppendFormat(" communication_man = '{0}',", Esc(this.cm_tongzhistaff.Text));
                        comlog.Add("[修改通知人员原为：" + dr_pre["communication_man"].ToString() + "；现为：" + this.cm_tongzhistaff.Text + "。]");
                    }
                    if (dr_pre["communication_state"].ToString() != this.cm_tzstate.Text)
                    {
                        sb_photo.AppendFormat(" communication_state = '{0}',", Esc(this.cm_tzstate.Text));
                        comlog.Add("[修改通知状态原为：" + dr_pre["communication_state"].ToString() + "；现为：" + this.cm_tzstate.Text + "。]");
                    }
                    // Shop code and name are written every time, along with a log line, so comlog
                    // is never empty on this path. The resulting log entry is therefore always
                    // sent after a successful update.
                    sb_photo.AppendFormat(" shop_code = '{0}',", Esc(_shop_code));
                    sb_photo.AppendFormat(" shop_name = '{0}',", Esc(_shop_name));
                    comlog.Add("[修改拍照店面原为：" + dr_pre["shop_name"].ToString() + "；现为：" + _shop_name + "。]");
                    // This assignment has no trailing comma and always comes last. It closes the
                    // SET list left open by the optional clauses above.
                    sb_photo.AppendFormat(" communication_note = ''");
                    sb_photo.AppendFormat(" where id = {0} and orderId = '{1}'", dr_pre["photoid"].ToString(), Esc(dr_pre["orderId"].ToString()));
                    reply.Add(sb_photo.ToString());
                    // The customer note is stored on the order, not on the shoot. It is written
                    // only when the text has changed.
                    if (dr_pre["ordernote"].ToString() != this.txt_ordernote.Text)
                    {
                        reply.Add(" update c_customerorder set ordernote='" + Esc(this.txt_ordernote.Text) + "' where orderId='" + Esc(dr_pre["orderId"].ToString()) + "'");
                    }
                    // Same release-then-bind of the schedule slot as in the new-shoot path, using
                    // the existing photoid.
                    reply.Add(" update c_customer_phototable set orderId='',customerid='',photoid='',isinll=0 where orderId='" + Esc(this._dr["orderId"].ToString()) + "' and photoid='" + photoid + "' ");
                    reply.Add(" update c_customer_phototable set orderId='" + Esc(this._dr["orderId"].ToString()) + "',customerid='" + Esc(this._dr["customerid"].ToString()) + "',photoid='" + photoid + "',isinll=1 where id='" + Esc(_pcdr["pcid"].ToString()) + "'");
                    // The summary row follows only the shoot flagged as last. Editing an older
                    // shoot leaves the summary as it is.
                    if (_dr["islast"].ToString() == "1")
                    {
                        reply.Add(" update c_customerorder_servicefc set  photodate='" + Esc(this.std_photoday.Text) + "',phototime='" + Esc(this.txt_phototime.Text) + "',photo_shop_name='" + Esc(_shop_name) + "',photo_shop_code='" + Esc(_shop_code) + "' where orderId='" + Esc(_dr["orderId"].ToString()) + "' and currentfc='" + Esc(_dr["currentfc"].ToString()) + "'");
                    }
                }
                else
                {
                    // First shoot for this order. It builds the same column set as the new-shoot
                    // path, but skips the check against a previous shoot's date.
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    dic.Add("orderId", this._dr["orderId"].ToString());
                    dic.Add("customerid", this._dr["customerid"].ToString());
                    dic.Add("currentfc", currentFc);
                    dic.Add("phototype", validateClass.getnulltext(this.cm_phototype));
                    dic.Add("photodate", this.std_photoday.Text);
                    dic.Add("phototime", this.txt_phototime.Text);
                    if (this.cmd_photostate.EditValue == null)
                    {
                        dic.Add("photostate", 0);
                    }
                    else
                    {
                        dic.Add("photostate", Convert.ToInt16(this.cmd_photostate.EditValue));
                    }
                    dic.Add("start_photo_time", "");
                    dic.Add("over_photo_time", "");
                    dic.Add("cameraman", validateClass.getnulltext(this.cm_sheying)); //拍照师
                    dic.Add("lighting_engineer", validateClass.getnulltext(this.cm_dengguang));  //灯光师
                    dic.Add("dresser", validateClass.getnulltext(this.cm_huangzhuang)); //化妆师
                    dic.Add("mentor_a", validateClass.getnulltext(this.cm_yindaoA)); //引导师A
                    dic.Add("mentor_b", validateClass.getnulltext(this.cm_yindaoB)); //引导师B
                    dic.Add("photoassistant", validateClass.getnulltext(this.cm_sheyingzhuli)); //摄影助理
                    dic.Add("huazhuangzhuli", validateClass.getnulltext(this.cm_huazhuangzhuli)); //化妆助理
                    dic.Add("secretaireman", validateClass.getnulltext(this.cm_dressmishu));
                    dic.Add("photonote", "");
                    dic.Add("photobase", "");
                    dic.Add("shop_code", _shop_code);
                    dic.Add("shop_name", _shop_name);
                    dic.Add("photo_shop_code", _shop_code);
                    dic.Add("communication_date", this.std_tongzhiday.Text);
                    dic.Add("communication_man", this.cm_tongzhistaff.Text);
                    dic.Add("communication_state", this.cm_tzstate.Text);
                    dic.Add("create_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    string result = Client.Instance.addDateSetting("c_customerphoto", _shop_code, null, dic, true);
                    if (result.StartsWith("数据"))
                    {
                        XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                   int Id= Convert.ToInt32(result);
                   // Same order-sensitive islast reset, slot rebinding and summary update as the
                   // new-shoot path, keyed by the id just inserted.
                   reply.Add(" update c_customerphoto set islast=0 where orderId='" + Esc(this._dr["orderId"].ToString()) + "' and currentfc='" + currentFc + "'");
                   reply.Add(" update c_customerphoto set islast=1 where id='" + Id + "'");
                   reply.Add(" update c_customer_phototable set orderId='',customerid='',photoid='',isinll=0 where orderId='" + Esc(this._dr["orderId"].ToString()) + "' and photoid='" + Id + "' ");
                   reply.Add(" update c_customer_phototable set orderId='" + Esc(this._dr["orderId"].ToString()) + "',customerid='" + Esc(this._dr["customerid"].ToString()) + "',photoid='" + Id + "',isinll=1 where id='" + Esc(_pcdr["pcid"].ToString()) + "'");

                   reply.Add(" update c_customerorder_servicefc set  photodate='" + Esc(this.std_photoday.Text) + "',phototime='" + Esc(this.txt_phototime.Text) + "',photo_shop_name='" + Esc(_shop_name) + "',photo_shop_code='" + Esc(_shop_code) + "' where orderId='" + Esc(_dr["orderId"].ToString()) + "' and currentfc='" + currentFc + "'");
                }
                #region//保存
                // Runs the collected statements. Change lines are logged only if comlog has
                // entries; the insert branch adds none, so an insert here writes no log entry.
                if (Client.Instance.bill(reply))
                {
                    string op_information = "";
                    for (int j = 0; j < comlog.Count; j++)
                    {
                        op_information = op_information + comlog[j].ToString();
                    }
                    if (op_information != "")
                    {
                        this._op.Customer_id = dr_pre["orderId"].ToString();
                        this._op.Operater = Client.Instance.Operater;
                        this._op.OperationType = OpType.编辑;
                        this._op.OldData = "订单编号：" + dr_pre["orderId"].ToString() + "；拍照信息变更；ID: " + dr_pre["photoid"].ToString() + "，" + op_information;
                        Client.Instance.AddOpRecord(this._op);
                    }

                    XtraMessageBox.Show("安排成功！", "系统提示");
                }
                else
                {
                    XtraMessageBox.Show("安排失败！", "系统提示");
                    return;
                }
                #endregion
            }
            #region
            // Reached only after a successful save. It copies the editor values into the caller's
            // row so the caller sees the new booking without reloading. Staff columns receive the
            // displayed names, and a null state becomes 0.
            _dr["shop_name"] = _shop_name;
            _dr["photodate"] = std_photoday.Text;
            _dr["phototype"] = cm_phototype.Text;
            _dr["phototime"] = txt_phototime.Text;
            if (cmd_photostate.EditValue == null)
            {
                 _dr["photostate"] = 0;
            }
            else
            {
                _dr["photostate"] = Convert.ToInt16(cmd_photostate.EditValue);
            }
            
            _dr["cameraman"] = cm_sheying.Text;
            _dr["lighting_engineer"] = cm_dengguang.Text;
            _dr["dresser"] = cm_huangzhuang.Text;
            _dr["mentor_a"] = cm_yindaoA.Text;
            _dr["mentor_b"] = cm_yindaoB.Text;
            _dr["photoassistant"] = cm_sheyingzhuli.Text;
            _dr["huazhuangzhuli"] = cm_huazhuangzhuli.Text;
            _dr["secretaireman"] = cm_dressmishu.Text;
            _dr["communication_date"] = std_tongzhiday.Text;
            _dr["communication_man"] = cm_tongzhistaff.Text;
            _dr["communication_state"] = cm_tzstate.Text;
            _dr["ordernote"] = txt_ordernote.Text;
            // Setting DialogResult closes a modally shown form and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
            #endregion
        }

        /// <summary>
        /// Copies the shoot flagged as last for an order and service count onto that count's
        /// c_customerorder_servicefc row. Only the first row returned is considered, and only when
        /// its islast is "1". Otherwise the builder stays empty and no statement is sent.
        /// </summary>
        private void ServiceFcPhoto(int fc, string orderid)
        {
            DataRow dr = null;
            using (DataSet ds = Client.Instance.exeSql("select * from c_customerphoto where orderId='" + Esc(orderid) + "' and currentfc='" + fc + "' "))
            {
                if (ds != null)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        if (dt.Rows[0]["islast"].ToString() == "1")
                        {
                            dr = ds.Tables[0].Rows[0];
                        }
                    }
                }
            }
            System.Text.StringBuilder sb_rec = new StringBuilder();
            if (dr != null)
            {
                sb_rec.Append(" UPDATE c_customerorder_servicefc SET ");
                sb_rec.AppendFormat(" photodate = '{0}',", Esc(dr["photodate"].ToString()));
                sb_rec.AppendFormat(" phototype = '{0}',", Esc(dr["phototype"].ToString()));
                sb_rec.AppendFormat(" phototime = '{0}',", Esc(dr["phototime"].ToString()));
                sb_rec.AppendFormat(" photostate = '{0}',", Esc(dr["photostate"].ToString()));
                sb_rec.AppendFormat(" cameraman = '{0}',", Esc(dr["cameraman"].ToString()));
                sb_rec.AppendFormat(" lighting_engineer = '{0}',", Esc(dr["lighting_engineer"].ToString()));
                sb_rec.AppendFormat(" dresser = '{0}',", Esc(dr["dresser"].ToString()));
                sb_rec.AppendFormat(" mentor_a = '{0}',", Esc(dr["mentor_a"].ToString()));
                sb_rec.AppendFormat(" mentor_b = '{0}',", Esc(dr["mentor_b"].ToString()));
                sb_rec.AppendFormat(" photoassistant = '{0}',", Esc(dr["photoassistant"].ToString()));
                sb_rec.AppendFormat(" huazhuangzhuli = '{0}',", Esc(dr["huazhuangzhuli"].ToString()));
                sb_rec.AppendFormat(" secretaireman = '{0}',", Esc(dr["secretaireman"].ToString()));
                sb_rec.AppendFormat(" photo_shop_name = '{0}',", Esc(dr["shop_name"].ToString()));
                sb_rec.AppendFormat(" photo_shop_code = '{0}',", Esc(dr["shop_code"].ToString()));
                sb_rec.AppendFormat(" communication_date = '{0}',", Esc(dr["communication_date"].ToString()));
                sb_rec.AppendFormat(" communication_man = '{0}',", Esc(dr["communication_man"].ToString()));
                sb_rec.AppendFormat(" communication_state = '{0}',", Esc(dr["communication_state"].ToString()));
                sb_rec.AppendFormat(" communication_note = ''");
                // Orders are matched with a quoted, escaped orderId, while the service count is
                // written as a bare integer.
                sb_rec.AppendFormat(" where orderId = '{0}' and currentfc={1}", Esc(orderid), fc);
            }
            if (sb_rec.Length > 0)
            {
                List<string> billstr = new List<string>();
                billstr.Add(sb_rec.ToString());
                bool a = Client.Instance.bill(billstr);
                if (a)
                {
                }
                else
                {
                    // A failed batch only shows a message; nothing here retries it or rolls
                    // anything back.
                    MessageBox.Show("修改服次数据失败！");
                }
            }
        }

        /// <summary>
        /// The confirm button. All validation and saving happen in PaiChengOrder.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            this.PaiChengOrder();
        }
    }
}
