namespace PMSendLine
{
    partial class Frm_SettingLine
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SettingLine));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chk_ActiveCompany = new System.Windows.Forms.CheckBox();
            this.lb_idcompany = new System.Windows.Forms.Label();
            this.lb_company = new System.Windows.Forms.Label();
            this.btn_Upcompany = new pUI.pButton();
            this.label1 = new System.Windows.Forms.Label();
            this.chkActiveLine_Company = new pUI.pToggleButton();
            this.btn_TokenCompany = new pUI.pButton();
            this.btn_SendLine_Company = new pUI.pButton();
            this.txt_LinetokenCompany = new pUI.pTextBox();
            this.lbl_LineToken = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkActiveLine_Department = new pUI.pToggleButton();
            this.btn_TokenDepartment = new pUI.pButton();
            this.btn_SendLine_Department = new pUI.pButton();
            this.txt_LinetokenDepart = new pUI.pTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_Back = new pUI.pButton();
            this.btn_Next = new pUI.pButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_iddepart = new System.Windows.Forms.Label();
            this.lb_department = new System.Windows.Forms.Label();
            this.btn_Updepart = new pUI.pButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.branch_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.branch_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Line_token = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.is_enable = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.department_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.department_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LineDept = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_home = new pUI.pButton();
            this.label11 = new System.Windows.Forms.Label();
            this.pPictureBox1 = new pUI.pPictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chk_Person = new System.Windows.Forms.CheckBox();
            this.chk_Department = new System.Windows.Forms.CheckBox();
            this.chk_Company = new System.Windows.Forms.CheckBox();
            this.rdo_byEmployee = new System.Windows.Forms.RadioButton();
            this.rdo_byGroup = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pButton1 = new pUI.pButton();
            this.txt_search = new pUI.pTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Reset = new System.Windows.Forms.DataGridViewButtonColumn();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox2.Controls.Add(this.chk_ActiveCompany);
            this.groupBox2.Controls.Add(this.lb_idcompany);
            this.groupBox2.Controls.Add(this.lb_company);
            this.groupBox2.Controls.Add(this.btn_Upcompany);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.chkActiveLine_Company);
            this.groupBox2.Controls.Add(this.btn_TokenCompany);
            this.groupBox2.Controls.Add(this.btn_SendLine_Company);
            this.groupBox2.Controls.Add(this.txt_LinetokenCompany);
            this.groupBox2.Controls.Add(this.lbl_LineToken);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(908, 107);
            this.groupBox2.TabIndex = 75;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "ตั้งค่าการส่งข้อมูลบริษัท";
            // 
            // chk_ActiveCompany
            // 
            this.chk_ActiveCompany.AutoSize = true;
            this.chk_ActiveCompany.Checked = true;
            this.chk_ActiveCompany.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk_ActiveCompany.ForeColor = System.Drawing.Color.Blue;
            this.chk_ActiveCompany.Location = new System.Drawing.Point(590, 18);
            this.chk_ActiveCompany.Name = "chk_ActiveCompany";
            this.chk_ActiveCompany.Size = new System.Drawing.Size(60, 20);
            this.chk_ActiveCompany.TabIndex = 66;
            this.chk_ActiveCompany.Text = "ใช้งาน";
            this.chk_ActiveCompany.UseVisualStyleBackColor = true;
            // 
            // lb_idcompany
            // 
            this.lb_idcompany.AutoSize = true;
            this.lb_idcompany.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lb_idcompany.Location = new System.Drawing.Point(618, 20);
            this.lb_idcompany.Name = "lb_idcompany";
            this.lb_idcompany.Size = new System.Drawing.Size(0, 16);
            this.lb_idcompany.TabIndex = 65;
            this.lb_idcompany.Visible = false;
            // 
            // lb_company
            // 
            this.lb_company.AutoSize = true;
            this.lb_company.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_company.ForeColor = System.Drawing.Color.Blue;
            this.lb_company.Location = new System.Drawing.Point(397, 19);
            this.lb_company.Name = "lb_company";
            this.lb_company.Size = new System.Drawing.Size(0, 16);
            this.lb_company.TabIndex = 64;
            // 
            // btn_Upcompany
            // 
            this.btn_Upcompany.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Upcompany.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Upcompany.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.BorderRadius = 5;
            this.btn_Upcompany.BorderSize = 1;
            this.btn_Upcompany.FlatAppearance.BorderSize = 0;
            this.btn_Upcompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Upcompany.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Upcompany.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.Location = new System.Drawing.Point(657, 39);
            this.btn_Upcompany.Name = "btn_Upcompany";
            this.btn_Upcompany.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Upcompany.Size = new System.Drawing.Size(90, 26);
            this.btn_Upcompany.TabIndex = 63;
            this.btn_Upcompany.Text = "บันทึก";
            this.btn_Upcompany.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.UseVisualStyleBackColor = false;
            this.btn_Upcompany.Click += new System.EventHandler(this.btn_Upcompany_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(265, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 16);
            this.label1.TabIndex = 58;
            this.label1.Text = "เปิดใช้งานส่งตามบริษัท";
            // 
            // chkActiveLine_Company
            // 
            this.chkActiveLine_Company.Location = new System.Drawing.Point(229, 20);
            this.chkActiveLine_Company.MinimumSize = new System.Drawing.Size(30, 12);
            this.chkActiveLine_Company.Name = "chkActiveLine_Company";
            this.chkActiveLine_Company.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkActiveLine_Company.OffToggleColor = System.Drawing.Color.IndianRed;
            this.chkActiveLine_Company.OnBackColor = System.Drawing.Color.LimeGreen;
            this.chkActiveLine_Company.OnToggleColor = System.Drawing.Color.LimeGreen;
            this.chkActiveLine_Company.Size = new System.Drawing.Size(30, 17);
            this.chkActiveLine_Company.SolidStyle = false;
            this.chkActiveLine_Company.TabIndex = 57;
            this.chkActiveLine_Company.UseVisualStyleBackColor = true;
            // 
            // btn_TokenCompany
            // 
            this.btn_TokenCompany.BackColor = System.Drawing.SystemColors.Window;
            this.btn_TokenCompany.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_TokenCompany.BorderColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenCompany.BorderRadius = 5;
            this.btn_TokenCompany.BorderSize = 1;
            this.btn_TokenCompany.Enabled = false;
            this.btn_TokenCompany.FlatAppearance.BorderSize = 0;
            this.btn_TokenCompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TokenCompany.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_TokenCompany.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenCompany.Location = new System.Drawing.Point(265, 72);
            this.btn_TokenCompany.Name = "btn_TokenCompany";
            this.btn_TokenCompany.Padding = new System.Windows.Forms.Padding(1);
            this.btn_TokenCompany.Size = new System.Drawing.Size(95, 26);
            this.btn_TokenCompany.TabIndex = 55;
            this.btn_TokenCompany.Text = "ขอไลน์โทเคน";
            this.btn_TokenCompany.TextColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenCompany.UseVisualStyleBackColor = false;
            this.btn_TokenCompany.Click += new System.EventHandler(this.btn_TokenCompany_Click);
            // 
            // btn_SendLine_Company
            // 
            this.btn_SendLine_Company.BackColor = System.Drawing.SystemColors.Window;
            this.btn_SendLine_Company.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_SendLine_Company.BorderColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Company.BorderRadius = 5;
            this.btn_SendLine_Company.BorderSize = 1;
            this.btn_SendLine_Company.Enabled = false;
            this.btn_SendLine_Company.FlatAppearance.BorderSize = 0;
            this.btn_SendLine_Company.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SendLine_Company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_SendLine_Company.ForeColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Company.Location = new System.Drawing.Point(366, 72);
            this.btn_SendLine_Company.Name = "btn_SendLine_Company";
            this.btn_SendLine_Company.Padding = new System.Windows.Forms.Padding(1);
            this.btn_SendLine_Company.Size = new System.Drawing.Size(86, 26);
            this.btn_SendLine_Company.TabIndex = 56;
            this.btn_SendLine_Company.Text = "ทดสอบส่งไลน์";
            this.btn_SendLine_Company.TextColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Company.UseVisualStyleBackColor = false;
            this.btn_SendLine_Company.Click += new System.EventHandler(this.btn_SendLine_Company_Click);
            // 
            // txt_LinetokenCompany
            // 
            this.txt_LinetokenCompany.BackColor = System.Drawing.SystemColors.Window;
            this.txt_LinetokenCompany.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_LinetokenCompany.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_LinetokenCompany.BorderRadius = 5;
            this.txt_LinetokenCompany.BorderSize = 1;
            this.txt_LinetokenCompany.Enabled = false;
            this.txt_LinetokenCompany.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_LinetokenCompany.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_LinetokenCompany.Location = new System.Drawing.Point(265, 41);
            this.txt_LinetokenCompany.Margin = new System.Windows.Forms.Padding(4);
            this.txt_LinetokenCompany.Multiline = false;
            this.txt_LinetokenCompany.Name = "txt_LinetokenCompany";
            this.txt_LinetokenCompany.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_LinetokenCompany.PasswordChar = false;
            this.txt_LinetokenCompany.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_LinetokenCompany.PlaceholderText = "";
            this.txt_LinetokenCompany.Size = new System.Drawing.Size(385, 23);
            this.txt_LinetokenCompany.TabIndex = 54;
            this.txt_LinetokenCompany.Texts = "";
            this.txt_LinetokenCompany.UnderlinedStyle = false;
            // 
            // lbl_LineToken
            // 
            this.lbl_LineToken.AutoSize = true;
            this.lbl_LineToken.Enabled = false;
            this.lbl_LineToken.Location = new System.Drawing.Point(149, 44);
            this.lbl_LineToken.Name = "lbl_LineToken";
            this.lbl_LineToken.Size = new System.Drawing.Size(115, 16);
            this.lbl_LineToken.TabIndex = 53;
            this.lbl_LineToken.Text = "Line Token บริษัท :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(262, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(129, 16);
            this.label2.TabIndex = 64;
            this.label2.Text = "เปิดใช้งานส่งตามแผนก";
            // 
            // chkActiveLine_Department
            // 
            this.chkActiveLine_Department.Location = new System.Drawing.Point(229, 20);
            this.chkActiveLine_Department.MinimumSize = new System.Drawing.Size(30, 12);
            this.chkActiveLine_Department.Name = "chkActiveLine_Department";
            this.chkActiveLine_Department.OffBackColor = System.Drawing.Color.IndianRed;
            this.chkActiveLine_Department.OffToggleColor = System.Drawing.Color.IndianRed;
            this.chkActiveLine_Department.OnBackColor = System.Drawing.Color.LimeGreen;
            this.chkActiveLine_Department.OnToggleColor = System.Drawing.Color.LimeGreen;
            this.chkActiveLine_Department.Size = new System.Drawing.Size(30, 17);
            this.chkActiveLine_Department.SolidStyle = false;
            this.chkActiveLine_Department.TabIndex = 63;
            this.chkActiveLine_Department.UseVisualStyleBackColor = true;
            // 
            // btn_TokenDepartment
            // 
            this.btn_TokenDepartment.BackColor = System.Drawing.SystemColors.Window;
            this.btn_TokenDepartment.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_TokenDepartment.BorderColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenDepartment.BorderRadius = 5;
            this.btn_TokenDepartment.BorderSize = 1;
            this.btn_TokenDepartment.Enabled = false;
            this.btn_TokenDepartment.FlatAppearance.BorderSize = 0;
            this.btn_TokenDepartment.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_TokenDepartment.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_TokenDepartment.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenDepartment.Location = new System.Drawing.Point(265, 72);
            this.btn_TokenDepartment.Name = "btn_TokenDepartment";
            this.btn_TokenDepartment.Padding = new System.Windows.Forms.Padding(1);
            this.btn_TokenDepartment.Size = new System.Drawing.Size(95, 26);
            this.btn_TokenDepartment.TabIndex = 61;
            this.btn_TokenDepartment.Text = "ขอไลน์โทเคน";
            this.btn_TokenDepartment.TextColor = System.Drawing.SystemColors.Highlight;
            this.btn_TokenDepartment.UseVisualStyleBackColor = false;
            this.btn_TokenDepartment.Click += new System.EventHandler(this.btn_TokenDepartment_Click);
            // 
            // btn_SendLine_Department
            // 
            this.btn_SendLine_Department.BackColor = System.Drawing.SystemColors.Window;
            this.btn_SendLine_Department.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_SendLine_Department.BorderColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Department.BorderRadius = 5;
            this.btn_SendLine_Department.BorderSize = 1;
            this.btn_SendLine_Department.Enabled = false;
            this.btn_SendLine_Department.FlatAppearance.BorderSize = 0;
            this.btn_SendLine_Department.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SendLine_Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_SendLine_Department.ForeColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Department.Location = new System.Drawing.Point(366, 72);
            this.btn_SendLine_Department.Name = "btn_SendLine_Department";
            this.btn_SendLine_Department.Padding = new System.Windows.Forms.Padding(1);
            this.btn_SendLine_Department.Size = new System.Drawing.Size(86, 26);
            this.btn_SendLine_Department.TabIndex = 62;
            this.btn_SendLine_Department.Text = "ทดสอบส่งไลน์";
            this.btn_SendLine_Department.TextColor = System.Drawing.Color.Crimson;
            this.btn_SendLine_Department.UseVisualStyleBackColor = false;
            this.btn_SendLine_Department.Click += new System.EventHandler(this.btn_SendLine_Department_Click);
            // 
            // txt_LinetokenDepart
            // 
            this.txt_LinetokenDepart.BackColor = System.Drawing.SystemColors.Window;
            this.txt_LinetokenDepart.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_LinetokenDepart.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_LinetokenDepart.BorderRadius = 5;
            this.txt_LinetokenDepart.BorderSize = 1;
            this.txt_LinetokenDepart.Enabled = false;
            this.txt_LinetokenDepart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_LinetokenDepart.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_LinetokenDepart.Location = new System.Drawing.Point(265, 41);
            this.txt_LinetokenDepart.Margin = new System.Windows.Forms.Padding(4);
            this.txt_LinetokenDepart.Multiline = false;
            this.txt_LinetokenDepart.Name = "txt_LinetokenDepart";
            this.txt_LinetokenDepart.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_LinetokenDepart.PasswordChar = false;
            this.txt_LinetokenDepart.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_LinetokenDepart.PlaceholderText = "";
            this.txt_LinetokenDepart.Size = new System.Drawing.Size(385, 23);
            this.txt_LinetokenDepart.TabIndex = 60;
            this.txt_LinetokenDepart.Texts = "";
            this.txt_LinetokenDepart.UnderlinedStyle = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(149, 44);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(114, 16);
            this.label3.TabIndex = 59;
            this.label3.Text = "Line Token แผนก :";
            // 
            // btn_Back
            // 
            this.btn_Back.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Back.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Back.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Back.BorderColor = System.Drawing.Color.Salmon;
            this.btn_Back.BorderRadius = 5;
            this.btn_Back.BorderSize = 1;
            this.btn_Back.FlatAppearance.BorderSize = 0;
            this.btn_Back.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Back.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Back.ForeColor = System.Drawing.Color.Salmon;
            this.btn_Back.Location = new System.Drawing.Point(747, 566);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Back.Size = new System.Drawing.Size(99, 33);
            this.btn_Back.TabIndex = 74;
            this.btn_Back.Text = "<< ย้อนกลับ";
            this.btn_Back.TextColor = System.Drawing.Color.Salmon;
            this.btn_Back.UseVisualStyleBackColor = false;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Next.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Next.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Next.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.BorderRadius = 5;
            this.btn_Next.BorderSize = 1;
            this.btn_Next.FlatAppearance.BorderSize = 0;
            this.btn_Next.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Next.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Next.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.Location = new System.Drawing.Point(852, 566);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.Size = new System.Drawing.Size(99, 33);
            this.btn_Next.TabIndex = 73;
            this.btn_Next.Text = "เสร็จสิ้น";
            this.btn_Next.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.lb_iddepart);
            this.groupBox1.Controls.Add(this.lb_department);
            this.groupBox1.Controls.Add(this.btn_Updepart);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chkActiveLine_Department);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btn_TokenDepartment);
            this.groupBox1.Controls.Add(this.txt_LinetokenDepart);
            this.groupBox1.Controls.Add(this.btn_SendLine_Department);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox1.Location = new System.Drawing.Point(3, 222);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(908, 108);
            this.groupBox1.TabIndex = 76;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ตั้งค่าส่งข้อมูลแผนก";
            // 
            // lb_iddepart
            // 
            this.lb_iddepart.AutoSize = true;
            this.lb_iddepart.ForeColor = System.Drawing.SystemColors.Highlight;
            this.lb_iddepart.Location = new System.Drawing.Point(618, 19);
            this.lb_iddepart.Name = "lb_iddepart";
            this.lb_iddepart.Size = new System.Drawing.Size(0, 16);
            this.lb_iddepart.TabIndex = 67;
            this.lb_iddepart.Visible = false;
            // 
            // lb_department
            // 
            this.lb_department.AutoSize = true;
            this.lb_department.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lb_department.ForeColor = System.Drawing.Color.Blue;
            this.lb_department.Location = new System.Drawing.Point(390, 19);
            this.lb_department.Name = "lb_department";
            this.lb_department.Size = new System.Drawing.Size(0, 16);
            this.lb_department.TabIndex = 66;
            // 
            // btn_Updepart
            // 
            this.btn_Updepart.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Updepart.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Updepart.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Updepart.BorderRadius = 5;
            this.btn_Updepart.BorderSize = 1;
            this.btn_Updepart.Enabled = false;
            this.btn_Updepart.FlatAppearance.BorderSize = 0;
            this.btn_Updepart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Updepart.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_Updepart.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Updepart.Location = new System.Drawing.Point(657, 39);
            this.btn_Updepart.Name = "btn_Updepart";
            this.btn_Updepart.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Updepart.Size = new System.Drawing.Size(90, 26);
            this.btn_Updepart.TabIndex = 65;
            this.btn_Updepart.Text = "บันทึก";
            this.btn_Updepart.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Updepart.UseVisualStyleBackColor = false;
            this.btn_Updepart.Click += new System.EventHandler(this.btn_Updepart_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.branch_id,
            this.branch_name,
            this.Line_token,
            this.is_enable});
            this.dataGridView1.Location = new System.Drawing.Point(3, 115);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(908, 101);
            this.dataGridView1.TabIndex = 77;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // branch_id
            // 
            this.branch_id.DataPropertyName = "branch_id";
            this.branch_id.HeaderText = "รหัส";
            this.branch_id.Name = "branch_id";
            this.branch_id.ReadOnly = true;
            // 
            // branch_name
            // 
            this.branch_name.DataPropertyName = "branch_name";
            this.branch_name.HeaderText = "บริษัท";
            this.branch_name.Name = "branch_name";
            this.branch_name.ReadOnly = true;
            this.branch_name.Width = 150;
            // 
            // Line_token
            // 
            this.Line_token.DataPropertyName = "Line_token";
            this.Line_token.HeaderText = "Line Token";
            this.Line_token.Name = "Line_token";
            this.Line_token.ReadOnly = true;
            this.Line_token.Width = 350;
            // 
            // is_enable
            // 
            this.is_enable.DataPropertyName = "is_enable";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.is_enable.DefaultCellStyle = dataGridViewCellStyle3;
            this.is_enable.HeaderText = "ใช้งาน";
            this.is_enable.Name = "is_enable";
            this.is_enable.ReadOnly = true;
            this.is_enable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView2.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.department_id,
            this.department_name,
            this.LineDept});
            this.dataGridView2.Location = new System.Drawing.Point(3, 336);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowHeadersVisible = false;
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(908, 166);
            this.dataGridView2.TabIndex = 78;
            this.dataGridView2.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellClick);
            // 
            // department_id
            // 
            this.department_id.DataPropertyName = "department_id";
            this.department_id.HeaderText = "รหัส";
            this.department_id.Name = "department_id";
            this.department_id.ReadOnly = true;
            // 
            // department_name
            // 
            this.department_name.DataPropertyName = "department_name";
            this.department_name.HeaderText = "แผนก";
            this.department_name.Name = "department_name";
            this.department_name.ReadOnly = true;
            this.department_name.Width = 150;
            // 
            // LineDept
            // 
            this.LineDept.DataPropertyName = "LineDept";
            this.LineDept.HeaderText = "Line Token";
            this.LineDept.Name = "LineDept";
            this.LineDept.ReadOnly = true;
            this.LineDept.Width = 350;
            // 
            // btn_home
            // 
            this.btn_home.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_home.BackColor = System.Drawing.SystemColors.Window;
            this.btn_home.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_home.BorderColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.BorderRadius = 5;
            this.btn_home.BorderSize = 1;
            this.btn_home.FlatAppearance.BorderSize = 0;
            this.btn_home.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_home.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.btn_home.ForeColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.Image = ((System.Drawing.Image)(resources.GetObject("btn_home.Image")));
            this.btn_home.Location = new System.Drawing.Point(697, 566);
            this.btn_home.Name = "btn_home";
            this.btn_home.Padding = new System.Windows.Forms.Padding(1);
            this.btn_home.Size = new System.Drawing.Size(44, 33);
            this.btn_home.TabIndex = 79;
            this.btn_home.TextColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.UseVisualStyleBackColor = false;
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label11.Location = new System.Drawing.Point(14, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 25);
            this.label11.TabIndex = 82;
            this.label11.Text = "3";
            // 
            // pPictureBox1
            // 
            this.pPictureBox1.BackColor = System.Drawing.SystemColors.Control;
            this.pPictureBox1.BorderCapStyle = System.Drawing.Drawing2D.DashCap.Flat;
            this.pPictureBox1.BorderColor = System.Drawing.SystemColors.Highlight;
            this.pPictureBox1.BorderColor2 = System.Drawing.SystemColors.Highlight;
            this.pPictureBox1.BorderLineStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            this.pPictureBox1.BorderSize = 1;
            this.pPictureBox1.GradientAngle = 50F;
            this.pPictureBox1.Location = new System.Drawing.Point(2, 2);
            this.pPictureBox1.Name = "pPictureBox1";
            this.pPictureBox1.Size = new System.Drawing.Size(46, 46);
            this.pPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pPictureBox1.TabIndex = 81;
            this.pPictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.dataGridView2);
            this.panel1.Location = new System.Drawing.Point(40, 392);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(913, 166);
            this.panel1.TabIndex = 83;
            this.panel1.Visible = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.chk_Person);
            this.groupBox3.Controls.Add(this.chk_Department);
            this.groupBox3.Controls.Add(this.chk_Company);
            this.groupBox3.Controls.Add(this.rdo_byEmployee);
            this.groupBox3.Controls.Add(this.rdo_byGroup);
            this.groupBox3.Location = new System.Drawing.Point(43, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(908, 42);
            this.groupBox3.TabIndex = 84;
            this.groupBox3.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label5.Location = new System.Drawing.Point(253, 17);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 16);
            this.label5.TabIndex = 81;
            this.label5.Text = "การแจ้งเตือน :";
            // 
            // chk_Person
            // 
            this.chk_Person.AutoSize = true;
            this.chk_Person.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk_Person.ForeColor = System.Drawing.Color.Blue;
            this.chk_Person.Location = new System.Drawing.Point(501, 16);
            this.chk_Person.Name = "chk_Person";
            this.chk_Person.Size = new System.Drawing.Size(58, 20);
            this.chk_Person.TabIndex = 4;
            this.chk_Person.Text = "บุคคล";
            this.chk_Person.UseVisualStyleBackColor = true;
            this.chk_Person.CheckedChanged += new System.EventHandler(this.chk_Person_CheckedChanged);
            // 
            // chk_Department
            // 
            this.chk_Department.AutoSize = true;
            this.chk_Department.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk_Department.ForeColor = System.Drawing.Color.Blue;
            this.chk_Department.Location = new System.Drawing.Point(425, 16);
            this.chk_Department.Name = "chk_Department";
            this.chk_Department.Size = new System.Drawing.Size(58, 20);
            this.chk_Department.TabIndex = 3;
            this.chk_Department.Text = "แผนก";
            this.chk_Department.UseVisualStyleBackColor = true;
            this.chk_Department.CheckedChanged += new System.EventHandler(this.chk_Department_CheckedChanged);
            // 
            // chk_Company
            // 
            this.chk_Company.AutoSize = true;
            this.chk_Company.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chk_Company.ForeColor = System.Drawing.Color.Blue;
            this.chk_Company.Location = new System.Drawing.Point(349, 16);
            this.chk_Company.Name = "chk_Company";
            this.chk_Company.Size = new System.Drawing.Size(59, 20);
            this.chk_Company.TabIndex = 2;
            this.chk_Company.Text = "บริษัท";
            this.chk_Company.UseVisualStyleBackColor = true;
            this.chk_Company.CheckedChanged += new System.EventHandler(this.chk_Company_CheckedChanged);
            // 
            // rdo_byEmployee
            // 
            this.rdo_byEmployee.AutoSize = true;
            this.rdo_byEmployee.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdo_byEmployee.ForeColor = System.Drawing.Color.Blue;
            this.rdo_byEmployee.Location = new System.Drawing.Point(122, 15);
            this.rdo_byEmployee.Name = "rdo_byEmployee";
            this.rdo_byEmployee.Size = new System.Drawing.Size(123, 20);
            this.rdo_byEmployee.TabIndex = 1;
            this.rdo_byEmployee.Text = "ส่งข้อมูลรายบุคคล";
            this.rdo_byEmployee.UseVisualStyleBackColor = true;
            this.rdo_byEmployee.Visible = false;
            this.rdo_byEmployee.CheckedChanged += new System.EventHandler(this.rdo_byEmployee_CheckedChanged);
            // 
            // rdo_byGroup
            // 
            this.rdo_byGroup.AutoSize = true;
            this.rdo_byGroup.Checked = true;
            this.rdo_byGroup.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.rdo_byGroup.ForeColor = System.Drawing.Color.Red;
            this.rdo_byGroup.Location = new System.Drawing.Point(11, 12);
            this.rdo_byGroup.Name = "rdo_byGroup";
            this.rdo_byGroup.Size = new System.Drawing.Size(119, 20);
            this.rdo_byGroup.TabIndex = 0;
            this.rdo_byGroup.TabStop = true;
            this.rdo_byGroup.Text = "ส่งข้อมูลแบบกลุ่ม";
            this.rdo_byGroup.UseVisualStyleBackColor = true;
            this.rdo_byGroup.Visible = false;
            this.rdo_byGroup.CheckedChanged += new System.EventHandler(this.rdo_byGroup_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.pButton1);
            this.panel2.Controls.Add(this.txt_search);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.dataGridView3);
            this.panel2.Location = new System.Drawing.Point(40, 53);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(913, 505);
            this.panel2.TabIndex = 85;
            // 
            // pButton1
            // 
            this.pButton1.BackColor = System.Drawing.SystemColors.Window;
            this.pButton1.BackgroundColor = System.Drawing.SystemColors.Window;
            this.pButton1.BorderColor = System.Drawing.Color.SeaGreen;
            this.pButton1.BorderRadius = 5;
            this.pButton1.BorderSize = 1;
            this.pButton1.FlatAppearance.BorderSize = 0;
            this.pButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pButton1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.pButton1.ForeColor = System.Drawing.Color.SeaGreen;
            this.pButton1.Location = new System.Drawing.Point(551, 11);
            this.pButton1.Name = "pButton1";
            this.pButton1.Padding = new System.Windows.Forms.Padding(1);
            this.pButton1.Size = new System.Drawing.Size(64, 26);
            this.pButton1.TabIndex = 82;
            this.pButton1.Text = "ค้นหา";
            this.pButton1.TextColor = System.Drawing.Color.SeaGreen;
            this.pButton1.UseVisualStyleBackColor = false;
            // 
            // txt_search
            // 
            this.txt_search.BackColor = System.Drawing.SystemColors.Window;
            this.txt_search.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_search.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_search.BorderRadius = 5;
            this.txt_search.BorderSize = 1;
            this.txt_search.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_search.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_search.Location = new System.Drawing.Point(361, 13);
            this.txt_search.Margin = new System.Windows.Forms.Padding(4);
            this.txt_search.Multiline = false;
            this.txt_search.Name = "txt_search";
            this.txt_search.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_search.PasswordChar = false;
            this.txt_search.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_search.PlaceholderText = "";
            this.txt_search.Size = new System.Drawing.Size(184, 23);
            this.txt_search.TabIndex = 81;
            this.txt_search.Texts = "";
            this.txt_search.UnderlinedStyle = false;
            this.txt_search._TextChanged += new System.EventHandler(this.txt_searchChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label4.Location = new System.Drawing.Point(268, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 16);
            this.label4.TabIndex = 80;
            this.label4.Text = "ค้นหาตามรหัส :";
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.DataGridViewTextBoxColumn,
            this.Reset});
            this.dataGridView3.Location = new System.Drawing.Point(2, 52);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.RowHeadersVisible = false;
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(908, 450);
            this.dataGridView3.TabIndex = 79;
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "anSEnrollNumber";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewTextBoxColumn1.HeaderText = "รหัส";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 80;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "first_name";
            this.dataGridViewTextBoxColumn2.HeaderText = "ชื่อ - สกุล";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "branch_name";
            this.Column1.HeaderText = "บริษัท";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // DataGridViewTextBoxColumn
            // 
            this.DataGridViewTextBoxColumn.DataPropertyName = "password";
            this.DataGridViewTextBoxColumn.HeaderText = "รหัสผ่าน";
            this.DataGridViewTextBoxColumn.Name = "DataGridViewTextBoxColumn";
            this.DataGridViewTextBoxColumn.ReadOnly = true;
            this.DataGridViewTextBoxColumn.Visible = false;
            this.DataGridViewTextBoxColumn.Width = 400;
            // 
            // Reset
            // 
            this.Reset.DataPropertyName = "Reset";
            this.Reset.HeaderText = "Reset";
            this.Reset.Name = "Reset";
            this.Reset.ReadOnly = true;
            this.Reset.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Reset.Text = "Reset";
            this.Reset.UseColumnTextForButtonValue = true;
            this.Reset.Width = 80;
            // 
            // Frm_SettingLine
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.pPictureBox1);
            this.Controls.Add(this.btn_home);
            this.Controls.Add(this.btn_Back);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Name = "Frm_SettingLine";
            this.Text = "Frm_SettingLine";
            this.Load += new System.EventHandler(this.Frm_SettingLine_Load);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private pUI.pToggleButton chkActiveLine_Department;
        private pUI.pButton btn_TokenDepartment;
        private pUI.pButton btn_SendLine_Department;
        private pUI.pTextBox txt_LinetokenDepart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private pUI.pToggleButton chkActiveLine_Company;
        private pUI.pButton btn_TokenCompany;
        private pUI.pButton btn_SendLine_Company;
        private pUI.pTextBox txt_LinetokenCompany;
        private System.Windows.Forms.Label lbl_LineToken;
        private pUI.pButton btn_Back;
        private pUI.pButton btn_Next;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView2;
        private pUI.pButton btn_Upcompany;
        private pUI.pButton btn_Updepart;
        private System.Windows.Forms.Label lb_company;
        private System.Windows.Forms.Label lb_department;
        private System.Windows.Forms.Label lb_idcompany;
        private System.Windows.Forms.Label lb_iddepart;
        private pUI.pButton btn_home;
        private System.Windows.Forms.Label label11;
        private pUI.pPictureBox pPictureBox1;
        private System.Windows.Forms.CheckBox chk_ActiveCompany;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton rdo_byEmployee;
        private System.Windows.Forms.RadioButton rdo_byGroup;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView dataGridView3;
        private pUI.pButton pButton1;
        private pUI.pTextBox txt_search;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn branch_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Line_token;
        private System.Windows.Forms.DataGridViewTextBoxColumn is_enable;
        private System.Windows.Forms.DataGridViewTextBoxColumn department_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn department_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn LineDept;
        private System.Windows.Forms.CheckBox chk_Person;
        private System.Windows.Forms.CheckBox chk_Department;
        private System.Windows.Forms.CheckBox chk_Company;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewButtonColumn Reset;
    }
}
