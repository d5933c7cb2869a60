namespace Globales
{
    /// <summary>
    /// No quantity here is derived from another. Whoever fills the row must keep
    /// CantidadComponente, Mermas and Porcentaje_mermas consistent with each other. Every quantity
    /// is nullable, so any of them may be missing.
    /// </summary>
    [System.Serializable]
    public class OpCierresProductoLEtiquetaDTO
    {
        /// <summary>Si es para en el detalle de centro</summary>
        public int? Centro { get; set; }
        public string Desc_centro { get; set; }

        /// <summary>Artiulo de componente</summary>
        public string Fk_articulo_op { get; set; }
        public string Desc_articulo_op { get; set; }

        /// <summary>Cantidad prevista en la OP</summary>
        public decimal? CantidadPropuesta { get; set; }

        /// <summary>Cantidad real acabada en la OP</summary>
        public decimal? CantidadReal { get; set; }

        /// <summary>Artiulo en op_hoja_1</summary>
        public string Fk_articulo_componente { get; set; }
        public string Desc_articulo_componente { get; set; }

        /// <summary>Cantidad seleccionada, CantidadReal+Mermas</summary>
        public decimal? CantidadComponente { get; set; }

        public string Lote_etiqueta_comp { get; set; }

        /// <summary>Cantidad teórica</summary>
        public decimal? CantidadComponenteTeorica { get; set; }

        /// <summary>Cantidad real rescatadas de otra, si viene de componente en centro, es real OPs+real Entradas</summary>
        public decimal? Mermas { get; set; }

        /// <summary>Porcentaje de mermas</summary>
        public decimal? Porcentaje_mermas { get; set; }           
    }
}
