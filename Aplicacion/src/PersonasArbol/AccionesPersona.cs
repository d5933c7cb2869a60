using System;

namespace Aplicacion.PersonasArbol
{
    /// <summary>Captura del período para el direccionamiento fiscal a cuentas contables.</summary>
    public class AccionesPersona
    {
        /// <summary>
        /// Both ends are optional; a null bound leaves that side of the period open.
        /// </summary>
        public DateTime? DirFiscalDesde { get; set; }
        public DateTime? DirFiscalHasta { get; set; }
    }
}
