namespace PMSendLine
{
    partial class Frm_SyncData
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_SyncData));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lbl_Series = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_Port = new pUI.pTextBox();
            this.btn_GetSeries = new pUI.pButton();
            this.txt_id = new pUI.pTextBox();
            this.btn_Upcompany = new pUI.pButton();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_IP = new pUI.pTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_Series = new pUI.pTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_Machine = new pUI.pTextBox();
            this.btn_SyncData = new pUI.pButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Port = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Series = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Typename = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ลบขอมลToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_Back = new pUI.pButton();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btn_home = new pUI.pButton();
            this.btn_Next = new pUI.pButton();
            this.label11 = new System.Windows.Forms.Label();
            this.pPictureBox1 = new pUI.pPictureBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.lbl_Series);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txt_Port);
            this.groupBox1.Controls.Add(this.btn_GetSeries);
            this.groupBox1.Controls.Add(this.txt_id);
            this.groupBox1.Controls.Add(this.btn_Upcompany);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txt_IP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txt_Series);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txt_Machine);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.groupBox1.Location = new System.Drawing.Point(38, 63);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(908, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ตั้งค่าเครื่องสแกน";
            // 
            // lbl_Series
            // 
            this.lbl_Series.AutoSize = true;
            this.lbl_Series.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.lbl_Series.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Series.Location = new System.Drawing.Point(160, 15);
            this.lbl_Series.Name = "lbl_Series";
            this.lbl_Series.Size = new System.Drawing.Size(48, 16);
            this.lbl_Series.TabIndex = 84;
            this.lbl_Series.Text = "Series";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(464, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(31, 16);
            this.label6.TabIndex = 83;
            this.label6.Text = "Port";
            // 
            // txt_Port
            // 
            this.txt_Port.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Port.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Port.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_Port.BorderRadius = 5;
            this.txt_Port.BorderSize = 1;
            this.txt_Port.Enabled = false;
            this.txt_Port.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Port.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_Port.Location = new System.Drawing.Point(501, 40);
            this.txt_Port.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Port.Multiline = false;
            this.txt_Port.Name = "txt_Port";
            this.txt_Port.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Port.PasswordChar = false;
            this.txt_Port.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_Port.PlaceholderText = "";
            this.txt_Port.Size = new System.Drawing.Size(49, 23);
            this.txt_Port.TabIndex = 82;
            this.txt_Port.Texts = "5005";
            this.txt_Port.UnderlinedStyle = false;
            // 
            // btn_GetSeries
            // 
            this.btn_GetSeries.BackColor = System.Drawing.SystemColors.Window;
            this.btn_GetSeries.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_GetSeries.BorderColor = System.Drawing.Color.DarkOrange;
            this.btn_GetSeries.BorderRadius = 5;
            this.btn_GetSeries.BorderSize = 1;
            this.btn_GetSeries.FlatAppearance.BorderSize = 0;
            this.btn_GetSeries.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_GetSeries.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_GetSeries.ForeColor = System.Drawing.Color.DarkOrange;
            this.btn_GetSeries.Location = new System.Drawing.Point(619, 15);
            this.btn_GetSeries.Name = "btn_GetSeries";
            this.btn_GetSeries.Padding = new System.Windows.Forms.Padding(1);
            this.btn_GetSeries.Size = new System.Drawing.Size(77, 23);
            this.btn_GetSeries.TabIndex = 81;
            this.btn_GetSeries.Text = "Get Serial";
            this.btn_GetSeries.TextColor = System.Drawing.Color.DarkOrange;
            this.btn_GetSeries.UseVisualStyleBackColor = false;
            this.btn_GetSeries.Click += new System.EventHandler(this.btn_GetSeries_Click);
            // 
            // txt_id
            // 
            this.txt_id.BackColor = System.Drawing.SystemColors.Window;
            this.txt_id.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_id.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_id.BorderRadius = 5;
            this.txt_id.BorderSize = 1;
            this.txt_id.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_id.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_id.Location = new System.Drawing.Point(7, 18);
            this.txt_id.Margin = new System.Windows.Forms.Padding(4);
            this.txt_id.Multiline = false;
            this.txt_id.Name = "txt_id";
            this.txt_id.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_id.PasswordChar = false;
            this.txt_id.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_id.PlaceholderText = "";
            this.txt_id.Size = new System.Drawing.Size(51, 23);
            this.txt_id.TabIndex = 80;
            this.txt_id.Texts = "";
            this.txt_id.UnderlinedStyle = false;
            this.txt_id.Visible = false;
            this.txt_id._TextChanged += new System.EventHandler(this.txt_id__TextChanged);
            // 
            // btn_Upcompany
            // 
            this.btn_Upcompany.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Upcompany.BackColor = System.Drawing.SystemColors.Window;
            this.btn_Upcompany.BackgroundColor = System.Drawing.SystemColors.Window;
            this.btn_Upcompany.BorderColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.BorderRadius = 5;
            this.btn_Upcompany.BorderSize = 1;
            this.btn_Upcompany.FlatAppearance.BorderSize = 0;
            this.btn_Upcompany.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Upcompany.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Upcompany.ForeColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.Location = new System.Drawing.Point(812, 39);
            this.btn_Upcompany.Name = "btn_Upcompany";
            this.btn_Upcompany.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Upcompany.Size = new System.Drawing.Size(90, 26);
            this.btn_Upcompany.TabIndex = 79;
            this.btn_Upcompany.Text = "บันทึก";
            this.btn_Upcompany.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Upcompany.UseVisualStyleBackColor = false;
            this.btn_Upcompany.Click += new System.EventHandler(this.btn_Upcompany_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(293, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(19, 16);
            this.label2.TabIndex = 78;
            this.label2.Text = "IP";
            // 
            // txt_IP
            // 
            this.txt_IP.BackColor = System.Drawing.SystemColors.Window;
            this.txt_IP.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_IP.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_IP.BorderRadius = 5;
            this.txt_IP.BorderSize = 1;
            this.txt_IP.Enabled = false;
            this.txt_IP.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_IP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_IP.Location = new System.Drawing.Point(318, 40);
            this.txt_IP.Margin = new System.Windows.Forms.Padding(4);
            this.txt_IP.Multiline = false;
            this.txt_IP.Name = "txt_IP";
            this.txt_IP.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_IP.PasswordChar = false;
            this.txt_IP.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_IP.PlaceholderText = "";
            this.txt_IP.Size = new System.Drawing.Size(122, 23);
            this.txt_IP.TabIndex = 77;
            this.txt_IP.Texts = "";
            this.txt_IP.UnderlinedStyle = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(585, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 16);
            this.label1.TabIndex = 76;
            this.label1.Text = "S/N";
            // 
            // txt_Series
            // 
            this.txt_Series.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Series.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Series.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_Series.BorderRadius = 5;
            this.txt_Series.BorderSize = 1;
            this.txt_Series.Enabled = false;
            this.txt_Series.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Series.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_Series.Location = new System.Drawing.Point(619, 40);
            this.txt_Series.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Series.Multiline = false;
            this.txt_Series.Name = "txt_Series";
            this.txt_Series.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Series.PasswordChar = false;
            this.txt_Series.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_Series.PlaceholderText = "";
            this.txt_Series.Size = new System.Drawing.Size(166, 23);
            this.txt_Series.TabIndex = 75;
            this.txt_Series.Texts = "";
            this.txt_Series.UnderlinedStyle = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(102, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(56, 16);
            this.label5.TabIndex = 74;
            this.label5.Text = "ชื่อเครื่อง";
            // 
            // txt_Machine
            // 
            this.txt_Machine.BackColor = System.Drawing.SystemColors.Window;
            this.txt_Machine.BorderColor = System.Drawing.Color.RoyalBlue;
            this.txt_Machine.BorderFocusColor = System.Drawing.Color.HotPink;
            this.txt_Machine.BorderRadius = 5;
            this.txt_Machine.BorderSize = 1;
            this.txt_Machine.Enabled = false;
            this.txt_Machine.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.txt_Machine.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.txt_Machine.Location = new System.Drawing.Point(163, 40);
            this.txt_Machine.Margin = new System.Windows.Forms.Padding(4);
            this.txt_Machine.Multiline = false;
            this.txt_Machine.Name = "txt_Machine";
            this.txt_Machine.Padding = new System.Windows.Forms.Padding(7, 3, 7, 3);
            this.txt_Machine.PasswordChar = false;
            this.txt_Machine.PlaceholderColor = System.Drawing.Color.DarkGray;
            this.txt_Machine.PlaceholderText = "";
            this.txt_Machine.Size = new System.Drawing.Size(104, 23);
            this.txt_Machine.TabIndex = 73;
            this.txt_Machine.Texts = "";
            this.txt_Machine.UnderlinedStyle = false;
            // 
            // btn_SyncData
            // 
            this.btn_SyncData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_SyncData.BackColor = System.Drawing.SystemColors.Highlight;
            this.btn_SyncData.BackgroundColor = System.Drawing.SystemColors.Highlight;
            this.btn_SyncData.BorderColor = System.Drawing.SystemColors.Highlight;
            this.btn_SyncData.BorderRadius = 5;
            this.btn_SyncData.BorderSize = 1;
            this.btn_SyncData.FlatAppearance.BorderSize = 0;
            this.btn_SyncData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_SyncData.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_SyncData.ForeColor = System.Drawing.Color.White;
            this.btn_SyncData.Location = new System.Drawing.Point(38, 12);
            this.btn_SyncData.Name = "btn_SyncData";
            this.btn_SyncData.Padding = new System.Windows.Forms.Padding(1);
            this.btn_SyncData.Size = new System.Drawing.Size(908, 38);
            this.btn_SyncData.TabIndex = 71;
            this.btn_SyncData.Text = "Premium Time >>> อัปโหลดข้อมูล ไปยัง >>> Cloud Server";
            this.btn_SyncData.TextColor = System.Drawing.Color.White;
            this.btn_SyncData.UseVisualStyleBackColor = false;
            this.btn_SyncData.Click += new System.EventHandler(this.btn_SyncData_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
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
            this.Code,
            this.Name,
            this.IP,
            this.Port,
            this.Series,
            this.Typename});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.Location = new System.Drawing.Point(38, 144);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(908, 416);
            this.dataGridView1.TabIndex = 72;
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // Code
            // 
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "รหัส";
            this.Code.Name = "Code";
            this.Code.ReadOnly = true;
            // 
            // Name
            // 
            this.Name.DataPropertyName = "Name";
            this.Name.HeaderText = "ชื่อเครื่อง";
            this.Name.Name = "Name";
            this.Name.ReadOnly = true;
            this.Name.Width = 200;
            // 
            // IP
            // 
            this.IP.DataPropertyName = "IP";
            this.IP.HeaderText = "IP";
            this.IP.Name = "IP";
            this.IP.ReadOnly = true;
            this.IP.Width = 150;
            // 
            // Port
            // 
            this.Port.DataPropertyName = "Port";
            this.Port.HeaderText = "Port";
            this.Port.Name = "Port";
            this.Port.ReadOnly = true;
            // 
            // Series
            // 
            this.Series.DataPropertyName = "Series";
            this.Series.HeaderText = "Serial Or Mac";
            this.Series.Name = "Series";
            this.Series.ReadOnly = true;
            this.Series.Width = 200;
            // 
            // Typename
            // 
            this.Typename.DataPropertyName = "Typename";
            this.Typename.HeaderText = "Type";
            this.Typename.Name = "Typename";
            this.Typename.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ลบขอมลToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(124, 26);
            // 
            // ลบขอมลToolStripMenuItem
            // 
            this.ลบขอมลToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ลบขอมลToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("ลบขอมลToolStripMenuItem.Image")));
            this.ลบขอมลToolStripMenuItem.Name = "ลบขอมลToolStripMenuItem";
            this.ลบขอมลToolStripMenuItem.Size = new System.Drawing.Size(123, 22);
            this.ลบขอมลToolStripMenuItem.Text = "ลบข้อมูล";
            this.ลบขอมลToolStripMenuItem.Click += new System.EventHandler(this.ลบขอมลToolStripMenuItem_Click);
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
            this.btn_Back.Location = new System.Drawing.Point(742, 566);
            this.btn_Back.Name = "btn_Back";
            this.btn_Back.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Back.Size = new System.Drawing.Size(99, 33);
            this.btn_Back.TabIndex = 74;
            this.btn_Back.Text = "<< ย้อนกลับ";
            this.btn_Back.TextColor = System.Drawing.Color.Salmon;
            this.btn_Back.UseVisualStyleBackColor = false;
            this.btn_Back.Click += new System.EventHandler(this.btn_Back_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(37, 22);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(347, 25);
            this.progressBar1.TabIndex = 75;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.SteelBlue;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Location = new System.Drawing.Point(280, 77);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 67);
            this.panel1.TabIndex = 76;
            this.panel1.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(385, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 77;
            this.label4.Text = "100 %";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(222)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(18, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 76;
            this.label3.Text = "0";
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
            this.btn_home.Location = new System.Drawing.Point(692, 566);
            this.btn_home.Name = "btn_home";
            this.btn_home.Padding = new System.Windows.Forms.Padding(1);
            this.btn_home.Size = new System.Drawing.Size(44, 33);
            this.btn_home.TabIndex = 77;
            this.btn_home.TextColor = System.Drawing.SystemColors.Highlight;
            this.btn_home.UseVisualStyleBackColor = false;
            this.btn_home.Click += new System.EventHandler(this.btn_home_Click);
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
            this.btn_Next.Location = new System.Drawing.Point(847, 566);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.Size = new System.Drawing.Size(99, 33);
            this.btn_Next.TabIndex = 78;
            this.btn_Next.Text = "ถัดไป >>";
            this.btn_Next.TextColor = System.Drawing.Color.SeaGreen;
            this.btn_Next.UseVisualStyleBackColor = false;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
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
            this.label11.Text = "2";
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
            // Frm_SyncData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 611);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.pPictureBox1);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_home);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn_Back);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btn_SyncData);
            this.Controls.Add(this.groupBox1);
            this.Text = "Frm_SyncData";
            this.Load += new System.EventHandler(this.Frm_SyncData_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pPictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private pUI.pButton btn_SyncData;
        private System.Windows.Forms.Label label5;
        private pUI.pTextBox txt_Machine;
        private System.Windows.Forms.Label label2;
        private pUI.pTextBox txt_IP;
        private System.Windows.Forms.Label label1;
        private pUI.pTextBox txt_Series;
        private System.Windows.Forms.DataGridView dataGridView1;
        private pUI.pButton btn_Back;
        private pUI.pButton btn_Upcompany;
        private pUI.pTextBox txt_id;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private pUI.pButton btn_home;
        private pUI.pButton btn_Next;
        private System.Windows.Forms.Label label11;
        private pUI.pPictureBox pPictureBox1;
        private pUI.pButton btn_GetSeries;
        private System.Windows.Forms.Label label6;
        private pUI.pTextBox txt_Port;
        private System.Windows.Forms.Label lbl_Series;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private new System.Windows.Forms.DataGridViewTextBoxColumn Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn IP;
        private System.Windows.Forms.DataGridViewTextBoxColumn Port;
        private System.Windows.Forms.DataGridViewTextBoxColumn Series;
        private System.Windows.Forms.DataGridViewTextBoxColumn Typename;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem ลบขอมลToolStripMenuItem;
    }
}
