/*
 * Modal dialog that adds or edits one product of a contract manufacturer. The caller passes the
 * manufacturer row, the product row that fills the boxes, an add flag and the shop code. Save
 * checks the boxes and sends a model to the server. Only after the server call succeeds does it
 * copy the saved values back into the caller's row and set DialogResult to OK, so the caller can
 * show the change without requerying.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DorvaTixCommon.Model;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 代工厂商的产品（s_foundry_projectset）新增/修改：编辑调用方的行，保存成功后写回该行并返回 OK
    /// </summary>
    public class Frm_PostProduction_right : Form
    {
        public readonly TextBox txt_project_name = new TextBox();
        public readonly TextBox txt_specifications = new TextBox();
        public readonly TextBox txt_foundry_price = new TextBox();
        public readonly TextBox txt_makedays = new TextBox();
        /// <summary>
        /// _pRow supplies only mfsid and the title text. _dr is edited in place and receives the
        /// new id on add.
        /// </summary>
        private readonly DataRow _pRow;
        private readonly DataRow _dr;
        private readonly bool _isadd;
        private readonly string _thisShopCode;

        public Frm_PostProduction_right(DataRow pRow, DataRow dr, bool isadd, string shopid)
        {
            _pRow = pRow;
            _dr = dr;
            _isadd = isadd;
            _thisShopCode = shopid;
            Text = (isadd ? "新增" : "修改") + "代工产品：" + pRow["manufacturers_name"];
            Size = new System.Drawing.Size(360, 260);
            StartPosition = FormStartPosition.CenterParent;
            Button save = new Button { Text = "保存" };
            save.Click += (s, e) =>
            {
                string msg = Save();
                if (msg != null) MessageBox.Show(msg);
            };
            // Labels sit at x 12 and inputs at x 100. y moves down 34 only after a non-label, so
            // each label shares a row with the box after it. The boxes land at y 12, 46, 80 and
            // 114, and the save button at 148.
            int y = 12;
            foreach (Control c in new Control[] { new Label { Text = "项目名称：" }, txt_project_name, new Label { Text = "规格：" }, txt_specifications,
                new Label { Text = "单价：" }, txt_foundry_price, new Label { Text = "制作天数：" }, txt_makedays, save })
            {
                bool label = c is Label;
                c.Location = new System.Drawing.Point(label ? 12 : 100, y);
                c.Width = label ? 85 : 220;
                Controls.Add(c);
                if (!label) y += 34;
            }
            // The boxes are filled from dr even when adding, so a blank new row shows empty boxes,
            // because DBNull prints as empty text.
            txt_project_name.Text = dr["project_name"].ToString();
            txt_specifications.Text = dr["specifications"].ToString();
            txt_foundry_price.Text = dr["foundry_price"].ToString();
            txt_makedays.Text = dr["makedays"].ToString();
        }

        /// <summary>保存；名称为空或数字不对时返回提示，成功时关闭</summary>
        public string Save()
        {
            decimal price;
            int days;
            if (txt_project_name.Text.Trim() == "") return "请输入项目名称！";
            // An empty price or day box counts as 0. Any other text must parse, and the decimal is
            // read in the current culture.
            if (!decimal.TryParse(txt_foundry_price.Text == "" ? "0" : txt_foundry_price.Text, out price)) return "单价须为数字！";
            if (!int.TryParse(txt_makedays.Text == "" ? "0" : txt_makedays.Text, out days)) return "制作天数须为整数！";
            s_foundry_projectset model = new s_foundry_projectset();
            model.id = _isadd ? 0 : Convert.ToInt32(_dr["id"]);
            model.foundry_firmId = _pRow["mfsid"].ToString();
            model.project_name = txt_project_name.Text.Trim();
            model.specifications = txt_specifications.Text.Trim();
            model.foundry_price = price;
            model.makedays = days;
            model.shop_code = _thisShopCode;
            model.setkey = _thisShopCode;
            if (_isadd)
            {
                // A positive id means the insert worked. It is stored in the caller's row so that
                // row carries the server key from then on.
                int id = Client.Instance.Adds_foundry_projectset(model);
                if (id <= 0) return "新增失败！";
                _dr["id"] = id;
            }
            else if (!Client.Instance.Updates_foundry_projectset(model))
            {
                return "修改失败！";
            }
            // The caller's row is written only after the server call succeeds, so a failed save
            // leaves it unchanged. Price and days go back as numbers, not text.
            _dr["project_name"] = model.project_name;
            _dr["specifications"] = model.specifications;
            _dr["foundry_price"] = price;
            _dr["makedays"] = days;
            _dr["shop_code"] = _thisShopCode;
            DialogResult = DialogResult.OK;
            return null;
        }
    }
}
