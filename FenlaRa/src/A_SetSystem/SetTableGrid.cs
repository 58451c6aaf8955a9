/*
 * Generic editor for one per-shop setting table: a read-only grid above a bottom bar with a label
 * and a TextEdit for every spec field, plus add, edit and delete buttons. Reload reads the
 * logged-in shop's rows and remembers that shop code. Focusing a row copies its values into the
 * boxes. Add, Update and Delete build values from the boxes, call the server, reload, and show the
 * returned text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using FenlaRa.ContractClient;
using static FenlaRa.A_SetSystem.SetLayout;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 一张设定表（按本店 shop_code 读写，id 为主键）的通用编辑：表格 + 每列一个输入框 + 新增/修改/删除。
    /// 第一列为名称，不能为空；uniqueName 时同店不能重名。
    /// </summary>
    public class SetTableGrid : UserControl
    {
        private readonly string table;
        private readonly string[] fields;
        private readonly bool uniqueName;
        private readonly GridControl grid = new GridControl();
        private readonly GridView view = new GridView();
        private readonly TextEdit[] edits;
        private string shopCode;

        public SetTableGrid(string table, string spec, bool uniqueName = true)
        {
            this.table = table;
            this.uniqueName = uniqueName;
            // "sba:前后(+/-)" gives the field sba and the label 前后(+/-)：. Fields, edits and grid
            // columns share one index order, which callers rely on through Edits.
            fields = spec.Split(',').Select(s => s.Split(':')[0]).ToArray();
            edits = fields.Select(f => new TextEdit()).ToArray();
            List<Control> bar = new List<Control>();
            string[] items = spec.Split(',');
            for (int i = 0; i < fields.Length; i++)
            {
                bar.Add(Txt(new Label(), items[i].Split(':').Last() + "："));
                bar.Add(edits[i]);
            }
            bar.Add(Txt(new DorvaTixControls.Button.button10(), "新增", (s, e) => Tell(AddRow())));
            bar.Add(Txt(new DorvaTixControls.Button.button10(), "修改", (s, e) => Tell(UpdateRow())));
            bar.Add(Txt(new DorvaTixControls.Button.button10(), "删除", (s, e) =>
            {
                if (Selected != null && XtraMessageBox.Show("确定删除：" + Selected[fields[0]] + "？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == DialogResult.OK)
                    Tell(DeleteRow());
            }));
            // The fill grid is added before the bottom bar, so the bar claims its strip first and
            // the grid fills what is left.
            Controls.Add(Grid(grid, view, spec, fields.Select(f => new GridColumn()).ToArray()));
            Controls.Add(Bar(new Panel(), DockStyle.Bottom, bar.ToArray()));
            view.FocusedRowChanged += (s, e) => ShowRow(view.GetDataRow(e.FocusedRowHandle));
            Dock = DockStyle.Fill;
            // shopCode is set only by Reload, so Load must have run before any button writes rows
            // for the shop.
            Load += (s, e) => Reload();
        }

        /// <summary>本店的行</summary>
        public DataTable Rows { get { return grid.DataSource as DataTable; } }

        /// <summary>选中的行</summary>
        public DataRow Selected { get { return view.GetFocusedDataRow(); } }

        /// <summary>输入框（与列同序）</summary>
        public TextEdit[] Edits { get { return edits; } }

        public void Reload()
        {
            shopCode = Client.Instance.Operater.Shopcode;
            grid.DataSource = Client.Instance.getDateSetting(table, shopCode, "").Tables[0];
        }

        private void ShowRow(DataRow dr)
        {
            // With no focused row, the boxes keep their current text.
            if (dr == null) return;
            for (int i = 0; i < fields.Length; i++)
                edits[i].Text = dr[fields[i]].ToString();
        }

        private static void Tell(string msg)
        {
            XtraMessageBox.Show(msg, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>输入框的值（空的不写，取列的默认值）与本店编号</summary>
        private Dictionary<string, object> Values()
        {
            Dictionary<string, object> dic = new Dictionary<string, object>();
            for (int i = 0; i < fields.Length; i++)
                if (edits[i].Text.Trim() != "") dic.Add(fields[i], edits[i].Text.Trim());
            dic.Add("shop_code", shopCode);
            return dic;
        }

        /// <summary>名称为空或（uniqueName 时）与 except 以外的行重名时返回提示</summary>
        private string Check(DataRow except)
        {
            string name = edits[0].Text.Trim();
            if (name == "") return "名称不能为空！";
            // The stored text is compared exactly with the trimmed box. The row being edited is
            // excluded, so saving it with its own name passes.
            if (uniqueName && Rows.Rows.Cast<DataRow>().Any(r => r != except && r.RowState != DataRowState.Deleted && r[fields[0]].ToString() == name))
                return "名称已存在！";
            return null;
        }

        public string AddRow()
        {
            string msg = Check(null);
            if (msg != null) return msg;
            Dictionary<string, object> cond = null;
            // With uniqueName, the name and shop also go to the server as the match condition. A
            // non-empty result is an error text and is shown as is.
            if (uniqueName) cond = new Dictionary<string, object> { { fields[0], edits[0].Text.Trim() }, { "shop_code", shopCode } };
            string result = Client.Instance.addDateSetting(table, shopCode, cond, Values(), false);
            if (result != "") return result;
            Reload();
            return "新增成功！";
        }

        /// <summary>先写入新值，成功后再删旧行，失败时旧行仍在</summary>
        public string UpdateRow()
        {
            DataRow dr = Selected;
            if (dr == null) return "请选择要修改的行！";
            string msg = Check(dr);
            if (msg != null) return msg;
            int newId;
            // Passing true makes the server return the new id as text. A result that does not
            // parse as an integer counts as failure, and the old row is left alone.
            if (!int.TryParse(Client.Instance.addDateSetting(table, shopCode, null, Values(), true), out newId))
                return "修改失败！";
            // The old row is removed by id only after the insert succeeds, so an edited record
            // ends up with a new id.
            Client.Instance.delDateSetting(table, shopCode, "id = " + Convert.ToInt32(dr["id"]));
            Reload();
            return "修改成功！";
        }

        public string DeleteRow()
        {
            DataRow dr = Selected;
            if (dr == null) return "请选择要删除的行！";
            // Deletes by the focused row's id, restricted to this shop.
            if (!Client.Instance.delDateSetting(table, shopCode, "id = " + Convert.ToInt32(dr["id"])))
                return "删除失败！";
            Reload();
            return "删除成功！";
        }
    }
}
