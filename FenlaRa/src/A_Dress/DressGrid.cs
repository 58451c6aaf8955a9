/*
 * Builds read-only DevExpress grids whose columns come from "field:caption" strings, and escapes
 * values before the dress and makeup forms put them into SQL text.
 */
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FenlaRa.A_Dress
{
    /// <summary>
    /// 礼服、化妆各单据界面共用：只读表格（列写成 "字段:标题"）与 SQL 文本转义
    /// </summary>
    internal static class DressGrid
    {
        public static GridControl NewGrid(string name, out GridView view, params string[] columns)
        {
            GridControl grid = new GridControl();
            view = new GridView();
            grid.Name = name;
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            view.Name = "gv_" + name;
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            foreach (string c in columns)
            {
                // The spec is split at its first colon, so "money:金额" gives field money, caption
                // 金额 and name col_money. A spec with no colon makes IndexOf return -1, and
                // Substring then throws.
                int i = c.IndexOf(':');
                view.Columns.Add(new GridColumn { FieldName = c.Substring(0, i), Caption = c.Substring(i + 1), Name = "col_" + c.Substring(0, i), VisibleIndex = view.Columns.Count });
            }
            return grid;
        }

        public static string Sql(object value)
        {
            // null becomes "", backslashes are doubled, and O'Neil becomes O''Neil.
            return value == null ? "" : value.ToString().Replace("\\", "\\\\").Replace("'", "''");
        }
    }
}
