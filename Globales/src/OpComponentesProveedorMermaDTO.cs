/*
 * Carries one row of string descriptors with nullable decimal quantities and a single flag. It is
 * a plain serializable holder with no behaviour of its own.
 */
using System;

namespace Globales
{
    [Serializable]
    public class OpComponentesProveedorMermaDTO
    {
        public string Componente { get; set; }
        public string Desc_componente { get; set; }
        public string Tipo_componente { get; set; }
        public string Lote_componente { get; set; }
        public string Lote_etiqueta_componente { get; set; }
        /// <summary>
        /// The quantities are nullable, so callers must handle null separately from zero before
        /// doing arithmetic.
        /// </summary>
        public decimal? C_teorica_componente { get; set; }
        public decimal? C_componente { get; set; }
        public decimal? Merma { get; set; }
        public decimal? Estoc_actual { get; set; }
        public decimal? Cantidad_producida { get; set; }
        public string Lote_etiqueta_cierre { get; set; }
        public string Desc_articulo_producido { get; set; }
        public string Codigo_suministrador { get; set; }
        public string Nombre_suministrador { get; set; }
        public string Referencia_suministrador { get; set; }
        public string Desc_ref_suministrador { get; set; }
        /// <summary>
        /// Unlike every other member, this flag is non-nullable and reads false unless set.
        /// </summary>
        public bool Articulo_desposito { get; set; }

        public OpComponentesProveedorMermaDTO() { }
    }
}
