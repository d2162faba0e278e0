/*
 * Returns the token typed into txt_Token to whoever opened this form, through its Tag, when OK is
 * clicked.
 */
using System;
using System.Windows.Forms;

namespace PMSendLine
{
    public partial class Frm_Browser : Form
    {
        public Frm_Browser()
        {
            InitializeComponent();
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            this.Tag = txt_Token.Text;
            this.Close();
        }
    }
}
