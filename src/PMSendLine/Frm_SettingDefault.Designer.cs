namespace PMSendLine
{
    partial class Frm_SettingDefault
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SettingDefault));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Access = new pUI.pTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_SQL = new pUI.pTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_DBName = new pUI.pTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_Affiliate = new pUI.pTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_UserWeb = new pUI.pTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_PassWeb = new pUI.pTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_Prefix = new pUI.pTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_Api = new pUI.pTextBox();
            this.btn_home = new pUI.pButton();
            this.btn_Next = new pUI.pButton();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_Access);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_SQL);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_DBName);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_Affiliate);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_UserWeb);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_PassWeb);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.txt_Prefix);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txt_Api);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point(38, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(908, 380);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ตั้งค่าเริ่มต้น";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(200, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "ฐานข้อมูล Premium Time (Access)";
            // 
            // txt_Access
            // 
            this.txt_Access.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Access.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Access.BorderSize = 1;
            this.txt_Access.Location = new System.Drawing.Point(250, 30);
            this.txt_Access.Name = "txt_Access";
            this.txt_Access.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Access.Size = new System.Drawing.Size(600, 23);
            this.txt_Access.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(200, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "ฐานข้อมูล Cloud (PostgreSQL)";
            // 
            // txt_SQL
            // 
            this.txt_SQL.BackColor = System.Drawing.SystemColors.Window;
            this.txt_SQL.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_SQL.BorderSize = 1;
            this.txt_SQL.Location = new System.Drawing.Point(250, 72);
            this.txt_SQL.Name = "txt_SQL";
            this.txt_SQL.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_SQL.Size = new System.Drawing.Size(600, 23);
            this.txt_SQL.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 118);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "ชื่อฐานข้อมูล";
            // 
            // txt_DBName
            // 
            this.txt_DBName.BackColor = System.Drawing.SystemColors.Window;
            this.txt_DBName.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_DBName.BorderSize = 1;
            this.txt_DBName.Location = new System.Drawing.Point(250, 114);
            this.txt_DBName.Name = "txt_DBName";
            this.txt_DBName.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_DBName.Size = new System.Drawing.Size(600, 23);
            this.txt_DBName.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 160);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(200, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "รหัส Affiliate";
            // 
            // txt_Affiliate
            // 
            this.txt_Affiliate.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Affiliate.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Affiliate.BorderSize = 1;
            this.txt_Affiliate.Location = new System.Drawing.Point(250, 156);
            this.txt_Affiliate.Name = "txt_Affiliate";
            this.txt_Affiliate.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Affiliate.Size = new System.Drawing.Size(600, 23);
            this.txt_Affiliate.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 202);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 16);
            this.label5.TabIndex = 8;
            this.label5.Text = "ชื่อผู้ใช้เว็บ";
            // 
            // txt_UserWeb
            // 
            this.txt_UserWeb.BackColor = System.Drawing.SystemColors.Window;
            this.txt_UserWeb.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_UserWeb.BorderSize = 1;
            this.txt_UserWeb.Location = new System.Drawing.Point(250, 198);
            this.txt_UserWeb.Name = "txt_UserWeb";
            this.txt_UserWeb.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_UserWeb.Size = new System.Drawing.Size(600, 23);
            this.txt_UserWeb.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 244);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 16);
            this.label6.TabIndex = 10;
            this.label6.Text = "รหัสผ่านเว็บ";
            // 
            // txt_PassWeb
            // 
            this.txt_PassWeb.BackColor = System.Drawing.SystemColors.Window;
            this.txt_PassWeb.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_PassWeb.BorderSize = 1;
            this.txt_PassWeb.Location = new System.Drawing.Point(250, 240);
            this.txt_PassWeb.Name = "txt_PassWeb";
            this.txt_PassWeb.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_PassWeb.PasswordChar = true;
            this.txt_PassWeb.Size = new System.Drawing.Size(600, 23);
            this.txt_PassWeb.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 286);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(200, 16);
            this.label7.TabIndex = 12;
            this.label7.Text = "Prefix";
            // 
            // txt_Prefix
            // 
            this.txt_Prefix.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Prefix.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Prefix.BorderSize = 1;
            this.txt_Prefix.Location = new System.Drawing.Point(250, 282);
            this.txt_Prefix.Name = "txt_Prefix";
            this.txt_Prefix.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Prefix.Size = new System.Drawing.Size(600, 23);
            this.txt_Prefix.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 328);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 16);
            this.label8.TabIndex = 14;
            this.label8.Text = "Cloud API";
            // 
            // txt_Api
            // 
            this.txt_Api.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Api.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Api.BorderSize = 1;
            this.txt_Api.Location = new System.Drawing.Point(250, 324);
            this.txt_Api.Name = "txt_Api";
            this.txt_Api.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Api.Size = new System.Drawing.Size(600, 23);
            this.txt_Api.TabIndex = 15;
            // 
            // btn_home
            // 
            this.btn_home.BackColor = System.Drawing.SystemColors.Window;
            this.btn_home.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_home.BorderColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.BorderRadius = 5;
            this.btn_home.BorderSize = 1;
            this.btn_home.FlatAppearance.BorderSize = 0;
            this.btn_home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_home.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.Image = ((System.Drawing.Image)(resources.GetObject("btn_home.Image")));
            this.btn_home.Location = new System.Drawing.Point(797, 566);
            this.btn_home.Name = "btn_home";
            this.btn_home.Size = new System.Drawing.Size(44, 33);
            this.btn_home.TabIndex = 1;
            this.btn_home.TextColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.UseVisualStyleBackColor = false;
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Next.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Next.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.BorderRadius = 5;
            this.btn_Next.BorderSize = 1;
            this.btn_Next.FlatAppearance.BorderSize = 0;
            this.btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Next.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Next.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.Location = new System.Drawing.Point(847, 566);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(99, 33);
            this.btn_Next.TabIndex = 2;
            this.btn_Next.Text = "ถัดไป >>";
            this.btn_Next.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 15.75F);
            this.label11.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label11.Location = new System.Drawing.Point(14, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 25);
            this.label11.TabIndex = 3;
            this.label11.Text = "1";
            // 
            // Frm_SettingDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_home);
            this.Controls.Add(this.groupBox1);
            this.Name = "Frm_SettingDefault";
            this.Text = "Frm_SettingDefault";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private pUI.pTextBox txt_Access;
        private System.Windows.Forms.Label label2;
        private pUI.pTextBox txt_SQL;
        private System.Windows.Forms.Label label3;
        private pUI.pTextBox txt_DBName;
        private System.Windows.Forms.Label label4;
        private pUI.pTextBox txt_Affiliate;
        private System.Windows.Forms.Label label5;
        private pUI.pTextBox txt_UserWeb;
        private System.Windows.Forms.Label label6;
        private pUI.pTextBox txt_PassWeb;
        private System.Windows.Forms.Label label7;
        private pUI.pTextBox txt_Prefix;
        private System.Windows.Forms.Label label8;
        private pUI.pTextBox txt_Api;
        private pUI.pButton btn_home;
        private pUI.pButton btn_Next;
        private System.Windows.Forms.Label label11;
    }
}
