// Stand-in for MetroFramework's MetroTextBox (MetroFramework.Controls): a TextBox with a hidden side button and a watermark font/colour.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        public MetroTextBox()
        {
            CustomButton = new SideButton { Visible = false };
            Controls.Add(CustomButton);
        }

        /// <summary>文本框内侧的按钮（设计器默认隐藏）。</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public SideButton CustomButton { get; private set; }

        public bool UseSelectable { get; set; }
        /// <summary>
        /// Stored only: this stub never paints a watermark, while MetroFramework draws the empty
        /// box's prompt with these.
        /// </summary>
        public Color WaterMarkColor { get; set; }
        public Font WaterMarkFont { get; set; }

        public class SideButton : System.Windows.Forms.Button
        {
            public MetroColorStyle Style { get; set; }
            public MetroThemeStyle Theme { get; set; }
            public bool UseSelectable { get; set; }
        }
    }
}
