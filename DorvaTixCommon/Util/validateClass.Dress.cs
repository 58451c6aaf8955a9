using System;
using System.Globalization;
using System.Windows.Forms;

namespace DorvaTixCommon.Util
{
    public static partial class validateClass
    {
        /// <summary>
        /// 日期控件的日期存成 yyyyMMdd；没有日期时为空串
        /// </summary>
        public static string getstringTime(Control c)
        {
            DateTime d;
            if (c == null || string.IsNullOrEmpty(c.Text))
                return "";
            if (DateTime.TryParseExact(c.Text, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d) || DateTime.TryParse(c.Text, out d))
                return d.ToString("yyyyMMdd");
            return "";
        }

        /// <summary>
        /// 存的 yyyyMMdd 日期换成日期控件的编辑值
        /// </summary>
        public static DateTime getTimeString(string day)
        {
            return DateTime.ParseExact(day, "yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
