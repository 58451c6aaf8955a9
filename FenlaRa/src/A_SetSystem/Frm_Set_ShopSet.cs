/*
 * Copies setting rows of the logged-in shop into another shop chosen from the full shop list. Sync
 * walks each checked table and reads the source shop's rows. It rebuilds each row as text values
 * without id, setkey or shop_code, stamps the target shop code, and hands the row to the server as
 * both match condition and values. Each call that returns an empty string counts as an added row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 设定同步：把本店勾选的设定表复制到另一家店（已有相同的行不重复加）
    /// </summary>
    public class Frm_Set_ShopSet : Form
    {
        /// <summary>各设定页按店读写的设定表</summary>
        public static readonly string[] SetTables = {
            "s_taktable", "s_introducertype", "s_consumptionitem_subtype", "s_consumptionitem", "s_packageset", "s_collectmoneyset",
            "s_bankinfoset", "s_ordertype", "s_areaset", "s_hospitalset", "s_express_car", "s_phototype", "s_topic", "s_photoaddress",
            "s_selecthouse", "s_selectorderset", "s_pclevel", "s_kanbantimeset", "s_qjtimeset", "s_dress_kindset", "s_dress_subareaset",
            "s_dress_colorset", "s_dress_stylesst", "s_dress_fgset", "s_dress_danju", "s_dress_customparameters", "s_dress_themeset",
            "s_makeuproom", "s_makeup_documentset", "s_vipdiscount", "s_smsautosendset", "s_sendtypeset", "s_person_liableset", "s_producttypeset" };

        public readonly CheckedListBox chk_tables = new CheckedListBox();
        public readonly ComboBox cmb_shop = new ComboBox();

        public Frm_Set_ShopSet()
        {
            Text = "设定同步";
            Size = new System.Drawing.Size(420, 560);
            chk_tables.Dock = DockStyle.Fill;
            chk_tables.CheckOnClick = true;
            chk_tables.Items.AddRange(SetTables);
            cmb_shop.Dock = DockStyle.Top;
            cmb_shop.DropDownStyle = ComboBoxStyle.DropDownList;
            Button sync = new Button { Text = "同步到所选店铺", Dock = DockStyle.Bottom, Height = 32 };
            sync.Click += (s, e) => MessageBox.Show(Sync());
            // The fill list is added before the top combo and bottom button, so those edge
            // controls take their strips first and the list fills the middle.
            Controls.Add(chk_tables);
            Controls.Add(cmb_shop);
            Controls.Add(sync);
            Load += (s, e) =>
            {
                // The shop list is filled on Load. Until then SelectedValue is null, and Sync only
                // asks for a shop.
                cmb_shop.DataSource = Client.Instance.getAllShop().Tables[0];
                cmb_shop.DisplayMember = "shopname";
                cmb_shop.ValueMember = "id";
            };
        }

        /// <summary>写回数据库用的文字：日期按 yyyy-MM-dd HH:mm:ss，数字按不变区域</summary>
        internal static string ValueText(object v)
        {
            // Invariant culture keeps a value like 0.85 written as "0.85" even on machines that
            // use a comma decimal. Dates always get one fixed pattern, whatever the machine's
            // format.
            return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        public string Sync()
        {
            string from = Client.Instance.Operater.Shopcode;
            string to = cmb_shop.SelectedValue == null ? "" : cmb_shop.SelectedValue.ToString();
            // A missing target or the source shop itself stops the sync before anything is read.
            if (to == "" || to == from) return "请选择另一家店铺！";
            if (chk_tables.CheckedItems.Count == 0) return "请勾选要同步的设定！";
            int added = 0;
            foreach (string table in chk_tables.CheckedItems)
            {
                DataTable dt = Client.Instance.getDateSetting(table, from, "").Tables[0];
                foreach (DataRow dr in dt.Rows)
                {
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    // Null columns are left out, so the target gets its column defaults and those
                    // columns play no part in the match. id and setkey are never copied from the
                    // source shop.
                    foreach (DataColumn c in dt.Columns)
                        if (c.ColumnName != "id" && c.ColumnName != "setkey" && c.ColumnName != "shop_code" && dr[c] != DBNull.Value)
                            dic.Add(c.ColumnName, ValueText(dr[c]));
                    dic.Add("shop_code", to);
                    // The same dictionary serves as condition and values, so a row that equals an
                    // existing target row in every copied column is not added again. Example: 5
                    // source rows, 2 of them already present, report 新增 3 条.
                    if (Client.Instance.addDateSetting(table, to, dic, dic, false) == "") added++;
                }
            }
            return "同步完成，新增 " + added + " 条。";
        }
    }
}
