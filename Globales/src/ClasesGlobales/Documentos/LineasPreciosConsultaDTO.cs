/*
 * Filters price lines by series type and a from-to date range, with flags for zero prices and
 * promotions.
 */
using System;

namespace Globales.ClasesGlobales.Documentos
{
    public class LineasPreciosConsultaDTO
    {

        public string SerieTipoDoc { get; set; }
        public DateTime fechaDesde { get; set; }
        public DateTime fechaHasta { get; set; }
        public bool PreciosCero { get; set; }
        public bool Promocion { get; set; }

    }
}
