/*
 * Plain data classes whose property names mirror JSON keys exactly as written. DataRoot groups one
 * affiliate_id with branch, department, machine and employee lists. Message carries the error text
 * that Frm_Login reads from a failed login response.
 */
using System.Collections.Generic;

namespace DalnoVik.Model_SyncData
{
    public class DataRoot
    {
        public string affiliate_id { get; set; }
        /// <summary>
        /// When deserialized with Json.NET, a list the JSON omits or sets to null stays null rather
        /// than empty.
        /// </summary>
        public List<BranchList> branch_list { get; set; }
        public List<DepartMentList> department_list { get; set; }
        public List<MachineList> machine_list { get; set; }
        public List<EmployeeList> employee_list { get; set; }
    }

    public class BranchList
    {
        public string branch_id { get; set; }
        public string branch_name { get; set; }
        public int active { get; set; }
    }

    public class DepartMentList
    {
        public string depcode { get; set; }
        public string depname { get; set; }
        public string branch_id { get; set; }
        public int active { get; set; }
    }

    public class MachineList
    {
        public string code { get; set; }
        public string name { get; set; }
        public string ip { get; set; }
        public int port { get; set; }
        public string typename { get; set; }
        public string sn { get; set; }
        public int active { get; set; }
    }

    public class EmployeeList
    {
        public string Enrollnumber { get; set; }
        public string first_name { get; set; }
        public string department_id { get; set; }
        public int active { get; set; }
    }

    public class Message
    {
        /// <summary>
        /// A response body without a message key leaves this null.
        /// </summary>
        public string message { get; set; }
    }
}
