/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method returns a pair:
 * the key is an extent's full name, and the value is a query that builds that extent's rows from
 * the other side of the mapping. GetView408 through GetView421 read sets in the Entities container
 * and construct SolrelorModel.Store row types for SolrelorModelStoreContainer extents. GetView422
 * through GetView424 go the other way, reading store extents and constructing conceptual
 * SolrelorModel types for Entities extents. The methods share no state and build their text fresh
 * on each call, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents mapping and metadata information for a collection of EntitySets that make up a conceptual model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView408()
        {
            // The inner SELECT copies each property of Entities.Marcas under an alias, and the
            // outer type constructor reads those aliases back through T1. Entity SQL matches
            // constructor arguments to the type's properties by position, so the order here must
            // follow the declared property order of SolrelorModel.Store.Marca. Aliases come in two
            // forms, such as Marca_Codigo and [Marca.Num_registro_marca]. The dotted form needs
            // brackets to be read as one identifier, and each outer reference must use exactly the
            // same form as its inner alias.
            string eSQL = @"
    SELECT VALUE -- Constructing Marca
        [SolrelorModel.Store.Marca](T1.Marca_Codigo, T1.Marca_Descripcion, T1.[Marca.Num_registro_marca], T1.[Marca.Fecha_alta], T1.[Marca.Fk_do], T1.Marca_Notas, T1.[Marca.Fk_color], T1.Marca_Variedad, T1.Marca_Envejecimiento, T1.Marca_Volumen, T1.[Marca.Fk_tipo_producto], T1.Marca_Titular, T1.[Marca.Persona_envasadora], T1.[Marca.Persona_propietaria], T1.[Marca.Marca_propia], T1.[Marca.Fecha_baja], T1.[Marca.Fk_categoria_producto])
    FROM (
        SELECT 
            T.Codigo AS Marca_Codigo, 
            T.Descripcion AS Marca_Descripcion, 
            T.Num_registro_marca AS [Marca.Num_registro_marca], 
            T.Fecha_alta AS [Marca.Fecha_alta], 
            T.Fk_do AS [Marca.Fk_do], 
            T.Notas AS Marca_Notas, 
            T.Fk_color AS [Marca.Fk_color], 
            T.Variedad AS Marca_Variedad, 
            T.Envejecimiento AS Marca_Envejecimiento, 
            T.Volumen AS Marca_Volumen, 
            T.Fk_tipo_producto AS [Marca.Fk_tipo_producto], 
            T.Titular AS Marca_Titular, 
            T.Persona_envasadora AS [Marca.Persona_envasadora], 
            T.Persona_propietaria AS [Marca.Persona_propietaria], 
            T.Marca_propia AS [Marca.Marca_propia], 
            T.Fecha_baja AS [Marca.Fecha_baja], 
            T.Fk_categoria_producto AS [Marca.Fk_categoria_producto], 
            True AS _from0
        FROM Entities.Marcas AS T
    ) AS T1";

            // The key names the store extent SolrelorModelStoreContainer.Marca, while the query
            // reads the set Entities.Marcas. The set name and the type name differ, so the key
            // must be the target extent's name and not the source set's name.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Marca", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView409()
        {
            // The number is only the builder's initial capacity. Text longer than that makes the
            // builder grow, so this value changes allocation but never the returned query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4168);
            // The query is written as a run of chunks that split at arbitrary points, even inside
            // identifiers. Only their concatenation in call order is meaningful, so an edit must
            // change the joined text and keep every neighbouring fragment intact.
            builder.Append(@"
    SELECT VALUE -- Constructing Personas_direcciones
        [SolrelorModel.");
// A bracketed name can span two calls. For example, "[Personas_direc" here and
// "ciones.Codigo_persona]" on the next call join to form [Personas_direcciones.Codigo_persona].
builder.Append(@"Store.Personas_direcciones](T1.[Personas_direcciones.Codigo], T1.[Personas_direc");
builder.Append(@"ciones.Codigo_persona], T1.[Personas_direcciones.Descripcion], T1.[Personas_dire");
builder.Append(@"cciones.Via_publica], T1.[Personas_direcciones.Direccion], T1.[Personas_direccio");
builder.Append(@"nes.Numero], T1.[Personas_direcciones.Piso], T1.[Personas_direcciones.Puerta], T");
builder.Append(@"1.[Personas_direcciones.Municipio], T1.[Personas_direcciones.Codigo_postal], T1.");
builder.Append(@"[Personas_direcciones.Comarca], T1.[Personas_direcciones.Provincia], T1.[Persona");
builder.Append(@"s_direcciones.Pais], T1.[Personas_direcciones.Fiscal_habitual], T1.[Personas_dir");
builder.Append(@"ecciones.Envio_habitual], T1.[Personas_direcciones.Predeterminada], T1.[Personas");
builder.Append(@"_direcciones.fk_comarca], T1.[Personas_direcciones.fk_provincia], T1.[Personas_d");
builder.Append(@"irecciones.fk_pais], T1.[Personas_direcciones.fk_municipio], T1.[Personas_direcc");
builder.Append(@"iones.Cae], T1.[Personas_direcciones.Telefono], T1.[Personas_direcciones.email],");
builder.Append(@" T1.[Personas_direcciones.Notas], T1.[Personas_direcciones.Direccion2], T1.[Pers");
builder.Append(@"onas_direcciones.Descripcion2], T1.[Personas_direcciones.Warehouse], T1.[Persona");
builder.Append(@"s_direcciones.Rc], T1.[Personas_direcciones.Tipo_direccion], T1.[Personas_direcc");
builder.Append(@"iones.Vat], T1.[Personas_direcciones.Inactiva], T1.[Personas_direcciones.Dir_pos");
builder.Append(@"tal_facturas], T1.[Personas_direcciones.Id_auxiliar], T1.[Personas_direcciones.C");
builder.Append(@"odigo_chep], T1.[Personas_direcciones.Id_numero], T1.[Personas_direcciones.Codig");
builder.Append(@"os_ean], T1.[Personas_direcciones.Estado], T1.[Personas_direcciones.Fecha_estado");
// This chunk closes the constructor's argument list. Every T1 reference above must match an alias
// defined in the inner SELECT that follows, or Entity SQL cannot resolve it.
builder.Append(@"], T1.[Personas_direcciones.Usuario_estado])
    FROM (
        SELECT 
        ");
// The inner projection starts here. Each T.column is given the exact bracketed alias that the
// outer list reads, for example T.Codigo AS [Personas_direcciones.Codigo] feeding
// T1.[Personas_direcciones.Codigo].
builder.Append(@"    T.Codigo AS [Personas_direcciones.Codigo], 
            T.Codigo_persona");
builder.Append(@" AS [Personas_direcciones.Codigo_persona], 
            T.Descripcion AS [Perso");
builder.Append(@"nas_direcciones.Descripcion], 
            T.Via_publica AS [Personas_direccion");
builder.Append(@"es.Via_publica], 
            T.Direccion AS [Personas_direcciones.Direccion], ");
builder.Append(@"
            T.Numero AS [Personas_direcciones.Numero], 
            T.Piso AS");
builder.Append(@" [Personas_direcciones.Piso], 
            T.Puerta AS [Personas_direcciones.Pu");
builder.Append(@"erta], 
            T.Municipio AS [Personas_direcciones.Municipio], 
        ");
builder.Append(@"    T.Codigo_postal AS [Personas_direcciones.Codigo_postal], 
            T.Com");
builder.Append(@"arca AS [Personas_direcciones.Comarca], 
            T.Provincia AS [Personas_d");
builder.Append(@"irecciones.Provincia], 
            T.Pais AS [Personas_direcciones.Pais], 
  ");
builder.Append(@"          T.Fiscal_habitual AS [Personas_direcciones.Fiscal_habitual], 
       ");
builder.Append(@"     T.Envio_habitual AS [Personas_direcciones.Envio_habitual], 
            T.");
builder.Append(@"Predeterminada AS [Personas_direcciones.Predeterminada], 
            T.fk_coma");
builder.Append(@"rca AS [Personas_direcciones.fk_comarca], 
            T.fk_provincia AS [Perso");
builder.Append(@"nas_direcciones.fk_provincia], 
            T.fk_pais AS [Personas_direcciones.");
// Lower-case property names such as fk_pais and fk_municipio are written as they stand in the
// model and in the outer argument list. Both places must stay spelled alike.
builder.Append(@"fk_pais], 
            T.fk_municipio AS [Personas_direcciones.fk_municipio], 
");
builder.Append(@"            T.Cae AS [Personas_direcciones.Cae], 
            T.Telefono AS [P");
builder.Append(@"ersonas_direcciones.Telefono], 
            T.email AS [Personas_direcciones.em");
builder.Append(@"ail], 
            T.Notas AS [Personas_direcciones.Notas], 
            T.Dir");
builder.Append(@"eccion2 AS [Personas_direcciones.Direccion2], 
            T.Descripcion2 AS [P");
builder.Append(@"ersonas_direcciones.Descripcion2], 
            T.Warehouse AS [Personas_direcc");
builder.Append(@"iones.Warehouse], 
            T.Rc AS [Personas_direcciones.Rc], 
           ");
builder.Append(@" T.Tipo_direccion AS [Personas_direcciones.Tipo_direccion], 
            T.Vat ");
builder.Append(@"AS [Personas_direcciones.Vat], 
            T.Inactiva AS [Personas_direcciones");
builder.Append(@".Inactiva], 
            T.Dir_postal_facturas AS [Personas_direcciones.Dir_pos");
builder.Append(@"tal_facturas], 
            T.Id_auxiliar AS [Personas_direcciones.Id_auxiliar]");
builder.Append(@", 
            T.Codigo_chep AS [Personas_direcciones.Codigo_chep], 
         ");
builder.Append(@"   T.Id_numero AS [Personas_direcciones.Id_numero], 
            T.Codigos_ean ");
builder.Append(@"AS [Personas_direcciones.Codigos_ean], 
            T.Estado AS [Personas_direc");
builder.Append(@"ciones.Estado], 
            T.Fecha_estado AS [Personas_direcciones.Fecha_esta");
builder.Append(@"do], 
            T.Usuario_estado AS [Personas_direcciones.Usuario_estado], 
");
builder.Append(@"            True AS _from0
        FROM Entities.Personas_direcciones AS T
   ");
// The leading space in this chunk only continues the layout. It closes the derived table named T1,
// which the outer SELECT VALUE reads from.
builder.Append(@" ) AS T1");

            // ToString joins every appended chunk in the order it was added, which yields the
            // complete query. Reordering or dropping any Append call would corrupt the text, not
            // just its layout.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones", builder.ToString());
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView410()
        {
            // This is the initial capacity for the Procesos_tiquets query. As before, it affects
            // only how the builder allocates, not the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2511);
            // Like GetView409, this builds the Procesos_tiquets view from chunks that split
            // mid-identifier. For example, "[SolrelorModel.Stor" and "e.Procesos_tiquets]" join
            // into the target type name.
            builder.Append(@"
    SELECT VALUE -- Constructing Procesos_tiquets
        [SolrelorModel.Stor");
builder.Append(@"e.Procesos_tiquets](T1.[Procesos_tiquets.Numero], T1.[Procesos_tiquets.Descripci");
builder.Append(@"on], T1.[Procesos_tiquets.Notas], T1.[Procesos_tiquets.Fecha_propuesta], T1.[Pro");
builder.Append(@"cesos_tiquets.Fecha_vencimiento], T1.[Procesos_tiquets.Fecha_completado], T1.[Pr");
builder.Append(@"ocesos_tiquets.Fk_proyecto], T1.[Procesos_tiquets.Tags], T1.[Procesos_tiquets.Fk");
builder.Append(@"_user], T1.[Procesos_tiquets.Fk_persona], T1.[Procesos_tiquets.Fk_contacto], T1.");
builder.Append(@"[Procesos_tiquets.Prioridad_proceso], T1.[Procesos_tiquets.Horas_previstas], T1.");
builder.Append(@"[Procesos_tiquets.Referencia_1], T1.[Procesos_tiquets.Estado], T1.[Procesos_tiqu");
builder.Append(@"ets.Valoracion_responsable_it], T1.[Procesos_tiquets.Fk_departamento], T1.[Proce");
builder.Append(@"sos_tiquets.Fk_tipo_incidencia], T1.[Procesos_tiquets.Usuario_creacion], T1.[Pro");
builder.Append(@"cesos_tiquets.Fecha_creacion], T1.[Procesos_tiquets.Usuario_modificacion], T1.[P");
builder.Append(@"rocesos_tiquets.Fecha_modificacion])
    FROM (
        SELECT 
            T");
builder.Append(@".Numero AS [Procesos_tiquets.Numero], 
            T.Descripcion AS [Procesos_t");
// Two Append calls on one line still run left to right. The second chunk continues the text
// exactly where the first one stopped.
builder.Append(@"iquets.Descripcion], 
            T.Notas AS [Procesos_tiquets.Notas], 
      "); builder.Append(@"      T.Fecha_propuesta AS [Procesos_tiquets.Fecha_propuesta], 
            T.F");
// Here, too, a second call on the same line continues the alias text. "T.Fecha_" followed by
// "completado" forms T.Fecha_completado.
builder.Append(@"echa_vencimiento AS [Procesos_tiquets.Fecha_vencimiento], 
            T.Fecha_"); builder.Append(@"completado AS [Procesos_tiquets.Fecha_completado], 
            T.Fk_proyecto A");
builder.Append(@"S [Procesos_tiquets.Fk_proyecto], 
            T.Tags AS [Procesos_tiquets.Tags");
builder.Append(@"], 
            T.Fk_user AS [Procesos_tiquets.Fk_user], 
            T.Fk_per");
builder.Append(@"sona AS [Procesos_tiquets.Fk_persona], 
            T.Fk_contacto AS [Procesos_");
builder.Append(@"tiquets.Fk_contacto], 
            T.Prioridad_proceso AS [Procesos_tiquets.Pri");
builder.Append(@"oridad_proceso], 
            T.Horas_previstas AS [Procesos_tiquets.Horas_prev");
builder.Append(@"istas], 
            T.Referencia_1 AS [Procesos_tiquets.Referencia_1], 
     ");
builder.Append(@"       T.Estado AS [Procesos_tiquets.Estado], 
            T.Valoracion_respons");
builder.Append(@"able_it AS [Procesos_tiquets.Valoracion_responsable_it], 
            T.Fk_depa");
builder.Append(@"rtamento AS [Procesos_tiquets.Fk_departamento], 
            T.Fk_tipo_incidenc");
builder.Append(@"ia AS [Procesos_tiquets.Fk_tipo_incidencia], 
            T.Usuario_creacion AS");
builder.Append(@" [Procesos_tiquets.Usuario_creacion], 
            T.Fecha_creacion AS [Proceso");
builder.Append(@"s_tiquets.Fecha_creacion], 
            T.Usuario_modificacion AS [Procesos_tiq");
builder.Append(@"uets.Usuario_modificacion], 
            T.Fecha_modificacion AS [Procesos_tiqu");
builder.Append(@"ets.Fecha_modificacion], 
            True AS _from0
        FROM Entities.Pro");
// This chunk completes the source set name: "Entities.Pro" plus "cesos_tiquets" gives
// Entities.Procesos_tiquets, and ") AS T1" closes the derived table.
builder.Append(@"cesos_tiquets AS T
    ) AS T1");

            // The key is the store extent that this view fills. It must name the same set whose
            // type the constructor builds, which here is Procesos_tiquets.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Procesos_tiquets", builder.ToString());
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView411()
        {
            // This is the initial capacity for the Dav query. Growth past it is automatic, so the
            // exact figure does not affect correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2529);
            builder.Append(@"
    SELECT VALUE -- Constructing Dav
        [SolrelorModel.Store.Dav](T1.[Da");
builder.Append(@"v.Numero_referencia], T1.[Dav.Usuario_creacion], T1.[Dav.Usuario_modificacion], ");
builder.Append(@"T1.[Dav.Fecha_creacion], T1.[Dav.Fecha_modificacion], T1.[Dav.Fecha_expedicion],");
builder.Append(@" T1.[Dav.Fk_centro_salida], T1.[Dav.Fk_destinatario], T1.[Dav.Fk_transportista],");
builder.Append(@" T1.[Dav.Indicaciones_transportista], T1.[Dav.Lugar_de_entrega], T1.[Dav.Autorid");
builder.Append(@"ad_competente_lugar_salida], T1.[Dav.Datos_complementarios_ac], T1.Dav_Certifica");
builder.Append(@"dos, T1.[Dav.Controles_ac], T1.[Dav.Fk_empresa], T1.[Dav.Firma_nombre], T1.[Dav.");
builder.Append(@"Firma_fecha], T1.[Dav.Firma_localidad], T1.[Dav.Autorizado_por], T1.[Dav.Numero_");
builder.Append(@"autorizacion], T1.[Dav.Medio_transporte], T1.Dav_Matricula, T1.Dav_SerieTipoDoc,");
builder.Append(@" T1.[Dav.Serie_documento], T1.[Dav.Numero_documento], T1.Dav_Serie, T1.Dav_Id)
");
builder.Append(@"    FROM (
        SELECT 
            T.Numero_referencia AS [Dav.Numero_refe");
builder.Append(@"rencia], 
            T.Usuario_creacion AS [Dav.Usuario_creacion], 
         ");
builder.Append(@"   T.Usuario_modificacion AS [Dav.Usuario_modificacion], 
            T.Fecha_c");
builder.Append(@"reacion AS [Dav.Fecha_creacion], 
            T.Fecha_modificacion AS [Dav.Fech");
builder.Append(@"a_modificacion], 
            T.Fecha_expedicion AS [Dav.Fecha_expedicion], 
 ");
builder.Append(@"           T.Fk_centro_salida AS [Dav.Fk_centro_salida], 
            T.Fk_dest");
builder.Append(@"inatario AS [Dav.Fk_destinatario], 
            T.Fk_transportista AS [Dav.Fk_t");
builder.Append(@"ransportista], 
            T.Indicaciones_transportista AS [Dav.Indicaciones_t");
builder.Append(@"ransportista], 
            T.Lugar_de_entrega AS [Dav.Lugar_de_entrega], 
   ");
builder.Append(@"         T.Autoridad_competente_lugar_salida AS [Dav.Autoridad_competente_lugar_");
builder.Append(@"salida], 
            T.Datos_complementarios_ac AS [Dav.Datos_complementarios_");
// Certificados is the point where the alias form switches to the plain style. Changing it to
// [Dav.Certificados] would require the same change in the outer argument list.
builder.Append(@"ac], 
            T.Certificados AS Dav_Certificados, 
            T.Controles");
builder.Append(@"_ac AS [Dav.Controles_ac], 
            T.Fk_empresa AS [Dav.Fk_empresa], 
   ");
builder.Append(@"         T.Firma_nombre AS [Dav.Firma_nombre], 
            T.Firma_fecha AS [D");
builder.Append(@"av.Firma_fecha], 
            T.Firma_localidad AS [Dav.Firma_localidad], 
   ");
builder.Append(@"         T.Autorizado_por AS [Dav.Autorizado_por], 
            T.Numero_autori");
builder.Append(@"zacion AS [Dav.Numero_autorizacion], 
            T.Medio_transporte AS [Dav.Me");
builder.Append(@"dio_transporte], 
            T.Matricula AS Dav_Matricula, 
            T.Ser");
builder.Append(@"ieTipoDoc AS Dav_SerieTipoDoc, 
            T.Serie_documento AS [Dav.Serie_doc");
builder.Append(@"umento], 
            T.Numero_documento AS [Dav.Numero_documento], 
         ");
// Serie and Id are the last copied properties. Their plain aliases correspond to the final two
// constructor arguments, T1.Dav_Serie and T1.Dav_Id.
builder.Append(@"   T.Serie AS Dav_Serie, 
            T.Id AS Dav_Id, 
            True AS _fr");
// The source set is Entities.Davs, in the plural, while the constructed type and the key use Dav.
builder.Append(@"om0
        FROM Entities.Davs AS T
    ) AS T1");

            // This pairs the store extent name with the assembled Dav query.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Dav", builder.ToString());
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView412()
        {
            // This view is short enough to be one verbatim literal. It copies Entities.Dav_lineas
            // property by property, Fk_cabecera included, as a plain value into
            // SolrelorModel.Store.Dav_lineas.
            string eSQL = @"
    SELECT VALUE -- Constructing Dav_lineas
        [SolrelorModel.Store.Dav_lineas](T1.[Dav_lineas.Id], T1.[Dav_lineas.Numero_linea], T1.[Dav_lineas.Fk_articulo], T1.[Dav_lineas.Articulo_descripcion], T1.[Dav_lineas.Lote], T1.[Dav_lineas.Cantidad], T1.[Dav_lineas.Cosecha], T1.[Dav_lineas.Grado], T1.[Dav_lineas.Densidad], T1.[Dav_lineas.Residuos], T1.[Dav_lineas.Fk_cabecera], T1.[Dav_lineas.Manipulacion])
    FROM (
        SELECT 
            T.Id AS [Dav_lineas.Id], 
            T.Numero_linea AS [Dav_lineas.Numero_linea], 
            T.Fk_articulo AS [Dav_lineas.Fk_articulo], 
            T.Articulo_descripcion AS [Dav_lineas.Articulo_descripcion], 
            T.Lote AS [Dav_lineas.Lote], 
            T.Cantidad AS [Dav_lineas.Cantidad], 
            T.Cosecha AS [Dav_lineas.Cosecha], 
            T.Grado AS [Dav_lineas.Grado], 
            T.Densidad AS [Dav_lineas.Densidad], 
            T.Residuos AS [Dav_lineas.Residuos], 
            T.Fk_cabecera AS [Dav_lineas.Fk_cabecera], 
            T.Manipulacion AS [Dav_lineas.Manipulacion], 
            True AS _from0
        FROM Entities.Dav_lineas AS T
    ) AS T1";

            // This pairs the Dav_lineas store extent with the query text above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Dav_lineas", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView413()
        {
            // This is a direct property-for-property copy from Entities.Lotes_manipulaciones. The
            // constructor lists its arguments in the same order as the inner aliases.
            string eSQL = @"
    SELECT VALUE -- Constructing Lotes_manipulaciones
        [SolrelorModel.Store.Lotes_manipulaciones](T1.[Lotes_manipulaciones.Id], T1.[Lotes_manipulaciones.Fk_lote], T1.[Lotes_manipulaciones.Fecha], T1.[Lotes_manipulaciones.Fk_manipulacion], T1.[Lotes_manipulaciones.Notas], T1.[Lotes_manipulaciones.SerieTipoDoc], T1.[Lotes_manipulaciones.Serie], T1.[Lotes_manipulaciones.Numero])
    FROM (
        SELECT 
            T.Id AS [Lotes_manipulaciones.Id], 
            T.Fk_lote AS [Lotes_manipulaciones.Fk_lote], 
            T.Fecha AS [Lotes_manipulaciones.Fecha], 
            T.Fk_manipulacion AS [Lotes_manipulaciones.Fk_manipulacion], 
            T.Notas AS [Lotes_manipulaciones.Notas], 
            T.SerieTipoDoc AS [Lotes_manipulaciones.SerieTipoDoc], 
            T.Serie AS [Lotes_manipulaciones.Serie], 
            T.Numero AS [Lotes_manipulaciones.Numero], 
            True AS _from0
        FROM Entities.Lotes_manipulaciones AS T
    ) AS T1";

            // This pairs the Lotes_manipulaciones store extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_manipulaciones", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView414()
        {
            // Only four properties are copied here, including Fk_Do, whose capitalisation must
            // match in the alias and in the constructor argument.
            string eSQL = @"
    SELECT VALUE -- Constructing Denom_origen_acciones
        [SolrelorModel.Store.Denom_origen_acciones](T1.[Denom_origen_acciones.Id], T1.[Denom_origen_acciones.Fk_Do], T1.[Denom_origen_acciones.Fk_accion], T1.[Denom_origen_acciones.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_acciones.Id], 
            T.Fk_Do AS [Denom_origen_acciones.Fk_Do], 
            T.Fk_accion AS [Denom_origen_acciones.Fk_accion], 
            T.Fecha_baja AS [Denom_origen_acciones.Fecha_baja], 
            True AS _from0
        FROM Entities.Denom_origen_acciones AS T
    ) AS T1";

            // This pairs the Denom_origen_acciones store extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_acciones", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView415()
        {
            // Every monetary and origin field, such as Importe and NumeroMov_origen, passes
            // through unchanged. The view renames and reorders nothing beyond aliasing.
            string eSQL = @"
    SELECT VALUE -- Constructing Movs_monedero
        [SolrelorModel.Store.Movs_monedero](T1.[Movs_monedero.Id], T1.[Movs_monedero.Terminal], T1.[Movs_monedero.Fecha], T1.[Movs_monedero.Fk_persona], T1.[Movs_monedero.Concepto], T1.[Movs_monedero.E_S], T1.[Movs_monedero.Importe], T1.[Movs_monedero.SerieTipoDoc_origen], T1.[Movs_monedero.SerieTipoMov_origen], T1.[Movs_monedero.NumeroMov_origen], T1.[Movs_monedero.Usuario_alta], T1.[Movs_monedero.Fecha_alta])
    FROM (
        SELECT 
            T.Id AS [Movs_monedero.Id], 
            T.Terminal AS [Movs_monedero.Terminal], 
            T.Fecha AS [Movs_monedero.Fecha], 
            T.Fk_persona AS [Movs_monedero.Fk_persona], 
            T.Concepto AS [Movs_monedero.Concepto], 
            T.E_S AS [Movs_monedero.E_S], 
            T.Importe AS [Movs_monedero.Importe], 
            T.SerieTipoDoc_origen AS [Movs_monedero.SerieTipoDoc_origen], 
            T.SerieTipoMov_origen AS [Movs_monedero.SerieTipoMov_origen], 
            T.NumeroMov_origen AS [Movs_monedero.NumeroMov_origen], 
            T.Usuario_alta AS [Movs_monedero.Usuario_alta], 
            T.Fecha_alta AS [Movs_monedero.Fecha_alta], 
            True AS _from0
        FROM Entities.Movs_monedero AS T
    ) AS T1";

            // This pairs the Movs_monedero store extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Movs_monedero", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView416()
        {
            // Unlike the views above, this one reads keys through navigation references.
            // Key(T.Personas_contactos) yields the key of the related contact row, from which both
            // Fk_persona and Fk_contacto are taken, while Fk_cargo comes from the Codigo key of
            // the related Cargo.
            string eSQL = @"
    SELECT VALUE -- Constructing Personas_contactos_cargos
        [SolrelorModel.Store.Personas_contactos_cargos](T1.[Personas_contactos_cargos.Fk_persona], T1.[Personas_contactos_cargos.Fk_contacto], T1.[Personas_contactos_cargos.Fk_cargo])
    FROM (
        SELECT 
            Key(T.Personas_contactos).Fk_persona AS [Personas_contactos_cargos.Fk_persona], 
            Key(T.Personas_contactos).Fk_contacto AS [Personas_contactos_cargos.Fk_contacto], 
            Key(T.Cargo).Codigo AS [Personas_contactos_cargos.Fk_cargo], 
            True AS _from0
        FROM Entities.Personas_contactos_cargos AS T
    ) AS T1";

            // This pairs the Personas_contactos_cargos link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_contactos_cargos", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView417()
        {
            // Both ends are article groups, so the two references are told apart only by name.
            // Articulos_grupos supplies Codigo_padre and Articulos_grupos1 supplies Codigo_hijo,
            // and swapping them would reverse every parent–child row.
            string eSQL = @"
    SELECT VALUE -- Constructing Articulos_grupos_escandallo
        [SolrelorModel.Store.Articulos_grupos_escandallo](T1.[Articulos_grupos_escandallo.Codigo_padre], T1.[Articulos_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Articulos_grupos).Codigo AS [Articulos_grupos_escandallo.Codigo_padre], 
            Key(T.Articulos_grupos1).Codigo AS [Articulos_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Articulos_grupos_escandallo AS T
    ) AS T1";

            // This pairs the Articulos_grupos_escandallo link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_escandallo", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView418()
        {
            // Each link row is rebuilt from the Codigo keys of its two ends: the related Persona
            // and the related Personas_grupos.
            string eSQL = @"
    SELECT VALUE -- Constructing Personas_agrupaciones
        [SolrelorModel.Store.Personas_agrupaciones](T1.[Personas_agrupaciones.Codigo_persona], T1.[Personas_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Personas_agrupaciones.Codigo_persona], 
            Key(T.Personas_grupos).Codigo AS [Personas_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Personas_agrupaciones AS T
    ) AS T1";

            // This pairs the Personas_agrupaciones link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_agrupaciones", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView419()
        {
            // This follows the same self-referencing pattern as the article groups.
            // Personas_grupos gives the parent code and Personas_grupos1 gives the child code.
            string eSQL = @"
    SELECT VALUE -- Constructing Personas_grupos_escandallo
        [SolrelorModel.Store.Personas_grupos_escandallo](T1.[Personas_grupos_escandallo.Codigo_padre], T1.[Personas_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Personas_grupos).Codigo AS [Personas_grupos_escandallo.Codigo_padre], 
            Key(T.Personas_grupos1).Codigo AS [Personas_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Personas_grupos_escandallo AS T
    ) AS T1";

            // This pairs the Personas_grupos_escandallo link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_grupos_escandallo", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView420()
        {
            // The country end is keyed by Id_isonum rather than Codigo, so that key property is
            // the one read from the Pais reference.
            string eSQL = @"
    SELECT VALUE -- Constructing Paises_agrupaciones
        [SolrelorModel.Store.Paises_agrupaciones](T1.[Paises_agrupaciones.Id_isonum], T1.[Paises_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Pais).Id_isonum AS [Paises_agrupaciones.Id_isonum], 
            Key(T.Paises_grupos).Codigo AS [Paises_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Paises_agrupaciones AS T
    ) AS T1";

            // This pairs the Paises_agrupaciones link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises_agrupaciones", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView421()
        {
            // The link row takes its persona code and its brand code from the Codigo keys of the
            // two related entities.
            string eSQL = @"
    SELECT VALUE -- Constructing Persona_marca
        [SolrelorModel.Store.Persona_marca](T1.[Persona_marca.Fk_persona], T1.[Persona_marca.Fk_marca])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Persona_marca.Fk_persona], 
            Key(T.Marca).Codigo AS [Persona_marca.Fk_marca], 
            True AS _from0
        FROM Entities.Persona_marca AS T
    ) AS T1";

            // This pairs the Persona_marca link table extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_marca", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView422()
        {
            // The direction is reversed here. The query reads the store extent
            // SolrelorModelStoreContainer.Activos_imagenes and constructs the conceptual type
            // SolrelorModel.Activos_imagenes, so the source and target names swap compared with
            // the earlier views.
            string eSQL = @"
    SELECT VALUE -- Constructing Activos_imagenes
        [SolrelorModel.Activos_imagenes](T1.[Activos_imagenes.id], T1.[Activos_imagenes.Activo], T1.[Activos_imagenes.Imagen])
    FROM (
        SELECT 
            T.id AS [Activos_imagenes.id], 
            T.Activo AS [Activos_imagenes.Activo], 
            T.Imagen AS [Activos_imagenes.Imagen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Activos_imagenes AS T
    ) AS T1";

            // Because this view produces conceptual rows, the key is the Entities extent rather
            // than a store container extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Activos_imagenes", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView423()
        {
            // Lower-case names such as id, importe and fk_activo appear in the same case in the
            // source columns, the aliases and the constructor arguments.
            string eSQL = @"
    SELECT VALUE -- Constructing Activos_repartos
        [SolrelorModel.Activos_repartos](T1.[Activos_repartos.id], T1.[Activos_repartos.fk_codigo_reparto], T1.[Activos_repartos.importe], T1.[Activos_repartos.fk_activo], T1.[Activos_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Activos_repartos.id], 
            T.fk_codigo_reparto AS [Activos_repartos.fk_codigo_reparto], 
            T.importe AS [Activos_repartos.importe], 
            T.fk_activo AS [Activos_repartos.fk_activo], 
            T.Porcentaje AS [Activos_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Activos_repartos AS T
    ) AS T1";

            // This pairs the conceptual Activos_repartos extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Activos_repartos", eSQL);
        }
    
        // Summary:
        //     gets a view by extent
        private System.Collections.Generic.KeyValuePair<string, string> GetView424()
        {
            // Tax amounts such as Importe_base, Importe_iva and Importe_total are copied from the
            // store row as they are. The view computes none of them and checks nothing between
            // them.
            string eSQL = @"
    SELECT VALUE -- Constructing Alb_compra_impuestos
        [SolrelorModel.Alb_compra_impuestos](T1.[Alb_compra_impuestos.Id], T1.[Alb_compra_impuestos.Serie], T1.[Alb_compra_impuestos.Numero], T1.[Alb_compra_impuestos.Codigo_impuesto], T1.[Alb_compra_impuestos.Importe_base], T1.[Alb_compra_impuestos.Valor_iva], T1.[Alb_compra_impuestos.Importe_iva], T1.[Alb_compra_impuestos.Valor_recargo], T1.[Alb_compra_impuestos.Importe_recargo], T1.[Alb_compra_impuestos.Valor_irpf], T1.[Alb_compra_impuestos.Importe_irpf], T1.[Alb_compra_impuestos.Importe_total], T1.[Alb_compra_impuestos.Repercutir_total_documento])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_impuestos.Id], 
            T.Serie AS [Alb_compra_impuestos.Serie], 
            T.Numero AS [Alb_compra_impuestos.Numero], 
            T.Codigo_impuesto AS [Alb_compra_impuestos.Codigo_impuesto], 
            T.Importe_base AS [Alb_compra_impuestos.Importe_base], 
            T.Valor_iva AS [Alb_compra_impuestos.Valor_iva], 
            T.Importe_iva AS [Alb_compra_impuestos.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_impuestos.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_impuestos.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_impuestos.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_impuestos.Importe_irpf], 
            T.Importe_total AS [Alb_compra_impuestos.Importe_total], 
            T.Repercutir_total_documento AS [Alb_compra_impuestos.Repercutir_total_documento], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_impuestos AS T
    ) AS T1";

            // This pairs the conceptual Alb_compra_impuestos extent with its view.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_impuestos", eSQL);
        }
    }
}
