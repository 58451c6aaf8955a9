/*
 * Shows a QR code for a given string and polls one order's payment status every 3 seconds. The
 * constructor stores the code and order number, and Load puts the code into the barcode control
 * and starts the timer. Each tick goes through button1_Click to QrCode, which queries getPayStatus
 * and copies the status row into the public fields. The timer is kept in _timer so QrCode can stop
 * it, and closing the form stops and disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DorvaTixControls;
using DorvaTixCommon;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace FenlaRa.A_Receivables
{
    public partial class Frm_QRcode : Frm_Layer
    {
      

        string _qrcode = ""; //微信二维码
       
        string _order_no = "";

        System.Timers.Timer _timer; //轮询定时器

        public string pay_order_id = ""; //支付单号
        public string pay_status = ""; //支付状态
        public string pay_fee = ""; //支付金额
        public string prepay_id = ""; //支付类型
        public string total_fee = ""; //总金额
        public string code_url = ""; //返回二维码


        public Frm_QRcode(string qrcode,string order_no)
        {
            InitializeComponent();

            this._qrcode = qrcode;
            this._order_no = order_no;

        }

        private void Frm_QRcode_Load(object sender, EventArgs e)
        {
            // With an empty code nothing is shown and polling never starts.
            if (!string.IsNullOrEmpty(this._qrcode))
            {
                this.barCodeControl1.Text = _qrcode;
                //每隔多少秒检查订单需
                CheckQrcode();
            }

            

        }

   

        private void CheckQrcode()
        {
            // Polls every 3000 ms until the form closes or the server reports an error.
            System.Timers.Timer t = new System.Timers.Timer();
            // Stored so that QrCode can stop polling when an error row arrives.
            _timer = t;
            t.Interval = 3000;//3秒检查一次
            t.AutoReset = true;
            t.SynchronizingObject = this;

            t.Enabled = true;
            // SynchronizingObject makes Elapsed run on the UI thread, so the button handler
            // and QrCode run on the UI thread.
            t.Elapsed += new System.Timers.ElapsedEventHandler(button1_Click);
            this.FormClosed += (s, ev) => { t.Stop(); t.Dispose(); };

        }

        private void QrCode()
        {
         
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("order_no", _order_no);
            // A null result does nothing, so the next tick simply queries again.
            DataSet set = Client.Instance.getBaseSet(BaseAddress.getPayStatus, dic);
            if (set != null)
            {
                // Any row here counts as an error, and its first cell is the message shown.
                DataTable table = set.Tables[1]; //出现错误时
                if (table.Rows.Count > 0)
                {
                    // Polling stops before the message box is shown, so it appears once.
                    if (_timer != null) _timer.Stop();
                    MessageBox.Show(table.Rows[0][0].ToString());
                   
                }
                else
                {
                    // These fields are overwritten on each tick, so they hold the last polled
                    // values.
                    table = set.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        pay_order_id = table.Rows[0]["pay_order_id"].ToString();
                        pay_status = table.Rows[0]["pay_status"].ToString();

                        pay_fee = table.Rows[0]["pay_fee"].ToString(); //支付金额
                        prepay_id = table.Rows[0]["prepay_id"].ToString(); //支付类型
                        total_fee = table.Rows[0]["total_fee"].ToString(); //总金额
                        code_url = table.Rows[0]["code_url"].ToString(); //返回二维码

                        // Any other status leaves the form open, and the next tick polls again.
                        if (pay_status == "PAYED")
                        {
                           
                            // On a form shown with ShowDialog, this closes it, which fires
                            // FormClosed and stops the timer.
                            this.DialogResult = DialogResult.OK;

                        }
                    }
                }



              
            }
        }
        /// <summary>
        /// Also used as the timer's Elapsed handler, so sender and e may be timer objects; neither
        /// is read.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            //查询订单 

            QrCode();
        }





  
    }
}
