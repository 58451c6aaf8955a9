/*
 * Small helpers that read DevExpress editors, convert between date-editor values and database date
 * strings, and build a below-cost warning from a consumption table.
 */
using System;
using System.Data;
using System.Globalization;
using System.Text;
using DevExpress.XtraEditors;

namespace DorvaTixCommon.Util
{
    /// <summary>
    /// 界面取值与校验
    /// </summary>
    public static class validateClass
    {
        /// <summary>
        /// 编辑框的文字;未选/未填时为空串
        /// </summary>
        public static string getnulltext(this BaseEdit edit)
        {
            // A null editor, a null EditValue or null Text all give "". Text is trimmed, so
            // whitespace alone also gives "".
            if (edit == null || edit.EditValue == null || edit.Text == null)
                return "";
            return edit.Text.Trim();
        }

        /// <summary>
        /// 日期框的日期,格式 yyyyMMdd(库中日期字段的格式);未选时为空串
        /// </summary>
        public static string getstringTime(DateEdit edit)
        {
            // A bound editor can hold DBNull for an empty column, and that case also gives "".
            if (edit == null || edit.EditValue == null || edit.EditValue is DBNull || edit.Text == "")
                return "";
            return edit.DateTime.ToString("yyyyMMdd");
        }

        /// <summary>
        /// 库中的日期串(yyyyMMdd 或 yyyy-MM-dd)转为日期框的值;无法解析时为 null
        /// </summary>
        public static object getTimeString(string date)
        {
            DateTime value;
            // Formats are tried in order. The date-only forms give midnight. A null input becomes
            // "", which matches no format, so the result is null.
            if (DateTime.TryParseExact((date ?? "").Trim(), new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/MM/dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value))
                return value;
            return null;
        }

        /// <summary>
        /// 星期(DayOfWeek 的数字串,"0" 为星期日)转为周一起算的序号:周一 1 … 周日 7
        /// </summary>
        public static int dayofweek(string day)
        {
            // Throws on null or non-numeric input. "0" gives 7, and "1" to "6" are returned
            // unchanged.
            int d = int.Parse(day);
            return d == 0 ? 7 : d;
        }

        /// <summary>
        /// 消费项目表中售价合计低于成本(cost × amount)的项目;都不低于成本时为空串
        /// </summary>
        public static string validateCost(DataTable costs)
        {
            StringBuilder msg = new StringBuilder();
            foreach (DataRow row in costs.Rows)
            {
                // Fields of a deleted row cannot be read, so such rows are skipped.
                if (row.RowState == DataRowState.Deleted) continue;
                decimal cost, amount, total;
                // A failed parse leaves 0. For example, cost 20, amount 3 and total 50 give 50 <
                // 60, which adds the line "…售价 50 低于成本 60".
                decimal.TryParse(row["cost"].ToString(), out cost);
                decimal.TryParse(row["amount"].ToString(), out amount);
                decimal.TryParse(row["total"].ToString(), out total);
                if (total < cost * amount)
                    msg.AppendFormat("{0}:售价 {1} 低于成本 {2}\r\n", row["consumption_name"], total, cost * amount);
            }
            // A non-empty message ends with a question so the caller can ask for confirmation.
            return msg.Length == 0 ? "" : msg + "是否继续？";
        }
    }
}
