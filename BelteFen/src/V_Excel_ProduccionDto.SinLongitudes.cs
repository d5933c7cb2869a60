/*
 * Carries one flat row of centro, grupo, articulo, serie and numero, and cliente fields plus
 * quantity figures, as plain auto-properties.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class V_Excel_ProduccionDto
    {
        public int Fk_centro { get; set; }
        public string Desc_centro { get; set; }
        public Nullable<int> Codigo_grupo { get; set; }
        public string Desc_Grupo { get; set; }
        public string Articulo { get; set; }
        public string Desc_Articulo { get; set; }
        public string Serie { get; set; }
        public Nullable<long> Numero { get; set; }
        public string Codigo_cliente { get; set; }
        public string Desc_Cliente { get; set; }
        public Nullable<int> codigo_forma_pago { get; set; }
        public string desc_forma_pago { get; set; }
        /// <summary>
        /// Cantidad_pendiente is the only nullable quantity; Cantidad, Estoc_minimo,
        /// C_prevista_prod and Cantidad_por_bulto are plain decimals that read 0 when unset, so on
        /// them a zero cannot be told apart from a missing value.
        /// </summary>
        public Nullable<decimal> Cantidad_pendiente { get; set; }
        public decimal Cantidad { get; set; }
        public decimal Estoc_minimo { get; set; }
        public Nullable<System.DateTime> Fecha_prevista_entrega { get; set; }
        public decimal C_prevista_prod { get; set; }
        public decimal Cantidad_por_bulto { get; set; }
    }
}
