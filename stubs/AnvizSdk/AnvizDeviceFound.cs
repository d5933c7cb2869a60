// Stands in for AnvizDemo.AnvizDeviceFound of the time clock maker's SDK: a terminal found on the
// network (or listed from the machines), with the index the SDK gives it at login.
namespace AnvizDemo
{
    public class AnvizDeviceFound
    {
        public string Id { get; set; }
        public string MachineId { get; set; }
        public string Type { get; set; }
        public string MachineName { get; set; }
        public string IP { get; set; }
        public string MASK { get; set; }
        public string GW { get; set; }
        public string MAC { get; set; }
        public string ServiceIP { get; set; }
        public string Port { get; set; }
        public string NetMode { get; set; }
        public string Reserved { get; set; }
        public string UserName { get; set; }
        public string PassWord { get; set; }
        public string DNS { get; set; }
        public string URL { get; set; }
        public int DevIdx { get; set; }
    }
}
