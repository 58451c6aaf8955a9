// Stand-in for DotNetBar's DataGridViewX (DevComponents.DotNetBar.Controls): a plain DataGridView.
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
