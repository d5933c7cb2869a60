namespace BelteFen
{
    /// <summary>
    /// Datos de la Op necesarios para imprimir la etiqueta de una caja (supermercado).
    /// </summary>
    public class OpDatosEtiquetaCajaDto
    {
        /// <summary>Descripción del artículo que se embotella (vino).</summary>
        public string Descripcion { get; set; }

        /// <summary>Descripción del formato/tipo de caja (envase secundario).</summary>
        public string Descripcion_caja { get; set; }

        /// <summary>Código EAN-13 que se imprime como texto bajo el código de barras.</summary>
        public string GTIN14 { get; set; }

        /// <summary>Botellas por caja (packs_caja del envase secundario).</summary>
        public decimal? Cantidad_por_bulto { get; set; }

        /// <summary>
        /// Expiry label format text; it is null when the data holds none.
        /// </summary>
        public string Formato_label_caducidad { get; set; }
    }
}
