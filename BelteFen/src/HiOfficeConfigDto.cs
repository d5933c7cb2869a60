/*
 * Groups FTP connection settings with tariff selection and several import options in one object
 * with no behavior; callers read and interpret each value.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class HiOfficeConfigDto
    {
        public byte TipoFtp { get; set; }
        public string IpFtp { get; set; }
        /// <summary>
        /// The port is kept as text, not as a number, so any conversion is left to the code that
        /// uses it.
        /// </summary>
        public string PuertoFtp { get; set; }
        public string RutaParcialFtp { get; set; }
        public string Usuario { get; set; }
        public string Password { get; set; }
        public string RutaServidor { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is null only if a caller assigns null.
        /// </summary>
        public List<byte> TarifasSeleccionadas { get; set; } = new List<byte>();
        public bool No_importar_movimientos_caja { get; set; }
        public int? Forma_pago_TPV { get; set; }
        public string LoteDefectoSelManual { get; set; }
        public bool? TratarFifoComoManual { get; set; }
        public string Clase_grupo_art_categoria { get; set; }
        public string Clase_grupo_per_familia { get; set; }
        public short? GrupoIvaPersona { get; set; }
        public short? GrupoIvaPersonaRecargoEquivalencia { get; set; }
        public DateTime? FechaAltaActualizacion { get; set; }
    }
}
