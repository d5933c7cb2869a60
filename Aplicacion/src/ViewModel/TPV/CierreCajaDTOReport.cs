/*
 * Carries the data of one cash-register closing for a report: the opening and closing dates and
 * times, whether the register is closed, the terminal's description and the user who closed it.
 */
using System;

namespace Aplicacion.ViewModel.TPV
{


    public class CierreCajaDTOReport
    {
        public DateTime FechaApertura { get; set; }
        public DateTime FechaCierre { get; set; }        
        public TimeSpan HoraApertura { get; set; }
        public TimeSpan HoraCierre { get; set; }
        public bool IsCajaCerrada { get; set; }
        public string DescripcionTPV { get; set; }
        public string UsuarioCierre { get; set; }
        
    }
}
