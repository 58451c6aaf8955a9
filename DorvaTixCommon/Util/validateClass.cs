using System.Windows.Forms;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 界面取值校验与转换（其他调用方需要的成员写在本类的另一个 partial 文件里）
    /// </summary>
    public static partial class validateClass
    {
        /// <summary>
        /// 星期数字（DayOfWeek 的 "d" 格式，周日为 0）换成周一为 1 ... 周日为 7
        /// </summary>
        public static int dayofweek(string day)
        {
            int d = int.Parse(day);
            return d == 0 ? 7 : d;
        }

        /// <summary>
        /// 控件的显示文本，没有选中/没有文本时为空串
        /// </summary>
        public static string getnulltext(this Control c)
        {
            return c == null || c.Text == null ? "" : c.Text;
        }
    }
}
