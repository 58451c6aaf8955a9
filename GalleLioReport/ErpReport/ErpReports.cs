/*
 * Declares the printable documents as thin DataSetReport subclasses: each passes its title and the
 * table names in print order, and the first name present becomes the per-record main table. Two of
 * them add work of their own: Rpt_ERPFoundry links its two tables by a relation before layout, and
 * Rpt_PrintNumTM appends a barcode control to the detail band after layout.
 */
using System.Data;
using DevExpress.XtraReports.UI;

namespace GalleLioReport.ErpReport
{
    // 各单据按调用方放进 DataSet 的表排版（表名见 Frm_InputOption、Frm_PrintCheck、Frm_PrintReportSet 等）。

    /// <summary>门市收款单。</summary>
    public class Rpt_ERPReceipt : DataSetReport
    {
        public Rpt_ERPReceipt(DataSet ds)
            : base(ds, "门市收款单", "基本信息", "拍照信息", "选片信息", "看版信息", "客户信息", "收款信息") { }
    }

    /// <summary>门市收款单（只列收款）。</summary>
    public class Rpt_ERPReceiptPay : DataSetReport
    {
        public Rpt_ERPReceiptPay(DataSet ds)
            : base(ds, "门市收款单", "基本信息", "拍照信息", "选片信息", "看版信息", "收款信息") { }
    }

    /// <summary>会员充值单。</summary>
    public class Rpt_VIPChongZhi : DataSetReport
    {
        public Rpt_VIPChongZhi(DataSet ds)
            : base(ds, "会员充值单", "基本信息", "拍照信息", "选片信息", "看版信息", "收款信息") { }
    }

    /// <summary>礼服收款单。</summary>
    public class Rpt_ERPDress : DataSetReport
    {
        public Rpt_ERPDress(DataSet ds)
            : base(ds, "礼服收款单", "基本信息", "拍照信息", "选片信息", "看版信息", "客户信息", "收款信息") { }
    }

    /// <summary>化妆收款单。</summary>
    public class Rpt_ERPMakeup : DataSetReport
    {
        public Rpt_ERPMakeup(DataSet ds)
            : base(ds, "化妆收款单", "基本信息", "拍照信息", "选片信息", "看版信息", "化妆信息", "客户信息", "收款信息") { }
    }

    /// <summary>产品取件单。</summary>
    public class Rpt_ERPTakePickup : DataSetReport
    {
        public Rpt_ERPTakePickup(DataSet ds)
            : base(ds, "产品取件单", "基本信息", "拍照信息", "选片信息", "看版信息", "取件信息") { }
    }

    /// <summary>维修单。</summary>
    public class Rpt_ERPMaintenance : DataSetReport
    {
        public Rpt_ERPMaintenance(DataSet ds)
            : base(ds, "维修单", "基本信息", "维修件信息") { }
    }

    /// <summary>个人信息单。</summary>
    public class Rpt_ERPPersonalInfo : DataSetReport
    {
        public Rpt_ERPPersonalInfo(DataSet ds)
            : base(ds, "个人信息", "基本信息", "个人产品信息", "个人选片信息", "个人拍照信息", "个人付款信息", "个人化妆信息", "个人礼服信息") { }
    }

    /// <summary>代工单：每张订单（客户信息一行）下列出它的代工项目（代工信息.订单编号1 = 客户信息.订单编号）。</summary>
    public class Rpt_ERPFoundry : DataSetReport
    {
        /// <summary>
        /// Relate is an argument to the base call, so the relation exists before the base
        /// constructor looks for it.
        /// </summary>
        public Rpt_ERPFoundry(DataSet ds)
            : base(Relate(ds), "代工单", "客户信息", "代工信息") { }

        private static DataSet Relate(DataSet ds)
        {
            // The relation is named after the child table, the name DataSetReport checks to bind
            // the sub-report to the current order, so order 001 lists the 代工信息 rows whose 订单编号1 is
            // 001. It is added only when both tables and key columns exist and no relation of that
            // name is present yet, so a second report on the same DataSet does not add it again.
            // The final false creates no constraints, so child rows without a matching order do
            // not make Add throw.
            if (ds != null && ds.Tables.Contains("客户信息") && ds.Tables.Contains("代工信息") && !ds.Relations.Contains("代工信息")
                && ds.Tables["客户信息"].Columns.Contains("订单编号") && ds.Tables["代工信息"].Columns.Contains("订单编号1"))
                ds.Relations.Add(new DataRelation("代工信息", ds.Tables["客户信息"].Columns["订单编号"],
                    ds.Tables["代工信息"].Columns["订单编号1"], false));
            return ds;
        }
    }

    /// <summary>条码标签：条码信息的字段，另把条码编号印成二维码。</summary>
    public class Rpt_PrintNumTM : DataSetReport
    {
        public Rpt_PrintNumTM(DataSet ds)
            : base(ds, "条码", "条码信息")
        {
            // Indexing Bands by type gives the main Detail band, or null when no table matched and
            // the base added none.
            Band detail = Bands[typeof(DetailBand)];
            if (detail == null || !ds.Tables["条码信息"].Columns.Contains("条码编号")) return;
            // Placed 4 units under the laid-out fields; the band then grows by 128, which is the
            // 120-unit code plus 4 units above and 4 below it.
            var code = new XRBarCode { Name = "bar_code", TopF = detail.HeightF + 4, WidthF = 120, HeightF = 120, ShowText = false };
            code.DataBindings.Add("Text", null, "条码信息.条码编号");
            detail.Controls.Add(code);
            detail.HeightF += 128;
        }
    }
}
