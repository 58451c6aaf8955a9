/*
 * Dialog for editing a held item's mark and note. The constructor preselects the current mark and
 * fills in the current note. 确定 requires a chosen mark, copies it and the trimmed note into
 * StayMark and StayMarkBZ, and closes with OK. The caller reads both only after an OK result;
 * before that they are null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace FenlaRa.A_TakePickup
{
    /// <summary>
    /// 滞留件标记：选标记状态（已通知、未通知、未联络到、延期、作废）并写备注；确定后 StayMark、StayMarkBZ 为所填
    /// </summary>
    public class Frm_QJStayMark : DorvaTixControls.Frm_Layer
    {
        private ComboBox cmb_StayMark = new ComboBox();
        private TextBox txt_StayMarkBZ = new TextBox();

        public string StayMark { get; private set; }
        public string StayMarkBZ { get; private set; }

        /// <summary>staymark、desc 为当前的标记与备注</summary>
        public Frm_QJStayMark(string staymark, string desc)
        {
            Formtext = "滞留件标记";
            Size = new Size(400, 250);
            cmb_StayMark.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb_StayMark.Items.AddRange(new object[] { "已通知", "未通知", "未联络到", "延期", "作废" });
            // If staymark is null or not one of the five items, nothing is selected and the user
            // must pick one before 确定 accepts.
            cmb_StayMark.SelectedItem = staymark;
            txt_StayMarkBZ.Multiline = true;
            txt_StayMarkBZ.Text = desc;

            // The panel has two columns filled left to right, so each label lands beside the
            // control added after it: the mark on the first row, the note on the second.
            TableLayoutPanel edit = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(10) };
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 70));
            edit.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            edit.RowStyles.Add(new RowStyle(SizeType.Absolute, 30));
            edit.Controls.Add(new Label { Text = "标记", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleRight });
            edit.Controls.Add(cmb_StayMark);
            edit.Controls.Add(new Label { Text = "备注", Dock = DockStyle.Fill, TextAlign = ContentAlignment.TopRight });
            edit.Controls.Add(txt_StayMarkBZ);
            cmb_StayMark.Dock = txt_StayMarkBZ.Dock = DockStyle.Fill;

            DorvaTixControls.Button.button10 btn_ok = new DorvaTixControls.Button.button10();
            btn_ok.Text = "确定";
            btn_ok.Size = new Size(90, 32);
            btn_ok.Click += btn_ok_Click;
            FlowLayoutPanel bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            bar.Controls.Add(btn_ok);
            // The fill panel is added before the bottom bar, so WinForms docks the bar first and
            // the edit panel takes the space that is left.
            Controls.Add(edit);
            Controls.Add(bar);
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            if (cmb_StayMark.SelectedIndex < 0)
            {
                XtraMessageBox.Show("请选择标记！", "系统提示");
                return;
            }
            StayMark = cmb_StayMark.Text;
            // Only the note is trimmed, because the mark is always a fixed list item.
            StayMarkBZ = txt_StayMarkBZ.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
