using System.IO;
using System.Windows.Forms;
using pUI;
using Xunit;

namespace PMSendLine.Tests
{
    public class WizardTests
    {
        [Fact]
        public void Home_menu_keeps_the_steps_in_order_and_screens_replace_it()
        {
            File.Delete(Application.StartupPath + "\\Guide1.xml");
            File.Delete(Application.StartupPath + "\\Guide2.xml");
            using (Ui ui = new Ui())
            {
                Frm_Main main = ui.ShowMain();
                uctMain menu = Ui.Screen<uctMain>(main);
                Ui.Click(menu, "btn_SyncData");
                Ui.Click(menu, "btn_SettingLine");
                Program.step1 = "true";
                Ui.Click(menu, "btn_SettingLine");
                Assert.Equal(new[] { "Error: กรุณาเข้าเมนู ตั้งค่าเริ่มต้นก่อน", "Error: กรุณาเข้าเมนู ตั้งค่าเริ่มต้น", "Error: กรุณาเข้าเมนู ตั้งค่าส่งไลน์" }, ui.Boxes);
                Assert.Same(menu, Ui.Screen<uctMain>(main));

                Ui.Click(menu, "btn_SettingDefault");
                Frm_SettingDefault step1 = Ui.Screen<Frm_SettingDefault>(main);
                Assert.NotNull(step1);
                Assert.Null(Ui.Screen<uctMain>(main));
                Ui.Click(step1, "btn_home");
                Assert.NotNull(Ui.Screen<uctMain>(main));
            }
        }
    }
}
