/*
 * A date box made of a TextBox, a drop-down button and a MonthCalendar hosted in a
 * ToolStripDropDown. No date is stored separately: Text and GetValue parse the box's text each
 * time they are read. Typed text stays as entered until focus leaves. The Leave handler then
 * rewrites it to yyyyMMdd, or clears it. Choosing a day in the calendar writes yyyyMMdd directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace DorvaTixControls.Controls
{
    /// <summary>
    /// 日期输入框：Text 为 yyyyMMdd 或空串；可手输，也可点右侧按钮从日历里选；Delete 键清空。
    /// </summary>
    public class SuperTimeDay : UserControl
    {
        private readonly TextBox txt_day;
        private readonly System.Windows.Forms.Button btn_pick;
        private readonly MonthCalendar calendar;
        private readonly ToolStripDropDown dropDown;
        private bool _readOnly;
        private bool _showVisible = true;

        public SuperTimeDay()
        {
            // A maximum of 10 characters allows forms such as yyyy-MM-dd, which the fallback parse
            // accepts.
            txt_day = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle, MaxLength = 10 };
            btn_pick = new System.Windows.Forms.Button
            {
                Dock = DockStyle.Right, Width = 22, Text = "▼", FlatStyle = FlatStyle.Flat, TabStop = false,
                Font = new Font(FontFamily.GenericSansSerif, 7F)
            };
            btn_pick.FlatAppearance.BorderSize = 1;
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            dropDown = new ToolStripDropDown { Padding = Padding.Empty };
            // A ToolStripDropDown lets the calendar appear outside this control's bounds and close
            // when the user clicks elsewhere.
            dropDown.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty, Margin = Padding.Empty });

            // Subscribers see every keystroke, while Text may still read "" for partly typed
            // input.
            txt_day.TextChanged += (s, e) => OnTextChanged(e);
            // Reads Text and writes it back, so a recognised date becomes yyyyMMdd and anything
            // else becomes "".
            txt_day.Leave += (s, e) => txt_day.Text = Text;
            txt_day.KeyDown += Txt_day_KeyDown;
            btn_pick.Click += Btn_pick_Click;
            calendar.DateSelected += Calendar_DateSelected;

            Controls.Add(txt_day);
            Controls.Add(btn_pick);
            Size = new Size(120, 22);
        }

        /// <summary>日期，格式 yyyyMMdd；没有日期或输入的不是日期时为空串。赋值可为任何能认出的日期写法。</summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                DateTime d;
                return TryParse(txt_day.Text, out d) ? d.ToString("yyyyMMdd") : "";
            }
            set
            {
                DateTime d;
                // An unrecognised value clears the box rather than throwing.
                txt_day.Text = TryParse(value, out d) ? d.ToString("yyyyMMdd") : "";
            }
        }

        /// <summary>只读时不能输入也不能选日期。</summary>
        public bool ReadOnly
        {
            get { return _readOnly; }
            // Read-only mode also disables the button; the key and click handlers check _readOnly
            // as well.
            set { _readOnly = value; txt_day.ReadOnly = value; btn_pick.Enabled = !value; }
        }

        /// <summary>是否显示选日期的按钮。</summary>
        public bool ShowVisible
        {
            get { return _showVisible; }
            set { _showVisible = value; btn_pick.Visible = value; }
        }

        public override Color BackColor
        {
            get { return base.BackColor; }
            // txt_day is null if this runs before the constructor has created it.
            set { base.BackColor = value; if (txt_day != null) txt_day.BackColor = value; }
        }

        /// <summary>当前日期；没有日期时为 DateTime.MinValue。</summary>
        public DateTime GetValue()
        {
            DateTime d;
            // DateTime.MinValue marks "no date"; Btn_pick_Click depends on it.
            return TryParse(txt_day.Text, out d) ? d : DateTime.MinValue;
        }

        private static bool TryParse(string s, out DateTime d)
        {
            s = (s ?? "").Trim();
            // The exact eight-digit form is tried first so the culture parser never misreads it.
            // Other forms fall back to the current culture, and the time part is dropped.
            if (DateTime.TryParseExact(s, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            if (s.Length == 0 || !DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return false;
            d = d.Date;
            return true;
        }

        private void Txt_day_KeyDown(object sender, KeyEventArgs e)
        {
            if (_readOnly) return;
            // Delete clears the box only when all text is selected, which includes an empty box;
            // otherwise Delete removes characters as usual.
            if (e.KeyCode == Keys.Delete && txt_day.SelectionLength == txt_day.TextLength)
            {
                txt_day.Text = "";
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down && e.Alt)
            {
                // Alt+Down opens the calendar the same way as the button.
                Btn_pick_Click(sender, e);
                e.Handled = true;
            }
        }

        private void Btn_pick_Click(object sender, EventArgs e)
        {
            if (_readOnly || !Enabled) return;
            DateTime d = GetValue();
            // The calendar opens on the current date, or on today when the box is empty.
            calendar.SetDate(d == DateTime.MinValue ? DateTime.Today : d);
            dropDown.Show(this, new Point(0, Height));
        }

        private void Calendar_DateSelected(object sender, DateRangeEventArgs e)
        {
            // The write raises TextChanged. Focus goes back to the box so the Leave normalisation
            // still runs when the user moves on.
            txt_day.Text = e.Start.ToString("yyyyMMdd");
            dropDown.Close();
            txt_day.Focus();
        }
    }
}
