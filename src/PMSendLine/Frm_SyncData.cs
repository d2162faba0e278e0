/*
 * Lists the scanner machines of the current affiliate from the SQL database, lets the user pick a
 * row to fill the edit boxes, read that device's serial or MAC, and save or delete the machine.
 * The sync button fills the shared dataRoot from the Access tables Company, Machine, DEPARTMENTS
 * and USERINFO, one Upload method per list, then posts dataRoot to the API's sync_insert endpoint.
 * Clicking a grid row is what fills txt_id, and the save, Get Serial and delete handlers all
 * refuse to work while txt_id is empty. Device reading picks one of two SDK paths by the type name
 * held in lbl_Series, while a background thread animates the progress panel.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Threading;
using Riss.Devices;
using System.Threading.Tasks;
using Microsoft.Win32;
using System.Reflection;
using System.Configuration.Assemblies;
using System.Net.Http;
using System.Net;
using pUI;
using System.Net.Http.Headers;
using ZDC2911Demo.Entity;
using DalnoVik.Model_SyncData;

namespace PMSendLine
{
    public partial class Frm_SyncData : Form
    {
        uctMain Umain;
        ClassPM ut = new ClassPM();
        /// <summary>
        /// Looked up by form name when this form is constructed, so Frm_Main must already be open;
        /// the navigation handlers use it without a null check.
        /// </summary>
        private Frm_Main frmmain = (Frm_Main)Application.OpenForms["Frm_Main"];
        /// <summary>
        /// Set only on the "Gseries 8U" path of GetMatchine and reused on each new read.
        /// </summary>
        private Device device;
        private DeviceConnection deviceConnection;
        private DeviceCommEty deviceEty;

        /// <summary>
        /// Shared by every query here; Frm_SyncData_Load sets its Access path and SQL connection
        /// string, so queries depend on Load having run first.
        /// </summary>
        ClassConn cnn = new ClassConn();

        /// <summary>
        /// Assigned only when FK_ConnectNet fails; the success branch declares its own local of the
        /// same name.
        /// </summary>
        long vnResultCode = -1;

        /// <summary>
        /// Collects the four lists sent by btn_SyncData_Click; each Upload method replaces its own
        /// list, so pressing sync again does not append duplicates.
        /// </summary>
        DataRoot dataRoot = new DataRoot();

        /// <summary>
        /// Used in Update, where (result / 100) * 100 gives back result unchanged.
        /// </summary>
        private const float maxWorkedValue = 100f;
        /// <summary>
        /// Replaced by a new progress thread on every successful device connection.
        /// </summary>
        private Thread thread;
        public Frm_SyncData()
        {
            InitializeComponent();
        }



        private void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_SettingDefault fm = new Frm_SettingDefault();
                frmmain.showForm(fm, false);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Unlike the other handlers there is no try/catch, so a failure here propagates out of the
        /// click event.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            ut.WriteGuide(Application.StartupPath + "\\Guide2.xml");
            Program.step2 = "true";
            Frm_SettingLine fm = new Frm_SettingLine();
            frmmain.showForm(fm, false);
        }

        /// <summary>
        /// Order matters: the Access path is set before ConnAccess, and the SQL string before the
        /// machine query runs.
        /// </summary>
        private void Frm_SyncData_Load(object sender, EventArgs e)
        {
            try
            {
                cnn.pathAccess = Program.dbAccess;
                cnn.ConnAccess();
                cnn.strcon = Program.dbSQL;

                // Filters by Program.affiliate_id and aliases sn to Series so it binds to the grid
                // column whose DataPropertyName is Series.
                string sqlSelect = "select Code,Ip,Port,Typename,Name,sn as Series " +
                    "from \"machine\" where affiliate_id = '" + Program.affiliate_id + "' order by code ";
                DataTable dt = cnn.QueryDataTable(sqlSelect);

                // When no rows come back the grid stays unbound, leaving only its designer
                // columns.
                if (dt.Rows.Count > 0)
                {
                    dataGridView1.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A header click gives RowIndex -1 and is ignored. The code goes into the hidden txt_id,
        /// which the other handlers treat as the "row selected" flag, and Typename goes into
        /// lbl_Series, which GetMatchine switches on.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    txt_id.Texts = dataGridView1["Code", e.RowIndex].Value.ToString();
                    txt_Machine.Texts = dataGridView1["Name", e.RowIndex].Value.ToString();
                    txt_IP.Texts = dataGridView1["IP", e.RowIndex].Value.ToString();
                    txt_Port.Texts = dataGridView1["Port", e.RowIndex].Value.ToString();
                    // Series and Typename use ?. so a null cell value leaves the box empty instead
                    // of throwing.
                    txt_Series.Texts = dataGridView1["Series", e.RowIndex].Value?.ToString();
                    lbl_Series.Text = dataGridView1["Typename", e.RowIndex].Value?.ToString();
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Saving needs a selected row and a serial. A serial belongs to one machine only: any
        /// machine holding it, in any affiliate, is first set to null, then the chosen code gets
        /// it. Example: machine A holds X and the user saves X on B, so A becomes null and B holds
        /// X.
        /// </summary>
        private void btn_Upcompany_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_id.Texts == "")
                {
                    pMessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการแก้ไข", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else if (txt_Series.Texts == "")
                {
                    pMessageBox.Show("ต้องมี Serial number ก่อนถึงจะบันทึกได้", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // Single quotes are doubled because the values are placed inside SQL string
                    // literals.
                    string series = txt_Series.Texts?.Replace("'", "''");
                    string code = txt_id.Texts?.Replace("'", "''");

                    string sqlSelect = "select sn " +
                        "from \"machine\" where sn = '" + series + "' ";
                    DataTable dt = cnn.QueryDataTable(sqlSelect);

                    if (dt.Rows.Count > 0)
                    {
                        string sqlUp = "update \"machine\" set sn = null " +
                            "where sn = '" + series + "' ";
                        cnn.Execute(sqlUp);
                    }
                    else
                    {

                    }
                    string sqlUpdate = "update \"machine\" set sn = '" + series + "' " +
                      "where code = '" + code + "' and affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sqlUpdate);

                    // Rebinds before clear() so the grid shows the new serial.
                    loadMachine();

                    pMessageBox.Show("บันทึกข้อมูลเรียบร้อยแล้ว", "สำเร็จ", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    clear();
                }
            }
            catch (Exception ex)
            {
                // On failure the Access connection is closed before the error is shown.
                cnn.CloseAccess();
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Resetting lbl_Series to "Series" sends a later GetMatchine call to its default case.
        /// </summary>
        void clear()
        {
            txt_id.Texts = "";
            txt_Machine.Texts = "";
            txt_IP.Texts = "";
            txt_Port.Texts = "";
            txt_Series.Texts = "";
            lbl_Series.Text = "Series";
        }

        /// <summary>
        /// Same query as Load, but it binds even an empty table, so deleting the last machine
        /// empties the grid.
        /// </summary>
        public void loadMachine()
        {
            string sqlSelect = "select Code,Ip,Port,Typename,Name,sn as Series " +
                "from \"machine\" where affiliate_id = '" + Program.affiliate_id + "' order by code ";
            DataTable dt = cnn.QueryDataTable(sqlSelect);

            dataGridView1.DataSource = dt;
        }

        /// <summary>
        /// Collection runs synchronously up to the first await; the progress values are fixed
        /// milestones between the Upload calls, not measured progress.
        /// </summary>
        private async void btn_SyncData_Click(object sender, EventArgs e)
        {
            try
            {
                btn_SyncData.Enabled = false;

                panel1.Visible = true;
                progressBar1.Value = 5;

                UploadCompany();
                progressBar1.Value = 25;

                UploadMachine();
                progressBar1.Value = 50;

                Thread.Sleep(1000);
                progressBar1.Value = 60;

                UploadDepartment();
                progressBar1.Value = 75;

                Thread.Sleep(1000);
                progressBar1.Value = 80;

                Thread.Sleep(1000);
                progressBar1.Value = 85;

                UploadEmployee();
                Thread.Sleep(1000);
                progressBar1.Value = 90;
                Thread.Sleep(1000);
                progressBar1.Value = 95;
                progressBar1.Value = 100;
                Thread.Sleep(3000);

                panel1.Visible = false;
                progressBar1.Value = 0;

                #region อัพโหลดข้อมูล

                // affiliate_id is set just before posting, after all four lists are filled.
                dataRoot.affiliate_id = Program.affiliate_id;
                HttpResponseMessage ResponseMsg = await ut.Post_SyncData(Program.api + "/sync_insert", dataRoot);
                var result = await ResponseMsg.Content.ReadAsStringAsync();
                // The body is deserialized before the status check so its message text can be
                // appended on failure.
                DalnoVik.Model_SyncData.Message msg = JsonConvert.DeserializeObject<DalnoVik.Model_SyncData.Message>(result);

                if (ResponseMsg.StatusCode == HttpStatusCode.OK)
                {
                    pMessageBox.Show("อัปโหลดข้อมูลเรียบร้อยแล้ว", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    pMessageBox.Show("อัปโหลดข้อมูลไม่สำเร็จ" + msg.message, "Success", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                #endregion

                // Reached only on the success path; the catch block re-enables the button and
                // hides the panel on its own.
                btn_SyncData.Enabled = true;
                loadMachine();
            }
            catch (Exception ex)
            {
                btn_SyncData.Enabled = true;
                panel1.Visible = false;
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #region ฟังก์ชัน อัปโหลดข้อมูลจาก สาขา ขึ้น Database ส่วนกลาง

        /// <summary>
        /// Maps each Company row to a BranchList (COMID to branch_id, COMNAMETH to branch_name,
        /// active 1). The catch rethrows, so any error aborts the whole sync in btn_SyncData_Click.
        /// </summary>
        public void UploadCompany()
        {
            try
            {
                // Lets pending UI messages run so the progress panel can repaint before the query.
                Application.DoEvents();

                string sql = "select * from Company";
                DataTable dt = cnn.QueryDataTableAccess(sql);
                dataRoot.branch_list = new List<BranchList>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    BranchList branchList = new BranchList()
                    {
                        branch_id = dataRow["COMID"]?.ToString(),
                        branch_name = dataRow["COMNAMETH"]?.ToString(),
                        active = 1
                    };
                    dataRoot.branch_list.Add(branchList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// DEPTID becomes depcode and COMID links each department to a branch_id from
        /// UploadCompany's list.
        /// </summary>
        public void UploadDepartment()
        {
            try
            {
                Application.DoEvents();

                string sql = "select * from DEPARTMENTS";
                DataTable dt = cnn.QueryDataTableAccess(sql);
                dataRoot.department_list = new List<DepartMentList>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    DepartMentList departMentList = new DepartMentList()
                    {
                        depcode = dataRow["DEPTID"]?.ToString(),
                        branch_id = dataRow["COMID"]?.ToString(),
                        depname = dataRow["DEPTNAME"]?.ToString(),
                        active = 1
                    };
                    dataRoot.department_list.Add(departMentList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Machine rows map MachineNumber to code, MachineAlias to name and Series to typename.
        /// </summary>
        public void UploadMachine()
        {
            try
            {
                Application.DoEvents();

                string sql = "select * from Machine";
                DataTable dt = cnn.QueryDataTableAccess(sql);
                dataRoot.machine_list = new List<MachineList>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    MachineList machineList = new MachineList()
                    {
                        code = dataRow["MachineNumber"]?.ToString(),
                        name = dataRow["MachineAlias"]?.ToString(),
                        ip = dataRow["IP"]?.ToString(),
                        port = Convert.ToInt32(dataRow["Port"]),
                        typename = dataRow["Series"]?.ToString(),
                        active = 1
                    };
                    dataRoot.machine_list.Add(machineList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Badgenumber becomes Enrollnumber and DEFAULTDEPTID becomes department_id, matching
        /// depcode values from UploadDepartment.
        /// </summary>
        public void UploadEmployee()
        {
            try
            {
                Application.DoEvents();

                string sql = "select * from USERINFO";
                DataTable dt = cnn.QueryDataTableAccess(sql);
                dataRoot.employee_list = new List<EmployeeList>();
                foreach (DataRow dataRow in dt.Rows)
                {
                    EmployeeList employeeList = new EmployeeList()
                    {
                        Enrollnumber = dataRow["Badgenumber"]?.ToString(),
                        first_name = dataRow["Name"]?.ToString(),
                        department_id = dataRow["DEFAULTDEPTID"]?.ToString(),
                        active = 1
                    };
                    dataRoot.employee_list.Add(employeeList);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        #endregion


        /// <summary>
        /// Replaces the main form's left panel content with a new uctMain instance.
        /// </summary>
        private void btn_home_Click(object sender, EventArgs e)
        {
            Umain = new uctMain();
            frmmain.splitContainer1.Panel1.Controls.Clear();
            frmmain.splitContainer1.Panel1.Controls.Add(Umain);
        }

        private void txt_id__TextChanged(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_GetSeries_Click(object sender, EventArgs e)
        {
            try
            {
                // Requires both a bound grid and a selected row; the device type comes from the
                // label filled by the cell click.
                if (dataGridView1.Rows.Count > 0 && txt_id.Texts != "")
                {
                    GetMatchine(lbl_Series.Text);
                }
                else
                {
                    pMessageBox.Show("กรุณาเลือกเครื่องสแกน ในตาราง", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The type name must match "Series S" or "Gseries 8U" exactly; anything else, including
        /// the "Series" placeholder, only shows a message.
        /// </summary>
        private void GetMatchine(string series)
        {
            switch (series)
            {
                case "Series S":
                    Thread.Sleep(1000);
                    string pszCode = txt_id.Texts.Trim();

                    // The machine number is the selected machine's code converted through
                    // FKAttendDLL.GetInt.
                    int vnMachineNumber = (int)FKAttendDLL.GetInt(pszCode);
                    int vnLicense = 1261;

                    // GetMatchine is called from a click handler on the UI thread, so this Invoke
                    // runs the block synchronously there.
                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        // urlToIP accepts either a literal address or a host name to resolve.
                        string vpszIPAddress = urlToIP(txt_IP.Texts).Trim();
                        int vpszNetPort = Convert.ToInt32(txt_Port.Texts);
                        int vpszNetPassword = 0;
                        int vnTimeOut = 3000;
                        int vnProtocolType = (int)enumProtocolType.PROTOCOL_TCPIP;

                        // The connection handle is stored in the static
                        // FKAttendDLL.nCommHandleIndex, which FuncGetProductData reads; a value
                        // above zero means connected, otherwise it is the error code.
                        FKAttendDLL.nCommHandleIndex = FKAttendDLL.FK_ConnectNet(vnMachineNumber, vpszIPAddress, vpszNetPort, vnTimeOut, vnProtocolType, vpszNetPassword, vnLicense);

                        if (FKAttendDLL.nCommHandleIndex > 0)
                        {
                            panel1.Visible = true;
                            progressBar1.Value = 0;
                            progressBar1.Maximum = 100;
                            progressBar1.Step = 5;
                            // The progress thread runs independently of the device read and hides
                            // the panel itself when its loop ends.
                            thread = new Thread(new ThreadStart(BeginCalculate))
                            {
                                Name = "Father thread"
                            };
                            thread.Start();

                            string vstrItem = "";
                            // Index 1 is requested; the serial box changes only when the result
                            // code is 1.
                            long vnResultCode = FuncGetProductData(1, ref vstrItem);
                            if (vnResultCode == 1)
                            {
                                txt_Series.Texts = vstrItem;
                            }
                            // Disconnects whether or not the read succeeded.
                            FKAttendDLL.FK_DisConnect(FKAttendDLL.nCommHandleIndex);
                        }
                        else
                        {
                            vnResultCode = FKAttendDLL.nCommHandleIndex;
                            pMessageBox.Show(FKAttendDLL.ReturnResultPrint(vnResultCode), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }));

                    break;
                case "Gseries 8U":
                    Thread.Sleep(1000);
                    device = new Device();
                    // int.Parse throws FormatException for a non-numeric code, which the click
                    // handler's catch reports.
                    device.DN = int.Parse(txt_id.Texts);
                    device.Password = "0";
                    device.Model = "ZDC2911";
                    device.ConnectionModel = 5;
                    device.IpAddress = txt_IP.Texts.Trim();
                    device.IpPort = int.Parse(txt_Port.Texts);
                    device.CommunicationType = CommunicationType.TCPIP;

                    deviceConnection = DeviceConnection.CreateConnection(ref device);
                    
                    Application.DoEvents();

                    bool isConnect = deviceConnection.Open() > 0;
                    if (isConnect)
                    {
                        panel1.Visible = true;
                        progressBar1.Value = 0;
                        progressBar1.Maximum = 100;
                        progressBar1.Step = 5;
                        thread = new Thread(new ThreadStart(BeginCalculate))
                        {
                            Name = "Father thread"
                        };
                        thread.Start();

                        deviceEty = new DeviceCommEty();
                        deviceEty.Device = device;
                        deviceEty.DeviceConnection = deviceConnection;

                        // state[2] is passed by ref and, on success, holds the byte array cast
                        // below.
                        object[] state = new object[]
                        {
                            new object(),
                            new object(),
                            67,
                            null,
                        };
                        
                        if (deviceConnection.GetProperty(DeviceProperty.MacAddress, state[0], ref device, ref state[2]))
                        {
                            txt_Series.Texts = ConvertByteToHex((byte[])state[2]);
                        }
                        else
                        {
                            MessageBox.Show("Get MacAddress Fail.", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        // The connection is closed whether or not the MAC read succeeded.
                        deviceConnection.Close();
                    }
                    else
                    {
                        pMessageBox.Show("Connect Device Fail", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    break;
                default:
                    pMessageBox.Show("ระบบอ่านได้แค่ Series S กับ Series U เท่านั้น ", "โปรดตรวจสอบ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }

        /// <summary>
        /// Runs on the background thread: 100 parallel iterations, where iteration i sleeps i × 15
        /// ms, then takes the next counter value and posts it to the bar. After the loop it hides
        /// the panel on the UI thread and resets workedValue to 1 so the next run counts from 1
        /// again.
        /// </summary>
        private void BeginCalculate()
        {
            Parallel.For(0, 100, (i) =>
            {
                float result = CalculateLongTask(i);

                // Because the factor cancels out, the bar value equals the counter, so the 100th
                // finished iteration shows 100.
                Update(((result / maxWorkedValue) * maxWorkedValue), Thread.CurrentThread.ManagedThreadId.ToString());
                Thread.Sleep(2);
            });
            this.Invoke(new Action(() =>
            {
                panel1.Visible = false;
                progressBar1.Value = 0;
                workedValue = 1f;
            }));

        }
        /// <summary>
        /// Shared by all Parallel.For workers and read only under workedValueLock.
        /// </summary>
        private float workedValue = 1f;
        private readonly object workedValueLock = new object();

        /// <summary>
        /// The sleep makes higher indexes finish later. Post-increment means the first finished
        /// iteration gets 1, the second 2, and so on in completion order.
        /// </summary>
        private float CalculateLongTask(int value)
        {
            for (int i = 0; i < value; i++)
                Thread.Sleep(15);
            lock (workedValueLock)
            {
                return workedValue++;
            }
        }
        /// <summary>
        /// Worker threads hand the value to the UI thread with BeginInvoke without waiting.
        /// Math.Min keeps the value at or below the bar's Maximum of 100.
        /// </summary>
        private void Update(float i, string threadName)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<float, string>(Update), new object[] { i, threadName });
            }
            else
                progressBar1.Value = Math.Min((int)i, 100);           
        }

        /// <summary>
        /// Each byte becomes two hex digits preceded by "-"; the leading dash is removed and
        /// letters are uppercased. Example: {0x0A, 0xFF} builds "-0a-ff", which becomes "0A-FF". An
        /// empty array makes Remove(0, 1) throw ArgumentOutOfRangeException.
        /// </summary>
        public static string ConvertByteToHex(byte[] bytes)
        {
            string result = string.Empty;
            int index = 0;
            while (index < bytes.Length)
            {
                result += "-" + Convert.ToString(bytes[index], 16).PadLeft(2, '0');
                index++;
            }
            return result.Remove(0, 1).ToUpper();
        }

        /// <summary>
        /// A string that parses as an IP address is returned trimmed. Otherwise the name is
        /// resolved through DNS, and a lookup failure returns an empty string.
        /// </summary>
        public string urlToIP(string dns)
        {
            string connectionIp = "";

            IPAddress address;
            if (IPAddress.TryParse(dns, out address))
            {
                connectionIp = dns.Trim();
                return connectionIp;
            }
            else
            {
                try
                {
                    var website = System.Net.Dns.GetHostEntry("www.google.co.th");
                    IPAddress[] addresses = website.AddressList;
                }
                catch
                {
                }

                try
                {
                    // When a host has several addresses, the last one listed wins.
                    foreach (var ipAddress in Dns.GetHostAddresses(dns.Trim()))
                    {
                        connectionIp = ipAddress.ToString();
                    }
                }
                catch
                {
                }
                return connectionIp;
            }
        }

        /// <summary>
        /// A 256-space buffer is passed by ref for the SDK to fill. astrItem is set, trimmed, only
        /// when the result is 1; otherwise the caller's string is left unchanged.
        /// </summary>
        long FuncGetProductData(long anIndex, ref string astrItem)
        {
            string strItem = new string(' ', 256);
            long vnResultCode = FKAttendDLL.FK_GetProductData(FKAttendDLL.nCommHandleIndex, Convert.ToInt32(anIndex), ref strItem);
            if (vnResultCode != 1)
            {
            }
            else
            {
                astrItem = strItem.Trim();
            }
            return vnResultCode;
        }


        /// <summary>
        /// Deletes only after a row is selected and the user confirms, and only within the current
        /// affiliate. The boxes are not cleared afterwards, so txt_id still holds the deleted code.
        /// </summary>
        private void ลบขอมลToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (txt_id.Texts == "")
                {
                    MessageBox.Show("กรุณาเลือกเครื่องสแกน ที่จะลบข้อมูล", "ลบเครื่องสแกน", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    DialogResult dialogResult = MessageBox.Show("คุณต้องการลบข้อมูลนี้ หรือไม่ ?", "แจ้งเตือน", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string sqlDelete = "delete from machine where Code = '" + txt_id.Texts?.Replace("'", "''") + "' and affiliate_id = '" + Program.affiliate_id + "' ";
                        cnn.Execute(sqlDelete);

                        loadMachine();

                        pMessageBox.Show("ลบข้อมูลเรียบร้อยแล้ว", "สำเร็จ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "", MessageBoxButtons.OK);
            }
        }
    }
}
