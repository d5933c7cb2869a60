using System;

namespace Globales.ClasesGlobales.Documentos
{
    /// <summary>
    /// Busca información necesaria para rellenar los campos de las líneas del documento de albarán de venta
    /// que agrupan un conjunto de productos fitosanitarios (relleno en informe 115)
    /// </summary>
    
    public class AlbaranVentaLineaFito: IEquatable<AlbaranVentaLineaFito>
    {
        
        /// <summary>
        /// Id together with IdLote is the equality key used in Equals. A line with several lots
        /// therefore produces distinct items, one per lot.
        /// </summary>
        public Guid Id { get; set; }
        public Guid IdLote { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public DateTime Fecha_hora { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        /// <summary>
        /// The Fito_ fields come from the sale line, while the _ficha_persona fields come from the
        /// person record. Both are carried so that either source can fill the document.
        /// </summary>
        public string Fito_registro { get; set; }
        public string Codigo_cliente { get; set; }
        public string Fiscal_razon_social { get; set; }
        public string Fiscal_identificacion { get; set; }
        public string Fiscal_direccion { get; set; }
        public string Fiscal_municipio { get; set; }
        public string Fiscal_provincia { get; set; }
        public string Fiscal_numero { get; set; }
        public string Fiscal_puerta { get; set; }
        public string Fiscal_piso { get; set; }
        public string Fiscal_codigo_postal { get; set; }
        public string Lote { get; set; }
        public string Lote_etiqueta { get; set; }
        public Decimal? Cantidad { get; set; }
        public string IdentificadorProveedor { get; set; }
        public string Fito_num_carnet_aplicador { get; set; }
        public string Fito_codigo_ropo { get; set; }
        public string Num_carnet_aplicador_ficha_persona { get; set; }
        public string Codigo_ropo_ficha_persona { get; set; }
        public string Fito_dni_propietario_carnet { get; set; }
        public string Fito_nombre_propietario { get; set; }
        public string Fito_direccion_completa { get; set; }
        public string Fito_municipio { get; set; }
        public string Fito_codigo_postal { get; set; }
        public string Fito_pais { get; set; }
        public string Fito_telefono { get; set; }
        public string Fito_email { get; set; }
        /// <summary>
        /// Nullable, because a line may have no applicator card.
        /// </summary>
        public DateTime? Fecha_caducidad_carnet_aplicador { get; set; }

        /// <summary>
        /// GetHashCode is overridden to match Equals, so hash-based sets and dictionaries
        /// treat equal lines as duplicates. Only Id and IdLote are compared, and all other
        /// fields are ignored.
        /// </summary>
        public bool Equals(AlbaranVentaLineaFito other)
        {
            return other != null && this.Id == other.Id && this.IdLote == other.IdLote;
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (this.Id.GetHashCode() * 397) ^ this.IdLote.GetHashCode();
            }
        }
    }
}
