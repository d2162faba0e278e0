/*
 * A UserControl showing four large buttons that open setup and sync forms inside the running
 * Frm_Main. Each handler checks the Program step fields so that the setup screens open in order.
 * All handlers show any exception in a message box instead of letting it escape.
 */
using Npgsql;
using pUI;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PMSendLine
{
    public class uctMain : UserControl
    {
        public Panel panel3;

        private PictureBox pictureBox1;

        private pButton btn_SyncData;

        private pButton btn_TestSendLine;

        private pButton btn_SettingLine;

        private pButton btn_SettingDefault;

        private Label label11;

        private PictureBox pictureBox2;

        private PictureBox pictureBox3;

        private ClassPM ut = new ClassPM();

        /// <summary>
        /// Looked up by form name when the control is created; if no Frm_Main is open then, this
        /// stays null and each showForm call throws, which the handlers' catch blocks report.
        /// </summary>
        private Frm_Main frmmain = (Frm_Main)Application.OpenForms["Frm_Main"];

        private IContainer components = null;

        public uctMain()
        {
            InitializeComponent();
        }

        private void btn_SettingDefault_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_SettingDefault settingDefault = new Frm_SettingDefault();
                frmmain.showForm(settingDefault, false);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_SyncData_Click(object sender, EventArgs e)
        {
            try
            {
                // Sync opens only after the default setup step is recorded as the exact string
                // "true"; otherwise a warning is shown.
                if (Program.step1 == "true" )
                {
                    Frm_SyncData syncData = new Frm_SyncData();
                    frmmain.showForm(syncData, false);

                }
                else
                {
                    pMessageBox.Show("กรุณาเข้าเมนู ตั้งค่าเริ่มต้นก่อน", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }



        private void btn_SettingLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in order: step1 must be "true", then step2, and only when both are
                // "true" does the settings form open.
                if (Program.step1 != "true")
                {
                    pMessageBox.Show("กรุณาเข้าเมนู ตั้งค่าเริ่มต้น", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (Program.step1 == "true" && Program.step2 != "true")
                {
                    pMessageBox.Show("กรุณาเข้าเมนู ตั้งค่าส่งไลน์", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (Program.step1 != "true" &&  Program.step2 != "true" )
                {
                    pMessageBox.Show("กรุณาเข้าเมนู ตั้งค่าส่งไลน์", "Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                Frm_SettingLine settingLine = new Frm_SettingLine();
                frmmain.showForm(settingLine, false);
                
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btn_TestSendLine_Click(object sender, EventArgs e)
        {
            try
            {
                // Shows an informational notice only; nothing is sent from here.
                pMessageBox.Show("ตรวจสอบเครื่องบันทึกเวลาต้องเชื่อมต่ออินเตอร์เน็ตเสมอ \nเพื่อใช้ สแกนใบหน้า ลายนิ้วมือ หรือทาบบัตร แล้วส่งข้อมูลได้ทันที", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the four 157x138 buttons sit in one row at x 72, 295, 514 and 733, and
        /// each picture box fills the gap after a button, for example 72+157=229, so pictureBox1
        /// starts at 232. Layout is suspended while children are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uctMain));
            this.panel3 = new Panel();
            this.btn_SettingLine = new pButton();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.pictureBox1 = new PictureBox();
            this.btn_SyncData = new pButton();
            this.btn_TestSendLine = new pButton();
            this.btn_SettingDefault = new pButton();
            this.label11 = new Label();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)this.pictureBox3).BeginInit();
            ((ISupportInitialize)this.pictureBox2).BeginInit();
            ((ISupportInitialize)this.pictureBox1).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel3.BackColor = SystemColors.Control;
            this.panel3.Controls.Add(this.btn_SettingLine);
            this.panel3.Controls.Add(this.pictureBox3);
            this.panel3.Controls.Add(this.pictureBox2);
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Controls.Add(this.btn_SyncData);
            this.panel3.Controls.Add(this.btn_TestSendLine);
            this.panel3.Controls.Add(this.btn_SettingDefault);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new Point(11, 46);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(962, 220);
            this.panel3.TabIndex = 76;
            // 
            // btn_SettingLine
            // 
            this.btn_SettingLine.AccessibleDescription = "เพิ่ม";
            this.btn_SettingLine.AccessibleName = "Add";
            this.btn_SettingLine.BackColor = SystemColors.Control;
            this.btn_SettingLine.BackgroundColor = SystemColors.Control;
            this.btn_SettingLine.BorderColor = SystemColors.Highlight;
            this.btn_SettingLine.BorderRadius = 10;
            this.btn_SettingLine.BorderSize = 0;
            this.btn_SettingLine.FlatAppearance.BorderSize = 0;
            this.btn_SettingLine.FlatStyle = FlatStyle.Flat;
            this.btn_SettingLine.Font = new Font("Tahoma", 11.25F);
            this.btn_SettingLine.ForeColor = SystemColors.Highlight;
            this.btn_SettingLine.Image = (Image)resources.GetObject("btn_SettingLine.Image");
            this.btn_SettingLine.ImageAlign = ContentAlignment.TopCenter;
            this.btn_SettingLine.Location = new Point(514, 62);
            this.btn_SettingLine.Margin = new Padding(0);
            this.btn_SettingLine.Name = "btn_SettingLine";
            this.btn_SettingLine.Size = new Size(157, 138);
            this.btn_SettingLine.TabIndex = 71;
            this.btn_SettingLine.TextAlign = ContentAlignment.BottomCenter;
            this.btn_SettingLine.TextColor = SystemColors.Highlight;
            this.btn_SettingLine.UseVisualStyleBackColor = false;
            this.btn_SettingLine.Click += new EventHandler(this.btn_SettingLine_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            this.pictureBox3.Location = new Point(674, 104);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(44, 55);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 87;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = (Image)resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(455, 104);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(44, 55);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 86;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(232, 104);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(44, 55);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 85;
            this.pictureBox1.TabStop = false;
            // 
            // btn_SyncData
            // 
            this.btn_SyncData.AccessibleDescription = "เพิ่ม";
            this.btn_SyncData.AccessibleName = "Add";
            this.btn_SyncData.BackColor = SystemColors.Control;
            this.btn_SyncData.BackgroundColor = SystemColors.Control;
            this.btn_SyncData.BorderColor = SystemColors.Highlight;
            this.btn_SyncData.BorderRadius = 10;
            this.btn_SyncData.BorderSize = 0;
            this.btn_SyncData.FlatAppearance.BorderSize = 0;
            this.btn_SyncData.FlatStyle = FlatStyle.Flat;
            this.btn_SyncData.Font = new Font("Tahoma", 11.25F);
            this.btn_SyncData.ForeColor = SystemColors.Highlight;
            this.btn_SyncData.Image = (Image)resources.GetObject("btn_SyncData.Image");
            this.btn_SyncData.ImageAlign = ContentAlignment.TopCenter;
            this.btn_SyncData.Location = new Point(295, 62);
            this.btn_SyncData.Margin = new Padding(0);
            this.btn_SyncData.Name = "btn_SyncData";
            this.btn_SyncData.Size = new Size(157, 138);
            this.btn_SyncData.TabIndex = 70;
            this.btn_SyncData.TextAlign = ContentAlignment.BottomCenter;
            this.btn_SyncData.TextColor = SystemColors.Highlight;
            this.btn_SyncData.UseVisualStyleBackColor = false;
            this.btn_SyncData.Click += new EventHandler(this.btn_SyncData_Click);
            // 
            // btn_TestSendLine
            // 
            this.btn_TestSendLine.AccessibleDescription = "เพิ่ม";
            this.btn_TestSendLine.AccessibleName = "Add";
            this.btn_TestSendLine.BackColor = SystemColors.Control;
            this.btn_TestSendLine.BackgroundColor = SystemColors.Control;
            this.btn_TestSendLine.BorderColor = SystemColors.Highlight;
            this.btn_TestSendLine.BorderRadius = 10;
            this.btn_TestSendLine.BorderSize = 0;
            this.btn_TestSendLine.FlatAppearance.BorderSize = 0;
            this.btn_TestSendLine.FlatStyle = FlatStyle.Flat;
            this.btn_TestSendLine.Font = new Font("Tahoma", 11.25F);
            this.btn_TestSendLine.ForeColor = SystemColors.Highlight;
            this.btn_TestSendLine.Image = (Image)resources.GetObject("btn_TestSendLine.Image");
            this.btn_TestSendLine.ImageAlign = ContentAlignment.TopCenter;
            this.btn_TestSendLine.Location = new Point(733, 62);
            this.btn_TestSendLine.Margin = new Padding(0);
            this.btn_TestSendLine.Name = "btn_TestSendLine";
            this.btn_TestSendLine.Size = new Size(157, 138);
            this.btn_TestSendLine.TabIndex = 72;
            this.btn_TestSendLine.TextAlign = ContentAlignment.BottomCenter;
            this.btn_TestSendLine.TextColor = SystemColors.Highlight;
            this.btn_TestSendLine.UseVisualStyleBackColor = false;
            this.btn_TestSendLine.Click += new EventHandler(this.btn_TestSendLine_Click);
            // 
            // btn_SettingDefault
            // 
            this.btn_SettingDefault.AccessibleDescription = "เพิ่ม";
            this.btn_SettingDefault.AccessibleName = "Add";
            this.btn_SettingDefault.BackColor = SystemColors.Control;
            this.btn_SettingDefault.BackgroundColor = SystemColors.Control;
            this.btn_SettingDefault.BorderColor = SystemColors.Highlight;
            this.btn_SettingDefault.BorderRadius = 10;
            this.btn_SettingDefault.BorderSize = 0;
            this.btn_SettingDefault.FlatAppearance.BorderSize = 0;
            this.btn_SettingDefault.FlatStyle = FlatStyle.Flat;
            this.btn_SettingDefault.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btn_SettingDefault.ForeColor = SystemColors.Highlight;
            this.btn_SettingDefault.Image = (Image)resources.GetObject("btn_SettingDefault.Image");
            this.btn_SettingDefault.ImageAlign = ContentAlignment.TopCenter;
            this.btn_SettingDefault.Location = new Point(72, 62);
            this.btn_SettingDefault.Margin = new Padding(0);
            this.btn_SettingDefault.Name = "btn_SettingDefault";
            this.btn_SettingDefault.Size = new Size(157, 138);
            this.btn_SettingDefault.TabIndex = 69;
            this.btn_SettingDefault.TextAlign = ContentAlignment.BottomCenter;
            this.btn_SettingDefault.TextColor = SystemColors.Highlight;
            this.btn_SettingDefault.UseVisualStyleBackColor = false;
            this.btn_SettingDefault.Click += new EventHandler(this.btn_SettingDefault_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new Font("Tahoma", 24F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label11.ForeColor = Color.Gray;
            this.label11.Location = new Point(23, 17);
            this.label11.Name = "label11";
            this.label11.Size = new Size(238, 39);
            this.label11.TabIndex = 73;
            this.label11.Text = "ezGuide Start...";
            // 
            // uctMain
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "uctMain";
            this.Size = new Size(984, 270);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((ISupportInitialize)this.pictureBox3).EndInit();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
