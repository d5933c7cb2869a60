/*
 * Supplies mapping views for eleven store-side extents, one private method per extent from
 * GetView201 through GetView211, each returning a pair of extent name and Entity SQL text. Every
 * query has the same two-level shape: an inner SELECT reads the listed properties of one set under
 * Entities, gives each an alias and adds a constant column, and an outer SELECT VALUE passes those
 * aliases in order to the constructor of the matching SolrelorModel.Store type. No query filters,
 * joins or computes anything, so each conceptual row yields one store row with its values carried
 * across unchanged. The methods share no state and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    #pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Each GetViewN method returns one pair: the key names a store-side extent in
        /// SolrelorModelStoreContainer, and the value is the Entity SQL text that rebuilds that
        /// extent's rows from the conceptual Entities set. The container keeps a hash over all
        /// extent views, so hand edits to this text make the views disagree with that hash.
        /// Regenerate the views from the model rather than editing the strings.
        /// </summary>
        private KeyValuePair<string, string> GetView201()
        {
            // The constructor arguments are positional. They must follow the property order of
            // SolrelorModel.Store.Liquidaciones_parametros, so adding or reordering a column means
            // changing both the outer argument list and the inner SELECT alias list together. The
            // constant "True AS _from0" is a source marker that the projection never reads.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_parametros", "\r\n    SELECT VALUE -- Constructing Liquidaciones_parametros\r\n        [SolrelorModel.Store.Liquidaciones_parametros](T1.[Liquidaciones_parametros.Id], T1.[Liquidaciones_parametros.Fk_liquidacion], T1.[Liquidaciones_parametros.Linea], T1.[Liquidaciones_parametros.Fk_parametro], T1.[Liquidaciones_parametros.Valor_precio], T1.[Liquidaciones_parametros.Valor], T1.[Liquidaciones_parametros.Descripcion], T1.[Liquidaciones_parametros.Penal_bonif], T1.[Liquidaciones_parametros.Quilos_importe], T1.[Liquidaciones_parametros.Tipo_valor], T1.[Liquidaciones_parametros.Tipo_aplicacion], T1.[Liquidaciones_parametros.Param_desde], T1.[Liquidaciones_parametros.Param_hasta], T1.[Liquidaciones_parametros.Quilos_importe_penal_bonif], T1.[Liquidaciones_parametros.Valor_penal_bonif], T1.[Liquidaciones_parametros.Limite], T1.[Liquidaciones_parametros.Coef_corrector], T1.[Liquidaciones_parametros.Param_texto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidaciones_parametros.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_parametros.Fk_liquidacion], \r\n            T.Linea AS [Liquidaciones_parametros.Linea], \r\n            T.Fk_parametro AS [Liquidaciones_parametros.Fk_parametro], \r\n            T.Valor_precio AS [Liquidaciones_parametros.Valor_precio], \r\n            T.Valor AS [Liquidaciones_parametros.Valor], \r\n            T.Descripcion AS [Liquidaciones_parametros.Descripcion], \r\n            T.Penal_bonif AS [Liquidaciones_parametros.Penal_bonif], \r\n            T.Quilos_importe AS [Liquidaciones_parametros.Quilos_importe], \r\n            T.Tipo_valor AS [Liquidaciones_parametros.Tipo_valor], \r\n            T.Tipo_aplicacion AS [Liquidaciones_parametros.Tipo_aplicacion], \r\n            T.Param_desde AS [Liquidaciones_parametros.Param_desde], \r\n            T.Param_hasta AS [Liquidaciones_parametros.Param_hasta], \r\n            T.Quilos_importe_penal_bonif AS [Liquidaciones_parametros.Quilos_importe_penal_bonif], \r\n            T.Valor_penal_bonif AS [Liquidaciones_parametros.Valor_penal_bonif], \r\n            T.Limite AS [Liquidaciones_parametros.Limite], \r\n            T.Coef_corrector AS [Liquidaciones_parametros.Coef_corrector], \r\n            T.Param_texto AS [Liquidaciones_parametros.Param_texto], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_parametros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView202 builds the view for the Liquidaciones_lineas_param extent, which has four
        /// properties and, unlike the extent in GetView201, no Id column among them.
        /// </summary>
        private KeyValuePair<string, string> GetView202()
        {
            // Tracing the text: the inner SELECT produces five columns, four aliased properties
            // plus _from0, and the outer constructor receives the four aliases in the order
            // Fk_liquidacion, Linea, Parametro, Valor. Because the constructor arguments are
            // matched by position and not by name, swapping two aliases in the outer list would
            // put each value into the other property's slot even though every name still resolves.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_lineas_param", "\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas_param\r\n        [SolrelorModel.Store.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], \r\n            T.Linea AS [Liquidaciones_lineas_param.Linea], \r\n            T.Parametro AS [Liquidaciones_lineas_param.Parametro], \r\n            T.Valor AS [Liquidaciones_lineas_param.Valor], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_lineas_param AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView203 maps Denom_origen_variedad with just two properties, Codigo and Descripcion.
        /// That makes it the smallest view in this group, with a three-column inner SELECT.
        /// </summary>
        private KeyValuePair<string, string> GetView203()
        {
            // The \r\n sequences and leading spaces inside the string only lay the query out for
            // reading. The Entity SQL parser treats them as whitespace. Text from -- to the end of
            // that line is an Entity SQL comment, so the Constructing label has no effect on the
            // result.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_variedad", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad\r\n        [SolrelorModel.Store.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen_variedad.Codigo], \r\n            T.Descripcion AS [Denom_origen_variedad.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Denom_origen_variedad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView204 maps Denom_origen_variedad_limites, passing seven properties from Id through
        /// Factor_correcion to the store constructor in that order.
        /// </summary>
        private KeyValuePair<string, string> GetView204()
        {
            // Each property name appears three times in this text: as the source T.Name, inside
            // the alias, and again in the outer argument list. Factor_correcion must be spelled
            // the same in all three. Renaming it in the inner alias alone would leave the outer T1
            // reference pointing at an alias that no longer exists.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Denom_origen_variedad_limites", "\r\n    SELECT VALUE -- Constructing Denom_origen_variedad_limites\r\n        [SolrelorModel.Store.Denom_origen_variedad_limites](T1.[Denom_origen_variedad_limites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], T1.[Denom_origen_variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Quilos_hectarea], T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen_variedad_limites.Grado_minimo], T1.[Denom_origen_variedad_limites.Factor_correcion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Denom_origen_variedad_limites.Id], \r\n            T.Fk_denom_origen AS [Denom_origen_variedad_limites.Fk_denom_origen], \r\n            T.Fk_denom_origen_variedad AS [Denom_origen_variedad_limites.Fk_denom_origen_variedad], \r\n            T.Quilos_hectarea AS [Denom_origen_variedad_limites.Quilos_hectarea], \r\n            T.Fk_campanya AS [Denom_origen_variedad_limites.Fk_campanya], \r\n            T.Grado_minimo AS [Denom_origen_variedad_limites.Grado_minimo], \r\n            T.Factor_correcion AS [Denom_origen_variedad_limites.Factor_correcion], \r\n            True AS _from0\r\n        FROM Entities.Denom_origen_variedad_limites AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView205 maps Articulos_desc_idioma, carrying the four properties Id, Fk_idioma,
        /// Fk_articulo and Traduccion.
        /// </summary>
        private KeyValuePair<string, string> GetView205()
        {
            // Each alias joins the extent name and the property with a dot, for example
            // [Articulos_desc_idioma.Traduccion]. The square brackets are required: without them
            // Entity SQL would read the dot as member access on Articulos_desc_idioma instead of
            // as part of one identifier, and T1.[...] in the outer query would not match.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_desc_idioma", "\r\n    SELECT VALUE -- Constructing Articulos_desc_idioma\r\n        [SolrelorModel.Store.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_desc_idioma.Id], \r\n            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], \r\n            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], \r\n            T.Traduccion AS [Articulos_desc_idioma.Traduccion], \r\n            True AS _from0\r\n        FROM Entities.Articulos_desc_idioma AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView206 maps Articulos_referencia_persona, giving ten constructor arguments and an
        /// eleven-column inner SELECT once _from0 is counted.
        /// </summary>
        private KeyValuePair<string, string> GetView206()
        {
            // The last property, rpt_etiqueta_palet, starts in lower case while the others start
            // in upper case. The query keeps that spelling in the source column, the alias and the
            // outer argument alike, so any change to it has to be made in all three places at
            // once.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Articulos_referencia_persona", "\r\n    SELECT VALUE -- Constructing Articulos_referencia_persona\r\n        [SolrelorModel.Store.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], T1.[Articulos_referencia_persona.rpt_etiqueta_palet])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Articulos_referencia_persona.Id], \r\n            T.Fk_persona AS [Articulos_referencia_persona.Fk_persona], \r\n            T.Fk_articulo AS [Articulos_referencia_persona.Fk_articulo], \r\n            T.Ref_articulo_persona AS [Articulos_referencia_persona.Ref_articulo_persona], \r\n            T.Desc_ref_articulo_persona AS [Articulos_referencia_persona.Desc_ref_articulo_persona], \r\n            T.Nombre_etiqueta_caja AS [Articulos_referencia_persona.Nombre_etiqueta_caja], \r\n            T.Nombre_etiqueta_palet AS [Articulos_referencia_persona.Nombre_etiqueta_palet], \r\n            T.Nombre_etiqueta_caja_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], \r\n            T.Nombre_etiqueta_palet_clarisoft AS [Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft], \r\n            T.rpt_etiqueta_palet AS [Articulos_referencia_persona.rpt_etiqueta_palet], \r\n            True AS _from0\r\n        FROM Entities.Articulos_referencia_persona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView207 maps Expediente_no_conformidad with fourteen properties, running from Id and
        /// Numero to Fecha_cierre_accion_correctora.
        /// </summary>
        private KeyValuePair<string, string> GetView207()
        {
            // The inner query has no WHERE clause, so every entity in
            // Entities.Expediente_no_conformidad yields exactly one store row. Since no function
            // is applied to any column, a null in a field such as Fecha_cierre_accion_correctora
            // reaches the constructor as the same null.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_no_conformidad", "\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad\r\n        [SolrelorModel.Store.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_no_conformidad.Id], \r\n            T.Numero AS [Expediente_no_conformidad.Numero], \r\n            T.Fk_expediente AS [Expediente_no_conformidad.Fk_expediente], \r\n            T.Fk_expediente_tarea AS [Expediente_no_conformidad.Fk_expediente_tarea], \r\n            T.Fk_expediente_accion AS [Expediente_no_conformidad.Fk_expediente_accion], \r\n            T.Fecha_creacion AS [Expediente_no_conformidad.Fecha_creacion], \r\n            T.Tipo_no_conformidad AS [Expediente_no_conformidad.Tipo_no_conformidad], \r\n            T.Descripcion AS [Expediente_no_conformidad.Descripcion], \r\n            T.Observaciones AS [Expediente_no_conformidad.Observaciones], \r\n            T.Observaciones_internas AS [Expediente_no_conformidad.Observaciones_internas], \r\n            T.Accion_correctora AS [Expediente_no_conformidad.Accion_correctora], \r\n            T.Respuesta_accion_correctora AS [Expediente_no_conformidad.Respuesta_accion_correctora], \r\n            T.Fecha_limite_aplicacion AS [Expediente_no_conformidad.Fecha_limite_aplicacion], \r\n            T.Fecha_cierre_accion_correctora AS [Expediente_no_conformidad.Fecha_cierre_accion_correctora], \r\n            True AS _from0\r\n        FROM Entities.Expediente_no_conformidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView208 maps Empresas, the widest view in this group. It has forty-one constructor
        /// arguments, from Codigo to Registro_productores_producto, and a forty-two-column inner
        /// SELECT including _from0.
        /// </summary>
        private KeyValuePair<string, string> GetView208()
        {
            // This view uses two alias styles. In this list, properties whose names contain no
            // underscore get an unbracketed alias joined with an underscore, so Codigo becomes
            // Empresas_Codigo and Email1 becomes Empresas_Email1. Properties with an underscore
            // get a bracketed dotted alias, so Via_publica becomes [Empresas.Via_publica].
            // Whichever style a property has, the outer list must use exactly the alias the inner
            // list declares for it.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Empresas", "\r\n    SELECT VALUE -- Constructing Empresas\r\n        [SolrelorModel.Store.Empresas](T1.Empresas_Codigo, T1.Empresas_Descripcion, T1.[Empresas.Via_publica], T1.Empresas_Direccion, T1.Empresas_Numero, T1.Empresas_Puerta, T1.[Empresas.Codigo_municipio], T1.Empresas_Municipio, T1.[Empresas.Codigo_postal], T1.[Empresas.Codigo_comarca], T1.Empresas_Comarca, T1.[Empresas.Codigo_provincia], T1.Empresas_Provincia, T1.[Empresas.Codigo_pais], T1.Empresas_Pais, T1.[Empresas.Telefono_1], T1.[Empresas.Telefono_2], T1.Empresas_Movil, T1.Empresas_Fax, T1.Empresas_Email1, T1.Empresas_Email2, T1.Empresas_Piso, T1.Empresas_Logo, T1.[Empresas.Logo_largo], T1.[Empresas.Logo_pie_largo], T1.[Empresas.Datos_registro], T1.[Empresas.Aragones_num_empresa], T1.[Empresas.Aragones_codigo_remitente], T1.Empresas_Cif, T1.Empresas_FDA, T1.[Empresas.Registro_oficial_materia_vegetal], T1.[Empresas.Redur_codigo_remitente], T1.[Empresas.Codigo_autorizacion_eco], T1.Empresas_CCPAE, T1.[Empresas.Logo_etiqueta_palet], T1.[Empresas.alralia_codigo_empresa], T1.[Empresas.Num_serie_cert_aeat], T1.[Empresas.Emcs_autoridad_fiscal], T1.[Empresas.Sepa_id_acreedor], T1.[Empresas.Codigo_sage], T1.[Empresas.Registro_productores_producto])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Empresas_Codigo, \r\n            T.Descripcion AS Empresas_Descripcion, \r\n            T.Via_publica AS [Empresas.Via_publica], \r\n            T.Direccion AS Empresas_Direccion, \r\n            T.Numero AS Empresas_Numero, \r\n            T.Puerta AS Empresas_Puerta, \r\n            T.Codigo_municipio AS [Empresas.Codigo_municipio], \r\n            T.Municipio AS Empresas_Municipio, \r\n            T.Codigo_postal AS [Empresas.Codigo_postal], \r\n            T.Codigo_comarca AS [Empresas.Codigo_comarca], \r\n            T.Comarca AS Empresas_Comarca, \r\n            T.Codigo_provincia AS [Empresas.Codigo_provincia], \r\n            T.Provincia AS Empresas_Provincia, \r\n            T.Codigo_pais AS [Empresas.Codigo_pais], \r\n            T.Pais AS Empresas_Pais, \r\n            T.Telefono_1 AS [Empresas.Telefono_1], \r\n            T.Telefono_2 AS [Empresas.Telefono_2], \r\n            T.Movil AS Empresas_Movil, \r\n            T.Fax AS Empresas_Fax, \r\n            T.Email1 AS Empresas_Email1, \r\n            T.Email2 AS Empresas_Email2, \r\n            T.Piso AS Empresas_Piso, \r\n            T.Logo AS Empresas_Logo, \r\n            T.Logo_largo AS [Empresas.Logo_largo], \r\n            T.Logo_pie_largo AS [Empresas.Logo_pie_largo], \r\n            T.Datos_registro AS [Empresas.Datos_registro], \r\n            T.Aragones_num_empresa AS [Empresas.Aragones_num_empresa], \r\n            T.Aragones_codigo_remitente AS [Empresas.Aragones_codigo_remitente], \r\n            T.Cif AS Empresas_Cif, \r\n            T.FDA AS Empresas_FDA, \r\n            T.Registro_oficial_materia_vegetal AS [Empresas.Registro_oficial_materia_vegetal], \r\n            T.Redur_codigo_remitente AS [Empresas.Redur_codigo_remitente], \r\n            T.Codigo_autorizacion_eco AS [Empresas.Codigo_autorizacion_eco], \r\n            T.CCPAE AS Empresas_CCPAE, \r\n            T.Logo_etiqueta_palet AS [Empresas.Logo_etiqueta_palet], \r\n            T.alralia_codigo_empresa AS [Empresas.alralia_codigo_empresa], \r\n            T.Num_serie_cert_aeat AS [Empresas.Num_serie_cert_aeat], \r\n            T.Emcs_autoridad_fiscal AS [Empresas.Emcs_autoridad_fiscal], \r\n            T.Sepa_id_acreedor AS [Empresas.Sepa_id_acreedor], \r\n            T.Codigo_sage AS [Empresas.Codigo_sage], \r\n            T.Registro_productores_producto AS [Empresas.Registro_productores_producto], \r\n            True AS _from0\r\n        FROM Entities.Empresas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView209 maps Expediente_no_conformidad_accion_correctora with nine properties. Its
        /// argument order is positional, so Aceptada is the fourth argument and
        /// Fk_expediente_no_conformidad the seventh, not the second after Id.
        /// </summary>
        private KeyValuePair<string, string> GetView209()
        {
            // The names T and T1 are scoped to this one query string, since each view is parsed on
            // its own. Every method in this group reuses the same two aliases without clashing,
            // and a rename inside one string must cover every T1.[...] reference in its outer
            // list.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora", "\r\n    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora\r\n        [SolrelorModel.Store.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], T1.[Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], T1.[Expediente_no_conformidad_accion_correctora.Fecha_validacion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], \r\n            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], \r\n            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], \r\n            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], \r\n            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], \r\n            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], \r\n            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], \r\n            T.Propuesta_analisis_desviacion AS [Expediente_no_conformidad_accion_correctora.Propuesta_analisis_desviacion], \r\n            T.Fecha_validacion AS [Expediente_no_conformidad_accion_correctora.Fecha_validacion], \r\n            True AS _from0\r\n        FROM Entities.Expediente_no_conformidad_accion_correctora AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView210 maps Personas_terceros, passing seven properties from Id through Motivo to
        /// the store constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView210()
        {
            // For one entity, the value is read as T.Fecha_baja, renamed to
            // [Personas_terceros.Fecha_baja] in the inner SELECT, and passed as the fifth of seven
            // arguments, after Id, Fk_persona, Fk_tercero and Fecha_alta.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros", "\r\n    SELECT VALUE -- Constructing Personas_terceros\r\n        [SolrelorModel.Store.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_terceros.Id], \r\n            T.Fk_persona AS [Personas_terceros.Fk_persona], \r\n            T.Fk_tercero AS [Personas_terceros.Fk_tercero], \r\n            T.Fecha_alta AS [Personas_terceros.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_terceros.Fecha_baja], \r\n            T.Notas AS [Personas_terceros.Notas], \r\n            T.Motivo AS [Personas_terceros.Motivo], \r\n            True AS _from0\r\n        FROM Entities.Personas_terceros AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// GetView211 maps Personas_terceros_articulos with six properties; Fk_personas_terceros is
        /// its second argument.
        /// </summary>
        private KeyValuePair<string, string> GetView211()
        {
            // The key and the FROM clause name the same set on two sides: the key names the store
            // extent in SolrelorModelStoreContainer, and Entities.Personas_terceros_articulos is
            // the conceptual source, matching the pattern of every view here. Cantidad is the
            // fourth of six constructor arguments, and the inner SELECT has seven columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Personas_terceros_articulos", "\r\n    SELECT VALUE -- Constructing Personas_terceros_articulos\r\n        [SolrelorModel.Store.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_terceros_articulos.Id], \r\n            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], \r\n            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], \r\n            T.Cantidad AS [Personas_terceros_articulos.Cantidad], \r\n            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], \r\n            True AS _from0\r\n        FROM Entities.Personas_terceros_articulos AS T\r\n    ) AS T1");
        }
    }

    #pragma warning restore 1591
}
