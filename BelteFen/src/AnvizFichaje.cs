using System;

namespace BelteFen
{
    /// <summary>
    /// Registro de fichaje leído de un terminal de huella Anviz. El cliente lo llena con los datos
    /// del terminal y FichajeRepository.DoFichajesAnviz lo guarda como fichaje del operario.
    /// </summary>
    public class AnvizFichaje
    {
        public DateTime DateTime { get; set; }
        public string strDateTime { get; set; }
        public string CardId { get; set; }
        public int MachineId { get; set; }
        public int NewRecordFlag { get; set; }
        public int EmployeeId { get; set; }
        public string CodigoOperario { get; set; }
        public int BackId { get; set; }
        public int RecordType { get; set; }
        public string WorkType { get; set; }
        public int Rsv { get; set; }
        public long CurIdx { get; set; }
        public long TotalCnt { get; set; }
    }
}
