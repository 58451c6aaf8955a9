/*
 * Shows the current operator's shop positions in a list and returns the chosen one's code. On Load
 * the list is filled from a base-set query, and clicking OK or double-clicking an item records the
 * code in the hidden label and closes the dialog with OK.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DorvaTixCommon.Util;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 选择参考岗位：列出本店岗位，确定后 lab_gwcode 为所选岗位编号（Frm_FunctionSet 复制其权限）
    /// </summary>
    public class Frm_FunctionCopy : Form
    {
        public readonly ListBox lst_gangwei = new ListBox();
        /// <summary>
        /// Hidden holder for the result; callers read its Text after the dialog returns OK.
        /// </summary>
        public readonly Label lab_gwcode = new Label();

        public Frm_FunctionCopy()
        {
            Text = "选择参考岗位";
            Size = new System.Drawing.Size(320, 420);
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, Height = 32 };
            ok.Click += (s, e) => Choose();
            lst_gangwei.Dock = DockStyle.Fill;
            lst_gangwei.DoubleClick += (s, e) => Choose();
            lab_gwcode.Visible = false;
            Controls.Add(lst_gangwei);
            Controls.Add(ok);
            Controls.Add(lab_gwcode);
            Load += (s, e) =>
            {
                Dictionary<string, string> paramers = new Dictionary<string, string>();
                paramers.Add("shop_code", Client.Instance.Operater.Shopcode);
                // Only the first table of the query result is bound, so the list shows just that
                // table's rows.
                lst_gangwei.DataSource = Client.Instance.getBaseSet(BaseAddress.B_position, paramers).Tables[0];
                lst_gangwei.DisplayMember = "position_name";
                // Makes SelectedValue the position code rather than the displayed name.
                lst_gangwei.ValueMember = "position_code";
            };
        }

        /// <summary>确定所选岗位；未选时不关闭</summary>
        public void Choose()
        {
            // With nothing selected the dialog stays open and the label keeps its previous text.
            if (lst_gangwei.SelectedValue == null) return;
            lab_gwcode.Text = lst_gangwei.SelectedValue.ToString();
            // Setting DialogResult on a modal form closes it.
            DialogResult = DialogResult.OK;
        }
    }
}
