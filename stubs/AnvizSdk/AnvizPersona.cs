// Stands in for AnvizDemo.AnvizPersona of the time clock maker's SDK: a person stored on the terminal,
// as the sync screen fills it from a person message.
namespace AnvizDemo
{
    public class AnvizPersona
    {
        public int EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public string password { get; set; }
        public string card_id { get; set; }
        public byte DepartmentId { get; set; }
        public byte GroupId { get; set; }
        public byte Mode { get; set; }
        public int Fp_Status { get; set; }
        public byte Special { get; set; }
        public int MachineId { get; set; }
        public int CurIdx { get; set; }
        public int TotalCnt { get; set; }
        public byte Rserved1 { get; set; }
        public byte Rserved2 { get; set; }
        public string EmployeeName2 { get; set; }
        public string RFC { get; set; }
        public string CURP { get; set; }
    }
}
