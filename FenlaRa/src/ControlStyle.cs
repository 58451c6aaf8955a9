/*
 * Applies fixed DevExpress appearance and behavior settings to grid views and tab controls, and
 * saves or restores a grid's appearance to an XML file. setDgv and setGridView write many of the
 * same Appearance properties (odd and even rows, focused row and cell), so for those whichever
 * runs last decides the look. setGridView also makes the grid read-only, turns on grouping and
 * groups by a fixed column, so the view must already hold that column when it is called. No method
 * keeps state, so one instance can style any number of controls.
 */
using System;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;

namespace FenlaRa
{
    public class ControlStyle
    {

        //用XtraDataGrid
        //颜色数值
        public void setDgv(GridView gridView1)
        {

            // Focused, selected and hidden-selection rows share one background and text color, so
            // a chosen row looks the same whether or not the grid has focus.
            gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(239, 243, 248);
            gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(239, 243, 248);
            gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.HideSelectionRow.BackColor2 = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            // Every call creates new 9 pt Font objects for each appearance rather than sharing
            // one.
            gridView1.Appearance.HideSelectionRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            // Odd and even rows are both white here, so no banding shows; these row appearances
            // only apply while EnableAppearanceOddRow and EnableAppearanceEvenRow are on, which
            // setGridView sets.
            gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            gridView1.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            gridView1.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            gridView1.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(213, 236, 254);
            gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            gridView1.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

            //宽度
            gridView1.IndicatorWidth = 30;
        }

