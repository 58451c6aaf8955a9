/*
 * A button whose Value chooses its background from a three-colour table.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DorvaTixControls
{
    /// <summary>
    /// 订单流程状态按钮：Value 为 0（未开始）、1（进行中）、2（完成），按状态换底色；Tag 为流程序号。
    /// </summary>
    public class BtnOrderbar : System.Windows.Forms.Button
    {
        private static readonly Color[] StateColors =
        {
            Color.FromArgb(235, 235, 235), Color.FromArgb(255, 190, 70), Color.FromArgb(90, 190, 100)
        };
        private int _value;

        public BtnOrderbar()
        {
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(200, 200, 200);
            UseVisualStyleBackColor = false;
            BackColor = StateColors[0];
        }

        public int Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // A value outside 0–2 is still stored, but it is drawn with the state-0 colour.
                // For example, -1 or 5 both look like "not started".
                BackColor = StateColors[value >= 0 && value < StateColors.Length ? value : 0];
            }
        }
    }
}
