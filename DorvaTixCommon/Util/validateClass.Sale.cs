using System;
using System.Data;

namespace DorvaTixCommon.Util
{
    public static partial class validateClass
    {
        /// <summary>
        /// 消费项目成本校验：成本合计（cost × amount）超过金额合计（total）时返回提示，否则返回空串
        /// </summary>
        public static string validateCost(DataTable costTb)
        {
            decimal cost = 0, total = 0;
            foreach (DataRow r in costTb.Rows)
            {
                if (r.RowState == DataRowState.Deleted) continue;
                cost += toDecimal(r["cost"]) * toDecimal(r["amount"]);
                total += toDecimal(r["total"]);
            }
            if (cost > total)
                return "成本合计 " + cost.ToString("0.##") + " 超过金额合计 " + total.ToString("0.##") + "！";
            return "";
        }

        private static decimal toDecimal(object v)
        {
            decimal d;
            return v == null || v == DBNull.Value || !decimal.TryParse(v.ToString(), out d) ? 0 : d;
        }
    }
}
