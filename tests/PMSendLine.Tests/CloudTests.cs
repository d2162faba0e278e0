using System.Data;
using System.Linq;
using System.Windows.Forms;
using pUI;
using Xunit;

namespace PMSendLine.Tests
{
    public class CloudTests
    {
        [Fact]
        public void Login_keeps_the_user_only_when_the_cloud_knows_the_password()
        {
            using (Ui ui = new Ui())
            {
                // The admin row sits under T1, the affiliate Ui sets in Program. StartApi starts
                // the API on this same database, so 'secret' is the password it knows.
                Ui.Sql("insert into \"Employee\" (affiliate_id, \"anSEnrollNumber\", employee_no, password) values ('T1', '0', 'admin', 'secret')");
                // This is not the seeded password, so the login that reaches the API before
                // txt_Pass is set must get the wrong-password box at index 1.
                Program.passweb = "wrong";
                Frm_Login login = new Frm_Login();
                login.Show();
                Ui.Click(login, "btn_Login");
                // The answer arrives after the click returns, so the test pumps messages until the
                // timer has closed the box. With nothing listening at Program.api yet, this first
                // box is the connection error.
                ui.Until(() => ui.Boxes.Count == 1);
                Assert.Equal("Error: ไม่สามารถเชื่อมต่อ Server ได้", ui.Boxes[0]);

                // Moves Program.api to a new port with the API behind it, so the same click now
                // reaches a server.
                ui.StartApi();
                Ui.Click(login, "btn_Login");
                ui.Until(() => ui.Boxes.Count == 2);
                Assert.Equal("Error: ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง", ui.Boxes[1]);

                // With an empty password the warning is already recorded when PerformClick
                // returns, without Until, and chkLogin stays false.
                Ui.Get<pTextBox>(login, "txt_Pass").Texts = "";
                Ui.Click(login, "btn_Login");
                Assert.Equal("Warning: กรุณากรอกชื่อผู้ใช้และรหัสผ่าน", ui.Boxes[2]);
                Assert.False(Program.chkLogin);

                Ui.Get<pTextBox>(login, "txt_Pass").Texts = "secret";
                Ui.Click(login, "btn_Login");
                // Only the right password sets chkLogin. The login form then keeps user and pass
                // in Program and is disposed.
                ui.Until(() => Program.chkLogin);
                Assert.Equal("admin", Program.user);
                Assert.Equal("secret", Program.pass);
                Assert.True(login.IsDisposed);
            }
        }

