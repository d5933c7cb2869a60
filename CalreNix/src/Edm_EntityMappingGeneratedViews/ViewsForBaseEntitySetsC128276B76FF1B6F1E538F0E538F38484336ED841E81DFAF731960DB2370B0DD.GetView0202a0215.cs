#pragma warning disable 1591
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the four-column store set Liquidaciones_lineas_param. It has no Id
        /// column: the store row carries only Fk_liquidacion, Linea, Parametro and Valor, copied
        /// one-to-one from the same-named conceptual properties.
        /// </summary>
        private KeyValuePair<string, string> GetView202()
        {
            // The key is container name, a dot, then set name, so here it is
            // AgrocoopModelStoreContainer plus Liquidaciones_lineas_param. The value starts with a
            // line break because the verbatim literal opens on its own line; Entity SQL ignores
            // that whitespace, and the text after "--" is an Entity SQL line comment. Square
            // brackets around names such as [Liquidaciones_lineas_param.Fk_liquidacion] make the
            // dot part of one identifier instead of a member access. The outer constructor call
            // must refer to exactly the alias the inner SELECT defines.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_lineas_param", @"
    SELECT VALUE -- Constructing Liquidaciones_lineas_param
        [AgrocoopModel.Store.Liquidaciones_lineas_param](T1.[Liquidaciones_lineas_param.Fk_liquidacion], T1.[Liquidaciones_lineas_param.Linea], T1.[Liquidaciones_lineas_param.Parametro], T1.[Liquidaciones_lineas_param.Valor])
    FROM (
        SELECT 
            T.Fk_liquidacion AS [Liquidaciones_lineas_param.Fk_liquidacion], 
            T.Linea AS [Liquidaciones_lineas_param.Linea], 
            T.Parametro AS [Liquidaciones_lineas_param.Parametro], 
            T.Valor AS [Liquidaciones_lineas_param.Valor], 
            True AS _from0
        FROM Entities.Liquidaciones_lineas_param AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the smallest view in this group: the store set Denom_origen_variedad, with two
        /// columns, Codigo and Descripcion.
        /// </summary>
        private KeyValuePair<string, string> GetView203()
        {
            // The constructor arguments follow the inner aliases in order, so the store row gets
            // Codigo first and Descripcion second. Swapping the two references would pass the
            // values in the wrong order.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Denom_origen_variedad", @"
    SELECT VALUE -- Constructing Denom_origen_variedad
        [AgrocoopModel.Store.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_variedad.Codigo], 
            T.Descripcion AS [Denom_origen_variedad.Descripcion], 
            True AS _from0
        FROM Entities.Denom_origen_variedad AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the seven-column view for Denom_origen_variedad_limites. It copies the Id, both
        /// foreign keys to the denomination and its variety, the campaign key, and the three
        /// numeric limit fields.
        /// </summary>
        private KeyValuePair<string, string> GetView204()
        {
            // Factor_correcion is spelled the same way in the inner projection, the alias and the
            // constructor argument. If any one of the three is changed on its own, the query no
            // longer resolves that name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Denom_origen_variedad_limites", @"
    SELECT VALUE -- Constructing Denom_origen_variedad_limites
        [AgrocoopModel.Store.Denom_origen_variedad_limites](T1.[Denom_origen_variedad_limites.Id], T1.[Denom_origen_variedad_limites.Fk_denom_origen], T1.[Denom_origen_variedad_limites.Fk_denom_origen_variedad], T1.[Denom_origen_variedad_limites.Quilos_hectarea], T1.[Denom_origen_variedad_limites.Fk_campanya], T1.[Denom_origen_variedad_limites.Grado_minimo], T1.[Denom_origen_variedad_limites.Factor_correcion])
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
        FROM Entities.Denom_origen_variedad_limites AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the four-column view for Articulos_desc_idioma. Each row links an article key and
        /// a language key to a Traduccion value, under its own Id.
        /// </summary>
        private KeyValuePair<string, string> GetView205()
        {
            // The arguments run Id, Fk_idioma, Fk_articulo, Traduccion. They must keep the same
            // order as the store type's properties, because the constructor matches arguments to
            // properties by position, not by name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_desc_idioma", @"
    SELECT VALUE -- Constructing Articulos_desc_idioma
        [AgrocoopModel.Store.Articulos_desc_idioma](T1.[Articulos_desc_idioma.Id], T1.[Articulos_desc_idioma.Fk_idioma], T1.[Articulos_desc_idioma.Fk_articulo], T1.[Articulos_desc_idioma.Traduccion])
    FROM (
        SELECT 
            T.Id AS [Articulos_desc_idioma.Id], 
            T.Fk_idioma AS [Articulos_desc_idioma.Fk_idioma], 
            T.Fk_articulo AS [Articulos_desc_idioma.Fk_articulo], 
            T.Traduccion AS [Articulos_desc_idioma.Traduccion], 
            True AS _from0
        FROM Entities.Articulos_desc_idioma AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the nine-column view for Articulos_referencia_persona. Each row ties an article
        /// to a person, with that person's own reference and description for the article and four
        /// label name fields.
        /// </summary>
        private KeyValuePair<string, string> GetView206()
        {
            // The four Nombre_etiqueta_* columns are listed as box, pallet, box with suffix,
            // pallet with suffix. The inner aliases and the constructor list must keep that same
            // sequence, or each label value lands in a different store property.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Articulos_referencia_persona", @"
    SELECT VALUE -- Constructing Articulos_referencia_persona
        [AgrocoopModel.Store.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft])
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
            True AS _from0
        FROM Entities.Articulos_referencia_persona AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the fourteen-column view for Expediente_no_conformidad. Unlike the short methods
        /// above, it assembles the query in a StringBuilder and only then creates the key/value
        /// pair.
        /// </summary>
        private KeyValuePair<string, string> GetView207()
        {
            // The number passed to the constructor is only the builder's initial capacity. If the
            // text appended later is longer, the builder grows on its own, so the value affects
            // memory allocation and not the result.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2111);
            // This single Append holds the whole query. The columns run from Id through the three
            // foreign keys (expediente, tarea, accion), then creation date, type, the descriptive
            // text fields, and finally the two deadline and closing dates.
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente_no_conformidad
        [AgrocoopModel.Store.Expediente_no_conformidad](T1.[Expediente_no_conformidad.Id], T1.[Expediente_no_conformidad.Numero], T1.[Expediente_no_conformidad.Fk_expediente], T1.[Expediente_no_conformidad.Fk_expediente_tarea], T1.[Expediente_no_conformidad.Fk_expediente_accion], T1.[Expediente_no_conformidad.Fecha_creacion], T1.[Expediente_no_conformidad.Tipo_no_conformidad], T1.[Expediente_no_conformidad.Descripcion], T1.[Expediente_no_conformidad.Observaciones], T1.[Expediente_no_conformidad.Observaciones_internas], T1.[Expediente_no_conformidad.Accion_correctora], T1.[Expediente_no_conformidad.Respuesta_accion_correctora], T1.[Expediente_no_conformidad.Fecha_limite_aplicacion], T1.[Expediente_no_conformidad.Fecha_cierre_accion_correctora])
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
        FROM Entities.Expediente_no_conformidad AS T
    ) AS T1");
            // ToString produces the finished query once, after the only Append call. The key
            // follows the same container-dot-set pattern as the methods that return a literal
            // directly.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_no_conformidad", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Empresas, the widest one here together with Expediente, with
        /// forty-one constructor arguments covering address, contact, logo, registration and tax
        /// identifier columns.
        /// </summary>
        private KeyValuePair<string, string> GetView208()
        {
            // This is again only an initial capacity; a query longer than it makes the builder
            // reallocate, but the output string stays the same.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3636);
            // Two alias styles are mixed here. Some columns use a bare underscore alias, such as
            // Codigo AS Empresas_Codigo, which the outer list reads as T1.Empresas_Codigo. Others
            // use a bracketed dotted alias, such as [Empresas.Via_publica]. Each outer reference
            // must use the same style and spelling as its alias, or the name fails to resolve.
            builder.Append(@"
    SELECT VALUE -- Constructing Empresas
        [AgrocoopModel.Store.Empresas](T1.Empresas_Codigo, T1.Empresas_Descripcion, T1.[Empresas.Via_publica], T1.Empresas_Direccion, T1.Empresas_Numero, T1.Empresas_Puerta, T1.[Empresas.Codigo_municipio], T1.Empresas_Municipio, T1.[Empresas.Codigo_postal], T1.[Empresas.Codigo_comarca], T1.Empresas_Comarca, T1.[Empresas.Codigo_provincia], T1.Empresas_Provincia, T1.[Empresas.Codigo_pais], T1.Empresas_Pais, T1.[Empresas.Telefono_1], T1.[Empresas.Telefono_2], T1.Empresas_Movil, T1.Empresas_Fax, T1.Empresas_Email1, T1.Empresas_Email2, T1.Empresas_Piso, T1.Empresas_Logo, T1.[Empresas.Logo_largo], T1.[Empresas.Logo_pie_largo], T1.[Empresas.Datos_registro], T1.[Empresas.Aragones_num_empresa], T1.[Empresas.Aragones_codigo_remitente], T1.Empresas_Cif, T1.Empresas_FDA, T1.[Empresas.Registro_oficial_materia_vegetal], T1.[Empresas.Redur_codigo_remitente], T1.[Empresas.Codigo_autorizacion_eco], T1.Empresas_CCPAE, T1.[Empresas.Logo_etiqueta_palet], T1.[Empresas.alralia_codigo_empresa], T1.[Empresas.Num_serie_cert_aeat], T1.[Empresas.Emcs_autoridad_fiscal], T1.[Empresas.Sepa_id_acreedor], T1.[Empresas.Codigo_sage], T1.[Empresas.Registro_productores_producto])
    FROM (
        SELECT 
            T.Codigo AS Empresas_Codigo, 
            T.Descripcion AS Empresas_Descripcion, 
            T.Via_publica AS [Empresas.Via_publica], 
            T.Direccion AS Empresas_Direccion, 
            T.Numero AS Empresas_Numero, 
            T.Puerta AS Empresas_Puerta, 
            T.Codigo_municipio AS [Empresas.Codigo_municipio], 
            T.Municipio AS Empresas_Municipio, 
            T.Codigo_postal AS [Empresas.Codigo_postal], 
            T.Codigo_comarca AS [Empresas.Codigo_comarca], 
            T.Comarca AS Empresas_Comarca, 
            T.Codigo_provincia AS [Empresas.Codigo_provincia], 
            T.Provincia AS Empresas_Provincia, 
            T.Codigo_pais AS [Empresas.Codigo_pais], 
            T.Pais AS Empresas_Pais, 
            T.Telefono_1 AS [Empresas.Telefono_1], 
            T.Telefono_2 AS [Empresas.Telefono_2], 
            T.Movil AS Empresas_Movil, 
            T.Fax AS Empresas_Fax, 
            T.Email1 AS Empresas_Email1, 
            T.Email2 AS Empresas_Email2, 
            T.Piso AS Empresas_Piso, 
            T.Logo AS Empresas_Logo, 
            T.Logo_largo AS [Empresas.Logo_largo], 
            T.Logo_pie_largo AS [Empresas.Logo_pie_largo], 
            T.Datos_registro AS [Empresas.Datos_registro], 
            T.Aragones_num_empresa AS [Empresas.Aragones_num_empresa], 
            T.Aragones_codigo_remitente AS [Empresas.Aragones_codigo_remitente], 
            T.Cif AS Empresas_Cif, 
            T.FDA AS Empresas_FDA, 
            T.Registro_oficial_materia_vegetal AS [Empresas.Registro_oficial_materia_vegetal], 
            T.Redur_codigo_remitente AS [Empresas.Redur_codigo_remitente], 
            T.Codigo_autorizacion_eco AS [Empresas.Codigo_autorizacion_eco], 
            T.CCPAE AS Empresas_CCPAE, 
            T.Logo_etiqueta_palet AS [Empresas.Logo_etiqueta_palet], 
            T.alralia_codigo_empresa AS [Empresas.alralia_codigo_empresa], 
            T.Num_serie_cert_aeat AS [Empresas.Num_serie_cert_aeat], 
            T.Emcs_autoridad_fiscal AS [Empresas.Emcs_autoridad_fiscal], 
            T.Sepa_id_acreedor AS [Empresas.Sepa_id_acreedor], 
            T.Codigo_sage AS [Empresas.Codigo_sage], 
            T.Registro_productores_producto AS [Empresas.Registro_productores_producto], 
            True AS _from0
        FROM Entities.Empresas AS T
    ) AS T1");
            // The key names the store set Empresas, which has the same name as the
            // Entities.Empresas set the inner query reads from.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Empresas", builder.ToString());
        }

        /// <summary>
        /// Builds the seven-column view for Expediente_no_conformidad_accion_correctora. Each row
        /// holds a proposal, a response, an acceptance flag, the two matching dates and the key of
        /// its owning non-conformity.
        /// </summary>
        private KeyValuePair<string, string> GetView209()
        {
            // The foreign key Fk_expediente_no_conformidad is the last constructor argument, after
            // the dates. It appears in the same last place in the inner SELECT, so any change to
            // the column order has to be made in both lists.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_no_conformidad_accion_correctora", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [AgrocoopModel.Store.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad])
    FROM (
        SELECT 
            T.Id AS [Expediente_no_conformidad_accion_correctora.Id], 
            T.Propuesta AS [Expediente_no_conformidad_accion_correctora.Propuesta], 
            T.Respuesta AS [Expediente_no_conformidad_accion_correctora.Respuesta], 
            T.Aceptada AS [Expediente_no_conformidad_accion_correctora.Aceptada], 
            T.Fecha_propuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_propuesta], 
            T.Fecha_respuesta AS [Expediente_no_conformidad_accion_correctora.Fecha_respuesta], 
            T.Fk_expediente_no_conformidad AS [Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad], 
            True AS _from0
        FROM Entities.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the seven-column view for Personas_terceros. It links a person key to a
        /// third-party key, with start and end dates, notes and a reason.
        /// </summary>
        private KeyValuePair<string, string> GetView210()
        {
            // Fecha_alta comes before Fecha_baja in both the inner aliases and the constructor
            // call. Keeping that pairing ensures each date reaches the store property of the same
            // name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_terceros", @"
    SELECT VALUE -- Constructing Personas_terceros
        [AgrocoopModel.Store.Personas_terceros](T1.[Personas_terceros.Id], T1.[Personas_terceros.Fk_persona], T1.[Personas_terceros.Fk_tercero], T1.[Personas_terceros.Fecha_alta], T1.[Personas_terceros.Fecha_baja], T1.[Personas_terceros.Notas], T1.[Personas_terceros.Motivo])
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
        FROM Entities.Personas_terceros AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the six-column view for Personas_terceros_articulos. Its Fk_personas_terceros
        /// column holds the key of a Personas_terceros row, which links an article quantity to that
        /// person–third-party relationship.
        /// </summary>
        private KeyValuePair<string, string> GetView211()
        {
            // Cantidad is passed fourth, between Fk_articulo and the two dates. As in every view
            // here, the position in this list must match the store type's property order.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Personas_terceros_articulos", @"
    SELECT VALUE -- Constructing Personas_terceros_articulos
        [AgrocoopModel.Store.Personas_terceros_articulos](T1.[Personas_terceros_articulos.Id], T1.[Personas_terceros_articulos.Fk_personas_terceros], T1.[Personas_terceros_articulos.Fk_articulo], T1.[Personas_terceros_articulos.Cantidad], T1.[Personas_terceros_articulos.Fecha_alta], T1.[Personas_terceros_articulos.Fecha_baja])
    FROM (
        SELECT 
            T.Id AS [Personas_terceros_articulos.Id], 
            T.Fk_personas_terceros AS [Personas_terceros_articulos.Fk_personas_terceros], 
            T.Fk_articulo AS [Personas_terceros_articulos.Fk_articulo], 
            T.Cantidad AS [Personas_terceros_articulos.Cantidad], 
            T.Fecha_alta AS [Personas_terceros_articulos.Fecha_alta], 
            T.Fecha_baja AS [Personas_terceros_articulos.Fecha_baja], 
            True AS _from0
        FROM Entities.Personas_terceros_articulos AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the forty-one-column view for the store set Expediente. Its source is the
        /// conceptual set Entities.Expedientes, so the store name and the source name differ here,
        /// unlike in the other views.
        /// </summary>
        private KeyValuePair<string, string> GetView212()
        {
            // As with the other builder-based methods, this number only sets the initial buffer
            // size and places no limit on the length of the query.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4275);
            // Bare underscore aliases (Expediente_Id, Expediente_Serie, Expediente_Numero,
            // Expediente_Notas, Expediente_Volumen, Expediente_Conforme) are mixed with bracketed
            // dotted ones. Usiario_modificacion is spelled the same way on the source property,
            // the alias and the argument, so renaming it in only one place breaks the query.
            builder.Append(@"
    SELECT VALUE -- Constructing Expediente
        [AgrocoopModel.Store.Expediente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_adicionales])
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
            True AS _from0
        FROM Entities.Expedientes AS T
    ) AS T1");
            // The key uses the singular store name Expediente, while the FROM clause above reads
            // Entities.Expedientes. The two names belong to different containers and are not meant
            // to match.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente", builder.ToString());
        }

        /// <summary>
        /// Builds the seven-column view for Expediente_marca. It has no Id column; each row starts
        /// with the pair Fk_expediente and Fk_marca, followed by two volume columns and the state,
        /// state date and state user.
        /// </summary>
        private KeyValuePair<string, string> GetView213()
        {
            // Volumen_expediente and Volumen_expediente_granel are adjacent and easy to mix up.
            // Their inner aliases and constructor positions must stay matched, or the two volumes
            // are stored the other way round.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Expediente_marca", @"
    SELECT VALUE -- Constructing Expediente_marca
        [AgrocoopModel.Store.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_marca.Usuario_estado])
    FROM (
        SELECT 
            T.Fk_expediente AS [Expediente_marca.Fk_expediente], 
            T.Fk_marca AS [Expediente_marca.Fk_marca], 
            T.Volumen_expediente AS [Expediente_marca.Volumen_expediente], 
            T.Volumen_expediente_granel AS [Expediente_marca.Volumen_expediente_granel], 
            T.Estado AS [Expediente_marca.Estado], 
            T.Fecha_estado AS [Expediente_marca.Fecha_estado], 
            T.Usuario_estado AS [Expediente_marca.Usuario_estado], 
            True AS _from0
        FROM Entities.Expediente_marca AS T
    ) AS T1");
        }

        /// <summary>
        /// Builds the nineteen-column view for Almacenes: code, description, capacity and flags,
        /// the centre and linked-warehouse keys, type and classification fields, and tare with its
        /// unit and packaging article.
        /// </summary>
        private KeyValuePair<string, string> GetView214()
        {
            // This is the initial capacity only, as in the other builder-based methods.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2310);
            // Almacenes_Codigo, Almacenes_Descripcion, Almacenes_Capacidad,
            // Almacenes_Multiproducto and Almacenes_Tara use the bare underscore style; all other
            // columns are bracketed. The lowercase names ubicacion_variable and formato_almacen
            // appear in the same case in every place they are used.
            builder.Append(@"
    SELECT VALUE -- Constructing Almacenes
        [AgrocoopModel.Store.Almacenes](T1.Almacenes_Codigo, T1.Almacenes_Descripcion, T1.Almacenes_Capacidad, T1.Almacenes_Multiproducto, T1.[Almacenes.Fk_centro], T1.[Almacenes.Excluir_de_excel_prod], T1.[Almacenes.Tipo_almacen], T1.[Almacenes.Clasificacion_ECO], T1.[Almacenes.Fk_almacen_libros], T1.[Almacenes.Tipo_almacen_analitico], T1.[Almacenes.No_incluir_calculos_planificacion], T1.[Almacenes.No_fifo_ops], T1.[Almacenes.No_fifo_hojas_carga], T1.[Almacenes.ubicacion_variable], T1.[Almacenes.formato_almacen], T1.Almacenes_Tara, T1.[Almacenes.Fk_unidad_tara], T1.[Almacenes.Fk_articulo_envase_asociado], T1.[Almacenes.Estado_almacen])
    FROM (
        SELECT 
            T.Codigo AS Almacenes_Codigo, 
            T.Descripcion AS Almacenes_Descripcion, 
            T.Capacidad AS Almacenes_Capacidad, 
            T.Multiproducto AS Almacenes_Multiproducto, 
            T.Fk_centro AS [Almacenes.Fk_centro], 
            T.Excluir_de_excel_prod AS [Almacenes.Excluir_de_excel_prod], 
            T.Tipo_almacen AS [Almacenes.Tipo_almacen], 
            T.Clasificacion_ECO AS [Almacenes.Clasificacion_ECO], 
            T.Fk_almacen_libros AS [Almacenes.Fk_almacen_libros], 
            T.Tipo_almacen_analitico AS [Almacenes.Tipo_almacen_analitico], 
            T.No_incluir_calculos_planificacion AS [Almacenes.No_incluir_calculos_planificacion], 
            T.No_fifo_ops AS [Almacenes.No_fifo_ops], 
            T.No_fifo_hojas_carga AS [Almacenes.No_fifo_hojas_carga], 
            T.ubicacion_variable AS [Almacenes.ubicacion_variable], 
            T.formato_almacen AS [Almacenes.formato_almacen], 
            T.Tara AS Almacenes_Tara, 
            T.Fk_unidad_tara AS [Almacenes.Fk_unidad_tara], 
            T.Fk_articulo_envase_asociado AS [Almacenes.Fk_articulo_envase_asociado], 
            T.Estado_almacen AS [Almacenes.Estado_almacen], 
            True AS _from0
        FROM Entities.Almacenes AS T
    ) AS T1");
            // The key names the store set Almacenes, and the source set has the same name.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Almacenes", builder.ToString());
        }

        /// <summary>
        /// Builds the six-column view for Escandallo_oper_comp. Each row links a breakdown
        /// operation to an article with a quantity, a sort position in Orden, and free-text
        /// Observaciones.
        /// </summary>
        private KeyValuePair<string, string> GetView215()
        {
            // Orden is passed as a plain column value like the others. The view itself does not
            // sort rows, so any ordering by that column has to be applied by whatever queries the
            // set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Escandallo_oper_comp", @"
    SELECT VALUE -- Constructing Escandallo_oper_comp
        [AgrocoopModel.Store.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Escandallo_oper_comp.Id], 
            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandallo_operaciones], 
            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_articulo_operacion], 
            T.Cantidad AS [Escandallo_oper_comp.Cantidad], 
            T.Orden AS [Escandallo_oper_comp.Orden], 
            T.Observaciones AS [Escandallo_oper_comp.Observaciones], 
            True AS _from0
        FROM Entities.Escandallo_oper_comp AS T
    ) AS T1");
        }
    }
}
#pragma warning restore 1591
