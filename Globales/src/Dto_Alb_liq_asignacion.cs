using System;

namespace Globales
{
    /// <summary>
    /// Albarán de cosecha con la analítica (rendimiento y humedad) que le asigna la calidad, o el
    /// recuento de sus hijos y de los que ya tienen analítica
    /// </summary>
    [Serializable]
    public class Dto_Alb_liq_asignacion
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_doc_ext { get; set; }
        public string Fk_serie_padre { get; set; }
        public long? Fk_numero_padre { get; set; }
        public decimal? Rendimiento_analitica { get; set; }
        public decimal? Humedad_analitica { get; set; }
        public int CuentaAlbs { get; set; }
        public int CuentaAlbsConAnalisis { get; set; }
    }
}
