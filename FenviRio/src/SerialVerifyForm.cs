/*
 * Modal dialog that collects a registration code in four boxes. On confirm it joins them into
 * DestCode, which the caller reads after ShowDialog returns OK.
 */
using BaByLZN;
using System;
using System.Windows.Forms;

namespace FenviRio
{
    public partial class SerialVerifyForm : Form
    {
        string destCode;

        public SerialVerifyForm()
        {
            InitializeComponent();
        }

        public string DestCode
        {
            get
            {
                return destCode;
            }

            set
            {
                destCode = value;
            }
        }

        private void m_btnConfirm_Click( object sender, EventArgs e )
        {
            DestCode = m_tbS1.Text + m_tbS2.Text + m_tbS3.Text + m_tbS4.Text;
            // Only the total length is checked, so 4+4+4+4 or 10+2+2+2 characters both pass.
            // Leaving DialogResult unset keeps the dialog open after the error.
            if(DestCode.Length != 16)
            {
                MessageBox.Show( "序列号格式错误！" );
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private void m_btnCancel_Click( object sender, EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
