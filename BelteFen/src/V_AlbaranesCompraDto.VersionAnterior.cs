/*
 * Holds one record's values as plain auto-properties with no behavior. Fk_centro, Numero and
 * Cantidad_asociada are non-nullable and read 0 when unset. The remaining value fields can be
 * null, and the amounts are stored without being derived from each other.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class V_AlbaranesCompraDto
    {


        public int Fk_centro { get; set; }                     // NOT NULL
        public string Serie { get; set; }
        public Int64 Numero { get; set; }
        public DateTime? Fecha { get; set; }
        public DateTime? Fecha_alb_proveedor { get; set; }
        public decimal? Total_factura { get; set; }
        public string Codigo_persona { get; set; }
        public int? EstadoAsociado { get; set; }
        public string Su_referencia { get; set; }
        public string Notas_factura { get; set; }
        public string Notas_internas { get; set; }
        public string Codigo_transportista { get; set; }
        public string Representante1 { get; set; }
        public string Numero_EMCS { get; set; }
        public string NombreCompleto { get; set; }
        public decimal Cantidad_asociada { get; set; }          // NOT NULL
        /// <summary>
        /// Cantidad_anulada is nullable while Cantidad_asociada is not, so a missing anulada reads
        /// null but a missing asociada reads 0.
        /// </summary>
        public decimal? Cantidad_anulada { get; set; }
        public int? Fk_empresa { get; set; }
        /// <summary>
        /// Importe_base, Importe_iva and Total_factura are stored separately; nothing here adds
        /// them up or checks that they agree.
        /// </summary>
        public decimal? Importe_base { get; set; }
        public decimal? Importe_iva { get; set; }
        public string Id_filtro { get; set; }

    }

}
