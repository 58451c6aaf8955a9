/*
 * Binds a VIP card to the customer and order passed to the constructor, in one of two ways chosen
 * by the active tab. On the first tab the user picks a discount type and enters a card number: if
 * that card already exists it is checked and assigned, and otherwise a new card row is inserted.
 * On the second tab the user searches cards not yet tied to an order and binds the focused grid
 * row. Both paths queue SQL statements and run them together through Client.Instance.bill, then
 * copy the card number, type and discount into the public footer labels and set DialogResult to
 * OK.
 */
using DorvaTixControls;
using DorvaTixCommon;
using FenlaRa.ContractClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FenlaRa.A_VIP
{
    public partial class Frm_BandVipCard : Frm_Layer
    {
        /// <summary>
        /// Order id written into the card's orderId column; a card with a non-empty orderId no
        /// longer appears in search results.
        /// </summary>
        string _orderid = "";
        string _customerid = "";
        DataRow _dr = null;//订单行
        /// <summary>
        /// dr is the order row; its "wphone" column is read when a discount type is picked.
        /// </summary>
        public Frm_BandVipCard(string orderid, string customerid, DataRow dr)
        {
            InitializeComponent();
            _orderid = orderid;
            _customerid = customerid;
            _dr = dr;
        }
        private void Frm_BandVipCard_Load(object sender, EventArgs e)
        {
            // Each row pairs an id (the lookup's value) with a display name and a discount; if no
            // rows come back, the lookup keeps no data source.
            DataTable dt = Client.Instance.exeSql("select id,discount_name,discount from s_vipdiscount ").Tables[0];
            if (dt.Rows.Count>0)
            {
                this.cmd_viptype.Properties.DataSource = dt;
                this.cmd_viptype.Properties.DisplayMember = "discount_name";
                this.cmd_viptype.Properties.ValueMember = "id";
                this.cmd_viptype.Properties.NullText = "";
            }
        }
        private void txt_card_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode==Keys.Enter)
            {
                if (string.IsNullOrEmpty(this.txt_card.Text))
                {
                    MessageBox.Show("请查询会员卡号");
                }
                else
                {
                    SelVipCardIndo();
                }

            }
        }

        /// <summary>
        /// SQL 字符串转义
        /// </summary>
        private static string Esc(string value)
        {
            // Doubles backslashes and single quotes so a value can sit inside a quoted SQL
            // literal, e.g. O'Neil becomes O''Neil and a\b becomes a\\b; null becomes an empty
            // string.
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 查询会员基本信息
        /// </summary>
        private void SelVipCardIndo()
        {
            if (!string.IsNullOrEmpty(this.txt_card.Text))//按回车键，执行查询
            {             
                // Substring match on cardid only, limited to cards with no order and to the first
                // 10 rows; the start and end validity are joined with a hyphen into vday for the
                // grid.
                string sqltext = "select cardid,cardtype,cardpwd,percents, CONCAT_WS('-',start_validity, end_validity) as vday,shop_name,shop_code  from c_vipcardinfo where cardid like '%" + Esc(this.txt_card.Text) + "%'  and (orderId=''or orderId is null)  limit 0,10   ";
                DataTable dt = Client.Instance.exeSql(sqltext).Tables[0];
                // The grid is rebound even when the result is empty, so earlier results are
                // cleared.
                this.gridcard.DataSource = dt;
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("没有查询到相关卡号！");
                    
                }                
            }
        }
        /// <summary>
        /// 绑定会员卡
        /// </summary>
        private void BandCard()
        {
            // Index 1 is the card-search page because it is added second; index 0 is the new-card
            // page, which is also the page selected at startup.
            int tabIndex= xtraTabControl1.SelectedTabPageIndex;
            string cardid = "";
            string cardtype = "";
            string percents = "";
            List<string> sql = new List<string>();
            if (tabIndex==1)
            {
                sql.Clear();
                DataRow dr = gv_card.GetFocusedDataRow();
                if (dr!=null)
                {
                    cardid = dr["cardid"].ToString();
                    cardtype = dr["cardtype"].ToString();
                    percents = dr["percents"].ToString();
                    // Any reply other than "ok" is shown to the user as the reason the card cannot
                    // be bound.
                    string res = Client.Instance.CheckBandCard(cardid);
                    if (Client.Instance.CheckBandCard(cardid)!="ok")
                    {
                        MessageBox.Show(res);
                        return;
                    }
                    else
                    {
                        // Customer first, then card: both statements go to bill as one list, and
                        // the labels change only if bill returns true.
                        sql.Add("update c_customerinfo set vipnum='" + Esc(cardid) + "',viptype='" + Esc(cardtype) + "',vipdiscount='" + Esc(percents) + "' where customerid='" + Esc(_customerid) + "'");
                        // givetime is stored as eight digits, year then month then day; cardstate
                        // 2 is set on every card bound this way.
                        sql.Add("update c_vipcardinfo set orderId='" + Esc(_orderid) + "',cardstate=2,givetime='" + DateTime.Now.ToString("yyyyMMdd") + "' where cardid='" + Esc(cardid) + "'");
                        if (Client.Instance.bill(sql))
                        {
                            // These labels are public and hidden, so after DialogResult OK closes
                            // a modal form the caller can read the bound card's number, type and
                            // discount from them.
                            lab_vipcard.Text = cardid;
                            lab_viptype.Text = cardtype;
                            lab_vipzk.Text = percents;
                            MessageBox.Show("绑定成功");
                            DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("绑定失败");
                        }
                    }

                }
                else
                {
                    MessageBox.Show("请选择会员卡");
                }
            }
            else
            {
                sql.Clear();
                 cardid = txt_cardid.Text;
                 cardtype = cmd_viptype.Text;
                 percents = lab_zhekou.Text;
                // The type is checked before the card number, so with both empty only the type
                // message is shown.
                if (string.IsNullOrEmpty(cardtype))
                {
                    MessageBox.Show("请选择会员类型！");
                }else if (string.IsNullOrEmpty(cardid))
                {
                    MessageBox.Show("请填写会员卡号！");
                }
                else
                {
                    // A card number already present in c_vipcardinfo is bound as it stands;
                    // otherwise a new card row is created.
                    if (Client.Instance.IsExist("c_vipcardinfo", " and cardid='" + Esc(txt_cardid.Text) + "'"))
                    {
                        string res = Client.Instance.CheckBandCard(cardid);
                        if (Client.Instance.CheckBandCard(cardid) != "ok")
                        {
                            MessageBox.Show(res);                           
                            return;
                        }
                        else
                        {
                            sql.Add("update c_vipcardinfo set orderId='" + Esc(_orderid) + "',cardstate=2,givetime='" + DateTime.Now.ToString("yyyyMMdd") + "' where cardid='" + Esc(cardid) + "'");
                            // The customer is given the stored card's own type and discount, not
                            // the ones picked in the lookup; if the row is gone, the picked values
                            // stay.
                            DataTable dtCard = Client.Instance.exeSql("select cardtype,percents from c_vipcardinfo where cardid='" + Esc(cardid) + "'").Tables[0];
                            if (dtCard.Rows.Count > 0)
                            {
                                cardtype = dtCard.Rows[0]["cardtype"].ToString();
                                percents = dtCard.Rows[0]["percents"].ToString();
                            }
                        }
                        
                    }
                    else//该卡号不存在，则生成新卡
                    {
                        // A new card takes the picked type and shown discount, a fixed default
                        // password, zero balance, empty validity dates, cardstate 0, the
                        // operator's shop, and itself as its own mother card.
                        sql.Add(" insert into c_vipcardinfo(cardid,forcardstaff,cardtype,cardtime,givetime,cardpwd,cardmoney,start_validity,end_validity,percents,cardstate,shop_code,shop_name,orderId,ismothercard,mothercard,PaySource,IntroSource,PlusSource,PayIntro) values( '" + Esc(cardid) + "','" + Esc(Client.Instance.Operater.UserName) + "','" + Esc(cmd_viptype.Text) + "','" + DateTime.Now.ToString("yyyyMMdd") + "','" + DateTime.Now.ToString("yyyyMMdd") + "','888888','0','','','" + Esc(lab_zhekou.Text) + "','0','" + Esc(Client.Instance.Operater.Shopcode) + "','" + Esc(Client.Instance.Operater.Shopname) + "','" + Esc(_orderid) + "','1','" + Esc(cardid) + "','0','0','0','0')");
                    }
                    // Appended after the card statement in both branches, so the list always
                    // writes the card before the customer.
                    sql.Add("update c_customerinfo set vipnum='" + Esc(cardid) + "',viptype='" + Esc(cardtype) + "',vipdiscount='" + Esc(percents) + "' where customerid='" + Esc(_customerid) + "'");
                    if (Client.Instance.bill(sql))
                    {
                        // The type and discount labels follow the values written to the customer
                        // record.
                        lab_vipcard.Text = txt_cardid.Text;
                        lab_viptype.Text = cardtype;
                        lab_vipzk.Text = percents;
                        MessageBox.Show("绑定成功");
                        DialogResult = DialogResult.OK;
                    }else
                    {
                        MessageBox.Show("绑定失败");
                    }
                }
            }
        }

        private void btn_faka_Click(object sender, EventArgs e)
        {
            BandCard();

        }

        private void gv_card_MouseDown(object sender, MouseEventArgs e)
        {
            // The hit test runs before the button check, but its result matters only for a left
            // double-click.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo gvinfo = gv_card.CalcHitInfo(new Point(e.X, e.Y));
            if (e.Button == MouseButtons.Left && e.Clicks == 2)
            {
                if (gvinfo.InRow)
                {
                    if (gv_card.FocusedRowHandle > -1)
                    {
                        DataRow row = gv_card.GetFocusedDataRow();
                        if (row != null)
                        {
                            // The grid sits on tab index 1, so BandCard takes the search-result
                            // path and binds this focused row.
                            BandCard();
                        }
                    }
                }
            }
        }

        private void cmd_viptype_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.cmd_viptype.Text))
            {
                
                // The EditValue is an id, which maps back to the s_vipdiscount row holding the
                // discount.
                var source = (DataRowView)cmd_viptype.Properties.GetDataSourceRowByKeyValue(this.cmd_viptype.EditValue);//获取编辑值的行
                if (source != null)
                {

                    lab_zhekou.Text = source["discount"].ToString();
                    // Choosing a type fills the card number with the order row's wphone value,
                    // replacing whatever was typed there.
                    this.txt_cardid.Text = _dr["wphone"].ToString();
                    this.lab_vipzk.Text = source["discount"].ToString();
                    this.lab_viptype.Text = this.cmd_viptype.Text;
                    
                }
            }
        }

        private void btn_sel_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.txt_card.Text))
            {
                MessageBox.Show("请查询会员卡号");
            }
            else
            {
                SelVipCardIndo();
            }
        }

        private void panelEx3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps the hidden card label in step with the typed card number whenever the field loses
        /// focus.
        /// </summary>
        private void txt_cardid_Leave(object sender, EventArgs e)
        {
            lab_vipcard.Text= this.txt_cardid.Text; 
        }
    }
}
