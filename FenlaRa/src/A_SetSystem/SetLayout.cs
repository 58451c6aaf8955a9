/*
 * Static helpers that build setting pages in code. Grid wires a DevExpress grid to its view and
 * names the columns from a "field:caption" spec. Bar lays controls out in wrapping rows on a
 * docked panel, and Txt sets text and a click handler inline. Page fills a tab page. Grid, Bar and
 * Txt return their control so calls can be nested inside Controls.Add.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 设定页面的布局：缺设计器的设定页（A_PhotoSet、Frm_DressSet 及各设定子页）共用
    /// </summary>
    internal static class SetLayout
    {
        /// <summary>表格充满容器；spec 为 "字段:标题,字段:标题"，与 cols 一一对应</summary>
        public static GridControl Grid(GridControl g, GridView v, string spec, params GridColumn[] cols)
        {
            g.Dock = DockStyle.Fill;
            g.MainView = v;
            g.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { v });
            v.GridControl = g;
            v.Columns.AddRange(cols);
            // The grid is display-only, so any editing happens outside it.
            v.OptionsBehavior.Editable = false;
            v.OptionsView.ShowGroupPanel = false;
            // items must have at least as many entries as cols. An entry without a colon uses the
            // field name as its caption, so "remark" gets the caption "remark".
            string[] items = spec.Split(',');
            for (int i = 0; i < cols.Length; i++)
            {
                string[] fc = items[i].Split(':');
                cols[i].FieldName = fc[0];
                cols[i].Caption = fc.Length > 1 ? fc[1] : fc[0];
                cols[i].Visible = true;
                cols[i].VisibleIndex = i;
                cols[i].Width = 120;
            }
            return g;
        }

        /// <summary>一排一排摆放控件（超出宽度换行：先设了宽度的容器按其宽度，否则 1180），容器停靠在 dock 边</summary>
        public static Control Bar(Control panel, DockStyle dock, params Control[] items)
        {
            // A freshly created Panel is narrower than 300, so it wraps at 1180. Example:
            // label/box pairs of 70 and 150 move x by 236, so the fifth box would start at 1032
            // and end at 1182; it goes to the next row, 40 lower.
            int x = 10, y = 10, width = panel.Width > 300 ? panel.Width - 10 : 1180;
            foreach (Control c in items)
            {
                // Type names are matched case-sensitively, so classes like button10 get 100×30,
                // while a standard Button gets the 150×26 default.
                int w = c is Label ? Math.Max(70, TextRenderer.MeasureText(c.Text, c.Font).Width + 6)
                    : c.GetType().Name.StartsWith("button") ? 100 : c is CheckBox ? 110 : 150;
                if (x + w > width) { x = 10; y += 40; }
                if (c is Label) ((Label)c).AutoSize = false;
                c.Location = new Point(x, y);
                c.Size = new Size(w, c is PictureBox ? 150 : c.GetType().Name.StartsWith("button") ? 30 : 26);
                panel.Controls.Add(c);
                x += w + 8;
            }
            panel.Dock = dock;
            // One row gives a height of 56, and each wrapped row adds 40.
            if (dock != DockStyle.Fill) panel.Height = y + 46;
            return panel;
        }

        /// <summary>设定文字与单击事件</summary>
        public static Control Txt(Control c, string text, EventHandler click = null)
        {
            c.Text = text;
            if (click != null) c.Click += click;
            return c;
        }

        /// <summary>页签：先加充满的控件，再加停靠边上的</summary>
        public static void Page(Control page, string text, params Control[] ctrls)
        {
            page.Text = text;
            page.Controls.AddRange(ctrls);
        }
    }
}
