/*
 * Builds a DevExpress report layout in code from a DataSet. The constructor adds a title header
 * and a page-number footer, keeps the named tables that exist, and hands each one to LayoutTable
 * with the bands that receive its caption and cells. LayoutTable picks the columns to show from
 * the rows present at construction and stacks the caption, an optional header table and the bound
 * value cells using a running vertical offset. Cell builds each bordered cell and binds it to
 * Table.Column when given a member. Subclasses only supply the title and the table order.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace GalleLioReport
{
    /// <summary>
    /// 按表名排版传入的 DataSet：第一张表是主表（明细带区，每行带表名），其余各表各占一个明细报表带区。
    /// 有数据时只列出有值的字段，没有数据时列出全部字段（供设计时看字段）。
    /// 字段不多于 GridColumns 个的表排成表格（表头加一行一条记录），多的排成“字段：值”两栏。
    /// 主表里有与某表同名的关系时，该表按关系只列出主表当前行的子行。
    /// </summary>
    public class DataSetReport : XtraReport
    {
        private const int GridColumns = 8;
        private const float RowHeight = 22f;
        private static readonly Font BodyFont = new Font("宋体", 9F);
        private static readonly Font BoldFont = new Font("宋体", 9F, FontStyle.Bold);
        private static readonly Font CaptionFont = new Font("宋体", 10.5F, FontStyle.Bold);
        private static readonly Font TitleFont = new Font("宋体", 16F, FontStyle.Bold);

        private readonly float _width;

        protected DataSetReport(DataSet ds, string title, params string[] tables)
        {
            DataSource = ds;
            DisplayName = title;
            Font = BodyFont;
            Margins = new Margins(50, 50, 50, 50);
            // PageWidth is read after Margins are set, so this is the width left between the
            // 50-unit margins; every label and table spans it.
            _width = PageWidth - Margins.Left - Margins.Right;

            var header = new ReportHeaderBand { Name = "ReportHeader", HeightF = 40 };
            header.Controls.Add(new XRLabel
            {
                Name = "lab_title", Text = title, Font = TitleFont, WidthF = _width, HeightF = 36,
                TextAlignment = TextAlignment.MiddleCenter
            });
            Bands.Add(header);
            var footer = new PageFooterBand { Name = "PageFooter", HeightF = 24 };
            footer.Controls.Add(new XRPageInfo
            {
                Name = "page_info", PageInfo = PageInfo.NumberOfTotal, Format = "第 {0} 页 / 共 {1} 页",
                WidthF = _width, HeightF = 22, TextAlignment = TextAlignment.MiddleCenter
            });
            Bands.Add(footer);

            // Keeps the caller's order and drops missing names, or all of them when ds is null.
            // The first survivor becomes the main table, so if 基本信息 is absent, the next present
            // table takes its place.
            List<DataTable> present = tables.Where(t => ds != null && ds.Tables.Contains(t)).Select(t => ds.Tables[t]).ToList();
            // With no matching table, the report holds only its title header and page footer.
            if (present.Count == 0) return;

            DataTable main = present[0];
            // Binding the report to the main table makes the Detail band repeat once per main row.
            DataMember = main.TableName;
            var detail = new DetailBand { Name = "Detail" };
            Bands.Add(detail);
            // Head and detail are the same band here, so the caption and header row repeat before
            // every main row.
            LayoutTable(main, detail, detail);

            for (int i = 1; i < present.Count; i++)
            {
                DataTable t = present[i];
                // When the main table has a relation named after this table, the member
                // main.relation limits the sub-report to the children of the current main row.
                var sub = new DetailReportBand
                {
                    Name = "Detail_" + t.TableName,
                    DataMember = main.ChildRelations.Contains(t.TableName) ? main.TableName + "." + t.TableName : t.TableName
                };
                // A height of 0 lets LayoutTable grow the header to fit the caption and, for a
                // grid, the header row.
                var subHeader = new ReportHeaderBand { Name = "Header_" + t.TableName, HeightF = 0 };
                var subDetail = new DetailBand { Name = "Detail_" + t.TableName + "_rows" };
                sub.Bands.Add(subHeader);
                sub.Bands.Add(subDetail);
                Bands.Add(sub);
                LayoutTable(t, subHeader, subDetail);
            }
        }

        /// <summary>
        /// 在 head 末尾加表名（表格式时再加表头），其后在 detail 里放绑定到各字段的格子。
        /// head 与 detail 可以是同一个带区（主表：每行都带表名和表头）。
        /// </summary>
        private void LayoutTable(DataTable t, Band head, Band detail)
        {
            // A column stays when at least one row has a non-empty value in it, and every column
            // stays when there are no rows. For example, a table whose 备注 is empty in every row
            // loses that column.
            List<DataColumn> cols = t.Columns.Cast<DataColumn>()
                .Where(c => t.Rows.Count == 0 || t.Rows.Cast<DataRow>().Any(r => !IsEmpty(r, c)))
                .ToList();
            // With 8 visible columns this gives a header row plus one value row per record; with 9
            // it gives name/value pairs, two per line.
            bool grid = cols.Count <= GridColumns;
            // A new, empty band starts at 0; a band that already holds controls gets the new ones
            // below its current height.
            float top = head.Controls.Count == 0 ? 0 : head.HeightF;
            head.Controls.Add(new XRLabel
            {
                Name = "cap_" + t.TableName, Text = t.TableName, Font = CaptionFont, TopF = top + 6, WidthF = _width,
                HeightF = RowHeight, TextAlignment = TextAlignment.MiddleLeft
            });
            top += 6 + RowHeight;
            if (grid && cols.Count > 0)
            {
                var titles = new XRTable { Name = "head_" + t.TableName, TopF = top, WidthF = _width, HeightF = RowHeight };
                var titleRow = new XRTableRow();
                foreach (DataColumn c in cols)
                    titleRow.Cells.Add(Cell(c.ColumnName, null, BoldFont, Color.FromArgb(235, 235, 235)));
                titles.Rows.Add(titleRow);
                head.Controls.Add(titles);
                top += RowHeight;
            }
            head.HeightF = top;
            // When head and detail are one band, the values go under the caption; a separate
            // detail band starts at its own top.
            float y = detail == head ? top : 0;
            // With no columns only the caption prints, and the detail band keeps just the height
            // above, which is 0 for a sub-report.
            if (cols.Count == 0)
            {
                detail.HeightF = y;
                return;
            }

            XRTable values;
            if (grid)
            {
                values = new XRTable { Name = "rows_" + t.TableName, TopF = y, WidthF = _width, HeightF = RowHeight };
                var valueRow = new XRTableRow();
                foreach (DataColumn c in cols) valueRow.Cells.Add(Cell("", t.TableName + "." + c.ColumnName, BodyFont, Color.Empty));
                values.Rows.Add(valueRow);
            }
            else
            {
                // Two fields per line, rounded up: 9 columns give 5 lines, and the last of them
                // holds one field and a blank pair.
                int lines = (cols.Count + 1) / 2;
                values = new XRTable { Name = "fields_" + t.TableName, TopF = y, WidthF = _width, HeightF = lines * RowHeight };
                for (int i = 0; i < lines; i++)
                {
                    var row = new XRTableRow();
                    for (int k = 2 * i; k < 2 * i + 2; k++)
                    {
                        // A slot past the last column gets an empty name cell and an unbound value
                        // cell, so every line keeps four cells.
                        DataColumn c = k < cols.Count ? cols[k] : null;
                        XRTableCell name = Cell(c == null ? "" : c.ColumnName, null, BoldFont, Color.FromArgb(245, 245, 245));
                        XRTableCell value = Cell("", c == null ? null : t.TableName + "." + c.ColumnName, BodyFont, Color.Empty);
                        // The value cell weighs twice its name cell, so each pair splits its half
                        // of the row one to two.
                        value.Weight = 2;
                        row.Cells.Add(name);
                        row.Cells.Add(value);
                    }
                    values.Rows.Add(row);
                }
            }
            detail.Controls.Add(values);
            // The 6-unit gap is added only after the two-column form.
            detail.HeightF = y + values.HeightF + (grid ? 0 : 6);
        }

        private static XRTableCell Cell(string text, string member, Font font, Color back)
        {
            var cell = new XRTableCell
            {
                Text = text, Font = font, BackColor = back, Borders = BorderSide.All, BorderColor = Color.Gray,
                TextAlignment = TextAlignment.MiddleLeft
            };
            // Binding Text to Table.Column fills the cell for each record; a null member keeps the
            // fixed text, as used for header and name cells.
            if (member != null) cell.DataBindings.Add("Text", null, member);
            return cell;
        }

        private static bool IsEmpty(DataRow r, DataColumn c)
        {
            object v = r[c];
            // Null, DBNull and text made only of white space all count as empty.
            return v == null || v == System.DBNull.Value || v.ToString().Trim() == "";
        }
    }
}
