/*
 * Sets fonts, positions, grid columns and button handlers for the package, customer-type,
 * expense-subcategory and payment tabs; the product and subcategory grids group by their first
 * sorted column, category.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms.DataVisualization.Charting;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraPrinting;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DorvaTixCommon;

namespace FenlaRa
{
    public partial class A_SetItem : UserControl
    {

        /// <summary>
        /// Only assigns properties on existing control fields, so those controls must already be
        /// constructed before this runs.
        /// </summary>
        void InitializeComponentPart3()
        {
			//
            // labelX25
            //
            this.labelX25.Name = "labelX25";
            this.labelX25.Size = new System.Drawing.Size(43, 20);
            this.labelX25.TabIndex = 324;
            this.labelX25.Text = "服次：";
            // 
            // labelX29
            // 
            this.labelX29.AutoSize = true;
            this.labelX29.BackColor = System.Drawing.Color.Transparent;
            this.labelX29.BackgroundStyle.Class = "";
            this.labelX29.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX29.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX29.ForeColor = System.Drawing.Color.Black;
            this.labelX29.Location = new System.Drawing.Point(134, 70);
            this.labelX29.Name = "labelX29";
            this.labelX29.Size = new System.Drawing.Size(68, 20);
            this.labelX29.TabIndex = 324;
            this.labelX29.Text = "精修张数：";
            // 
            // labelX30
            // 
            this.labelX30.AutoSize = true;
            this.labelX30.BackColor = System.Drawing.Color.Transparent;
            this.labelX30.BackgroundStyle.Class = "";
            this.labelX30.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX30.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX30.ForeColor = System.Drawing.Color.Black;
            this.labelX30.Location = new System.Drawing.Point(273, 72);
            this.labelX30.Name = "labelX30";
            this.labelX30.Size = new System.Drawing.Size(68, 20);
            this.labelX30.TabIndex = 324;
            this.labelX30.Text = "入册张数：";
            // 
            // labelX35
            // 
            this.labelX35.AutoSize = true;
            this.labelX35.BackColor = System.Drawing.Color.Transparent;
            this.labelX35.BackgroundStyle.Class = "";
            this.labelX35.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX35.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX35.ForeColor = System.Drawing.Color.Black;
            this.labelX35.Location = new System.Drawing.Point(273, 104);
            this.labelX35.Name = "labelX35";
            this.labelX35.Size = new System.Drawing.Size(68, 20);
            this.labelX35.TabIndex = 324;
            this.labelX35.Text = "旅拍服装：";
            // 
            // labelX31
            // 
            this.labelX31.AutoSize = true;
            this.labelX31.BackColor = System.Drawing.Color.Transparent;
            this.labelX31.BackgroundStyle.Class = "";
            this.labelX31.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX31.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX31.ForeColor = System.Drawing.Color.Black;
            this.labelX31.Location = new System.Drawing.Point(5, 40);
            this.labelX31.Name = "labelX31";
            this.labelX31.Size = new System.Drawing.Size(68, 20);
            this.labelX31.TabIndex = 324;
            this.labelX31.Text = "室内服装：";
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.BackgroundStyle.Class = "";
            this.labelX32.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX32.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX32.ForeColor = System.Drawing.Color.Black;
            this.labelX32.Location = new System.Drawing.Point(5, 72);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(68, 20);
            this.labelX32.TabIndex = 324;
            this.labelX32.Text = "拍照张数：";
            // 
            // labelX34
            // 
            this.labelX34.AutoSize = true;
            this.labelX34.BackColor = System.Drawing.Color.Transparent;
            this.labelX34.BackgroundStyle.Class = "";
            this.labelX34.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX34.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX34.ForeColor = System.Drawing.Color.Black;
            this.labelX34.Location = new System.Drawing.Point(134, 102);
            this.labelX34.Name = "labelX34";
            this.labelX34.Size = new System.Drawing.Size(68, 20);
            this.labelX34.TabIndex = 324;
            this.labelX34.Text = "海景服装：";
            // 
            // labelX33
            // 
            this.labelX33.AutoSize = true;
            this.labelX33.BackColor = System.Drawing.Color.Transparent;
            this.labelX33.BackgroundStyle.Class = "";
            this.labelX33.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX33.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX33.ForeColor = System.Drawing.Color.Black;
            this.labelX33.Location = new System.Drawing.Point(5, 104);
            this.labelX33.Name = "labelX33";
            this.labelX33.Size = new System.Drawing.Size(68, 20);
            this.labelX33.TabIndex = 324;
            this.labelX33.Text = "外景服装：";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkedListBoxControl1);
            this.panel14.Controls.Add(this.labelX36);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Location = new System.Drawing.Point(400, 0);
            this.panel14.Margin = new System.Windows.Forms.Padding(0);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(189, 232);
            this.panel14.TabIndex = 245;
            // 
            // checkedListBoxControl1
            // 
            this.checkedListBoxControl1.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxControl1.Appearance.Options.UseFont = true;
            this.checkedListBoxControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl1.Location = new System.Drawing.Point(27, 0);
            this.checkedListBoxControl1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkedListBoxControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl1.MultiColumn = true;
            this.checkedListBoxControl1.Name = "checkedListBoxControl1";
            this.checkedListBoxControl1.Size = new System.Drawing.Size(162, 232);
            this.checkedListBoxControl1.TabIndex = 350;
            // 
            // labelX36
            // 
            this.labelX36.BackColor = System.Drawing.Color.Transparent;
            this.labelX36.BackgroundStyle.Class = "";
            this.labelX36.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX36.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX36.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX36.ForeColor = System.Drawing.Color.Black;
            this.labelX36.Location = new System.Drawing.Point(0, 0);
            this.labelX36.Name = "labelX36";
            this.labelX36.Size = new System.Drawing.Size(27, 232);
            this.labelX36.TabIndex = 324;
            this.labelX36.Text = "可选客户分区";
            this.labelX36.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX36.WordWrap = true;
            // 
            // groupControl2
            // 
            this.groupControl2.Appearance.BackColor = System.Drawing.Color.White;
            this.groupControl2.Appearance.Options.UseBackColor = true;
            this.groupControl2.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.gridControl11);
            this.groupControl2.Controls.Add(this.panel12);
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Location = new System.Drawing.Point(976, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Padding = new System.Windows.Forms.Padding(3);
            this.tableLayoutPanel1.SetRowSpan(this.groupControl2, 3);
            this.groupControl2.Size = new System.Drawing.Size(294, 715);
            this.groupControl2.TabIndex = 327;
            this.groupControl2.Text = "公司可选产品";
            // 
            // gridControl11
            // 
            this.gridControl11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl11.Location = new System.Drawing.Point(5, 64);
            this.gridControl11.MainView = this.gridView11;
            this.gridControl11.Name = "gridControl11";
            this.gridControl11.Size = new System.Drawing.Size(284, 646);
            this.gridControl11.TabIndex = 325;
            this.gridControl11.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView11});
            // 
            // gridView11
            // 
            this.gridView11.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView11.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView11.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView11.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView11.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView11.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView11.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView11.Appearance.EvenRow.Options.UseFont = true;
            this.gridView11.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView11.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView11.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView11.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView11.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView11.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView11.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView11.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView11.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView11.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView11.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView11.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView11.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView11.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView11.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView11.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView11.Appearance.OddRow.Options.UseFont = true;
            this.gridView11.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView11.Appearance.Row.Options.UseFont = true;
            this.gridView11.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView11.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView11.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView11.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView11.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView11.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView11.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView11.ColumnPanelRowHeight = 35;
            this.gridView11.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn33,
            this.gridColumn34,
            this.gridColumn35,
            this.gridColumn42});
            this.gridView11.GridControl = this.gridControl11;
            this.gridView11.GroupCount = 1;
            this.gridView11.Name = "gridView11";
            this.gridView11.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView11.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView11.OptionsBehavior.Editable = false;
            this.gridView11.OptionsBehavior.ReadOnly = true;
            this.gridView11.OptionsView.ColumnAutoWidth = false;
            this.gridView11.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView11.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView11.OptionsView.EnableAppearanceOddRow = true;
            this.gridView11.OptionsView.ShowGroupPanel = false;
            this.gridView11.RowHeight = 30;
            this.gridView11.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn33, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView11.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView11_CustomDrawRowIndicator);
            this.gridView11.DoubleClick += new System.EventHandler(this.gridView11_DoubleClick);
            // 
            // gridColumn33
            // 
            this.gridColumn33.Caption = "类别";
            this.gridColumn33.FieldName = "category";
            this.gridColumn33.Name = "gridColumn33";
            this.gridColumn33.Visible = true;
            this.gridColumn33.VisibleIndex = 0;
            this.gridColumn33.Width = 100;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "项目类型";
            this.gridColumn34.FieldName = "ckssubtype";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Visible = true;
            this.gridColumn34.VisibleIndex = 0;
            this.gridColumn34.Width = 100;
            // 
            // gridColumn35
            // 
            this.gridColumn35.Caption = "产品名称";
            this.gridColumn35.FieldName = "item_name";
            this.gridColumn35.Name = "gridColumn35";
            this.gridColumn35.Visible = true;
            this.gridColumn35.VisibleIndex = 1;
            this.gridColumn35.Width = 113;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "产品备注";
            this.gridColumn42.FieldName = "item_remark";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 2;
            // 
            // gridControl9
            // 
            this.gridControl9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl9.Location = new System.Drawing.Point(3, 3);
            this.gridControl9.MainView = this.gridView9;
            this.gridControl9.Name = "gridControl9";
            this.gridControl9.Size = new System.Drawing.Size(967, 187);
            this.gridControl9.TabIndex = 5;
            this.gridControl9.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView9});
            // 
            // gridView9
            // 
            this.gridView9.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView9.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView9.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView9.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView9.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView9.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView9.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView9.Appearance.EvenRow.Options.UseFont = true;
            this.gridView9.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView9.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView9.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView9.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView9.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView9.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView9.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView9.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView9.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView9.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView9.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView9.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView9.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView9.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView9.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView9.Appearance.OddRow.Options.UseFont = true;
            this.gridView9.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView9.Appearance.Row.Options.UseFont = true;
            this.gridView9.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView9.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView9.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView9.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView9.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView9.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView9.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView9.ColumnPanelRowHeight = 35;
            this.gridView9.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn17,
            this.gridColumn21,
            this.gridColumn22,
            this.gridColumn23,
            this.gridColumn32,
            this.gridColumn27,
            this.gridColumn49,
            this.gridColumn50,
            this.gridColumn51,
            this.gridColumn52,
            this.gridColumn53,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn56,
            this.gridColumn59,
            this.gridColumn62});
            this.gridView9.GridControl = this.gridControl9;
            this.gridView9.Name = "gridView9";
            this.gridView9.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsBehavior.Editable = false;
            this.gridView9.OptionsBehavior.ReadOnly = true;
            this.gridView9.OptionsView.ColumnAutoWidth = false;
            this.gridView9.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView9.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView9.OptionsView.EnableAppearanceOddRow = true;
            this.gridView9.OptionsView.ShowGroupPanel = false;
            this.gridView9.RowHeight = 30;
            this.gridView9.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView9.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView9_FocusedRowChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "包套名称";
            this.gridColumn1.FieldName = "package_name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn17
            // 
            this.gridColumn17.Caption = "包套价格";
            this.gridColumn17.FieldName = "package_price";
            this.gridColumn17.Name = "gridColumn17";
            this.gridColumn17.Visible = true;
            this.gridColumn17.VisibleIndex = 1;
            // 
            // gridColumn21
            // 
            this.gridColumn21.Caption = "是否上架";
            this.gridColumn21.FieldName = "iscanuse";
            this.gridColumn21.Name = "gridColumn21";
            this.gridColumn21.Visible = true;
            this.gridColumn21.VisibleIndex = 2;
            // 
            // gridColumn22
            // 
            this.gridColumn22.Caption = "包套成本";
            this.gridColumn22.FieldName = "package_cost";
            this.gridColumn22.Name = "gridColumn22";
            this.gridColumn22.Visible = true;
            this.gridColumn22.VisibleIndex = 3;
            // 
            // gridColumn23
            // 
            this.gridColumn23.Caption = "包套备注";
            this.gridColumn23.FieldName = "pack_remark";
            this.gridColumn23.Name = "gridColumn23";
            this.gridColumn23.Visible = true;
            this.gridColumn23.VisibleIndex = 4;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "服务次数";
            this.gridColumn32.FieldName = "package_count";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 5;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "成本占比";
            this.gridColumn27.FieldName = "package_per";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 6;
            // 
            // gridColumn49
            // 
            this.gridColumn49.Caption = "拍照数";
            this.gridColumn49.FieldName = "paizhaoshu";
            this.gridColumn49.Name = "gridColumn49";
            this.gridColumn49.Visible = true;
            this.gridColumn49.VisibleIndex = 7;
            // 
            // gridColumn50
            // 
            this.gridColumn50.Caption = "精修数";
            this.gridColumn50.FieldName = "jingxiushu";
            this.gridColumn50.Name = "gridColumn50";
            this.gridColumn50.Visible = true;
            this.gridColumn50.VisibleIndex = 8;
            // 
            // gridColumn51
            // 
            this.gridColumn51.Caption = "入册数";
            this.gridColumn51.FieldName = "ruceshu";
            this.gridColumn51.Name = "gridColumn51";
            this.gridColumn51.Visible = true;
            this.gridColumn51.VisibleIndex = 9;
            // 
            // gridColumn52
            // 
            this.gridColumn52.Caption = "室内服装数";
            this.gridColumn52.FieldName = "shineifz";
            this.gridColumn52.Name = "gridColumn52";
            this.gridColumn52.Visible = true;
            this.gridColumn52.VisibleIndex = 10;
            // 
            // gridColumn53
            // 
            this.gridColumn53.Caption = "外景服装数";
            this.gridColumn53.FieldName = "waijingfz";
            this.gridColumn53.Name = "gridColumn53";
            this.gridColumn53.Visible = true;
            this.gridColumn53.VisibleIndex = 11;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "内景服装数";
            this.gridColumn54.FieldName = "neijingfz";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 12;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "旅拍服装数";
            this.gridColumn55.FieldName = "lvpaifz";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 13;
            // 
            // gridColumn56
            // 
            this.gridColumn56.Caption = "可选客户分区";
            this.gridColumn56.FieldName = "fuwufenqu";
            this.gridColumn56.Name = "gridColumn56";
            this.gridColumn56.Visible = true;
            this.gridColumn56.VisibleIndex = 14;
            this.gridColumn56.Width = 120;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "可选摄影主题";
            this.gridColumn59.FieldName = "sheyingzhuti";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 15;
            this.gridColumn59.Width = 120;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "可选礼服主题";
            this.gridColumn62.FieldName = "lifuzhuti";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 16;
            this.gridColumn62.Width = 120;
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Controls.Add(this.gridControl8);
            this.xtraTabPage8.Controls.Add(this.panel11);
            this.xtraTabPage8.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage8.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage8.Text = "进客类型设定";
            // 
            // gridControl8
            // 
            this.gridControl8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl8.Location = new System.Drawing.Point(6, 6);
            this.gridControl8.MainView = this.gridView8;
            this.gridControl8.Name = "gridControl8";
            this.gridControl8.Size = new System.Drawing.Size(1273, 658);
            this.gridControl8.TabIndex = 250;
            this.gridControl8.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView8});
            // 
            // gridView8
            // 
            this.gridView8.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView8.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView8.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView8.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView8.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView8.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView8.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView8.Appearance.EvenRow.Options.UseFont = true;
            this.gridView8.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView8.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView8.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView8.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView8.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView8.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView8.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView8.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView8.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView8.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView8.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView8.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView8.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView8.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView8.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView8.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView8.Appearance.OddRow.Options.UseFont = true;
            this.gridView8.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView8.Appearance.Row.Options.UseFont = true;
            this.gridView8.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView8.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView8.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView8.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView8.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView8.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView8.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView8.ColumnPanelRowHeight = 35;
            this.gridView8.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn28});
            this.gridView8.GridControl = this.gridControl8;
            this.gridView8.Name = "gridView8";
            this.gridView8.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsBehavior.Editable = false;
            this.gridView8.OptionsBehavior.ReadOnly = true;
            this.gridView8.OptionsView.ColumnAutoWidth = false;
            this.gridView8.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView8.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView8.OptionsView.EnableAppearanceOddRow = true;
            this.gridView8.OptionsView.ShowGroupPanel = false;
            this.gridView8.RowHeight = 30;
            this.gridView8.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView8.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView8_FocusedRowChanged);
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "进客类型";
            this.gridColumn28.FieldName = "Introdtype";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 0;
            this.gridColumn28.Width = 100;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.SystemColors.Control;
            this.panel11.Controls.Add(this.textEdit18);
            this.panel11.Controls.Add(this.labelX19);
            this.panel11.Controls.Add(this.button1019);
            this.panel11.Controls.Add(this.button1020);
            this.panel11.Controls.Add(this.button1021);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(6, 664);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(1273, 63);
            this.panel11.TabIndex = 251;
            // 
            // textEdit18
            // 
            this.textEdit18.Location = new System.Drawing.Point(85, 17);
            this.textEdit18.Name = "textEdit18";
            this.textEdit18.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit18.Properties.Appearance.Options.UseFont = true;
            this.textEdit18.Size = new System.Drawing.Size(260, 26);
            this.textEdit18.TabIndex = 345;
            // 
            // labelX19
            // 
            this.labelX19.AutoSize = true;
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.BackgroundStyle.Class = "";
            this.labelX19.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX19.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX19.ForeColor = System.Drawing.Color.Black;
            this.labelX19.Location = new System.Drawing.Point(9, 18);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(68, 20);
            this.labelX19.TabIndex = 344;
            this.labelX19.Text = "进客类型：";
            // 
            // button1019
            // 
            this.button1019.Location = new System.Drawing.Point(563, 15);
            this.button1019.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1019.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1019.Name = "button1019";
            this.button1019.Size = new System.Drawing.Size(100, 30);
            this.button1019.TabIndex = 170;
            this.button1019.Text = "删除";
            this.button1019.Click += new System.EventHandler(this.button1019_Click);
            // 
            // button1020
            // 
            this.button1020.Location = new System.Drawing.Point(457, 15);
            this.button1020.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1020.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1020.Name = "button1020";
            this.button1020.Size = new System.Drawing.Size(100, 30);
            this.button1020.TabIndex = 169;
            this.button1020.Text = "修改";
            this.button1020.Click += new System.EventHandler(this.button1020_Click);
            // 
            // button1021
            // 
            this.button1021.Location = new System.Drawing.Point(351, 15);
            this.button1021.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1021.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1021.Name = "button1021";
            this.button1021.Size = new System.Drawing.Size(100, 30);
            this.button1021.TabIndex = 168;
            this.button1021.Text = "新增";
            this.button1021.Click += new System.EventHandler(this.button1021_Click);
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Controls.Add(this.gridControl2);
            this.xtraTabPage9.Controls.Add(this.panel3);
            this.xtraTabPage9.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabPage9.Name = "xtraTabPage9";
            this.xtraTabPage9.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage9.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage9.Text = "消费项目子类别";
            // 
            // gridControl2
            // 
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(6, 6);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(1273, 610);
            this.gridControl2.TabIndex = 5;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // gridView2
            // 
            this.gridView2.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView2.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView2.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView2.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.EvenRow.Options.UseFont = true;
            this.gridView2.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView2.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView2.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView2.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView2.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView2.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView2.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView2.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView2.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.OddRow.Options.UseFont = true;
            this.gridView2.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView2.Appearance.Row.Options.UseFont = true;
            this.gridView2.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView2.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView2.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView2.ColumnPanelRowHeight = 35;
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20,
            this.gridColumn18});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.GroupCount = 1;
            this.gridView2.GroupRowHeight = 30;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsBehavior.ReadOnly = true;
            this.gridView2.OptionsView.ColumnAutoWidth = false;
            this.gridView2.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView2.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView2.OptionsView.EnableAppearanceOddRow = true;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.RowHeight = 30;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn19, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridView2.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView2_FocusedRowChanged);
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "消费类别";
            this.gridColumn19.FieldName = "category";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 100;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "消费子类别";
            this.gridColumn20.FieldName = "ckssubtype";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 0;
            this.gridColumn20.Width = 100;
            // 
            // gridColumn18
            // 
            this.gridColumn18.Caption = "是否可修改";
            this.gridColumn18.FieldName = "iscanupdate";
            this.gridColumn18.Name = "gridColumn18";
            this.gridColumn18.Width = 113;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.radioGroup2);
            this.panel3.Controls.Add(this.radioGroup1);
            this.panel3.Controls.Add(this.textEdit2);
            this.panel3.Controls.Add(this.labelX20);
            this.panel3.Controls.Add(this.labelX18);
            this.panel3.Controls.Add(this.labelX7);
            this.panel3.Controls.Add(this.button101);
            this.panel3.Controls.Add(this.button102);
            this.panel3.Controls.Add(this.button103);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(6, 616);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1273, 111);
            this.panel3.TabIndex = 243;
            // 
            // radioGroup2
            // 
            this.radioGroup2.EditValue = ((short)(1));
            this.radioGroup2.Location = new System.Drawing.Point(790, 17);
            this.radioGroup2.Name = "radioGroup2";
            this.radioGroup2.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(1)), "是"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((short)(0)), "否")});
            this.radioGroup2.Size = new System.Drawing.Size(107, 30);
            this.radioGroup2.TabIndex = 322;
            this.radioGroup2.Visible = false;
            // 
            // radioGroup1
            // 
            this.radioGroup1.EditValue = "摄影";
            this.radioGroup1.Location = new System.Drawing.Point(98, 17);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("摄影", "摄影"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("服装", "服装"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("化妆", "化妆"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("其它", "其它")});
            this.radioGroup1.Size = new System.Drawing.Size(290, 30);
            this.radioGroup1.TabIndex = 322;
            // 
            // textEdit2
            // 
            this.textEdit2.Location = new System.Drawing.Point(492, 17);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit2.Properties.Appearance.Options.UseFont = true;
            this.textEdit2.Size = new System.Drawing.Size(192, 26);
            this.textEdit2.TabIndex = 321;
            // 
            // labelX20
            // 
            this.labelX20.AutoSize = true;
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.BackgroundStyle.Class = "";
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX20.ForeColor = System.Drawing.Color.Black;
            this.labelX20.Location = new System.Drawing.Point(690, 19);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(80, 20);
            this.labelX20.TabIndex = 319;
            this.labelX20.Text = "是否可修改：";
            this.labelX20.Visible = false;
            // 
            // labelX18
            // 
            this.labelX18.AutoSize = true;
            this.labelX18.BackColor = System.Drawing.Color.Transparent;
            this.labelX18.BackgroundStyle.Class = "";
            this.labelX18.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX18.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX18.ForeColor = System.Drawing.Color.Black;
            this.labelX18.Location = new System.Drawing.Point(12, 20);
            this.labelX18.Name = "labelX18";
            this.labelX18.Size = new System.Drawing.Size(68, 20);
            this.labelX18.TabIndex = 319;
            this.labelX18.Text = "消费类别：";
            // 
            // labelX7
            // 
            this.labelX7.AutoSize = true;
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.BackgroundStyle.Class = "";
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX7.ForeColor = System.Drawing.Color.Black;
            this.labelX7.Location = new System.Drawing.Point(403, 20);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(80, 20);
            this.labelX7.TabIndex = 318;
            this.labelX7.Text = "子类别名称：";
            // 
            // button101
            // 
            this.button101.Location = new System.Drawing.Point(309, 64);
            this.button101.MaximumSize = new System.Drawing.Size(100, 30);
            this.button101.MinimumSize = new System.Drawing.Size(100, 30);
            this.button101.Name = "button101";
            this.button101.Size = new System.Drawing.Size(100, 30);
            this.button101.TabIndex = 170;
            this.button101.Text = "删除";
            this.button101.Click += new System.EventHandler(this.button101_Click);
            // 
            // button102
            // 
            this.button102.Location = new System.Drawing.Point(203, 64);
            this.button102.MaximumSize = new System.Drawing.Size(100, 30);
            this.button102.MinimumSize = new System.Drawing.Size(100, 30);
            this.button102.Name = "button102";
            this.button102.Size = new System.Drawing.Size(100, 30);
            this.button102.TabIndex = 169;
            this.button102.Text = "修改";
            this.button102.Click += new System.EventHandler(this.button102_Click);
            // 
            // button103
            // 
            this.button103.Location = new System.Drawing.Point(98, 64);
            this.button103.MaximumSize = new System.Drawing.Size(100, 30);
            this.button103.MinimumSize = new System.Drawing.Size(100, 30);
            this.button103.Name = "button103";
            this.button103.Size = new System.Drawing.Size(100, 30);
            this.button103.TabIndex = 168;
            this.button103.Text = "新增";
            this.button103.Click += new System.EventHandler(this.button103_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.gridControl4);
            this.xtraTabPage4.Controls.Add(this.panel7);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage4.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage4.Text = "收款款项";
            // 
            // gridControl4
            // 
            this.gridControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl4.Location = new System.Drawing.Point(6, 6);
            this.gridControl4.MainView = this.gridView4;
            this.gridControl4.Name = "gridControl4";
            this.gridControl4.Size = new System.Drawing.Size(1273, 658);
            this.gridControl4.TabIndex = 246;
            this.gridControl4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
            // 
            // gridView4
            // 
            this.gridView4.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView4.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView4.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView4.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView4.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView4.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView4.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView4.Appearance.EvenRow.Options.UseFont = true;
            this.gridView4.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView4.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView4.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView4.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView4.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView4.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView4.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView4.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView4.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView4.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView4.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView4.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView4.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView4.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView4.Appearance.OddRow.Options.UseFont = true;
            this.gridView4.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView4.Appearance.Row.Options.UseFont = true;
            this.gridView4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView4.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView4.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView4.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView4.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView4.ColumnPanelRowHeight = 35;
            this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn26,
            this.gridColumn16,
            this.gridColumn25});
            this.gridView4.GridControl = this.gridControl4;
            this.gridView4.Name = "gridView4";
            this.gridView4.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsBehavior.Editable = false;
            this.gridView4.OptionsBehavior.ReadOnly = true;
            this.gridView4.OptionsView.ColumnAutoWidth = false;
            this.gridView4.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView4.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView4.OptionsView.EnableAppearanceOddRow = true;
            this.gridView4.OptionsView.ShowGroupPanel = false;
            this.gridView4.RowHeight = 30;
            this.gridView4.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView4.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView4_FocusedRowChanged);
            // 
            // gridColumn26
            // 
            this.gridColumn26.Caption = "序";
            this.gridColumn26.FieldName = "id";
        }
    }
}