        /// <summary>
        /// Sets up a read-only grid that can be grouped, sorted, filtered and have columns moved,
        /// with the filter panel, row indicator, column menu and column resizing turned off.
        /// </summary>
        public void setGridView(GridView gridView1)
        {
            gridView1.OptionsView.ShowColumnHeaders = true;//列头显示
            // With the indicator hidden, the IndicatorWidth set in setDgv has no visible effect.
            gridView1.OptionsView.ShowIndicator = false;//序号是否显示
            gridView1.OptionsView.ShowGroupPanel = true;//设置显示分组框
            gridView1.OptionsCustomization.AllowGroup = true;//允许分组
            gridView1.OptionsView.ShowGroupedColumns = true;//顶部显示分组栏
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;//不显示过滤面板
            gridView1.OptionsCustomization.AllowFilter = true;//过滤
            gridView1.OptionsCustomization.AllowColumnMoving = true;//列移动
            gridView1.OptionsCustomization.AllowColumnResizing = false;//平调列宽度
            gridView1.OptionsCustomization.AllowSort = true;//排序
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;//单个焦点单元格启用外观首选项
            gridView1.OptionsBehavior.EditorShowMode = DevExpress.Utils.EditorShowMode.Click;//编辑方式
            // While the view is not editable, EditorShowMode has nothing to act on.
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsView.EnableAppearanceEvenRow = true;//偶数行背景
            gridView1.OptionsView.EnableAppearanceOddRow = true;//奇数行背景
            gridView1.OptionsMenu.EnableColumnMenu = false;//关闭可选项
            gridView1.PaintStyleName = "Flat";
            // The app object only holds values: just the properties copied one by one below reach
            // the view, and anything else set on app stays there.
            DevExpress.XtraGrid.Views.Grid.GridViewAppearances app = new DevExpress.XtraGrid.Views.Grid.GridViewAppearances(gridView1);//关联gridview和颜色
            app.EvenRow.BackColor = System.Drawing.Color.FromArgb(236, 249, 254); ;//偶数行背景
            app.EvenRow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));//偶数行字体
            app.OddRow.BackColor = System.Drawing.Color.White;//奇数行背景
            app.OddRow.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));//奇数行字体
            app.FocusedRow.BackColor = System.Drawing.Color.FromArgb(254, 211, 128); ;
            app.FocusedRow.ForeColor = System.Drawing.Color.Black; ;
            app.GroupPanel.BackColor = System.Drawing.Color.White;//分组框背景 
            app.GroupPanel.BackColor2 = System.Drawing.Color.CornflowerBlue;//分组体背景               
            app.GroupRow.BackColor = System.Drawing.Color.FromArgb(198, 232, 243);//分组头背景
            app.GroupRow.BackColor2 = System.Drawing.Color.FromArgb(198, 232, 243);//分组头背景
            app.Empty.BackColor = System.Drawing.Color.LightYellow;//无内容背景
            app.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(210, 229, 249);//列头背景
            //页面赋值
            gridView1.Appearance.EvenRow.BackColor = app.EvenRow.BackColor;
            gridView1.Appearance.EvenRow.Font = app.EvenRow.Font;
            gridView1.Appearance.OddRow.BackColor = app.OddRow.BackColor;
            gridView1.Appearance.OddRow.Font = app.OddRow.Font;
            gridView1.Appearance.FocusedRow.BackColor = app.FocusedRow.BackColor;
            // The focused cell takes the focused row's color, so it does not stand out from its
            // row.
            gridView1.Appearance.FocusedCell.BackColor = app.FocusedRow.BackColor;
            gridView1.Appearance.FocusedRow.ForeColor = app.FocusedRow.ForeColor;
            gridView1.Appearance.GroupPanel.BackColor = app.GroupPanel.BackColor;
            gridView1.Appearance.GroupPanel.BackColor2 = app.GroupPanel.BackColor2;
            gridView1.Appearance.GroupRow.BackColor = app.GroupRow.BackColor;
            gridView1.Appearance.Empty.BackColor = app.Empty.BackColor;
            gridView1.Appearance.HeaderPanel.BackColor = app.HeaderPanel.BackColor;


            // Adds a row count to each group; with "{1} {2}" the group row shows the group value
            // and that summary text without the column caption.
            gridView1.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "分组1");//显示每个组有几行
            gridView1.GroupFormat = "{1} {2}";//设置分组行信息格式
            // Group level 0 opens the grid grouped by this column; the view must already contain a
            // column with this field name.
            gridView1.Columns["部门名称"].GroupIndex = 0;//初始化分组
        }

        public void RestoreLayoutFromXml(GridView gridView1, string filePath)
        {//添加布局
            // Only the appearance settings are read from the file; columns, sorting and grouping
            // are left as they are.
            gridView1.Appearance.RestoreLayoutFromXml(filePath);
        }


        public void SaveLayoutToXml(GridView gridView1, string filePath)
        {//保存布局
            // Writes the same appearance settings RestoreLayoutFromXml reads, so a saved file can
            // be restored later.
            gridView1.Appearance.SaveLayoutToXml(filePath);
        }

        public void setTabControl(DevExpress.XtraTab.XtraTabControl Xtab)
        {
            // Inactive tab headers get a darker grey background; the active and hover states below
            // share one lighter grey, so hovering a tab looks like selecting it.
            Xtab.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);//导航框颜色
            Xtab.AppearancePage.Header.BackColor2 = System.Drawing.Color.FromArgb(224, 224, 224);//导航框颜色
            Xtab.AppearancePage.Header.BorderColor = System.Drawing.Color.FromArgb(214, 217, 224);//导航边框颜色
            Xtab.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));//导航字体            
            Xtab.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.FromArgb(214, 217, 224);//导航框选中颜色
            Xtab.AppearancePage.HeaderActive.BackColor2 = System.Drawing.Color.FromArgb(214, 217, 224);//导航框选中颜色
            Xtab.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.FromArgb(214, 217, 224);//边框
            Xtab.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));//导航字体
            //导航框放着不动时候的颜色
            Xtab.AppearancePage.HeaderHotTracked.BackColor = System.Drawing.Color.FromArgb(214, 217, 224);
            Xtab.AppearancePage.HeaderHotTracked.BackColor2 = System.Drawing.Color.FromArgb(214, 217, 224);
            Xtab.AppearancePage.HeaderHotTracked.BorderColor = System.Drawing.Color.FromArgb(214, 217, 224);
            Xtab.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
        }
    }
}
