/*
 * Modal picker that lists the consumption-item categories and subcategories of one shop. The OK
 * button or a double-click calls Choose. Choose copies category and ckssubtype from the current
 * row into the two properties and sets DialogResult to OK, which closes a dialog opened with
 * ShowDialog.
 */
using System.Data;
using System.Windows.Forms;
using FenlaRa.ContractClient;

namespace FenlaRa.A_SetSystem
{
    /// <summary>
    /// 选择消费项目的类别与子类别（s_consumptionitem_subtype）；确定后 Category、Ckssubtype 为所选
    /// </summary>
    public class Frm_ConsumeType : Form
    {
        public readonly DataGridView dgv_type = new DataGridView();
        /// <summary>
        /// Passed in by the caller. It is used only when the list is fetched on Load.
        /// </summary>
        private readonly string _shopCode;

        public string Category { get; private set; }
        public string Ckssubtype { get; private set; }

        public Frm_ConsumeType(string shopCode)
        {
            _shopCode = shopCode;
            Text = "选择项目类别";
            Size = new System.Drawing.Size(420, 460);
            StartPosition = FormStartPosition.CenterParent;
            Button ok = new Button { Text = "确定", Dock = DockStyle.Bottom, Height = 32 };
            ok.Click += (s, e) => Choose();
            dgv_type.Dock = DockStyle.Fill;
            dgv_type.ReadOnly = true;
            dgv_type.AllowUserToAddRows = false;
            dgv_type.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgv_type.CellDoubleClick += (s, e) => Choose();
            Controls.Add(dgv_type);
            Controls.Add(ok);
            // The rows are fetched when the form loads, and the first table is bound as-is. Choose
            // expects that table to have category and ckssubtype columns.
            Load += (s, e) => dgv_type.DataSource = Client.Instance.getConsumeType(_shopCode).Tables[0];
        }

        /// <summary>确定所选行；未选时不关闭</summary>
        public void Choose()
        {
            // With no current row, Choose returns early. The dialog stays open and both properties
            // keep their previous values, which are null before the first choice.
            if (dgv_type.CurrentRow == null) return;
            DataRowView row = (DataRowView)dgv_type.CurrentRow.DataBoundItem;
            Category = row["category"].ToString();
            Ckssubtype = row["ckssubtype"].ToString();
            DialogResult = DialogResult.OK;
        }
    }
}
