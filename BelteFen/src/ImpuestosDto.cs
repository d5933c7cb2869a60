namespace BelteFen
{
    /// <summary>
    /// Tax code definition, with text forms for lists and combo boxes.
    /// </summary>
    public class ImpuestosDto
    {
        /// <summary>
        /// The length limits apply only where DataAnnotations validation is run, not on assignment.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLength(50)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Text form of Codigo, for controls that bind to strings.
        /// </summary>
        public string CodigoString { get { return Codigo.ToString(); } }

        /// <summary>
        /// For example, Codigo 21 with Descripcion "General" gives "21 - General". A null
        /// Descripcion leaves "21 - ".
        /// </summary>
        public string DisplayValue { get { return Codigo.ToString() + " - " + Descripcion; } }

        public short Codigo { get; set; }

        /// <summary>
        /// Tipo de impuesto(0 IVA,1 Retencion,2 Inversion del sujeto pasivo, 3 Exento de IVA, 4 recargo equivalencia, 5 No exento 7 inicialmente y otros como IGC de canarias, etc)
        /// </summary>
        public short? Tipo_impuesto { get; set; }

        public byte? Tipo_valor { get; set; }

        public decimal? Valor_impuesto { get; set; }

        public bool? Repercutir_total_documento { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(10)]
        public string Id_ecoembes { get; set; }

        public bool? No_imprimir_en_documentos { get; set; }

        public short? Fk_grupo_iva_compras { get; set; }

        public short? Fk_grupo_iva_ventas { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_compras { get; set; }

        [System.ComponentModel.DataAnnotations.StringLength(12)]
        public string Fk_cuenta_ventas { get; set; }
    }
}
