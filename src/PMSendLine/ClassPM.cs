/*
 * Collects helpers for the PMSendLine forms: focus lookup and panel clearing on the main window, a
 * marker XML writer, Triple DES string encryption, and calls to web endpoints. Post_SyncData
 * reshapes a DataRoot through the four Gen methods, which copy chosen fields and set active to 1,
 * then posts it as JSON. The JSON posts share one static HttpClient and return null when the
 * request throws, while Post_API, Get_API and Post_Serial let errors reach the caller. Encrypt and
 * Decrypt derive the same key and IV, so Decrypt reverses Encrypt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Npgsql;
using Model_SyncData = DalnoVik.Model_SyncData;
using System.Net.Http;
using System.Net.Http.Headers;
using PMSendLine;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Threading.Tasks;

namespace PMSendLine
{
    class ClassPM
    {
        public int FP_DATA_SIZE = 1680;
        public int FACE_DATA_SIZE = 20080;
        public int PWD_DATA_SIZE = 40;
        public int PALMVEIN_DATA_SIZE = 20080;
        /// <summary>
        /// Sized from the private constant rather than FACE_DATA_SIZE because a field initializer
        /// cannot read another instance field; both hold the same value.
        /// </summary>
        public byte[] mbytCurEnrollData = new byte[face_data_size];
        public int mnCurPassword = 0;
        private const int face_data_size = 20080;
        /// <summary>
        /// One static HttpClient is shared by every instance and every request, so its connections
        /// are reused instead of a new client being created per call.
        /// </summary>
        private static readonly HttpClient client = new HttpClient();
        public object[] mListBoxItemBackupNumber;

        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();
        /// <summary>
        /// Asks Win32 for the handle that has keyboard focus in the calling thread's message queue
        /// and maps it back to a WinForms Control. It returns null when nothing has focus or when
        /// the handle belongs to no WinForms control.
        /// </summary>
        public Control GetFocusedControl()
        {
            Control c = null;
            // get handle of the focused control
            IntPtr focusedHandle = GetFocus();
            // if there is one, get a control that corresponds to it
            if (focusedHandle != IntPtr.Zero)
                c = Control.FromHandle(focusedHandle);
            return c;

        }
        /// <summary>
        /// Finds the open main form by its Name through Application.OpenForms and removes every
        /// control from the split container's second panel; a NullReferenceException follows if no
        /// form of that name is open.
        /// </summary>
        public void ClearSplitContainer()
        {
            Frm_Main frm = (Frm_Main)Application.OpenForms["Frm_Main"];
            frm.splitContainer1.Panel2.Controls.Clear();
        }
        // ไฟล์ Guide บอกว่าทำขั้นตอนนั้นเสร็จแล้ว
        public void WriteGuide(string path)
        {
            // Writes <STEP><Step>true</Step></STEP> to path, replacing any existing file; the
            // using block disposes the writer, which closes the file.
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(path))
            {
                writer.WriteStartElement("STEP");
                writer.WriteElementString("Step", "true");
                writer.WriteEndElement();
                writer.Flush();
            }
        }
        /// <summary>
        /// Encrypt and Decrypt both use this same IV, and values already stored depend on it
        /// staying unchanged.
        /// </summary>
        private static readonly byte[] IV = new byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 };
        /// <summary>
        /// Both methods hash the UTF-32 bytes of this string with MD5 to get the 16-byte Triple DES
        /// key.
        /// </summary>
        private const string cryptoKey = "CRYPTO_KEY_PLACEHOLDER";
        /// <summary>
        /// Returns an empty string for null or empty input. Otherwise the text is encoded with
        /// Encoding.Default, the machine's ANSI code page on .NET Framework, encrypted with Triple
        /// DES under the provider's CBC and PKCS7 defaults, and returned as Base64.
        /// </summary>
        public string Encrypt(string s)
        {

            if (s == null || s.Length == 0)
                return string.Empty;

            string Enctyptresult = string.Empty;
            try
            {
                byte[] buff = System.Text.Encoding.Default.GetBytes(s);
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
                des.Key = MD5.ComputeHash(UTF32Encoding.UTF32.GetBytes(cryptoKey));
                des.IV = IV;
                Enctyptresult = Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(buff, 0, buff.Length));
            }
            catch (Exception ex) { throw ex; }
            return Enctyptresult;

        }

        /// <summary>
        /// Reverses Encrypt: Base64-decodes, decrypts with the same key and IV, and decodes with
        /// Encoding.Default. Malformed Base64 raises FormatException, and a wrong key or corrupted
        /// data usually raises CryptographicException, both passed on to the caller.
        /// </summary>
        public string Decrypt(string s)
        {

            if (s == null || s.Length == 0)
                return string.Empty;

            string Decrypttresult = string.Empty;
            try
            {
                byte[] buff = Convert.FromBase64String(s);
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                MD5CryptoServiceProvider MD5 = new MD5CryptoServiceProvider();
                des.Key = MD5.ComputeHash(UTF32Encoding.UTF32.GetBytes(cryptoKey));
                des.IV = IV;
                Decrypttresult = Encoding.Default.GetString(des.CreateDecryptor().TransformFinalBlock(buff, 0, buff.Length));
            }
            catch (Exception ex) { throw ex; }
            return Decrypttresult;

        }
        /// <summary>
        /// Copies only Enrollnumber, first_name and department_id from each entry and forces active
        /// to 1; a null employee_list makes the Count read throw.
        /// </summary>
        private List<Model_SyncData.EmployeeList> GenEmployeeList(Model_SyncData.DataRoot dataRoot)
        {
            List<Model_SyncData.EmployeeList> employeeList = new List<Model_SyncData.EmployeeList>();
            for (int i = 0; i < dataRoot.employee_list.Count; i++)
            {
                Model_SyncData.EmployeeList em = new Model_SyncData.EmployeeList();
                em.Enrollnumber = dataRoot.employee_list[i]?.Enrollnumber;
                em.first_name = dataRoot.employee_list[i]?.first_name;
                em.department_id = dataRoot.employee_list[i]?.department_id;
                em.active = 1;
                employeeList.Add(em);
            }

            return employeeList;
        }
        /// <summary>
        /// Copies code, name, ip, port, typename and sn from each machine and sets active to 1.
        /// </summary>
        private List<Model_SyncData.MachineList> GenMachineList(Model_SyncData.DataRoot dataRoot)
        {
            List<Model_SyncData.MachineList> machineList = new List<Model_SyncData.MachineList>();

            for (int i = 0; i < dataRoot.machine_list.Count; i++)
            {
                Model_SyncData.MachineList ma = new Model_SyncData.MachineList();
                ma.code = dataRoot.machine_list[i]?.code;
                ma.name = dataRoot.machine_list[i]?.name;
                ma.ip = dataRoot.machine_list[i]?.ip;
                ma.port = dataRoot.machine_list[i].port;
                ma.typename = dataRoot.machine_list[i]?.typename;
                ma.sn = dataRoot.machine_list[i]?.sn;
                ma.active = 1;
                machineList.Add(ma);
            }

            return machineList;
        }
        /// <summary>
        /// Copies depname, branch_id and depcode from each department and sets active to 1.
        /// </summary>
        private List<Model_SyncData.DepartMentList> GenDepartmentList(Model_SyncData.DataRoot dataRoot)
        {
            List<Model_SyncData.DepartMentList> departMentList = new List<Model_SyncData.DepartMentList>();

            for (int i = 0; i < dataRoot.department_list.Count; i++)
            {
                Model_SyncData.DepartMentList de = new Model_SyncData.DepartMentList();
                de.depname = dataRoot.department_list[i]?.depname;
                de.branch_id = dataRoot.department_list[i]?.branch_id;
                de.depcode = dataRoot.department_list[i]?.depcode;
                de.active = 1;
                departMentList.Add(de);
            }

            return departMentList;
        }
        /// <summary>
        /// Copies branch_id and branch_name from each branch and sets active to 1.
        /// </summary>
        private List<Model_SyncData.BranchList> GenBranchList(Model_SyncData.DataRoot dataRoot)
        {
            List<Model_SyncData.BranchList> branchList = new List<Model_SyncData.BranchList>();

            for (int i = 0; i < dataRoot.branch_list.Count; i++)
            {
                Model_SyncData.BranchList br = new Model_SyncData.BranchList();
                br.branch_id = dataRoot.branch_list[i]?.branch_id;
                br.branch_name = dataRoot.branch_list[i]?.branch_name;
                br.active = 1;
                branchList.Add(br);
            }

            return branchList;
        }
        /// <summary>
        /// Rebuilds the payload from the four Gen lists plus affiliate_id, so any other DataRoot
        /// fields are left out of the JSON, and posts it as UTF-8 application/json. Exceptions from
        /// the Gen methods happen before the try and still reach the caller. The response is
        /// returned as is, including non-success status codes; null means the request itself threw.
        /// </summary>
        public async Task<HttpResponseMessage> Post_SyncData(string _url, Model_SyncData.DataRoot dataRoots)
        {
            List<Model_SyncData.DepartMentList> departmentList = this.GenDepartmentList(dataRoots);
            List<Model_SyncData.EmployeeList> employeeList = this.GenEmployeeList(dataRoots);
            List<Model_SyncData.MachineList> machineList = this.GenMachineList(dataRoots);
            List<Model_SyncData.BranchList> branchList = this.GenBranchList(dataRoots);

            var param = new Model_SyncData.DataRoot
            {
                affiliate_id = dataRoots.affiliate_id,
                department_list = departmentList,
                employee_list = employeeList,
                machine_list = machineList,
                branch_list = branchList,
            };

            var json = JsonConvert.SerializeObject(param);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                var response = await client.PostAsync(_url, content);
                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
        public async Task<HttpResponseMessage> Post_CreateDB(string _url, string name, string email, string pass, string prefix)
        {

            // The anonymous object's property names become the JSON keys, for example
            // {"username":"a","email":"b","password":"c","prefix":"d"}.
            var param = new
            {
                username = name,
                email = email,
                password = pass,
                prefix = prefix
            };

            var json = JsonConvert.SerializeObject(param);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                var response = await client.PostAsync(_url, content);
                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Same pattern as Post_CreateDB with only username and password; callers must check for
        /// null and then the status code.
        /// </summary>
        public async Task<HttpResponseMessage> Post_Repassword(string _url, string name, string pass)
        {

            var param = new
            {
                username = name,
                password = pass
            };

            var json = JsonConvert.SerializeObject(param);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                var response = await client.PostAsync(_url, content);
                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Identical payload shape to Post_Repassword, sent to whichever login URL is passed in.
        /// </summary>
        public async Task<HttpResponseMessage> Post_Login(string _url, string name, string pass)
        {

            var param = new
            {
                username = name,
                password = pass
            };

            var json = JsonConvert.SerializeObject(param);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                var response = await client.PostAsync(_url, content);
                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Sends form-urlencoded fields rather than JSON. On success the body text is serialized
        /// again, so the caller gets a JSON string literal: a body {"a":1} comes back as
        /// "{\"a\":1}". A non-success status returns an empty string, and network errors are not
        /// caught.
        /// </summary>
        public async Task<String> Post_API(string url, string name, string email, string password)
        {
            string JsonString = "";

            var regis = new Dictionary<string, string>
                    {
                        { "affiliate_name", name },
                        { "username", email },
                        { "password", password }
                    };

            FormUrlEncodedContent content = new FormUrlEncodedContent(regis);

            var response = await client.PostAsync(url, content);

            string result = await response.Content.ReadAsStringAsync();
            if (response.IsSuccessStatusCode)
            {
                JsonString = JsonConvert.SerializeObject(result);
            }

            return JsonString;
        }
        /// <summary>
        /// Posts a single email key, filled from the name parameter.
        /// </summary>
        public async Task<HttpResponseMessage> Post_delete_devicetoken_admin(string _url, string name)
        {

            var param = new
            {
                email = name
            };

            var json = JsonConvert.SerializeObject(param);
            var content = new StringContent(json, Encoding.UTF8, "application/json");
            try
            {
                var response = await client.PostAsync(_url, content);
                return response;
            }
            catch (Exception)
            {
                return null;
            }

        }
        /// <summary>
        /// Blocks the calling thread on WebClient.UploadValues, sending db_name and serialnumber as
        /// form fields, and decodes the reply as UTF-8; a non-success status makes UploadValues
        /// throw a WebException.
        /// </summary>
        public string Post_Serial(string url, string dbname, string serial)
        {
            string result = "";

            using (WebClient oClient = new WebClient())
            {
                NameValueCollection sPostData = new NameValueCollection();
                sPostData["db_name"] = dbname;
                sPostData["serialnumber"] = serial;
                byte[] byteResult = oClient.UploadValues(url, "POST", sPostData);
                result = System.Text.Encoding.UTF8.GetString(byteResult);
            }
            return result;
        }

        /// <summary>
        /// GetStringAsync throws HttpRequestException on a non-success status; a successful body is
        /// wrapped as a JSON string literal, the same way Post_API does.
        /// </summary>
        public async Task<string> Get_API(string URL)
        {


            string response = await client.GetStringAsync(URL);


            var json = JsonConvert.SerializeObject(response);
            return json;
        }

        private class Regis
        {
            public string name { get; set; }
            public string email { get; set; }
            public string pass { get; set; }
        }
    }

}
