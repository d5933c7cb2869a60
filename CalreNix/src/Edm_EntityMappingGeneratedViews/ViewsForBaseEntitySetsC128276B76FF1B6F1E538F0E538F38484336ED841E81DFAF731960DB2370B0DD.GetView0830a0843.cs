/*
 * Maps tables of the store container SolrelorModelStoreContainer onto the entity and association
 * sets of the 'Entities' container, as Entity SQL query views that the Entity Framework mapping
 * layer reads through the EntityViewContainer base. Each private method returns one pair whose key
 * is the set's full name and whose value is the query text for that set. The methods share no
 * state and need no calling order. Every query has the same two layers: an inner SELECT reads one
 * store table, renames its columns and adds a constant _from0 column, and an outer SELECT VALUE
 * builds the model value from those renamed columns. The first methods fill entity sets by passing
 * every column to a type constructor. The last six fill association sets by turning key columns
 * into entity references with CreateRef.
 */
using System.Data.Mapping;
using System.Data.Metadata.Edm;

namespace Edm_EntityMappingGeneratedViews
{
    #region Entity Views
    
    
#region Entity View Container 'SolrelorModelStoreContainer'
/// <summary>
/// The class representing the entity view container 'SolrelorModelStoreContainer'.
/// This class is used to pre-compile the views for the entity sets and
/// and association sets that are extents in this entity view container.
/// </summary>
public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
{
    /// <summary>
    /// Returns the view for Entities.Marcas, which is built from the store table Marca. The inner
    /// query uses two alias styles, such as Marca_Codigo and [Marca.Fecha_alta]. Both are plain
    /// column names, and the outer query refers to each alias exactly as it is spelled. Renaming an
    /// alias in one layer and not the other stops the query text from resolving. The _from0 column
    /// is set to True and the outer projection never reads it. The Persona_marca association
    /// further down refers to these entities by Codigo alone, so Codigo is the key that its
    /// references depend on.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView830()
    {
        // The arguments of the type constructor are positional: they must follow the order of the
        // properties declared on SolrelorModel.Marca, so adding or reordering a model property
        // requires regenerating this text.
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
    /// Returns the view for Entities.Personas_direcciones. Each column of the store table
    /// Personas_direcciones is copied under an alias of the form [Personas_direcciones.X] and
    /// passed to the constructor in the same order. Some store columns keep lower-case names, such
    /// as fk_pais and email, and the aliases copy that casing. No column is filtered or computed,
    /// so every stored row becomes one entity. Any column added to the constructor list also needs
    /// a matching alias in the inner SELECT, placed at the same position.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView831()
    {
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
    /// Returns the view for Entities.Procesos_tiquets. Store columns are copied one for one into
    /// SolrelorModel.Procesos_tiquets, including the audit pairs Usuario_creacion/Fecha_creacion
    /// and Usuario_modificacion/Fecha_modificacion. The query has no WHERE clause, so the set
    /// exposes every row of the table, including rows with a set Fecha_completado. Any narrowing to
    /// open items has to happen in queries written against Entities.Procesos_tiquets.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView832()
    {
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Procesos_tiquets", @"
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
    }
    /// <summary>
    /// Returns the view for Entities.Davs. The set name is plural, while both the model type
    /// SolrelorModel.Dav and the store table Dav are singular, so the key of the returned pair
    /// differs from the type name. Most aliases have the form [Dav.X], but Certificados, Matricula,
    /// SerieTipoDoc, Serie and Id use the Dav_X form. Both forms are valid because the outer query
    /// uses the same spelling. Id is last in the constructor list, so its position there says
    /// nothing about whether it is the key.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView833()
    {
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
    /// Returns the view for Entities.Dav_lineas, copying every column of the store table Dav_lineas
    /// into the constructor in declared order. Fk_cabecera is passed through as an ordinary scalar
    /// value. This view builds no reference to Davs, so the link between a line and its header is
    /// carried only by that value here.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView834()
    {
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
    /// Returns the view for Entities.Lotes_manipulaciones, mapping the eight store columns straight
    /// onto SolrelorModel.Lotes_manipulaciones. Fk_lote and Fk_manipulacion stay scalar values and
    /// are not turned into references. The constructor takes the values in the order Id, Fk_lote,
    /// Fecha, Fk_manipulacion, Notas, SerieTipoDoc, Serie, Numero, and the inner aliases appear in
    /// that same sequence.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView835()
    {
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
    /// Returns the view for Entities.Denom_origen_acciones, built from a four-column table. Fk_Do
    /// keeps its mixed casing in both the store name and the alias. Fecha_baja is copied as is, and
    /// rows where it is set are not filtered out, so all rows reach the set.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView836()
    {
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Denom_origen_acciones", @"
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
    /// Returns the view for Entities.Movs_monedero, copying the twelve store columns of
    /// Movs_monedero into the constructor in order. E_S and Importe are passed through without
    /// change, so no sign or amount conversion happens in the mapping. Any such rule has to come
    /// from callers that read the entities.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView837()
    {
        return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Movs_monedero", @"
    SELECT VALUE -- Constructing Movs_monedero
        [SolrelorModel.Movs_monedero](T1.[Movs_monedero.Id], T1.[Movs_monedero.Terminal], T1.[Movs_monedero.Fecha], T1.[Movs_monedero.Fk_persona], T1.[Movs_monedero.Concepto], T1.[Movs_monedero.E_S], T1.[Movs_monedero.Importe], T1.[Movs_monedero.SerieTipoDoc_origen], T1.[Movs_monedero.SerieTipoMov_origen], T1.[Movs_monedero.NumeroMov_origen], T1.[Movs_monedero.Usuario_alta], T1.[Movs_monedero.Fecha_alta])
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
        FROM SolrelorModelStoreContainer.Movs_monedero AS T
    ) AS T1");
    }
    /// <summary>
    /// Returns the view for the association set Entities.Personas_contactos_cargos, where each
    /// store row becomes one association instance holding two references instead of scalar
    /// properties. The innermost SELECT renames Fk_cargo, Fk_persona and Fk_contacto. T1 then
    /// builds a reference into Entities.Personas_contactos from the composite row (Fk_persona,
    /// Fk_contacto), and the order of the two fields in that row must match the key order of
    /// Personas_contactos. T2 builds a reference into Entities.Cargoes from Fk_cargo. For example,
    /// a row with Fk_cargo 5, Fk_persona 10 and Fk_contacto 2 gives a Cargo reference keyed 5 and a
    /// Personas_contactos reference keyed (10, 2).
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView838()
    {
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
    /// Returns the view for the self-association Entities.Articulos_grupos_escandallo, where both
    /// ends point into Entities.Articulos_grupos. Codigo_padre becomes the Articulos_grupos end and
    /// Codigo_hijo becomes the Articulos_grupos1 end. Exchanging the two columns would reverse
    /// every parent-child pair. For example, a row with Codigo_padre 'A' and Codigo_hijo 'B' yields
    /// an instance whose first reference is keyed 'A' and whose second is keyed 'B'. Each reference
    /// is built in its own nested layer, and the outer constructor takes the first end and then the
    /// second.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView839()
    {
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
    /// Returns the view for the association set Entities.Personas_agrupaciones, which links persons
    /// to groups. Codigo_persona becomes a reference into Entities.Personas, typed
    /// SolrelorModel.Persona, and Codigo_grupo becomes a reference into Entities.Personas_grupos.
    /// Both keys are single-column rows. T1 builds the group reference first and T2 the person
    /// reference, but the final constructor takes the person and then the group, so positions
    /// follow the association's end order rather than the nesting order.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView840()
    {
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
    /// Returns the view for the self-association Entities.Personas_grupos_escandallo, with the same
    /// shape as the article-group hierarchy above it. Codigo_padre fills the Personas_grupos end
    /// and Codigo_hijo fills the Personas_grupos1 end, and both are references into
    /// Entities.Personas_grupos keyed by Codigo. The direction of every link rests on which column
    /// feeds which end. A row whose two codes are equal produces an instance whose two references
    /// point at the same group, because the query has no filter against this.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView841()
    {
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
    /// Returns the view for the association set Entities.Paises_agrupaciones. The country end is
    /// keyed by Id_isonum, not by a Codigo column: the store column Id_isonum is passed to
    /// CreateRef on Entities.Paises. Codigo_grupo is renamed to the Codigo key of
    /// Entities.Paises_grupos. If the key of the Pais type changes, the row passed to CreateRef
    /// here has to change with it, or references will not match any Pais.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView842()
    {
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
    /// Returns the view for the association set Entities.Persona_marca, which links persons to
    /// brands. Fk_marca becomes a reference into Entities.Marcas keyed by Codigo, the set whose
    /// entity view is the first method in this class, and Fk_persona becomes a reference into
    /// Entities.Personas. For example, a row with Fk_marca 'M1' and Fk_persona 'P7' becomes an
    /// instance whose Marca end is the Marca keyed 'M1' and whose Persona end is the Persona keyed
    /// 'P7'.
    /// </summary>
    private System.Collections.Generic.KeyValuePair<string, string> GetView843()
    {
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
}

#endregion

    #endregion

}
