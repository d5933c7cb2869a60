/*
 * Supplies Entity Framework mapping views as Entity SQL text, one per extent. Each GetView method
 * returns a pair: the key names the extent and the value is the query. Views keyed by an Entities
 * set are query views. They read a SolrelorModelStoreContainer table and build conceptual
 * entities, or for link tables they build association rows out of entity references made with
 * CreateRef. Views keyed by a SolrelorModelStoreContainer table go the other way: they read a
 * conceptual set and build store rows. The methods share no state, and each call builds a fresh
 * pair from constant strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Query view for the Marcas set. It reads every row of the store table Marca with no
        /// filter, so each table row yields exactly one Marca entity.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView829()
        {

            // Entity SQL type constructors are positional, so the arguments must follow the
            // property order of SolrelorModel.Marca. For example, the third argument,
            // T1.[Marca.Num_registro_marca], is fed by T.Num_registro_marca in the inner SELECT.
            // Renaming an alias means changing it in both the inner projection and the constructor
            // list, or the reference no longer resolves.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Marcas", @"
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
        /// Query view for Personas_direcciones. It is a straight one-to-one copy of the store
        /// table's columns into the entity, with no renaming beyond the bracketed aliases.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView830()
        {

            // The inner SELECT projects 39 data columns plus _from0, and the constructor takes
            // exactly those 39 in the same order. Adding a property to the type means adding a
            // column at the matching position in both lists. Column names such as fk_comarca and
            // email keep the casing used in the store table.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_direcciones", @"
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
        }
        /// <summary>
        /// Query view for Procesos_tiquets. It maps 16 store columns one to one onto the entity's
        /// properties.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView831()
        {

            // The view applies no CAST or other conversion. The date columns Fecha_propuesta,
            // Fecha_vencimiento and Fecha_completado, like all the others, are handed to the
            // constructor exactly as read from the store.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Procesos_tiquets", @"
    SELECT VALUE -- Constructing Procesos_tiquets
        [SolrelorModel.Procesos_tiquets](T1.[Procesos_tiquets.Numero], T1.[Procesos_tiquets.Descripcion], T1.[Procesos_tiquets.Notas], T1.[Procesos_tiquets.Fecha_propuesta], T1.[Procesos_tiquets.Fecha_vencimiento], T1.[Procesos_tiquets.Fecha_completado], T1.[Procesos_tiquets.Fk_proyecto], T1.[Procesos_tiquets.Tags], T1.[Procesos_tiquets.Fk_user], T1.[Procesos_tiquets.Fk_persona], T1.[Procesos_tiquets.Fk_contacto], T1.[Procesos_tiquets.Prioridad_proceso], T1.[Procesos_tiquets.Horas_previstas], T1.[Procesos_tiquets.Referencia_1], T1.[Procesos_tiquets.Estado], T1.[Procesos_tiquets.Valoracion_responsable_it])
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
        FROM SolrelorModelStoreContainer.Procesos_tiquets AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for the Davs set. Most aliases use the bracketed dotted form, but
        /// Certificados, Matricula, SerieTipoDoc, Serie and Id get underscore aliases such as
        /// Dav_Id. Both are valid identifiers. What keeps the view working is that each outer
        /// reference spells its alias exactly as the inner SELECT does; Dav_Id, for example, is
        /// read by the last constructor argument.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView832()
        {

            // The set is "Entities.Davs" while the type is SolrelorModel.Dav. The key uses the set
            // name and the constructor uses the type name, and they differ by the trailing s.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Davs", @"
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
        }
        /// <summary>
        /// Query view for Dav_lineas. Fk_cabecera is passed to the constructor as an ordinary
        /// scalar value. This view builds no CreateRef, so it constructs no link to another set;
        /// only the raw key value is carried.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView833()
        {

            // Here the set name in the key and the constructed type name are the same, Dav_lineas,
            // unlike the Davs view. The 12 constructor arguments follow the same order as the 12
            // projected columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Dav_lineas", @"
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
        /// Query view for Lotes_manipulaciones. It maps eight store columns one to one, including
        /// the SerieTipoDoc, Serie and Numero triple.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView834()
        {

            // Fk_lote and Fk_manipulacion are projected as plain scalar properties, not
            // references. Their values reach the entity unchanged, in the order the constructor
            // lists them.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Lotes_manipulaciones", @"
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
        /// Query view for Denom_origen_acciones. It is a three-column entity built from Id, Fk_Do
        /// and Fk_accion.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView835()
        {

            // The column here is spelled Fk_Do, while the Marca view reads Fk_do. Each view must
            // use the spelling of its own table and type, so the two are not interchangeable when
            // edited.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_acciones", @"
    SELECT VALUE -- Constructing Denom_origen_acciones
        [SolrelorModel.Denom_origen_acciones](T1.[Denom_origen_acciones.Id], T1.[Denom_origen_acciones.Fk_Do], T1.[Denom_origen_acciones.Fk_accion])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_acciones.Id], 
            T.Fk_Do AS [Denom_origen_acciones.Fk_Do], 
            T.Fk_accion AS [Denom_origen_acciones.Fk_accion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_acciones AS T
    ) AS T1");
        }
        /// <summary>
        /// View for the association set Personas_contactos_cargos. Each row of the link table
        /// becomes one association instance, holding a reference to a Cargo and a reference to a
        /// Personas_contactos entity, rather than an entity with scalar properties.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView836()
        {

            // The nesting builds one end per layer. T1 selects the raw key columns. The T2 layer
            // replaces the two contact keys with a reference into Entities.Personas_contactos
            // while carrying the Cargo key along. The T3 layer then turns that key into a
            // reference into Entities.Cargoes. The contact reference uses a composite key:
            // row(Fk_persona, Fk_contacto) must list its fields in the key order of
            // SolrelorModel.Personas_contactos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_contactos_cargos", @"
    SELECT VALUE -- Constructing Personas_contactos_cargos
        [SolrelorModel.Personas_contactos_cargos](T3.[Personas_contactos_cargos.Cargo], T3.[Personas_contactos_cargos.Personas_contactos])
    FROM (
        SELECT -- Constructing Cargo
            CreateRef(Entities.Cargoes, row(T2.[Personas_contactos_cargos.Cargo.Codigo]), [SolrelorModel.Cargo]) AS [Personas_contactos_cargos.Cargo], 
            T2.[Personas_contactos_cargos.Personas_contactos]
        FROM (
            SELECT -- Constructing Personas_contactos
                T1.[Personas_contactos_cargos.Cargo.Codigo], 
                CreateRef(Entities.Personas_contactos, row(T1.[Personas_contactos_cargos.Personas_contactos.Fk_persona], T1.[Personas_contactos_cargos.Personas_contactos.Fk_contacto]), [SolrelorModel.Personas_contactos]) AS [Personas_contactos_cargos.Personas_contactos]
            FROM (
                SELECT 
                    T.Fk_cargo AS [Personas_contactos_cargos.Cargo.Codigo], 
                    T.Fk_persona AS [Personas_contactos_cargos.Personas_contactos.Fk_persona], 
                    T.Fk_contacto AS [Personas_contactos_cargos.Personas_contactos.Fk_contacto], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_contactos_cargos AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// View for Articulos_grupos_escandallo, a self-referencing association. Both ends point
        /// into Entities.Articulos_grupos, and the ends differ only by role name: Articulos_grupos
        /// and Articulos_grupos1.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView837()
        {

            // Codigo_padre feeds the Articulos_grupos end and Codigo_hijo feeds the
            // Articulos_grupos1 end. Because both ends target the same set, swapping the two
            // column sources would still compile but would reverse the direction of every stored
            // pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_escandallo", @"
    SELECT VALUE -- Constructing Articulos_grupos_escandallo
        [SolrelorModel.Articulos_grupos_escandallo](T3.[Articulos_grupos_escandallo.Articulos_grupos], T3.[Articulos_grupos_escandallo.Articulos_grupos1])
    FROM (
        SELECT -- Constructing Articulos_grupos
            CreateRef(Entities.Articulos_grupos, row(T2.[Articulos_grupos_escandallo.Articulos_grupos.Codigo]), [SolrelorModel.Articulos_grupos]) AS [Articulos_grupos_escandallo.Articulos_grupos], 
            T2.[Articulos_grupos_escandallo.Articulos_grupos1]
        FROM (
            SELECT -- Constructing Articulos_grupos1
                T1.[Articulos_grupos_escandallo.Articulos_grupos.Codigo], 
                CreateRef(Entities.Articulos_grupos, row(T1.[Articulos_grupos_escandallo.Articulos_grupos1.Codigo]), [SolrelorModel.Articulos_grupos]) AS [Articulos_grupos_escandallo.Articulos_grupos1]
            FROM (
                SELECT 
                    T.Codigo_padre AS [Articulos_grupos_escandallo.Articulos_grupos.Codigo], 
                    T.Codigo_hijo AS [Articulos_grupos_escandallo.Articulos_grupos1.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Articulos_grupos_escandallo AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// View for the association set Personas_agrupaciones. Each link row pairs one Persona,
        /// keyed by Codigo_persona, with one Personas_grupos entry, keyed by Codigo_grupo.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView838()
        {

            // Each CreateRef names both the target set and the target type. For example, the
            // Persona end uses Entities.Personas with [SolrelorModel.Persona]. Both must name the
            // extent and type that actually hold that key, or the reference cannot be resolved.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_agrupaciones", @"
    SELECT VALUE -- Constructing Personas_agrupaciones
        [SolrelorModel.Personas_agrupaciones](T3.[Personas_agrupaciones.Persona], T3.[Personas_agrupaciones.Personas_grupos])
    FROM (
        SELECT -- Constructing Persona
            CreateRef(Entities.Personas, row(T2.[Personas_agrupaciones.Persona.Codigo]), [SolrelorModel.Persona]) AS [Personas_agrupaciones.Persona], 
            T2.[Personas_agrupaciones.Personas_grupos]
        FROM (
            SELECT -- Constructing Personas_grupos
                T1.[Personas_agrupaciones.Persona.Codigo], 
                CreateRef(Entities.Personas_grupos, row(T1.[Personas_agrupaciones.Personas_grupos.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_agrupaciones.Personas_grupos]
            FROM (
                SELECT 
                    T.Codigo_persona AS [Personas_agrupaciones.Persona.Codigo], 
                    T.Codigo_grupo AS [Personas_agrupaciones.Personas_grupos.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_agrupaciones AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// View for Personas_grupos_escandallo. It has the same self-referencing shape as the
        /// article group view: both ends reference Entities.Personas_grupos.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView839()
        {

            // As in the article version, Codigo_padre goes to the Personas_grupos end and
            // Codigo_hijo to the Personas_grupos1 end. The role an end plays is fixed only by
            // which column feeds it.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_grupos_escandallo", @"
    SELECT VALUE -- Constructing Personas_grupos_escandallo
        [SolrelorModel.Personas_grupos_escandallo](T3.[Personas_grupos_escandallo.Personas_grupos], T3.[Personas_grupos_escandallo.Personas_grupos1])
    FROM (
        SELECT -- Constructing Personas_grupos
            CreateRef(Entities.Personas_grupos, row(T2.[Personas_grupos_escandallo.Personas_grupos.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_grupos_escandallo.Personas_grupos], 
            T2.[Personas_grupos_escandallo.Personas_grupos1]
        FROM (
            SELECT -- Constructing Personas_grupos1
                T1.[Personas_grupos_escandallo.Personas_grupos.Codigo], 
                CreateRef(Entities.Personas_grupos, row(T1.[Personas_grupos_escandallo.Personas_grupos1.Codigo]), [SolrelorModel.Personas_grupos]) AS [Personas_grupos_escandallo.Personas_grupos1]
            FROM (
                SELECT 
                    T.Codigo_padre AS [Personas_grupos_escandallo.Personas_grupos.Codigo], 
                    T.Codigo_hijo AS [Personas_grupos_escandallo.Personas_grupos1.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Personas_grupos_escandallo AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// View for the association set Paises_agrupaciones. It links countries to country groups.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView840()
        {

            // The Pais end is keyed by Id_isonum, not by a Codigo column as the other references
            // here are. The row() passed to CreateRef must carry whatever the key of
            // SolrelorModel.Pais is, here that single field.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Paises_agrupaciones", @"
    SELECT VALUE -- Constructing Paises_agrupaciones
        [SolrelorModel.Paises_agrupaciones](T3.[Paises_agrupaciones.Pais], T3.[Paises_agrupaciones.Paises_grupos])
    FROM (
        SELECT -- Constructing Pais
            CreateRef(Entities.Paises, row(T2.[Paises_agrupaciones.Pais.Id_isonum]), [SolrelorModel.Pais]) AS [Paises_agrupaciones.Pais], 
            T2.[Paises_agrupaciones.Paises_grupos]
        FROM (
            SELECT -- Constructing Paises_grupos
                T1.[Paises_agrupaciones.Pais.Id_isonum], 
                CreateRef(Entities.Paises_grupos, row(T1.[Paises_agrupaciones.Paises_grupos.Codigo]), [SolrelorModel.Paises_grupos]) AS [Paises_agrupaciones.Paises_grupos]
            FROM (
                SELECT 
                    T.Id_isonum AS [Paises_agrupaciones.Pais.Id_isonum], 
                    T.Codigo_grupo AS [Paises_agrupaciones.Paises_grupos.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Paises_agrupaciones AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// View for the association set Persona_marca. Its Marca end references Entities.Marcas,
        /// the same extent whose query view GetView829 supplies.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView841()
        {

            // The constructor takes the Marca end first and the Persona end second. The innermost
            // SELECT reads Fk_marca into the Marca key and Fk_persona into the Persona key. The
            // layers build the Persona reference first and the Marca reference last, but the final
            // argument order is what the type requires.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Persona_marca", @"
    SELECT VALUE -- Constructing Persona_marca
        [SolrelorModel.Persona_marca](T3.[Persona_marca.Marca], T3.[Persona_marca.Persona])
    FROM (
        SELECT -- Constructing Marca
            CreateRef(Entities.Marcas, row(T2.[Persona_marca.Marca.Codigo]), [SolrelorModel.Marca]) AS [Persona_marca.Marca], 
            T2.[Persona_marca.Persona]
        FROM (
            SELECT -- Constructing Persona
                T1.[Persona_marca.Marca.Codigo], 
                CreateRef(Entities.Personas, row(T1.[Persona_marca.Persona.Codigo]), [SolrelorModel.Persona]) AS [Persona_marca.Persona]
            FROM (
                SELECT 
                    T.Fk_marca AS [Persona_marca.Marca.Codigo], 
                    T.Fk_persona AS [Persona_marca.Persona.Codigo], 
                    True AS _from0
                FROM SolrelorModelStoreContainer.Persona_marca AS T
            ) AS T1
        ) AS T2
    ) AS T3");
        }
        /// <summary>
        /// This is an update view, not a query view. The key is a store set in
        /// SolrelorModelStoreContainer, and the FROM reads from the conceptual set
        /// Entities.Articulos_grupos_contables. It tells the framework how to write entity changes
        /// back to the table. It must stay the exact inverse of the query view that follows.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView842()
        {

            // The constructed type lives in the SolrelorModel.Store namespace, so this view
            // produces rows for the table rather than entities. Codigo and Descripcion are copied
            // straight across, so writing an entity changes exactly those two columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Store.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM Entities.Articulos_grupos_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Query view for Articulos_grupos_contables, the read direction for the same table the
        /// previous method writes.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView843()
        {

            // Both this view and the update view above map Codigo to Codigo and Descripcion to
            // Descripcion without conversion. A value written through one view is therefore read
            // back unchanged through the other, as long as both keep this one-to-one mapping.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_grupos_contables", @"
    SELECT VALUE -- Constructing Articulos_grupos_contables
        [SolrelorModel.Articulos_grupos_contables](T1.[Articulos_grupos_contables.Codigo], T1.[Articulos_grupos_contables.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Articulos_grupos_contables.Codigo], 
            T.Descripcion AS [Articulos_grupos_contables.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_grupos_contables AS T
    ) AS T1");
        }
        /// <summary>
        /// Update view for the store table Controles_aviso. It reads the conceptual set
        /// Entities.Controles_aviso and builds SolrelorModel.Store.Controles_aviso rows from its
        /// seven properties.
        /// </summary>
        System.Collections.Generic.KeyValuePair<string, string> GetView844()
        {

            // The arguments to the store type constructor are positional. The seven values, from
            // Nombre through Aviso, must stay in the column order declared for the store type.
            // Values such as Valor_min and Valor_max are copied as they are, with no conversion or
            // check in the view.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Controles_aviso", @"
    SELECT VALUE -- Constructing Controles_aviso
        [SolrelorModel.Store.Controles_aviso](T1.[Controles_aviso.Nombre], T1.[Controles_aviso.Obligado], T1.[Controles_aviso.Dias_anterior], T1.[Controles_aviso.Dias_posterior], T1.[Controles_aviso.Valor_min], T1.[Controles_aviso.Valor_max], T1.[Controles_aviso.Aviso])
    FROM (
        SELECT 
            T.Nombre AS [Controles_aviso.Nombre], 
            T.Obligado AS [Controles_aviso.Obligado], 
            T.Dias_anterior AS [Controles_aviso.Dias_anterior], 
            T.Dias_posterior AS [Controles_aviso.Dias_posterior], 
            T.Valor_min AS [Controles_aviso.Valor_min], 
            T.Valor_max AS [Controles_aviso.Valor_max], 
            T.Aviso AS [Controles_aviso.Aviso], 
            True AS _from0
        FROM Entities.Controles_aviso AS T
    ) AS T1");
        }
    }
}
