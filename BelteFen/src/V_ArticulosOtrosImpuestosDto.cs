// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Carries a tax code with its description and type, an article code and description, and
    /// nullable amounts and flags. All of them are plain settable properties with no logic.
    /// </summary>
    public class V_ArticulosOtrosImpuestosDto
    {
        public System.Int16 Codigo_impuesto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_impuesto { get; set; }
        /// <summary>
        /// Only Codigo_impuesto is a required Int16, and Tipo_impuesto may be null. Int16 limits
        /// both to −32768 through 32767.
        /// </summary>
        public System.Nullable<System.Int16> Tipo_impuesto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Desc_tipo_impuesto { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Codigo_articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Desc_articulo { get; set; }
        public System.Nullable<System.Decimal> Unidades { get; set; }
        public System.Nullable<System.Decimal> Valor_impuesto { get; set; }
        /// <summary>
        /// Each nullable bool here has three states: true, false, or null when no value was
        /// supplied. Code that reads it has to decide how null is treated rather than assume false.
        /// </summary>
        public System.Nullable<System.Boolean> Repercutir_total_documento { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Id_ecoembes { get; set; }
        public System.Nullable<System.Boolean> No_imprimir_en_documentos { get; set; }
    }
}
