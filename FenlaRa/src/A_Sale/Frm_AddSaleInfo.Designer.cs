using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_Sale
{
    partial class Frm_AddSaleInfo
    {
        private void lab_quxiaohuiyuan_MouseLeave(object sender, EventArgs e)
        {
            lab_quxiaohuiyuan.BackColor = Color.FromArgb(58, 58, 58);
        }
        private void cmd_viptype_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(cmd_viptype.Text))
            {
                txt_cardid.Text = txt_matel.Text.Trim();
                DataRowView dr = cmd_viptype.Properties.GetDataSourceRowByKeyValue(cmd_viptype.EditValue) as DataRowView;
                if (dr != null)
                {
                    lab_zhekou.Text = dr["discount"].ToString();
                }
            }
        }
        private static string SqlEscape(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        private void btn_faka_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmd_viptype.Text))
            {
                MessageBox.Show("请选择会员类型");
                return;
            }
            if (string.IsNullOrEmpty(txt_cardid.Text))
            {
                MessageBox.Show("请输入会员卡号");
                return;
            }
            if (Client.Instance.IsExist("c_vipcardinfo", " and cardid='" + SqlEscape(txt_cardid.Text) + "'"))
            {
                MessageBox.Show("该卡号已经存在，不能重新发卡");
                return;
            }
            string cardid = txt_cardid.Text;
            string cardtype = cmd_viptype.Text;
            string zhekou = lab_zhekou.Text;
            List<string> models = new List<string>();
            models.Add(" insert into c_vipcardinfo(cardid,forcardstaff,cardtype,cardtime,givetime,cardpwd,cardmoney,start_validity,end_validity,percents,cardstate,shop_code,shop_name,orderId,ismothercard,mothercard,PaySource,IntroSource,PlusSource,PayIntro) "
                                            + " values( '" + SqlEscape(cardid) + "','" + SqlEscape(Client.Instance.Operater.UserName) + "','" + SqlEscape(cmd_viptype.Text) + "','" + DateTime.Now.ToString("yyyyMMdd")
                                            + "','','888888','0','','','" + SqlEscape(lab_zhekou.Text) + "','0','" + SqlEscape(Client.Instance.Operater.Shopcode) + "','" + SqlEscape(Client.Instance.Operater.Shopname) + "','','1','" + SqlEscape(cardid) + "','0','0','0','0')");
            
            if (Client.Instance.bill(models))
            {
                pan_bandcard.Visible = true;
                lab_zhekous.Text = zhekou;
                lab_viptypes.Text = cardtype;
                lab_vipcards.Text = cardid;
                txt_vipcard.Text = cardid;
                pan_vip.Visible = false;
                decimal txjiage = decimal.Parse(lab_txjine.Text);
                
                if (!string.IsNullOrEmpty(lab_zhekous.Text))
                {
                    if (txjiage > 0)
                    {
                        try
                        {
                            if (lab_zhekous.Text != "10" && lab_zhekous.Text != "0")
                            {
                                txjiage *= decimal.Parse(lab_zhekous.Text) / 10;
                            }
                        }
                        catch
                        {
                            txjiage = decimal.Parse(lab_txjine.Text);
                        }
                    }
                }
                txt_TXjiage.Text = decimal.Round(txjiage,2).ToString();
            }
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
