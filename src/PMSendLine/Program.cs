/*
 * Starts the application by loading connection and account settings from system.xml into the
 * static fields below. It then picks which form to run from whether the configured database holds
 * a row for the configured affiliate_id. The static fields are shared state that other code reads;
 * uctMain, for example, gates its menus on the step fields. Main can run two message loops one
 * after another, so the login form must close before the main form opens.
 */
using pUI;
using System;
using System.IO;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Windows.Forms;
using System.Xml;

namespace PMSendLine
{
	internal static class Program
	{
		public static string user = "";

		public static string pass = "";

		public static string userweb = "";

		public static string passweb = "";

		public static string dbAccess = "";

        public static string dbSQL = "";

        public static string dbName = "";

		/// <summary>
		/// Read after the first message loop ends; when true, a main form is run next.
		/// </summary>
		public static bool chkLogin = false;

        /// <summary>
        /// True only when the affiliate lookup found a row; reset to false in Main's outer error
        /// handler.
        /// </summary>
        public static bool chkConnect = false;

        public static string status = "";

        /// <summary>
        /// Step flags hold text, and uctMain treats a step as done only when it equals exactly
        /// "true".
        /// </summary>
        public static string step1 = "";

        public static string step2 = "";

        public static string step3 = "";

        public static string step4 = "";

        public static string affiliate_id = "";

        public static string prefix = "";

        /// <summary>
        /// Default endpoint, replaced by the text of an api element in system.xml when one is
        /// present.
        /// </summary>
        public static string api = "http://203.0.113.10:7112";

        [STAThread]
		private static void Main()
		{
            ClassPM ut = new ClassPM();
            ClassConn cls = new ClassConn();
            Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try
			{
                try
                {
                    // Each start element is matched by name. The access, sql and passweb values go
                    // through ut.Decrypt, the rest are stored as read, and unknown elements are
                    // ignored. A missing file, malformed XML or a failing decrypt ends reading
                    // early, and any fields already set keep their values.
                    using (XmlReader xmlreader = XmlReader.Create(Application.StartupPath + "\\system.xml"))
                    {
                        while (xmlreader.Read())
                        {
                            if (xmlreader.IsStartElement())
                            {
                                switch (xmlreader.Name)
                                {
                                    case "access":
                                        dbAccess = ut.Decrypt(xmlreader.ReadString());
                                        break;
                                    case "sql":
                                        dbSQL = ut.Decrypt(xmlreader.ReadString());    
                                        break;
                                    case "dbname":
                                        dbName = xmlreader.ReadString();    
                                        break;                                    
                                    case "affiliate_id":
                                        affiliate_id = xmlreader.ReadString();    
                                        break;
                                    case "userweb":
                                        userweb = xmlreader.ReadString();    
                                        break;
                                    case "passweb":
                                        passweb = ut.Decrypt(xmlreader.ReadString());    
                                        break;
                                    case "prefix":
                                        prefix = xmlreader.ReadString();    
                                        break;
                                    case "api":
                                        api = xmlreader.ReadString();
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // ไม่ต้องแสดง Error ใดๆ
                    
                        string filePath = Application.StartupPath + "\\Guide1.xml";

                        // ตรวจสอบว่าไฟล์นี้มีอยู่หรือไม่
                        if (File.Exists(filePath))
                        {
                            // ลบไฟล์
                            File.Delete(filePath);
                        }
                        filePath = Application.StartupPath + "\\Guide2.xml";

                        // ตรวจสอบว่าไฟล์นี้มีอยู่หรือไม่
                        if (File.Exists(filePath))
                        {
                            // ลบไฟล์
                            File.Delete(filePath);
                        }
                }
                // With no sql value, for example when system.xml is missing, the database is
                // skipped and the main form runs with chkConnect still false.
                if (dbSQL != "")
                {
                    // เก็บ ServerName และ Database ลงในตัวแปร strcon
                    cls.strcon = dbSQL;

                    // Single quotes in affiliate_id are doubled so it stays one SQL string
                    // literal: an id of a'b becomes 'a''b'.
                    string sqls = "select * from \"Affiliate_Master\" where affiliate_id = '" + (affiliate_id ?? "").Replace("'", "''") + "' ";
                    DataTable cm = cls.QueryDataTable(sqls);
                    // A matching affiliate row sends the user through the login form first;
                    // otherwise the main form opens without login.
                    if (cm.Rows.Count > 0)
                    {
                        chkConnect = true;
                        Application.Run(new Frm_Login());
                    }
                    else
                    {
                        Application.Run(new Frm_Main());
                    }

                    // Runs after whichever form above has closed, so a successful login leads to a
                    // second message loop with the main form.
                    if (chkLogin == true)
                    {
                        // ให้เข้าหน้า Main เพื่อให้เรียกใช้ฟังชั่นบน Server ได้
                        Application.Run(new Frm_Main());
                    }
                }
                else
                {
                    Application.Run(new Frm_Main());
                }
            }
			catch (Exception ex)
			{
                // A failed query, or any exception escaping a running form, is shown here, and
                // then the main form runs with chkConnect false.
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                chkConnect = false;
                Application.Run(new Frm_Main());
			}
		}

        /// <summary>
        /// Returns whether the current Windows identity belongs to the built-in Administrators
        /// role.
        /// </summary>
        private static bool IsRunAsAdmin()
        {
            // ดึง Windows Identity ของผู้ใช้ปัจจุบัน
            var identity = WindowsIdentity.GetCurrent();
            var principal = new WindowsPrincipal(identity);

            // ตรวจสอบว่าผู้ใช้นั้นมีสิทธิ์ Administrator หรือไม่
            return principal.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }
}
