/*
 * Serializable display row for one load sheet: centre, modification time, weekday and day as text,
 * schedule, plate, client, series-number text, optional pallet count and state.
 */
using System;

namespace Globales
{
    [Serializable]
    public class DTOHojasCargaActivas
    {
        public string Centro { get; set; }
        public DateTime? Fecha_modificacion { get; set; }
        public string DiaSemana { get; set; }
        public string DiaNumero { get; set; }
        public string Horario { get; set; }
        public string Matricula { get; set; }
        public string Cliente { get; set; }
        public string Serie_numero { get; set; }
        public int? Total_pales { get; set; }
        public string Estado { get; set; }
        /// <summary>
        /// Starts false on every new instance; nothing in this class sets it.
        /// </summary>
        public bool Modificado { get; set; } = false;
    }
}
