using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace FenlaRa.A_AOrderFC {
    partial class Frm_OrderFC {
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void setTopPic(DevExpress.XtraEditors.CheckedListBoxControl checkbc, string str) {
            if(checkbc.Items.Count > 0) {
                for(int i = 0; i < checkbc.Items.Count; i++) {
                    checkbc.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                if(str.Length > 1) {
                    string[] strs = str.Split('|');
                    for(int k = 0; k < strs.Length; k++) {
                        try {
                            checkbc.Items[strs[k]].CheckState = System.Windows.Forms.CheckState.Checked;
                        } catch(Exception) {
                        }
                    }
                }
            }
        }

        private void btn_zhuti_Click(object sender, EventArgs e) {
            if(btn_zhuti.Text == "拍摄主题") {
                this.pan_paishezhuti.Visible = true;
                this.btn_zhuti.Text = "关闭主题";
            } else {
                UpdateTopPic();
                this.pan_paishezhuti.Visible = false;
                this.btn_zhuti.Text = "拍摄主题";
            }
        }

        private void UpdateTopPic() {
            string picshe = getTopPic(this.checkedListBoxControl1);
            string dress = getTopPic(this.checkedListBoxControl2);
            List<string> list = new List<string>();
            if(picshe != lab_ordertopic.Text) {
                list.Add("update c_customerorder set ordertopic='" + picshe.ToString().Replace("'", "''") + "' where orderId='" + txt_orderid.Text.Replace("'", "''") + "'");
            }
            if(dress != lab_dresstheme.Text) {
                list.Add("update c_customerorder set dresstheme='" + dress.Replace("'", "''") + "' where orderId='" + txt_orderid.Text.Replace("'", "''") + "'");
            }
            if(list.Count > 0) {
                if(FenlaRa.ContractClient.Client.Instance.bill(list)) {
                    this.lab_ordertopic.Text = picshe;
                    this.lab_dresstheme.Text = dress;
                    MessageBox.Show("修改主题成功！");
                } else {
                    MessageBox.Show("修改主题失败！");
                }
            }
        }

        private void cm_sheying_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Back) {
                ((DevExpress.XtraEditors.LookUpEdit)sender).EditValue = null;
            }
        }
    }
}
