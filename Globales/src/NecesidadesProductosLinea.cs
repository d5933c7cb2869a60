/*
 * Serializable summary row of requirements for one article at one centre, holding NecesidadesLinea
 * rows in two lists. It carries pending-order, stock, supplier-order, production,
 * excluded-warehouse and future quantities. It also holds minimum and maximum stock, the amount to
 * order or produce, grouping and colour descriptions, and a WPF background colour. Apart from
 * ColorFondo, no property derives another; every figure arrives already set.
 */
using System;
using System.Collections.Generic;
using System.Windows.Media;

namespace Globales
{
    [Serializable]
    public class NecesidadesProductosLinea
    {
        public int Fk_centro { get; set; }
        public string Fk_articulo { get; set; }
        public string Desc_unidad_salida { get; set; }
        public string Fk_ficha_tecnica { get; set; }
        public string NombreFichaTecnica { get; set; }
        /// <summary>
        /// Each quantity from here to UN_C_futura_menos_estoc_minimo comes as a pair: the plain
        /// value and an UN_ counterpart. Both are nullable, and nothing in the class keeps a pair
        /// in step.
        /// </summary>
        public decimal? Cantidad_pendiente_pedidos_venta { get; set; }
        public decimal? UN_Cantidad_pendiente_pedidos_venta { get; set; }
        public decimal? C_pendiente_ped_venta_excluidos { get; set; }
        public decimal? UN_C_pendiente_ped_venta_excluidos { get; set; }
        public decimal? Cantidad_estoc { get; set; }
        public decimal? UN_Cantidad_estoc { get; set; }
        public decimal? Cantidad_pedida_a_proveedor { get; set; }
        public decimal? UN_Cantidad_pedida_a_proveedor { get; set; }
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
        /// Neither list has an initializer, so both are null on a new instance; code that iterates
        /// them must assign them or check for null first.
        /// </summary>
        public List<NecesidadesLinea> DetalleLineas { get; set; }
        public List<NecesidadesLinea> ComprasPendientes { get; set; }
        /// <summary>
        /// CantidadNecesaria, Aux_cantidad_estoc and Provisionamiento reuse names from
        /// NecesidadesLinea, but nothing here copies or sums them from DetalleLineas.
        /// </summary>
        public decimal? CantidadPedirProducir { get; set; }
        public decimal? CantidadNecesaria { get; set; }
        public decimal? Aux_cantidad_estoc { get; set; }
        public byte? Provisionamiento { get; set; }
        public decimal? CantidadYaEnOpsPropuestas { get; set; }

        public string Articulo_agrupacion { get; set; }
        public string Desc_articulo_agrupacion { get; set; }
        public string Fk_color { get; set; }
        public string Desc_tipo_articulo { get; set; }
        public string Desc_color { get; set; }

        /// <summary>
        /// Stored flag, not derived from the flags of the rows in DetalleLineas; it alone drives
        /// ColorFondo.
        /// </summary>
        public bool Warning_Observaciones_internas { get; set; }

        /// <summary>
        /// DarkRed when the flag is set, BlanchedAlmond otherwise, so a summary row without a
        /// warning is coloured, unlike the Transparent of NecesidadesLinea.
        /// </summary>
        public Color ColorFondo { get { if (Warning_Observaciones_internas) return Colors.DarkRed; else return Colors.BlanchedAlmond; } }
        
    }



}
