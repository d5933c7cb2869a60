/*
 * Holds figures for one article and centre in property bags. NecesidadesProductosLineaDto carries
 * aggregate quantities, stock limits and the amount to order or produce. It points to document
 * rows in DetalleLineas and ComprasPendientes and to origin entries in Origenes.
 * NecesidadesLineaDto is the per-document row those two lists hold. Most quantities are nullable
 * and pair with an UN_ counterpart that is set separately. The only logic is Desc_tipo_op, which
 * maps Tipo_op to a short label on each read.
 */
using System;

namespace BelteFen
{
    public class NecesidadesProductosLineaDto
    {
        /// <summary>
        /// Backing field for Tipo_op. The property reads and writes it directly with no checks, so
        /// any byte or null is accepted.
        /// </summary>
        private byte? tipo_op;

        public int Fk_centro { get; set; }

        public string Fk_articulo { get; set; }

        public string Desc_unidad_salida { get; set; }

        public string Fk_ficha_tecnica { get; set; }

        public string NombreFichaTecnica { get; set; }

        public byte? Tipo_op { get => tipo_op; set => tipo_op = value; }

        /// <summary>
        /// Computed on every read and has no setter, so it cannot be assigned and always follows
        /// the current Tipo_op. Any non-null value other than the two named cases falls through to
        /// "OP".
        /// </summary>
        public string Desc_tipo_op
        { 
            get
            {
                if (Tipo_op == (byte)TiposOpListado.Servicio )
                {
                    return "OS";
                }
                else if (Tipo_op == (byte)TiposOpListado.Fabricacion)
                {
                    return "OF";
                }
                // The null check comes after the two comparisons. That order still works because a
                // null Tipo_op compares unequal to both named values, so null reaches this branch
                // and returns null.
                if( Tipo_op == null)
                {
                    return null;
                }
                return "OP";
            }
        }

        public decimal? Cantidad_pendiente_pedidos_venta { get; set; }

        public decimal? UN_Cantidad_pendiente_pedidos_venta { get; set; }

        public decimal? C_pendiente_ped_venta_excluidos { get; set; }

        public decimal? UN_C_pendiente_ped_venta_excluidos { get; set; }

        public decimal? Cantidad_estoc { get; set; }

        public decimal? UN_Cantidad_estoc { get; set; }

        public decimal? Cantidad_pedida_a_proveedor { get; set; }

        public decimal? UN_Cantidad_pedida_a_proveedor { get; set; }

        public decimal? Cantidad_pedida_a_proveedor_TC { get; set; }

        public decimal? Cantidad_reservada_produccion { get; set; }

        public decimal? UN_Cantidad_reservada_produccion { get; set; }

        public decimal? Cantidad_en_produccion { get; set; }

        public decimal? UN_Cantidad_en_produccion { get; set; }

        public decimal? Cantidad_estoc_TC { get; set; }

        public decimal? UN_Cantidad_estoc_TC { get; set; }

        public decimal? Cantidad_alm_excluidos { get; set; }

        public decimal? UN_Cantidad_alm_excluidos { get; set; }

        public decimal? Cantidad_alm_excluidos_futura { get; set; }

        public decimal? UN_Cantidad_alm_excluidos_futura { get; set; }

        public decimal? Cantidad_alm_excluidos_TC { get; set; }

        public decimal? UN_Cantidad_alm_excluidos_TC { get; set; }

        public decimal? Cantidad_disponible { get; set; }

        public decimal? UN_Cantidad_disponible { get; set; }

        public decimal? Cantidad_virtual_futura { get; set; }

        public decimal? UN_Cantidad_virtual_futura { get; set; }

        public decimal? Cantidad_virtual_futura_TC { get; set; }

        public decimal? UN_Cantidad_virtual_futura_TC { get; set; }

        public decimal? Estoc_minimo { get; set; }

        public decimal? UN_Estoc_minimo { get; set; }

        public decimal? Estoc_maximo { get; set; }

        public decimal? UN_Estoc_maximo { get; set; }

        public decimal? C_futura_menos_estoc_minimo { get; set; }

        public decimal? UN_C_futura_menos_estoc_minimo { get; set; }



        /// <summary>
        /// Has no initializer, unlike Origenes, so both lists are null on a new instance and must
        /// be assigned before use.
        /// </summary>
        public System.Collections.Generic.List<NecesidadesLineaDto> DetalleLineas { get; set; } 

        public System.Collections.Generic.List<NecesidadesLineaDto> ComprasPendientes { get; set; }

        public decimal? CantidadPedirProducir { get; set; }

        public decimal? CantidadNecesaria { get; set; }

        public decimal? Estoc_actual_menos_necesaria { get; set; }

        public decimal? Aux_cantidad_estoc { get; set; }

        public byte? Provisionamiento { get; set; }

        public decimal? CantidadYaEnOpsPropuestas { get; set; }

        /// <summary>
        /// Starts as an empty list on each instance, so callers can add to it without creating one.
        /// </summary>
        public System.Collections.Generic.List<NecesidadOrigenDto> Origenes { get; set; } = new System.Collections.Generic.List<NecesidadOrigenDto>();

        public string Articulo_agrupacion { get; set; }

        public string Desc_articulo_agrupacion { get; set; }

        public string Fk_color { get; set; }

        public string Desc_tipo_articulo { get; set; }

        public string Desc_color { get; set; }

        /// <summary>
        /// A non-nullable bool, so it is false unless set. The row class has its own flag of the
        /// same name, and nothing here links the two.
        /// </summary>
        public bool Warning_Observaciones_internas { get; set; }

    }

    /// <summary>
    /// Per-document row. Documento is nullable while Fk_centro is not, so a row can lack a document
    /// number but always has a centre value, which is 0 if never set.
    /// </summary>
    public class NecesidadesLineaDto
    {
        public int Fk_centro { get; set; }

        public string Fk_articulo { get; set; }

        public string Serie { get; set; }

        public long? Documento { get; set; }

        public string Tipo_documento { get; set; }

        public DateTime? Fecha_documento { get; set; }

        public DateTime? Fecha_entrega { get; set; }

        public DateTime? Fecha_confirm { get; set; }

        public DateTime? Fecha_inicio { get; set; }

        public DateTime? Fecha_fin { get; set; }

        public decimal? Cantidad { get; set; }

        public decimal? Cantidad_cargada { get; set; }

        public decimal? Saldo_estoc { get; set; }

        public decimal? Cantidad_estoc { get; set; }

        public string Fk_persona { get; set; }

        public string NombrePersona { get; set; }

        public decimal? CantidadNecesaria { get; set; }

        public decimal? Aux_cantidad_estoc { get; set; }

        public byte? Provisionamiento { get; set; }

        public string FichaTecnica { get; set; }

        public string NombreFichaTecnica { get; set; }

        public string Observaciones_internas { get; set; }

        public bool Warning_Observaciones_internas { get; set; }
    }
   
}
