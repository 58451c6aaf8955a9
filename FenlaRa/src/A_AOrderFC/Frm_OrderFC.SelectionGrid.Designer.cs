using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MetroFramework.Controls;
using Newtonsoft.Json.Linq;
using DorvaTixCommon;
using DorvaTixControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace FenlaRa.A_AOrderFC
{
    public partial class Frm_OrderFC : Frm_Layer
    {
        /// <summary>
        /// Closes every control's EndInit and ResumeLayout, so it must run last; panelEx5 gets
        /// child index 0 to stay above tableLayoutPanel1.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.look_selectman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_selectman.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("StaffName", "选片师")});
            this.look_selectman.Properties.NullText = "";
            this.look_selectman.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_selectman.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_selectman.Size = new System.Drawing.Size(116, 24);
            this.look_selectman.TabIndex = 533;
            this.look_selectman.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // look_sptstate
            // 
            this.look_sptstate.Location = new System.Drawing.Point(448, 46);
            this.look_sptstate.Name = "look_sptstate";
            this.look_sptstate.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.look_sptstate.Properties.Appearance.Options.UseFont = true;
            this.look_sptstate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.look_sptstate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("value", "选片状态")});
            this.look_sptstate.Properties.NullText = "";
            this.look_sptstate.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.look_sptstate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.look_sptstate.Size = new System.Drawing.Size(116, 24);
            this.look_sptstate.TabIndex = 534;
            this.look_sptstate.EditValueChanged += new System.EventHandler(this.look_sptstate_EditValueChanged);
            this.look_sptstate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cm_sheying_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label35.ForeColor = System.Drawing.Color.Red;
            this.label35.Location = new System.Drawing.Point(385, 47);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(68, 17);
            this.label35.TabIndex = 539;
            this.label35.Text = "选片状态：";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label38.ForeColor = System.Drawing.Color.Red;
            this.label38.Location = new System.Drawing.Point(576, 47);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(68, 17);
            this.label38.TabIndex = 536;
            this.label38.Text = "选 片 师 ：";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Location = new System.Drawing.Point(385, 13);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(68, 17);
            this.label34.TabIndex = 530;
            this.label34.Text = "选片类型：";
            // 
            // cm_sp_shopname
            // 
            this.cm_sp_shopname.Location = new System.Drawing.Point(68, 11);
            this.cm_sp_shopname.Name = "cm_sp_shopname";
            this.cm_sp_shopname.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_sp_shopname.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.cm_sp_shopname.Properties.Appearance.Options.UseFont = true;
            this.cm_sp_shopname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_sp_shopname.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "服务店面")});
            this.cm_sp_shopname.Properties.ImmediatePopup = true;
            this.cm_sp_shopname.Properties.NullText = "--服务店面--";
            this.cm_sp_shopname.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_sp_shopname.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_sp_shopname.Size = new System.Drawing.Size(305, 24);
            this.cm_sp_shopname.TabIndex = 526;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("微软雅黑", 8.920354F);
            this.label33.Location = new System.Drawing.Point(1, 13);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(68, 17);
            this.label33.TabIndex = 528;
            this.label33.Text = "服务店面：";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx2.Controls.Add(this.btn_Del_sp);
            this.panelEx2.Controls.Add(this.btn_update_sp);
            this.panelEx2.Controls.Add(this.btn_add_sp);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelEx2.Location = new System.Drawing.Point(0, 301);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(1086, 59);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx2.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.DashedLine;
            this.panelEx2.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Top;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.TabIndex = 524;
            // 
            // btn_Del_sp
            // 
            this.btn_Del_sp.Location = new System.Drawing.Point(223, 15);
            this.btn_Del_sp.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_Del_sp.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_Del_sp.Name = "btn_Del_sp";
            this.btn_Del_sp.Size = new System.Drawing.Size(100, 30);
            this.btn_Del_sp.TabIndex = 5;
            this.btn_Del_sp.Text = "删除选片";
            this.btn_Del_sp.Click += new System.EventHandler(this.btn_Del_sp_Click);
            // 
            // btn_update_sp
            // 
            this.btn_update_sp.Location = new System.Drawing.Point(117, 15);
            this.btn_update_sp.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_update_sp.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_update_sp.Name = "btn_update_sp";
            this.btn_update_sp.Size = new System.Drawing.Size(100, 30);
            this.btn_update_sp.TabIndex = 4;
            this.btn_update_sp.Text = "修改选片";
            this.btn_update_sp.Click += new System.EventHandler(this.btn_update_sp_Click);
            // 
            // btn_add_sp
            // 
            this.btn_add_sp.Location = new System.Drawing.Point(11, 15);
            this.btn_add_sp.MaximumSize = new System.Drawing.Size(100, 30);
            this.btn_add_sp.MinimumSize = new System.Drawing.Size(100, 30);
            this.btn_add_sp.Name = "btn_add_sp";
            this.btn_add_sp.Size = new System.Drawing.Size(100, 30);
            this.btn_add_sp.TabIndex = 3;
            this.btn_add_sp.Tag = "";
            this.btn_add_sp.Text = "新增选片";
            this.btn_add_sp.Click += new System.EventHandler(this.btn_add_sp_Click);
            // 
            // gridsp
            // 
            this.gridsp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridsp.Location = new System.Drawing.Point(3, 3);
            this.gridsp.MainView = this.gv_sp;
            this.gridsp.Name = "gridsp";
            this.gridsp.Size = new System.Drawing.Size(1086, 237);
            this.gridsp.TabIndex = 180;
            this.gridsp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_sp});
            // 
            // gv_sp
            // 
            this.gv_sp.Appearance.EvenRow.BackColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.EvenRow.BackColor2 = System.Drawing.Color.Gray;
            this.gv_sp.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.gv_sp.Appearance.EvenRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.EvenRow.ForeColor = System.Drawing.Color.Maroon;
            this.gv_sp.Appearance.EvenRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.EvenRow.Options.UseFont = true;
            this.gv_sp.Appearance.EvenRow.Options.UseForeColor = true;
            this.gv_sp.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.gv_sp.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.gv_sp.Appearance.FocusedRow.BorderColor = System.Drawing.Color.Blue;
            this.gv_sp.Appearance.FocusedRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.FocusedRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.FocusedRow.Options.UseFont = true;
            this.gv_sp.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_sp.Appearance.OddRow.BackColor = System.Drawing.Color.White;
            this.gv_sp.Appearance.OddRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.gv_sp.Appearance.OddRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.OddRow.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.OddRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.OddRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.OddRow.Options.UseFont = true;
            this.gv_sp.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.gv_sp.Appearance.Row.Options.UseFont = true;
            this.gv_sp.Appearance.SelectedRow.BackColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.BorderColor = System.Drawing.Color.Silver;
            this.gv_sp.Appearance.SelectedRow.Font = new System.Drawing.Font("微软雅黑", 12.10619F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_sp.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gv_sp.Appearance.SelectedRow.Options.UseBorderColor = true;
            this.gv_sp.Appearance.SelectedRow.Options.UseFont = true;
            this.gv_sp.ColumnPanelRowHeight = 30;
            this.gv_sp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn46,
            this.gridColumn42,
            this.shop_name,
            this.select_order_name,
            this.selectday,
            this.selectTime,
            this.sptstate,
            this.selectman,
            this.gridColumn40,
            this.gridColumn39,
            this.gridColumn32,
            this.gridColumn31,
            this.gridColumn30,
            this.spcount,
            this.spbook_photocount,
            this.spImport_photocount,
            this.gridColumn41,
            this.americaneditorman,
            this.designerman,
            this.gridColumn43,
            this.artistman,
            this.sproom,
            this.gridColumn44,
            this.select_record,
            this.start_select_time,
            this.id});
            this.gv_sp.GridControl = this.gridsp;
            this.gv_sp.Name = "gv_sp";
            this.gv_sp.OptionsBehavior.Editable = false;
            this.gv_sp.OptionsView.ColumnAutoWidth = false;
            this.gv_sp.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gv_sp.OptionsView.EnableAppearanceEvenRow = true;
            this.gv_sp.OptionsView.EnableAppearanceOddRow = true;
            this.gv_sp.OptionsView.ShowGroupPanel = false;
            this.gv_sp.RowHeight = 30;
            this.gv_sp.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gv_sp_CustomDrawRowIndicator);
            this.gv_sp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gv_sp_FocusedRowChanged);
            this.gv_sp.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gv_sp_CustomColumnDisplayText);
            this.gridColumn46.Caption = "订单单号";
            this.gridColumn46.FieldName = "orderId";
            this.gridColumn46.Name = "gridColumn46";
            this.gridColumn46.Visible = true;
            this.gridColumn46.VisibleIndex = 0;
            this.gridColumn46.Width = 100;
            // 
            // gridColumn42
            // 
            this.gridColumn42.Caption = "服次";
            this.gridColumn42.FieldName = "currentfc";
            this.gridColumn42.Name = "gridColumn42";
            this.gridColumn42.Visible = true;
            this.gridColumn42.VisibleIndex = 1;
            this.gridColumn42.Width = 50;
            // 
            // shop_name
            // 
            this.shop_name.Caption = "选片店面";
            this.shop_name.FieldName = "shop_name";
            this.shop_name.Name = "shop_name";
            this.shop_name.Visible = true;
            this.shop_name.VisibleIndex = 2;
            this.shop_name.Width = 100;
            // 
            // select_order_name
            // 
            this.select_order_name.Caption = "选片类型";
            this.select_order_name.FieldName = "select_order_name";
            this.select_order_name.Name = "select_order_name";
            this.select_order_name.Visible = true;
            this.select_order_name.VisibleIndex = 3;
            this.select_order_name.Width = 100;
            // 
            // selectday
            // 
            this.selectday.Caption = "选片日期";
            this.selectday.FieldName = "selectday";
            this.selectday.Name = "selectday";
            this.selectday.Visible = true;
            this.selectday.VisibleIndex = 4;
            this.selectday.Width = 80;
            // 
            // selectTime
            // 
            this.selectTime.Caption = "选片时间";
            this.selectTime.FieldName = "selectTime";
            this.selectTime.Name = "selectTime";
            this.selectTime.Visible = true;
            this.selectTime.VisibleIndex = 5;
            this.selectTime.Width = 80;
            // 
            // sptstate
            // 
            this.sptstate.Caption = "选片状态";
            this.sptstate.FieldName = "sptstate";
            this.sptstate.Name = "sptstate";
            this.sptstate.Visible = true;
            this.sptstate.VisibleIndex = 6;
            this.sptstate.Width = 80;
            // 
            // selectman
            // 
            this.selectman.Caption = "选片师";
            this.selectman.FieldName = "selectman";
            this.selectman.Name = "selectman";
            this.selectman.Visible = true;
            this.selectman.VisibleIndex = 7;
            this.selectman.Width = 80;
            // 
            // gridColumn40
            // 
            this.gridColumn40.Caption = "看版日期";
            this.gridColumn40.FieldName = "kanbanriqi";
            this.gridColumn40.Name = "gridColumn40";
            this.gridColumn40.Visible = true;
            this.gridColumn40.VisibleIndex = 8;
            this.gridColumn40.Width = 80;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "看版时间";
            this.gridColumn39.FieldName = "kanbanshijian";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 9;
            this.gridColumn39.Width = 80;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "看版师";
            this.gridColumn32.FieldName = "kanbanshi";
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 10;
            this.gridColumn32.Width = 80;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "看版状态";
            this.gridColumn31.FieldName = "kanbanstate";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 11;
            this.gridColumn31.Width = 80;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "看版完成日";
            this.gridColumn30.FieldName = "kanbanendday";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Width = 100;
            // 
            // spcount
            // 
            this.spcount.Caption = "选片张数";
            this.spcount.FieldName = "spcount";
            this.spcount.Name = "spcount";
            this.spcount.Width = 100;
            // 
            // spbook_photocount
            // 
            this.spbook_photocount.Caption = "入册张数";
            this.spbook_photocount.FieldName = "spbook_photocount";
            this.spbook_photocount.Name = "spbook_photocount";
            this.spbook_photocount.Width = 100;
            // 
            // spImport_photocount
            // 
            this.spImport_photocount.Caption = "导片张数";
            this.spImport_photocount.FieldName = "spImport_photocount";
            this.spImport_photocount.Name = "spImport_photocount";
            this.spImport_photocount.Width = 100;
            // 
            // gridColumn41
            // 
            this.gridColumn41.Caption = "样前调色";
            this.gridColumn41.Name = "gridColumn41";
            this.gridColumn41.Width = 100;
            // 
            // americaneditorman
            // 
            this.americaneditorman.Caption = "样前美编";
            this.americaneditorman.FieldName = "americaneditorman";
            this.americaneditorman.Name = "americaneditorman";
            this.americaneditorman.Width = 100;
            // 
            // designerman
            // 
            this.designerman.Caption = "样后设计";
            this.designerman.FieldName = "designerman";
            this.designerman.Name = "designerman";
            this.designerman.Width = 100;
            // 
            // gridColumn43
            // 
            this.gridColumn43.Caption = "样后精修";
            this.gridColumn43.FieldName = "yhjxman";
            this.gridColumn43.Name = "gridColumn43";
            this.gridColumn43.Width = 100;
            // 
            // artistman
            // 
            this.artistman.Caption = "相册排版";
            this.artistman.FieldName = "artistman";
            this.artistman.Name = "artistman";
            this.artistman.Width = 100;
            // 
            // sproom
            // 
            this.sproom.Caption = "选片房间";
            this.sproom.FieldName = "sproom";
            this.sproom.Name = "sproom";
            this.sproom.Width = 100;
            // 
            // gridColumn44
            // 
            this.gridColumn44.Caption = "选片完成日期";
            this.gridColumn44.FieldName = "sptend_day";
            this.gridColumn44.Name = "gridColumn44";
            this.gridColumn44.Width = 100;
            // 
            // select_record
            // 
            this.select_record.Caption = "传片状态";
            this.select_record.FieldName = "select_record";
            this.select_record.Name = "select_record";
            this.select_record.Width = 100;
            // 
            // start_select_time
            // 
            this.start_select_time.Caption = "选片备注";
            this.start_select_time.FieldName = "spremarks";
            this.start_select_time.Name = "start_select_time";
            this.start_select_time.Width = 100;
            // 
            // id
            // 
            this.id.Caption = "id";
            this.id.FieldName = "id";
            this.id.Name = "id";
            this.id.Width = 100;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.pan_cusinfo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(1, 40);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1298, 759);
            this.tableLayoutPanel1.TabIndex = 171;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.xtraTabControl1);
            this.panel3.Controls.Add(this.panelEx3);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(3, 108);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1292, 648);
            this.panel3.TabIndex = 169;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx3.Controls.Add(this.panel2);
            this.panelEx3.Controls.Add(this.dgv_FC);
            this.panelEx3.Controls.Add(this.panelEx4);
            this.panelEx3.Controls.Add(this.simpleButton1);
            this.panelEx3.Controls.Add(this.sb_search);
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(190, 648);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx3.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.DashedLine;
            this.panelEx3.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.TabIndex = 399;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lab_addfc);
            this.panel2.Controls.Add(this.lab_delfc);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 361);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(190, 50);
            this.panel2.TabIndex = 362;
            // 
            // lab_addfc
            // 
            this.lab_addfc.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_addfc.ForeColor = System.Drawing.Color.White;
            this.lab_addfc.Image = global::FenlaRa.Properties.Resources.add_fc;
            this.lab_addfc.Location = new System.Drawing.Point(11, 8);
            this.lab_addfc.Name = "lab_addfc";
            this.lab_addfc.Size = new System.Drawing.Size(80, 30);
            this.lab_addfc.TabIndex = 400;
            this.lab_addfc.Text = "新增服次";
            this.lab_addfc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_addfc.Click += new System.EventHandler(this.sb_search_Click);
            // 
            // lab_delfc
            // 
            this.lab_delfc.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.lab_delfc.ForeColor = System.Drawing.Color.White;
            this.lab_delfc.Image = global::FenlaRa.Properties.Resources.delete_fc;
            this.lab_delfc.Location = new System.Drawing.Point(97, 8);
            this.lab_delfc.Name = "lab_delfc";
            this.lab_delfc.Size = new System.Drawing.Size(80, 30);
            this.lab_delfc.TabIndex = 401;
            this.lab_delfc.Text = "删除服次";
            this.lab_delfc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_delfc.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // dgv_FC
            // 
            this.dgv_FC.AllowUserToAddRows = false;
            this.dgv_FC.AllowUserToDeleteRows = false;
            this.dgv_FC.AllowUserToResizeColumns = false;
            this.dgv_FC.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.AliceBlue;
            this.dgv_FC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_FC.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgv_FC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_FC.ColumnHeadersHeight = 28;
            this.dgv_FC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_FC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.currentfc,
            this.fcstate,
            this.fcoverday,
            this.fccheckstaff,
            this.fcid,
            this.allfc});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_FC.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgv_FC.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgv_FC.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_FC.Location = new System.Drawing.Point(0, 33);
            this.dgv_FC.MultiSelect = false;
            this.dgv_FC.Name = "dgv_FC";
            this.dgv_FC.ReadOnly = true;
            this.dgv_FC.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_FC.RowHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dgv_FC.RowHeadersVisible = false;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgv_FC.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dgv_FC.RowTemplate.Height = 23;
            this.dgv_FC.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_FC.Size = new System.Drawing.Size(190, 328);
            this.dgv_FC.TabIndex = 354;
            this.dgv_FC.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_FC_CellDoubleClick);
            this.dgv_FC.CurrentCellChanged += new System.EventHandler(this.dgv_FC_CurrentCellChanged);
            // 
            // currentfc
            // 
            this.currentfc.DataPropertyName = "currentfc";
            this.currentfc.HeaderText = "服次";
            this.currentfc.Name = "currentfc";
            this.currentfc.ReadOnly = true;
            this.currentfc.Width = 50;
            // 
            // fcstate
            // 
            this.fcstate.DataPropertyName = "fcstate";
            this.fcstate.HeaderText = "状态";
            this.fcstate.Name = "fcstate";
            this.fcstate.ReadOnly = true;
            this.fcstate.Width = 80;
            // 
            // fcoverday
            // 
            this.fcoverday.DataPropertyName = "fcoverday";
            this.fcoverday.HeaderText = "完成日期";
            this.fcoverday.Name = "fcoverday";
            this.fcoverday.ReadOnly = true;
            this.fcoverday.Width = 80;
            // 
            // fccheckstaff
            // 
            this.fccheckstaff.DataPropertyName = "fccheckstaff";
            this.fccheckstaff.HeaderText = "审核人";
            this.fccheckstaff.Name = "fccheckstaff";
            this.fccheckstaff.ReadOnly = true;
            // 
            // fcid
            // 
            this.fcid.DataPropertyName = "id";
            this.fcid.HeaderText = "id";
            this.fcid.Name = "fcid";
            this.fcid.ReadOnly = true;
            this.fcid.Visible = false;
            // 
            // allfc
            // 
            this.allfc.DataPropertyName = "allfc";
            this.allfc.HeaderText = "allfc";
            this.allfc.Name = "allfc";
            this.allfc.ReadOnly = true;
            this.allfc.Visible = false;
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx4.Controls.Add(this.label40);
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(190, 33);
            this.panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx4.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx4.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.DashedLine;
            this.panelEx4.Style.BorderColor.Color = System.Drawing.Color.Gray;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 399;
            // 
            // label40
            // 
            this.label40.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label40.Image = global::FenlaRa.Properties.Resources.discount;
            this.label40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label40.Location = new System.Drawing.Point(9, 4);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(175, 23);
            this.label40.TabIndex = 0;
            this.label40.Text = "      包套服次信息";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.simpleButton1.Location = new System.Drawing.Point(99, 190);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(95, 28);
            this.simpleButton1.TabIndex = 352;
            this.simpleButton1.Text = "删除服次";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // sb_search
            // 
            this.sb_search.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.sb_search.Appearance.Options.UseFont = true;
            this.sb_search.BackgroundImage = global::FenlaRa.Properties.Resources.add_fc;
            this.sb_search.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.sb_search.Location = new System.Drawing.Point(-2, 190);
            this.sb_search.Name = "sb_search";
            this.sb_search.Size = new System.Drawing.Size(117, 29);
            this.sb_search.TabIndex = 351;
            this.sb_search.Text = "新增服次";
            this.sb_search.UseWaitCursor = true;
            this.sb_search.Click += new System.EventHandler(this.sb_search_Click);
            // 
            // panelEx5
            // 
            this.panelEx5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Metro;
            this.panelEx5.Controls.Add(this.textEdit4);
            this.panelEx5.Controls.Add(this.bt_lifdengji);
            this.panelEx5.Controls.Add(this.checkBox1);
            this.panelEx5.Controls.Add(this.bt_lifusearh);
            this.panelEx5.Controls.Add(this.labelControl3);
            this.panelEx5.Location = new System.Drawing.Point(739, 146);
            this.panelEx5.Name = "panelEx5";
            this.panelEx5.Size = new System.Drawing.Size(558, 35);
            this.panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx5.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx5.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.DashedLine;
            this.panelEx5.Style.BorderColor.Color = System.Drawing.Color.Transparent;
            this.panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx5.Style.GradientAngle = 90;
            this.panelEx5.TabIndex = 399;
            // 
            // textEdit4
            // 
            this.textEdit4.Location = new System.Drawing.Point(118, 5);
            this.textEdit4.Name = "textEdit4";
            this.textEdit4.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textEdit4.Properties.Appearance.Options.UseFont = true;
            this.textEdit4.Size = new System.Drawing.Size(195, 24);
            this.textEdit4.TabIndex = 431;
            // 
            // bt_lifdengji
            // 
            this.bt_lifdengji.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_lifdengji.Appearance.Options.UseFont = true;
            this.bt_lifdengji.Enabled = false;
            this.bt_lifdengji.Location = new System.Drawing.Point(392, 3);
            this.bt_lifdengji.Name = "bt_lifdengji";
            this.bt_lifdengji.Size = new System.Drawing.Size(66, 29);
            this.bt_lifdengji.TabIndex = 433;
            this.bt_lifdengji.Text = "登记";
            this.bt_lifdengji.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.checkBox1.Location = new System.Drawing.Point(468, 5);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(84, 24);
            this.checkBox1.TabIndex = 434;
            this.checkBox1.Text = "显示图片";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // bt_lifusearh
            // 
            this.bt_lifusearh.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.bt_lifusearh.Appearance.Options.UseFont = true;
            this.bt_lifusearh.Location = new System.Drawing.Point(320, 3);
            this.bt_lifusearh.Name = "bt_lifusearh";
            this.bt_lifusearh.Size = new System.Drawing.Size(66, 29);
            this.bt_lifusearh.TabIndex = 430;
            this.bt_lifusearh.Text = "服装查询";
            this.bt_lifusearh.Click += new System.EventHandler(this.bt_lifusearh_Click);
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.labelControl3.Location = new System.Drawing.Point(42, 8);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(70, 20);
            this.labelControl3.TabIndex = 432;
            this.labelControl3.Text = "服装编号：";
            // 
            // Frm_OrderFC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 800);
            this.Controls.Add(this.panelEx5);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Formtext = "订单详情";
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frm_OrderFC";
            this.Text = "订单详情";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Frm_OrderFC_Load);
            this.Controls.SetChildIndex(this.tableLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.panelEx5, 0);
            this.pan_cusinfo.ResumeLayout(false);
            this.pan_cusinfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbithdate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_bbsex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_net.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sale.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_npo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wph.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_vipcard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_nname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_wname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_viptype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_orderid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridphoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_photo)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.pan_paishezhuti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListBoxControl1)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pan_lifu_pic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tzstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_makeuproom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dengguang.Properties)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_phototime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yindaoA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ordernote.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_ghlifutime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_txlifutime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_qjlifutime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_dressmishu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_waijingshu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_neijingshu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_fuzhuangshu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_haijingshu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_paizhaoshu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huazhuangzhuli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheyingzhuli.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmd_photostate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sheying.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_phototype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_huangzhuang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_tongzhistaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shop.Properties)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt_Sordername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_sptime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kbtime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_kbendday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kbman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_kbstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqtiaose.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yhjingxiu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yhxcpb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yqmeibian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_yhsheji.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstaff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sptzstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_spbookcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_spcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_spImportcount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sproom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_spendday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_selectman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.look_sptstate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_sp_shopname.Properties)).EndInit();
            this.panelEx2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_sp)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panelEx3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_FC)).EndInit();
            this.panelEx4.ResumeLayout(false);
            this.panelEx5.ResumeLayout(false);
            this.panelEx5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit4.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
