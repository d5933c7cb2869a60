/*
 * Serializable row for one document whose Rendimiento is being recalculated. It keeps the current
 * gross and net quantities and Rendimiento next to Rendimiento_nuevo and Cantidad_neta_nueva, with
 * series and article descriptions. Nothing in the class computes the new values.
 */
using System;

namespace Globales
{
    [Serializable]
    public class Dto_recalculo_rendimiento_hijo
    {
        public string Serie { get; set; }
        public string Desc_serie { get; set; }
        public long? Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public decimal? Cantidad_bruta { get; set; }
        public decimal? Cantidad_neta { get; set; }
        public decimal? Rendimiento { get; set; }
        public decimal? Rendimiento_nuevo { get; set; }
        public decimal? Cantidad_neta_nueva { get; set; }
        public string Articulo { get; set; }
        public string Desc_articulo { get; set; }
    }
}
