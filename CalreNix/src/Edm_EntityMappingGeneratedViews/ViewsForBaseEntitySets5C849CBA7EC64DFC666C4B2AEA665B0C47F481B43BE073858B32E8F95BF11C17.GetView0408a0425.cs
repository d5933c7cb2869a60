/*
 * Supplies Entity Framework with precompiled mapping views. Each view is a pair whose key names an
 * entity set and whose value is the Entity SQL that builds that set's rows from the other side of
 * the mapping. Views keyed by SolrelorModelStoreContainer sets read from Entities and construct
 * SolrelorModel.Store types, so they describe storage tables in terms of the conceptual model.
 * Views keyed by Entities sets read from the store container and construct SolrelorModel
 * conceptual types. The methods keep no state and share nothing, so they can be called in any
 * order. Every query has the same shape: an inner SELECT renames source columns to aliases, and an
 * outer SELECT VALUE passes those aliases by position to the target type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Gets the name of the view at 408 index
        /// </summary>
        private KeyValuePair<string, string> GetView408()
        {
            // Store-side view for Marca, read from the conceptual set Entities.Marcas. The two set
            // names differ in number, so the key and the FROM clause each keep their own spelling.
            // The inner query uses two alias styles, underscore (Marca_Codigo) and bracketed
            // dotted ([Marca.Fecha_alta]), and the outer constructor must cite each one exactly as
            // declared. Traced example: T.Fecha_alta becomes [Marca.Fecha_alta] and is the 4th of
            // 17 constructor arguments.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Marca", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 409 index
        /// </summary>
        private KeyValuePair<string, string> GetView409()
        {
            // Builds the Personas_direcciones store view in pieces. The value 4168 is only the
            // starting capacity, and StringBuilder grows beyond it if the text is longer, so the
            // figure does not have to match the final length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4168);
            // This literal starts with a line break and also ends the "-- Constructing" line with
            // one. Entity SQL treats everything from -- to the end of the line as a comment, so
            // removing that second break would comment out the constructor name that follows.
            builder.Append(@"
    SELECT VALUE -- Constructing Personas_direcciones
        [SolrelorModel.");
            // From here on, the constructor's argument list is cut into fixed-width pieces that
            // split identifiers mid-word. For example, this piece ends with [Personas_direc and
            // the next starts with ciones.Codigo_persona]. Only the joined text is valid Entity
            // SQL, so renaming a column that straddles a cut means editing both pieces.
            builder.Append("Store.Personas_direcciones](T1.[Personas_direcciones.Codigo], T1.[Personas_direc");
            builder.Append("ciones.Codigo_persona], T1.[Personas_direcciones.Descripcion], T1.[Personas_dire");
            builder.Append("cciones.Via_publica], T1.[Personas_direcciones.Direccion], T1.[Personas_direccio");
            builder.Append("nes.Numero], T1.[Personas_direcciones.Piso], T1.[Personas_direcciones.Puerta], T");
            builder.Append("1.[Personas_direcciones.Municipio], T1.[Personas_direcciones.Codigo_postal], T1.");
            // This piece ends with T1.[Persona and the next begins with s_direcciones.Pais].
            // Adding a space or a line break between these appends would split the bracketed alias
            // into two tokens.
            builder.Append("[Personas_direcciones.Comarca], T1.[Personas_direcciones.Provincia], T1.[Persona");
            builder.Append("s_direcciones.Pais], T1.[Personas_direcciones.Fiscal_habitual], T1.[Personas_dir");
            builder.Append("ecciones.Envio_habitual], T1.[Personas_direcciones.Predeterminada], T1.[Personas");
            // This piece holds the lower-case fk_ columns. Their case is kept exactly as in the
            // inner aliases, for example fk_comarca here against T.fk_comarca AS
            // [Personas_direcciones.fk_comarca] further down.
            builder.Append("_direcciones.fk_comarca], T1.[Personas_direcciones.fk_provincia], T1.[Personas_d");
            builder.Append("irecciones.fk_pais], T1.[Personas_direcciones.fk_municipio], T1.[Personas_direcc");
            builder.Append("iones.Cae], T1.[Personas_direcciones.Telefono], T1.[Personas_direcciones.email],");
            builder.Append(" T1.[Personas_direcciones.Notas], T1.[Personas_direcciones.Direccion2], T1.[Pers");
            builder.Append("onas_direcciones.Descripcion2], T1.[Personas_direcciones.Warehouse], T1.[Persona");
            builder.Append("s_direcciones.Rc], T1.[Personas_direcciones.Tipo_direccion], T1.[Personas_direcc");
            // A cut falls inside Dir_postal_facturas, so this piece ends with Dir_pos. Searching
            // the source for a full column name can miss names split this way.
            builder.Append("iones.Vat], T1.[Personas_direcciones.Inactiva], T1.[Personas_direcciones.Dir_pos");
            builder.Append("tal_facturas], T1.[Personas_direcciones.Id_auxiliar], T1.[Personas_direcciones.C");
            builder.Append("odigo_chep], T1.[Personas_direcciones.Id_numero], T1.[Personas_direcciones.Codig");
            builder.Append("os_ean], T1.[Personas_direcciones.Estado], T1.[Personas_direcciones.Fecha_estado");
            // This closing verbatim literal finishes the list of 39 arguments and supplies the
            // inner SELECT. Arguments bind by position, not by alias name, so each of the 39 inner
            // aliases must appear once in the outer list in the matching slot. For example,
            // T.Estado becomes [Personas_direcciones.Estado], the 37th argument.
            builder.Append(@"], T1.[Personas_direcciones.Usuario_estado])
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
        FROM Entities.Personas_direcciones AS T
    ) AS T1");
            // The key is the store-side set name, so this view describes the Personas_direcciones
            // table in terms of the conceptual set Entities.Personas_direcciones. ToString joins
            // the appended pieces in the order they were added.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_direcciones", builder.ToString());
        }

        /// <summary>
        /// Gets the name of the view at 410 index
        /// </summary>
        private KeyValuePair<string, string> GetView410()
        {
            // Procesos_tiquets store view, in which 16 scalar columns pass through unchanged under
            // bracketed aliases. For example, T.Horas_previstas becomes
            // [Procesos_tiquets.Horas_previstas], the 13th argument. Both sides use the same set
            // name, unlike the Marca and Dav views.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Procesos_tiquets", @"
    SELECT VALUE -- Constructing Procesos_tiquets
        [SolrelorModel.Store.Procesos_tiquets](T1.[Procesos_tiquets.Numero], T1.[Procesos_tiquets.Descripcion], T1.[Procesos_tiquets.Notas], T1.[Procesos_tiquets.Fecha_propuesta], T1.[Procesos_tiquets.Fecha_vencimiento], T1.[Procesos_tiquets.Fecha_completado], T1.[Procesos_tiquets.Fk_proyecto], T1.[Procesos_tiquets.Tags], T1.[Procesos_tiquets.Fk_user], T1.[Procesos_tiquets.Fk_persona], T1.[Procesos_tiquets.Fk_contacto], T1.[Procesos_tiquets.Prioridad_proceso], T1.[Procesos_tiquets.Horas_previstas], T1.[Procesos_tiquets.Referencia_1], T1.[Procesos_tiquets.Estado], T1.[Procesos_tiquets.Valoracion_responsable_it])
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
            True AS _from0
        FROM Entities.Procesos_tiquets AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 411 index
        /// </summary>
        private KeyValuePair<string, string> GetView411()
        {
            // A StringBuilder with capacity 2529 is created, but the Dav view text goes in with a
            // single Append, so the builder only holds and returns that one literal.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2529);
            // Reads the conceptual set Entities.Davs and builds the store type Dav from 28
            // arguments in mixed alias styles. For example, T.Certificados is aliased
            // Dav_Certificados and passed 14th, while T.Controles_ac keeps the dotted form
            // [Dav.Controles_ac] and is passed 15th.
            builder.Append(@"
    SELECT VALUE -- Constructing Dav
        [SolrelorModel.Store.Dav](T1.[Dav.Numero_referencia], T1.[Dav.Usuario_creacion], T1.[Dav.Usuario_modificacion], T1.[Dav.Fecha_creacion], T1.[Dav.Fecha_modificacion], T1.[Dav.Fecha_expedicion], T1.[Dav.Fk_centro_salida], T1.[Dav.Fk_destinatario], T1.[Dav.Fk_transportista], T1.[Dav.Indicaciones_transportista], T1.[Dav.Lugar_de_entrega], T1.[Dav.Autoridad_competente_lugar_salida], T1.[Dav.Datos_complementarios_ac], T1.Dav_Certificados, T1.[Dav.Controles_ac], T1.[Dav.Fk_empresa], T1.[Dav.Firma_nombre], T1.[Dav.Firma_fecha], T1.[Dav.Firma_localidad], T1.[Dav.Autorizado_por], T1.[Dav.Numero_autorizacion], T1.[Dav.Medio_transporte], T1.Dav_Matricula, T1.Dav_SerieTipoDoc, T1.[Dav.Serie_documento], T1.[Dav.Numero_documento], T1.Dav_Serie, T1.Dav_Id)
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
        FROM Entities.Davs AS T
    ) AS T1");
            // The key is the singular store name Dav, even though the source set is Entities.Davs.
            // The key must name the store extent that this view describes.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Dav", builder.ToString());
        }

        /// <summary>
        /// Gets the name of the view at 412 index
        /// </summary>
        private KeyValuePair<string, string> GetView412()
        {
            // Dav_lineas store view with 12 columns. Fk_cabecera is read as a plain scalar column
            // (T.Fk_cabecera, 11th argument), not through Key() of a navigation reference as in
            // the link views further down.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Dav_lineas", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 413 index
        /// </summary>
        private KeyValuePair<string, string> GetView413()
        {
            // Lotes_manipulaciones store view in which 8 scalar columns are copied one-to-one.
            // SerieTipoDoc, Serie and Numero fill argument positions 6 to 8.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Lotes_manipulaciones", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 414 index
        /// </summary>
        private KeyValuePair<string, string> GetView414()
        {
            // Denom_origen_acciones store view with three scalar columns. Fk_Do and Fk_accion come
            // straight from entity properties rather than from Key() of related ends.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_acciones", @"
    SELECT VALUE -- Constructing Denom_origen_acciones
        [SolrelorModel.Store.Denom_origen_acciones](T1.[Denom_origen_acciones.Id], T1.[Denom_origen_acciones.Fk_Do], T1.[Denom_origen_acciones.Fk_accion])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_acciones.Id], 
            T.Fk_Do AS [Denom_origen_acciones.Fk_Do], 
            T.Fk_accion AS [Denom_origen_acciones.Fk_accion], 
            True AS _from0
        FROM Entities.Denom_origen_acciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 415 index
        /// </summary>
        private KeyValuePair<string, string> GetView415()
        {
            // Unlike the views above, these columns come from Key() of navigation references. The
            // key of T.Personas_contactos supplies both Fk_persona and Fk_contacto, so one
            // reference fills two columns. Key(T.Cargo).Codigo fills the third column.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_contactos_cargos", @"
    SELECT VALUE -- Constructing Personas_contactos_cargos
        [SolrelorModel.Store.Personas_contactos_cargos](T1.[Personas_contactos_cargos.Fk_persona], T1.[Personas_contactos_cargos.Fk_contacto], T1.[Personas_contactos_cargos.Fk_cargo])
    FROM (
        SELECT 
            Key(T.Personas_contactos).Fk_persona AS [Personas_contactos_cargos.Fk_persona], 
            Key(T.Personas_contactos).Fk_contacto AS [Personas_contactos_cargos.Fk_contacto], 
            Key(T.Cargo).Codigo AS [Personas_contactos_cargos.Fk_cargo], 
            True AS _from0
        FROM Entities.Personas_contactos_cargos AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 416 index
        /// </summary>
        private KeyValuePair<string, string> GetView416()
        {
            // Both columns come from Key() of two navigation ends. Articulos_grupos feeds
            // Codigo_padre and Articulos_grupos1 feeds Codigo_hijo. Swapping which end feeds which
            // alias would reverse padre and hijo in every row written.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_escandallo", @"
    SELECT VALUE -- Constructing Articulos_grupos_escandallo
        [SolrelorModel.Store.Articulos_grupos_escandallo](T1.[Articulos_grupos_escandallo.Codigo_padre], T1.[Articulos_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Articulos_grupos).Codigo AS [Articulos_grupos_escandallo.Codigo_padre], 
            Key(T.Articulos_grupos1).Codigo AS [Articulos_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Articulos_grupos_escandallo AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 417 index
        /// </summary>
        private KeyValuePair<string, string> GetView417()
        {
            // Link rows between a persona and a persona group. Each column takes the Codigo key
            // member of one end: Persona gives Codigo_persona and Personas_grupos gives
            // Codigo_grupo.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_agrupaciones", @"
    SELECT VALUE -- Constructing Personas_agrupaciones
        [SolrelorModel.Store.Personas_agrupaciones](T1.[Personas_agrupaciones.Codigo_persona], T1.[Personas_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Personas_agrupaciones.Codigo_persona], 
            Key(T.Personas_grupos).Codigo AS [Personas_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Personas_agrupaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 418 index
        /// </summary>
        private KeyValuePair<string, string> GetView418()
        {
            // Same padre/hijo pattern as Articulos_grupos_escandallo. Personas_grupos fills
            // Codigo_padre and Personas_grupos1 fills Codigo_hijo, so which end feeds which alias
            // decides the direction of each stored pair.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_grupos_escandallo", @"
    SELECT VALUE -- Constructing Personas_grupos_escandallo
        [SolrelorModel.Store.Personas_grupos_escandallo](T1.[Personas_grupos_escandallo.Codigo_padre], T1.[Personas_grupos_escandallo.Codigo_hijo])
    FROM (
        SELECT 
            Key(T.Personas_grupos).Codigo AS [Personas_grupos_escandallo.Codigo_padre], 
            Key(T.Personas_grupos1).Codigo AS [Personas_grupos_escandallo.Codigo_hijo], 
            True AS _from0
        FROM Entities.Personas_grupos_escandallo AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 419 index
        /// </summary>
        private KeyValuePair<string, string> GetView419()
        {
            // The country end is read through its Id_isonum key member rather than Codigo, so that
            // member name must match the key of the type behind T.Pais. The group end uses Codigo.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Paises_agrupaciones", @"
    SELECT VALUE -- Constructing Paises_agrupaciones
        [SolrelorModel.Store.Paises_agrupaciones](T1.[Paises_agrupaciones.Id_isonum], T1.[Paises_agrupaciones.Codigo_grupo])
    FROM (
        SELECT 
            Key(T.Pais).Id_isonum AS [Paises_agrupaciones.Id_isonum], 
            Key(T.Paises_grupos).Codigo AS [Paises_agrupaciones.Codigo_grupo], 
            True AS _from0
        FROM Entities.Paises_agrupaciones AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 420 index
        /// </summary>
        private KeyValuePair<string, string> GetView420()
        {
            // Persona_marca link rows. Fk_persona and Fk_marca take the Codigo key member of the
            // Persona and Marca ends, in that order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Persona_marca", @"
    SELECT VALUE -- Constructing Persona_marca
        [SolrelorModel.Store.Persona_marca](T1.[Persona_marca.Fk_persona], T1.[Persona_marca.Fk_marca])
    FROM (
        SELECT 
            Key(T.Persona).Codigo AS [Persona_marca.Fk_persona], 
            Key(T.Marca).Codigo AS [Persona_marca.Fk_marca], 
            True AS _from0
        FROM Entities.Persona_marca AS T
    ) AS T1");
        }
        /// <summary>
        /// Gets the name of the view at 421 index
        /// </summary>
        private KeyValuePair<string, string> GetView421()
        {
            // From here on the direction reverses. The key is a conceptual set in Entities, and
            // the query reads SolrelorModelStoreContainer.Activos_imagenes to build
            // SolrelorModel.Activos_imagenes (no Store segment) from three store columns, with
            // names such as id copied as spelled.
            return new KeyValuePair<string, string>("Entities.Activos_imagenes", @"
    SELECT VALUE -- Constructing Activos_imagenes
        [SolrelorModel.Activos_imagenes](T1.[Activos_imagenes.id], T1.[Activos_imagenes.Activo], T1.[Activos_imagenes.Imagen])
    FROM (
        SELECT 
            T.id AS [Activos_imagenes.id], 
            T.Activo AS [Activos_imagenes.Activo], 
            T.Imagen AS [Activos_imagenes.Imagen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Activos_imagenes AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 422 index
        /// </summary>
        private KeyValuePair<string, string> GetView422()
        {
            // Query view for Activos_repartos. Five store columns, including fk_codigo_reparto and
            // fk_activo as plain scalars, become the constructor arguments in order; for example,
            // T.Porcentaje is passed fifth.
            return new KeyValuePair<string, string>("Entities.Activos_repartos", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 423 index
        /// </summary>
        private KeyValuePair<string, string> GetView423()
        {
            // Query view for Alb_compra_impuestos with 13 columns. Each rate and amount pair
            // (Valor_iva/Importe_iva, Valor_recargo/Importe_recargo, Valor_irpf/Importe_irpf) is
            // copied as stored. The view does no arithmetic, so Importe_total arrives exactly as
            // the table holds it.
            return new KeyValuePair<string, string>("Entities.Alb_compra_impuestos", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 424 index
        /// </summary>
        private KeyValuePair<string, string> GetView424()
        {
            // Query view for the VAT breakdown of purchase delivery notes. The 16 constructor
            // arguments must follow the property order of SolrelorModel.Alb_compra_ivas.
            return new KeyValuePair<string, string>("Entities.Alb_compra_ivas", @"
    SELECT VALUE -- Constructing Alb_compra_ivas
        [SolrelorModel.Alb_compra_ivas](T1.[Alb_compra_ivas.Id], T1.[Alb_compra_ivas.Serie], T1.[Alb_compra_ivas.Numero], T1.[Alb_compra_ivas.Codigo_iva], T1.[Alb_compra_ivas.Imp_dto_pp], T1.[Alb_compra_ivas.Imp_dto_esp], T1.[Alb_compra_ivas.Importe_base], T1.[Alb_compra_ivas.Valor_iva], T1.[Alb_compra_ivas.Importe_iva], T1.[Alb_compra_ivas.Valor_recargo], T1.[Alb_compra_ivas.Importe_recargo], T1.[Alb_compra_ivas.Valor_irpf], T1.[Alb_compra_ivas.Importe_irpf], T1.[Alb_compra_ivas.Importe_total], T1.[Alb_compra_ivas.Importe_neto], T1.[Alb_compra_ivas.Importe_base_irpf])
    FROM (
        SELECT 
            T.Id AS [Alb_compra_ivas.Id], 
            T.Serie AS [Alb_compra_ivas.Serie], 
            T.Numero AS [Alb_compra_ivas.Numero], 
            T.Codigo_iva AS [Alb_compra_ivas.Codigo_iva], 
            T.Imp_dto_pp AS [Alb_compra_ivas.Imp_dto_pp], 
            T.Imp_dto_esp AS [Alb_compra_ivas.Imp_dto_esp], 
            T.Importe_base AS [Alb_compra_ivas.Importe_base], 
            T.Valor_iva AS [Alb_compra_ivas.Valor_iva], 
            T.Importe_iva AS [Alb_compra_ivas.Importe_iva], 
            T.Valor_recargo AS [Alb_compra_ivas.Valor_recargo], 
            T.Importe_recargo AS [Alb_compra_ivas.Importe_recargo], 
            T.Valor_irpf AS [Alb_compra_ivas.Valor_irpf], 
            T.Importe_irpf AS [Alb_compra_ivas.Importe_irpf], 
            T.Importe_total AS [Alb_compra_ivas.Importe_total], 
            T.Importe_neto AS [Alb_compra_ivas.Importe_neto], 
            T.Importe_base_irpf AS [Alb_compra_ivas.Importe_base_irpf], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_ivas AS T
    ) AS T1");
        }

        /// <summary>
        /// Gets the name of the view at 425 index
        /// </summary>
        private KeyValuePair<string, string> GetView425()
        {
            // Query view for Alb_compra_repartos. It matches Activos_repartos column for column,
            // except that fk_linea takes the place of fk_activo as the fourth argument.
            return new KeyValuePair<string, string>("Entities.Alb_compra_repartos", @"
    SELECT VALUE -- Constructing Alb_compra_repartos
        [SolrelorModel.Alb_compra_repartos](T1.[Alb_compra_repartos.id], T1.[Alb_compra_repartos.fk_codigo_reparto], T1.[Alb_compra_repartos.importe], T1.[Alb_compra_repartos.fk_linea], T1.[Alb_compra_repartos.Porcentaje])
    FROM (
        SELECT 
            T.id AS [Alb_compra_repartos.id], 
            T.fk_codigo_reparto AS [Alb_compra_repartos.fk_codigo_reparto], 
            T.importe AS [Alb_compra_repartos.importe], 
            T.fk_linea AS [Alb_compra_repartos.fk_linea], 
            T.Porcentaje AS [Alb_compra_repartos.Porcentaje], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Alb_compra_repartos AS T
    ) AS T1");
        }
    }
}
