/*
 * Shows this shop's single row of s_systeminitialset as a two-column grid of setting name and
 * value, and writes edits back. LoadSet reads the row, creating one that holds only shop_code if
 * none exists. It turns every column except id, shop_code and setkey into a grid row, then marks
 * the grid table unchanged so Save can detect edits. Save takes the row's current non-null values,
 * overlays the edited ones, deletes the shop's row and inserts the merged values. If that insert
 * fails, it inserts the old values again. Both paths end by reloading the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 整体设定：本店的系统初始设定（s_systeminitialset，一店一行；各开关与公休日也由拍照设定页写入）。
    /// 每一项一行，改值后保存（清空的项写为空值）
    /// </summary>
    public class Frm_AllShopSet : UserControl
    {
        /// <summary>
        /// Bound to a two-column table that LoadSet builds. Its first column holds column names of
        /// s_systeminitialset and its second holds their values as text.
        /// </summary>
        public readonly DataGridView dgv_set = new DataGridView();
        /// <summary>
        /// The shop's row from the last LoadSet, or null if none could be read or created. Save
        /// uses it as the baseline of old values and as the list of columns to write.
        /// </summary>
        private DataRow setRow;

        public Frm_AllShopSet()
        {
            dgv_set.Dock = DockStyle.Fill;
            dgv_set.AllowUserToAddRows = false;
            dgv_set.AllowUserToDeleteRows = false;
            Button save = new Button { Text = "保存", Dock = DockStyle.Bottom, Height = 32 };
            save.Click += (s, e) => MessageBox.Show(Save());
            Controls.Add(dgv_set);
            Controls.Add(save);
            // The grid is filled when the control first loads. Save calls LoadSet again after each
            // attempt so the grid and setRow follow what the server holds.
            Load += (s, e) => LoadSet();
        }

        /// <summary>
        /// Read from the logged-in operator on every access. Every get, delete and insert here is
        /// scoped to that shop code.
        /// </summary>
        private string Shop { get { return Client.Instance.Operater.Shopcode; } }

        /// <summary>读本店的一行（没有时先建一行），转成 设定项/值 两列</summary>
        public void LoadSet()
        {
            DataTable dt = Client.Instance.getDateSetting("s_systeminitialset", Shop, "").Tables[0];
            // With no row for the shop, the code inserts one with only shop_code and reads it
            // again, so the grid has the table's columns available for editing.
            if (dt.Rows.Count == 0)
            {
                Client.Instance.addDateSetting("s_systeminitialset", Shop, null, new Dictionary<string, object> { { "shop_code", Shop } }, false);
                dt = Client.Instance.getDateSetting("s_systeminitialset", Shop, "").Tables[0];
            }
            setRow = dt.Rows.Count > 0 ? dt.Rows[0] : null;
            DataTable items = new DataTable();
            items.Columns.Add("设定项");
            items.Columns.Add("值");
            // Columns id, shop_code and setkey get no grid row. A DBNull column shows as empty
            // text, and any other value passes through ValueText.
            if (setRow != null)
                foreach (DataColumn c in dt.Columns)
                    if (c.ColumnName != "id" && c.ColumnName != "shop_code" && c.ColumnName != "setkey")
                        items.Rows.Add(c.ColumnName, setRow[c] == DBNull.Value ? "" : Frm_Set_ShopSet.ValueText(setRow[c]));
            // Accepting changes here means items.GetChanges() in Save stays null until the user
            // edits a value cell.
            items.AcceptChanges();
            dgv_set.DataSource = items;
            // Only the value column is editable. The name column is the key that Save uses to find
            // the matching column.
            dgv_set.Columns[0].ReadOnly = true;
        }

        /// <summary>本店的一行换成改后的值（同一 id）；写不进时放回原来的值</summary>
        public string Save()
        {
            // EndEdit commits the cell still being typed into, so that value is in the DataTable
            // before GetChanges and the loop below read it.
            dgv_set.EndEdit();
            DataTable items = (DataTable)dgv_set.DataSource;
            // With no loaded row or no edited cell, Save returns without contacting the server.
            if (setRow == null || items.GetChanges() == null) return "没有修改。";
            // Holds every non-null column except setkey, including id and shop_code. Reinserting
            // this set after a delete therefore keeps the same id.
            Dictionary<string, object> old = new Dictionary<string, object>();
            foreach (DataColumn c in setRow.Table.Columns)
                if (c.ColumnName != "setkey" && setRow[c] != DBNull.Value)
                    old.Add(c.ColumnName, Frm_Set_ShopSet.ValueText(setRow[c]));
            // Starts as a copy of the old values, so id and shop_code, which have no grid rows,
            // carry into the new insert unchanged.
            Dictionary<string, object> now = new Dictionary<string, object>(old);
            foreach (DataRow r in items.Rows)
            {
                string name = r["设定项"].ToString(), value = r["值"].ToString();
                // A cleared cell removes the key, so that column is left out of the insert and
                // comes back empty. Any other text replaces the old value.
                if (value == "") now.Remove(name);
                else now[name] = value;
            }
            // The shop's whole row is deleted before the merged values are inserted. If the delete
            // fails, nothing has been written and Save reports failure.
            if (!Client.Instance.delDateSetting("s_systeminitialset", Shop, "1 = 1")) return "保存失败！";
            // The code treats a non-empty return from addDateSetting as a failed insert. In that
            // case it puts the old values back and reloads the grid.
            if (Client.Instance.addDateSetting("s_systeminitialset", Shop, null, now, false) != "")
            {
                Client.Instance.addDateSetting("s_systeminitialset", Shop, null, old, false);
                LoadSet();
                return "保存失败！";
            }
            // Reloading picks up the row as stored, which resets setRow and clears the change
            // state for the next Save.
            LoadSet();
            return "保存成功！";
        }
    }
}
