/*
 * Holds one line's values as plain auto-properties with no behavior. Id, Numero, Linea,
 * Cantidad_anulada, Cantidad_asociada and EstadoAsociado are non-nullable value types that read 0
 * or the Guid default until set. Every quantity and amount is stored as given; none is computed
 * from the others.
 */
using System;
using System.ServiceModel;


namespace BelteFen
{
    public  class V_AlbaranesVentaLineasDto
    {
        public Guid Id { get; set; }

        // --- Columnas que pueden ser NULL ---
        public int? Fk_centro { get; set; }
        public string Desc_centro { get; set; }

        public int? Fk_empresa { get; set; }
        public string Desc_empresa { get; set; }

        public string Su_referencia { get; set; }
        public DateTime? Fecha { get; set; }

        // --- Columnas NOT NULL ---
        public string Serie { get; set; }                 // NOT NULL
        public Int64 Numero { get; set; }                    // NOT NULL
        /// <summary>
        /// Int16 limits Linea to -32768..32767.
        /// </summary>
        public Int16 Linea { get; set; }                     // NOT NULL

        public string Codigo_cliente { get; set; }
        public string NombreCompleto { get; set; }

        public string Fk_articulo { get; set; }
        public string Desc_articulo { get; set; }

        public decimal? Bultos { get; set; }
        public decimal? Cantidad { get; set; }
        public decimal Cantidad_anulada { get; set; }             // NOT NULL
        public decimal Cantidad_asociada { get; set; }            // NOT NULL
        /// <summary>
        /// Stored, not computed. Nothing here derives Cantidad_pendiente from Cantidad,
        /// Cantidad_asociada and Cantidad_anulada.
        /// </summary>
        public decimal? Cantidad_pendiente { get; set; }
        /// <summary>
        /// EstadoAsociado is a non-nullable int here, so an unset value reads 0.
        /// </summary>
        public int EstadoAsociado { get; set; }                   // NOT NULL

        public decimal? Precio_bruto { get; set; }

        public string Id_filtro { get; set; }
        public string Observaciones { get; set; }
        public string Observaciones_internas { get; set; }

        /// <summary>
        /// Each Importe_* amount is independent. Nothing checks, for example, that Importe_base
        /// plus Importe_iva equals Importe_impuestos_incluidos.
        /// </summary>
        public decimal? Importe_bruto { get; set; }
        public decimal? Importe_dto1 { get; set; }
        public decimal? Importe_dto2 { get; set; }
        public decimal? Importe_base { get; set; }
        public decimal? Importe_base_incrementado { get; set; }
        public decimal? Importe_iva { get; set; }
        public decimal? Importe_impuestos_incluidos { get; set; }

        public string Representante1 { get; set; }
        public string Alb_Identificacion_cliente { get; set; }

    }

}
