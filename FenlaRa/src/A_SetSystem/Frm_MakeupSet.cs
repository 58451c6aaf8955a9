/*
 * Shows two tabs, each holding a SetTableGrid over its own setting table: makeup rooms and makeup
 * documents. Both grids are exposed as read-only fields so other code can reach their rows and
 * edit boxes. Each grid loads its shop's rows when first shown and keeps names unique within the
 * shop.
 */
using System.Windows.Forms;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 化妆设定：化妆间（s_makeuproom，订单分配化妆间时选用）与化妆单据（s_makeup_documentset）
    /// </summary>
    public class Frm_MakeupSet : UserControl
    {
        public readonly SetTableGrid Rooms = new SetTableGrid("s_makeuproom", "makeuproom:化妆间");
        public readonly SetTableGrid Documents = new SetTableGrid("s_makeup_documentset", "MakeupDocuments:化妆单据");

        public Frm_MakeupSet()
        {
            DevExpress.XtraTab.XtraTabControl tabs = new DevExpress.XtraTab.XtraTabControl();
            DevExpress.XtraTab.XtraTabPage rooms = new DevExpress.XtraTab.XtraTabPage();
            DevExpress.XtraTab.XtraTabPage documents = new DevExpress.XtraTab.XtraTabPage();
            SetLayout.Page(rooms, "化妆间", Rooms);
            SetLayout.Page(documents, "化妆单据", Documents);
            tabs.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { rooms, documents });
            tabs.Dock = DockStyle.Fill;
            Controls.Add(tabs);
        }
    }
}
