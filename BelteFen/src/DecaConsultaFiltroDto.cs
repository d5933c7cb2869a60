/*
 * Holds optional filter values (date bounds, two state codes and SerieTipoDoc) and a cap on the
 * number of results.
 */
using System;

namespace BelteFen
{
    public class DecaConsultaFiltroDto
    {
        public DateTime? Desde { get; set; }
        public DateTime? Hasta { get; set; }
        public byte? Estado { get; set; }
        public byte? Estado_subida { get; set; }
        public string SerieTipoDoc { get; set; }
        /// <summary>
        /// Stays at 500 unless the caller sets another value.
        /// </summary>
        public int Maximo { get; set; } = 500;
    }
}
