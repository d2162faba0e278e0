namespace PMSendLine
{
    partial class Frm_Browser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.txt_Token = new System.Windows.Forms.TextBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_Token
            // 
            this.txt_Token.Location = new System.Drawing.Point(12, 12);
            this.txt_Token.Name = "txt_Token";
            this.txt_Token.Size = new System.Drawing.Size(360, 20);
            this.txt_Token.TabIndex = 0;
            // 
            // btn_OK
            // 
            this.btn_OK.Location = new System.Drawing.Point(297, 38);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // Frm_Browser
            // 
            this.AcceptButton = this.btn_OK;
            this.ClientSize = new System.Drawing.Size(384, 71);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Token);
            this.Name = "Frm_Browser";
            this.Text = "Line Token";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_Token;
        private System.Windows.Forms.Button btn_OK;
    }
}
