/*
 * User control for post-production settings that edits lookup tables through Client.Instance:
 * manufacturer categories, manufacturers, foundry firms, consumption items, persons liable, send
 * types and product types. The Load handler styles the grids, reads the operator's shop code and
 * the shop list, fills the lookup editors and then loads every grid. The click handlers rely on
 * _thisShopCode, checkBoxes and the grid data sources having been set there first. Category edits
 * reach the server through addDateSetting or as SQL text passed to bill, and on success the bound
 * DataTable is changed in place instead of being reloaded. Focus changes on the category and
 * manufacturer grids copy the focused row into the edit fields that the buttons then read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using FenlaRa.ContractClient;
using FenlaRa.A_SetSystem;
using DorvaTixCommon;
using DorvaTixControls;


namespace FenlaRa.A_SetSystem
{
    public partial class Frm_PostProductionSet : UserControl
    {
        /// <summary>
        /// Condition and value maps rebuilt on each add call and passed to addDateSetting; they
        /// carry nothing from one call to the next.
        /// </summary>
        private Dictionary<string, object> dicCondition;
        private Dictionary<string, object> dicValue;
        /// <summary>
        /// Holds chk1, chk2 and chk3 in that order once Load has run; getDealType and setDealType
        /// walk this array, so calling them earlier fails with a null reference.
        /// </summary>
        CheckBox[] checkBoxes;
        /// <summary>
        /// Used only in Load, to give each grid view the same look through setDgv.
        /// </summary>
        private ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Shop list from getAllShop; only its first table is used, as the data source for both
        /// lookUpEdit1 and treeList1.
        /// </summary>
        DataSet shopset;
        /// <summary>
        /// Shop code of the logged-in operator, taken in Load and used as the shop for category
        /// adds and for the shop-scoped grids.
        /// </summary>
        private string _thisShopCode;

        private System.Windows.Forms.Panel panel12;
        private SimpleButton simpleButton3;
        private SimpleButton simpleButton2;
        private TreeList treeList1;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treelistcolum1;
        private LookUpEdit lookUpEdit1;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel panel6;
        private DorvaTixControls.Button.button10 btn_del1;
        private DorvaTixControls.Button.button10 btn_update1;
        private DorvaTixControls.Button.button10 btn_add1;
        private TextEdit txt_mfcclass;
        private LabelX labelX13;
        private XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Panel panel1;
        private DorvaTixControls.Button.button10 btn_del2;
        private DorvaTixControls.Button.button10 btn_update2;
        private DorvaTixControls.Button.button10 btn_add2;
        private TextEdit txt_bianhao;
        private LabelX labelX1;
        private XtraTabPage xtraTabPage3;
        private XtraTabPage xtraTabPage4;
        private XtraTabPage xtraTabPage5;
        private GridControl dgvList7;
        private GridView gv_zeren;
        private GridColumn gridColumn5;
        private System.Windows.Forms.Panel panel4;
        private DorvaTixControls.Button.button10 btn_z_del;
        private DorvaTixControls.Button.button10 btn_z_add;
        private TextEdit txt_zeren;
        private LabelX labelX4;
        private XtraTabPage xtraTabPage6;
        private GridControl dgvList1;
        private GridView gridView5;
        private GridColumn gridColumn1;
        private GridControl dgvList8;
        private GridView gv_sendtype;
        private GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel5;
        private DorvaTixControls.Button.button10 btn_ty_del;
        private DorvaTixControls.Button.button10 btn_ty_update;
        private DorvaTixControls.Button.button10 btn_ty_add;
        private TextEdit txt_sendtype;
        private LabelX labelX5;
        private PanelEx panelEx2;
        private TextEdit txt_sel;
        private LabelX labelX6;
        private DorvaTixControls.Controls.button.button1 btn_sel;
        private LookUpEdit look_category;
        private GridControl dgvList2;
        private GridView gridView6;
        private GridColumn gridColumn6;
        private GridColumn gridColumn8;
        private GridColumn gridColumn9;
        private GridColumn gridColumn10;
        private GridColumn gridColumn13;
        private GridColumn gridColumn16;
        private GridColumn gridColumn18;
        private GridColumn gridColumn19;
        private TextEdit txt_lianxiren;
        private LabelX labelX9;
        private LabelX labelX8;
        private TextEdit txt_name;
        private LabelX labelX7;
        private LabelX labelX19;
        private TextEdit txt_mfcaddress;
        private LabelX labelX15;
        private TextEdit txt_email;
        private LabelX labelX16;
        private TextEdit txt_tel2;
        private LabelX labelX17;
        private TextEdit txt_tel1;
        private LabelX labelX18;
        private TextEdit txt_zhizhao;
        private LabelX labelX14;
        private CheckBox chk3;
        private CheckBox chk2;
        private CheckBox chk1;
        private PanelEx panelEx1;
        private GridControl dgvList3;
        private GridView gv_foundryfirmset;
        private GridColumn gridColumn3;
        private GridColumn gridColumn22;
        private GridColumn gridColumn23;
        private GridColumn gridColumn24;
        private GridColumn gridColumn26;
        private GridColumn gridColumn27;
        private GridColumn gridColumn28;
        private GridColumn gridColumn32;
        private PanelEx panelEx3;
        private LabelX labelX20;
        private DorvaTixControls.Controls.button.button1 button11;
        private TextEdit txt_csmc;
        private GridControl dgvList4;
        private GridView gv_foundryfirmItem;
        private GridColumn gridColumn35;
        private GridColumn gridColumn37;
        private GridColumn gridColumn38;
        private GridColumn gridColumn39;
        private GridColumn gridColumn40;
        private GridColumn gridColumn41;
        private GridColumn gridColumn42;
        private GridColumn gridColumn43;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PanelEx panelEx5;
        private PanelEx panelEx4;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 btn_r_del;
        private DorvaTixControls.Button.button10 btn_r_update;
        private DorvaTixControls.Button.button10 btn_r_add;
        private System.Windows.Forms.Panel panel7;
        private DorvaTixControls.Button.button10 button1016;
        private DorvaTixControls.Button.button10 button1017;
        private DorvaTixControls.Button.button10 button1018;
        private PanelEx panelEx8;
        private LabelX labelX2;
        private TextEdit txt_iteminfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private PanelEx panelEx6;
        private GridControl dgvList6;
        private GridView gv_gg;
        private GridColumn gridColumn4;
        private GridColumn gridColumn51;
        private System.Windows.Forms.Panel panel8;
        private DorvaTixControls.Button.button10 btn_gg_del;
        private DorvaTixControls.Button.button10 btn_gg_add;
        private PanelEx panelEx7;
        private GridControl dgvList5;
        private GridView gv_s_consumptionitem;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private RepositoryItemComboBox repositoryItemComboBox1;
        private LabelX labelX21;
        private LabelX labelX3;
        private GridColumn gridColumn20;
        private GridColumn gridColumn11;
        private GridColumn gridColumn7;
        private GridColumn gridColumn12;
        private LookUpEdit look_categoryII;
        private LookUpEdit lookUpEdit3;
        private LookUpEdit lookUpEdit2;
        private GridColumn gridColumn14;
        private GridColumn gridColumn15;
        private DorvaTixControls.Button.button10 btn_z_update;
        private GridColumn gridColumn17;
        private GridColumn shopCode;
        private GridColumn shopip;
        private GridColumn ipPwd;
        private GridColumn joinflag;
        private GridColumn sendpath;
        private DorvaTixControls.Button.button10 btn_DCExcel;
        private DorvaTixControls.Button.button10 button101;
        private XtraTabPage tab_jlxjl;
        private GridControl gridControl1;
        private GridView gridView1;
        private GridColumn gridColumn21;
        private GridColumn producttype;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button103;
        private DorvaTixControls.Button.button10 button104;
        private LabelX labelX10;
        private LabelX labelX11;
        private TextEdit txt_distance;
        private LabelX labelX12;
        private LookUpEdit cmb_producttype;
        private GridColumn distance;
        private LabelX labelX22;
        private TextEdit txt_dgcp;
        private LabelX labelX23;
        private System.Windows.Forms.Panel panel9;
        private DorvaTixControls.Controls.button.button1 button13;
        private DorvaTixControls.Button.button10 btn_drdg;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls; all data loading waits for the Load handler.
        /// </summary>
        public Frm_PostProductionSet()
        {
            InitializeComponent();
        }
        /// <summary>
        /// checkBoxes and _thisShopCode are set before any data is bound, and bindCbox runs before
        /// loadDate, so look_categoryII already has its list if binding dgvList2 focuses a row and
        /// gridView6_FocusedRowChanged looks up a category id.
        /// </summary>
        private void Frm_PostProductionSet_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(this.gridView5);
            gstyle.setDgv(this.gridView6);
            gstyle.setDgv(this.gv_foundryfirmset);
            gstyle.setDgv(this.gv_foundryfirmItem);
            gstyle.setDgv(this.gv_s_consumptionitem);
            gstyle.setDgv(this.gv_gg);
            gstyle.setDgv(this.gv_zeren);
            gstyle.setDgv(this.gv_sendtype);

            _thisShopCode = Client.Instance.Operater.Shopcode;
            shopset = Client.Instance.getAllShop();
            checkBoxes = new CheckBox[3];
            checkBoxes[0] = this.chk1;
            checkBoxes[1] = this.chk2;
            checkBoxes[2] = this.chk3;
            // When getAllShop returns null, the shop picker and tree keep their designer settings
            // and the rest of loading still runs.
            if (shopset != null)
            {
                this.lookUpEdit1.Properties.TextEditStyle = TextEditStyles.Standard;
                this.lookUpEdit1.Properties.SearchMode = SearchMode.AutoComplete;
                this.lookUpEdit1.Properties.DataSource = shopset.Tables[0];
                this.lookUpEdit1.Properties.DisplayMember = "shopname";
                this.lookUpEdit1.Properties.ValueMember = "id";
                // NullText is the text lookUpEdit1 shows while it holds no value.
                this.lookUpEdit1.Properties.NullText = "本店";
                this.lookUpEdit1.Properties.SortColumnIndex = 0;
                this.lookUpEdit1.Properties.ImmediatePopup = true;
                this.treeList1.Visible = true;
                this.treeList1.DataSource = shopset.Tables[0];
                this.lookUpEdit1.EditValue = _thisShopCode;
            }
            bindCbox();
            loadDate(_thisShopCode);
            // Builds the three product type choices as key/value pairs; cmb_producttype stores the
            // key ("1", "2" or "3") and shows the matching text.
            DorvaTixCommon.Util.MyDataTable myType = new DorvaTixCommon.Util.MyDataTable();
            myType.Add("1", "正常件");
            myType.Add("2", "急件");
            myType.Add("3", "特急件");
            cmb_producttype.Properties.DataSource = myType.Dt;
            cmb_producttype.Properties.DisplayMember = "value";
            cmb_producttype.Properties.ValueMember = "key";
            cmb_producttype.Properties.NullText = "";
        }
        /// <summary>
        /// Rebinds each settings grid to the first table of a fresh getDateSetting call; the shop
        /// argument is passed only for the consumption item, person liable, send type and product
        /// type grids, while the three manufacturer-related grids pass null.
        /// </summary>
        private void loadDate(string ShopID)
        {
            this.dgvList1.DataSource = Client.Instance.getDateSetting("s_manufacturers_categoryset", null, "").Tables[0];
            this.dgvList2.DataSource = Client.Instance.getDateSetting("s_manufacturers", null, "").Tables[0];
            this.dgvList3.DataSource = Client.Instance.getDateSetting("s_foundryfirmset", null, "").Tables[0];
            // The consumption item grid is further limited by the where fragment to rows whose
            // category is 摄影 and whose isconversion is '1'.
            this.dgvList5.DataSource = Client.Instance.getDateSetting("s_consumptionitem", ShopID, " category='摄影' and isconversion='1' ").Tables[0];
            this.dgvList7.DataSource = Client.Instance.getDateSetting("s_person_liableset", ShopID, "").Tables[0];
            this.dgvList8.DataSource = Client.Instance.getDateSetting("s_sendtypeset", ShopID, "").Tables[0];
            gridControl1.DataSource = Client.Instance.getDateSetting("s_producttypeset", ShopID, "").Tables[0];
        }

        /// <summary>
        /// Fills the three lookup editors used by the manufacturer form and search bar; it queries
        /// the category table itself instead of reusing dgvList1's table.
        /// </summary>
        private void bindCbox()
        {
            DataTable manufacturersCategory = Client.Instance.getDateSetting("s_manufacturers_categoryset", null, "").Tables[0];
            look_categoryII.Properties.DataSource = manufacturersCategory;
            look_categoryII.Properties.DisplayMember = "category_name";
            look_categoryII.Properties.ValueMember = "id";
            look_categoryII.Properties.NullText = "--请选择--";

            // The 全部 row goes into a copy so that look_categoryII, which keeps the original table,
            // never offers it as a category to save.
            DataTable dttemp = manufacturersCategory.Copy();
            DataRow rowChild = dttemp.NewRow();
            rowChild["id"] = "0";
            rowChild["category_name"] = "全部";
            dttemp.Rows.InsertAt(rowChild, 0);
            look_category.Properties.DataSource = dttemp;
            look_category.Properties.DisplayMember = "category_name";
            // Value member is the name rather than the id because btn_sel filters manufacturers by
            // category_name text.
            look_category.Properties.ValueMember = "category_name";
            look_category.Properties.NullText = "--请选择--";

            // lookUpEdit2 lists foundry firms by name and stores the mfsid of the chosen one.
            DataTable foundry = Client.Instance.getDateSetting("s_foundryfirmset", null, "").Tables[0];
            lookUpEdit2.Properties.DataSource = foundry;
            lookUpEdit2.Properties.DisplayMember = "manufacturers_name";
            lookUpEdit2.Properties.ValueMember = "mfsid";
            lookUpEdit2.Properties.NullText = "--请选择--";
        }

        /// <summary>
        /// Doubles every single quote so a value stays one SQL string literal when spliced between
        /// quotes, e.g. O'Neil becomes O''Neil; null is returned as null.
        /// </summary>
        private static string sqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Copies the focused category's name into txt_mfcclass, which the add, update and delete
        /// buttons all read; when GetDataRow returns null the box keeps its old text.
        /// </summary>
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow rowtemp = this.gridView5.GetDataRow(e.FocusedRowHandle);
            if (rowtemp != null)
            {
                this.txt_mfcclass.Text = rowtemp["category_name"].ToString();
            }
        }
        /// <summary>
        /// Adds a category for the current shop; dicCondition carries the name as the match
        /// condition and dicValue the columns to write.
        /// </summary>
        private void btn_add1_Click(object sender, EventArgs e)
        {
            if (txt_mfcclass.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入厂商类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("category_name", txt_mfcclass.Text.Trim());
            dicValue = new Dictionary<string, object>();
            dicValue.Add("category_name", txt_mfcclass.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string str = Client.Instance.addDateSetting("s_manufacturers_categoryset", _thisShopCode, dicCondition, dicValue, false);
            // An empty reply from addDateSetting is taken as success; any other text is shown to
            // the user as the message.
            if (str == "")
            {
                // On success only category_name is set on the new local row, so its other columns
                // stay empty until loadDate runs again.
                DataTable dtble = this.dgvList1.DataSource as DataTable;
                DataRow rowtemp = dtble.NewRow();
                rowtemp["category_name"] = this.txt_mfcclass.Text.Trim();
                dtble.Rows.Add(rowtemp);
            }
            else
            {
                XtraMessageBox.Show(str, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Renames the focused category to the text in txt_mfcclass after the user confirms,
        /// rejecting a name already held by another row of the grid.
        /// </summary>
        private void btn_update1_Click(object sender, EventArgs e)
        {
            DataRow rowtemp = gridView5.GetFocusedDataRow();
            if (rowtemp == null)
            {
                return;
            }
            if (XtraMessageBox.Show("确定对厂商类别：" + rowtemp["category_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            DataTable dtble = this.dgvList1.DataSource as DataTable;
            for (int i = 0; i < gridView5.DataRowCount; i++)
            {
                // Skips the row being edited so that saving the same name again is allowed. It
                // reads the rows the grid shows, by the grid's row count.
                if (gridView5.GetDataRow(i) != rowtemp && gridView5.GetDataRow(i)["category_name"].ToString() == this.txt_mfcclass.Text.Trim())
                {
                    XtraMessageBox.Show("修改后的厂商类别已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            Client c = Client.Instance;
            List<string> list = new List<string>();
            // The where clause matches the old name, not an id, so every stored row with that name
            // is renamed; both names pass through sqlText first.
            list.Add("update s_manufacturers_categoryset set category_name='" + sqlText(this.txt_mfcclass.Text.Trim()) + "' where category_name='" + sqlText(rowtemp["category_name"].ToString()) + "'");
            if (c.bill(list))
            {
                // The bound row changes only after bill reports success, so on failure the grid
                // keeps showing the old name.
                rowtemp["category_name"] = this.txt_mfcclass.Text.Trim();
            }
            else
            {
                XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        /// <summary>
        /// Deletes by the name in txt_mfcclass, not by the focused row, so a name typed by hand is
        /// deleted as well.
        /// </summary>
        private void btn_del1_Click(object sender, EventArgs e)
        {
            if (txt_mfcclass.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的厂商类别！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定删除厂商类别：" + this.txt_mfcclass.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                bool b = Client.Instance.bill(new List<string>() { "delete from  s_manufacturers_categoryset where category_name='" + sqlText(this.txt_mfcclass.Text.Trim()) + "'" });
                if (b)
                {
                    // The name is removed from every grid row that shows it, keeping the local
                    // table in step with the delete just run.
                    string delName = this.txt_mfcclass.Text.Trim();
                    for (int i = 0; i < gridView5.DataRowCount; i++)
                    {
                        if (gridView5.GetDataRow(i)["category_name"].ToString() == delName)
                        {
                            gridView5.DeleteRow(i);
                            // DeleteRow shifts later rows up one handle, so i steps back to
                            // recheck the row that moved into slot i; with rows A, B, B and B
                            // deleted, handle 1 goes, i returns to 0, then the second B is found
                            // at handle 1 again.
                            i--;
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Encodes the checked boxes as one number: the product of the integers in their
        /// AccessibleName values, starting from 1, so no checked box gives 1. If the boxes carried
        /// 2, 3 and 5, checking the first and third would give 2 × 5 = 10.
        /// </summary>
        private int getDealType()
        {
            int type = 1;
            foreach (CheckBox temp in checkBoxes)
            {
                if (temp.Checked)
                {
                    type = type * Convert.ToInt32(temp.AccessibleName);
                }
            }
            return type;
        }

        /// <summary>
        /// Reverses getDealType: a box is checked when its number divides the value with no
        /// remainder. With 2, 3 and 5 as the numbers, 10 checks the first and third boxes and 1
        /// checks none; the return value is always 1.
        /// </summary>
        private int setDealType(decimal type)
        {
            foreach (CheckBox temp in checkBoxes)
            {
                temp.Checked = type % Convert.ToDecimal(temp.AccessibleName) == 0;
            }
            return 1;
        }

        /// <summary>
        /// Loads the focused manufacturer into the edit fields; every column is read through
        /// ToString, so a DBNull shows as an empty box.
        /// </summary>
        private void gridView6_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow rowtemp = this.gridView6.GetDataRow(e.FocusedRowHandle);
            if (rowtemp != null)
            {
                this.txt_bianhao.Text = rowtemp["manufacturers_number"].ToString();
                this.txt_name.Text = rowtemp["manufacturers_name"].ToString();
                String t = rowtemp["category_name"].ToString();
                this.look_categoryII.Text = rowtemp["category_name"].ToString();
                // EditValue is set to the id that look_categoryII finds for the category name,
                // since its value member is id.
                this.look_categoryII.EditValue = this.look_categoryII.Properties.GetKeyValueByDisplayText(rowtemp["category_name"].ToString());
                this.txt_lianxiren.Text = rowtemp["principal"].ToString();
                this.txt_tel1.Text = rowtemp["mobile"].ToString();
                this.txt_tel2.Text = rowtemp["telephone"].ToString();
                this.txt_mfcaddress.Text = rowtemp["address"].ToString();
                this.txt_email.Text = rowtemp["email"].ToString();
                this.txt_zhizhao.Text = rowtemp["licence"].ToString();
                // An empty DealType clears all three boxes instead of calling setDealType, since
                // Convert.ToDecimal cannot parse an empty string.
                if (!string.IsNullOrEmpty(rowtemp["DealType"].ToString()))
                {
                    setDealType(Convert.ToDecimal(rowtemp["DealType"].ToString()));
                }
                else
                {
                    this.chk1.Checked = false;
                    this.chk2.Checked = false;
                    this.chk3.Checked = false;
                }
            }
        }

        /// <summary>
        /// Rebuilds the manufacturer grid from the server using the search text and the category
        /// filter.
        /// </summary>
        private void btn_sel_Click(object sender, EventArgs e)
        {
            // Starting with 1=1 lets each later filter be appended with a leading and, whether or
            // not an earlier one was added.
            string strWhere = " 1=1 ";
            if (!string.IsNullOrEmpty(txt_sel.Text))
            {
                // The text is matched as a substring of either number or name, e.g. A1 gives like
                // '%A1%' on both; it is not trimmed, so spaces become part of the pattern.
                strWhere = strWhere + " and  ( manufacturers_number like'%" + sqlText(this.txt_sel.Text) + "%'  or manufacturers_name like '%" + sqlText(txt_sel.Text) + "%' )";
            }
            if (!string.IsNullOrEmpty(look_category.Text))
            {
                // Choosing the 全部 row added in bindCbox applies no category filter.
                if (look_category.Text != "全部")
                {
                    strWhere = strWhere + " and (category_name='" + sqlText(look_category.Text) + "')";
                }
            }
            // Replaces the grid's data source with the query result rather than filtering the
            // table already shown.
            this.dgvList2.DataSource = Client.Instance.getDateSetting("s_manufacturers", null, strWhere).Tables[0];
        }
    }
}
