/*
 * Describes ranges bounded by Num_eti_desde and Num_eti_hasta for an article and lot. It also
 * holds a per-range validation result with its Indice, the checked bounds, a Correcto flag and an
 * Errores list that starts empty, and an availability record giving Eti_disp_desde for a centre,
 * warehouse, article and lot.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class SellosRangoDto
    {
        public string E_S { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public decimal? Cantidad { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public Guid? Id_cabecera { get; set; }
    }

    public class SellosValidacionResultado
    {
        public int Indice { get; set; }
        public string Fk_articulo { get; set; }
        public string Lote { get; set; }
        public long? Num_eti_desde { get; set; }
        public long? Num_eti_hasta { get; set; }
        public bool Correcto { get; set; }
        public List<string> Errores { get; set; } = new List<string>();
    }

    public class SelloDisponibleDto
    {
        public int? Centro { get; set; }
        public string Almacen { get; set; }
        public string Articulo { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// Unlike the nullable range bounds, this value is non-nullable and reads 0 when unset.
        /// </summary>
        public long Eti_disp_desde { get; set; }
    }
}
