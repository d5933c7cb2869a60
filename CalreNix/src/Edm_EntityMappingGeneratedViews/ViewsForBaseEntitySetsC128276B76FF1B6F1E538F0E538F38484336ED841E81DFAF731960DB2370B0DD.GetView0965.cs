/*
 * Supplies the Entity Framework query view that reads the AlbaranesCompras entity set from its
 * storage table. The one method builds a single Entity SQL statement from many literal fragments
 * in a StringBuilder. It returns that statement paired with the container-qualified set name. The
 * statement has two layers. An inner SELECT renames each column of
 * SolrelorModelStoreContainer.AlbaranesCompra to an alias, and an outer SELECT VALUE passes those
 * aliases, in order, to the SolrelorModel.AlbaranesCompra constructor. The method reads no fields
 * or arguments and uses only constants, so every call returns equal text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    
    /// <summary>
    /// Represents a mapping between model and storage schema.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Returns the query view for the AlbaranesCompras entity set. It builds one Entity SQL
        /// statement that copies every column of the storage table into a
        /// SolrelorModel.AlbaranesCompra. The builder is presized to 13639 characters so the appends
        /// do not reallocate. If the text grows past that size, StringBuilder simply enlarges, so
        /// the number affects allocation only, never the result.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string,string> GetView965()
        {
            // View for: AlbaranesCompras
            System.Text.StringBuilder builder = new System.Text.StringBuilder(13639);
            // Entity SQL treats "--" as a comment that runs to the end of the line, so the "\r\n"
            // after "Constructing AlbaranesCompras" is what keeps the type constructor out of the
            // comment. Without it, the rest of the statement would be swallowed and SELECT VALUE
            // would have no expression to return. The constructor takes its arguments by position,
            // in the declared property order of SolrelorModel.AlbaranesCompra, not by alias name.
            // Two swapped arguments of the same type would therefore load values into the wrong
            // properties without a parse error.
            builder.Append("\r\n    SELECT VALUE -- Constructing AlbaranesCompras\r\n        [SolrelorModel.AlbaranesCompra](T1.AlbaranesCompra_Serie,");
            // Fragment boundaries fall anywhere, even inside an identifier. This line ends with
            // "T1" and the next one starts with ".[AlbaranesCompra.Codigo_persona]". Only the
            // joined text is parsed, so a name split across two appends must be edited in both
            // halves.
            builder.Append(" T1.AlbaranesCompra_Numero, T1.[AlbaranesCompra.Fecha_hora], T1.[AlbaranesCompra.Fecha_hora_real], T1");
            // Arguments come in two spellings. Plain ones such as T1.AlbaranesCompra_Divisa use an
            // underscore alias. Bracketed ones such as T1.[AlbaranesCompra.Forma_pago] contain a
            // dot, and the brackets make Entity SQL read the whole text as one escaped identifier
            // rather than a member access on something named AlbaranesCompra.
            builder.Append(".[AlbaranesCompra.Codigo_persona], T1.AlbaranesCompra_Divisa, T1.[AlbaranesCompra.Forma_pago], T1.[Alb");
            // Each reference must match, character for character, an alias declared in the inner
            // SELECT. Here [AlbaranesCompra.Forma_envio] is the name given to T.Forma_envio
            // further down. The C# compiler sees only string literals, so a mismatch shows up when
            // the view text is parsed, not at build time.
            builder.Append("aranesCompra.Forma_envio], T1.[AlbaranesCompra.Dia_pago1], T1.[AlbaranesCompra.Dia_pago2], T1.[Albaran");
            builder.Append("esCompra.Dia_pago3], T1.[AlbaranesCompra.Codigo_direccion_fiscal], T1.[AlbaranesCompra.Codigo_direcci");
            // Representante1 and Representante2 use the underscore spelling on both sides: here as
            // T1.AlbaranesCompra_Representante1, and below as T.Representante1 AS
            // AlbaranesCompra_Representante1. Switching a name between the two spellings has to be
            // done in both places at once.
            builder.Append("on_envio], T1.[AlbaranesCompra.Codigo_transportista], T1.AlbaranesCompra_Representante1, T1.AlbaranesCo");
            builder.Append("mpra_Representante2, T1.[AlbaranesCompra.Dto_pp], T1.[AlbaranesCompra.Dto_esp], T1.[AlbaranesCompra.Su");
            builder.Append("_referencia], T1.[AlbaranesCompra.Notas_internas], T1.[AlbaranesCompra.Notas_factura], T1.AlbaranesComp");
            builder.Append("ra_Bloqueo, T1.[AlbaranesCompra.Dir_fiscal_desc], T1.[AlbaranesCompra.Dir_fiscal_via], T1.[AlbaranesComp");
            // This fragment ends with the comma and space, and the next begins with T1, so the
            // separator sits wholly in one piece. Trimming a fragment and losing that comma would
            // run two arguments together and the statement would no longer parse.
            builder.Append("ra.Dir_fiscal_direccion], T1.[AlbaranesCompra.Dir_fiscal_numero], T1.[AlbaranesCompra.Dir_fiscal_piso], ");
            builder.Append("T1.[AlbaranesCompra.Dir_fiscal_puerta], T1.[AlbaranesCompra.Dir_fiscal_municipio], T1.[AlbaranesCompra.Di");
            builder.Append("r_fiscal_cp], T1.[AlbaranesCompra.Dir_fiscal_comarca], T1.[AlbaranesCompra.Dir_fiscal_provincia], T1.[Alb");
            builder.Append("aranesCompra.Dir_fiscal_pais], T1.[AlbaranesCompra.Desc_forma_pago], T1.[AlbaranesCompra.Desc_divisa], T");
            builder.Append("1.[AlbaranesCompra.Desc_forma_envio], T1.AlbaranesCompra_Matricula, T1.[AlbaranesCompra.Nombre_cliente], ");
            builder.Append("T1.[AlbaranesCompra.Nombre_transportista], T1.[AlbaranesCompra.Nombre_representante1], T1.[AlbaranesCompr");
            // The closing bracket of [AlbaranesCompra.Identificacion_cliente] begins the next
            // fragment. If only the first half of such a split were kept, the open bracket would
            // swallow the following text into one long identifier.
            builder.Append("a.Nombre_representante2], T1.[AlbaranesCompra.Total_factura], T1.[AlbaranesCompra.Identificacion_cliente");
            builder.Append("], T1.[AlbaranesCompra.Dir_envio_desc], T1.[AlbaranesCompra.Dir_envio_via], T1.[AlbaranesCompra.Direccion");
            builder.Append("_envio], T1.[AlbaranesCompra.Dir_envio_numero], T1.[AlbaranesCompra.Dir_envio_piso], T1.[AlbaranesCompra.");
            builder.Append("Dir_envio_puerta], T1.[AlbaranesCompra.Dir_envio_cp], T1.[AlbaranesCompra.Dir_envio_municipio], T1.[Albar");
            builder.Append("anesCompra.Dir_envio_comarca], T1.[AlbaranesCompra.Dir_envio_provincia], T1.[AlbaranesCompra.Dir_envio_p");
            builder.Append("ais], T1.[AlbaranesCompra.Nuestro_cod_cliente], T1.[AlbaranesCompra.Tags_cliente], T1.[AlbaranesCompra.De");
            // Adding a property to the entity means inserting its argument at the position the
            // type declares it, not simply at the end. It also needs a matching alias in the inner
            // SELECT; either one alone leaves the constructor call and the derived table out of
            // step.
            builder.Append("sc_centro], T1.[AlbaranesCompra.Desc_serie], ");
            builder.Append("T1.[AlbaranesCompra.Fk_centro], T1.[AlbaranesCompra.Dev_serie], T1.[AlbaranesCompra.Dev_numero], T1.[Alba");
            builder.Append("ranesCompra.Dev_descripcion], T1.[AlbaranesCompra.Fk_mot_devolucion], T1.[AlbaranesCompra.Centros_via_pub");
            builder.Append("lica], T1.[AlbaranesCompra.Centros_direccion], T1.[AlbaranesCompra.Centro_direccion_numero], T1.[Albaran");
            builder.Append("esCompra.Centros_puerta], T1.[AlbaranesCompra.Centro_municipio], T1.[AlbaranesCompra.Centro_codigo_posta");
            builder.Append("l], T1.[AlbaranesCompra.Centro_provincia], T1.[AlbaranesCompra.Centro_pais], T1.[AlbaranesCompra.Centro_te");
            builder.Append("lefono1], T1.[AlbaranesCompra.Centro_telefono2], T1.[AlbaranesCompra.Centro_movil], T1.[AlbaranesCompra.C");
            builder.Append("entro_email1], T1.[AlbaranesCompra.Centro_email2], T1.[AlbaranesCompra.Centro_piso], T1.AlbaranesCompra_C");
            // Cantidad is one of the arguments with the underscore alias, so it is written
            // T1.AlbaranesCompra_Cantidad without brackets. The same holds for Serie, Numero,
            // Divisa, Representante1, Representante2, Bloqueo, Matricula, Precintos, Contenedores
            // and Bascula.
            builder.Append("antidad, T1.[AlbaranesCompra.Precio_medio], T1.[AlbaranesCompra.Numero_lineas], T1.[AlbaranesCompra.Impor");
            builder.Append("te_bruto], T1.[AlbaranesCompra.Importe_dto1], T1.[AlbaranesCompra.Importe_dto2], T1.[AlbaranesCompra.Imp");
            builder.Append("orte_comision1], T1.[AlbaranesCompra.Importe_comision2], T1.[AlbaranesCompra.Importe_base], T1.[Albaran");
            builder.Append("esCompra.Importe_iva], T1.[AlbaranesCompra.Importe_recargo], T1.[AlbaranesCompra.Importe_irpf], T1.[Albar");
            // Another mid-name split: "Dir_fi" here and "scal_warehouse]" on the next line form
            // the single alias [AlbaranesCompra.Dir_fiscal_warehouse].
            builder.Append("anesCompra.Estado_asociado], T1.[AlbaranesCompra.Tipo_identificacion_cliente], T1.[AlbaranesCompra.Dir_fi");
            builder.Append("scal_warehouse], T1.[AlbaranesCompra.Dir_fiscal_rc], T1.[AlbaranesCompra.Dir_envio_warehouse], T1.[Albara");
            builder.Append("nesCompra.Dir_envio_rc], T1.[AlbaranesCompra.Dir_envio_cae], T1.[AlbaranesCompra.Dir_fiscal_cae], T1.[Alb");
            builder.Append("aranesCompra.Cliente_interno], T1.[AlbaranesCompra.Fk_calidad], T1.[AlbaranesCompra.Acta_m_observaciones]");
            builder.Append(", T1.[AlbaranesCompra.Acta_m_rep_vendedor], T1.[AlbaranesCompra.Acta_m_rep_comprador], T1.[AlbaranesCompra");
            builder.Append(".Acta_m_fecha], T1.[AlbaranesCompra.Conductor_nombre], T1.[AlbaranesCompra.Conductor_dni], T1.[AlbaranesCo");
            builder.Append("mpra.Usuario_creacion], T1.[AlbaranesCompra.Usuario_modificacion], T1.[AlbaranesCompra.Fecha_creacion], T");
            builder.Append("1.[AlbaranesCompra.Fecha_modificacion], T1.[AlbaranesCompra.Tipo_precio], T1.[AlbaranesCompra.Tipo_precio_");
            builder.Append("descripcion], T1.[AlbaranesCompra.Serie_carga_descarga], T1.[AlbaranesCompra.Numero_carga_descarga], T1.[");
            builder.Append("AlbaranesCompra.Persona_contacto], T1.[AlbaranesCompra.Fecha_cierre_inv], T1.[AlbaranesCompra.Numero_EMCS");
            // Precintos, Contenedores and Bascula follow one another as underscore aliases. The
            // inner SELECT declares them in the same sequence, between Numero_EMCS and
            // Fecha_alb_proveedor.
            builder.Append("], T1.AlbaranesCompra_Precintos, T1.AlbaranesCompra_Contenedores, T1.AlbaranesCompra_Bascula, T1.[Albaran");
            builder.Append("esCompra.Fecha_alb_proveedor], T1.[AlbaranesCompra.Fk_empresa], T1.[AlbaranesCompra.Decimales_precio], T1");
            builder.Append(".[AlbaranesCompra.Id_filtro], T1.[AlbaranesCompra.Op_agricultura_eco], T1.[AlbaranesCompra.Codigo_autoriza");
            // The last argument carries no trailing comma. A comma here would leave an empty
            // argument before the closing parenthesis on the next line, and parsing would fail.
            builder.Append("cion_eco], T1.[AlbaranesCompra.Asociacion_cosecha]");
            // Closes the constructor call and opens the derived table. From here on, the "\r\n"
            // breaks and runs of spaces only lay the text out. Outside the "--" comment near the
            // start, Entity SQL ignores them, so the indentation can change without changing the
            // view.
            builder.Append(")\r\n    FROM (\r\n        SELECT \r\n     ");
            // Each line of the inner SELECT takes one storage column of T and gives it the alias
            // the outer call reads. For example, T.Serie becomes AlbaranesCompra_Serie, which
            // fills the first constructor position as T1.AlbaranesCompra_Serie. The order here has
            // no effect, because the outer list refers to aliases by name.
            builder.Append("       T.Serie AS AlbaranesCompra_Serie, \r\n            T.Numero AS AlbaranesCompra_Numero, \r\n     ");
            builder.Append("       T.Fecha_hora AS [AlbaranesCompra.Fecha_hora], \r\n            T.Fecha_hora_real AS [AlbaranesCompra.");
            builder.Append("Fecha_hora_real], \r\n            T.Codigo_persona AS [AlbaranesCompra.Codigo_persona], \r\n            T");
            // The spelling of each alias must agree with the outer list. T.Divisa is aliased
            // AlbaranesCompra_Divisa because the constructor reads T1.AlbaranesCompra_Divisa,
            // while T.Forma_pago takes the bracketed form [AlbaranesCompra.Forma_pago].
            builder.Append(".Divisa AS AlbaranesCompra_Divisa, \r\n            T.Forma_pago AS [AlbaranesCompra.Forma_pago], \r\n            T.Forma_");
            builder.Append("envio AS [AlbaranesCompra.Forma_envio], \r\n            T.Dia_pago1 AS [AlbaranesCompra.Dia_pago1], \r\n            T.");
            builder.Append("Dia_pago2 AS [AlbaranesCompra.Dia_pago2], \r\n            T.Dia_pago3 AS [AlbaranesCompra.Dia_pago3], \r\n         ");
            builder.Append("   T.Codigo_direccion_fiscal AS [AlbaranesCompra.Codigo_direccion_fiscal], \r\n            T.Codigo_direccion_e");
            builder.Append("nvio AS [AlbaranesCompra.Codigo_direccion_envio], \r\n            T.Codigo_transportista AS [AlbaranesCompra.Co");
            builder.Append("digo_transportista], \r\n            T.Representante1 AS AlbaranesCompra_Representante1, \r\n            T");
            builder.Append(".Representante2 AS AlbaranesCompra_Representante2, \r\n            T.Dto_pp AS [AlbaranesCompra.Dto_pp], \r");
            builder.Append("\n            T.Dto_esp AS [AlbaranesCompra.Dto_esp], \r\n            T.Su_referencia AS [AlbaranesCompra.");
            builder.Append("Su_referencia], \r\n            T.Notas_internas AS [AlbaranesCompra.Notas_internas], \r\n            T.Notas");
            builder.Append("_factura AS [AlbaranesCompra.Notas_factura], \r\n            T.Bloqueo AS AlbaranesCompra_Bloqueo, \r\n         ");
            builder.Append("   T.Dir_fiscal_desc AS [AlbaranesCompra.Dir_fiscal_desc], \r\n            T.Dir_fiscal_via AS [AlbaranesCompra.");
            builder.Append("Dir_fiscal_via], \r\n            T.Dir_fiscal_direccion AS [AlbaranesCompra.Dir_fiscal_direccion], \r\n       ");
            builder.Append("     T.Dir_fiscal_numero AS [AlbaranesCompra.Dir_fiscal_numero], \r\n            T.Dir_fiscal_piso AS [AlbaranesCompra");
            builder.Append(".Dir_fiscal_piso], \r\n            T.Dir_fiscal_puerta AS [AlbaranesCompra.Dir_fiscal_puerta], \r\n            T.Di");
            builder.Append("r_fiscal_municipio AS [AlbaranesCompra.Dir_fiscal_municipio], \r\n            T.Dir_fiscal_cp AS [AlbaranesCompra.Dir_fi");
            builder.Append("scal_cp], \r\n            T.Dir_fiscal_comarca AS [AlbaranesCompra.Dir_fiscal_comarca], \r\n            T.Dir_fisca");
            builder.Append("l_provincia AS [AlbaranesCompra.Dir_fiscal_provincia], \r\n            T.Dir_fiscal_pais AS [AlbaranesCompra.Dir_fiscal_");
            builder.Append("pais], \r\n            T.Desc_forma_pago AS [AlbaranesCompra.Desc_forma_pago], \r\n            T.Desc_divisa AS [Alb");
            builder.Append("aranesCompra.Desc_divisa], \r\n            T.Desc_forma_envio AS [AlbaranesCompra.Desc_forma_envio], \r\n         ");
            // From the next line on, each alias has its own append that starts with the line
            // break. That lets one column be added or removed by editing a single call. The
            // trailing ", " on each piece is what separates it from the next column.
            builder.Append("   T.Matricula AS AlbaranesCompra_Matricula, \r\n            T.Nombre_cliente AS [AlbaranesCompra.Nombre_cliente], ");
            builder.Append("\r\n            T.Nombre_transportista AS [AlbaranesCompra.Nombre_transportista], ");
            builder.Append("\r\n            T.Nombre_representante1 AS [AlbaranesCompra.Nombre_representante1], ");
            builder.Append("\r\n            T.Nombre_representante2 AS [AlbaranesCompra.Nombre_representante2], ");
            builder.Append("\r\n            T.Total_factura AS [AlbaranesCompra.Total_factura], ");
            builder.Append("\r\n            T.Identificacion_cliente AS [AlbaranesCompra.Identificacion_cliente], ");
            builder.Append("\r\n            T.Dir_envio_desc AS [AlbaranesCompra.Dir_envio_desc], ");
            builder.Append("\r\n            T.Dir_envio_via AS [AlbaranesCompra.Dir_envio_via], ");
            // The left side names a column of the storage table T. The right side repeats that
            // column name under the AlbaranesCompra prefix. A left-hand name the table does not
            // have makes the view fail to resolve when it is parsed, even though the C# still
            // compiles.
            builder.Append("\r\n            T.Direccion_envio AS [AlbaranesCompra.Direccion_envio], ");
            builder.Append("\r\n            T.Dir_envio_numero AS [AlbaranesCompra.Dir_envio_numero], ");
            builder.Append("\r\n            T.Dir_envio_piso AS [AlbaranesCompra.Dir_envio_piso], ");
            builder.Append("\r\n            T.Dir_envio_puerta AS [AlbaranesCompra.Dir_envio_puerta], ");
            builder.Append("\r\n            T.Dir_envio_cp AS [AlbaranesCompra.Dir_envio_cp], ");
            builder.Append("\r\n            T.Dir_envio_municipio AS [AlbaranesCompra.Dir_envio_municipio], ");
            builder.Append("\r\n            T.Dir_envio_comarca AS [AlbaranesCompra.Dir_envio_comarca], ");
            builder.Append("\r\n            T.Dir_envio_provincia AS [AlbaranesCompra.Dir_envio_provincia], ");
            builder.Append("\r\n            T.Dir_envio_pais AS [AlbaranesCompra.Dir_envio_pais], ");
            builder.Append("\r\n            T.Nuestro_cod_cliente AS [AlbaranesCompra.Nuestro_cod_cliente], ");
            builder.Append("\r\n            T.Tags_cliente AS [AlbaranesCompra.Tags_cliente], ");
            builder.Append("\r\n            T.Desc_centro AS [AlbaranesCompra.Desc_centro], ");
            builder.Append("\r\n            T.Desc_serie AS [AlbaranesCompra.Desc_serie], ");
            // Fk_centro follows Desc_serie here as it does in the constructor list. Keeping both
            // lists in the same sequence makes a missing or extra alias easy to spot, although
            // only the outer sequence decides which property gets which value.
            builder.Append("\r\n            T.Fk_centro AS [AlbaranesCompra.Fk_centro], ");
            builder.Append("\r\n            T.Dev_serie AS [AlbaranesCompra.Dev_serie], ");
            builder.Append("\r\n            T.Dev_numero AS [AlbaranesCompra.Dev_numero], ");
            builder.Append("\r\n            T.Dev_descripcion AS [AlbaranesCompra.Dev_descripcion], ");
            builder.Append("\r\n            T.Fk_mot_devolucion AS [AlbaranesCompra.Fk_mot_devolucion], ");
            builder.Append("\r\n            T.Centros_via_publica AS [AlbaranesCompra.Centros_via_publica], ");
            builder.Append("\r\n            T.Centros_direccion AS [AlbaranesCompra.Centros_direccion], ");
            builder.Append("\r\n            T.Centro_direccion_numero AS [AlbaranesCompra.Centro_direccion_numero], ");
            builder.Append("\r\n            T.Centros_puerta AS [AlbaranesCompra.Centros_puerta], ");
            builder.Append("\r\n            T.Centro_municipio AS [AlbaranesCompra.Centro_municipio], ");
            builder.Append("\r\n            T.Centro_codigo_postal AS [AlbaranesCompra.Centro_codigo_postal], ");
            builder.Append("\r\n            T.Centro_provincia AS [AlbaranesCompra.Centro_provincia], ");
            builder.Append("\r\n            T.Centro_pais AS [AlbaranesCompra.Centro_pais], ");
            builder.Append("\r\n            T.Centro_telefono1 AS [AlbaranesCompra.Centro_telefono1], ");
            builder.Append("\r\n            T.Centro_telefono2 AS [AlbaranesCompra.Centro_telefono2], ");
            builder.Append("\r\n            T.Centro_movil AS [AlbaranesCompra.Centro_movil], ");
            builder.Append("\r\n            T.Centro_email1 AS [AlbaranesCompra.Centro_email1], ");
            builder.Append("\r\n            T.Centro_email2 AS [AlbaranesCompra.Centro_email2], ");
            builder.Append("\r\n            T.Centro_piso AS [AlbaranesCompra.Centro_piso], ");
            // This alias uses the underscore form, so the outer call reads it unbracketed as
            // T1.AlbaranesCompra_Cantidad. Giving it brackets here without changing the outer
            // reference would leave that reference unresolved.
            builder.Append("\r\n            T.Cantidad AS AlbaranesCompra_Cantidad, ");
            builder.Append("\r\n            T.Precio_medio AS [AlbaranesCompra.Precio_medio], ");
            builder.Append("\r\n            T.Numero_lineas AS [AlbaranesCompra.Numero_lineas], ");
            builder.Append("\r\n            T.Importe_bruto AS [AlbaranesCompra.Importe_bruto], ");
            builder.Append("\r\n            T.Importe_dto1 AS [AlbaranesCompra.Importe_dto1], ");
            builder.Append("\r\n            T.Importe_dto2 AS [AlbaranesCompra.Importe_dto2], ");
            builder.Append("\r\n            T.Importe_comision1 AS [AlbaranesCompra.Importe_comision1], ");
            builder.Append("\r\n            T.Importe_comision2 AS [AlbaranesCompra.Importe_comision2], ");
            builder.Append("\r\n            T.Importe_base AS [AlbaranesCompra.Importe_base], ");
            builder.Append("\r\n            T.Importe_iva AS [AlbaranesCompra.Importe_iva], ");
            builder.Append("\r\n            T.Importe_recargo AS [AlbaranesCompra.Importe_recargo], ");
            builder.Append("\r\n            T.Importe_irpf AS [AlbaranesCompra.Importe_irpf], ");
            builder.Append("\r\n            T.Estado_asociado AS [AlbaranesCompra.Estado_asociado], ");
            builder.Append("\r\n            T.Tipo_identificacion_cliente AS [AlbaranesCompra.Tipo_identificacion_cliente], ");
            builder.Append("\r\n            T.Dir_fiscal_warehouse AS [AlbaranesCompra.Dir_fiscal_warehouse], ");
            builder.Append("\r\n            T.Dir_fiscal_rc AS [AlbaranesCompra.Dir_fiscal_rc], ");
            builder.Append("\r\n            T.Dir_envio_warehouse AS [AlbaranesCompra.Dir_envio_warehouse], ");
            builder.Append("\r\n            T.Dir_envio_rc AS [AlbaranesCompra.Dir_envio_rc], ");
            builder.Append("\r\n            T.Dir_envio_cae AS [AlbaranesCompra.Dir_envio_cae], ");
            builder.Append("\r\n            T.Dir_fiscal_cae AS [AlbaranesCompra.Dir_fiscal_cae], ");
            builder.Append("\r\n            T.Cliente_interno AS [AlbaranesCompra.Cliente_interno], ");
            builder.Append("\r\n            T.Fk_calidad AS [AlbaranesCompra.Fk_calidad], ");
            builder.Append("\r\n            T.Acta_m_observaciones AS [AlbaranesCompra.Acta_m_observaciones], ");
            builder.Append("\r\n            T.Acta_m_rep_vendedor AS [AlbaranesCompra.Acta_m_rep_vendedor], ");
            builder.Append("\r\n            T.Acta_m_rep_comprador AS [AlbaranesCompra.Acta_m_rep_comprador], ");
            builder.Append("\r\n            T.Acta_m_fecha AS [AlbaranesCompra.Acta_m_fecha], ");
            builder.Append("\r\n            T.Conductor_nombre AS [AlbaranesCompra.Conductor_nombre], ");
            builder.Append("\r\n            T.Conductor_dni AS [AlbaranesCompra.Conductor_dni], ");
            builder.Append("\r\n            T.Usuario_creacion AS [AlbaranesCompra.Usuario_creacion], ");
            builder.Append("\r\n            T.Usuario_modificacion AS [AlbaranesCompra.Usuario_modificacion], ");
            builder.Append("\r\n            T.Fecha_creacion AS [AlbaranesCompra.Fecha_creacion], ");
            // The audit-style columns Usuario_creacion, Usuario_modificacion, Fecha_creacion and
            // Fecha_modificacion are copied as they stand, like every other column. The view only
            // renames them and applies no defaults or conversions.
            builder.Append("\r\n            T.Fecha_modificacion AS [AlbaranesCompra.Fecha_modificacion], ");
            builder.Append("\r\n            T.Tipo_precio AS [AlbaranesCompra.Tipo_precio], ");
            builder.Append("\r\n            T.Tipo_precio_descripcion AS [AlbaranesCompra.Tipo_precio_descripcion], ");
            builder.Append("\r\n            T.Serie_carga_descarga AS [AlbaranesCompra.Serie_carga_descarga], ");
            builder.Append("\r\n            T.Numero_carga_descarga AS [AlbaranesCompra.Numero_carga_descarga], ");
            builder.Append("\r\n            T.Persona_contacto AS [AlbaranesCompra.Persona_contacto], ");
            builder.Append("\r\n            T.Fecha_cierre_inv AS [AlbaranesCompra.Fecha_cierre_inv], ");
            builder.Append("\r\n            T.Numero_EMCS AS [AlbaranesCompra.Numero_EMCS], ");
            builder.Append("\r\n            T.Precintos AS AlbaranesCompra_Precintos, ");
            builder.Append("\r\n            T.Contenedores AS AlbaranesCompra_Contenedores, ");
            builder.Append("\r\n            T.Bascula AS AlbaranesCompra_Bascula, ");
            builder.Append("\r\n            T.Fecha_alb_proveedor AS [AlbaranesCompra.Fecha_alb_proveedor], ");
            builder.Append("\r\n            T.Fk_empresa AS [AlbaranesCompra.Fk_empresa], ");
            builder.Append("\r\n            T.Decimales_precio AS [AlbaranesCompra.Decimales_precio], ");
            builder.Append("\r\n            T.Id_filtro AS [AlbaranesCompra.Id_filtro], ");
            builder.Append("\r\n            T.Op_agricultura_eco AS [AlbaranesCompra.Op_agricultura_eco], ");
            builder.Append("\r\n            T.Codigo_autorizacion_eco AS [AlbaranesCompra.Codigo_autorizacion_eco], ");
            // Asociacion_cosecha is the last entity property, yet this line keeps its trailing
            // comma because one more column follows. In the outer list the same value is the final
            // argument and has none.
            builder.Append("\r\n            T.Asociacion_cosecha AS [AlbaranesCompra.Asociacion_cosecha], ");
            // _from0 is a constant True column that the outer constructor never reads, so it does
            // not reach the entity. The FROM has no WHERE clause, so each storage row yields
            // exactly one AlbaranesCompra, and an empty table gives an empty set. The derived
            // table is named T1, the qualifier every outer argument uses.
            builder.Append("\r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.AlbaranesCompra AS T\r\n    ) AS T1");
            // The key is the entity set name qualified by its container,
            // "Entities.AlbaranesCompras", and the value is the complete Entity SQL text. ToString
            // produces that final string. The builder is local, so it is dropped once the pair is
            // returned.
            return new global::System.Collections.Generic.KeyValuePair<string,string>("Entities.AlbaranesCompras", builder.ToString());
        }
    }
}
