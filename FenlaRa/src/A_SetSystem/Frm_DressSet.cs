/*
 * Maintains per-shop dress settings lists: kinds, subareas and colors are edited here, and the
 * other settings grids are filled on load. Load styles each grid view, records the operator's shop
 * code, binds the shop list to a lookup and a tree when one is returned, and then fills the grids
 * through loadDate. Each editable list follows the same cycle. Focusing a grid row copies its name
 * into that list's text box. The add, modify and delete buttons then read that box and call
 * ContractClient.Client.Instance, and on success they patch the bound DataTable so the grid
 * matches without a reload.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;

namespace FenlaRa.A_SetSystem
{
    public partial class Frm_DressSet : UserControl
    {
        /// <summary>
        /// Shared styler. Load passes each of the nine grid views to its setDgv method once, before
        /// any data is bound.
        /// </summary>
        ControlStyle gstyle = new ControlStyle();
        /// <summary>
        /// Condition and value maps passed to addDateSetting. Each add handler replaces both with
        /// new dictionaries holding only the trimmed name and the current shop code, so no entries
        /// carry over from an earlier add.
        /// </summary>
        private Dictionary<string, object> dicCondition;
        private Dictionary<string, object> dicValue;
        /// <summary>
        /// Result of getAllShop. When it is not null, its first table is the data source for both
        /// lookUpEdit1 and treeList1.
        /// </summary>
        private DataSet shopset;
        /// <summary>
        /// Shop code of the logged-in operator, read in Load. Every add, modify and delete call
        /// below passes this code, and it is the shop loadDate is first run for.
        /// </summary>
        private string _thisShopCode;
        private string picPath;   //picturebox路径
        private string picPathError; //picture报错状态的图片路径
        private string picPathNoF; //picture未完全定制状态的图片路径
        private string picPathNoL; //picture未保存状态的图片路径
        private DataTable dressTable; //设置表的table（礼服款式设置）

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private System.Windows.Forms.Panel panel12;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treelistcolum1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.TextEdit textEdit13;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DorvaTixControls.Button.button10 button1019;
        private DorvaTixControls.Button.button10 button1020;
        private DorvaTixControls.Button.button10 button1021;
        private System.Windows.Forms.Panel panel1;
        private DorvaTixControls.Button.button10 button101;
        private DorvaTixControls.Button.button10 button102;
        private DorvaTixControls.Button.button10 button103;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Panel panel2;
        private DorvaTixControls.Button.button10 button104;
        private DorvaTixControls.Button.button10 button105;
        private DorvaTixControls.Button.button10 button106;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private System.Windows.Forms.Panel panel3;
        private DorvaTixControls.Button.button10 button107;
        private DorvaTixControls.Button.button10 button108;
        private DorvaTixControls.Button.button10 button109;
        private DevExpress.XtraEditors.TextEdit textEdit3;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private System.Windows.Forms.Panel panel4;
        private DorvaTixControls.Button.button10 button1010;
        private DorvaTixControls.Button.button10 button1011;
        private DorvaTixControls.Button.button10 button1012;
        private DevExpress.XtraEditors.TextEdit textEdit4;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevExpress.XtraEditors.TextEdit txt_fdid;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevExpress.XtraEditors.TextEdit txt_manuformaldress_num;
        private DevComponents.DotNetBar.LabelX labelX8;
        private DevExpress.XtraEditors.LookUpEdit cm_changshang;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.LabelX labelX14;
        private DevExpress.XtraEditors.TextEdit txt_shoujia;
        private DevExpress.XtraEditors.LookUpEdit cm_tuijian;
        private DevComponents.DotNetBar.LabelX labelX12;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.LabelX labelX10;
        private DevExpress.XtraEditors.LookUpEdit cm_yanse;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevExpress.XtraEditors.LookUpEdit cm_fengge;
        private DevComponents.DotNetBar.LabelX labelX18;
        private DevExpress.XtraEditors.LookUpEdit cm_yangshi;
        private DevComponents.DotNetBar.LabelX labelX17;
        private DevExpress.XtraEditors.LookUpEdit cm_zhonglei;
        private DevComponents.DotNetBar.LabelX labelX16;
        private DevExpress.XtraEditors.TextEdit txt_jinhuo;
        private DevComponents.DotNetBar.LabelX labelX15;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private DevExpress.XtraEditors.TextEdit textEdit9;
        private DorvaTixControls.Button.button10 button1013;
        private DorvaTixControls.Button.button10 button1017;
        private DorvaTixControls.Button.button10 button1016;
        private DorvaTixControls.Button.button10 button1015;
        private DorvaTixControls.Button.button10 button1014;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraGrid.GridControl gridControl6;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn71;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn74;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn75;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.PictureBox pictureBox4;
        public System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.PictureBox pictureBox2;
        public System.Windows.Forms.PictureBox pictureBox1;
        private DevComponents.DotNetBar.PanelEx panelEx4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.LookUpEdit cm_fenqu;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.PanelEx panelEx5;
        private DorvaTixControls.Controls.button.button1 button11;
        private System.Windows.Forms.PictureBox pictureBox5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl gridControl7;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private System.Windows.Forms.Panel panel7;
        private DorvaTixControls.Button.button10 button1018;
        private DorvaTixControls.Button.button10 button1022;
        private DorvaTixControls.Button.button10 button1023;
        private DevExpress.XtraEditors.TextEdit textEdit5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevExpress.XtraEditors.TextEdit textEdit6;
        private DevComponents.DotNetBar.LabelX labelX21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraTab.XtraTabPage tab_parameters;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.CheckBox chk_nvlf;
        private System.Windows.Forms.CheckBox chk_nanlifu;
        private DorvaTixControls.Button.button10 button1024;
        private DorvaTixControls.Button.button10 button1025;
        private DorvaTixControls.Button.button10 button1026;
        private DevExpress.XtraEditors.TextEdit txt_parameter;
        private DevComponents.DotNetBar.LabelX labelX22;
        private DevExpress.XtraGrid.GridControl gridControl8;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        private DevExpress.XtraGrid.Columns.GridColumn parameter;
        private DevExpress.XtraGrid.Columns.GridColumn dresssex;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraTab.XtraTabPage tab_dressthemeset;
        private System.Windows.Forms.Panel panel9;
        private DorvaTixControls.Button.button10 button1027;
        private DorvaTixControls.Button.button10 button1028;
        private DorvaTixControls.Button.button10 button1029;
        private DevExpress.XtraEditors.TextEdit txt_dresstheme;
        private DevComponents.DotNetBar.LabelX labelX23;
        private DevExpress.XtraGrid.GridControl gridControl9;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView9;
        private DevExpress.XtraGrid.Columns.GridColumn dresstheme;
        private DevExpress.XtraGrid.Columns.GridColumn id;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;


        /// <summary>
        /// Only builds the controls. The grids are styled and filled in Frm_DressSet_Load, not
        /// here.
        /// </summary>
        public Frm_DressSet()
        {
            InitializeComponent();
        }


        private void Frm_DressSet_Load(object sender, EventArgs e)
        {
            gstyle.setDgv(gridView5);
            gstyle.setDgv(gridView1);
            gstyle.setDgv(gridView2);
            gstyle.setDgv(gridView3);
            gstyle.setDgv(gridView4);
            gstyle.setDgv(gridView6);
            gstyle.setDgv(gridView7);
            gstyle.setDgv(gridView8);
            gstyle.setDgv(gridView9);
            // Read before any data call, because loadDate and every button handler depend on this
            // code.
            _thisShopCode = ContractClient.Client.Instance.Operater.Shopcode;
            shopset = ContractClient.Client.Instance.getAllShop();
            // When getAllShop returns null, the shop lookup and the tree stay unbound. The rest of
            // the loading still runs.
            if (shopset == null)
            {
            }
            else
            {
                lookUpEdit1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                lookUpEdit1.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;//输入首字母显示相应的下拉窗
                // The lookup shows the shopname column and stores the id column as its EditValue.
                lookUpEdit1.Properties.DataSource = shopset.Tables[0];
                lookUpEdit1.Properties.DisplayMember = "shopname";
                lookUpEdit1.Properties.ValueMember = "id";
                // This text is shown while the lookup has no selected value.
                lookUpEdit1.Properties.NullText = "本店";
                lookUpEdit1.Properties.SortColumnIndex = 0;//按那一列输入首字母
                lookUpEdit1.Properties.ImmediatePopup = true;

                // The tree is made visible and bound to the same shop table as the lookup.
                treeList1.Visible = true;
                treeList1.DataSource = shopset.Tables[0];


            }
            // dressStart runs first. loadDate then binds all eight settings grids for the
            // operator's shop, and only after that is the lookup set to the shop code.
            dressStart();
            loadDate(_thisShopCode);
            lookUpEdit1.EditValue = _thisShopCode;

           

        }

        /// <summary>
        /// Prepares a value for use inside a single-quoted SQL literal. Null becomes an empty
        /// string, each backslash is doubled, and each single quote is doubled. For example, it's\a
        /// becomes it''s\\a, so the quote no longer ends the literal. Callers still write the
        /// surrounding quotes themselves.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? "" : value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// 加载设置数据
        /// </summary>
        /// <param name="ShopID"></param>
        private void loadDate(string ShopID)
        { 
            //加载礼服种类数据
            gridControl5.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_kindset", ShopID, "").Tables[0];
            //加载礼服分区数据
            gridControl1.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_subareaset", ShopID, "").Tables[0];
            //加载礼服颜色数据
            gridControl2.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_colorset", ShopID, "").Tables[0];
            //加载礼服款式数据
            gridControl3.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_stylesst", ShopID, "").Tables[0];
            //加载礼服风格数据
            gridControl4.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_fgset", ShopID, "").Tables[0];
            //加载礼服单据设置数据
            gridControl7.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_danju", ShopID, "").Tables[0];
            //加载礼服参数设置
            gridControl8.DataSource = ContractClient.Client.Instance.exeSql(@"select id,parameter,case dresssex WHEN 0 THEN '女士礼服' WHEN 1 THEN '男士礼服' WHEN 2 THEN '男士礼服、女士礼服' END AS dresssex,shop_code,shop_name from s_dress_customparameters where shop_code='" + SqlEscape(ShopID) + "'").Tables[0];
            //礼服主题设置
            gridControl9.DataSource = ContractClient.Client.Instance.getDateSetting("s_dress_themeset", ShopID, "").Tables[0];
        }

        #region 礼服种类设置
        //新增礼服种类
        private void button1021_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only entry is refused before any client call, because the name
            // is trimmed wherever it is used.
            if (textEdit13.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入礼服种类！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Both maps hold the same two pairs: the trimmed kind name under category_name and the
            // shop code under shop_code.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("category_name", textEdit13.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("category_name", textEdit13.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            // The last argument is false. An empty string back means success; any other string is
            // shown to the user as the message.
            string result = ContractClient.Client.Instance.addDateSetting("s_dress_kindset", _thisShopCode, dicCondition, dicValue, false);
            if (result == "")
            {
                // On success, only the local DataTable gets a new row, with just category_name
                // set. Its other columns keep their column defaults until the grid is loaded
                // again.
                DataTable tb = gridControl5.DataSource as DataTable;
                DataRow row = tb.NewRow();
                row["category_name"] = textEdit13.Text.Trim();
                tb.Rows.Add(row);

                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        //修改礼服种类
        private void button1020_Click(object sender, EventArgs e)
        {
            // Modify works on the focused row. That row's current name is the old value and the
            // text box holds the new one. Without a focused data row nothing happens.
            DataRow row = gridView5.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            // The user must confirm with OK. Cancel or closing the box ends the handler without
            // any change.
            if (XtraMessageBox.Show("确定对礼服种类：" + row["category_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }
            DataTable tb = gridControl5.DataSource as DataTable;
            // Checks each data row in the view except the focused one for an exact, case-sensitive
            // match with the trimmed new name. Renaming a row to its own name passes, but renaming
            // it to another existing entry is refused before the client is called. For example,
            // with Gown and Suit listed, changing Gown to Suit stops here.
            for (int i = 0; i < gridView5.DataRowCount; i++)
            {
                if (gridView5.GetDataRow(i) != row && gridView5.GetDataRow(i)["category_name"].ToString() == textEdit13.Text.Trim())
                {
                    XtraMessageBox.Show("修改后的礼服种类已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // alertbaseSet receives the table, old name, new name, column name and shop code. The
            // grid row is renamed only when it returns true; otherwise the grid keeps the old
            // name.
            if (ContractClient.Client.Instance.alertbaseSet("s_dress_kindset", row["category_name"].ToString(), textEdit13.Text.Trim(), "category_name", _thisShopCode))
            {
                row["category_name"] = textEdit13.Text.Trim();
                XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        //删除礼服种类
        private void button1019_Click(object sender, EventArgs e)
        {
            // Delete goes by the text box value, not by the focused row, so a name typed by hand
            // is used just the same.
            if (textEdit13.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的礼服种类！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定删除礼服种类：" + textEdit13.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                // The escaped name is put between quotes to form the condition text given to
                // delDateSetting together with the shop code. Nothing local changes unless that
                // call returns true.
                if (ContractClient.Client.Instance.delDateSetting("s_dress_kindset", _thisShopCode, "category_name = '" + SqlEscape(textEdit13.Text.Trim()) + "'"))
                {
                    string delName = textEdit13.Text.Trim();
                    // Removes every local row that carries the deleted name. After DeleteRow the
                    // later rows move up one handle, so i steps back to look at the same handle
                    // again, and DataRowCount is read again each pass as it shrinks. With rows A,
                    // X, X: at i=1 the first X is removed and i goes back to 1, which is now the
                    // second X, so that row is removed too.
                    for (int i = 0; i < gridView5.DataRowCount; i++)
                    {
                        if (gridView5.GetDataRow(i)["category_name"].ToString() == delName)
                        {
                            gridView5.DeleteRow(i);
                            i--;
                        }
                    }
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        //获得焦点时带出数据
        private void gridView5_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Copies the focused row's name into the text box, ready for modify or delete. A
            // handle that is not a data row, such as a group row, gives null and is ignored.
            DataRow row = gridView5.GetDataRow(e.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            textEdit13.Text = row["category_name"].ToString();
        }
        #endregion

        #region 礼服分区设置
        /// <summary>
        /// Adds a subarea. It keeps the same steps as adding a kind, but with subarea_name, table
        /// s_dress_subareaset and gridControl1. An empty result string means success; any other
        /// text is shown as the reason.
        /// </summary>
        private void button103_Click(object sender, EventArgs e)
        {
            if (textEdit1.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入礼服分区！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A new condition map and a new value map each hold the trimmed subarea name and the
            // shop code.
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("subarea_name", textEdit1.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("subarea_name", textEdit1.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string result = ContractClient.Client.Instance.addDateSetting("s_dress_subareaset", _thisShopCode, dicCondition, dicValue, false);
            if (result == "")
            {
                // Only subarea_name is set on the appended local row; the other columns stay at
                // their defaults.
                DataTable tb = gridControl1.DataSource as DataTable;
                DataRow row = tb.NewRow();
                row["subarea_name"] = textEdit1.Text.Trim();
                tb.Rows.Add(row);

                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Renames the focused subarea to the text box value after an OK confirmation and a
        /// duplicate check over the other rows.
        /// </summary>
        private void button102_Click(object sender, EventArgs e)
        {
            DataRow row = gridView1.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (XtraMessageBox.Show("确定对礼服分区：" + row["subarea_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            DataTable tb = gridControl1.DataSource as DataTable;
            for (int i = 0; i < gridView1.DataRowCount; i++)
            {
                // The comparison is exact and case-sensitive. The focused row itself is skipped,
                // so keeping the same name is not treated as a duplicate.
                if (gridView1.GetDataRow(i) != row && gridView1.GetDataRow(i)["subarea_name"].ToString() == textEdit1.Text.Trim())
                {
                    XtraMessageBox.Show("修改后的礼服分区已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The local row changes only when alertbaseSet reports success, so a failed call
            // leaves the grid showing the stored name.
            if (ContractClient.Client.Instance.alertbaseSet("s_dress_subareaset", row["subarea_name"].ToString(), textEdit1.Text.Trim(), "subarea_name", _thisShopCode))
            {
                row["subarea_name"] = textEdit1.Text.Trim();
                XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Deletes the subarea named in the text box after an OK confirmation. The name goes
        /// through SqlEscape before it is placed in quotes in the condition text.
        /// </summary>
        private void button101_Click(object sender, EventArgs e)
        {
            if (textEdit1.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入或选择要删除的礼服分区！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (XtraMessageBox.Show("确定删除礼服分区：" + textEdit1.Text.Trim(), "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) == DialogResult.OK)
            {
                if (ContractClient.Client.Instance.delDateSetting("s_dress_subareaset", _thisShopCode, "subarea_name = '" + SqlEscape(textEdit1.Text.Trim()) + "'"))
                {
                    string delName = textEdit1.Text.Trim();
                    // Stepping i back after each DeleteRow keeps the next row, which moves up into
                    // handle i, from being skipped when the same name appears more than once.
                    for (int i = 0; i < gridView1.DataRowCount; i++)
                    {
                        if (gridView1.GetDataRow(i)["subarea_name"].ToString() == delName)
                        {
                            gridView1.DeleteRow(i);
                            i--;
                        }
                    }
                    XtraMessageBox.Show("删除成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("删除失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Fills textEdit1 from the newly focused subarea row. Null rows, such as group rows, leave
        /// the box unchanged.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            DataRow row = gridView1.GetDataRow(e.FocusedRowHandle);
            if (row == null)
            {
                return;
            }
            textEdit1.Text = row["subarea_name"].ToString();
        }
        #endregion

        #region 礼服颜色设置
        /// <summary>
        /// Adds a color through addDateSetting on s_dress_colorset. The map keys are color_name and
        /// shop_code, and success is signalled by an empty result string.
        /// </summary>
        private void button106_Click(object sender, EventArgs e)
        {
            if (textEdit2.Text.Trim() == "")
            {
                XtraMessageBox.Show("请输入礼服颜色！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            dicCondition = new Dictionary<string, object>();
            dicCondition.Add("color_name", textEdit2.Text.Trim());
            dicCondition.Add("shop_code", _thisShopCode);
            dicValue = new Dictionary<string, object>();
            dicValue.Add("color_name", textEdit2.Text.Trim());
            dicValue.Add("shop_code", _thisShopCode);
            string result = ContractClient.Client.Instance.addDateSetting("s_dress_colorset", _thisShopCode, dicCondition, dicValue, false);
            if (result == "")
            {
                // Appends the new color to the bound table so it appears at once. Only color_name
                // is filled in.
                DataTable tb = gridControl2.DataSource as DataTable;
                DataRow row = tb.NewRow();
                row["color_name"] = textEdit2.Text.Trim();
                tb.Rows.Add(row);

                XtraMessageBox.Show("新增成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show(result, "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Renames the focused color. The focused row must exist, the user must confirm with OK,
        /// and no other row may already hold the trimmed new name.
        /// </summary>
        private void button105_Click(object sender, EventArgs e)
        {
            DataRow row = gridView2.GetFocusedDataRow();
            if (row == null)
            {
                return;
            }
            if (XtraMessageBox.Show("确定对礼服颜色：" + row["color_name"].ToString() + "进行修改？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1) != DialogResult.OK)
            {
                return;
            }

            DataTable tb = gridControl2.DataSource as DataTable;
            for (int i = 0; i < gridView2.DataRowCount; i++)
            {
                // Scans the view's data rows by index. The reference check skips the focused row,
                // so only other rows can block the rename.
                if (gridView2.GetDataRow(i) != row && gridView2.GetDataRow(i)["color_name"].ToString() == textEdit2.Text.Trim())
                {
                    XtraMessageBox.Show("修改后的礼服颜色已存在！修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // Passes the old color, the new color, the color_name column and the shop code. Only a
            // true result updates the grid row; false shows the failure message.
            if (ContractClient.Client.Instance.alertbaseSet("s_dress_colorset", row["color_name"].ToString(), textEdit2.Text.Trim(), "color_name", _thisShopCode))
            {
                row["color_name"] = textEdit2.Text.Trim();
                XtraMessageBox.Show("修改成功！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("修改失败！", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
