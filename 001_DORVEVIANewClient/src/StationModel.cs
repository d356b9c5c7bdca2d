namespace DORVEVIA.NewClient
{
    /// <summary>
    /// 岗位
    /// </summary>
    public class StationModel
    {
        public string CompanyID { get; set; }
        public string CompanyName { get; set; }
        public string DepartmentID { get; set; }
        public string DepartmentName { get; set; }
        public string StationID { get; set; }
        public string StationName { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public bool IsOnline { get; set; }
        public bool IsMain { get; set; }
    }
}
