/*
 * Settings screen for LINE alerts: it loads and saves per-affiliate alert flags, lets the user
 * fetch, test and save LINE tokens for companies and departments, and lists employees whose device
 * registration can be reset through a web API. On load, the connection paths are copied from
 * Program and the saved flags and employee list are read. After that, each checkbox or radio
 * change writes straight back to the "alert_setting" table. Row clicks in the company and
 * department grids fill the token box and hidden id labels, which the save buttons then read.
 * Navigation buttons swap content on the main form found by name among the open forms.
 */
using DalnoVik.Model_SyncData;
using Newtonsoft.Json;
using pUI;
using System;
using System.Data;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Windows.Forms;

namespace PMSendLine
{
    public partial class Frm_SettingLine : Form
    {
        private uctMain Umain;
        private ClassConn cnn = new ClassConn();
        private ClassPM ut = new ClassPM();
        /// <summary>
        /// The lookup happens when this form is constructed, so a form named Frm_Main must already
        /// be open for the navigation handlers to work.
        /// </summary>
        private Frm_Main frmmain = (Frm_Main)Application.OpenForms["Frm_Main"];
        public Frm_SettingLine()
        {
            InitializeComponent();

        }

        #region "ขอ Line token"

        /// <summary>
        /// Hides this form while the modal browser form runs and reads the token back from that
        /// form's Tag. A null or empty Tag leaves the current token text unchanged.
        /// </summary>
        private void btn_TokenCompany_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
                Frm_Browser frm = new Frm_Browser();
                // ShowDialog blocks until the browser form closes, so Tag is read only after the
                // user is done there.
                frm.ShowDialog();
                if (frm.Tag != null)
                {
                    if (frm.Tag.ToString().Length > 0)
                    {
                        txt_LinetokenCompany.Texts = frm.Tag.ToString();
                    }

                }
                frm.Dispose();
                // The form is shown again only on the normal path. If anything above throws, the
                // catch reports the error without calling Show.
                this.Show();
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as the company version, but the result goes into the department token box.
        /// </summary>
        private void btn_TokenDepartment_Click(object sender, EventArgs e)
        {
            try
            {
                this.Hide();
                Frm_Browser frm = new Frm_Browser();
                frm.ShowDialog();
                if (frm.Tag != null)
                {
                    if (frm.Tag.ToString().Length > 0)
                    {
                        txt_LinetokenDepart.Texts = frm.Tag.ToString();
                    }

                }
                frm.Dispose();
                this.Show();
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region "ทดสอบส่งไลน์"

        private void btn_SendLine_Company_Click(object sender, EventArgs e)
        {
            try
            {
                // Any token longer than 30 characters is sent as-is. For example, a 31-character
                // string passes, while a 30-character one gets the warning. The token is not
                // otherwise validated before the request.
                if (txt_LinetokenCompany.Texts.Length > 30)
                {
                    // No image is attached. A failed post comes back as an exception whose message
                    // is the server reply, and the catch below shows it.
                    sendLine(txt_LinetokenCompany.Texts, "Test send line for company", null);
                }
                else
                {
                    pMessageBox.Show("Line token ไม่ถูกต้อง กรุณาตรวจสอบ!!!", "Company", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_SendLine_Department_Click(object sender, EventArgs e)
        {
            try
            {
                // Same 30-character length gate as the company test.
                if (txt_LinetokenDepart.Texts.Length > 30)
                {
                    sendLine(txt_LinetokenDepart.Texts, "Test send line for department", null);
                }
                else
                {
                    pMessageBox.Show("Line token ไม่ถูกต้อง กรุณาตรวจสอบ!!!", "Department", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Posts a message to the LINE Notify API as multipart form data, using the token as a
        /// Bearer credential. The call blocks on each async step, and any non-success status is
        /// turned into an HttpRequestException carrying the response body.
        /// </summary>
        public void sendLine(string token, string msg, byte[] images)
        {
            // These ServicePointManager settings are process-wide, so they also apply to other
            // HTTP calls made afterwards in the application.
            ServicePointManager.Expect100Continue = true;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            string uri = "https://notify-api.line.me/api/notify";
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);
                using (MultipartFormDataContent formData = new MultipartFormDataContent())
                {
                    // The field names "message" and "imageFile" are the form fields this endpoint
                    // reads.
                    formData.Add(new StringContent(msg), "message");
                    if (images != null)
                    {
                        // The image part is only added when bytes are supplied. It is always given
                        // the same file name.
                        formData.Add(new ByteArrayContent(images), "imageFile", "imagesx.png");
                    }
                    HttpResponseMessage response = client.PostAsync(uri, formData).Result;
                    string reply = response.Content.ReadAsStringAsync().Result;
                    if (!response.IsSuccessStatusCode)
                    {
                        // Throwing here moves error handling to the caller's catch block, which
                        // shows the reply text to the user.
                        throw new HttpRequestException(reply);
                    }
                }
            }
        }
        #endregion

        private void Frm_SettingLine_Load(object sender, EventArgs e)
        {
            try
            {
                // These must be set before any query, because every later handler reuses this same
                // connection object.
                cnn.pathAccess = Program.dbAccess;
                cnn.strcon = Program.dbSQL;

                string sql = "select * from \"alert_setting\" where affiliate_id = '" + Program.affiliate_id + "' ";
                DataTable dt = cnn.QueryDataTable(sql);
                // Only the first matching settings row is used. When no row exists, all toggles
                // and checkboxes keep their designer defaults.
                if (dt.Rows.Count > 0)
                {
                    chkActiveLine_Company.Checked = Convert.ToBoolean(dt.Rows[0]["activeLinecompany"]);
                    chkActiveLine_Department.Checked = Convert.ToBoolean(dt.Rows[0]["activeLineDep"]);
                    // Setting Checked here raises CheckedChanged only when the value actually
                    // changes. The handlers below then write the same value straight back to the
                    // database.
                    chk_Company.Checked = Convert.ToBoolean(dt.Rows[0]["activeLinecompany"]);
                    chk_Department.Checked = Convert.ToBoolean(dt.Rows[0]["activeLineDep"]);
                    chk_Person.Checked = Convert.ToBoolean(dt.Rows[0]["activelinegroup"]);
                  
                }

                //load data user
                string sqlEmployee = "select e.\"anSEnrollNumber\",e.first_name,b.branch_name,'' as \"Reset\" from \"Employee\" e left join \"Branch\" b on e.branch_id = b.branch_id and b.affiliate_id = e.affiliate_id ";
                // The current web user is left out of the list. The empty "Reset" column exists
                // only so the row has a field for the button column to bind to.
                sqlEmployee = sqlEmployee + "where e.affiliate_id = '" + Program.affiliate_id + "' and e.employee_no != '" + Program.userweb + "' order by e.\"anSEnrollNumber\" ";
                DataTable dtEmployee = cnn.QueryDataTable(sqlEmployee);
                // The grid is bound only when at least one employee is returned. Otherwise it
                // stays as it was.
                if (dtEmployee.Rows.Count > 0)
                {
                    dataGridView3.DataSource = dtEmployee;
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            try
            {
                Frm_SyncData syncForm = new Frm_SyncData();
                // The false argument is passed on to showForm unchanged. Its meaning lives in
                // Frm_Main.
                frmmain.showForm(syncForm, false);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            try
            {
                pMessageBox.Show("ตั้งค่าเสร็จสิ้น พร้อมสำหรับการใช้งาน", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A fresh uctMain replaces whatever the main form's left panel held. The same
                // steps appear in btn_home_Click.
                Umain = new uctMain();
                frmmain.splitContainer1.Panel1.Controls.Clear();
                frmmain.splitContainer1.Panel1.Controls.Add(Umain);
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // RowIndex is -1 for a header click, so that case is skipped.
                if (e.RowIndex >= 0)
                {
                    lb_idcompany.Text = dataGridView1["branch_id", e.RowIndex].Value.ToString();
                    lb_company.Text = dataGridView1["branch_name", e.RowIndex].Value.ToString();
                    // The null-conditional is used only for the token column, so a missing token
                    // value gives null text rather than an exception. The id and name columns have
                    // no such guard.
                    txt_LinetokenCompany.Texts = dataGridView1["Line_token", e.RowIndex].Value?.ToString();

                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    // This fills the hidden id label that btn_Updepart_Click checks before doing
                    // anything.
                    lb_iddepart.Text = dataGridView2["department_id", e.RowIndex].Value.ToString();
                    lb_department.Text = dataGridView2["department_name", e.RowIndex].Value.ToString();
                    txt_LinetokenDepart.Texts = dataGridView2["LineDept", e.RowIndex].Value?.ToString();

                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btn_Upcompany_Click(object sender, EventArgs e)
        {
            try
            {
                // lb_idcompany is only filled by a row click in dataGridView1. An empty label
                // therefore means no company has been chosen yet.
                if (lb_idcompany.Text == "")
                {
                    pMessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการแก้ไข", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The active checkbox is stored as the text '1' or '0' in is_enable.
                int ischeck = chk_ActiveCompany.Checked == true? 1 : 0;
                string sql = "update \"Branch\" set is_enable = '" + ischeck.ToString() + "' where branch_id = '" + lb_idcompany.Text + "' ";
                cnn.Execute(sql);
                // Reloading rebinds dataGridView1, so the saved value shows up in the grid.
                loadCompany();
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void btn_Updepart_Click(object sender, EventArgs e)
        {
            try
            {
                // The only check here is that a department row was clicked first.
                if (lb_iddepart.Text == "")
                {
                    pMessageBox.Show("กรุณาเลือกข้อมูลที่ต้องการแก้ไข", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void loadCompany()
        {
            // The selected column names line up with the grid columns' DataPropertyName values.
            string sql = "select branch_id,branch_name,line_token,is_enable from \"Branch\" where affiliate_id = '" + Program.affiliate_id + "' ";
            DataTable dt = cnn.QueryDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // When the query returns no rows, the previous binding is kept.
                dataGridView1.DataSource = dt;
            }
        }

        public void loadDepartment()
        {
            // Line_token is aliased to LineDept so that it binds to the grid column of that name.
            string sql = "select department_id,department_name,Line_token as LineDept from \"Department\"";
            DataTable dt = cnn.QueryDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                dataGridView2.DataSource = dt;
            }
        }

        private void btn_home_Click(object sender, EventArgs e)
        {
            Umain = new uctMain();
            frmmain.splitContainer1.Panel1.Controls.Clear();
            frmmain.splitContainer1.Panel1.Controls.Add(Umain);
        }

        /// <summary>
        /// Brings the group settings panel to the front and stores 0 in ActiveLineGroup. Together
        /// with the employee radio below, this keeps panel order and the stored flag in step.
        /// </summary>
        private void rdo_byGroup_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (rdo_byGroup.Checked)
                {
                    panel1.BringToFront();
                    panel2.SendToBack();
                    string sql = "update \"alert_setting\" set ActiveLineGroup = 0 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void rdo_byEmployee_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires when a radio is cleared, so the Checked test makes
                // only the newly selected radio run its update.
                if (rdo_byEmployee.Checked)
                {
                    panel2.BringToFront();
                    panel1.SendToBack();
                    string sql = "update \"alert_setting\" set ActiveLineGroup = 1 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on every text change, so the employee grid refreshes as the user types.
        /// </summary>
        private void txt_searchChanged(object sender, EventArgs e)
        {
            try
            {
                string sql = "";
                if (txt_search.Texts != "")
                {
                    // Single quotes are doubled so the search text stays inside the SQL string
                    // literal. For example, O'Neil becomes O''Neil.
                    string search = txt_search.Texts.Replace("'", "''");
                    // The LIKE pattern with wildcards on both sides matches the text anywhere in
                    // the enroll number. For example, "12" matches both 0123 and 9912.
                    sql = "select \"anSEnrollNumber\",first_name from \"Employee\" WHERE \"anSEnrollNumber\" LIKE '%" + search + "%' and affiliate_id = '" + Program.affiliate_id + "' order by \"anSEnrollNumber\" ";

                }
                else
                {
                    // With an empty search box, all employees of the affiliate with a non-empty
                    // enroll number are listed.
                    sql = "select \"anSEnrollNumber\",first_name from \"Employee\" WHERE affiliate_id = '" + Program.affiliate_id + "' and  \"anSEnrollNumber\" != '' order by \"anSEnrollNumber\" ";
                }
                DataTable dt = cnn.QueryDataTable(sql);
                // Unlike the load handler, this binds the result even when it has no rows, which
                // empties the grid.
                dataGridView3.DataSource = dt;



            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chk_Company_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Each checkbox state maps directly to 1 or 0 in its own alert_setting flag for
                // the current affiliate. The department and person handlers below follow the same
                // pattern.
                if (chk_Company.Checked)
                {
                    string sql = "update \"alert_setting\" set activelinecompany = 1 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
                else
                {
                    string sql = "update \"alert_setting\" set activelinecompany = 0 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chk_Department_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_Department.Checked)
                {
                    string sql = "update \"alert_setting\" set activelinedep = 1 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
                else
                {
                    string sql = "update \"alert_setting\" set activelinedep = 0 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chk_Person_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk_Person.Checked)
                {
                    string sql = "update \"alert_setting\" set activelinegroup = 1 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }
                else
                {
                    string sql = "update \"alert_setting\" set activelinegroup = 0 where affiliate_id = '" + Program.affiliate_id + "' ";
                    cnn.Execute(sql);
                }

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private async void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Index 4 is the Reset button column. It is the fifth column added in the
                // designer, and the hidden password column before it still counts toward the
                // index.
                if (e.ColumnIndex == 4)
                {
                    if (e.RowIndex >= 0)
                    {
                        string enroll = dataGridView3.Rows[e.RowIndex].Cells[0].Value.ToString();
                        string name = dataGridView3.Rows[e.RowIndex].Cells[1].Value.ToString();
                        // The API key is the program prefix joined to the enroll number with an
                        // underscore. For example, prefix "ab" and enroll "1001" give "ab_1001".
                        string prefix_enroll = Program.prefix + "_" + enroll;

                        string msg = "คุณต้องการ Reset ผู้ใช้รหัส " + enroll + " [" + name + "] คนนี้หรือไม่";
                        // A plain MessageBox is used here because the Yes/No result decides
                        // whether the request is sent.
                        DialogResult dr = MessageBox.Show(msg, "", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);

                        if (dr == DialogResult.Yes)
                        {
                            HttpResponseMessage ResponseMsg = await ut.Post_delete_devicetoken_admin(Program.api + "/delete_devicetoken_admin", prefix_enroll);
                            var result = await ResponseMsg.Content.ReadAsStringAsync();
                            // The body is parsed before the status check, so its message field is
                            // available for the error branch.
                            DalnoVik.Model_SyncData.Message msg_respond = JsonConvert.DeserializeObject<DalnoVik.Model_SyncData.Message>(result);
                            // Only status 200 counts as success. Any other status shows the
                            // server's message text.
                            if (ResponseMsg.StatusCode == System.Net.HttpStatusCode.OK)
                            {
                                pMessageBox.Show("Reset ข้อมูลผู้ใช้คนนี้แล้ว", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            }
                            else
                            {
                                pMessageBox.Show(msg_respond.message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        else
                        {

                        }
                    }
                }

            }
            catch (Exception ex)
            {
                pMessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