        [Fact]
        public void Step2_lists_picks_saves_and_deletes_the_affiliates_clocks()
        {
            using (Ui ui = new Ui())
            {
                // Two clocks belong to T1 and one to T2, which reuses code '2'. The grid must list
                // only T1's clocks, in this order, with Back's sn in the Series column of row 1.
                Ui.Sql("insert into machine (affiliate_id, code, name, ip, port, typename, sn) values " +
                    "('T1', '1', 'Front', '10.0.0.1', 5005, 'Series S', null), ('T1', '2', 'Back', '10.0.0.2', 5006, 'Gseries 8U', 'SN9'), " +
                    "('T2', '2', 'Other site', '10.0.0.3', 5005, 'Series S', null)");
                // Premium gives Program.dbAccess a Premium Time file and Done(1) writes
                // Guide1.xml, so step 1 counts as done and btn_SyncData opens step 2 instead of
                // refusing.
                Ui.Premium();
                Ui.Done(1);
                Frm_Main main = ui.ShowMain();
                Ui.Click(Ui.Screen<uctMain>(main), "btn_SyncData");
                Frm_SyncData step2 = Ui.Screen<Frm_SyncData>(main);
                DataGridView grid = Ui.Get<DataGridView>(step2, "dataGridView1");
                Assert.Equal(new[] { "Front", "Back" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
                Assert.Equal("SN9", grid["Series", 1].Value);

                // Saving with no row picked gives the first warning. After picking row 0 (Front,
                // no serial), saving gives the second. CellClick takes the column first, then the
                // row.
                Ui.Click(step2, "btn_Upcompany");
                Ui.CellClick(grid, 0, 0);
                Ui.Click(step2, "btn_Upcompany");
                Assert.Equal(new[] { "Warning: กรุณาเลือกข้อมูลที่ต้องการแก้ไข", "Warning: ต้องมี Serial number ก่อนถึงจะบันทึกได้" }, ui.Boxes);

                // Picking Back fills the serial box and the type label from that row.
                Ui.CellClick(grid, 0, 1);
                Assert.Equal("SN9", Ui.Get<pTextBox>(step2, "txt_Series").Texts);
                Assert.Equal("Gseries 8U", Ui.Get<Label>(step2, "lbl_Series").Text);
                // Saving SN9 against code 1 moves it. Front now holds it, the count of 1 shows
                // Back no longer does, and the grid is reloaded.
                Ui.Get<pTextBox>(step2, "txt_id").Texts = "1";
                Ui.Click(step2, "btn_Upcompany");
                Assert.Equal("SN9", Ui.Sql("select sn from machine where affiliate_id = 'T1' and code = '1'"));
                Assert.Equal(1L, Ui.Sql("select count(*) from machine where sn = 'SN9'"));
                Assert.Equal("SN9", grid["Series", 0].Value);

                // With the confirm box answered No, the delete leaves all three rows.
                ui.Answer = DialogResult.No;
                Ui.CellClick(grid, 0, 1);
                Ui.Get<ContextMenuStrip>(step2, "contextMenuStrip1").Items[0].PerformClick();
                Assert.Equal(3L, Ui.Sql("select count(*) from machine"));
                ui.Answer = DialogResult.Yes;
                // Answered Yes, the delete removes only T1's code '2'. T2's row with the same code
                // stays, and one row is left in the grid.
                Ui.Get<ContextMenuStrip>(step2, "contextMenuStrip1").Items[0].PerformClick();
                Assert.Equal("T2", Ui.Sql("select affiliate_id from machine where code = '2'"));
                Assert.Equal(1, grid.Rows.Count);

                // Next marks step 2 done in Program.step2 and swaps in the step 3 screen.
                Ui.Click(step2, "btn_Next");
                Assert.Equal("true", Program.step2);
                Assert.NotNull(Ui.Screen<Frm_SettingLine>(main));
            }
        }

        [Fact]
        public void Step3_reads_and_writes_the_alert_switches_searches_and_resets_users()
        {
            using (Ui ui = new Ui())
            {
                ui.StartApi();
                // The alert_setting row turns the company and person switches on and department
                // off. Employee '0' is the admin and must not appear in the grid. C1 is a branch
                // of both T1 and T2, yet the grid must show 1001 and 1002 once each. The token id
                // is Program.prefix ('pm') joined to the enroll number by '_'.
                Ui.Sql("insert into alert_setting values ('T1', 1, 0, 1); " +
                    "insert into \"Employee\" (affiliate_id, \"anSEnrollNumber\", employee_no, first_name, password) values " +
                    "('T1', '0', 'admin', 'Admin', 'secret'), ('T1', '1001', '1001', 'Somchai', 'pw1001'), ('T1', '1002', '1002', 'Somsri', null); " +
                    "update \"Employee\" set branch_id = 'C1'; insert into \"Branch\" (affiliate_id, branch_id) values ('T1', 'C1'), ('T2', 'C1'); " +
                    "insert into device_token values ('pm_1001', 'token')");
                Ui.Done(1, 2);
                Frm_Main main = ui.ShowMain();
                Ui.Click(Ui.Screen<uctMain>(main), "btn_SettingLine");
                Frm_SettingLine step3 = Ui.Screen<Frm_SettingLine>(main);
                Assert.True(Ui.Get<CheckBox>(step3, "chk_Company").Checked);
                Assert.False(Ui.Get<CheckBox>(step3, "chk_Department").Checked);
                Assert.True(Ui.Get<CheckBox>(step3, "chk_Person").Checked);
                DataGridView grid = Ui.Get<DataGridView>(step3, "dataGridView3");
                Assert.Equal(new object[] { "1001", "1002" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                // No grid cell may carry the stored password.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => "pw1001".Equals(c.Value));

                // Ticking a switch writes to alert_setting at once, with no save click. These
                // columns come back as int, unlike count(*).
                Ui.Get<CheckBox>(step3, "chk_Department").Checked = true;
                Ui.Get<CheckBox>(step3, "chk_Company").Checked = false;
                Assert.Equal(1, Ui.Sql("select activelinedep from alert_setting"));
                Assert.Equal(0, Ui.Sql("select activelinecompany from alert_setting"));

                // Column 4 of the first row is the reset cell. The question box has an empty
                // caption and gets the default Yes, so the reset goes ahead and the user's device
                // token is gone from the table.
                Ui.CellClick(grid, 4, 0);
                ui.Until(() => ui.Boxes.Count == 2);
                Assert.Equal(": คุณต้องการ Reset ผู้ใช้รหัส 1001 [Somchai] คนนี้หรือไม่", ui.Boxes[0]);
                Assert.Equal("Success: Reset ข้อมูลผู้ใช้คนนี้แล้ว", ui.Boxes[1]);
                Assert.Equal(0L, Ui.Sql("select count(*) from device_token"));
                // The second reset of the same user asks again (box 2) and then fails, since no
                // token is left.
                Ui.CellClick(grid, 4, 0);
                ui.Until(() => ui.Boxes.Count == 4);
                Assert.Equal("Error: ไม่พบ device token ของผู้ใช้นี้", ui.Boxes[3]);

                // Setting the search text filters the grid at once to the matching user, still
                // without the password.
                Ui.Get<pTextBox>(step3, "txt_search").Texts = "1001";
                Assert.Equal(new object[] { "1001" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()), c => "pw1001".Equals(c.Value));

                // Next shows the finish box and brings back the home menu.
                Ui.Click(step3, "btn_Next");
                Assert.Equal("Success: ตั้งค่าเสร็จสิ้น พร้อมสำหรับการใช้งาน", ui.Boxes[4]);
                Assert.NotNull(Ui.Screen<uctMain>(main));
            }
        }
    }
}
