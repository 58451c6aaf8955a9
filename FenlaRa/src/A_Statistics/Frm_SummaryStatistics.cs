using System.Windows.Forms;

namespace FenlaRa.A_Statistics
{
    /// <summary>汇总统计：统计分析中只作字段类型</summary>
    public class Frm_SummaryStatistics : UserControl
    {
    }
}
