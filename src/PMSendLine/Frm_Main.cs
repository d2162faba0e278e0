/*
 * Hosts the application's pages inside splitContainer1.Panel1. On load it records which setup
 * steps are done and shows uctMain. showForm swaps in another Form as an embedded child page.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace PMSendLine
{
    public partial class Frm_Main : Form
    {
        public Frm_Main()
        {
            InitializeComponent();
        }

        private void Frm_Main_Load(object sender, EventArgs e)
        {
            // สถานะขั้นตอนที่ทำแล้ว ดูจากไฟล์ Guide
            Program.step1 = File.Exists(Application.StartupPath + "\\Guide1.xml") ? "true" : "";
            Program.step2 = File.Exists(Application.StartupPath + "\\Guide2.xml") ? "true" : "";

            // uctMain หา Frm_Main จาก OpenForms จึงต้องสร้างหลังจากหน้าต่างนี้มี Handle แล้ว
            splitContainer1.Panel1.Controls.Add(new uctMain());
        }

        /// <summary>
        /// TopLevel must be false before a Form can be added as a child control, or Controls.Add
        /// throws. Dock Fill makes the page take the whole panel.
        /// </summary>
        public void showForm(Form frm, bool chk)
        {
            frm.TopLevel = false;
            frm.FormBorderStyle = FormBorderStyle.None;
            frm.Dock = DockStyle.Fill;
            // Clear leaves only the new page in the panel.
            splitContainer1.Panel1.Controls.Clear();
            splitContainer1.Panel1.Controls.Add(frm);
            frm.Show();
        }
    }
}
