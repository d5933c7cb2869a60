/*
 * Builds, for each of twelve store entity sets in AgrocoopModelStoreContainer, an Entity SQL query
 * that produces the store rows from a conceptual entity set in Entities. Each private method
 * returns a pair whose key names the store set and whose value is the query text. Nothing is
 * executed here. The methods share no state and return the same literal pair on every call, so
 * they can be called in any order. Every query has two layers: an inner SELECT that copies each
 * property of the conceptual entity under an alias, and an outer SELECT VALUE that passes those
 * aliases positionally to the store type's constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    /// <summary>
    /// Represents a container that holds a set of pre-generated views for a base entity sets defined in a conceptual schema (CSDL).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Maps the conceptual set Entities.Marcas onto the store set Marca. The source name is
        /// plural, unlike most methods here, where the conceptual and store sets share one name;
        /// keep that difference if either name is edited.
        /// </summary>
        private KeyValuePair<string, string> GetView408()
        {
            // The constructor takes 17 arguments, matched by position. The first, T1.Marca_Codigo,
            // is filled from T.Codigo, and the last, T1.[Marca.Fk_categoria_producto], comes from
            // T.Fk_categoria_producto. Aliases come in two spellings, underscore (Marca_Notas) and
            // bracketed dotted ([Marca.Fecha_alta]). Either works as long as the outer reference
            // spells it the same way. There is no WHERE clause, so each Marcas entity yields one
            // Marca row and an empty set yields none.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Marca", @"
    SELECT VALUE -- Constructing Marca
        [AgrocoopModel.Store.Marca](T1.Marca_Codigo, T1.Marca_Descripcion, T1.[Marca.Num_registro_marca], T1.[Marca.Fecha_alta], T1.[Marca.Fk_do], T1.Marca_Notas, T1.[Marca.Fk_color], T1.Marca_Variedad, T1.Marca_Envejecimiento, T1.Marca_Volumen, T1.[Marca.Fk_tipo_producto], T1.Marca_Titular, T1.[Marca.Persona_envasadora], T1.[Marca.Persona_propietaria], T1.[Marca.Marca_propia], T1.[Marca.Fecha_baja], T1.[Marca.Fk_categoria_producto])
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
        /// Maps Entities.Personas_direcciones onto the store set of the same name. At 39 columns,
        /// it is the widest projection in this class.
        /// </summary>
        private KeyValuePair<string, string> GetView409()
        {
            // The outer list names inner aliases, so an outer argument naming an alias the inner
            // SELECT does not declare makes the query fail to resolve. Swapping two outer
            // arguments sends each value into the other's constructor slot. Both lists run in the
            // same order here: argument 17, T1.[Personas_direcciones.fk_comarca], is copied from
            // T.fk_comarca, and argument 39 from T.Usuario_estado.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Personas_direcciones", @"
    SELECT VALUE -- Constructing Personas_direcciones
        [AgrocoopModel.Store.Personas_direcciones](T1.[Personas_direcciones.Codigo], T1.[Personas_direcciones.Codigo_persona], T1.[Personas_direcciones.Descripcion], T1.[Personas_direcciones.Via_publica], T1.[Personas_direcciones.Direccion], T1.[Personas_direcciones.Numero], T1.[Personas_direcciones.Piso], T1.[Personas_direcciones.Puerta], T1.[Personas_direcciones.Municipio], T1.[Personas_direcciones.Codigo_postal], T1.[Personas_direcciones.Comarca], T1.[Personas_direcciones.Provincia], T1.[Personas_direcciones.Pais], T1.[Personas_direcciones.Fiscal_habitual], T1.[Personas_direcciones.Envio_habitual], T1.[Personas_direcciones.Predeterminada], T1.[Personas_direcciones.fk_comarca], T1.[Personas_direcciones.fk_provincia], T1.[Personas_direcciones.fk_pais], T1.[Personas_direcciones.fk_municipio], T1.[Personas_direcciones.Cae], T1.[Personas_direcciones.Telefono], T1.[Personas_direcciones.email], T1.[Personas_direcciones.Notas], T1.[Personas_direcciones.Direccion2], T1.[Personas_direcciones.Descripcion2], T1.[Personas_direcciones.Warehouse], T1.[Personas_direcciones.Rc], T1.[Personas_direcciones.Tipo_direccion], T1.[Personas_direcciones.Vat], T1.[Personas_direcciones.Inactiva], T1.[Personas_direcciones.Dir_postal_facturas], T1.[Personas_direcciones.Id_auxiliar], T1.[Personas_direcciones.Codigo_chep], T1.[Personas_direcciones.Id_numero], T1.[Personas_direcciones.Codigos_ean], T1.[Personas_direcciones.Estado], T1.[Personas_direcciones.Fecha_estado], T1.[Personas_direcciones.Usuario_estado])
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
        }
        
        /// <summary>
        /// Maps Entities.Procesos_tiquets onto the store set of the same name, with 22 columns from
        /// Numero first to Fecha_modificacion last.
        /// </summary>
        private KeyValuePair<string, string> GetView410()
        {
            // The outer list starts with T1.[Procesos_tiquets.Numero], not an Id, following the
            // store type's constructor order. The inner and outer lists are in the same order, so
            // the 13th inner column, Horas_previstas, feeds the 13th argument. The audit columns
            // Usuario_creacion, Fecha_creacion, Usuario_modificacion and Fecha_modificacion are
            // copied as they stand; the query supplies no defaults.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Procesos_tiquets", @"
    SELECT VALUE -- Constructing Procesos_tiquets
        [AgrocoopModel.Store.Procesos_tiquets](T1.[Procesos_tiquets.Numero], T1.[Procesos_tiquets.Descripcion], T1.[Procesos_tiquets.Notas], T1.[Procesos_tiquets.Fecha_propuesta], T1.[Procesos_tiquets.Fecha_vencimiento], T1.[Procesos_tiquets.Fecha_completado], T1.[Procesos_tiquets.Fk_proyecto], T1.[Procesos_tiquets.Tags], T1.[Procesos_tiquets.Fk_user], T1.[Procesos_tiquets.Fk_persona], T1.[Procesos_tiquets.Fk_contacto], T1.[Procesos_tiquets.Prioridad_proceso], T1.[Procesos_tiquets.Horas_previstas], T1.[Procesos_tiquets.Referencia_1], T1.[Procesos_tiquets.Estado], T1.[Procesos_tiquets.Valoracion_responsable_it], T1.[Procesos_tiquets.Fk_departamento], T1.[Procesos_tiquets.Fk_tipo_incidencia], T1.[Procesos_tiquets.Usuario_creacion], T1.[Procesos_tiquets.Fecha_creacion], T1.[Procesos_tiquets.Usuario_modificacion], T1.[Procesos_tiquets.Fecha_modificacion])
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
        FROM Entities.Procesos_tiquets AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Davs onto the store set Dav, another case where the conceptual set name
        /// differs from the store name. It has 28 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView411()
        {
            // Unlike most views in this class, Id comes last: T1.Dav_Id is the 28th constructor
            // argument and T1.[Dav.Numero_referencia] is the first. Code that expects Id as the
            // first argument would misread this type. Five columns (Certificados, Matricula,
            // SerieTipoDoc, Serie, Id) use the underscore alias form, such as Dav_Serie.
            // Serie_documento uses [Dav.Serie_documento] instead. The two spellings are distinct
            // identifiers, so Dav_Serie and [Dav.Serie_documento] never collide.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Dav", @"
    SELECT VALUE -- Constructing Dav
        [AgrocoopModel.Store.Dav](T1.[Dav.Numero_referencia], T1.[Dav.Usuario_creacion], T1.[Dav.Usuario_modificacion], T1.[Dav.Fecha_creacion], T1.[Dav.Fecha_modificacion], T1.[Dav.Fecha_expedicion], T1.[Dav.Fk_centro_salida], T1.[Dav.Fk_destinatario], T1.[Dav.Fk_transportista], T1.[Dav.Indicaciones_transportista], T1.[Dav.Lugar_de_entrega], T1.[Dav.Autoridad_competente_lugar_salida], T1.[Dav.Datos_complementarios_ac], T1.Dav_Certificados, T1.[Dav.Controles_ac], T1.[Dav.Fk_empresa], T1.[Dav.Firma_nombre], T1.[Dav.Firma_fecha], T1.[Dav.Firma_localidad], T1.[Dav.Autorizado_por], T1.[Dav.Numero_autorizacion], T1.[Dav.Medio_transporte], T1.Dav_Matricula, T1.Dav_SerieTipoDoc, T1.[Dav.Serie_documento], T1.[Dav.Numero_documento], T1.Dav_Serie, T1.Dav_Id)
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
        }
        
        /// <summary>
        /// Maps Entities.Dav_lineas onto the store set of the same name, with 12 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView412()
        {
            // Fk_cabecera is carried as a plain column, the 11th argument. The query joins
            // nothing, so whatever value it holds is copied without a lookup in any other set. For
            // example, an entity with Numero_linea 3 becomes a store row whose second constructor
            // argument is 3.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Dav_lineas", @"
    SELECT VALUE -- Constructing Dav_lineas
        [AgrocoopModel.Store.Dav_lineas](T1.[Dav_lineas.Id], T1.[Dav_lineas.Numero_linea], T1.[Dav_lineas.Fk_articulo], T1.[Dav_lineas.Articulo_descripcion], T1.[Dav_lineas.Lote], T1.[Dav_lineas.Cantidad], T1.[Dav_lineas.Cosecha], T1.[Dav_lineas.Grado], T1.[Dav_lineas.Densidad], T1.[Dav_lineas.Residuos], T1.[Dav_lineas.Fk_cabecera], T1.[Dav_lineas.Manipulacion])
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
        /// Maps Entities.Lotes_manipulaciones onto the store set of the same name, with 8 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView413()
        {
            // SerieTipoDoc, Serie and Numero are the last three arguments, in that order. The rows
            // come from one source set with no filter, so the view returns exactly as many rows as
            // Lotes_manipulaciones holds, for example 0 when it is empty.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Lotes_manipulaciones", @"
    SELECT VALUE -- Constructing Lotes_manipulaciones
        [AgrocoopModel.Store.Lotes_manipulaciones](T1.[Lotes_manipulaciones.Id], T1.[Lotes_manipulaciones.Fk_lote], T1.[Lotes_manipulaciones.Fecha], T1.[Lotes_manipulaciones.Fk_manipulacion], T1.[Lotes_manipulaciones.Notas], T1.[Lotes_manipulaciones.SerieTipoDoc], T1.[Lotes_manipulaciones.Serie], T1.[Lotes_manipulaciones.Numero])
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
        /// Maps Entities.Denom_origen_acciones onto the store set of the same name, with 4 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView414()
        {
            // The four arguments run Id, Fk_Do, Fk_accion, Fecha_baja. Fecha_baja is copied as is
            // and the query filters nothing, so rows with a value in it are still returned.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Denom_origen_acciones", @"
    SELECT VALUE -- Constructing Denom_origen_acciones
        [AgrocoopModel.Store.Denom_origen_acciones](T1.[Denom_origen_acciones.Id], T1.[Denom_origen_acciones.Fk_Do], T1.[Denom_origen_acciones.Fk_accion], T1.[Denom_origen_acciones.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_acciones.Id], 
            T.Fk_Do AS [Denom_origen_acciones.Fk_Do], 
            T.Fk_accion AS [Denom_origen_acciones.Fk_accion], 
            T.Fecha_baja AS [Denom_origen_acciones.Fecha_baja], 
            True AS _from0
        FROM Entities.Denom_origen_acciones AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Movs_monedero onto the store set of the same name, with 16 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView415()
        {
            // E_S and Importe are copied side by side as the 6th and 7th arguments. The query does
            // no arithmetic or sign handling, so whatever the entity holds reaches the store row
            // unchanged. The origin columns SerieTipoDoc_origen, SerieTipoMov_origen and
            // NumeroMov_origen stay adjacent as arguments 8 to 10. The accounting columns follow
            // as arguments 13 to 15.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Movs_monedero", @"
    SELECT VALUE -- Constructing Movs_monedero
        [AgrocoopModel.Store.Movs_monedero](T1.[Movs_monedero.Id], T1.[Movs_monedero.Terminal], T1.[Movs_monedero.Fecha], T1.[Movs_monedero.Fk_persona], T1.[Movs_monedero.Concepto], T1.[Movs_monedero.E_S], T1.[Movs_monedero.Importe], T1.[Movs_monedero.SerieTipoDoc_origen], T1.[Movs_monedero.SerieTipoMov_origen], T1.[Movs_monedero.NumeroMov_origen], T1.[Movs_monedero.Usuario_alta], T1.[Movs_monedero.Fecha_alta], T1.[Movs_monedero.Fk_asiento_contabilizacion], T1.[Movs_monedero.Fecha_hora_contabilizacion], T1.[Movs_monedero.Usuario_contabilizacion], T1.[Movs_monedero.Fecha_valor])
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
        FROM Entities.Movs_monedero AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Expedientes_direcciones_actividades onto the store set of the same name,
        /// with just 3 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView416()
        {
            // Only Id and two Fk columns are copied: Fk_Expedientes_direcciones, then
            // Fk_actividades. As elsewhere, each outer argument names an inner alias, so renaming
            // an alias means changing it in both places within this string.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Expedientes_direcciones_actividades", @"
    SELECT VALUE -- Constructing Expedientes_direcciones_actividades
        [AgrocoopModel.Store.Expedientes_direcciones_actividades](T1.[Expedientes_direcciones_actividades.Id], T1.[Expedientes_direcciones_actividades.Fk_Expedientes_direcciones], T1.[Expedientes_direcciones_actividades.Fk_actividades])
    FROM (
        SELECT 
            T.Id AS [Expedientes_direcciones_actividades.Id], 
            T.Fk_Expedientes_direcciones AS [Expedientes_direcciones_actividades.Fk_Expedientes_direcciones], 
            T.Fk_actividades AS [Expedientes_direcciones_actividades.Fk_actividades], 
            True AS _from0
        FROM Entities.Expedientes_direcciones_actividades AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Expedientes_direcciones_DOs onto the store set of the same name. Its shape
        /// matches the previous method, with Fk_DO in place of Fk_actividades.
        /// </summary>
        private KeyValuePair<string, string> GetView417()
        {
            // The three arguments are Id, Fk_Expedientes_direcciones and Fk_DO. This view spells
            // Fk_DO in capitals, while the Denom_origen_acciones view uses Fk_Do. Each alias only
            // has to agree with the other references inside its own query string.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Expedientes_direcciones_DOs", @"
    SELECT VALUE -- Constructing Expedientes_direcciones_DOs
        [AgrocoopModel.Store.Expedientes_direcciones_DOs](T1.[Expedientes_direcciones_DOs.Id], T1.[Expedientes_direcciones_DOs.Fk_Expedientes_direcciones], T1.[Expedientes_direcciones_DOs.Fk_DO])
    FROM (
        SELECT 
            T.Id AS [Expedientes_direcciones_DOs.Id], 
            T.Fk_Expedientes_direcciones AS [Expedientes_direcciones_DOs.Fk_Expedientes_direcciones], 
            T.Fk_DO AS [Expedientes_direcciones_DOs.Fk_DO], 
            True AS _from0
        FROM Entities.Expedientes_direcciones_DOs AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Ps_calidad onto the store set of the same name, with 15 columns.
        /// </summary>
        private KeyValuePair<string, string> GetView418()
        {
            // The four quantity columns (Cantidad_verde, Cantidad_pelado, Cantidad_seco,
            // Cantidad_muestra) are arguments 6 to 9. Each is copied separately; the query derives
            // no total or ratio. Fk_serie and Numero are the 2nd and 3rd arguments, right after
            // Id.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Ps_calidad", @"
    SELECT VALUE -- Constructing Ps_calidad
        [AgrocoopModel.Store.Ps_calidad](T1.[Ps_calidad.Id], T1.[Ps_calidad.Fk_serie], T1.[Ps_calidad.Numero], T1.[Ps_calidad.Fecha], T1.[Ps_calidad.Fk_articulo], T1.[Ps_calidad.Cantidad_verde], T1.[Ps_calidad.Cantidad_pelado], T1.[Ps_calidad.Cantidad_seco], T1.[Ps_calidad.Cantidad_muestra], T1.[Ps_calidad.Fk_empresa], T1.[Ps_calidad.Observaciones], T1.[Ps_calidad.Fecha_creacion], T1.[Ps_calidad.Usuario_creacion], T1.[Ps_calidad.Fecha_modificacion], T1.[Ps_calidad.Usuario_modificacion])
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
        FROM Entities.Ps_calidad AS T
    ) AS T1");
        }
        
        /// <summary>
        /// Maps Entities.Ps_calidad_albs onto the store set of the same name, with 8 columns. It is
        /// the last view method in this class.
        /// </summary>
        private KeyValuePair<string, string> GetView419()
        {
            // Porcentaje is the 6th argument and is copied, not computed from Cantidad or from any
            // Ps_calidad row. With no join, Fk_cabecera, Serie_albaran and Numero_albaran are
            // passed on without being checked against another set.
            return new KeyValuePair<string, string>(@"AgrocoopModelStoreContainer.Ps_calidad_albs", @"
    SELECT VALUE -- Constructing Ps_calidad_albs
        [AgrocoopModel.Store.Ps_calidad_albs](T1.[Ps_calidad_albs.Id], T1.[Ps_calidad_albs.Fk_cabecera], T1.[Ps_calidad_albs.Serie_albaran], T1.[Ps_calidad_albs.Numero_albaran], T1.[Ps_calidad_albs.Lote], T1.[Ps_calidad_albs.Porcentaje], T1.[Ps_calidad_albs.Precintos], T1.[Ps_calidad_albs.Cantidad])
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
        FROM Entities.Ps_calidad_albs AS T
    ) AS T1");
        }
    }
}
