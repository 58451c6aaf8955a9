/*
 * Lays out several settings tabs, each with a read-only grid filling the page above a
 * bottom-docked panel of input fields and add, modify and delete buttons.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms; 
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Timers;
using System.Net.Sockets;
using DorvaTixCommon;
using System.Windows;

using Newtonsoft.Json;
using System.ServiceModel;


namespace FenlaRa
{
    public partial class A_SetItem : UserControl
    {
    /// <summary>
    /// Only assigns properties and handlers to existing controls, so every control it touches must
    /// already be constructed before this runs.
    /// </summary>
    private void InitializeComponentPart4()
        {
            this.gridColumn26.Name = "gridColumn26";
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "收款款项";
            this.gridColumn16.FieldName = "collectitem_name";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 0;
            this.gridColumn16.Width = 100;
            // 
            // gridColumn25
            // 
            this.gridColumn25.Caption = "款项所属";
            this.gridColumn25.FieldName = "collectitem_belongs";
            this.gridColumn25.Name = "gridColumn25";
            this.gridColumn25.Visible = true;
            this.gridColumn25.VisibleIndex = 1;
            this.gridColumn25.Width = 100;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.SystemColors.Control;
            this.panel7.Controls.Add(this.lab_pid);
            this.panel7.Controls.Add(this.cmb_belongs);
            this.panel7.Controls.Add(this.labelX15);
            this.panel7.Controls.Add(this.txt_collectitem_name);
            this.panel7.Controls.Add(this.labelX14);
            this.panel7.Controls.Add(this.button107);
            this.panel7.Controls.Add(this.button108);
            this.panel7.Controls.Add(this.button109);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel7.Location = new System.Drawing.Point(6, 664);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(1273, 63);
            this.panel7.TabIndex = 247;
            // 
            // lab_pid
            // 
            this.lab_pid.AutoSize = true;
            this.lab_pid.BackColor = System.Drawing.Color.Transparent;
            this.lab_pid.BackgroundStyle.Class = "";
            this.lab_pid.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lab_pid.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_pid.ForeColor = System.Drawing.Color.Black;
            this.lab_pid.Location = new System.Drawing.Point(840, 19);
            this.lab_pid.Name = "lab_pid";
            this.lab_pid.Size = new System.Drawing.Size(14, 20);
            this.lab_pid.TabIndex = 401;
            this.lab_pid.Text = "0";
            this.lab_pid.Visible = false;
            // 
            // cmb_belongs
            // 
            this.cmb_belongs.Location = new System.Drawing.Point(347, 16);
            this.cmb_belongs.Name = "cmb_belongs";
            this.cmb_belongs.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cmb_belongs.Properties.Appearance.Options.UseFont = true;
            this.cmb_belongs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmb_belongs.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "款项")});
            this.cmb_belongs.Properties.NullText = "--请选择--";
            this.cmb_belongs.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmb_belongs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmb_belongs.Size = new System.Drawing.Size(164, 24);
            this.cmb_belongs.TabIndex = 400;
            // 
            // labelX15
            // 
            this.labelX15.AutoSize = true;
            this.labelX15.BackColor = System.Drawing.Color.Transparent;
            this.labelX15.BackgroundStyle.Class = "";
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX15.ForeColor = System.Drawing.Color.Black;
            this.labelX15.Location = new System.Drawing.Point(265, 18);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(68, 20);
            this.labelX15.TabIndex = 346;
            this.labelX15.Text = "款项所属：";
            // 
            // txt_collectitem_name
            // 
            this.txt_collectitem_name.Location = new System.Drawing.Point(86, 16);
            this.txt_collectitem_name.Name = "txt_collectitem_name";
            this.txt_collectitem_name.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_collectitem_name.Properties.Appearance.Options.UseFont = true;
            this.txt_collectitem_name.Size = new System.Drawing.Size(164, 26);
            this.txt_collectitem_name.TabIndex = 345;
            // 
            // labelX14
            // 
            this.labelX14.AutoSize = true;
            this.labelX14.BackColor = System.Drawing.Color.Transparent;
            this.labelX14.BackgroundStyle.Class = "";
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX14.ForeColor = System.Drawing.Color.Black;
            this.labelX14.Location = new System.Drawing.Point(9, 18);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(68, 20);
            this.labelX14.TabIndex = 344;
            this.labelX14.Text = "款项名称：";
            // 
            // button107
            // 
            this.button107.Location = new System.Drawing.Point(729, 14);
            this.button107.MaximumSize = new System.Drawing.Size(100, 30);
            this.button107.MinimumSize = new System.Drawing.Size(100, 30);
            this.button107.Name = "button107";
            this.button107.Size = new System.Drawing.Size(100, 30);
            this.button107.TabIndex = 170;
            this.button107.Text = "删除";
            this.button107.Click += new System.EventHandler(this.button107_Click);
            // 
            // button108
            // 
            this.button108.Location = new System.Drawing.Point(623, 14);
            this.button108.MaximumSize = new System.Drawing.Size(100, 30);
            this.button108.MinimumSize = new System.Drawing.Size(100, 30);
            this.button108.Name = "button108";
            this.button108.Size = new System.Drawing.Size(100, 30);
            this.button108.TabIndex = 169;
            this.button108.Text = "修改";
            this.button108.Click += new System.EventHandler(this.button108_Click);
            // 
            // button109
            // 
            this.button109.Location = new System.Drawing.Point(517, 14);
            this.button109.MaximumSize = new System.Drawing.Size(100, 30);
            this.button109.MinimumSize = new System.Drawing.Size(100, 30);
            this.button109.Name = "button109";
            this.button109.Size = new System.Drawing.Size(100, 30);
            this.button109.TabIndex = 168;
            this.button109.Text = "新增";
            this.button109.Click += new System.EventHandler(this.button109_Click);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.dgvList1);
            this.xtraTabPage5.Controls.Add(this.panel8);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage5.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage5.Text = "刷卡银行";
            // 
            // dgvList1
            // 
            this.dgvList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList1.Location = new System.Drawing.Point(6, 6);
            this.dgvList1.MainView = this.gridView5;
            this.dgvList1.Name = "dgvList1";
            this.dgvList1.Size = new System.Drawing.Size(1273, 658);
            this.dgvList1.TabIndex = 351;
            this.dgvList1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView5});
            // 
            // gridView5
            // 
            this.gridView5.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView5.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.EvenRow.Options.UseFont = true;
            this.gridView5.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView5.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView5.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView5.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView5.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView5.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView5.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView5.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.OddRow.Options.UseFont = true;
            this.gridView5.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView5.Appearance.Row.Options.UseFont = true;
            this.gridView5.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView5.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView5.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView5.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView5.ColumnPanelRowHeight = 30;
            this.gridView5.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn37,
            this.gridColumn41});
            this.gridView5.GridControl = this.dgvList1;
            this.gridView5.Name = "gridView5";
            this.gridView5.OptionsBehavior.Editable = false;
            this.gridView5.OptionsView.ColumnAutoWidth = false;
            this.gridView5.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView5.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView5.OptionsView.EnableAppearanceOddRow = true;
            this.gridView5.OptionsView.ShowGroupPanel = false;
            this.gridView5.RowHeight = 30;
            this.gridView5.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView5.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView5_FocusedRowChanged);
            // 
            // gridColumn37
            // 
            this.gridColumn37.Caption = "刷卡银行";
            this.gridColumn37.FieldName = "bankinfo";
            this.gridColumn37.Name = "gridColumn37";
            this.gridColumn37.Visible = true;
            this.gridColumn37.VisibleIndex = 0;
            this.gridColumn37.Width = 300;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "id";
            this.gridColumn41.FieldName = "id";
            this.gridColumn41.Name = "gridColumn41";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.SystemColors.Control;
            this.panel8.Controls.Add(this.btn_del1);
            this.panel8.Controls.Add(this.btn_update1);
            this.panel8.Controls.Add(this.btn_add1);
            this.panel8.Controls.Add(this.txt_bank);
            this.panel8.Controls.Add(this.labelX23);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel8.Location = new System.Drawing.Point(6, 664);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(1273, 63);
            this.panel8.TabIndex = 350;
            // 
            // btn_del1
            // 
            this.btn_del1.Location = new System.Drawing.Point(563, 14);
            this.btn_del1.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_del1.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_del1.Name = "btn_del1";
            this.btn_del1.Size = new System.Drawing.Size(100, 30);
            this.btn_del1.TabIndex = 348;
            this.btn_del1.Text = "删除";
            this.btn_del1.Click += new System.EventHandler(this.btn_del1_Click);
            // 
            // btn_update1
            // 
            this.btn_update1.Location = new System.Drawing.Point(458, 14);
            this.btn_update1.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_update1.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_update1.Name = "btn_update1";
            this.btn_update1.Size = new System.Drawing.Size(100, 30);
            this.btn_update1.TabIndex = 347;
            this.btn_update1.Text = "修改";
            this.btn_update1.Click += new System.EventHandler(this.btn_update1_Click);
            // 
            // btn_add1
            // 
            this.btn_add1.Location = new System.Drawing.Point(352, 14);
            this.btn_add1.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add1.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add1.Name = "btn_add1";
            this.btn_add1.Size = new System.Drawing.Size(100, 30);
            this.btn_add1.TabIndex = 346;
            this.btn_add1.Text = "新增";
            this.btn_add1.Click += new System.EventHandler(this.btn_add1_Click);
            // 
            // txt_bank
            // 
            this.txt_bank.Location = new System.Drawing.Point(86, 16);
            this.txt_bank.Name = "txt_bank";
            this.txt_bank.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_bank.Properties.Appearance.Options.UseFont = true;
            this.txt_bank.Size = new System.Drawing.Size(260, 26);
            this.txt_bank.TabIndex = 345;
            // 
            // labelX23
            // 
            this.labelX23.AutoSize = true;
            this.labelX23.BackColor = System.Drawing.Color.Transparent;
            this.labelX23.BackgroundStyle.Class = "";
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX23.ForeColor = System.Drawing.Color.Black;
            this.labelX23.Location = new System.Drawing.Point(9, 17);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(68, 20);
            this.labelX23.TabIndex = 344;
            this.labelX23.Text = "刷卡银行：";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.gridControl5);
            this.xtraTabPage6.Controls.Add(this.panel9);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage6.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage6.Text = "新单类型";
            // 
            // gridControl5
            // 
            this.gridControl5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl5.Location = new System.Drawing.Point(6, 6);
            this.gridControl5.MainView = this.gridView6;
            this.gridControl5.Name = "gridControl5";
            this.gridControl5.Size = new System.Drawing.Size(1273, 658);
            this.gridControl5.TabIndex = 353;
            this.gridControl5.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView6});
            // 
            // gridView6
            // 
            this.gridView6.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView6.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView6.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView6.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView6.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView6.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView6.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView6.Appearance.EvenRow.Options.UseFont = true;
            this.gridView6.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView6.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView6.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView6.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView6.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView6.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView6.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView6.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView6.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView6.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView6.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView6.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView6.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView6.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView6.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView6.Appearance.OddRow.Options.UseFont = true;
            this.gridView6.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView6.Appearance.Row.Options.UseFont = true;
            this.gridView6.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView6.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView6.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView6.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView6.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView6.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView6.ColumnPanelRowHeight = 30;
            this.gridView6.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn48,
            this.gridColumn47});
            this.gridView6.GridControl = this.gridControl5;
            this.gridView6.Name = "gridView6";
            this.gridView6.OptionsBehavior.Editable = false;
            this.gridView6.OptionsView.ColumnAutoWidth = false;
            this.gridView6.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView6.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView6.OptionsView.EnableAppearanceOddRow = true;
            this.gridView6.OptionsView.ShowGroupPanel = false;
            this.gridView6.RowHeight = 30;
            this.gridView6.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView6.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView6_FocusedRowChanged);
            // 
            // gridColumn46
            // 
            this.gridColumn46.Caption = "新单类型";
            this.gridColumn46.FieldName = "ordertype";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 120;
            // 
            // gridColumn48
            // 
            this.gridColumn48.Caption = "消费类型";
            this.gridColumn48.FieldName = "consumptiontype";
            this.gridColumn48.Name = "gridColumn48";
            this.gridColumn48.Visible = true;
            this.gridColumn48.VisibleIndex = 1;
            this.gridColumn48.Width = 120;
            // 
            // gridColumn47
            // 
            this.gridColumn47.Caption = "id";
            this.gridColumn47.FieldName = "id";
            this.gridColumn47.Name = "gridColumn47";
            this.gridColumn47.Width = 120;
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.SystemColors.Control;
            this.panel9.Controls.Add(this.cm_consumptiontype);
            this.panel9.Controls.Add(this.labelX28);
            this.panel9.Controls.Add(this.button1011);
            this.panel9.Controls.Add(this.button1012);
            this.panel9.Controls.Add(this.button1013);
            this.panel9.Controls.Add(this.txt_ordertype);
            this.panel9.Controls.Add(this.labelX27);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel9.Location = new System.Drawing.Point(6, 664);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(1273, 63);
            this.panel9.TabIndex = 352;
            // 
            // cm_consumptiontype
            // 
            this.cm_consumptiontype.Location = new System.Drawing.Point(349, 16);
            this.cm_consumptiontype.Name = "cm_consumptiontype";
            this.cm_consumptiontype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_consumptiontype.Properties.Appearance.Options.UseFont = true;
            this.cm_consumptiontype.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_consumptiontype.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("consumption_name", "消费类型")});
            this.cm_consumptiontype.Properties.NullText = "";
            this.cm_consumptiontype.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_consumptiontype.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_consumptiontype.Size = new System.Drawing.Size(145, 26);
            this.cm_consumptiontype.TabIndex = 349;
            // 
            // labelX28
            // 
            this.labelX28.AutoSize = true;
            this.labelX28.BackColor = System.Drawing.Color.Transparent;
            this.labelX28.BackgroundStyle.Class = "";
            this.labelX28.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX28.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX28.ForeColor = System.Drawing.Color.Black;
            this.labelX28.Location = new System.Drawing.Point(269, 17);
            this.labelX28.Name = "labelX28";
            this.labelX28.Size = new System.Drawing.Size(55, 20);
            this.labelX28.TabIndex = 350;
            this.labelX28.Text = "消费类型";
            // 
            // button1011
            // 
            this.button1011.Location = new System.Drawing.Point(735, 14);
            this.button1011.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1011.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1011.Name = "button1011";
            this.button1011.Size = new System.Drawing.Size(100, 30);
            this.button1011.TabIndex = 348;
            this.button1011.Text = "删除";
            this.button1011.Click += new System.EventHandler(this.button1011_Click);
            // 
            // button1012
            // 
            this.button1012.Location = new System.Drawing.Point(630, 14);
            this.button1012.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1012.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1012.Name = "button1012";
            this.button1012.Size = new System.Drawing.Size(100, 30);
            this.button1012.TabIndex = 347;
            this.button1012.Text = "修改";
            this.button1012.Click += new System.EventHandler(this.button1012_Click);
            // 
            // button1013
            // 
            this.button1013.Location = new System.Drawing.Point(524, 14);
            this.button1013.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1013.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1013.Name = "button1013";
            this.button1013.Size = new System.Drawing.Size(100, 30);
            this.button1013.TabIndex = 346;
            this.button1013.Text = "新增";
            this.button1013.Click += new System.EventHandler(this.button1013_Click);
            // 
            // txt_ordertype
            // 
            this.txt_ordertype.Location = new System.Drawing.Point(86, 16);
            this.txt_ordertype.Name = "txt_ordertype";
            this.txt_ordertype.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ordertype.Properties.Appearance.Options.UseFont = true;
            this.txt_ordertype.Size = new System.Drawing.Size(170, 26);
            this.txt_ordertype.TabIndex = 345;
            // 
            // labelX27
            // 
            this.labelX27.AutoSize = true;
            this.labelX27.BackColor = System.Drawing.Color.Transparent;
            this.labelX27.BackgroundStyle.Class = "";
            this.labelX27.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX27.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX27.ForeColor = System.Drawing.Color.Black;
            this.labelX27.Location = new System.Drawing.Point(9, 17);
            this.labelX27.Name = "labelX27";
            this.labelX27.Size = new System.Drawing.Size(55, 20);
            this.labelX27.TabIndex = 344;
            this.labelX27.Text = "新单类型";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.gridControl6);
            this.xtraTabPage7.Controls.Add(this.panel10);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage7.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage7.Text = "快递区域设定";
            // 
            // gridControl6
            // 
            this.gridControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl6.Location = new System.Drawing.Point(6, 6);
            this.gridControl6.MainView = this.gridView7;
            this.gridControl6.Name = "gridControl6";
            this.gridControl6.Size = new System.Drawing.Size(1273, 658);
            this.gridControl6.TabIndex = 355;
            this.gridControl6.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView7});
            // 
            // gridView7
            // 
            this.gridView7.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView7.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView7.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView7.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView7.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView7.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView7.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView7.Appearance.EvenRow.Options.UseFont = true;
            this.gridView7.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView7.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView7.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView7.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView7.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView7.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView7.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView7.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView7.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView7.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView7.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView7.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView7.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView7.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView7.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView7.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView7.Appearance.OddRow.Options.UseFont = true;
            this.gridView7.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView7.Appearance.Row.Options.UseFont = true;
            this.gridView7.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView7.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView7.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView7.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView7.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView7.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView7.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView7.ColumnPanelRowHeight = 30;
            this.gridView7.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.area,
            this.gridColumn60});
            this.gridView7.GridControl = this.gridControl6;
            this.gridView7.Name = "gridView7";
            this.gridView7.OptionsBehavior.Editable = false;
            this.gridView7.OptionsView.ColumnAutoWidth = false;
            this.gridView7.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView7.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView7.OptionsView.EnableAppearanceOddRow = true;
            this.gridView7.OptionsView.ShowGroupPanel = false;
            this.gridView7.RowHeight = 30;
            this.gridView7.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView7.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView7_FocusedRowChanged);
            // 
            // area
            // 
            this.area.Caption = "区域名称";
            this.area.FieldName = "area";
            this.area.Name = "area";
            this.area.Visible = true;
            this.area.VisibleIndex = 0;
            this.area.Width = 120;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "id";
            this.gridColumn60.FieldName = "id";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Width = 120;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.SystemColors.Control;
            this.panel10.Controls.Add(this.button1014);
            this.panel10.Controls.Add(this.button1015);
            this.panel10.Controls.Add(this.button1016);
            this.panel10.Controls.Add(this.txt_area);
            this.panel10.Controls.Add(this.labelX38);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel10.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel10.Location = new System.Drawing.Point(6, 664);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(1273, 63);
            this.panel10.TabIndex = 354;
            // 
            // button1014
            // 
            this.button1014.Location = new System.Drawing.Point(563, 14);
            this.button1014.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1014.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1014.Name = "button1014";
            this.button1014.Size = new System.Drawing.Size(100, 30);
            this.button1014.TabIndex = 348;
            this.button1014.Text = "删除";
            this.button1014.Click += new System.EventHandler(this.button1014_Click);
            // 
            // button1015
            // 
            this.button1015.Location = new System.Drawing.Point(458, 14);
            this.button1015.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1015.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1015.Name = "button1015";
            this.button1015.Size = new System.Drawing.Size(100, 30);
            this.button1015.TabIndex = 347;
            this.button1015.Text = "修改";
            this.button1015.Click += new System.EventHandler(this.button1015_Click);
            // 
            // button1016
            // 
            this.button1016.Location = new System.Drawing.Point(352, 14);
            this.button1016.MaximumSize = new System.Drawing.Size(100, 30);
            this.button1016.MinimumSize = new System.Drawing.Size(100, 30);
            this.button1016.Name = "button1016";
            this.button1016.Size = new System.Drawing.Size(100, 30);
            this.button1016.TabIndex = 346;
            this.button1016.Text = "新增";
            this.button1016.Click += new System.EventHandler(this.button1016_Click);
            // 
            // txt_area
            // 
            this.txt_area.Location = new System.Drawing.Point(86, 16);
            this.txt_area.Name = "txt_area";
            this.txt_area.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_area.Properties.Appearance.Options.UseFont = true;
            this.txt_area.Size = new System.Drawing.Size(260, 26);
            this.txt_area.TabIndex = 345;
            // 
            // labelX38
            // 
            this.labelX38.AutoSize = true;
            this.labelX38.BackColor = System.Drawing.Color.Transparent;
            this.labelX38.BackgroundStyle.Class = "";
            this.labelX38.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX38.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX38.ForeColor = System.Drawing.Color.Black;
            this.labelX38.Location = new System.Drawing.Point(9, 17);
            this.labelX38.Name = "labelX38";
            this.labelX38.Size = new System.Drawing.Size(68, 20);
            this.labelX38.TabIndex = 344;
            this.labelX38.Text = "区域名称：";
            // 
            // Tab_Hospital
            // 
            this.Tab_Hospital.Controls.Add(this.gridControl7);
            this.Tab_Hospital.Controls.Add(this.panel13);
            this.Tab_Hospital.Name = "Tab_Hospital";
            this.Tab_Hospital.Padding = new System.Windows.Forms.Padding(6);
            this.Tab_Hospital.Size = new System.Drawing.Size(1285, 733);
            this.Tab_Hospital.Text = "出生医院设定";
            // 
            // gridControl7
            // 
            this.gridControl7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl7.Location = new System.Drawing.Point(6, 6);
            this.gridControl7.MainView = this.gridView12;
            this.gridControl7.Name = "gridControl7";
            this.gridControl7.Size = new System.Drawing.Size(1273, 658);
            this.gridControl7.TabIndex = 357;
            this.gridControl7.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView12});
            // 
            // gridView12
            // 
            this.gridView12.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gridView12.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gridView12.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView12.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView12.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gridView12.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView12.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView12.Appearance.EvenRow.Options.UseFont = true;
            this.gridView12.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView12.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView12.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gridView12.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView12.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView12.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView12.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gridView12.Appearance.FocusedRow.Options.UseFont = true;
            this.gridView12.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView12.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView12.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gridView12.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gridView12.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gridView12.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView12.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView12.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView12.Appearance.OddRow.Options.UseFont = true;
            this.gridView12.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gridView12.Appearance.Row.Options.UseFont = true;
            this.gridView12.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gridView12.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gridView12.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gridView12.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView12.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView12.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gridView12.Appearance.SelectedRow.Options.UseFont = true;
            this.gridView12.ColumnPanelRowHeight = 30;
            this.gridView12.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.hospital,
            this.gridColumn61});
            this.gridView12.GridControl = this.gridControl7;
            this.gridView12.Name = "gridView12";
            this.gridView12.OptionsBehavior.Editable = false;
            this.gridView12.OptionsView.ColumnAutoWidth = false;
            this.gridView12.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView12.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView12.OptionsView.EnableAppearanceOddRow = true;
            this.gridView12.OptionsView.ShowGroupPanel = false;
            this.gridView12.RowHeight = 30;
            this.gridView12.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView3_CustomDrawRowIndicator);
            this.gridView12.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView12_FocusedRowChanged);
            // 
            // hospital
            // 
            this.hospital.Caption = "医院名称";
            this.hospital.FieldName = "hospital";
            this.hospital.Name = "hospital";
            this.hospital.Visible = true;
            this.hospital.VisibleIndex = 0;
            this.hospital.Width = 120;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "id";
            this.gridColumn61.FieldName = "id";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Width = 120;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.SystemColors.Control;
            this.panel13.Controls.Add(this.btn_delyiyuan);
            this.panel13.Controls.Add(this.btn_updateyiyuan);
            this.panel13.Controls.Add(this.btn_addyiyuan);
            this.panel13.Controls.Add(this.txt_hospital);
            this.panel13.Controls.Add(this.labelX37);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel13.Font = new System.Drawing.Font("宋体", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panel13.Location = new System.Drawing.Point(6, 664);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1273, 63);
            this.panel13.TabIndex = 356;
            // 
            // btn_delyiyuan
            // 
            this.btn_delyiyuan.Location = new System.Drawing.Point(563, 14);
            this.btn_delyiyuan.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_delyiyuan.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_delyiyuan.Name = "btn_delyiyuan";
            this.btn_delyiyuan.Size = new System.Drawing.Size(100, 30);
            this.btn_delyiyuan.TabIndex = 348;
            this.btn_delyiyuan.Text = "删除";
            this.btn_delyiyuan.Click += new System.EventHandler(this.btn_delyiyuan_Click);
            // 
            // btn_updateyiyuan
            // 
            this.btn_updateyiyuan.Location = new System.Drawing.Point(458, 14);
            this.btn_updateyiyuan.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_updateyiyuan.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_updateyiyuan.Name = "btn_updateyiyuan";
            this.btn_updateyiyuan.Size = new System.Drawing.Size(100, 30);
            this.btn_updateyiyuan.TabIndex = 347;
            this.btn_updateyiyuan.Text = "修改";
            this.btn_updateyiyuan.Click += new System.EventHandler(this.btn_updateyiyuan_Click);
            // 
            // btn_addyiyuan
            // 
            this.btn_addyiyuan.Location = new System.Drawing.Point(352, 14);
            this.btn_addyiyuan.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_addyiyuan.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_addyiyuan.Name = "btn_addyiyuan";
            this.btn_addyiyuan.Size = new System.Drawing.Size(100, 30);
            this.btn_addyiyuan.TabIndex = 346;
            this.btn_addyiyuan.Text = "新增";
            this.btn_addyiyuan.Click += new System.EventHandler(this.btn_addyiyuan_Click);
            // 
            // txt_hospital
            // 
            this.txt_hospital.Location = new System.Drawing.Point(86, 16);
            this.txt_hospital.Name = "txt_hospital";
            this.txt_hospital.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_hospital.Properties.Appearance.Options.UseFont = true;
            this.txt_hospital.Size = new System.Drawing.Size(260, 26);
            this.txt_hospital.TabIndex = 345;
            // 
            // labelX37
            // 
            this.labelX37.AutoSize = true;
            this.labelX37.BackColor = System.Drawing.Color.Transparent;
            this.labelX37.BackgroundStyle.Class = "";
            this.labelX37.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX37.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelX37.ForeColor = System.Drawing.Color.Black;
            this.labelX37.Location = new System.Drawing.Point(9, 17);
            this.labelX37.Name = "labelX37";
            this.labelX37.Size = new System.Drawing.Size(68, 20);
            this.labelX37.TabIndex = 344;
            this.labelX37.Text = "医院名称：";
            // 
            // xtraTabPage10
            // 
            this.xtraTabPage10.Controls.Add(this.gridCar);
            this.xtraTabPage10.Controls.Add(this.panel18);
            this.xtraTabPage10.Name = "xtraTabPage10";
            this.xtraTabPage10.Padding = new System.Windows.Forms.Padding(6);
            this.xtraTabPage10.Size = new System.Drawing.Size(1285, 733);
            this.xtraTabPage10.Text = "车辆及司机";
            // 
            // gridCar
            // 
            this.gridCar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCar.Location = new System.Drawing.Point(6, 6);
            this.gridCar.MainView = this.gvcar;
            this.gridCar.Name = "gridCar";
            this.gridCar.Size = new System.Drawing.Size(1273, 658);
            this.gridCar.TabIndex = 358;
            this.gridCar.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvcar});
            // 
            // gvcar
            // 
            this.gvcar.Appearance.EvenRow.BackColor = System.Drawing.Color.White;
            this.gvcar.Appearance.EvenRow.BackColor2 = System.Drawing.Color.White;
            this.gvcar.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvcar.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvcar.Appearance.EvenRow.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.gvcar.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvcar.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gvcar.Appearance.EvenRow.Options.UseFont = true;
            this.gvcar.Appearance.EvenRow.Options.UseForeColor = true;
            this.gvcar.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gvcar.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(239)))), ((int)(((byte)(229)))));
            this.gvcar.Appearance.FocusedRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvcar.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvcar.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gvcar.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gvcar.Appearance.FocusedRow.Options.UseFont = true;
            this.gvcar.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvcar.Appearance.HeaderPanel.Options.UseFont = true;
            this.gvcar.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gvcar.Appearance.OddRow.BackColor2 = System.Drawing.Color.White;
            this.gvcar.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(243)))), ((int)(((byte)(248)))));
            this.gvcar.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvcar.Appearance.OddRow.Options.UseBackColor = true;
            this.gvcar.Appearance.OddRow.Options.UseBorderColor = true;
            this.gvcar.Appearance.OddRow.Options.UseFont = true;
            this.gvcar.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gvcar.Appearance.Row.Options.UseFont = true;
            this.gvcar.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gvcar.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gvcar.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gvcar.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvcar.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gvcar.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gvcar.Appearance.SelectedRow.Options.UseFont = true;
            this.gvcar.ColumnPanelRowHeight = 30;
            this.gvcar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn66});
            this.gvcar.GridControl = this.gridCar;
            this.gvcar.Name = "gvcar";
            this.gvcar.OptionsBehavior.Editable = false;
            this.gvcar.OptionsView.ColumnAutoWidth = false;
            this.gvcar.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gvcar.OptionsView.EnableAppearanceEvenRow = true;
            this.gvcar.OptionsView.EnableAppearanceOddRow = true;
            this.gvcar.OptionsView.ShowGroupPanel = false;
            this.gvcar.RowHeight = 30;
            this.gvcar.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvcar_FocusedRowChanged);
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "车辆名称";
            this.gridColumn63.FieldName = "car_name";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 0;
            this.gridColumn63.Width = 120;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "司机";
            this.gridColumn64.FieldName = "car_staff";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 1;
            this.gridColumn64.Width = 120;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "联系方式";
            this.gridColumn65.FieldName = "car_tel";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 2;
            this.gridColumn65.Width = 120;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "id";
            this.gridColumn66.FieldName = "id";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Width = 120;
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.SystemColors.Control;
        }
    }
}
