/*
 * Tests of the home menu's step order, of step 1's settings, and of what Main opens at start. Step
 * 1's answers go to system.xml in the startup folder, and Ui.Start then makes Main read them back.
 * The last test writes that file by hand, using ClassPM.Encrypt where a setting is read encrypted,
 * to reach the new-affiliate, database-down and unreadable-settings cases. CloseWindows makes Ui
 * record and close the window Main opens.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using pUI;
using Xunit;

namespace PMSendLine.Tests
{
    public class WizardTests
    {
        /// <summary>
        /// Main reads the settings from this file and step 1 writes them; tests overwrite it.
        /// </summary>
        private static readonly string SystemXml = Path.Combine(Application.StartupPath, "system.xml");

        [Fact]
        public void Home_menu_keeps_the_steps_in_order_and_screens_replace_it()
        {
            using (Ui ui = new Ui())
            {
                Frm_Main main = ui.ShowMain();
                uctMain menu = Ui.Screen<uctMain>(main);
                // With no step done, the step 2, step 3 and test screens must each refuse with a
                // box. Program.step1 is then set directly, with no guide file, to see the step 3
                // refusal change once step 1 counts as done.
                Ui.Click(menu, "btn_SyncData");
                Ui.Click(menu, "btn_SettingLine");
                Program.step1 = "true";
                Ui.Click(menu, "btn_SettingLine");
                Ui.Click(menu, "btn_TestSendLine");
                Assert.Equal(new[] { "Error: กรุณาเข้าเมนู ตั้งค่าเริ่มต้นก่อน", "Error: กรุณาเข้าเมนู ตั้งค่าเริ่มต้น", "Error: กรุณาเข้าเมนู ตั้งค่าส่งไลน์" }, ui.Boxes.Take(3));
                Assert.StartsWith("OK: ตรวจสอบเครื่องบันทึกเวลาต้องเชื่อมต่ออินเตอร์เน็ตเสมอ", ui.Boxes[3]);
                // None of the four clicks changed the screen: the same menu is still shown.
                Assert.Same(menu, Ui.Screen<uctMain>(main));

                // Step 1 opens with nothing done and replaces the menu in the panel; btn_home
                // brings a menu back.
                Ui.Click(menu, "btn_SettingDefault");
                Frm_SettingDefault step1 = Ui.Screen<Frm_SettingDefault>(main);
                Assert.NotNull(step1);
                Assert.Null(Ui.Screen<uctMain>(main));
                Ui.Click(step1, "btn_home");
                Assert.NotNull(Ui.Screen<uctMain>(main));
            }
        }

        [Fact]
        public void Step1_writes_the_settings_that_the_start_reads_back()
        {
            using (Ui ui = new Ui())
            {
                string premium = Ui.Premium();
                Frm_Main main = ui.ShowMain();
                Ui.Click(Ui.Screen<uctMain>(main), "btn_SettingDefault");
                Frm_SettingDefault step1 = Ui.Screen<Frm_SettingDefault>(main);
                // Step 1 starts from Program's settings, here the test database Ui set.
                Assert.Equal(Ui.Db, Ui.Get<pTextBox>(step1, "txt_SQL").Texts);
                Ui.Get<pTextBox>(step1, "txt_PassWeb").Texts = "secret";
                Ui.Get<pTextBox>(step1, "txt_Api").Texts = "http://127.0.0.1:7112";
                // Next sets Program.step1, writes Guide1.xml and moves on to step 2.
                Ui.Click(step1, "btn_Next");
                Assert.NotNull(Ui.Screen<Frm_SyncData>(main));
                Assert.Equal("true", Program.step1);
                Assert.True(File.Exists(Ui.Guide(1)));
                // The web password is saved, since Start gives it back below, but not as plain
                // text.
                Assert.DoesNotContain("secret", File.ReadAllText(SystemXml));
                // Disposed so that the only window CloseWindows records is the one Start opens.
                main.Dispose();

                // Cleared so the checks after Start pass only if Main reloads every value from
                // system.xml.
                Program.dbAccess = Program.dbSQL = Program.affiliate_id = Program.passweb = Program.api = "";
                // T1 is now a known affiliate, so Main opens the login window rather than
                // Frm_Main.
                Ui.Sql("insert into \"Affiliate_Master\" values ('T1')");
                ui.CloseWindows = true;
                Ui.Start();
                Assert.Equal(new[] { "Frm_Login" }, ui.Windows);
                Assert.Equal(premium, Program.dbAccess);
                Assert.Equal(Ui.Db, Program.dbSQL);
                Assert.Equal("T1", Program.affiliate_id);
                Assert.Equal("secret", Program.passweb);
                Assert.Equal("http://127.0.0.1:7112", Program.api);
            }
        }

        [Fact]
        public void Start_opens_the_main_window_for_a_new_affiliate_a_database_down_or_no_settings()
        {
            using (Ui ui = new Ui())
            {
                ClassPM ut = new ClassPM();
                ui.CloseWindows = true;
                // An encrypted connection to the test database and an affiliate missing from the
                // emptied Affiliate_Master: Main opens Frm_Main.
                File.WriteAllText(SystemXml, "<SYSTEM><sql>" + ut.Encrypt(Ui.Db) + "</sql><affiliate_id>NEW</affiliate_id></SYSTEM>");
                Ui.Start();
                Assert.Equal(new[] { "Frm_Main" }, ui.Windows);

                ui.Windows.Clear();
                // A connection to port 1 fails, giving one error box, and Frm_Main still opens.
                File.WriteAllText(SystemXml, "<SYSTEM><sql>" + ut.Encrypt("Host=127.0.0.1;Port=1;Username=postgres") + "</sql></SYSTEM>");
                Ui.Start();
                Assert.StartsWith("Error: ", Assert.Single(ui.Boxes));
                Assert.Equal(new[] { "Frm_Main" }, ui.Windows);

                ui.Windows.Clear();
                // Both guides are present and system.xml is neither encrypted nor well-formed.
                // Main still opens Frm_Main after one box, and the guide files are deleted.
                Program.dbSQL = "";
                Ui.Done(1, 2);
                File.WriteAllText(SystemXml, "<SYSTEM><access>not encrypted</access>");
                Ui.Start();
                Assert.Equal(new[] { "Frm_Main" }, ui.Windows);
                Assert.Single(ui.Boxes);
                Assert.False(File.Exists(Ui.Guide(1)) || File.Exists(Ui.Guide(2)));
            }
        }
    }
}
