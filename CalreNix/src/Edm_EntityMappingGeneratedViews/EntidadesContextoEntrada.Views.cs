#pragma warning disable 1591



namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// View name: Entities.Liquidaciones_parametros
        /// </summary>
        private KeyValuePair<string, string> GetView633()
        {
            // Beginning of the QueryView
            // Construct the query
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2330);
            // The arguments to [SolrelorModel.Liquidaciones_parametros](...) are positional. Entity
            // SQL matches them to the entity type's properties in declaration order, not by alias
            // name. Adding, removing or reordering a column here without the same change to the
            // conceptual type puts values into the wrong properties, or makes view validation fail
            // when the context first loads. The inner SELECT only renames store columns into the
            // T1.[Type.Property] aliases the constructor reads. Each alias must be spelled the
            // same in both places. The StringBuilder capacity above is only a hint sized for this
            // text. If the query grows past it, the builder reallocates and nothing is truncated.
            // True AS _from0 is not passed to the constructor, so changing it does not change the
            // materialized entity. The key returned below, Entities.Liquidaciones_parametros, must
            // match the entity set name in the container. That string is how this query is tied to
            // its set.
            builder.Append(@"
    SELECT VALUE -- Constructing Liquidaciones_parametros
        [SolrelorModel.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])
    FROM (
        SELECT 
            T.Id AS [Liquidaciones_parametros.Id], 
            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_parametros.Linea], 
            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], 
            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], 
            T.Valor AS [Liquidaciones_parametros.Valor], 
            T.Descripcion AS [Liquidaciones_parametros.Descripcion], 
            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], 
            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], 
            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], 
            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], 
            T.Param_desde AS [Liquidaciones_parametros.Param_desde], 
            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], 
            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], 
            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], 
            T.Limite AS [Liquidaciones_parametros.Limite], 
            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], 
            T.Param_texto AS [Liquidaciones_parametros.Param_texto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_parametros AS T
    ) AS T1");
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Liquidaciones_parametros", builder.ToString());
        }
        /// <summary>
        /// View name: Entities.Liquidaciones_lineas_param
        /// </summary>
        private KeyValuePair<string, string> GetView634()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_param
        [SolrelorModel.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])
    FROM (
        SELECT 
            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_lineas_param.Linea], 
            T.Parametro AS [Liquidaciones_lineas_param.Parametro], 
            T.Valor AS [Liquidaciones_lineas_param.Valor], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Liquidaciones_lineas_param AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Liquidaciones_lineas_param", eSQL);
        }
        /// <summary>
        /// View name: Entities.Denom_origen_variedad
        /// </summary>
        private KeyValuePair<string, string> GetView635()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Denom_origen_variedad
        [SolrelorModel.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_variedad.Codigo], 
            T.Descripcion AS [Denom_origen_variedad.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_variedad AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Denom_origen_variedad", eSQL);
        }
        /// <summary>
        /// View name: Entities.Denom_origen_variedad_limites
        /// </summary>
        private KeyValuePair<string, string> GetView636()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Denom_origen_variedad_limites
        [SolrelorModel.Denom_origen_variedad_limites](T1.[Denom_origen_variedad_limites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], T1.[Denom_origen_variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Quilos_hectarea], T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen_variedad_limites.Grado_minimo], T1.[Denom_origen_variedad_limites.Factor_correcion])
    FROM (
        SELECT 
            T.Id AS [Denom_origen_variedad_limites.Id], 
            T.Fk_denom_origen AS [Denom_origen_variedad_limites.Fk_denom_origen], 
            T.Fk_denom_origen_variedad AS [Denom_origen_variedad_limites.Fk_denom_origen_variedad], 
            T.Quilos_hectarea AS [Denom_origen_variedad_limites.Quilos_hectarea], 
            T.Fk_campanya AS [Denom_origen_variedad_limites.Fk_campanya], 
            T.Grado_minimo AS [Denom_origen_variedad_limites.Grado_minimo], 
            T.Factor_correcion AS [Denom_origen_variedad_limites.Factor_correcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_variedad_limites AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Denom_origen_variedad_limites", eSQL);
        }
        /// <summary>
        /// View name: Entities.Articulos_desc_idioma
        /// </summary>
        private KeyValuePair<string, string> GetView637()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Articulos_desc_idioma
        [SolrelorModel.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_desc_idioma.Id], 
            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], 
            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], 
            T.Traduccion AS [Articulos_desc_idioma.Traduccion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_desc_idioma AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Articulos_desc_idioma", eSQL);
        }
        /// <summary>
        /// View name: Entities.Articulos_referencia_persona
        /// </summary>
        private KeyValuePair<string, string> GetView638()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Articulos_referencia_persona
        [SolrelorModel.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], T1.[Articulos_referencia_persona.rpt_etiqueta_palet])
    FROM (
        SELECT 
            T.Id AS [Articulos_referencia_persona.Id], 
            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], 
            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], 
            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], 
            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], 
            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], 
            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], 
            T.Nombre_etiqueta_caja_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], 
            T.Nombre_etiqueta_palet_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], 
            T.rpt_etiqueta_palet AS [Articulos_referencia_persona.rpt_etiqueta_palet], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Articulos_referencia_persona AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Articulos_referencia_persona", eSQL);
        }
        /// <summary>
        /// View name: Entities.Expediente_no_conformidad
        /// </summary>
        private KeyValuePair<string, string> GetView639()
        {
            // Beginning of the QueryView
            // Construct the query
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2124);
            // Like the other large views, this text is appended to a presized StringBuilder
            // instead of being returned as a literal. The capacity above does not bound the
            // length: a longer query still builds, with one extra reallocation. The fourteen
            // constructor arguments follow Expediente_no_conformidad's property order. The date
            // columns (Fecha_creacion, Fecha_limite_aplicacion, Fecha_cierre_accion_correctora)
            // sit between text columns. Moving any of them shifts every later value by one slot,
            // so the error may show up as a type mismatch on a different column than the one
            // edited. Nulls from the store flow straight through this projection. Whether a column
            // may be null is decided by the model's property facets, not by anything in this
            // query.
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_no_conformidad
        [SolrelorModel.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad.Id], 
            T.Numero AS [Expediente_no_conformidad.Numero], 
            T.Fk_expediente AS [Expediente_no_conformidad.Fk_expediente], 
            T.Fk_expediente_tarea AS [Expediente_no_conformidad.Fk_expediente_tarea], 
            T.Fk_expediente_accion AS [Expediente_no_conformidad.Fk_expediente_accion], 
            T.Fecha_creacion AS [Expediente_no_conformidad.Fecha_creacion], 
            T.Tipo_no_conformidad AS [Expediente_no_conformidad.Tipo_no_conformidad], 
            T.Descripcion AS [Expediente_no_conformidad.Descripcion], 
            T.Observaciones AS [Expediente_no_conformidad.Observaciones], 
            T.Observaciones_internas AS [Expediente_no_conformidad.Observaciones_internas], 
            T.Accion_correctora AS [Expediente_no_conformidad.Accion_correctora], 
            T.Respuesta_accion_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], 
            T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion], 
            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad.Fecha_cierre_accion_correctora], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad AS T
    ) AS T1");
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Expediente_no_conformidad", builder.ToString());
        }
        /// <summary>
        /// View name: Entities.Empresas
        /// </summary>
        private KeyValuePair<string, string> GetView640()
        {
            // Beginning of the QueryView
            // Construct the query
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3566);
            // The entity set here is Entities.Empresas, while the type built is
            // SolrelorModel.Empresa and the store table is Empresas. The set name in the returned
            // key and the type name in the constructor are separate identifiers and must not be
            // merged when editing. The aliases use two styles: plain names such as Empresa_Codigo
            // and bracketed dotted names such as [Empresa.Via_publica]. Both are plain column
            // aliases. The dotted ones need brackets only because the dot would otherwise be read
            // as member access. An alias can switch style only if its use in the constructor list
            // changes to match. There are forty-one arguments, and their order must match the
            // Empresa type's properties exactly. For example, inserting one new column after
            // Empresa_Cif shifts FDA and every later argument by one position. Logo columns are
            // projected unchanged. Their size and type come from the store and the model, not from
            // this query.
            builder.Append(@"
    SELECT VALUE -- Constructing Empresas
        [SolrelorModel.Empresa](T1.Empresa_Codigo, T1.Empresa_Descripcion, T1.[Empresa.Via_publica], T1.Empresa_Direccion, T1.Empresa_Numero, T1.Empresa_Puerta, T1.[Empresa.Codigo_municipio], T1.Empresa_Municipio, T1.[Empresa.Codigo_postal], T1.[Empresa.Codigo_comarca], T1.Empresa_Comarca, T1.[Empresa.Codigo_provincia], T1.Empresa_Provincia, T1.[Empresa.Codigo_pais], T1.Empresa_Pais, T1.[Empresa.Telefono_1], T1.[Empresa.Telefono_2], T1.Empresa_Movil, T1.Empresa_Fax, T1.Empresa_Email1, T1.Empresa_Email2, T1.Empresa_Piso, T1.Empresa_Logo, T1.[Empresa.Logo_largo], T1.[Empresa.Logo_pie_largo], T1.[Empresa.Datos_registro], T1.[Empresa.Aragones_num_empresa], T1.[Empresa.Aragones_codigo_remitente], T1.Empresa_Cif, T1.Empresa_FDA, T1.[Empresa.Registro_oficial_materia_vegetal], T1.[Empresa.Redur_codigo_remitente], T1.[Empresa.Codigo_autorizacion_eco], T1.Empresa_CCPAE, T1.[Empresa.Logo_etiqueta_palet], T1.[Empresa.alralia_codigo_empresa], T1.[Empresa.Num_serie_cert_aeat], T1.[Empresa.Emcs_autoridad_fiscal], T1.[Empresa.Sepa_id_acreedor], T1.[Empresa.Codigo_sage], T1.[Empresa.Registro_productores_producto])
    FROM (
        SELECT 
            T.Codigo AS Empresa_Codigo, 
            T.Descripcion AS Empresa_Descripcion, 
            T.Via_publica AS [Empresa.Via_publica], 
            T.Direccion AS Empresa_Direccion, 
            T.Numero AS Empresa_Numero, 
            T.Puerta AS Empresa_Puerta, 
            T.Codigo_municipio AS [Empresa.Codigo_municipio], 
            T.Municipio AS Empresa_Municipio, 
            T.Codigo_postal AS [Empresa.Codigo_postal], 
            T.Codigo_comarca AS [Empresa.Codigo_comarca], 
            T.Comarca AS Empresa_Comarca, 
            T.Codigo_provincia AS [Empresa.Codigo_provincia], 
            T.Provincia AS Empresa_Provincia, 
            T.Codigo_pais AS [Empresa.Codigo_pais], 
            T.Pais AS Empresa_Pais, 
            T.Telefono_1 AS [Empresa.Telefono_1], 
            T.Telefono_2 AS [Empresa.Telefono_2], 
            T.Movil AS Empresa_Movil, 
            T.Fax AS Empresa_Fax, 
            T.Email1 AS Empresa_Email1, 
            T.Email2 AS Empresa_Email2, 
            T.Piso AS Empresa_Piso, 
            T.Logo AS Empresa_Logo, 
            T.Logo_largo AS [Empresa.Logo_largo], 
            T.Logo_pie_largo AS [Empresa.Logo_pie_largo], 
            T.Datos_registro AS [Empresa.Datos_registro], 
            T.Aragones_num_empresa AS [Empresa.Aragones_num_empresa], 
            T.Aragones_codigo_remitente AS [Empresa.Aragones_codigo_remitente], 
            T.Cif AS Empresa_Cif, 
            T.FDA AS Empresa_FDA, 
            T.Registro_oficial_materia_vegetal AS [Empresa.Registro_oficial_materia_vegetal], 
            T.Redur_codigo_remitente AS [Empresa.Redur_codigo_remitente], 
            T.Codigo_autorizacion_eco AS [Empresa.Codigo_autorizacion_eco], 
            T.CCPAE AS Empresa_CCPAE, 
            T.Logo_etiqueta_palet AS [Empresa.Logo_etiqueta_palet], 
            T.alralia_codigo_empresa AS [Empresa.alralia_codigo_empresa], 
            T.Num_serie_cert_aeat AS [Empresa.Num_serie_cert_aeat], 
            T.Emcs_autoridad_fiscal AS [Empresa.Emcs_autoridad_fiscal], 
            T.Sepa_id_acreedor AS [Empresa.Sepa_id_acreedor], 
            T.Codigo_sage AS [Empresa.Codigo_sage], 
            T.Registro_productores_producto AS [Empresa.Registro_productores_producto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Empresas AS T
    ) AS T1");
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Empresas", builder.ToString());
        }
        /// <summary>
        /// View name: Entities.Expediente_no_conformidad_accion_correctora
        /// </summary>
        private KeyValuePair<string, string> GetView641()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [SolrelorModel.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], T1.[Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], T1.[Expediente_no_conformidad_accion_correctora.Fecha_validacion])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], 
            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], 
            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], 
            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], 
            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], 
            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], 
            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], 
            T.Propuesta_analisis_desviacion AS [Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], 
            T.Fecha_validacion AS [Expediente_no_conformidad_accion_correctora.Fecha_validacion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Expediente_no_conformidad_accion_correctora", eSQL);
        }
        /// <summary>
        /// View name: Entities.Personas_terceros
        /// </summary>
        private KeyValuePair<string, string> GetView642()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Personas_terceros
        [SolrelorModel.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros.Id], 
            T.Fk_persona AS [Personas_terceros.Fk_persona], 
            T.Fk_tercero AS [Personas_terceros.Fk_tercero], 
            T.Fecha_alta AS [Personas_terceros.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros.Fecha_baja], 
            T.Notas AS [Personas_terceros.Notas], 
            T.Motivo AS [Personas_terceros.Motivo], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Personas_terceros", eSQL);
        }
        /// <summary>
        /// View name: Entities.Personas_terceros_articulos
        /// </summary>
        private KeyValuePair<string, string> GetView643()
        {
            // Beginning of the QueryView
            // Construct the query
            string eSQL = @"
    SELECT VALUE -- Constructing Personas_terceros_articulos
        [SolrelorModel.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros_articulos.Id], 
            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], 
            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], 
            T.Cantidad AS [Personas_terceros_articulos.Cantidad], 
            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Personas_terceros_articulos AS T
    ) AS T1";
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Personas_terceros_articulos", eSQL);
        }
        /// <summary>
        /// View name: Entities.Expedientes
        /// </summary>
        private KeyValuePair<string, string> GetView644()
        {
            // Beginning of the QueryView
            // Construct the query
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4377);
            // The entity set is Entities.Expedientes, the constructed type is
            // SolrelorModel.Expediente, and the store table is Expediente (singular). All three
            // names are used as written and must stay in sync with the mapping. Column names such
            // as Usiario_modificacion and Fecha_contracte_us_marca must match the store table and
            // the model property exactly. Changing the spelling here alone breaks the mapping. The
            // constructor takes forty-two positional values in the Expediente type's declaration
            // order. Several nullable foreign keys are carried as plain columns:
            // Fk_representante1, Fk_representante2, Fk_direccion and Fk_expediente_relacionado.
            // The query does no join, so a missing related row does not remove the Expediente from
            // the result. The capacity above is a sizing hint for the appended text and never caps
            // the query length. If the model or the store schema changes, these views should be
            // regenerated from the mapping rather than edited by hand, because every view here
            // must agree with it column for column.
            builder.Append(@"
    SELECT VALUE -- Constructing Expedientes
        [SolrelorModel.Expediente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_adicionales], T1.[Expediente.Notas_cierre])
    FROM (
        SELECT 
            T.Id AS Expediente_Id, 
            T.Serie AS Expediente_Serie, 
            T.Numero AS Expediente_Numero, 
            T.Fecha_apertura AS [Expediente.Fecha_apertura], 
            T.Fecha_finalizacion AS [Expediente.Fecha_finalizacion], 
            T.Fk_tipo_expediente AS [Expediente.Fk_tipo_expediente], 
            T.Fk_persona AS [Expediente.Fk_persona], 
            T.Fk_representante1 AS [Expediente.Fk_representante1], 
            T.Fk_representante2 AS [Expediente.Fk_representante2], 
            T.Fk_estado AS [Expediente.Fk_estado], 
            T.Fk_do AS [Expediente.Fk_do], 
            T.Notas AS Expediente_Notas, 
            T.Volumen AS Expediente_Volumen, 
            T.Tiene_otras_referencias AS [Expediente.Tiene_otras_referencias], 
            T.Notas_internas AS [Expediente.Notas_internas], 
            T.Id_alternativo AS [Expediente.Id_alternativo], 
            T.Numero_certificado AS [Expediente.Numero_certificado], 
            T.Fecha_caducidad AS [Expediente.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [Expediente.Fecha_limite_cierre], 
            T.Fk_expediente_relacionado AS [Expediente.Fk_expediente_relacionado], 
            T.Fecha_emision_certificado AS [Expediente.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [Expediente.Fecha_proxima_renovacion], 
            T.Fecha_auditoria AS [Expediente.Fecha_auditoria], 
            T.Tiempo_estimado AS [Expediente.Tiempo_estimado], 
            T.Nombre_representante_empresa AS [Expediente.Nombre_representante_empresa], 
            T.Fk_direccion AS [Expediente.Fk_direccion], 
            T.Fecha_prevista_auditoria AS [Expediente.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [Expediente.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [Expediente.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [Expediente.Fecha_plan_auditoria], 
            T.Volumen_granel AS [Expediente.Volumen_granel], 
            T.Conforme AS Expediente_Conforme, 
            T.Motivo_resolucion AS [Expediente.Motivo_resolucion], 
            T.Fecha_modificacion AS [Expediente.Fecha_modificacion], 
            T.Usiario_modificacion AS [Expediente.Usiario_modificacion], 
            T.Texto_revision AS [Expediente.Texto_revision], 
            T.Informe_fq AS [Expediente.Informe_fq], 
            T.Informe_org AS [Expediente.Informe_org], 
            T.Vigencia_informe_fq AS [Expediente.Vigencia_informe_fq], 
            T.Vigencia_informe_org AS [Expediente.Vigencia_informe_org], 
            T.Trazas_adicionales AS [Expediente.Trazas_adicionales], 
            T.Notas_cierre AS [Expediente.Notas_cierre], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Expediente AS T
    ) AS T1");
    
            // End of the QueryView query
            return new KeyValuePair<string, string>(@"Entities.Expedientes", builder.ToString());
        }
    }
}

#pragma warning restore 1591
