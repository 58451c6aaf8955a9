/*
 * Shows an order's customer details beside a customer signature picture and drives a remote
 * signing flow through web service calls. On load, the order and its customer are read by order id
 * into alldts, the read-only boxes are filled, and dzqm asks the service whether a signature
 * exists. When the service reports none, scdzqm posts the order's figures as JSON and gets back a
 * URL, which is shown both as text and as a QR code. timer1 then reruns dzqm until a signature URL
 * comes back, at which point the picture is loaded and the QR panel is hidden. Re-signing first
 * deletes the stored signature, then clears the URL box and starts the same path again.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DorvaTixCommon;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using DorvaTixControls.Button;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;



namespace FenlaRa.A_DZSignature
{
    public partial class Frm_Signature : DorvaTixControls.Frm_Layer
    {
        private DataRow _dr;

        public DataRow Dr
        {

            get { return _dr; }

            set
            {
                this._dr = value;
            }
        }
        /// <summary>
        /// A single instance reused by every scdzqm call; each call overwrites the same fifteen
        /// fields from row 0 of alldts before serializing.
        /// </summary>
        DorvaTixCommon.Model.c_signatureorder sord = new DorvaTixCommon.Model.c_signatureorder();
        /// <summary>
        /// Result of the order/customer join. dzqm runs only when it holds a row, and scdzqm reads
        /// its first row, so it must be filled before either is called.
        /// </summary>
        DataTable alldts = new DataTable();
        /// <summary>
        /// The order id passed to the constructor. Only the load query uses it; later queries read
        /// the id back from txt_cusid.
        /// </summary>
        string orderidd = "";
        public Frm_Signature(string ord)
        {
            InitializeComponent();
            orderidd = ord;
        }

        /// <summary>
        /// 转义SQL字符串中的特殊字符
        /// </summary>
        private static string EscapeSql(string value)
        {
            // Null and empty input both give an empty string. Backslashes are doubled before
            // quotes, so a\b'c becomes a\\b'c and then a\\b''c.
            if (string.IsNullOrEmpty(value))
            {
                return "";
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        private void Frm_Signature_Load(object sender, EventArgs e)
        {
            try
            {
                // Joins customer and order on customerid and filters by the escaped order id; only
                // the first returned row is used below.
                alldts = Client.Instance.exeSql("select a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,b.*,CONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) \r\nas shouji,a.vipdiscount, a.customer_from_index as from_index   from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid  \r\nwhere  b.orderId = '"+ EscapeSql(orderidd)+"'").Tables[0];
                if (alldts.Rows.Count>0)
                {
                    txt_cusid.Text = alldts.Rows[0]["orderId"].ToString();
                    txt_nname.Text = alldts.Rows[0]["mname"].ToString();
                    txt_npo.Text = alldts.Rows[0]["mphone"].ToString();
                    txt_wname.Text = alldts.Rows[0]["wname"].ToString();
                    txt_wph.Text = alldts.Rows[0]["wphone"].ToString();
                    if(alldts.Rows[0]["targetdate"].ToString()!="")
                    {
                        superTimeDay1.Text = alldts.Rows[0]["targetdate"].ToString();
                    }
                    else
                    {
                        superTimeDay1.Text = "";
                    }
                    txt_type.Text = alldts.Rows[0]["consumption_type"].ToString();
                    txt_viptype.Text = alldts.Rows[0]["viptype"].ToString();
                    // Clears any earlier picture before dzqm decides whether to show a stored
                    // signature or start a new signing request.
                    pic_qianmingpic.Image = null;

                        //获取签名图片
                        dzqm();
                }
                else
                {
                    XtraMessageBox.Show("客户信息获取失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                   // Without an order row the signature buttons are hidden, because dzqm and
                   // scdzqm both depend on row 0 of alldts.
                   btn_cadd.Visible = false;
                    button101.Visible = false;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("发生异常请联系相关人员！"+ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btn_cadd.Visible = false;
                button101.Visible = false;
            }
           
           
        }

        /// <summary>
        /// 判断电子是否已经签名
        /// </summary>
        private void dzqm()
        {

            if (alldts.Rows.Count > 0)
            {
                try
                {
                    Dictionary<string, string> prs = new Dictionary<string, string>();
                    prs.Add("code", txt_cusid.Text.Trim());
                    prs.Add("type", "1");//客服还是顾客 客服2是顾客1 ，现在只传1判断签名是否存在



                    // Type 1 asks whether a signature exists. A non-empty Tables[1] is treated as
                    // no signature yet, and Tables[0] carries the stored signature URL.
                    DataSet orderSet = Client.Instance.getBaseSet(BaseAddress.ErpWeb_GetSignlingOrderPdf,prs);
                
                
                
                    if (orderSet == null)
                    {
                        return;
                    }             
                    DataTable dts = orderSet.Tables[1];
                    if (dts.Rows.Count > 0)
                    {
                        // An empty txt_url means no signing request has been made in this session,
                        // so a new one is made. Once scdzqm fills txt_url, later timer ticks skip
                        // this branch and only poll. Any stored record is deleted first, and the
                        // delete result is not checked.
                        if (txt_url.Text == "")
                        {
                            //查询是否已经删除
                            Dictionary<string, string> pr1 = new Dictionary<string, string>();
                            pr1.Add("code", txt_cusid.Text.Trim());
                            DataSet delSet = Client.Instance.getBaseSet(BaseAddress.ErpWeb_DelSignlingOrderpdf,pr1);

                            scdzqm(1);
                            timer1.Start();//开启判断是否已经签名
                        }
                    }
                    else
                    {
                        dts = orderSet.Tables[0];
                        if (dts.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dts.Rows[0]["url"].ToString()))
                            {
                                string picnm = dts.Rows[0]["url"].ToString();
                                //获取签名图片
                                pic_qianmingpic.ImageLocation = dts.Rows[0]["url"].ToString();
                              
                                // A signature was found, so polling stops and the QR panel is
                                // hidden, letting the picture take its space.
                                timer1.Stop();
                                pal_ewm.Visible = false;
                            }
                            
                        }
                    }

                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                
            }


        }


        /// <summary>
        /// 生成电子签名
        /// </summary>
        /// <param name="pp"></param>
        private void scdzqm(int pp)
        {
            // pp is sent as the type parameter; the shown callers pass 1. All fields are read from
            // row 0 of alldts, so at least one row is required.
            sord.orderId = txt_cusid.Text.Trim();
            sord.customerid = alldts.Rows[0]["customerid"].ToString(); 
            sord.vipnum = alldts.Rows[0]["vipnum"].ToString();
            sord.storeconsuitant1 = alldts.Rows[0]["storeconsuitant1"].ToString();
            sord.storeconsuitant2 = alldts.Rows[0]["storeconsuitant2"].ToString();
            sord.storeconsuitant3 = alldts.Rows[0]["storeconsuitant3"].ToString();
            sord.total_money = alldts.Rows[0]["total_money"].ToString();
            sord.payment_money = alldts.Rows[0]["payment_money"].ToString();
            sord.nopayment_money = alldts.Rows[0]["nopayment_money"].ToString();
            sord.dresstotal = alldts.Rows[0]["dresstotal"].ToString();
            sord.dresspay = alldts.Rows[0]["dresspay"].ToString();
            sord.dressnonpay = alldts.Rows[0]["dressnonpay"].ToString();
            sord.makeuptotal = alldts.Rows[0]["makeuptotal"].ToString();
            sord.makeuppay = alldts.Rows[0]["makeuppay"].ToString();
            sord.makeupnonpay = alldts.Rows[0]["makeupnonpay"].ToString();
            try
            {
                string strson = JsonConvert.SerializeObject(sord);  
                Dictionary<string, string> pr1 = new Dictionary<string, string>();
                pr1.Add("code", txt_cusid.Text.Trim());
                pr1.Add("data", strson);
                pr1.Add("viewtype", "signature1");
                pr1.Add("type", pp.ToString());

                DataSet picSet = Client.Instance.getBaseSet(BaseAddress.ErpWeb_SignlingOrder, pr1);
                


                // txt_url stays empty on any failure here, so each later timer tick sends the
                // request again through dzqm.
                if (picSet == null)
                {
                    pic_qianmingpic.Image = null;

                    return;
                }
                // A row in Tables[1] carries a message from the service in its first cell, which
                // is shown as is.
                DataTable dts = picSet.Tables[1];
                if (dts.Rows.Count > 0)
                {
                    XtraMessageBox.Show(dts.Rows[0][0].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    pic_qianmingpic.Image = null;
                    return;
                }
                dts = picSet.Tables[0];
                if (dts.Rows.Count>0)
                {
                    if(!string.IsNullOrEmpty(dts.Rows[0]["url"].ToString()))
                    {
                        // The same URL fills the text box, which stops dzqm from repeating the
                        // request, and the QR code, which encodes it with the byte mode and level
                        // H set in the designer.
                        txt_url.Text = dts.Rows[0]["url"].ToString();
                        barCodeControl1.Text= dts.Rows[0]["url"].ToString();
                        pic_qianmingpic.Image = ClassFilePic.imageInput(dts.Rows[0]["url"].ToString());
                    }       
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                pic_qianmingpic.Image = null;
            }

        }
        //5秒检测签名
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Keeps polling until dzqm finds a signature URL or the form closes.
            dzqm();
            
           
        }

        /// <summary>
        /// Re-reads the order by the id in txt_cusid into a local table and checks for a stored
        /// signature the way dzqm does, showing it and stopping polling when a URL is returned.
        /// Unlike dzqm, it never requests a new signing and leaves alldts untouched.
        /// </summary>
        private void yzdzqm()
        {
            DataTable dtsc = Client.Instance.exeSql("select a.mname,a.mphone,a.wname,a.wphone,a.viptype,b.*,CONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) as shouji,a.vipdiscount, a.customer_from_index as from_index   from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid  where  b.orderId = '" + EscapeSql(txt_cusid.Text.Trim()) + "'").Tables[0];
            if (dtsc.Rows.Count > 0)
            {

                try
                {
                    Dictionary<string, string> prs = new Dictionary<string, string>();
                    prs.Add("code", txt_cusid.Text.Trim());
                    prs.Add("type", "1");//客服还是顾客 客服2是顾客1 ，现在只传1判断签名是否存在
                    DataSet orderSet = Client.Instance.getBaseSet(BaseAddress.ErpWeb_GetSignlingOrderPdf, prs);
                    if (orderSet == null)
                    {
                        return;
                    }
                    DataTable dts = orderSet.Tables[1];
                    if (dts.Rows.Count > 0)
                    {
                    }
                    else
                    {
                        dts = orderSet.Tables[0];
                        if (dts.Rows.Count > 0)
                        {
                            if (!string.IsNullOrEmpty(dts.Rows[0]["url"].ToString()))
                            {
                                string picnm = dts.Rows[0]["url"].ToString();
                                pic_qianmingpic.ImageLocation = dts.Rows[0]["url"].ToString();

                                timer1.Stop();
                                pal_ewm.Visible = false;
                            }

                        }
                    }

                }
                catch (Exception ex)
                {

                    XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        

        private void Frm_Signature_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Stopping the timer keeps ticks from calling the service for a form that has closed.
            timer1.Stop();
        }

        private void button101_Click(object sender, EventArgs e)
        {
            // With no signing URL yet, the picture is cleared before dzqm checks again, and that
            // check may start a new request.
            if (txt_url.Text == "")
            {
                pic_qianmingpic.Image = null;
            }
            dzqm();
        }

        private void btn_cadd_Click(object sender, EventArgs e)
        {
            // Re-signing is offered only while a picture is shown, and the confirmation defaults
            // to No.
            if (pic_qianmingpic.Image!=null)
            {
                if (XtraMessageBox.Show("重新签名后之前的签名将被清除！确定要重新签名吗？", "系统提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                {
                    if (deldzqm())
                    {
                        // After a successful delete, the order row is reloaded so scdzqm sends
                        // current figures.
                        alldts = Client.Instance.exeSql("select a.mname,a.mphone,a.wname,a.wphone,a.viptype,a.vipnum,b.*,CONCAT_WS('/',a.mname, a.wname) as xingming,CONCAT_WS('/',a.mphone, a.wphone) as shouji,a.vipdiscount, a.customer_from_index as from_index   from c_customerinfo a inner join c_customerorder b on a.customerid = b.customerid  where  b.orderId = '" + EscapeSql(txt_cusid.Text.Trim()) + "'").Tables[0];
                        if (alldts.Rows.Count > 0)
                        {
                            pal_ewm.Visible = true;
                            pic_qianmingpic.Image = null;
                            // Clearing txt_url is what lets dzqm start a fresh signing request
                            // instead of only polling.
                            txt_url.Text ="";
                            barCodeControl1.Text="";
                            dzqm();
                        }
                        else
                        {
                            XtraMessageBox.Show("客户信息获取失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns true only when the service answered and Tables[1] has no rows. A null response,
        /// an error row or an exception all give false, and the last two show a message first.
        /// </summary>
        private bool deldzqm()
        {
            try
            {
                Dictionary<string, string> prs = new Dictionary<string, string>();
                prs.Add("code", txt_cusid.Text.Trim());
                DataSet orderSet = Client.Instance.getBaseSet(BaseAddress.ErpWeb_DelSignlingOrderpdf,prs);

                if (orderSet == null)
                {
                    return false;
                }
                DataTable dts = orderSet.Tables[1];
                if (dts.Rows.Count > 0)
                {
                    XtraMessageBox.Show("重置签名失败！"+dts.Rows[0][0].ToString(), "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;

                }
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

    }
}
