/*
 * Supplies twelve Entity SQL views as key/value pairs. Each key is an entity set of the Entities
 * container, and each value is query text that builds that set's entities from one table of
 * SolrelorModelStoreContainer. Every view has the same two-level shape: an inner SELECT renames
 * the table's columns to aliases and adds a constant _from0 column, and an outer SELECT VALUE
 * passes those aliases to a SolrelorModel type constructor. The methods are private, take no
 * arguments and share no state, so they can be called in any order and give equal text on each
 * call. Three build the query in a StringBuilder; the rest return a string literal.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Utility class for retrieving pre-generated views to improve query performance.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView840 ()
        {
            // The key must name the entity set exactly as the container exposes it, because the
            // view is looked up by that name. The constructor arguments for SolrelorModel.Marca are
            // passed by position, so their order must follow the entity type's property order, not
            // the order of the inner SELECT. The inner columns are renamed to aliases, and T1
            // reads only those aliases. A bracketed alias such as [Marca.Fecha_alta] and a plain
            // one such as Marca_Codigo work the same way, and each must match its use in the outer
            // list character for character. The constant True AS _from0 column is never passed to
            // the constructor. Because the view has no WHERE clause, every row of the Marca store
            // table becomes a Marca entity.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Marcas", @"
    SELECT VALUE -- Constructing Marcas
        [SolrelorModel.Marca](T1.Marca_Codigo, T1.Marca_Descripcion, T1.[Marca.Num_registro_marca], T1.[Marca.Fecha_alta], T1.[Marca.Fk_do], T1.Marca_Notas, T1.[Marca.Fk_color], T1.Marca_Variedad, T1.Marca_Envejecimiento, T1.Marca_Volumen, T1.[Marca.Fk_tipo_producto], T1.Marca_Titular, T1.[Marca.Persona_envasadora], T1.[Marca.Persona_propietaria], T1.[Marca.Marca_propia], T1.[Marca.Fecha_baja], T1.[Marca.Fk_categoria_producto])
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
        FROM SolrelorModelStoreContainer.Marca AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView841 ()
        {
            // The capacity is only a starting buffer size, not a limit. If the appended text is
            // longer, StringBuilder grows by itself. If it is shorter, the spare room goes unused.
            // Either way the query comes out whole, so editing the text never requires changing
            // this number; keeping it near the text's length only spares a reallocation during the
            // single Append.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4181);
            // The @ verbatim literal keeps the leading newline, the indentation and the --
            // Constructing comment as part of the query text; Entity SQL ignores everything from
            // -- to the end of that line, so only the SELECT clauses shape the result. All 39
            // aliases here use the bracketed Personas_direcciones.Column form. As a trace, store
            // column fk_pais becomes [Personas_direcciones.fk_pais] and is the 19th constructor
            // argument, after fk_comarca and fk_provincia.
            builder.Append(@"
    SELECT VALUE -- Constructing Personas_direcciones
        [SolrelorModel.Personas_direcciones](T1.[Personas_direcciones.Codigo], T1.[Personas_direcciones.Codigo_persona], T1.[Personas_direcciones.Descripcion], T1.[Personas_direcciones.Via_publica], T1.[Personas_direcciones.Direccion], T1.[Personas_direcciones.Numero], T1.[Personas_direcciones.Piso], T1.[Personas_direcciones.Puerta], T1.[Personas_direcciones.Municipio], T1.[Personas_direcciones.Codigo_postal], T1.[Personas_direcciones.Comarca], T1.[Personas_direcciones.Provincia], T1.[Personas_direcciones.Pais], T1.[Personas_direcciones.Fiscal_habitual], T1.[Personas_direcciones.Envio_habitual], T1.[Personas_direcciones.Predeterminada], T1.[Personas_direcciones.fk_comarca], T1.[Personas_direcciones.fk_provincia], T1.[Personas_direcciones.fk_pais], T1.[Personas_direcciones.fk_municipio], T1.[Personas_direcciones.Cae], T1.[Personas_direcciones.Telefono], T1.[Personas_direcciones.email], T1.[Personas_direcciones.Notas], T1.[Personas_direcciones.Direccion2], T1.[Personas_direcciones.Descripcion2], T1.[Personas_direcciones.Warehouse], T1.[Personas_direcciones.Rc], T1.[Personas_direcciones.Tipo_direccion], T1.[Personas_direcciones.Vat], T1.[Personas_direcciones.Inactiva], T1.[Personas_direcciones.Dir_postal_facturas], T1.[Personas_direcciones.Id_auxiliar], T1.[Personas_direcciones.Codigo_chep], T1.[Personas_direcciones.Id_numero], T1.[Personas_direcciones.Codigos_ean], T1.[Personas_direcciones.Estado], T1.[Personas_direcciones.Fecha_estado], T1.[Personas_direcciones.Usuario_estado])
    FROM (
        SELECT 
            T.Codigo AS [Personas_direcciones.Codigo], 
            T.Codigo_persona AS [Personas_direcciones.Codigo_persona], 
            T.Descripcion AS [Personas_direcciones.Descripcion], 
            T.Via_publica AS [Personas_direcciones.Via_publica], 
            T.Direccion AS [Personas_direcciones.Direccion], 
            T.Numero AS [Personas_direcciones.Numero], 
            T.Piso AS [Personas_direcciones.Piso], 
            T.Puerta AS [Personas_direcciones.Puerta], 
            T.Municipio AS [Personas_direcciones.Municipio], 
            T.Codigo_postal AS [Personas_direcciones.Codigo_postal], 
            T.Comarca AS [Personas_direcciones.Comarca], 
            T.Provincia AS [Personas_direcciones.Provincia], 
            T.Pais AS [Personas_direcciones.Pais], 
            T.Fiscal_habitual AS [Personas_direcciones.Fiscal_habitual], 
            T.Envio_habitual AS [Personas_direcciones.Envio_habitual], 
            T.Predeterminada AS [Personas_direcciones.Predeterminada], 
            T.fk_comarca AS [Personas_direcciones.fk_comarca], 
            T.fk_provincia AS [Personas_direcciones.fk_provincia], 
            T.fk_pais AS [Personas_direcciones.fk_pais], 
            T.fk_municipio AS [Personas_direcciones.fk_municipio], 
            T.Cae AS [Personas_direcciones.Cae], 
            T.Telefono AS [Personas_direcciones.Telefono], 
            T.email AS [Personas_direcciones.email], 
            T.Notas AS [Personas_direcciones.Notas], 
            T.Direccion2 AS [Personas_direcciones.Direccion2], 
            T.Descripcion2 AS [Personas_direcciones.Descripcion2], 
            T.Warehouse AS [Personas_direcciones.Warehouse], 
            T.Rc AS [Personas_direcciones.Rc], 
            T.Tipo_direccion AS [Personas_direcciones.Tipo_direccion], 
            T.Vat AS [Personas_direcciones.Vat], 
            T.Inactiva AS [Personas_direcciones.Inactiva], 
            T.Dir_postal_facturas AS [Personas_direcciones.Dir_postal_facturas], 
            T.Id_auxiliar AS [Personas_direcciones.Id_auxiliar], 
            T.Codigo_chep AS [Personas_direcciones.Codigo_chep], 
            T.Id_numero AS [Personas_direcciones.Id_numero], 
            T.Codigos_ean AS [Personas_direcciones.Codigos_ean], 
            T.Estado AS [Personas_direcciones.Estado], 
            T.Fecha_estado AS [Personas_direcciones.Fecha_estado], 
            T.Usuario_estado AS [Personas_direcciones.Usuario_estado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_direcciones AS T
    ) AS T1");
            // ToString runs once, after the only Append, so the returned value is the whole query;
            // anything meant for this view has to be appended before this line. Here the key, the
            // entity type and the store table all read Personas_direcciones, so a change to one of
            // them has to be made in its own place: the key string, the constructor name or the
            // FROM clause.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones", builder.ToString());
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView842 ()
        {
            // Same construction as the previous builder, with a smaller starting capacity. The
            // number is a sizing hint only, so the Procesos_tiquets query can be edited without
            // touching it; at worst the builder grows its buffer once more during the Append.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2524);
            // Procesos_tiquets is built from 22 columns, each renamed in the inner SELECT and read
            // back in the same order, with Numero first in both lists. As a trace, store column
            // Estado becomes [Procesos_tiquets.Estado] and is the 15th argument, after
            // Referencia_1. Inserting a property before it therefore shifts Estado and every later
            // argument by one place, and both lists must change together.
            builder.Append(@"
    SELECT VALUE -- Constructing Procesos_tiquets
        [SolrelorModel.Procesos_tiquets](T1.[Procesos_tiquets.Numero], T1.[Procesos_tiquets.Descripcion], T1.[Procesos_tiquets.Notas], T1.[Procesos_tiquets.Fecha_propuesta], T1.[Procesos_tiquets.Fecha_vencimiento], T1.[Procesos_tiquets.Fecha_completado], T1.[Procesos_tiquets.Fk_proyecto], T1.[Procesos_tiquets.Tags], T1.[Procesos_tiquets.Fk_user], T1.[Procesos_tiquets.Fk_persona], T1.[Procesos_tiquets.Fk_contacto], T1.[Procesos_tiquets.Prioridad_proceso], T1.[Procesos_tiquets.Horas_previstas], T1.[Procesos_tiquets.Referencia_1], T1.[Procesos_tiquets.Estado], T1.[Procesos_tiquets.Valoracion_responsable_it], T1.[Procesos_tiquets.Fk_departamento], T1.[Procesos_tiquets.Fk_tipo_incidencia], T1.[Procesos_tiquets.Usuario_creacion], T1.[Procesos_tiquets.Fecha_creacion], T1.[Procesos_tiquets.Usuario_modificacion], T1.[Procesos_tiquets.Fecha_modificacion])
    FROM (
        SELECT 
            T.Numero AS [Procesos_tiquets.Numero], 
            T.Descripcion AS [Procesos_tiquets.Descripcion], 
            T.Notas AS [Procesos_tiquets.Notas], 
            T.Fecha_propuesta AS [Procesos_tiquets.Fecha_propuesta], 
            T.Fecha_vencimiento AS [Procesos_tiquets.Fecha_vencimiento], 
            T.Fecha_completado AS [Procesos_tiquets.Fecha_completado], 
            T.Fk_proyecto AS [Procesos_tiquets.Fk_proyecto], 
            T.Tags AS [Procesos_tiquets.Tags], 
            T.Fk_user AS [Procesos_tiquets.Fk_user], 
            T.Fk_persona AS [Procesos_tiquets.Fk_persona], 
            T.Fk_contacto AS [Procesos_tiquets.Fk_contacto], 
            T.Prioridad_proceso AS [Procesos_tiquets.Prioridad_proceso], 
            T.Horas_previstas AS [Procesos_tiquets.Horas_previstas], 
            T.Referencia_1 AS [Procesos_tiquets.Referencia_1], 
            T.Estado AS [Procesos_tiquets.Estado], 
            T.Valoracion_responsable_it AS [Procesos_tiquets.Valoracion_responsable_it], 
            T.Fk_departamento AS [Procesos_tiquets.Fk_departamento], 
            T.Fk_tipo_incidencia AS [Procesos_tiquets.Fk_tipo_incidencia], 
            T.Usuario_creacion AS [Procesos_tiquets.Usuario_creacion], 
            T.Fecha_creacion AS [Procesos_tiquets.Fecha_creacion], 
            T.Usuario_modificacion AS [Procesos_tiquets.Usuario_modificacion], 
            T.Fecha_modificacion AS [Procesos_tiquets.Fecha_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Procesos_tiquets AS T
    ) AS T1");
            // As in the previous builder method, the returned text is exactly what the single
            // Append put in, read out by one ToString call. The key Entities.Procesos_tiquets uses
            // the same spelling as the type and the table.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Procesos_tiquets", builder.ToString());
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView843 ()
        {
            // Starting capacity for the 28-argument Dav query. Like the other two builders, it is
            // a size hint only, and StringBuilder grows past it if the text is longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2542);
            // This query mixes the two alias forms. Five columns use the plain Dav_ prefix:
            // Certificados, Matricula, SerieTipoDoc, Serie and Id. The other 23 use the bracketed
            // [Dav.Column] form. Similar names fall on different sides, so Serie_documento is read
            // as [Dav.Serie_documento] while Serie is read as Dav_Serie. Copying one form onto the
            // other's outer reference would name an alias that the inner SELECT never defines.
            builder.Append(@"
    SELECT VALUE -- Constructing Davs
        [SolrelorModel.Dav](T1.[Dav.Numero_referencia], T1.[Dav.Usuario_creacion], T1.[Dav.Usuario_modificacion], T1.[Dav.Fecha_creacion], T1.[Dav.Fecha_modificacion], T1.[Dav.Fecha_expedicion], T1.[Dav.Fk_centro_salida], T1.[Dav.Fk_destinatario], T1.[Dav.Fk_transportista], T1.[Dav.Indicaciones_transportista], T1.[Dav.Lugar_de_entrega], T1.[Dav.Autoridad_competente_lugar_salida], T1.[Dav.Datos_complementarios_ac], T1.Dav_Certificados, T1.[Dav.Controles_ac], T1.[Dav.Fk_empresa], T1.[Dav.Firma_nombre], T1.[Dav.Firma_fecha], T1.[Dav.Firma_localidad], T1.[Dav.Autorizado_por], T1.[Dav.Numero_autorizacion], T1.[Dav.Medio_transporte], T1.Dav_Matricula, T1.Dav_SerieTipoDoc, T1.[Dav.Serie_documento], T1.[Dav.Numero_documento], T1.Dav_Serie, T1.Dav_Id)
    FROM (
        SELECT 
            T.Numero_referencia AS [Dav.Numero_referencia], 
            T.Usuario_creacion AS [Dav.Usuario_creacion], 
            T.Usuario_modificacion AS [Dav.Usuario_modificacion], 
            T.Fecha_creacion AS [Dav.Fecha_creacion], 
            T.Fecha_modificacion AS [Dav.Fecha_modificacion], 
            T.Fecha_expedicion AS [Dav.Fecha_expedicion], 
            T.Fk_centro_salida AS [Dav.Fk_centro_salida], 
            T.Fk_destinatario AS [Dav.Fk_destinatario], 
            T.Fk_transportista AS [Dav.Fk_transportista], 
            T.Indicaciones_transportista AS [Dav.Indicaciones_transportista], 
            T.Lugar_de_entrega AS [Dav.Lugar_de_entrega], 
            T.Autoridad_competente_lugar_salida AS [Dav.Autoridad_competente_lugar_salida], 
            T.Datos_complementarios_ac AS [Dav.Datos_complementarios_ac], 
            T.Certificados AS Dav_Certificados, 
            T.Controles_ac AS [Dav.Controles_ac], 
            T.Fk_empresa AS [Dav.Fk_empresa], 
            T.Firma_nombre AS [Dav.Firma_nombre], 
            T.Firma_fecha AS [Dav.Firma_fecha], 
            T.Firma_localidad AS [Dav.Firma_localidad], 
            T.Autorizado_por AS [Dav.Autorizado_por], 
            T.Numero_autorizacion AS [Dav.Numero_autorizacion], 
            T.Medio_transporte AS [Dav.Medio_transporte], 
            T.Matricula AS Dav_Matricula, 
            T.SerieTipoDoc AS Dav_SerieTipoDoc, 
            T.Serie_documento AS [Dav.Serie_documento], 
            T.Numero_documento AS [Dav.Numero_documento], 
            T.Serie AS Dav_Serie, 
            T.Id AS Dav_Id, 
            True AS _from0
        FROM SolrelorModelStoreContainer.Dav AS T
    ) AS T1");
            // The set is registered as Entities.Davs while the entity type is SolrelorModel.Dav and
            // the store table is Dav. The set name, type name and table name are therefore
            // independent, and only the set name goes in the key. Dav_Id is passed last because
            // the constructor takes arguments by position and follows property order, not
            // key-first order.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Davs", builder.ToString());
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView844 ()
        {
            // Returns the literal directly, without a builder, yet gives the same kind of pair as
            // the builder methods. The 12 columns of Dav_lineas map one-to-one onto constructor
            // arguments, from Id first to Manipulacion last. Fk_cabecera is the 11th argument, so
            // adding a property before it means inserting a column at the same position in both
            // the inner and the outer list.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Dav_lineas", @"
    SELECT VALUE -- Constructing Dav_lineas
        [SolrelorModel.Dav_lineas](T1.[Dav_lineas.Id], T1.[Dav_lineas.Numero_linea], T1.[Dav_lineas.Fk_articulo], T1.[Dav_lineas.Articulo_descripcion], T1.[Dav_lineas.Lote], T1.[Dav_lineas.Cantidad], T1.[Dav_lineas.Cosecha], T1.[Dav_lineas.Grado], T1.[Dav_lineas.Densidad], T1.[Dav_lineas.Residuos], T1.[Dav_lineas.Fk_cabecera], T1.[Dav_lineas.Manipulacion])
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
        FROM SolrelorModelStoreContainer.Dav_lineas AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView845 ()
        {
            // Lotes_manipulaciones is built from 8 columns, Id through Numero, each under a
            // bracketed alias. SerieTipoDoc, Serie and Numero are the last three arguments and
            // keep that order in both lists. The key, the type name and the table name all spell
            // the set Lotes_manipulaciones.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_manipulaciones", @"
    SELECT VALUE -- Constructing Lotes_manipulaciones
        [SolrelorModel.Lotes_manipulaciones](T1.[Lotes_manipulaciones.Id], T1.[Lotes_manipulaciones.Fk_lote], T1.[Lotes_manipulaciones.Fecha], T1.[Lotes_manipulaciones.Fk_manipulacion], T1.[Lotes_manipulaciones.Notas], T1.[Lotes_manipulaciones.SerieTipoDoc], T1.[Lotes_manipulaciones.Serie], T1.[Lotes_manipulaciones.Numero])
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
        FROM SolrelorModelStoreContainer.Lotes_manipulaciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView846 ()
        {
            // This view takes four arguments: Id, Fk_Do, Fk_accion and Fecha_baja. Fk_Do is
            // spelled here with capital D and lowercase o, while the Marca view reads a column
            // spelled Fk_do. Each spelling belongs to its own table and alias and must not be
            // carried from one view into the other.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_acciones", @"
    SELECT VALUE -- Constructing Denom_origen_acciones
        [SolrelorModel.Denom_origen_acciones](T1.[Denom_origen_acciones.Id], T1.[Denom_origen_acciones.Fk_Do], T1.[Denom_origen_acciones.Fk_accion], T1.[Denom_origen_acciones.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_acciones.Id], 
            T.Fk_Do AS [Denom_origen_acciones.Fk_Do], 
            T.Fk_accion AS [Denom_origen_acciones.Fk_accion], 
            T.Fecha_baja AS [Denom_origen_acciones.Fecha_baja], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_acciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView847 ()
        {
            // Movs_monedero takes 16 constructor arguments. The alias [Movs_monedero.E_S] keeps
            // the underscore of the store column E_S. As a trace, Importe is read as
            // [Movs_monedero.Importe] and passed 7th, right after E_S, so reordering the entity's
            // properties means reordering this outer list to match.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_monedero", @"
    SELECT VALUE -- Constructing Movs_monedero
        [SolrelorModel.Movs_monedero](T1.[Movs_monedero.Id], T1.[Movs_monedero.Terminal], T1.[Movs_monedero.Fecha], T1.[Movs_monedero.Fk_persona], T1.[Movs_monedero.Concepto], T1.[Movs_monedero.E_S], T1.[Movs_monedero.Importe], T1.[Movs_monedero.SerieTipoDoc_origen], T1.[Movs_monedero.SerieTipoMov_origen], T1.[Movs_monedero.NumeroMov_origen], T1.[Movs_monedero.Usuario_alta], T1.[Movs_monedero.Fecha_alta], T1.[Movs_monedero.Fk_asiento_contabilizacion], T1.[Movs_monedero.Fecha_hora_contabilizacion], T1.[Movs_monedero.Usuario_contabilizacion], T1.[Movs_monedero.Fecha_valor])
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
            T.Fk_asiento_contabilizacion AS [Movs_monedero.Fk_asiento_contabilizacion], 
            T.Fecha_hora_contabilizacion AS [Movs_monedero.Fecha_hora_contabilizacion], 
            T.Usuario_contabilizacion AS [Movs_monedero.Usuario_contabilizacion], 
            T.Fecha_valor AS [Movs_monedero.Fecha_valor], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Movs_monedero AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView848 ()
        {
            // A three-argument view: Id, then Fk_Expedientes_direcciones and Fk_actividades, each
            // passed through unchanged. The query reads one table and joins nothing, so both Fk_
            // columns reach the entity only as plain values, with no related rows loaded by this
            // query.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes_direcciones_actividades", @"
    SELECT VALUE -- Constructing Expedientes_direcciones_actividades
        [SolrelorModel.Expedientes_direcciones_actividades](T1.[Expedientes_direcciones_actividades.Id], T1.[Expedientes_direcciones_actividades.Fk_Expedientes_direcciones], T1.[Expedientes_direcciones_actividades.Fk_actividades])
    FROM (
        SELECT 
            T.Id AS [Expedientes_direcciones_actividades.Id], 
            T.Fk_Expedientes_direcciones AS [Expedientes_direcciones_actividades.Fk_Expedientes_direcciones], 
            T.Fk_actividades AS [Expedientes_direcciones_actividades.Fk_actividades], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expedientes_direcciones_actividades AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView849 ()
        {
            // Same shape as the previous view, with Fk_DO in place of Fk_actividades. The set name
            // ends in DOs with an uppercase DO, and that exact text forms the key, the constructor
            // name and the table name.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Expedientes_direcciones_DOs", @"
    SELECT VALUE -- Constructing Expedientes_direcciones_DOs
        [SolrelorModel.Expedientes_direcciones_DOs](T1.[Expedientes_direcciones_DOs.Id], T1.[Expedientes_direcciones_DOs.Fk_Expedientes_direcciones], T1.[Expedientes_direcciones_DOs.Fk_DO])
    FROM (
        SELECT 
            T.Id AS [Expedientes_direcciones_DOs.Id], 
            T.Fk_Expedientes_direcciones AS [Expedientes_direcciones_DOs.Fk_Expedientes_direcciones], 
            T.Fk_DO AS [Expedientes_direcciones_DOs.Fk_DO], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expedientes_direcciones_DOs AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView850 ()
        {
            // Ps_calidad takes 15 arguments. Its four Cantidad_ columns are passed in the order
            // verde, pelado, seco, muestra. Because they are matched by position, swapping two of
            // them in the outer list would hand each value to the other's property. Fk_serie and
            // Numero come second and third, right after Id.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Ps_calidad", @"
    SELECT VALUE -- Constructing Ps_calidad
        [SolrelorModel.Ps_calidad](T1.[Ps_calidad.Id], T1.[Ps_calidad.Fk_serie], T1.[Ps_calidad.Numero], T1.[Ps_calidad.Fecha], T1.[Ps_calidad.Fk_articulo], T1.[Ps_calidad.Cantidad_verde], T1.[Ps_calidad.Cantidad_pelado], T1.[Ps_calidad.Cantidad_seco], T1.[Ps_calidad.Cantidad_muestra], T1.[Ps_calidad.Fk_empresa], T1.[Ps_calidad.Observaciones], T1.[Ps_calidad.Fecha_creacion], T1.[Ps_calidad.Usuario_creacion], T1.[Ps_calidad.Fecha_modificacion], T1.[Ps_calidad.Usuario_modificacion])
    FROM (
        SELECT 
            T.Id AS [Ps_calidad.Id], 
            T.Fk_serie AS [Ps_calidad.Fk_serie], 
            T.Numero AS [Ps_calidad.Numero], 
            T.Fecha AS [Ps_calidad.Fecha], 
            T.Fk_articulo AS [Ps_calidad.Fk_articulo], 
            T.Cantidad_verde AS [Ps_calidad.Cantidad_verde], 
            T.Cantidad_pelado AS [Ps_calidad.Cantidad_pelado], 
            T.Cantidad_seco AS [Ps_calidad.Cantidad_seco], 
            T.Cantidad_muestra AS [Ps_calidad.Cantidad_muestra], 
            T.Fk_empresa AS [Ps_calidad.Fk_empresa], 
            T.Observaciones AS [Ps_calidad.Observaciones], 
            T.Fecha_creacion AS [Ps_calidad.Fecha_creacion], 
            T.Usuario_creacion AS [Ps_calidad.Usuario_creacion], 
            T.Fecha_modificacion AS [Ps_calidad.Fecha_modificacion], 
            T.Usuario_modificacion AS [Ps_calidad.Usuario_modificacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ps_calidad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Returns pre-generated views.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView851 ()
        {
            // Last view in the class. It builds Ps_calidad_albs from 8 columns: Fk_cabecera is the
            // second argument, and Serie_albaran and Numero_albaran follow as separate columns.
            // Each call returns a new pair, but its key and query are constant literals, so
            // repeated calls give equal content.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.Ps_calidad_albs", @"
    SELECT VALUE -- Constructing Ps_calidad_albs
        [SolrelorModel.Ps_calidad_albs](T1.[Ps_calidad_albs.Id], T1.[Ps_calidad_albs.Fk_cabecera], T1.[Ps_calidad_albs.Serie_albaran], T1.[Ps_calidad_albs.Numero_albaran], T1.[Ps_calidad_albs.Lote], T1.[Ps_calidad_albs.Porcentaje], T1.[Ps_calidad_albs.Precintos], T1.[Ps_calidad_albs.Cantidad])
    FROM (
        SELECT 
            T.Id AS [Ps_calidad_albs.Id], 
            T.Fk_cabecera AS [Ps_calidad_albs.Fk_cabecera], 
            T.Serie_albaran AS [Ps_calidad_albs.Serie_albaran], 
            T.Numero_albaran AS [Ps_calidad_albs.Numero_albaran], 
            T.Lote AS [Ps_calidad_albs.Lote], 
            T.Porcentaje AS [Ps_calidad_albs.Porcentaje], 
            T.Precintos AS [Ps_calidad_albs.Precintos], 
            T.Cantidad AS [Ps_calidad_albs.Cantidad], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Ps_calidad_albs AS T
    ) AS T1");
        }
    }
}
