// Stand-in for the cloud API that PMSendLine posts to. A console program:
//   mono ApiServer.exe <listen prefix, e.g. http://127.0.0.1:7112/> <PostgreSQL connection string>
// POST /sync_insert              the DataRoot JSON upserted into the affiliate's rows (a saved serial kept)
// POST /login                    {username, password}: 200 when an "Employee" row matches, else 401
// POST /delete_devicetoken_admin {email}: removes that user's device token, 404 where there is none
// Every answer is {"message": ...}.
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Npgsql;

namespace ApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ApiServer.exe <listen prefix> <PostgreSQL connection string>");
                Environment.Exit(2);
            }
            Start(args[0], args[1]);
            Console.WriteLine("listening on " + args[0]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Start(string prefix, string connectionString)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        Answer(listener.GetContext(), connectionString);
                    }
                    catch (Exception)
                    {
                        // the listener was stopped, or the client went away
                    }
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context, string connectionString)
        {
            int status;
            string message;
            try
            {
                JObject body;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    body = JObject.Parse(reader.ReadToEnd());
                }
                using (NpgsqlConnection db = new NpgsqlConnection(connectionString))
                {
                    db.Open();
                    status = Handle(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath, body, db, out message);
                }
            }
            catch (Exception ex)
            {
                status = 400;
                message = ex.Message;
            }
            byte[] bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { message }));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private static int Handle(string route, JObject body, NpgsqlConnection db, out string message)
        {
            switch (route)
            {
                case "POST /login":
                    bool found = Execute(db, "select count(*) from \"Employee\" where employee_no = @p0 and password = @p1",
                        (string)body["username"], (string)body["password"]) is long count && count > 0;
                    message = found ? "OK" : "ชื่อผู้ใช้หรือรหัสผ่านไม่ถูกต้อง";
                    return found ? 200 : 401;
                case "POST /delete_devicetoken_admin":
                    bool deleted = Execute(db, "delete from device_token where email = @p0 returning email", (string)body["email"]) != null;
                    message = deleted ? "OK" : "ไม่พบ device token ของผู้ใช้นี้";
                    return deleted ? 200 : 404;
                case "POST /sync_insert":
                    SyncInsert(body, db);
                    message = "OK";
                    return 200;
                default:
                    message = "not found";
                    return 404;
            }
        }

        private static void SyncInsert(JObject root, NpgsqlConnection db)
        {
            string affiliate = (string)root["affiliate_id"];
            using (NpgsqlTransaction transaction = db.BeginTransaction())
            {
                foreach (JToken b in root["branch_list"] ?? new JArray())
                {
                    Execute(db, "insert into \"Branch\" (affiliate_id, branch_id, branch_name) values (@p0, @p1, @p2) " +
                        "on conflict (affiliate_id, branch_id) do update set branch_name = excluded.branch_name",
                        affiliate, (string)b["branch_id"], (string)b["branch_name"]);
                }
                foreach (JToken d in root["department_list"] ?? new JArray())
                {
                    Execute(db, "insert into \"Department\" (affiliate_id, department_id, department_name, branch_id) values (@p0, @p1, @p2, @p3) " +
                        "on conflict (affiliate_id, department_id) do update set department_name = excluded.department_name, branch_id = excluded.branch_id",
                        affiliate, (string)d["depcode"], (string)d["depname"], (string)d["branch_id"]);
                }
                foreach (JToken m in root["machine_list"] ?? new JArray())
                {
                    Execute(db, "insert into machine (affiliate_id, code, name, ip, port, typename) values (@p0, @p1, @p2, @p3, @p4, @p5) " +
                        "on conflict (affiliate_id, code) do update set name = excluded.name, ip = excluded.ip, port = excluded.port, typename = excluded.typename",
                        affiliate, (string)m["code"], (string)m["name"], (string)m["ip"], (int)m["port"], (string)m["typename"]);
                }
                foreach (JToken e in root["employee_list"] ?? new JArray())
                {
                    Execute(db, "insert into \"Employee\" (affiliate_id, \"anSEnrollNumber\", employee_no, first_name, department_id, branch_id) " +
                        "values (@p0, @p1, @p1, @p2, @p3, (select branch_id from \"Department\" where affiliate_id = @p0 and department_id = @p3)) " +
                        "on conflict (affiliate_id, \"anSEnrollNumber\") do update set first_name = excluded.first_name, " +
                        "department_id = excluded.department_id, branch_id = excluded.branch_id",
                        affiliate, (string)e["Enrollnumber"], (string)e["first_name"], (string)e["department_id"]);
                }
                transaction.Commit();
            }
        }

        private static object Execute(NpgsqlConnection db, string sql, params object[] values)
        {
            using (NpgsqlCommand command = new NpgsqlCommand(sql, db))
            {
                for (int i = 0; i < values.Length; i++)
                {
                    command.Parameters.AddWithValue("p" + i, values[i] ?? (object)DBNull.Value);
                }
                return command.ExecuteScalar();
            }
        }
    }
}
