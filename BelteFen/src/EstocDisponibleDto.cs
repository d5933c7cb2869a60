/*
 * One row of available stock per article, warehouse and lot. It carries quantities, lot dates and
 * grades, and label ranges. Cantidad_disponible is derived from two stored quantities rather than
 * held.
 */
using System;

namespace BelteFen
{
    /// <summary>
    /// [Serializable] lets formatter-based serialization include this type; the computed
    /// Cantidad_disponible has no field and is not stored.
    /// </summary>
    [Serializable]
    public class EstocDisponibleDto
    {
        /// <summary>
        /// Article, warehouse and lot use null!, so they are null until assigned despite their
        /// non-nullable types.
        /// </summary>
        public string Articulo { get; set; } = null!;
        public string? Articulo_descripcion { get; set; }

        public int Centro { get; set; }
        public string Almacen { get; set; } = null!;
        public string? Almacen_descripcion { get; set; }

        public string Lote { get; set; } = null!;
        public string? Lote_etiqueta { get; set; }

        public decimal Cantidad { get; set; }
        public decimal Cantidad_sin_fecha { get; set; }

        public decimal Cantidad_reservada { get; set; }

        /// <summary>
        /// Recomputed on each read as Cantidad minus Cantidad_reservada with no lower bound: 10 and
        /// 4 give 6, while 3 and 5 give -2.
        /// </summary>
        public decimal Cantidad_disponible
        {
            get
            {
                return Cantidad - Cantidad_reservada;
            }
        }
        public DateTime? Fecha_hora { get; set; }
        public int? Añada { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public DateTime? Fecha_consumo_preferente { get; set; }
        public DateTime? Fecha_lote { get; set; }
        public decimal? Grado { get; set; }
        public decimal? Grado_oficial { get; set; }

        public string? Fk_ficha_tecnica { get; set; }
        public string? Desc_ficha_tecnica { get; set; }
        public string? Fk_persona { get; set; }
        public string? NombreCompleto {  get; set; }  

        

        public string? Obs_lote { get; set; }
        public bool? Km0 { get; set; }

        public long? Eti_disp_desde { get; set; }
        public long? Eti_origen_hasta { get; set; }
    }
}
