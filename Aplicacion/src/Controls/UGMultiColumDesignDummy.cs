/*
 * Defines a class whose instances carry a large set of read-write properties, all typed object,
 * plus a shared one-item list holding a default instance. Nothing here reads or sets the
 * properties, so every one starts as null.
 */
using System.Collections.Generic;

namespace Aplicacion.Controls
{
    /// <summary>
    /// Sealed and internal, with only the implicit parameterless constructor, so instances come
    /// from a plain new with no arguments, as in DefaultList.
    /// </summary>
    internal sealed class UGMultiColumDesignDummy
    {
        /// <summary>
        /// Static and readonly, so the field always refers to the same list. The list and its
        /// single element can still be changed by any code in the assembly that reaches them, and
        /// every other user of DefaultList sees those changes.
        /// </summary>
        internal static readonly List<UGMultiColumDesignDummy> DefaultList = new List<UGMultiColumDesignDummy> { new UGMultiColumDesignDummy() };

        /// <summary>
        /// Every property is an auto-implemented object with a public get and set. Any value can be
        /// stored without conversion, and reading one that was never set gives null.
        /// </summary>
        public object Actividades { get; set; }
        public object Auxiliar { get; set; }
        public object Cae { get; set; }
        public object Cantidad { get; set; }
        public object Codigo { get; set; }
        public object CodigoArticulo { get; set; }
        public object CodigoStr { get; set; }
        public object CodigoString { get; set; }
        public object Codigo_alralia { get; set; }
        public object Codigo_postal { get; set; }
        public object Codigo_pv_rvc { get; set; }
        public object Codigos_persona { get; set; }
        public object Cuenta { get; set; }
        public object Cuenta_iva { get; set; }
        public object Dc { get; set; }
        public object DescClaseIva { get; set; }
        public object DescMunicipio { get; set; }
        public object Desc_abreviada { get; set; }
        public object Desc_variedad { get; set; }
        public object Descripcion { get; set; }
        public object Descripcion2 { get; set; }
        public object Descripcion3 { get; set; }
        public object DescripcionArticulo { get; set; }
        public object Descripcion_corta { get; set; }
        public object Digito_control { get; set; }
        public object Direccion { get; set; }
        public object DireccionCompleta { get; set; }
        public object DisplayValue { get; set; }
        public object Entidad { get; set; }
        public object Envejecimiento { get; set; }
        public object Envio_habitual { get; set; }
        public object Fecha_final { get; set; }
        public object Fecha_inicial { get; set; }
        public object Fiscal_habitual { get; set; }
        /// <summary>
        /// Fk_campaña and Campaña contain ñ, which C# allows; a lookup by name must use the same
        /// characters.
        /// </summary>
        public object Fk_campaña { get; set; }
        public object Fk_color { get; set; }
        public object Fk_do { get; set; }
        public object Fk_serie { get; set; }
        public object Fk_variedad { get; set; }
        /// <summary>
        /// Id here and id further down are two distinct properties, because C# names are
        /// case-sensitive, and the same holds for Codigo/codigo and Descripcion/descripcion. A
        /// reflection lookup of one of these names with BindingFlags.IgnoreCase finds two matches
        /// and throws AmbiguousMatchException.
        /// </summary>
        public object Id { get; set; }
        public object IdParcelaString { get; set; }
        public object IdString { get; set; }
        public object Id_finca { get; set; }
        public object Id_iso2 { get; set; }
        public object Id_parcelaStr { get; set; }
        public object Identificadores_persona { get; set; }
        public object Lote { get; set; }
        public object Lote_etiqueta { get; set; }
        public object Mes { get; set; }
        public object Municipio { get; set; }
        public object Nombre { get; set; }
        public object NombreArticulo { get; set; }
        public object NombreCompleto { get; set; }
        public object NombreImpresora { get; set; }
        public object Nombre_abreviado { get; set; }
        public object Nombre_archivo { get; set; }
        public object Nombres_persona { get; set; }
        public object Notas { get; set; }
        public object Num_Cuenta { get; set; }
        public object Numero { get; set; }
        public object OP { get; set; }
        public object Oficina { get; set; }
        public object Pais { get; set; }
        public object Paraje { get; set; }
        public object Parcela { get; set; }
        public object Poligono { get; set; }
        public object Provincia { get; set; }
        public object Rc { get; set; }
        public object Ruta_archivo { get; set; }
        public object Serie { get; set; }
        public object SerieTipoDoc { get; set; }
        public object Superficie { get; set; }
        public object Usuario { get; set; }
        public object Variedad { get; set; }
        public object Vat { get; set; }
        public object Warehouse { get; set; }
        /// <summary>
        /// These lower-case names are declared as object like the rest, so no particular value type
        /// is enforced.
        /// </summary>
        public object boolAux { get; set; }
        public object boolAux2 { get; set; }
        public object byteCodigo { get; set; }
        public object decCodigo { get; set; }
        public object estadoArticuloAux { get; set; }
        public object guidCodigo { get; set; }
        public object id { get; set; }
        public object intCodigo { get; set; }
        public object intFkAdicional { get; set; }
        public object longCodigo { get; set; }
        public object shortCodigo { get; set; }
        public object strAux { get; set; }
        public object strCodigo { get; set; }
        public object strTipo_codigo { get; set; }
        public object Codigo_contacto { get; set; }
        public object Codigo_opcion { get; set; }
        public object Content { get; set; }
        public object Id_isonum { get; set; }
        public object Id_parcela { get; set; }
        public object UsbString { get; set; }
        public object VideoCap { get; set; }
        /// <summary>
        /// codigo is separate from Codigo above; a value stored in one can't be read through the
        /// other.
        /// </summary>
        public object codigo { get; set; }
        public object Campaña { get; set; }
        public object ContactoNombreCompleto { get; set; }
        public object DescCompleta { get; set; }
        public object Descripcion_breve { get; set; }
        public object Description { get; set; }
        public object Display { get; set; }
        public object DisplayName { get; set; }
        public object DisplayValueStrCodigo { get; set; }
        public object Fecha { get; set; }
        public object Iban { get; set; }
        public object Key { get; set; }
        public object Label { get; set; }
        public object LoteEntero { get; set; }
        public object NombreConfiguracion { get; set; }
        public object NombreControl { get; set; }
        public object SerieDesc { get; set; }
        public object SerieDescripcionString { get; set; }
        public object Valor { get; set; }
        public object Value { get; set; }
        /// <summary>
        /// descripcion is separate from Descripcion, so setting one leaves the other null.
        /// </summary>
        public object descripcion { get; set; }
        /// <summary>
        /// Last property; nothing in this class depends on how many properties there are or their
        /// order, so more can be added plainly.
        /// </summary>
        public object name { get; set; }
    }
}
