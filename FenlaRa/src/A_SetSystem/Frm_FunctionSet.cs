/*
 * Lets an operator pick a shop and a position, then edit and store which functions that position
 * may use, as ticks in seventeen check-box trees. On load, the shop list is filled and set to the
 * operator's shop, the position list is filled for that shop, and every tree is bound to its own
 * column pair of s_function_set. Picking a position reads its c_functiontable row and ticks
 * matching nodes through setAudit, and it also sets lab_isadd to choose between insert and update.
 * Saving turns each tree back into a comma-framed ID list with getAudit and sends the lists
 * through AddStaffFunction or UpdateStaffFunction. Tick handlers push a clicked node's state down
 * to its descendants and tick its ancestors, and a context menu clears the current tree or copies
 * another position's ticks. The trees, the hidden lab_isadd label and the reused staffunmodel
 * object are the state these steps share.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorvaTixCommon.Model;
using DorvaTixCommon.Util;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// Settings screen for one position's function rights. Seventeen check-box trees, one per
    /// module, are loaded from s_function_set. Each tree's ticked IDs are saved in c_functiontable
    /// as popedom1..popedom17, matched by number to trelist_01..trelist_17.
    /// </summary>
    public class Frm_FunctionSet : UserControl
    {
        /// <summary>
        /// Docked to the left and 167 pixels wide. panel4 fills the rest of the control, with the
        /// picker row on top and the tab control below.
        /// </summary>
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Button btn_6;
        private Button btn_5;
        private Button btn_4;
        private Button btn_3;
        private Button btn_2;
        private Panel panel1;
        /// <summary>
        /// Position picker. Its value is the position_code of the chosen row, and that code is the
        /// only key used by every load and save in this class. A change fires
        /// cm_gangwei_EditValueChanged, which rewrites all seventeen trees.
        /// </summary>
        private LookUpEdit cm_gangwei;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Save button. One click writes the ticks of all seventeen trees together, not just the
        /// tab that is showing.
        /// </summary>
        private DorvaTixControls.Button.button10 btnLeaveAndSave;
        /// <summary>
        /// Shop picker. Its value is a shop_code, and null input is allowed. A change reloads the
        /// position list through cm_shopset_EditValueChanged.
        /// </summary>
        private LookUpEdit cm_shopset;
        /// <summary>
        /// Holds the pages tab_01..tab_17 in that order, so SelectedTabPageIndex 0..16 maps
        /// straight to trelist_01..trelist_17. The clear-menu switch relies on this order. A
        /// right-click on the control opens contextMenuStrip1.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tab_01;
        /// <summary>
        /// Check-box tree for column A. Its only column shows field mc, the alias that each Band
        /// query gives the caption column, so every tree shows its captions the same way.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList trelist_01;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTab.XtraTabPage tab_02;
        private DevExpress.XtraTreeList.TreeList trelist_02;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private TreeView treeView1;
        private DevExpress.XtraTab.XtraTabPage tab_03;
        private DevExpress.XtraTreeList.TreeList trelist_03;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn4;
        private TreeView treeView2;
        private DevExpress.XtraTab.XtraTabPage tab_04;
        private DevExpress.XtraTreeList.TreeList trelist_04;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn6;
        private DevExpress.XtraTab.XtraTabPage tab_05;
        private DevExpress.XtraTreeList.TreeList trelist_05;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn8;
        private DevExpress.XtraTab.XtraTabPage tab_06;
        private DevExpress.XtraTreeList.TreeList trelist_06;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn11;
        private DevExpress.XtraTab.XtraTabPage tab_07;
        private DevExpress.XtraTreeList.TreeList trelist_07;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn13;
        private DevExpress.XtraTab.XtraTabPage tab_08;
        private DevExpress.XtraTreeList.TreeList trelist_08;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn15;
        private DevExpress.XtraTab.XtraTabPage tab_09;
        private DevExpress.XtraTreeList.TreeList trelist_09;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn17;
        private Panel panel4;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn10;
        /// <summary>
        /// Hidden label whose text serves as the insert-or-update flag. It starts as "0" at design
        /// time, is rewritten on every non-null position pick, and turns to "1" after a successful
        /// insert.
        /// </summary>
        private Label lab_isadd;
        private Button btn_11;
        private Button btn_10;
        private Button btn_9;
        private Button btn_8;
        private Button btn_14;
        private Button btn_13;
        private Button btn_1;
        private Button btn_12;
        private Button btn_7;
        private DevExpress.XtraTab.XtraTabPage tab_11;
        private DevExpress.XtraTab.XtraTabPage tab_10;
        private DevExpress.XtraTab.XtraTabPage tab_12;
        private DevExpress.XtraTab.XtraTabPage tab_14;
        private DevExpress.XtraTreeList.TreeList trelist_11;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraTreeList.TreeList trelist_10;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn23;
        private DevExpress.XtraTreeList.TreeList trelist_12;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn19;
        private DevExpress.XtraTreeList.TreeList trelist_14;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn21;
        private DevExpress.XtraTab.XtraTabPage tab_13;
        private DevExpress.XtraTreeList.TreeList trelist_13;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn25;

        /// <summary>
        /// Row object handed to AddStaffFunction or UpdateStaffFunction. gangwei_code is its key,
        /// and popedom1..popedom17 carry the comma-framed ID lists that getAudit builds.
        /// </summary>
        private c_functiontable staffunmodel = new c_functiontable();
        /// <summary>
        /// Attached to the tab control. Its two items copy another position's stored ticks into the
        /// trees or clear the tree on the current tab.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 选择参考权限ToolStripMenuItem;
        private ToolStripMenuItem 清空权限ToolStripMenuItem;
        private DevExpress.XtraTab.XtraTabPage tab_15;
        private DevExpress.XtraTreeList.TreeList trelist_15;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn5;
        private Button btn_16;
        private Button btn_15;
        private DevExpress.XtraTab.XtraTabPage tab_16;
        private DevExpress.XtraTreeList.TreeList trelist_16;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn7;
        private DevExpress.XtraTab.XtraTabPage tab_17;
        private DevExpress.XtraTreeList.TreeList trelist_17;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn9;
        private System.Data.DataTable Function_table = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds only the controls. Data is loaded later by the Load event, so constructing the
        /// control makes no server call.
        /// </summary>
        public Frm_FunctionSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting cm_shopset.EditValue below raises cm_shopset_EditValueChanged, which already
        /// loads the position list. BandFusctionInfo then loads it once more and builds the trees.
        /// </summary>
        private void Frm_FunctionSet_Load(object sender, EventArgs e)
        {
            this.Function_table = ContractClient.Client.Instance.GetFunction("");
            Dictionary<string, string> paramers = new Dictionary<string, string>();
            // Shops are filtered by the operator's business value.
            paramers.Add("brandclass", ContractClient.Client.Instance.Operater.Business);
            // Tables[0] is read directly, so the call must return at least one table. An empty
            // table gives an empty shop list.
            DataTable dt_shop = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.B_shop, paramers).Tables[0];
            // The standard edit style with AutoComplete lets the user type part of a shop name to
            // reach a match, instead of only picking from the drop-down.
            cm_shopset.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cm_shopset.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_shopset.Properties.DataSource = dt_shop;
            this.cm_shopset.Properties.DisplayMember = "shop_name";
            // ValueMember is shop_code, so EditValue here and in the handlers is a shop code, not
            // the displayed name.
            this.cm_shopset.Properties.ValueMember = "shop_code";
            this.cm_shopset.Properties.NullText = "--服务店面--";
            // Defaults the shop to the operator's own shop, so the position list starts with that
            // shop's positions.
            this.cm_shopset.EditValue = ContractClient.Client.Instance.Operater.Shopcode;
            // The trees are built only here. So they have nodes before any position can be picked,
            // and setAudit has something to tick.
            BandFusctionInfo();
        }

        /// <summary>
        /// Fills the position list for the current shop and builds all seventeen module trees. The
        /// operator's shop is used while no shop is chosen. The tree calls are independent, so
        /// their order does not matter.
        /// </summary>
        private void BandFusctionInfo()
        {
            // Fallback for an empty shop picker. The shop-change handler sends an empty shop_code
            // in the same case, so the two paths can list different positions when no shop is
            // chosen.
            string strShop = ContractClient.Client.Instance.Operater.Shopcode;
            // EditValue is null before a shop is chosen or after it is cleared, because the picker
            // allows null input.
            if (this.cm_shopset.EditValue != null)
            {
                strShop = cm_shopset.EditValue.ToString();
            }
            Dictionary<string, string> paramers = new Dictionary<string, string>();
            paramers.Add("shop_code", strShop);
            // Only positions of the given shop come back, so the picker offers just that shop's
            // positions.
            DataTable dt_staff = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.B_position, paramers).Tables[0];
            this.cm_gangwei.Properties.DataSource = dt_staff;
            this.cm_gangwei.Properties.DisplayMember = "position_name";
            // Position codes are the keys of c_functiontable rows, so the picker's value goes
            // straight into the load and save SQL.
            this.cm_gangwei.Properties.ValueMember = "position_code";
            this.cm_gangwei.Properties.NullText = "--请选择--";

            // Each call runs its own exeSql query, so building the screen makes seventeen separate
            // calls.
            BandJinKeiFun();
            BandMenShiFun();
            BandLifuFun();
            BandHuaZhuangFun();
            BandSheYingFun();
            BandXuanPianFun();
            BandQuJianFun();
            BandPaiChengFun();
            BandHouQiFun();
            BandCaiWuFun();
            BantTongJiFun();
            BandShouYiniFun();
            BandDuanXinFun();
            BandSetItemFun();//系统设置
            BandJinDuFun();
            BandSPsystemFun();
            BandSMsystemFun();
        }


        /// <summary>
        /// Each Band*Fun method reads one column pair of s_function_set. Column X holds the
        /// caption, shown through the "mc" field, and column Xid holds the parent ID. Rows where X
        /// is null or empty are left out of that tree. The tree links nodes through the ID and
        /// ParentID fields. Letters map in order: A goes to trelist_01, and so on through Q to
        /// trelist_17.
        /// </summary>
        private void BandMenShiFun()
        {
            // Example: a row with ID 5, Aid 2 and a non-empty A becomes a child of the node whose
            // ID is 2, captioned with A's text. A row where A is empty but B is filled appears
            // only in trelist_02.
            DataTable  dt_menu = ContractClient.Client.Instance.exeSql("select ID ,Aid as ParentID ,A as mc from s_function_set  where A is not null and A <>''").Tables[0];

            // The tree gets a new data table on every call, so each call rebuilds the nodes from
            // the current table contents.
            this.trelist_01.DataSource = dt_menu;
            // Expanding every node lets each level be seen and ticked without opening branches by
            // hand.
            this.trelist_01.ExpandAll();
        }

        /// <summary>
        /// Column B feeds trelist_02, whose ticks are saved as popedom2 and loaded from it.
        /// </summary>
        private void BandLifuFun()
        {
            DataTable dt_lifu = ContractClient.Client.Instance.exeSql("select ID ,Bid as ParentID ,B as mc from s_function_set  where B is not null and B <>''").Tables[0];

            this.trelist_02.DataSource = dt_lifu;
            this.trelist_02.ExpandAll();
        }

        /// <summary>
        /// Column C feeds trelist_03, which pairs with popedom3.
        /// </summary>
        private void BandHuaZhuangFun()
        {
            DataTable dt_huazhuang = ContractClient.Client.Instance.exeSql("select ID ,Cid as ParentID ,C as mc from s_function_set  where C is not null and C <>''").Tables[0];

            this.trelist_03.DataSource = dt_huazhuang;
            this.trelist_03.ExpandAll();
        }

        /// <summary>
        /// Column D feeds trelist_04, which pairs with popedom4.
        /// </summary>
        private void BandSheYingFun()
        {
            DataTable dt_sheying = ContractClient.Client.Instance.exeSql("select ID ,Did as ParentID ,D as mc from s_function_set  where D is not null and D <>''").Tables[0];

            this.trelist_04.DataSource = dt_sheying;
            this.trelist_04.ExpandAll();
        }

        /// <summary>
        /// Column E feeds trelist_05, which pairs with popedom5.
        /// </summary>
        private void BandXuanPianFun()
        {
            DataTable dt_xuanpian = ContractClient.Client.Instance.exeSql("select ID ,Eid as ParentID ,E as mc from s_function_set  where E is not null and E <>''").Tables[0];

            this.trelist_05.DataSource = dt_xuanpian;
            this.trelist_05.ExpandAll();
        }

        /// <summary>
        /// Column F feeds trelist_06, which pairs with popedom6.
        /// </summary>
        private void BandQuJianFun()
        {
            DataTable dt_qujian = ContractClient.Client.Instance.exeSql("select ID ,Fid as ParentID ,F as mc from s_function_set  where F is not null and F <>''").Tables[0];

            this.trelist_06.DataSource = dt_qujian;
            this.trelist_06.ExpandAll();
        }

        /// <summary>
        /// Column G feeds trelist_07, which pairs with popedom7.
        /// </summary>
        private void BandHouQiFun()
        {
            DataTable dt_houqi = ContractClient.Client.Instance.exeSql("select ID ,Gid as ParentID ,G as mc from s_function_set  where G is not null and G <>''").Tables[0];

            this.trelist_07.DataSource = dt_houqi;
            this.trelist_07.ExpandAll();
        }

        /// <summary>
        /// Column H feeds trelist_08, which pairs with popedom8.
        /// </summary>
        private void BandCaiWuFun()
        {
            DataTable dt_cando = ContractClient.Client.Instance.exeSql("select ID ,Hid as ParentID ,H as mc from s_function_set  where H is not null and H <>''").Tables[0];

            this.trelist_08.DataSource = dt_cando;
            this.trelist_08.ExpandAll();
        }

        private void BantTongJiFun()
        {
            DataTable dt_tongji = ContractClient.Client.Instance.exeSql("select ID ,Iid as ParentID ,I as mc from s_function_set  where I is not null and I <>''").Tables[0];

            this.trelist_09.DataSource = dt_tongji;
            this.trelist_09.ExpandAll();
        }

        /// <summary>
        /// Column J feeds trelist_10, which pairs with popedom10.
        /// </summary>
        private void BandShouYiniFun()
        {
            DataTable dt_qiantai = ContractClient.Client.Instance.exeSql("select ID ,Jid as ParentID ,J as mc from s_function_set  where J is not null and J <>''").Tables[0];

            this.trelist_10.DataSource = dt_qiantai;
            this.trelist_10.ExpandAll();
        }

        /// <summary>
        /// Called first in BandFusctionInfo, yet it reads column K into trelist_11. The column
        /// letter, not the call order, decides which tree a column fills and which popedom field
        /// stores it.
        /// </summary>
        private void BandJinKeiFun()
        {
            DataTable dt_jinke = ContractClient.Client.Instance.exeSql("select ID ,Kid as ParentID ,K as mc from s_function_set  where K is not null and K <>''").Tables[0];

            this.trelist_11.DataSource = dt_jinke;
            this.trelist_11.ExpandAll();
        }

        /// <summary>
        /// Column L feeds trelist_12, which pairs with popedom12.
        /// </summary>
        private void BandDuanXinFun()
        {
            DataTable dt_duanxin = ContractClient.Client.Instance.exeSql("select ID ,Lid as ParentID ,L as mc from s_function_set  where L is not null and L <>''").Tables[0];

            this.trelist_12.DataSource = dt_duanxin;
            this.trelist_12.ExpandAll();
        }

        /// <summary>
        /// Column M feeds trelist_13, which pairs with popedom13.
        /// </summary>
        private void BandPaiChengFun()
        {
            DataTable dt_paichen = ContractClient.Client.Instance.exeSql("select ID ,Mid as ParentID ,M as mc from s_function_set  where M is not null and M <>''").Tables[0];

            this.trelist_13.DataSource = dt_paichen;
            this.trelist_13.ExpandAll();
        }

        /// <summary>
        /// Column N feeds trelist_14, which pairs with popedom14.
        /// </summary>
        private void BandSetItemFun()
        {
            DataTable dt_system = ContractClient.Client.Instance.exeSql("select ID ,Nid as ParentID ,N as mc from s_function_set  where N is not null and N <>''").Tables[0];

            this.trelist_14.DataSource = dt_system;
            this.trelist_14.ExpandAll();
        }

        /// <summary>
        /// Column O feeds trelist_15, which pairs with popedom15.
        /// </summary>
        private void BandJinDuFun()
        {
            DataTable dt_jingdu = ContractClient.Client.Instance.exeSql("select ID ,Oid as ParentID ,O as mc from s_function_set  where O is not null and O <>''").Tables[0];

            this.trelist_15.DataSource = dt_jingdu;
            this.trelist_15.ExpandAll();
        }

        /// <summary>
        /// Column P feeds trelist_16, which pairs with popedom16.
        /// </summary>
        private void BandSPsystemFun()
        {
            DataTable dt_spsystem = ContractClient.Client.Instance.exeSql("select ID ,Pid as ParentID ,P as mc from s_function_set  where P is not null and P <>''").Tables[0];

            this.trelist_16.DataSource = dt_spsystem;
            this.trelist_16.ExpandAll();
        }

        /// <summary>
        /// Column Q feeds trelist_17, which pairs with popedom17.
        /// </summary>
        private void BandSMsystemFun()
        {
            DataTable dt_smsystem = ContractClient.Client.Instance.exeSql("select ID ,Qid as ParentID ,Q as mc from s_function_set  where Q is not null and Q <>''").Tables[0];

            this.trelist_17.DataSource = dt_smsystem;
            this.trelist_17.ExpandAll();
        } 

        /// <summary>
        /// 转换TreeList选中值
        /// </summary>
        private string getAudit(DevExpress.XtraTreeList.TreeList treeList)
        {
            // Starting with a comma means every ID, including the first, is framed on both sides.
            string str = ",";
            // Only three levels are visited: roots, their children and their grandchildren. A tick
            // on a node below the third level is not written, even though SetCheckedChildNodes can
            // tick such nodes.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in treeList.Nodes)
            {
                // Only nodes that are fully Checked add their ID. A node in any other state is
                // left out.
                if (n.CheckState == CheckState.Checked)
                {
                    str = str + n.GetValue("ID").ToString() + ",";
                }
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n1 in n.Nodes)
                {
                    if (n1.CheckState == CheckState.Checked)
                    {
                        str = str + n1.GetValue("ID").ToString() + ",";
                    }

                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n2 in n1.Nodes)
                    {
                        if (n2.CheckState == CheckState.Checked)
                        {
                            str = str + n2.GetValue("ID").ToString() + ",";
                        }
                    }
                }
            }
            // Example: root 1 is ticked, and of its children 4 and 7 only 7 is ticked, so the
            // result is ",1,7,". With nothing ticked the result is "," alone, never an empty
            // string.
            return str;
        }

        /// <summary>
        /// Inverse of getAudit over the same three levels. Every node is set either way, so the
        /// tree shows exactly the stored list. An empty string unticks every node, which is how
        /// trees are cleared.
        /// </summary>
        private void setAudit(DevExpress.XtraTreeList.TreeList treeList, string str)
        {
            // Every visited node gets a state, so ticks left over from the previously shown
            // position are cleared rather than merged with the new list.
            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n in treeList.Nodes)
            {
                // The search is framed by commas so ID 1 is not found inside ",12,". A stored
                // value such as ",3,12," matches ",12," but not ",1,".
                if (str.Contains("," + n.GetValue("ID").ToString() + ","))
                {
                    n.CheckState = CheckState.Checked;
                }
                else
                {
                    n.CheckState = CheckState.Unchecked;
                }

                // Same three-level limit as getAudit, so both agree on which nodes a stored list
                // can cover.
                foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n1 in n.Nodes)
                {
                    if (str.Contains("," + n1.GetValue("ID").ToString() + ","))
                    {
                        n1.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        n1.CheckState = CheckState.Unchecked;
                    }

                    // Like the parent walk, these assignments are plain CheckState sets, so the
                    // tree shows exactly the IDs in the list. For example, a child listed without
                    // its parent appears ticked alone.
                    foreach (DevExpress.XtraTreeList.Nodes.TreeListNode n2 in n1.Nodes)
                    {
                        if (str.Contains("," + n2.GetValue("ID").ToString() + ","))
                        {
                            n2.CheckState = CheckState.Checked;
                        }
                        else
                        {
                            n2.CheckState = CheckState.Unchecked;
                        }
                    }
                }
            }
        }

        //递归选择
        private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            // Depth-first: each child takes the state and then passes it to its own children, so
            // descendants at any depth follow. For a leaf the loop runs zero times and the
            // recursion ends.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                node.Nodes[i].CheckState = check;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// Walks from the node up to the root. Each ancestor is set to Checked whatever state was
        /// passed in, so a ticked node is always saved with its parents' IDs.
        /// </summary>
        private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            // The root has no parent, which ends the recursion. Example: unticking the only ticked
            // child of a ticked parent still leaves the parent Checked, so the parent's ID stays
            // in the saved list.
            if (node.ParentNode != null)
            {
                bool b = false;
                CheckState state;
                // This scan compares the siblings with the new state. The ancestor's state below
                // does not depend on its result.
                for (int i = 0; i < node.ParentNode.Nodes.Count; i++)
                {
                    // The cast assumes every child is a TreeListNode. The loop stops at the first
                    // sibling whose state differs from the clicked node's new state.
                    state = (CheckState)(node.ParentNode.Nodes[i] as DevExpress.XtraTreeList.Nodes.TreeListNode).CheckState;
                    if (!check.Equals(state))
                    {
                        b = !b;
                        break;
                    }
                }
                // Setting CheckState here does not raise the check events, so the walk continues
                // only through the recursive call.
                node.ParentNode.CheckState = CheckState.Checked;
                // The recursion passes on the clicked node's original state, not the parent's new
                // Checked state. So the sibling scan at each higher level compares against the
                // clicked node's state.
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        /// <summary>
        /// Saves the ticks of all seventeen trees for the chosen position. lab_isadd picks the
        /// action: "0" inserts a new row and "1" updates the existing one.
        /// cm_gangwei_EditValueChanged sets the flag when a position is picked.
        /// </summary>
        private void btnLeaveAndSave_Click(object sender, EventArgs e)
        {
            // Without a position there is no key to save under, so nothing is read or written.
            if (this.cm_gangwei.EditValue == null)
            {
                XtraMessageBox.Show("请选择岗位！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The model field is reused across saves, and every field is overwritten before each
            // add or update.
            staffunmodel.gangwei_code = this.cm_gangwei.EditValue.ToString();
            // Text is the displayed position name from the picker. It is stored next to the code.
            staffunmodel.Gangwei_name = this.cm_gangwei.Text;
            // Convert.ToString turns a null shop into an empty string instead of throwing. The
            // position value needs no such guard, because the null check above has already
            // returned for it.
            staffunmodel.Shop_code = Convert.ToString(this.cm_shopset.EditValue);
            // Tree NN goes into popedomNN. Loading relies on the same numbering, so the pairs must
            // stay aligned.
            staffunmodel.popedom1 = getAudit(this.trelist_01);
            staffunmodel.popedom2 = getAudit(this.trelist_02);
            staffunmodel.popedom3 = getAudit(this.trelist_03);
            staffunmodel.popedom4 = getAudit(this.trelist_04);
            staffunmodel.popedom5 = getAudit(this.trelist_05);
            staffunmodel.popedom6 = getAudit(this.trelist_06);
            staffunmodel.popedom7 = getAudit(this.trelist_07);
            staffunmodel.popedom8 = getAudit(this.trelist_08);
            staffunmodel.popedom9 = getAudit(this.trelist_09);
            staffunmodel.popedom10 = getAudit(this.trelist_10);
            // trelist_11 holds column K, so its ticks go to popedom11, although its tab is the one
            // the first side button opens.
            staffunmodel.popedom11 = getAudit(this.trelist_11);
            staffunmodel.popedom12 = getAudit(this.trelist_12);
            staffunmodel.popedom13 = getAudit(this.trelist_13);
            staffunmodel.popedom14 = getAudit(this.trelist_14);
            staffunmodel.popedom15 = getAudit(this.trelist_15);
            staffunmodel.popedom16 = getAudit(this.trelist_16);
            staffunmodel.popedom17 = getAudit(this.trelist_17);

            // The flag is held in a hidden label and compared as text, so only "0" and "1" lead to
            // a save.
            if (lab_isadd.Text == "0")
            {
                // Existence is checked by position code alone, not by shop. Single quotes are
                // doubled because the value is pasted into the SQL text.
                if (ContractClient.Client.Instance.IsExist("c_functiontable", "  and gangwei_code='" + this.cm_gangwei.EditValue.ToString().Replace("'", "''") + "'"))
                {
                    // Reached when a row for this code already exists although the flag still says
                    // insert. Nothing is written, and the flag stays "0".
                    XtraMessageBox.Show("岗位：" + this.cm_gangwei.Text + "的权限已经存在！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                else
                {
                    // When the add returns false, no message is shown and the flag stays "0", so
                    // the next save tries to insert again.
                    if (ContractClient.Client.Instance.AddStaffFunction(staffunmodel) == true)
                    {
                        // After a successful insert the flag switches to update mode, so saving
                        // again in the same session does not hit the "already exists" check.
                        lab_isadd.Text = "1";
                        XtraMessageBox.Show("设置岗位：" + this.cm_gangwei.Text + "权限成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            else if (lab_isadd.Text == "1")
            {
                // A failed update shows no message.
                if (ContractClient.Client.Instance.UpdateStaffFunction(staffunmodel) == true)
                {
                    XtraMessageBox.Show("修改岗位：" + this.cm_gangwei.Text + "权限成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Loads the stored rights of the picked position into all trees and sets the save mode.
        /// With a null value the trees and the flag keep their previous state.
        /// </summary>
        private void cm_gangwei_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cm_gangwei.EditValue != null)
            {
                // The query filters on gangwei_code only, so one row is expected. Quotes are
                // doubled for the SQL literal.
                string sql = " select gangwei_code,popedom1,popedom2,popedom3,popedom4,popedom5,popedom6,popedom7,popedom8,popedom9,popedom10,popedom11,popedom12,popedom13,popedom14,popedom15,popedom16,popedom17  from c_functiontable where gangwei_code ='" + this.cm_gangwei.EditValue.ToString().Replace("'", "''") + "' ";
                // Each popedom column is later fetched by name, so the column order in the select
                // does not matter to the code below.
                DataTable dtgather = ContractClient.Client.Instance.exeSql(sql).Tables[0];
                if (dtgather.Rows.Count > 0)
                {
                    // A stored row exists, so the next save updates it instead of inserting.
                    lab_isadd.Text = "1";
                    // If several rows came back, each would overwrite the trees in turn and the
                    // last row would win.
                    for (int i = 0; i < dtgather.Rows.Count; i++)
                    {
                        // A NULL column becomes an empty string through DBNull's ToString, and
                        // setAudit then unticks that whole tree.
                        setAudit(this.trelist_01, dtgather.Rows[i]["popedom1"].ToString());
                        setAudit(this.trelist_02, dtgather.Rows[i]["popedom2"].ToString());
                        setAudit(this.trelist_03, dtgather.Rows[i]["popedom3"].ToString());
                        setAudit(this.trelist_04, dtgather.Rows[i]["popedom4"].ToString());
                        setAudit(this.trelist_05, dtgather.Rows[i]["popedom5"].ToString());
                        setAudit(this.trelist_06, dtgather.Rows[i]["popedom6"].ToString());
                        setAudit(this.trelist_07, dtgather.Rows[i]["popedom7"].ToString());
                        setAudit(this.trelist_08, dtgather.Rows[i]["popedom8"].ToString());
                        setAudit(this.trelist_09, dtgather.Rows[i]["popedom9"].ToString());
                        setAudit(this.trelist_10, dtgather.Rows[i]["popedom10"].ToString());
                        setAudit(this.trelist_11, dtgather.Rows[i]["popedom11"].ToString());
                        setAudit(this.trelist_12, dtgather.Rows[i]["popedom12"].ToString());
                        setAudit(this.trelist_13, dtgather.Rows[i]["popedom13"].ToString());
                        setAudit(this.trelist_14, dtgather.Rows[i]["popedom14"].ToString());
                        setAudit(this.trelist_15, dtgather.Rows[i]["popedom15"].ToString());
                        setAudit(this.trelist_16, dtgather.Rows[i]["popedom16"].ToString());
                        setAudit(this.trelist_17, dtgather.Rows[i]["popedom17"].ToString());
                    }
                }
                else
                {
                    // No stored row, so the next save inserts. Every tree is unticked so this
                    // position starts with a blank screen instead of the ticks of the position
                    // shown before.
                    lab_isadd.Text = "0";
                    setAudit(this.trelist_01, "");
                    setAudit(this.trelist_02, "");
                    setAudit(this.trelist_03, "");
                    setAudit(this.trelist_04, "");
                    setAudit(this.trelist_05, "");
                    setAudit(this.trelist_06, "");
                    setAudit(this.trelist_07, "");
                    setAudit(this.trelist_08, "");
                    setAudit(this.trelist_09, "");
                    setAudit(this.trelist_10, "");
                    setAudit(this.trelist_11, "");
                    setAudit(this.trelist_12, "");
                    setAudit(this.trelist_13, "");
                    setAudit(this.trelist_14, "");
                    setAudit(this.trelist_15, "");
                    setAudit(this.trelist_16, "");
                    setAudit(this.trelist_17, "");
                }
            }
        }

        /// <summary>
        /// Switches the visible module. The side buttons call it with tab pages that do not follow
        /// the button numbers; for example, btn_1 opens tab_11.
        /// </summary>
        private void SelTabIndex(DevExpress.XtraTab.XtraTabPage tab)
        {
            // Only changes the visible page. The trees keep their ticks, and nothing is loaded or
            // saved.
            this.xtraTabControl1.SelectedTabPage = tab;
        }

        /// <summary>
        /// Order matters: descendants take the new state first, then the ancestors are updated. The
        /// same pair is repeated in every tree's handler below.
        /// </summary>
        private void treeList1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            // Uses the node's state after the click, which BeforeCheckNode has already forced to
            // Checked or Unchecked.
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        /// <summary>
        /// Forces a plain two-state toggle, so a click never leaves a node Indeterminate. getAudit
        /// and setAudit deal only with Checked and Unchecked.
        /// </summary>
        private void treeList1_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            // Example: a Checked node becomes Unchecked, and an Unchecked or Indeterminate node
            // becomes Checked.
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Handler names do not match the trees they serve; InitializeComponent wires them, for
        /// example trelist3_* to trelist_02. All these handlers have the same body, so any of them
        /// works for any tree.
        /// </summary>
        private void trelist3_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist3_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_11 (column K), together with trelist1_BeforeCheckNode.
        /// </summary>
        private void trelist1_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist1_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_03 (column C), together with trelist4_BeforeCheckNode.
        /// </summary>
        private void trelist4_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist4_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_04 (column D), together with trelist5_BeforeCheckNode.
        /// </summary>
        private void trelist5_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist5_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_05 (column E), together with trelist6_BeforeCheckNode.
        /// </summary>
        private void trelist6_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist6_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_06 (column F), together with trelist7_BeforeCheckNode.
        /// </summary>
        private void trelist7_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist7_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_07 (column G), together with trelist8_BeforeCheckNode.
        /// </summary>
        private void trelist8_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist8_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_13 (column M), together with trelist14_BeforeCheckNode.
        /// </summary>
        private void trelist14_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist14_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_08 (column H), together with trelist9_BeforeCheckNode.
        /// </summary>
        private void trelist9_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist9_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_09 (column I), together with trelist10_BeforeCheckNode.
        /// </summary>
        private void trelist10_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist10_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_10 (column J), together with trelist11_BeforeCheckNode.
        /// </summary>
        private void trelist11_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist11_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_12 (column L), together with trelist12_BeforeCheckNode.
        /// </summary>
        private void trelist12_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist12_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_14 (column N), together with trelist13_BeforeCheckNode.
        /// </summary>
        private void trelist13_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist13_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// The side panel holding these buttons is hidden at design time, so these handlers run
        /// only if the panel is shown.
        /// </summary>
        private void btn_1_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_11);
        }

        private void btn_2_Click(object sender, EventArgs e)
        {
            // btn_2 shows tab_01, the tree built from column A.
            SelTabIndex(this.tab_01);
        }

        private void btn_3_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_02);
        }

        private void btn_4_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_03);
        }

        private void btn_5_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_04);
        }

        private void btn_6_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_05);
        }

        private void btn_7_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_06);
        }

        private void btn_8_Click(object sender, EventArgs e)
        {
            // btn_8 shows tab_13, the tree built from column M, not tab_08.
            SelTabIndex(this.tab_13);
        }

        private void btn_9_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_07);
        }

        private void btn_10_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_08);
        }

        private void btn_11_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_09);
        }

        private void btn_12_Click(object sender, EventArgs e)
        {
            // btn_12 shows tab_10, the tree built from column J.
            SelTabIndex(this.tab_10);
        }

        private void btn_13_Click(object sender, EventArgs e)
        {
            // btn_13 shows tab_12, the tree built from column L.
            SelTabIndex(this.tab_12);
        }

        private void btn_14_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_14);
        }

        private void btn_15_Click(object sender, EventArgs e)
        {
            SelTabIndex(this.tab_15);
        }

        private void btn_16_Click(object sender, EventArgs e)
        {
            // btn_16 shows tab_16. No side button selects tab_17, which is reached through its tab
            // header.
            SelTabIndex(this.tab_16);
        }


        /// <summary>
        /// Clears only the tree on the current tab. The switch index follows the order in which the
        /// pages were added, tab_01..tab_17. So case 0 is trelist_01, not the first side button's
        /// tab. Nothing is saved until the save button is pressed.
        /// </summary>
        private void 清空权限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Example: with the fifth header selected, the index is 4 and trelist_05 is cleared.
            // Clearing goes through setAudit with an empty list, so the tree's data is not
            // reloaded.
            switch (xtraTabControl1.SelectedTabPageIndex)
            {
                case 0:
                    setAudit(this.trelist_01, "");
                    break;
                case 1:
                    setAudit(this.trelist_02, "");
                    break;
                case 2:
                    setAudit(this.trelist_03, "");
                    break;
                case 3:
                    setAudit(this.trelist_04, "");
                    break;
                case 4:
                    setAudit(this.trelist_05, "");
                    break;
                case 5:
                    setAudit(this.trelist_06, "");
                    break;
                case 6:
                    setAudit(this.trelist_07, "");
                    break;
                case 7:
                    setAudit(this.trelist_08, "");
                    break;
                case 8:
                    setAudit(this.trelist_09, "");
                    break;
                case 9:
                    setAudit(this.trelist_10, "");
                    break;
                case 10:
                    setAudit(this.trelist_11, "");
                    break;
                case 11:
                    setAudit(this.trelist_12, "");
                    break;
                case 12:
                    setAudit(this.trelist_13, "");
                    break;
                case 13:
                    setAudit(this.trelist_14, "");
                    break;
                case 14:
                    setAudit(this.trelist_15, "");
                    break;
                case 15:
                    setAudit(this.trelist_16, "");
                    break;
                case 16:
                    setAudit(this.trelist_17, "");
                    break;
                // An index outside 0..16 leaves every tree as it is.
                default:
                    break;
            }
        }

        /// <summary>
        /// Copies another position's stored ticks into the trees. lab_isadd is not changed, so a
        /// later save writes these ticks under the position picked in cm_gangwei, in that
        /// position's add or update mode.
        /// </summary>
        private void 选择参考权限ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Frm_FunctionCopy frm = new Frm_FunctionCopy();
            // Any result other than OK, such as closing the dialog, leaves the trees untouched.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The chosen position code is read from a label on the dialog after it closes with
                // OK.
                string gangwei_code = frm.lab_gwcode.Text;
                // Same query as the position load, run for the source position. Quotes in its code
                // are doubled for the SQL literal.
                string sql = " select gangwei_code,popedom1,popedom2,popedom3,popedom4,popedom5,popedom6,popedom7,popedom8,popedom9,popedom10,popedom11,popedom12,popedom13,popedom14,popedom15,popedom16,popedom17  from c_functiontable where gangwei_code ='" + gangwei_code.Replace("'", "''") + "' ";
                DataTable dtgather = ContractClient.Client.Instance.exeSql(sql).Tables[0];
                // If the source position has no stored row, the trees keep their current ticks.
                if (dtgather.Rows.Count > 0)
                {                    
                    // All seventeen trees are overwritten from the source row, including modules
                    // with nothing ticked there, so the copy replaces the ticks instead of merging
                    // with them.
                    for (int i = 0; i < dtgather.Rows.Count; i++)
                    {
                        setAudit(this.trelist_01, dtgather.Rows[i]["popedom1"].ToString());
                        setAudit(this.trelist_02, dtgather.Rows[i]["popedom2"].ToString());
                        setAudit(this.trelist_03, dtgather.Rows[i]["popedom3"].ToString());
                        setAudit(this.trelist_04, dtgather.Rows[i]["popedom4"].ToString());
                        setAudit(this.trelist_05, dtgather.Rows[i]["popedom5"].ToString());
                        setAudit(this.trelist_06, dtgather.Rows[i]["popedom6"].ToString());
                        setAudit(this.trelist_07, dtgather.Rows[i]["popedom7"].ToString());
                        setAudit(this.trelist_08, dtgather.Rows[i]["popedom8"].ToString());
                        setAudit(this.trelist_09, dtgather.Rows[i]["popedom9"].ToString());
                        setAudit(this.trelist_10, dtgather.Rows[i]["popedom10"].ToString());
                        setAudit(this.trelist_11, dtgather.Rows[i]["popedom11"].ToString());
                        setAudit(this.trelist_12, dtgather.Rows[i]["popedom12"].ToString());
                        setAudit(this.trelist_13, dtgather.Rows[i]["popedom13"].ToString());
                        setAudit(this.trelist_14, dtgather.Rows[i]["popedom14"].ToString());
                        setAudit(this.trelist_15, dtgather.Rows[i]["popedom15"].ToString());
                        setAudit(this.trelist_16, dtgather.Rows[i]["popedom16"].ToString());
                        setAudit(this.trelist_17, dtgather.Rows[i]["popedom17"].ToString());
                    }
                }               
            }
        }

        /// <summary>
        /// Wired to trelist_15 (column O), together with trelist_15_BeforeCheckNode.
        /// </summary>
        private void trelist_15_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist_15_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Wired to trelist_16 (column P), together with trelist_16_BeforeCheckNode.
        /// </summary>
        private void trelist_16_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist_16_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Reloads the position list for the newly picked shop. The trees, the chosen position and
        /// lab_isadd are left untouched. A null shop sends an empty shop_code.
        /// </summary>
        private void cm_shopset_EditValueChanged(object sender, EventArgs e)
        {
            string strShop = "";
            if (this.cm_shopset.EditValue != null)
            {
                strShop = cm_shopset.EditValue.ToString();
            }
            Dictionary<string, string> paramers = new Dictionary<string, string>();
            paramers.Add("shop_code", strShop);
            // Same position query as BandFusctionInfo. Only the value sent for an empty shop
            // differs.
            DataTable dt_staff = ContractClient.Client.Instance.getBaseSet(DorvaTixCommon.Util.BaseAddress.B_position, paramers).Tables[0];
            this.cm_gangwei.Properties.DataSource = dt_staff;
            this.cm_gangwei.Properties.DisplayMember = "position_name";
            this.cm_gangwei.Properties.ValueMember = "position_code";
            this.cm_gangwei.Properties.NullText = "--请选择--";
        }

        /// <summary>
        /// Wired to trelist_17 (column Q), together with trelist_17_BeforeCheckNode.
        /// </summary>
        private void trelist_17_AfterCheckNode(object sender, DevExpress.XtraTreeList.NodeEventArgs e)
        {
            SetCheckedChildNodes(e.Node, e.Node.CheckState);
            SetCheckedParentNodes(e.Node, e.Node.CheckState);
        }

        private void trelist_17_BeforeCheckNode(object sender, DevExpress.XtraTreeList.CheckNodeEventArgs e)
        {
            e.State = (e.PrevState == CheckState.Checked) ? CheckState.Unchecked : CheckState.Checked;
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, then the base control and
        /// its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires the events. It creates the top panel with the shop picker,
        /// position picker and save button; the tab control with seventeen pages, each holding a
        /// check-box tree whose single column shows field mc; and the hidden side panel of module
        /// buttons. Pages are added in the order tab_01..tab_17, which fixes SelectedTabPageIndex.
        /// Each tree's BeforeCheckNode and AfterCheckNode go to one handler pair, and Load goes to
        /// Frm_FunctionSet_Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_16 = new System.Windows.Forms.Button();
            this.btn_15 = new System.Windows.Forms.Button();
            this.btn_14 = new System.Windows.Forms.Button();
            this.btn_13 = new System.Windows.Forms.Button();
            this.btn_1 = new System.Windows.Forms.Button();
            this.btn_12 = new System.Windows.Forms.Button();
            this.btn_7 = new System.Windows.Forms.Button();
            this.btn_11 = new System.Windows.Forms.Button();
            this.btn_10 = new System.Windows.Forms.Button();
            this.btn_9 = new System.Windows.Forms.Button();
            this.btn_8 = new System.Windows.Forms.Button();
            this.btn_6 = new System.Windows.Forms.Button();
            this.btn_5 = new System.Windows.Forms.Button();
            this.btn_4 = new System.Windows.Forms.Button();
            this.btn_3 = new System.Windows.Forms.Button();
            this.btn_2 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lab_isadd = new System.Windows.Forms.Label();
            this.cm_gangwei = new DevExpress.XtraEditors.LookUpEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.btnLeaveAndSave = new DorvaTixControls.Button.button10();
            this.cm_shopset = new DevExpress.XtraEditors.LookUpEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.选择参考权限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清空权限ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tab_01 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_01 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_02 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_02 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.tab_03 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_03 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn4 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeView2 = new System.Windows.Forms.TreeView();
            this.tab_04 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_04 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn6 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_05 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_05 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn8 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_06 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_06 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn11 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_07 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_07 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn13 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_08 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_08 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn15 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_09 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_09 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn17 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_10 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_10 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn23 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_11 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_11 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_12 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_12 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn19 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_13 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_13 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn25 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_14 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_14 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn21 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_15 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_15 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn5 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_16 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_16 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn7 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_17 = new DevExpress.XtraTab.XtraTabPage();
            this.trelist_17 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn9 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.treeListColumn10 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_gangwei.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shopset.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tab_01.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_01)).BeginInit();
            this.tab_02.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_02)).BeginInit();
            this.tab_03.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_03)).BeginInit();
            this.tab_04.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_04)).BeginInit();
            this.tab_05.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_05)).BeginInit();
            this.tab_06.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_06)).BeginInit();
            this.tab_07.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_07)).BeginInit();
            this.tab_08.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_08)).BeginInit();
            this.tab_09.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_09)).BeginInit();
            this.tab_10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_10)).BeginInit();
            this.tab_11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_11)).BeginInit();
            this.tab_12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_12)).BeginInit();
            this.tab_13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_13)).BeginInit();
            this.tab_14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_14)).BeginInit();
            this.tab_15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_15)).BeginInit();
            this.tab_16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_16)).BeginInit();
            this.tab_17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trelist_17)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();

            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_16);
            this.panelEx1.Controls.Add(this.btn_15);
            this.panelEx1.Controls.Add(this.btn_14);
            this.panelEx1.Controls.Add(this.btn_13);
            this.panelEx1.Controls.Add(this.btn_1);
            this.panelEx1.Controls.Add(this.btn_12);
            this.panelEx1.Controls.Add(this.btn_7);
            this.panelEx1.Controls.Add(this.btn_11);
            this.panelEx1.Controls.Add(this.btn_10);
            this.panelEx1.Controls.Add(this.btn_9);
            this.panelEx1.Controls.Add(this.btn_8);
            this.panelEx1.Controls.Add(this.btn_6);
            this.panelEx1.Controls.Add(this.btn_5);
            this.panelEx1.Controls.Add(this.btn_4);
            this.panelEx1.Controls.Add(this.btn_3);
            this.panelEx1.Controls.Add(this.btn_2);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(167, 787);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panelEx1.Style.BackColor2.Color = System.Drawing.Color.White;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 156;
            this.panelEx1.Visible = false;

            this.btn_16.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_16.Location = new System.Drawing.Point(15, 693);
            this.btn_16.Name = "btn_16";
            this.btn_16.Size = new System.Drawing.Size(136, 40);
            this.btn_16.TabIndex = 15;
            this.btn_16.Text = "选片系统";
            this.btn_16.UseVisualStyleBackColor = true;
            this.btn_16.Click += new System.EventHandler(this.btn_16_Click);

            this.btn_15.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_15.Location = new System.Drawing.Point(15, 647);
            this.btn_15.Name = "btn_15";
            this.btn_15.Size = new System.Drawing.Size(136, 40);
            this.btn_15.TabIndex = 14;
            this.btn_15.Text = "服务进度";
            this.btn_15.UseVisualStyleBackColor = true;
            this.btn_15.Click += new System.EventHandler(this.btn_15_Click);

            this.btn_14.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_14.Location = new System.Drawing.Point(15, 601);
            this.btn_14.Name = "btn_14";
            this.btn_14.Size = new System.Drawing.Size(136, 40);
            this.btn_14.TabIndex = 13;
            this.btn_14.Text = "系统设定";
            this.btn_14.UseVisualStyleBackColor = true;
            this.btn_14.Click += new System.EventHandler(this.btn_14_Click);

            this.btn_13.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_13.Location = new System.Drawing.Point(15, 555);
            this.btn_13.Name = "btn_13";
            this.btn_13.Size = new System.Drawing.Size(136, 40);
            this.btn_13.TabIndex = 12;
            this.btn_13.Text = "短信发送";
            this.btn_13.UseVisualStyleBackColor = true;
            this.btn_13.Click += new System.EventHandler(this.btn_13_Click);

            this.btn_1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_1.Location = new System.Drawing.Point(15, 3);
            this.btn_1.Name = "btn_1";
            this.btn_1.Size = new System.Drawing.Size(136, 40);
            this.btn_1.TabIndex = 11;
            this.btn_1.Text = "进客登记";
            this.btn_1.UseVisualStyleBackColor = true;
            this.btn_1.Click += new System.EventHandler(this.btn_1_Click);

            this.btn_12.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_12.Location = new System.Drawing.Point(15, 509);
            this.btn_12.Name = "btn_12";
            this.btn_12.Size = new System.Drawing.Size(136, 40);
            this.btn_12.TabIndex = 10;
            this.btn_12.Text = "前台收银";
            this.btn_12.UseVisualStyleBackColor = true;
            this.btn_12.Click += new System.EventHandler(this.btn_12_Click);

            this.btn_7.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_7.Location = new System.Drawing.Point(15, 279);
            this.btn_7.Name = "btn_7";
            this.btn_7.Size = new System.Drawing.Size(136, 40);
            this.btn_7.TabIndex = 9;
            this.btn_7.Text = "取件订单";
            this.btn_7.UseVisualStyleBackColor = true;
            this.btn_7.Click += new System.EventHandler(this.btn_7_Click);

            this.btn_11.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_11.Location = new System.Drawing.Point(15, 463);
            this.btn_11.Name = "btn_11";
            this.btn_11.Size = new System.Drawing.Size(136, 40);
            this.btn_11.TabIndex = 8;
            this.btn_11.Text = "统计分析";
            this.btn_11.UseVisualStyleBackColor = true;
            this.btn_11.Click += new System.EventHandler(this.btn_11_Click);

            this.btn_10.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_10.Location = new System.Drawing.Point(15, 417);
            this.btn_10.Name = "btn_10";
            this.btn_10.Size = new System.Drawing.Size(136, 40);
            this.btn_10.TabIndex = 7;
            this.btn_10.Text = "财务管理";
            this.btn_10.UseVisualStyleBackColor = true;
            this.btn_10.Click += new System.EventHandler(this.btn_10_Click);

            this.btn_9.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_9.Location = new System.Drawing.Point(15, 371);
            this.btn_9.Name = "btn_9";
            this.btn_9.Size = new System.Drawing.Size(136, 40);
            this.btn_9.TabIndex = 6;
            this.btn_9.Text = "后期制作";
            this.btn_9.UseVisualStyleBackColor = true;
            this.btn_9.Click += new System.EventHandler(this.btn_9_Click);

            this.btn_8.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_8.Location = new System.Drawing.Point(15, 325);
            this.btn_8.Name = "btn_8";
            this.btn_8.Size = new System.Drawing.Size(136, 40);
            this.btn_8.TabIndex = 5;
            this.btn_8.Text = "排程管理";
            this.btn_8.UseVisualStyleBackColor = true;
            this.btn_8.Click += new System.EventHandler(this.btn_8_Click);

            this.btn_6.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_6.Location = new System.Drawing.Point(15, 233);
            this.btn_6.Name = "btn_6";
            this.btn_6.Size = new System.Drawing.Size(136, 40);
            this.btn_6.TabIndex = 4;
            this.btn_6.Text = "选片销售";
            this.btn_6.UseVisualStyleBackColor = true;
            this.btn_6.Click += new System.EventHandler(this.btn_6_Click);

            this.btn_5.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_5.Location = new System.Drawing.Point(15, 187);
            this.btn_5.Name = "btn_5";
            this.btn_5.Size = new System.Drawing.Size(136, 40);
            this.btn_5.TabIndex = 3;
            this.btn_5.Text = "摄影销售";
            this.btn_5.UseVisualStyleBackColor = true;
            this.btn_5.Click += new System.EventHandler(this.btn_5_Click);

            this.btn_4.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_4.Location = new System.Drawing.Point(15, 142);
            this.btn_4.Name = "btn_4";
            this.btn_4.Size = new System.Drawing.Size(136, 40);
            this.btn_4.TabIndex = 2;
            this.btn_4.Text = "化妆销售";
            this.btn_4.UseVisualStyleBackColor = true;
            this.btn_4.Click += new System.EventHandler(this.btn_4_Click);

            this.btn_3.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_3.Location = new System.Drawing.Point(15, 95);
            this.btn_3.Name = "btn_3";
            this.btn_3.Size = new System.Drawing.Size(136, 40);
            this.btn_3.TabIndex = 1;
            this.btn_3.Text = "礼服销售";
            this.btn_3.UseVisualStyleBackColor = true;
            this.btn_3.Click += new System.EventHandler(this.btn_3_Click);

            this.btn_2.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_2.Location = new System.Drawing.Point(15, 49);
            this.btn_2.Name = "btn_2";
            this.btn_2.Size = new System.Drawing.Size(136, 40);
            this.btn_2.TabIndex = 0;
            this.btn_2.Text = "门市销售";
            this.btn_2.UseVisualStyleBackColor = true;
            this.btn_2.Click += new System.EventHandler(this.btn_2_Click);

            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.lab_isadd);
            this.panel1.Controls.Add(this.cm_gangwei);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btnLeaveAndSave);
            this.panel1.Controls.Add(this.cm_shopset);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(912, 55);
            this.panel1.TabIndex = 245;

            this.lab_isadd.AutoSize = true;
            this.lab_isadd.BackColor = System.Drawing.Color.Transparent;
            this.lab_isadd.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_isadd.ForeColor = System.Drawing.Color.Black;
            this.lab_isadd.Location = new System.Drawing.Point(763, 18);
            this.lab_isadd.Name = "lab_isadd";
            this.lab_isadd.Size = new System.Drawing.Size(17, 17);
            this.lab_isadd.TabIndex = 401;
            this.lab_isadd.Text = "0";
            this.lab_isadd.Visible = false;

            this.cm_gangwei.Location = new System.Drawing.Point(347, 15);
            this.cm_gangwei.Name = "cm_gangwei";
            this.cm_gangwei.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cm_gangwei.Properties.Appearance.Options.UseFont = true;
            this.cm_gangwei.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_gangwei.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("position_name", "岗位")});
            this.cm_gangwei.Properties.NullText = "--请选择--";
            this.cm_gangwei.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cm_gangwei.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cm_gangwei.Size = new System.Drawing.Size(154, 26);
            this.cm_gangwei.TabIndex = 399;
            this.cm_gangwei.EditValueChanged += new System.EventHandler(this.cm_gangwei_EditValueChanged);

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 8.920354F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(298, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 351;
            this.label1.Text = "岗位：";

            this.btnLeaveAndSave.Location = new System.Drawing.Point(523, 13);
            this.btnLeaveAndSave.MaximumSize = new System.Drawing.Size(100, 30);
            this.btnLeaveAndSave.MinimumSize = new System.Drawing.Size(100, 30);
            this.btnLeaveAndSave.Name = "btnLeaveAndSave";
            this.btnLeaveAndSave.Size = new System.Drawing.Size(100, 30);
            this.btnLeaveAndSave.TabIndex = 350;
            this.btnLeaveAndSave.Text = " 确定";
            this.btnLeaveAndSave.Click += new System.EventHandler(this.btnLeaveAndSave_Click);

            this.cm_shopset.Location = new System.Drawing.Point(20, 15);
            this.cm_shopset.Name = "cm_shopset";
            this.cm_shopset.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cm_shopset.Properties.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cm_shopset.Properties.Appearance.Options.UseFont = true;
            this.cm_shopset.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cm_shopset.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("shop_name", "店面")});
            this.cm_shopset.Properties.NullText = "请选择店面";
            this.cm_shopset.Size = new System.Drawing.Size(271, 28);
            this.cm_shopset.TabIndex = 349;
            this.cm_shopset.EditValueChanged += new System.EventHandler(this.cm_shopset_EditValueChanged);

            this.xtraTabControl1.Appearance.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.Appearance.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.Header.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xtraTabControl1.AppearancePage.Header.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderActive.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderActive.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtraTabControl1.AppearancePage.HeaderDisabled.Options.UseFont = true;
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.AppearancePage.HeaderHotTracked.Options.UseFont = true;
            this.xtraTabControl1.ContextMenuStrip = this.contextMenuStrip1;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Font = new System.Drawing.Font("微软雅黑", 10.19469F);
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 55);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.tab_01;
            this.xtraTabControl1.Size = new System.Drawing.Size(912, 732);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_01,
            this.tab_02,
            this.tab_03,
            this.tab_04,
            this.tab_05,
            this.tab_06,
            this.tab_07,
            this.tab_08,
            this.tab_09,
            this.tab_10,
            this.tab_11,
            this.tab_12,
            this.tab_13,
            this.tab_14,
            this.tab_15,
            this.tab_16,
            this.tab_17});

            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(19, 19);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.选择参考权限ToolStripMenuItem,
            this.清空权限ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(163, 52);

            this.选择参考权限ToolStripMenuItem.Name = "选择参考权限ToolStripMenuItem";
            this.选择参考权限ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.选择参考权限ToolStripMenuItem.Text = "选择参考权限";
            this.选择参考权限ToolStripMenuItem.Click += new System.EventHandler(this.选择参考权限ToolStripMenuItem_Click);

            this.清空权限ToolStripMenuItem.Name = "清空权限ToolStripMenuItem";
            this.清空权限ToolStripMenuItem.Size = new System.Drawing.Size(162, 24);
            this.清空权限ToolStripMenuItem.Text = "清空当前权限";
            this.清空权限ToolStripMenuItem.Click += new System.EventHandler(this.清空权限ToolStripMenuItem_Click);

            this.tab_01.Controls.Add(this.trelist_01);
            this.tab_01.Name = "tab_01";
            this.tab_01.Padding = new System.Windows.Forms.Padding(6);
            this.tab_01.Size = new System.Drawing.Size(906, 696);
            this.tab_01.Text = "门市销售";

            this.trelist_01.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_01.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_01.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_01.Appearance.Row.Options.UseFont = true;
            this.trelist_01.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            this.trelist_01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_01.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_01.Location = new System.Drawing.Point(6, 6);
            this.trelist_01.Name = "trelist_01";
            this.trelist_01.OptionsView.ShowCheckBoxes = true;
            this.trelist_01.Size = new System.Drawing.Size(894, 684);
            this.trelist_01.TabIndex = 26;
            this.trelist_01.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.treeList1_BeforeCheckNode);
            this.trelist_01.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.treeList1_AfterCheckNode);

            this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn1.AppearanceCell.Options.UseFont = true;
            this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn1.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn1.Caption = "门市销售";
            this.treeListColumn1.FieldName = "mc";
            this.treeListColumn1.MinWidth = 86;
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 91;

            this.tab_02.Controls.Add(this.trelist_02);
            this.tab_02.Controls.Add(this.treeView1);
            this.tab_02.Name = "tab_02";
            this.tab_02.Padding = new System.Windows.Forms.Padding(6);
            this.tab_02.Size = new System.Drawing.Size(906, 696);
            this.tab_02.Text = "礼服销售";

            this.trelist_02.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_02.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_02.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_02.Appearance.Row.Options.UseFont = true;
            this.trelist_02.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn2});
            this.trelist_02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_02.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_02.Location = new System.Drawing.Point(6, 6);
            this.trelist_02.Name = "trelist_02";
            this.trelist_02.OptionsView.ShowCheckBoxes = true;
            this.trelist_02.Size = new System.Drawing.Size(894, 684);
            this.trelist_02.TabIndex = 27;
            this.trelist_02.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist3_BeforeCheckNode);
            this.trelist_02.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist3_AfterCheckNode);

            this.treeListColumn2.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn2.AppearanceCell.Options.UseFont = true;
            this.treeListColumn2.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn2.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn2.Caption = "礼服销售";
            this.treeListColumn2.FieldName = "mc";
            this.treeListColumn2.MinWidth = 86;
            this.treeListColumn2.Name = "treeListColumn2";
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 91;

            this.treeView1.CheckBoxes = true;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView1.Location = new System.Drawing.Point(6, 6);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(894, 684);
            this.treeView1.TabIndex = 25;
            this.treeView1.Visible = false;

            this.tab_03.Controls.Add(this.trelist_03);
            this.tab_03.Controls.Add(this.treeView2);
            this.tab_03.Name = "tab_03";
            this.tab_03.Padding = new System.Windows.Forms.Padding(6);
            this.tab_03.Size = new System.Drawing.Size(906, 696);
            this.tab_03.Text = "化妆销售";

            this.trelist_03.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_03.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_03.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_03.Appearance.Row.Options.UseFont = true;
            this.trelist_03.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn4});
            this.trelist_03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_03.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_03.Location = new System.Drawing.Point(6, 6);
            this.trelist_03.Name = "trelist_03";
            this.trelist_03.OptionsView.ShowCheckBoxes = true;
            this.trelist_03.Size = new System.Drawing.Size(894, 684);
            this.trelist_03.TabIndex = 27;
            this.trelist_03.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist4_BeforeCheckNode);
            this.trelist_03.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist4_AfterCheckNode);

            this.treeListColumn4.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn4.AppearanceCell.Options.UseFont = true;
            this.treeListColumn4.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn4.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn4.Caption = "化妆销售";
            this.treeListColumn4.FieldName = "mc";
            this.treeListColumn4.MinWidth = 86;
            this.treeListColumn4.Name = "treeListColumn4";
            this.treeListColumn4.Visible = true;
            this.treeListColumn4.VisibleIndex = 0;
            this.treeListColumn4.Width = 91;

            this.treeView2.CheckBoxes = true;
            this.treeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.treeView2.Location = new System.Drawing.Point(6, 6);
            this.treeView2.Name = "treeView2";
            this.treeView2.Size = new System.Drawing.Size(894, 684);
            this.treeView2.TabIndex = 26;
            this.treeView2.Visible = false;

            this.tab_04.Controls.Add(this.trelist_04);
            this.tab_04.Name = "tab_04";
            this.tab_04.Padding = new System.Windows.Forms.Padding(6);
            this.tab_04.Size = new System.Drawing.Size(906, 696);
            this.tab_04.Text = "摄影销售";

            this.trelist_04.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_04.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_04.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_04.Appearance.Row.Options.UseFont = true;
            this.trelist_04.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn6});
            this.trelist_04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_04.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_04.Location = new System.Drawing.Point(6, 6);
            this.trelist_04.Name = "trelist_04";
            this.trelist_04.OptionsView.ShowCheckBoxes = true;
            this.trelist_04.Size = new System.Drawing.Size(894, 684);
            this.trelist_04.TabIndex = 27;
            this.trelist_04.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist5_BeforeCheckNode);
            this.trelist_04.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist5_AfterCheckNode);

            this.treeListColumn6.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn6.AppearanceCell.Options.UseFont = true;
            this.treeListColumn6.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn6.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn6.Caption = "摄影销售";
            this.treeListColumn6.FieldName = "mc";
            this.treeListColumn6.MinWidth = 86;
            this.treeListColumn6.Name = "treeListColumn6";
            this.treeListColumn6.Visible = true;
            this.treeListColumn6.VisibleIndex = 0;
            this.treeListColumn6.Width = 91;

            this.tab_05.Controls.Add(this.trelist_05);
            this.tab_05.Name = "tab_05";
            this.tab_05.Padding = new System.Windows.Forms.Padding(6);
            this.tab_05.Size = new System.Drawing.Size(906, 696);
            this.tab_05.Text = "选片销售";

            this.trelist_05.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_05.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_05.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_05.Appearance.Row.Options.UseFont = true;
            this.trelist_05.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn8});
            this.trelist_05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_05.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_05.Location = new System.Drawing.Point(6, 6);
            this.trelist_05.Name = "trelist_05";
            this.trelist_05.OptionsView.ShowCheckBoxes = true;
            this.trelist_05.Size = new System.Drawing.Size(894, 684);
            this.trelist_05.TabIndex = 27;
            this.trelist_05.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist6_BeforeCheckNode);
            this.trelist_05.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist6_AfterCheckNode);

            this.treeListColumn8.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn8.AppearanceCell.Options.UseFont = true;
            this.treeListColumn8.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn8.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn8.Caption = "选片销售";
            this.treeListColumn8.FieldName = "mc";
            this.treeListColumn8.MinWidth = 86;
            this.treeListColumn8.Name = "treeListColumn8";
            this.treeListColumn8.Visible = true;
            this.treeListColumn8.VisibleIndex = 0;
            this.treeListColumn8.Width = 91;

            this.tab_06.Controls.Add(this.trelist_06);
            this.tab_06.Name = "tab_06";
            this.tab_06.Padding = new System.Windows.Forms.Padding(6);
            this.tab_06.Size = new System.Drawing.Size(906, 696);
            this.tab_06.Text = "取件订单";

            this.trelist_06.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_06.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_06.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_06.Appearance.Row.Options.UseFont = true;
            this.trelist_06.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn11});
            this.trelist_06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_06.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_06.Location = new System.Drawing.Point(6, 6);
            this.trelist_06.Name = "trelist_06";
            this.trelist_06.OptionsView.ShowCheckBoxes = true;
            this.trelist_06.Size = new System.Drawing.Size(894, 684);
            this.trelist_06.TabIndex = 27;
            this.trelist_06.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist7_BeforeCheckNode);
            this.trelist_06.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist7_AfterCheckNode);

            this.treeListColumn11.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn11.AppearanceCell.Options.UseFont = true;
            this.treeListColumn11.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn11.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn11.Caption = "取件订单";
            this.treeListColumn11.FieldName = "mc";
            this.treeListColumn11.MinWidth = 86;
            this.treeListColumn11.Name = "treeListColumn11";
            this.treeListColumn11.Visible = true;
            this.treeListColumn11.VisibleIndex = 0;
            this.treeListColumn11.Width = 91;

            this.tab_07.Controls.Add(this.trelist_07);
            this.tab_07.Name = "tab_07";
            this.tab_07.Padding = new System.Windows.Forms.Padding(6);
            this.tab_07.Size = new System.Drawing.Size(906, 696);
            this.tab_07.Text = "后期制作";

            this.trelist_07.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_07.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_07.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_07.Appearance.Row.Options.UseFont = true;
            this.trelist_07.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn13});
            this.trelist_07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_07.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_07.Location = new System.Drawing.Point(6, 6);
            this.trelist_07.Name = "trelist_07";
            this.trelist_07.OptionsView.ShowCheckBoxes = true;
            this.trelist_07.Size = new System.Drawing.Size(894, 684);
            this.trelist_07.TabIndex = 27;
            this.trelist_07.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist8_BeforeCheckNode);
            this.trelist_07.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist8_AfterCheckNode);

            this.treeListColumn13.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn13.AppearanceCell.Options.UseFont = true;
            this.treeListColumn13.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn13.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn13.Caption = "后期制作";
            this.treeListColumn13.FieldName = "mc";
            this.treeListColumn13.MinWidth = 86;
            this.treeListColumn13.Name = "treeListColumn13";
            this.treeListColumn13.Visible = true;
            this.treeListColumn13.VisibleIndex = 0;
            this.treeListColumn13.Width = 91;

            this.tab_08.Controls.Add(this.trelist_08);
            this.tab_08.Name = "tab_08";
            this.tab_08.Padding = new System.Windows.Forms.Padding(6);
            this.tab_08.Size = new System.Drawing.Size(906, 696);
            this.tab_08.Text = "财务管理";

            this.trelist_08.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_08.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_08.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_08.Appearance.Row.Options.UseFont = true;
            this.trelist_08.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn15});
            this.trelist_08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_08.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_08.Location = new System.Drawing.Point(6, 6);
            this.trelist_08.Name = "trelist_08";
            this.trelist_08.OptionsView.ShowCheckBoxes = true;
            this.trelist_08.Size = new System.Drawing.Size(894, 684);
            this.trelist_08.TabIndex = 27;
            this.trelist_08.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist9_BeforeCheckNode);
            this.trelist_08.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist9_AfterCheckNode);

            this.treeListColumn15.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn15.AppearanceCell.Options.UseFont = true;
            this.treeListColumn15.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn15.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn15.Caption = "财务管理";
            this.treeListColumn15.FieldName = "mc";
            this.treeListColumn15.MinWidth = 86;
            this.treeListColumn15.Name = "treeListColumn15";
            this.treeListColumn15.Visible = true;
            this.treeListColumn15.VisibleIndex = 0;
            this.treeListColumn15.Width = 91;

            this.tab_09.Controls.Add(this.trelist_09);
            this.tab_09.Name = "tab_09";
            this.tab_09.Padding = new System.Windows.Forms.Padding(6);
            this.tab_09.Size = new System.Drawing.Size(906, 696);
            this.tab_09.Text = "统计分析";

            this.trelist_09.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_09.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_09.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_09.Appearance.Row.Options.UseFont = true;
            this.trelist_09.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn17});
            this.trelist_09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_09.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_09.Location = new System.Drawing.Point(6, 6);
            this.trelist_09.Name = "trelist_09";
            this.trelist_09.OptionsView.ShowCheckBoxes = true;
            this.trelist_09.Size = new System.Drawing.Size(894, 684);
            this.trelist_09.TabIndex = 27;
            this.trelist_09.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist10_BeforeCheckNode);
            this.trelist_09.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist10_AfterCheckNode);

            this.treeListColumn17.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn17.AppearanceCell.Options.UseFont = true;
            this.treeListColumn17.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn17.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn17.Caption = "统计分析";
            this.treeListColumn17.FieldName = "mc";
            this.treeListColumn17.MinWidth = 86;
            this.treeListColumn17.Name = "treeListColumn17";
            this.treeListColumn17.Visible = true;
            this.treeListColumn17.VisibleIndex = 0;
            this.treeListColumn17.Width = 91;

            this.tab_10.Controls.Add(this.trelist_10);
            this.tab_10.Name = "tab_10";
            this.tab_10.Padding = new System.Windows.Forms.Padding(6);
            this.tab_10.Size = new System.Drawing.Size(906, 696);
            this.tab_10.Text = "前台收银";

            this.trelist_10.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_10.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_10.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_10.Appearance.Row.Options.UseFont = true;
            this.trelist_10.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn23});
            this.trelist_10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_10.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_10.Location = new System.Drawing.Point(6, 6);
            this.trelist_10.Name = "trelist_10";
            this.trelist_10.OptionsView.ShowCheckBoxes = true;
            this.trelist_10.Size = new System.Drawing.Size(894, 684);
            this.trelist_10.TabIndex = 28;
            this.trelist_10.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist11_BeforeCheckNode);
            this.trelist_10.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist11_AfterCheckNode);

            this.treeListColumn23.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn23.AppearanceCell.Options.UseFont = true;
            this.treeListColumn23.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn23.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn23.Caption = "前台收银";
            this.treeListColumn23.FieldName = "mc";
            this.treeListColumn23.MinWidth = 86;
            this.treeListColumn23.Name = "treeListColumn23";
            this.treeListColumn23.Visible = true;
            this.treeListColumn23.VisibleIndex = 0;
            this.treeListColumn23.Width = 91;

            this.tab_11.Controls.Add(this.trelist_11);
            this.tab_11.Name = "tab_11";
            this.tab_11.Padding = new System.Windows.Forms.Padding(6);
            this.tab_11.Size = new System.Drawing.Size(906, 696);
            this.tab_11.Text = "进客登记";

            this.trelist_11.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_11.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_11.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_11.Appearance.Row.Options.UseFont = true;
            this.trelist_11.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn3});
            this.trelist_11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_11.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_11.Location = new System.Drawing.Point(6, 6);
            this.trelist_11.Name = "trelist_11";
            this.trelist_11.OptionsView.ShowCheckBoxes = true;
            this.trelist_11.Size = new System.Drawing.Size(894, 684);
            this.trelist_11.TabIndex = 28;
            this.trelist_11.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist1_BeforeCheckNode);
            this.trelist_11.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist1_AfterCheckNode);

            this.treeListColumn3.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn3.AppearanceCell.Options.UseFont = true;
            this.treeListColumn3.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn3.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn3.Caption = "进客登记";
            this.treeListColumn3.FieldName = "mc";
            this.treeListColumn3.MinWidth = 86;
            this.treeListColumn3.Name = "treeListColumn3";
            this.treeListColumn3.Visible = true;
            this.treeListColumn3.VisibleIndex = 0;
            this.treeListColumn3.Width = 91;

            this.tab_12.Controls.Add(this.trelist_12);
            this.tab_12.Name = "tab_12";
            this.tab_12.Padding = new System.Windows.Forms.Padding(6);
            this.tab_12.Size = new System.Drawing.Size(906, 696);
            this.tab_12.Text = "短信发送";

            this.trelist_12.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_12.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_12.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_12.Appearance.Row.Options.UseFont = true;
            this.trelist_12.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn19});
            this.trelist_12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_12.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_12.Location = new System.Drawing.Point(6, 6);
            this.trelist_12.Name = "trelist_12";
            this.trelist_12.OptionsView.ShowCheckBoxes = true;
            this.trelist_12.Size = new System.Drawing.Size(894, 684);
            this.trelist_12.TabIndex = 28;
            this.trelist_12.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist12_BeforeCheckNode);
            this.trelist_12.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist12_AfterCheckNode);

            this.treeListColumn19.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn19.AppearanceCell.Options.UseFont = true;
            this.treeListColumn19.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn19.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn19.Caption = "短信发送";
            this.treeListColumn19.FieldName = "mc";
            this.treeListColumn19.MinWidth = 86;
            this.treeListColumn19.Name = "treeListColumn19";
            this.treeListColumn19.Visible = true;
            this.treeListColumn19.VisibleIndex = 0;
            this.treeListColumn19.Width = 91;

            this.tab_13.Controls.Add(this.trelist_13);
            this.tab_13.Name = "tab_13";
            this.tab_13.Padding = new System.Windows.Forms.Padding(6);
            this.tab_13.Size = new System.Drawing.Size(906, 696);
            this.tab_13.Text = "摄影排控";

            this.trelist_13.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_13.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_13.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_13.Appearance.Row.Options.UseFont = true;
            this.trelist_13.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn25});
            this.trelist_13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_13.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_13.Location = new System.Drawing.Point(6, 6);
            this.trelist_13.Name = "trelist_13";
            this.trelist_13.OptionsView.ShowCheckBoxes = true;
            this.trelist_13.Size = new System.Drawing.Size(894, 684);
            this.trelist_13.TabIndex = 28;
            this.trelist_13.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist14_BeforeCheckNode);
            this.trelist_13.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist14_AfterCheckNode);

            this.treeListColumn25.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn25.AppearanceCell.Options.UseFont = true;
            this.treeListColumn25.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn25.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn25.Caption = "摄影排控";
            this.treeListColumn25.FieldName = "mc";
            this.treeListColumn25.MinWidth = 86;
            this.treeListColumn25.Name = "treeListColumn25";
            this.treeListColumn25.Visible = true;
            this.treeListColumn25.VisibleIndex = 0;
            this.treeListColumn25.Width = 91;

            this.tab_14.Controls.Add(this.trelist_14);
            this.tab_14.Name = "tab_14";
            this.tab_14.Padding = new System.Windows.Forms.Padding(6);
            this.tab_14.Size = new System.Drawing.Size(906, 696);
            this.tab_14.Text = "系统设定";

            this.trelist_14.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_14.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_14.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_14.Appearance.Row.Options.UseFont = true;
            this.trelist_14.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn21});
            this.trelist_14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_14.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_14.Location = new System.Drawing.Point(6, 6);
            this.trelist_14.Name = "trelist_14";
            this.trelist_14.OptionsView.ShowCheckBoxes = true;
            this.trelist_14.Size = new System.Drawing.Size(894, 684);
            this.trelist_14.TabIndex = 28;
            this.trelist_14.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist13_BeforeCheckNode);
            this.trelist_14.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist13_AfterCheckNode);

            this.treeListColumn21.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn21.AppearanceCell.Options.UseFont = true;
            this.treeListColumn21.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn21.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn21.Caption = "系统设定";
            this.treeListColumn21.FieldName = "mc";
            this.treeListColumn21.MinWidth = 86;
            this.treeListColumn21.Name = "treeListColumn21";
            this.treeListColumn21.Visible = true;
            this.treeListColumn21.VisibleIndex = 0;
            this.treeListColumn21.Width = 91;

            this.tab_15.Controls.Add(this.trelist_15);
            this.tab_15.Name = "tab_15";
            this.tab_15.Padding = new System.Windows.Forms.Padding(6);
            this.tab_15.Size = new System.Drawing.Size(906, 696);
            this.tab_15.Text = "服务进度管控";

            this.trelist_15.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_15.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_15.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_15.Appearance.Row.Options.UseFont = true;
            this.trelist_15.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn5});
            this.trelist_15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_15.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_15.Location = new System.Drawing.Point(6, 6);
            this.trelist_15.Name = "trelist_15";
            this.trelist_15.OptionsView.ShowCheckBoxes = true;
            this.trelist_15.Size = new System.Drawing.Size(894, 684);
            this.trelist_15.TabIndex = 27;
            this.trelist_15.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist_15_BeforeCheckNode);
            this.trelist_15.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist_15_AfterCheckNode);

            this.treeListColumn5.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn5.AppearanceCell.Options.UseFont = true;
            this.treeListColumn5.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn5.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn5.Caption = "服务进度管控";
            this.treeListColumn5.FieldName = "mc";
            this.treeListColumn5.MinWidth = 86;
            this.treeListColumn5.Name = "treeListColumn5";
            this.treeListColumn5.Visible = true;
            this.treeListColumn5.VisibleIndex = 0;
            this.treeListColumn5.Width = 91;

            this.tab_16.Controls.Add(this.trelist_16);
            this.tab_16.Name = "tab_16";
            this.tab_16.Padding = new System.Windows.Forms.Padding(6);
            this.tab_16.Size = new System.Drawing.Size(906, 696);
            this.tab_16.Text = "选片系统权限";

            this.trelist_16.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_16.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_16.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_16.Appearance.Row.Options.UseFont = true;
            this.trelist_16.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn7});
            this.trelist_16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_16.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_16.Location = new System.Drawing.Point(6, 6);
            this.trelist_16.Name = "trelist_16";
            this.trelist_16.OptionsView.ShowCheckBoxes = true;
            this.trelist_16.Size = new System.Drawing.Size(894, 684);
            this.trelist_16.TabIndex = 28;
            this.trelist_16.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist_16_BeforeCheckNode);
            this.trelist_16.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist_16_AfterCheckNode);

            this.treeListColumn7.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn7.AppearanceCell.Options.UseFont = true;
            this.treeListColumn7.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn7.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn7.Caption = "选片系统权限";
            this.treeListColumn7.FieldName = "mc";
            this.treeListColumn7.MinWidth = 86;
            this.treeListColumn7.Name = "treeListColumn7";
            this.treeListColumn7.Visible = true;
            this.treeListColumn7.VisibleIndex = 0;
            this.treeListColumn7.Width = 91;

            this.tab_17.Controls.Add(this.trelist_17);
            this.tab_17.Name = "tab_17";
            this.tab_17.Padding = new System.Windows.Forms.Padding(6);
            this.tab_17.Size = new System.Drawing.Size(906, 696);
            this.tab_17.Text = "数码管控";

            this.trelist_17.Appearance.HeaderPanel.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_17.Appearance.HeaderPanel.Options.UseFont = true;
            this.trelist_17.Appearance.Row.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trelist_17.Appearance.Row.Options.UseFont = true;
            this.trelist_17.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn9});
            this.trelist_17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.trelist_17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.trelist_17.Location = new System.Drawing.Point(6, 6);
            this.trelist_17.Name = "trelist_17";
            this.trelist_17.OptionsView.ShowCheckBoxes = true;
            this.trelist_17.Size = new System.Drawing.Size(894, 684);
            this.trelist_17.TabIndex = 27;
            this.trelist_17.BeforeCheckNode += new DevExpress.XtraTreeList.CheckNodeEventHandler(this.trelist_17_BeforeCheckNode);
            this.trelist_17.AfterCheckNode += new DevExpress.XtraTreeList.NodeEventHandler(this.trelist_17_AfterCheckNode);

            this.treeListColumn9.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn9.AppearanceCell.Options.UseFont = true;
            this.treeListColumn9.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn9.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn9.Caption = "数码管控";
            this.treeListColumn9.FieldName = "mc";
            this.treeListColumn9.MinWidth = 86;
            this.treeListColumn9.Name = "treeListColumn9";
            this.treeListColumn9.Visible = true;
            this.treeListColumn9.VisibleIndex = 0;
            this.treeListColumn9.Width = 91;

            this.panel4.Controls.Add(this.xtraTabControl1);
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(167, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(912, 787);
            this.panel4.TabIndex = 244;

            this.treeListColumn10.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 10.19469F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn10.AppearanceCell.Options.UseFont = true;
            this.treeListColumn10.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListColumn10.AppearanceHeader.Options.UseFont = true;
            this.treeListColumn10.Caption = "门市销售";
            this.treeListColumn10.FieldName = "mc";
            this.treeListColumn10.MinWidth = 86;
            this.treeListColumn10.Name = "treeListColumn10";
            this.treeListColumn10.Visible = true;
            this.treeListColumn10.VisibleIndex = 0;
            this.treeListColumn10.Width = 91;

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panelEx1);
            this.Name = "Frm_FunctionSet";
            this.Size = new System.Drawing.Size(1079, 787);
            this.Load += new System.EventHandler(this.Frm_FunctionSet_Load);
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cm_gangwei.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cm_shopset.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tab_01.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_01)).EndInit();
            this.tab_02.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_02)).EndInit();
            this.tab_03.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_03)).EndInit();
            this.tab_04.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_04)).EndInit();
            this.tab_05.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_05)).EndInit();
            this.tab_06.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_06)).EndInit();
            this.tab_07.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_07)).EndInit();
            this.tab_08.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_08)).EndInit();
            this.tab_09.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_09)).EndInit();
            this.tab_10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_10)).EndInit();
            this.tab_11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_11)).EndInit();
            this.tab_12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_12)).EndInit();
            this.tab_13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_13)).EndInit();
            this.tab_14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_14)).EndInit();
            this.tab_15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_15)).EndInit();
            this.tab_16.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_16)).EndInit();
            this.tab_17.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trelist_17)).EndInit();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
   
    }
}
