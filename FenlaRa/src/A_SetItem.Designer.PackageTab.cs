/*
 * Lays out the package setup tab: numeric-masked product and package fields, a two-column table
 * holding the selected-products grid, and theme checklists, and attaches the buttons' click
 * handlers.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualBasic;
using DorvaTixCommon;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraGrid.Columns;

using DevExpress.XtraEditors;


namespace FenlaRa
{
    /// <summary>
    /// 摄影包套与摄影套系 
    /// </summary>
    public partial class A_SetItem : UserControl
    {
        /// <summary>
        /// Only assigns properties, so each control field must already hold an instance before this
        /// runs, or a NullReferenceException is thrown.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.textEdit7.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit7.Properties.Appearance.Options.UseFont = true;
            this.textEdit7.Size = new System.Drawing.Size(164, 26);
            this.textEdit7.TabIndex = 5;
            // 
            // labelX26
            // 
            this.labelX26.AutoSize = true;
            this.labelX26.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX26.BackgroundStyle.Class = "";
            this.labelX26.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX26.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX26.ForeColor = System.Drawing.Color.Black;
            this.labelX26.Location = new System.Drawing.Point(663, 93);
            this.labelX26.Name = "labelX26";
            this.labelX26.Size = new System.Drawing.Size(19, 33);
            this.labelX26.TabIndex = 338;
            this.labelX26.Text = "*";
            // 
            // labelX24
            // 
            this.labelX24.AutoSize = true;
            this.labelX24.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX24.BackgroundStyle.Class = "";
            this.labelX24.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX24.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX24.ForeColor = System.Drawing.Color.Black;
            this.labelX24.Location = new System.Drawing.Point(512, 93);
            this.labelX24.Name = "labelX24";
            this.labelX24.Size = new System.Drawing.Size(68, 20);
            this.labelX24.TabIndex = 338;
            this.labelX24.Text = "裁切尺寸：";
            // 
            // labelX9
            // 
            this.labelX9.AutoSize = true;
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX9.BackgroundStyle.Class = "";
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX9.ForeColor = System.Drawing.Color.Black;
            this.labelX9.Location = new System.Drawing.Point(512, 55);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(68, 20);
            this.labelX9.TabIndex = 338;
            this.labelX9.Text = "产品尺寸：";
            // 
            // textEdit8
            // 
            this.textEdit8.Location = new System.Drawing.Point(421, 53);
            this.textEdit8.Name = "textEdit8";
            // 
            // 
            // 
            this.textEdit8.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit8.Properties.Appearance.Options.UseFont = true;
            this.textEdit8.Properties.Mask.EditMask = "#########0";
            this.textEdit8.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit8.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit8.Size = new System.Drawing.Size(69, 26);
            this.textEdit8.TabIndex = 4;
            // 
            // labelX10
            // 
            this.labelX10.AutoSize = true;
            this.labelX10.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX10.BackgroundStyle.Class = "";
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX10.ForeColor = System.Drawing.Color.Black;
            this.labelX10.Location = new System.Drawing.Point(338, 55);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(67, 20);
            this.labelX10.TabIndex = 336;
            this.labelX10.Text = "产品P 数：";
            // 
            // textEdit5
            // 
            this.textEdit5.Location = new System.Drawing.Point(421, 93);
            this.textEdit5.Name = "textEdit5";
            // 
            // 
            // 
            this.textEdit5.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit5.Properties.Appearance.Options.UseFont = true;
            this.textEdit5.Properties.Mask.EditMask = "########.#0";
            this.textEdit5.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit5.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit5.Size = new System.Drawing.Size(69, 26);
            this.textEdit5.TabIndex = 8;
            // 
            // labelX6
            // 
            this.labelX6.AutoSize = true;
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX6.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX6.ForeColor = System.Drawing.Color.Black;
            this.labelX6.Location = new System.Drawing.Point(338, 93);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(68, 20);
            this.labelX6.TabIndex = 334;
            this.labelX6.Text = "输出单价：";
            // 
            // textEdit6
            // 
            this.textEdit6.Location = new System.Drawing.Point(255, 93);
            this.textEdit6.Name = "textEdit6";
            // 
            // 
            // 
            this.textEdit6.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit6.Properties.Appearance.Options.UseFont = true;
            this.textEdit6.Size = new System.Drawing.Size(69, 26);
            this.textEdit6.TabIndex = 7;
            // 
            // labelX8
            // 
            this.labelX8.AutoSize = true;
            this.labelX8.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX8.BackgroundStyle.Class = "";
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX8.ForeColor = System.Drawing.Color.Black;
            this.labelX8.Location = new System.Drawing.Point(171, 93);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(68, 20);
            this.labelX8.TabIndex = 332;
            this.labelX8.Text = "输出面积：";
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(255, 53);
            this.textEdit4.Name = "textEdit4";
            // 
            // 
            // 
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Properties.Mask.EditMask = "########.#0";
            this.textEdit4.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit4.Size = new System.Drawing.Size(69, 26);
            this.textEdit4.TabIndex = 3;
            // 
            // labelX5
            // 
            this.labelX5.AutoSize = true;
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX5.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX5.ForeColor = System.Drawing.Color.Black;
            this.labelX5.Location = new System.Drawing.Point(168, 55);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(68, 20);
            this.labelX5.TabIndex = 330;
            this.labelX5.Text = "产品价格：";
            // 
            // textEdit3
            // 
            this.textEdit3.Location = new System.Drawing.Point(89, 53);
            this.textEdit3.Name = "textEdit3";
            // 
            // 
            // 
            this.textEdit3.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit3.Properties.Appearance.Options.UseFont = true;
            this.textEdit3.Properties.Mask.EditMask = "########.#0";
            this.textEdit3.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit3.Size = new System.Drawing.Size(69, 26);
            this.textEdit3.TabIndex = 2;
            // 
            // labelX4
            // 
            this.labelX4.AutoSize = true;
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX4.BackgroundStyle.Class = "";
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX4.ForeColor = System.Drawing.Color.Black;
            this.labelX4.Location = new System.Drawing.Point(13, 55);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(68, 20);
            this.labelX4.TabIndex = 328;
            this.labelX4.Text = "产品成本：";
            // 
            // textEdit19
            // 
            this.textEdit19.Location = new System.Drawing.Point(89, 13);
            this.textEdit19.Name = "textEdit19";
            // 
            // 
            // 
            this.textEdit19.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEdit19.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit19.Properties.Appearance.Options.UseBackColor = true;
            this.textEdit19.Properties.Appearance.Options.UseFont = true;
            this.textEdit19.Properties.ReadOnly = true;
            this.textEdit19.Size = new System.Drawing.Size(295, 26);
            this.textEdit19.TabIndex = 0;
            // 
            // textEdit1
            // 
            this.textEdit1.Location = new System.Drawing.Point(511, 13);
            this.textEdit1.Name = "textEdit1";
            // 
            // 
            // 
            this.textEdit1.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit1.Properties.Appearance.Options.UseFont = true;
            this.textEdit1.Size = new System.Drawing.Size(309, 26);
            this.textEdit1.TabIndex = 1;
            // 
            // labelX3
            // 
            this.labelX3.AutoSize = true;
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX3.BackgroundStyle.Class = "";
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX3.ForeColor = System.Drawing.Color.Black;
            this.labelX3.Location = new System.Drawing.Point(432, 15);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(68, 20);
            this.labelX3.TabIndex = 326;
            this.labelX3.Text = "产品名称：";
            // 
            // labelX1
            // 
            this.labelX1.AutoSize = true;
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX1.ForeColor = System.Drawing.Color.Black;
            this.labelX1.Location = new System.Drawing.Point(13, 15);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(68, 20);
            this.labelX1.TabIndex = 323;
            this.labelX1.Text = "消费类别：";
            // 
            // btn_del
            // 
            this.btn_del.Location = new System.Drawing.Point(303, 177);
            this.btn_del.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_del.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(100, 30);
            this.btn_del.TabIndex = 14;
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_update
            // 
            this.btn_update.Location = new System.Drawing.Point(196, 177);
            this.btn_update.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_update.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(100, 30);
            this.btn_update.TabIndex = 13;
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_add
            // 
            this.btn_add.Location = new System.Drawing.Point(89, 177);
            this.btn_add.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(100, 30);
            this.btn_add.TabIndex = 12;
            this.btn_add.Text = "新增";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage3.Font = new System.Drawing.Font("宋体", 8.920354F);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage3.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage3.Text = "消费包套设定";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 76.48456F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.51544F));
            this.tableLayoutPanel1.Controls.Add(this.groupControl1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.panel5, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gridControl9, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(6, 6);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 238F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1273, 721);
            this.tableLayoutPanel1.TabIndex = 247;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.gridControl10);
            this.groupControl1.Controls.Add(this.panel1);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(3, 434);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Padding = new System.Windows.Forms.Padding(3);
            this.groupControl1.Size = new System.Drawing.Size(967, 284);
            this.groupControl1.TabIndex = 326;
            this.groupControl1.Text = "套系已选产品";
            // 
            // gridControl10
            // 
            this.gridControl10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl10.Location = new System.Drawing.Point(5, 28);
            this.gridControl10.MainView = this.gridView10;
            this.gridControl10.Name = "gridControl10";
            this.gridControl10.Size = new System.Drawing.Size(957, 210);
            this.gridControl10.TabIndex = 325;
            this.gridControl10.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView10});
            // 
            // gridView10
            // 
            this.gridView10.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gridView10.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gridView10.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gridView10.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView10.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gridView10.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView10.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView10.Appearance.EvenRow.Options.UseFont = true;
            this.gridView10.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView10.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gridView10.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gridView10.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gridView10.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView10.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView10.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView10.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView10.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView10.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView10.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView10.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gridView10.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView10.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView10.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView10.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView10.Appearance.OddRow.Options.UseFont = true;
            this.gridView10.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView10.Appearance.Row.Options.UseFont = true;
            this.gridView10.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView10.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView10.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView10.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView10.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView10.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView10.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView10.ColumnPanelRowHeight = 35;
            this.gridView10.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn40,
            this.gridColumn29,
            this.gridColumn30,
            this.gridColumn31,
            this.gridColumn36,
            this.gridColumn38,
            this.gridColumn58,
            this.gridColumn39,
            this.gridColumn57,
            this.gridColumn43});
            this.gridView10.GridControl = this.gridControl10;
            this.gridView10.Name = "gridView10";
            this.gridView10.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsView.ColumnAutoWidth = false;
            this.gridView10.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView10.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView10.OptionsView.EnableAppearanceOddRow = true;
            this.gridView10.OptionsView.ShowGroupPanel = false;
            this.gridView10.RowHeight = 30;
            this.gridView10.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView10_RowCellClick);
            this.gridView10.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView10.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridView10_CustomColumnDisplayText);
            this.gridView10.DoubleClick += new System.EventHandler(this.gridView10_DoubleClick);
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "序";
            this.gridColumn40.FieldName = "sequence";
            this.gridColumn40.Name = "gridColumn40";
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "类别";
            this.gridColumn29.FieldName = "category";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 0;
            this.gridColumn29.Width = 100;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "项目类型";
            this.gridColumn30.FieldName = "ckssubtype";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.OptionsColumn.AllowEdit = false;
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 1;
            this.gridColumn30.Width = 100;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "产品名称";
            this.gridColumn31.FieldName = "Item_name";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 2;
            this.gridColumn31.Width = 100;
            // 
            // gridColumn36
            // 
            this.gridColumn36.Caption = "数量";
            this.gridColumn36.FieldName = "amount";
            this.gridColumn36.Name = "gridColumn36";
            this.gridColumn36.Visible = true;
            this.gridColumn36.VisibleIndex = 3;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "P数";
            this.gridColumn38.FieldName = "item_pagecount";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 4;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "服次";
            this.gridColumn58.FieldName = "servicenumber";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 6;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "入册数";
            this.gridColumn39.FieldName = "item_sheetscount";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 5;
            // 
            // gridColumn57
            // 
            this.gridColumn57.Caption = "锁定";
            this.gridColumn57.FieldName = "lockd";
            this.gridColumn57.Name = "gridColumn57";
            this.gridColumn57.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "备注";
            this.gridColumn43.FieldName = "remarks";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Visible = true;
            this.gridColumn43.VisibleIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button1023);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(5, 238);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(957, 41);
            this.panel1.TabIndex = 326;
            // 
            // button1023
            // 
            this.button1023.Location = new System.Drawing.Point(0, 5);
            this.button1023.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1023.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1023.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1023.Name = "button1023";
            this.button1023.Size = new System.Drawing.Size(100, 30);
            this.button1023.TabIndex = 170;
            this.button1023.Text = "保存";
            this.button1023.Click += new System.EventHandler(this.button1023_Click);
            // 
            // panel5
            // 
            this.panel5.AutoScroll = true;
            this.panel5.BackColor = System.Drawing.SystemColors.Control;
            this.panel5.Controls.Add(this.tableLayoutPanel2);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(3, 196);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(967, 232);
            this.panel5.TabIndex = 326;
            this.panel5.Paint += new System.Windows.Forms.PaintEventHandler(this.panel5_Paint);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.Controls.Add(this.panel17, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel15, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panel14, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(967, 232);
            this.tableLayoutPanel2.TabIndex = 355;
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.checkedListBoxControl2);
            this.panel17.Controls.Add(this.labelX39);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel17.Location = new System.Drawing.Point(589, 0);
            this.panel17.Margin = new System.Windows.Forms.Padding(0);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(189, 232);
            this.panel17.TabIndex = 248;
            // 
            // checkedListBoxControl2
            // 
            this.checkedListBoxControl2.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxControl2.Appearance.Options.UseFont = true;
            this.checkedListBoxControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl2.Location = new System.Drawing.Point(27, 0);
            this.checkedListBoxControl2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkedListBoxControl2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl2.MultiColumn = true;
            this.checkedListBoxControl2.Name = "checkedListBoxControl2";
            this.checkedListBoxControl2.Size = new System.Drawing.Size(162, 232);
            this.checkedListBoxControl2.TabIndex = 352;
            // 
            // labelX39
            // 
            this.labelX39.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX39.BackgroundStyle.Class = "";
            this.labelX39.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX39.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX39.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX39.ForeColor = System.Drawing.Color.Black;
            this.labelX39.Location = new System.Drawing.Point(0, 0);
            this.labelX39.Name = "labelX39";
            this.labelX39.Size = new System.Drawing.Size(27, 232);
            this.labelX39.TabIndex = 351;
            this.labelX39.Text = "可选摄影主题";
            this.labelX39.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX39.WordWrap = true;
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.checkedListBoxControl3);
            this.panel16.Controls.Add(this.labelX40);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(778, 0);
            this.panel16.Margin = new System.Windows.Forms.Padding(0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(189, 232);
            this.panel16.TabIndex = 247;
            // 
            // checkedListBoxControl3
            // 
            this.checkedListBoxControl3.Appearance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkedListBoxControl3.Appearance.Options.UseFont = true;
            this.checkedListBoxControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkedListBoxControl3.Location = new System.Drawing.Point(27, 0);
            this.checkedListBoxControl3.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.checkedListBoxControl3.LookAndFeel.UseDefaultLookAndFeel = false;
            this.checkedListBoxControl3.MultiColumn = true;
            this.checkedListBoxControl3.Name = "checkedListBoxControl3";
            this.checkedListBoxControl3.Size = new System.Drawing.Size(162, 232);
            this.checkedListBoxControl3.TabIndex = 354;
            // 
            // labelX40
            // 
            this.labelX40.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX40.BackgroundStyle.Class = "";
            this.labelX40.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX40.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX40.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX40.ForeColor = System.Drawing.Color.Black;
            this.labelX40.Location = new System.Drawing.Point(0, 0);
            this.labelX40.Name = "labelX40";
            this.labelX40.Size = new System.Drawing.Size(27, 232);
            this.labelX40.TabIndex = 353;
            this.labelX40.Text = "可选礼服主题";
            this.labelX40.TextAlignment = System.Drawing.StringAlignment.Center;
            this.labelX40.WordWrap = true;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.txt_per);
            this.panel15.Controls.Add(this.memoEdit1);
            this.panel15.Controls.Add(this.txt_lvpai);
            this.panel15.Controls.Add(this.txt_neijing);
            this.panel15.Controls.Add(this.txt_waijing);
            this.panel15.Controls.Add(this.txt_paizhao);
            this.panel15.Controls.Add(this.txt_shinei);
            this.panel15.Controls.Add(this.txt_ruce);
            this.panel15.Controls.Add(this.txt_jingxiu);
            this.panel15.Controls.Add(this.textEdit22);
            this.panel15.Controls.Add(this.textEdit21);
            this.panel15.Controls.Add(this.textEdit20);
            this.panel15.Controls.Add(this.labelX2);
            this.panel15.Controls.Add(this.button1024);
            this.panel15.Controls.Add(this.button1010);
            this.panel15.Controls.Add(this.button1022);
            this.panel15.Controls.Add(this.labelX21);
            this.panel15.Controls.Add(this.labelX16);
            this.panel15.Controls.Add(this.labelX17);
            this.panel15.Controls.Add(this.checkBox3);
            this.panel15.Controls.Add(this.labelX22);
            this.panel15.Controls.Add(this.labelX25);
            this.panel15.Controls.Add(this.labelX29);
            this.panel15.Controls.Add(this.labelX30);
            this.panel15.Controls.Add(this.labelX35);
            this.panel15.Controls.Add(this.labelX31);
            this.panel15.Controls.Add(this.labelX32);
            this.panel15.Controls.Add(this.labelX34);
            this.panel15.Controls.Add(this.labelX33);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Margin = new System.Windows.Forms.Padding(0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(400, 232);
            this.panel15.TabIndex = 246;
            // 
            // txt_per
            // 
            this.txt_per.EditValue = 0;
            this.txt_per.Location = new System.Drawing.Point(218, 35);
            this.txt_per.Name = "txt_per";
            // 
            // 
            // 
            this.txt_per.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_per.Properties.Appearance.Options.UseFont = true;
            this.txt_per.Properties.Mask.EditMask = "########.#0";
            this.txt_per.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_per.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_per.Properties.NullText = "0";
            this.txt_per.Size = new System.Drawing.Size(45, 26);
            this.txt_per.TabIndex = 349;
            // 
            // memoEdit1
            // 
            this.memoEdit1.Location = new System.Drawing.Point(64, 134);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Size = new System.Drawing.Size(328, 51);
            this.memoEdit1.TabIndex = 348;
            // 
            // txt_lvpai
            // 
            this.txt_lvpai.Location = new System.Drawing.Point(336, 100);
            this.txt_lvpai.Name = "txt_lvpai";
            // 
            // 
            // 
            this.txt_lvpai.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_lvpai.Properties.Appearance.Options.UseFont = true;
            this.txt_lvpai.Properties.Mask.EditMask = "#########0";
            this.txt_lvpai.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_lvpai.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_lvpai.Properties.NullText = "1";
            this.txt_lvpai.Size = new System.Drawing.Size(56, 26);
            this.txt_lvpai.TabIndex = 347;
            // 
            // txt_neijing
            // 
            this.txt_neijing.Location = new System.Drawing.Point(207, 98);
            this.txt_neijing.Name = "txt_neijing";
            // 
            // 
            // 
            this.txt_neijing.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_neijing.Properties.Appearance.Options.UseFont = true;
            this.txt_neijing.Properties.Mask.EditMask = "#########0";
            this.txt_neijing.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_neijing.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_neijing.Properties.NullText = "1";
            this.txt_neijing.Size = new System.Drawing.Size(56, 26);
            this.txt_neijing.TabIndex = 347;
            // 
            // txt_waijing
            // 
            this.txt_waijing.Location = new System.Drawing.Point(67, 100);
            this.txt_waijing.Name = "txt_waijing";
            // 
            // 
            // 
            this.txt_waijing.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_waijing.Properties.Appearance.Options.UseFont = true;
            this.txt_waijing.Properties.Mask.EditMask = "#########0";
            this.txt_waijing.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_waijing.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_waijing.Properties.NullText = "1";
            this.txt_waijing.Size = new System.Drawing.Size(56, 26);
            this.txt_waijing.TabIndex = 347;
            // 
            // txt_paizhao
            // 
            this.txt_paizhao.Location = new System.Drawing.Point(67, 68);
            this.txt_paizhao.Name = "txt_paizhao";
            // 
            // 
            // 
            this.txt_paizhao.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_paizhao.Properties.Appearance.Options.UseFont = true;
            this.txt_paizhao.Properties.Mask.EditMask = "#########0";
            this.txt_paizhao.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_paizhao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_paizhao.Properties.NullText = "1";
            this.txt_paizhao.Size = new System.Drawing.Size(56, 26);
            this.txt_paizhao.TabIndex = 347;
            // 
            // txt_shinei
            // 
            this.txt_shinei.Location = new System.Drawing.Point(67, 36);
            this.txt_shinei.Name = "txt_shinei";
            // 
            // 
            // 
            this.txt_shinei.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_shinei.Properties.Appearance.Options.UseFont = true;
            this.txt_shinei.Properties.Mask.EditMask = "#########0";
            this.txt_shinei.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_shinei.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_shinei.Properties.NullText = "1";
            this.txt_shinei.Size = new System.Drawing.Size(56, 26);
            this.txt_shinei.TabIndex = 347;
            // 
            // txt_ruce
            // 
            this.txt_ruce.Location = new System.Drawing.Point(336, 68);
            this.txt_ruce.Name = "txt_ruce";
            // 
            // 
            // 
            this.txt_ruce.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ruce.Properties.Appearance.Options.UseFont = true;
            this.txt_ruce.Properties.Mask.EditMask = "#########0";
            this.txt_ruce.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_ruce.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_ruce.Properties.NullText = "1";
            this.txt_ruce.Size = new System.Drawing.Size(56, 26);
            this.txt_ruce.TabIndex = 347;
            // 
            // txt_jingxiu
            // 
            this.txt_jingxiu.Location = new System.Drawing.Point(207, 66);
            this.txt_jingxiu.Name = "txt_jingxiu";
            // 
            // 
            // 
            this.txt_jingxiu.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_jingxiu.Properties.Appearance.Options.UseFont = true;
            this.txt_jingxiu.Properties.Mask.EditMask = "#########0";
            this.txt_jingxiu.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txt_jingxiu.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txt_jingxiu.Properties.NullText = "1";
            this.txt_jingxiu.Size = new System.Drawing.Size(56, 26);
            this.txt_jingxiu.TabIndex = 347;
            // 
            // textEdit22
            // 
            this.textEdit22.Location = new System.Drawing.Point(336, 37);
            this.textEdit22.Name = "textEdit22";
            // 
            // 
            // 
            this.textEdit22.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit22.Properties.Appearance.Options.UseFont = true;
            this.textEdit22.Properties.Mask.EditMask = "#########0";
            this.textEdit22.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit22.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit22.Properties.NullText = "1";
            this.textEdit22.Size = new System.Drawing.Size(56, 26);
            this.textEdit22.TabIndex = 347;
            // 
            // textEdit21
            // 
            this.textEdit21.Location = new System.Drawing.Point(314, 4);
            this.textEdit21.Name = "textEdit21";
            // 
            // 
            // 
            this.textEdit21.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit21.Properties.Appearance.Options.UseFont = true;
            this.textEdit21.Properties.Mask.EditMask = "########.#0";
            this.textEdit21.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit21.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEdit21.Size = new System.Drawing.Size(78, 26);
            this.textEdit21.TabIndex = 346;
            // 
            // textEdit20
            // 
            this.textEdit20.Location = new System.Drawing.Point(67, 4);
            this.textEdit20.Name = "textEdit20";
            // 
            // 
            // 
            this.textEdit20.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textEdit20.Properties.Appearance.Options.UseFont = true;
            this.textEdit20.Size = new System.Drawing.Size(196, 26);
            this.textEdit20.TabIndex = 345;
            // 
            // labelX2
            // 
            this.labelX2.AutoSize = true;
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX2.ForeColor = System.Drawing.Color.Black;
            this.labelX2.Location = new System.Drawing.Point(5, 6);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(68, 20);
            this.labelX2.TabIndex = 324;
            this.labelX2.Text = "包套名称：";
            // 
            // button1024
            // 
            this.button1024.Location = new System.Drawing.Point(5, 191);
            this.button1024.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1024.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1024.Name = "button1024";
            this.button1024.Size = new System.Drawing.Size(100, 30);
            this.button1024.TabIndex = 168;
            this.button1024.Text = "新增";
            this.button1024.Click += new System.EventHandler(this.button1024_Click);
            // 
            // button1010
            // 
            this.button1010.Location = new System.Drawing.Point(108, 191);
            this.button1010.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1010.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1010.Name = "button1010";
            this.button1010.Size = new System.Drawing.Size(100, 30);
            this.button1010.TabIndex = 168;
            this.button1010.Text = "修改";
            this.button1010.Click += new System.EventHandler(this.button1010_Click);
            // 
            // button1022
            // 
            this.button1022.Location = new System.Drawing.Point(211, 191);
            this.button1022.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1022.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1022.Name = "button1022";
            this.button1022.Size = new System.Drawing.Size(100, 30);
            this.button1022.TabIndex = 170;
            this.button1022.Text = "删除";
            this.button1022.Click += new System.EventHandler(this.button1022_Click);
            // 
            // labelX21
            // 
            this.labelX21.AutoSize = true;
            this.labelX21.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX21.BackgroundStyle.Class = "";
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX21.ForeColor = System.Drawing.Color.Black;
            this.labelX21.Location = new System.Drawing.Point(273, 7);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(43, 20);
            this.labelX21.TabIndex = 324;
            this.labelX21.Text = "价格：";
            // 
            // labelX16
            // 
            this.labelX16.AutoSize = true;
            this.labelX16.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX16.BackgroundStyle.Class = "";
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX16.ForeColor = System.Drawing.Color.Black;
            this.labelX16.Location = new System.Drawing.Point(134, 40);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(82, 20);
            this.labelX16.TabIndex = 324;
            this.labelX16.Text = "成本/总价 <=";
            // 
            // labelX17
            // 
            this.labelX17.AutoSize = true;
            this.labelX17.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX17.BackgroundStyle.Class = "";
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX17.ForeColor = System.Drawing.Color.Black;
            this.labelX17.Location = new System.Drawing.Point(262, 39);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(17, 20);
            this.labelX17.TabIndex = 324;
            this.labelX17.Text = "%";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.checkBox3.Location = new System.Drawing.Point(317, 196);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(75, 21);
            this.checkBox3.TabIndex = 343;
            this.checkBox3.Text = "停用下架";
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // labelX22
            // 
            this.labelX22.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX22.BackgroundStyle.Class = "";
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX22.ForeColor = System.Drawing.Color.Black;
            this.labelX22.Location = new System.Drawing.Point(5, 134);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(68, 19);
            this.labelX22.TabIndex = 324;
            this.labelX22.Text = "包套备注:";
            this.labelX22.WordWrap = true;
            // 
            // labelX25
            // 
            this.labelX25.AutoSize = true;
            this.labelX25.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.labelX25.BackgroundStyle.Class = "";
            this.labelX25.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX25.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX25.ForeColor = System.Drawing.Color.Black;
            this.labelX25.Location = new System.Drawing.Point(298, 42);
        }
    }
}
