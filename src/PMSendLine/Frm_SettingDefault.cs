/*
 * Edits the program's connection and web settings, prefilled from static Program fields. Next
 * writes them to system.xml beside the executable, encrypting the access, sql and passweb entries
 * through ClassPM.Encrypt. It then copies the plain values into Program, marks step one done by
 * writing Guide1.xml, and shows Frm_SyncData in the main window. Home replaces the panel with a
 * new uctMain.
 */
using pUI;
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PMSendLine
{
    public partial class Frm_SettingDefault : Form
    {
        uctMain Umain;
        ClassPM ut = new ClassPM();
        /// <summary>
        /// Looked up by name when this form is constructed, so Frm_Main must already be open.
        /// Otherwise the cast yields null and later uses of frmmain throw.
        /// </summary>
        private Frm_Main frmmain = (Frm_Main)Application.OpenForms["Frm_Main"];

        public Frm_SettingDefault()
        {
            InitializeComponent();
            txt_Access.Texts = Program.dbAccess;
            txt_SQL.Texts = Program.dbSQL;
            txt_DBName.Texts = Program.dbName;
            txt_Affiliate.Texts = Program.affiliate_id;
            txt_UserWeb.Texts = Program.userweb;
            txt_PassWeb.Texts = Program.passweb;
            txt_Prefix.Texts = Program.prefix;
            txt_Api.Texts = Program.api;
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            try
            {
                // เขียนที่เดียวกับที่ Program อ่าน (XmlReader อ่าน path เป็น URI)
                using (XmlWriter writer = XmlWriter.Create(Path.Combine(Application.StartupPath, "system.xml")))
                {
                    writer.WriteStartElement("SYSTEM");
                    // Only access, sql and passweb go through Encrypt; every other element is
                    // stored exactly as typed.
                    writer.WriteElementString("access", ut.Encrypt(txt_Access.Texts));
                    writer.WriteElementString("sql", ut.Encrypt(txt_SQL.Texts));
                    writer.WriteElementString("dbname", txt_DBName.Texts);
                    writer.WriteElementString("affiliate_id", txt_Affiliate.Texts);
                    writer.WriteElementString("userweb", txt_UserWeb.Texts);
                    writer.WriteElementString("passweb", ut.Encrypt(txt_PassWeb.Texts));
                    writer.WriteElementString("prefix", txt_Prefix.Texts);
                    writer.WriteElementString("api", txt_Api.Texts);
                    writer.WriteEndElement();
                    writer.Flush();
                }
                // Program is updated only after the file is written, so a failed write leaves the
                // in-memory settings unchanged and shows the exception instead.
                Program.dbAccess = txt_Access.Texts;
                Program.dbSQL = txt_SQL.Texts;
                Program.dbName = txt_DBName.Texts;
                Program.affiliate_id = txt_Affiliate.Texts;
                Program.userweb = txt_UserWeb.Texts;
                Program.passweb = txt_PassWeb.Texts;
                Program.prefix = txt_Prefix.Texts;
                Program.api = txt_Api.Texts;

                // Frm_Main_Load checks for this file's existence to set step1 on the next start;
                // Program.step1 is set here so the current session agrees.
                ut.WriteGuide(Application.StartupPath + "\\Guide1.xml");
                Program.step1 = "true";
                Frm_SyncData fm = new Frm_SyncData();
                // Replaces this page in Frm_Main's panel with the sync page.
                frmmain.showForm(fm, false);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_home_Click(object sender, EventArgs e)
        {
            Umain = new uctMain();
            // Unlike showForm, this adds the user control straight to Frm_Main's panel, which
            // needs splitContainer1 to be reachable from outside Frm_Main.
            frmmain.splitContainer1.Panel1.Controls.Clear();
            frmmain.splitContainer1.Panel1.Controls.Add(Umain);
        }
    }
}
