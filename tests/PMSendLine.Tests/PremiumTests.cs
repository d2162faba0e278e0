using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using pUI;
using Xunit;

namespace PMSendLine.Tests
{
    public class PremiumTests
    {
        /// <summary>
        /// Opens step 2 from the home menu; the caller must have marked step 1 done first.
        /// </summary>
        private static Frm_SyncData Step2(Frm_Main main)
        {
            Ui.Click(Ui.Screen<uctMain>(main), "btn_SyncData");
            return Ui.Screen<Frm_SyncData>(main);
        }

        [Fact]
        public void Upload_sends_the_premium_time_data_to_the_cloud_and_keeps_saved_serials()
        {
            using (Ui ui = new Ui())
            {
                ui.StartApi();
                // No file exists there, so opening the Premium Time database fails. This gives two
                // error boxes, the first naming the path, and no branch reaches the database.
                Program.dbAccess = "/nonexistent/premium.mdb";
                Ui.Done(1);
                Frm_Main main = ui.ShowMain();
                Frm_SyncData step2 = Step2(main);
                Ui.Click(step2, "btn_SyncData");
                Assert.Equal(2, ui.Boxes.Count);
                Assert.All(ui.Boxes, box => Assert.StartsWith("Error: ", box));
                Assert.Contains("/nonexistent/premium.mdb", ui.Boxes[0]);
                Assert.Equal(0L, Ui.Sql("select count(*) from \"Branch\""));

                ui.Boxes.Clear();
                // Now there is a real file, plus a serial already saved for code 1. The upload
                // must fill the tables and the grid while keeping that serial.
                Ui.Premium();
                Ui.Sql("insert into machine (affiliate_id, code, name, sn) values ('T1', '1', 'Old', 'KEEP')");
                Ui.Click(step2, "btn_home");
                step2 = Step2(main);
                Ui.Click(step2, "btn_SyncData");
                // The upload runs in the background, so the test pumps messages for up to 60
                // seconds until the success box appears.
                ui.Until(() => ui.Boxes.Count == 1, 60);
                Assert.Equal("Success: อัปโหลดข้อมูลเรียบร้อยแล้ว", ui.Boxes[0]);
                DataGridView grid = Ui.Get<DataGridView>(step2, "dataGridView1");
                Assert.Equal(new[] { "Front", "Back" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Name"].Value));
                Assert.Equal("KEEP", grid["Series", 0].Value);
                Assert.Equal("Gseries 8U", grid["Typename", 1].Value);
                Assert.Equal("บริษัท ทดสอบ", Ui.Sql("select branch_name from \"Branch\" where affiliate_id = 'T1' and branch_id = 'C1'"));
                Assert.Equal("C1", Ui.Sql("select branch_id from \"Department\" where affiliate_id = 'T1' and department_id = 'D1'"));
                Assert.Equal(2L, Ui.Sql("select count(*) from \"Employee\" where affiliate_id = 'T1' and department_id = 'D1' and branch_id = 'C1'"));
            }
        }

        // A time clock at 127.0.0.1 that answers one line to the first caller, then goes away
        // (on its own thread: Get Serial's progress bar keeps the thread pool busy).
        private static int Clock(string answer)
        {
            // Port 0 lets the system pick a free port, which is read back below for the machine
            // row.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // IsBackground keeps a listener that nobody calls from holding the test process open.
            new Thread(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    byte[] line = Encoding.ASCII.GetBytes(answer + "\n");
                    client.GetStream().Write(line, 0, line.Length);
                    // Stopping the listener after its one answer makes later connections to this
                    // port fail, which the last round of Get Serial relies on.
                    listener.Stop();
                    // Keeps the connection open a moment so the reader gets the line before the
                    // socket closes.
                    Thread.Sleep(500);
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        [Fact]
        public void Get_serial_reads_the_serial_or_mac_of_the_picked_clock()
        {
            using (Ui ui = new Ui())
            {
                // Gate's type is neither Series S nor Gseries, so Get Serial must refuse it
                // without connecting; port 1 is never reached.
                Ui.Sql("insert into machine (affiliate_id, code, name, ip, port, typename) values " +
                    "('T1', '1', 'Front', '127.0.0.1', " + Clock("SN0001") + ", 'Series S'), " +
                    "('T1', '2', 'Back', '127.0.0.1', " + Clock("00-11-22-33-44-55") + ", 'Gseries 8U'), " +
                    "('T1', '3', 'Gate', '127.0.0.1', 1, 'iClock')");
                Ui.Premium();
                Ui.Done(1);
                Frm_SyncData step2 = Step2(ui.ShowMain());
                DataGridView grid = Ui.Get<DataGridView>(step2, "dataGridView1");
                pTextBox serial = Ui.Get<pTextBox>(step2, "txt_Series");
                // Without a picked row, Get Serial gives the first box; with Gate picked, it gives
                // the second.
                Ui.Click(step2, "btn_GetSeries");
                Ui.CellClick(grid, 0, 2);
                Ui.Click(step2, "btn_GetSeries");
                Assert.Equal(new[] { "Error: กรุณาเลือกเครื่องสแกน ในตาราง", "โปรดตรวจสอบ: ระบบอ่านได้แค่ Series S กับ Series U เท่านั้น " }, ui.Boxes);

                // Front answers its line through FK_GetProductData, and the form shows that line
                // as the serial.
                Ui.CellClick(grid, 0, 0);
                Ui.Click(step2, "btn_GetSeries");
                Assert.Equal("SN0001", serial.Texts);
                // Get Serial leaves a worker in the form's thread field. Both workers are kept so
                // the test can wait for them before Ui disposes the forms.
                Thread first = Ui.Get<Thread>(step2, "thread");
                Ui.CellClick(grid, 0, 1);
                // Back answers a MAC, which GetProperty parses into six hex bytes; the box shows
                // them joined by dashes.
                Ui.Click(step2, "btn_GetSeries");
                Assert.Equal("00-11-22-33-44-55", serial.Texts);
                // Saving stores the value just read as Back's serial.
                Ui.Click(step2, "btn_Upcompany");
                Assert.Equal("00-11-22-33-44-55", Ui.Sql("select sn from machine where code = '2'"));

                // Both clocks have stopped listening, so these reads fail. FK_ConnectNet returns
                // RUNERR_NO_OPEN_COMM, whose text 'No Open Comm' is ReturnResultPrint's, and Open
                // returns -1, shown as a connect failure.
                ui.Boxes.Clear();
                Ui.CellClick(grid, 0, 0);
                Ui.Click(step2, "btn_GetSeries");
                Ui.CellClick(grid, 0, 1);
                Ui.Click(step2, "btn_GetSeries");
                Assert.Equal(new[] { "Error: No Open Comm", "Error: Connect Device Fail" }, ui.Boxes);
                Thread second = Ui.Get<Thread>(step2, "thread");
                // Waits up to 300 seconds for both workers to end before the forms are disposed.
                ui.Until(() => !first.IsAlive && !second.IsAlive, 300);
            }
        }
    }
}
