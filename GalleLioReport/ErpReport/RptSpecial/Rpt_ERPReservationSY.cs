/*
 * Prints the reservation form; 基本信息 leads when present, and 选片产品 comes last.
 */
using System.Data;

namespace GalleLioReport.ErpReport.RptSpecial
{
    /// <summary>预约单。</summary>
    public class Rpt_ERPReservationSY : DataSetReport
    {
        public Rpt_ERPReservationSY(DataSet ds)
            : base(ds, "预约单", "基本信息", "拍照信息", "选片信息", "看版信息", "收款信息", "客户信息", "选片产品") { }
    }
}
