namespace PMSendLine
{
    partial class Frm_Login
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_User = new pUI.pTextBox();
            this.txt_Pass = new pUI.pTextBox();
            this.btn_Login = new pUI.pButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.Location = new System.Drawing.Point(30, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "ชื่อผู้ใช้";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(30, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "รหัสผ่าน";
            // 
            // txt_User
            // 
            this.txt_User.BackColor = System.Drawing.SystemColors.Window;
            this.txt_User.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_User.BorderSize = 1;
            this.txt_User.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_User.Location = new System.Drawing.Point(110, 30);
            this.txt_User.Name = "txt_User";
            this.txt_User.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_User.Size = new System.Drawing.Size(200, 23);
            this.txt_User.TabIndex = 1;
            // 
            // txt_Pass
            // 
            this.txt_Pass.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Pass.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Pass.BorderSize = 1;
            this.txt_Pass.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Pass.Location = new System.Drawing.Point(110, 70);
            this.txt_Pass.Name = "txt_Pass";
            this.txt_Pass.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Pass.PasswordChar = true;
            this.txt_Pass.Size = new System.Drawing.Size(200, 23);
            this.txt_Pass.TabIndex = 3;
            // 
            // btn_Login
            // 
            this.btn_Login.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Login.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Login.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Login.BorderRadius = 5;
            this.btn_Login.BorderSize = 1;
            this.btn_Login.FlatAppearance.BorderSize = 0;
            this.btn_Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Login.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Login.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Login.Location = new System.Drawing.Point(211, 112);
            this.btn_Login.Name = "btn_Login";
            this.btn_Login.Size = new System.Drawing.Size(99, 33);
            this.btn_Login.TabIndex = 4;
            this.btn_Login.Text = "เข้าสู่ระบบ";
            this.btn_Login.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Login.UseVisualStyleBackColor = false;
            this.btn_Login.Click += new System.EventHandler(this.btn_Login_Click);
            // 
            // Frm_Login
            // 
            this.AcceptButton = this.btn_Login;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 171);
            this.Controls.Add(this.btn_Login);
            this.Controls.Add(this.txt_Pass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_User);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "เข้าสู่ระบบ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private pUI.pTextBox txt_User;
        private pUI.pTextBox txt_Pass;
        private pUI.pButton btn_Login;
    }
}
