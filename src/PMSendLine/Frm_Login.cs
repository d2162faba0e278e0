/*
 * Logs the user in against the configured API. The login button posts the typed user and password
 * to Program.api plus "/login" through ClassPM.Post_Login. On HTTP 200 it stores the credentials
 * and chkLogin in static Program fields and closes the form. Any other status shows the server's
 * JSON message. A null response or any exception is reported in a message box.
 */
using Newtonsoft.Json;
using pUI;
using System;
using System.Net;
using System.Net.Http;
using System.Windows.Forms;

namespace PMSendLine
{
    public partial class Frm_Login : Form
    {
        private ClassPM ut = new ClassPM();

        public Frm_Login()
        {
            InitializeComponent();
            txt_User.Texts = Program.userweb;
            txt_Pass.Texts = Program.passweb;
        }

        private async void btn_Login_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty user or password shows a warning and sends nothing.
                if (txt_User.Texts == "" || txt_Pass.Texts == "")
                {
                    pMessageBox.Show("กรุณากรอกชื่อผู้ใช้และรหัสผ่าน", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                HttpResponseMessage ResponseMsg = await ut.Post_Login(Program.api + "/login", txt_User.Texts, txt_Pass.Texts);
                // Post_Login returning null gets its own error, separate from an HTTP error
                // status.
                if (ResponseMsg == null)
                {
                    pMessageBox.Show("ไม่สามารถเชื่อมต่อ Server ได้", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (ResponseMsg.StatusCode == HttpStatusCode.OK)
                {
                    // These statics are the only trace of a successful login once the form closes.
                    Program.user = txt_User.Texts;
                    Program.pass = txt_Pass.Texts;
                    Program.chkLogin = true;
                    this.Close();
                }
                else
                {
                    // The error body must be JSON with a message key. Unparsable JSON throws, and
                    // an empty body makes msg null, so msg.message throws; both land in the catch
                    // below.
                    var result = await ResponseMsg.Content.ReadAsStringAsync();
                    DalnoVik.Model_SyncData.Message msg = JsonConvert.DeserializeObject<DalnoVik.Model_SyncData.Message>(result);
                    pMessageBox.Show(msg.message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
