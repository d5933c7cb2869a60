/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method pairs an entity
 * set name in the Entities container with a query that reads every row of one table in
 * SolrelorModelStoreContainer and builds a SolrelorModel entity from that row. Every query has two
 * layers: an inner SELECT renames each store column to an alias, and an outer SELECT VALUE passes
 * those aliases, in the same order, to the entity type constructor. The methods share no state and
 * need no call order. Being private, they are reached only from other code in this partial class,
 * which derives from EntityViewContainer.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Liquidaciones_lineas_param)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView624()
        {
            // The key names the entity set and the value holds the view text. The verbatim string
            // keeps its line breaks and indentation, which Entity SQL treats as whitespace. The --
            // Constructing text is an Entity SQL comment inside the string, not a C# comment. Four
            // columns map one to one: T.Fk_liquidacion becomes alias
            // [Liquidaciones_lineas_param.Fk_liquidacion] and then the first constructor argument,
            // and T.Valor ends up fourth. The brackets are needed because a bare dotted alias
            // would be parsed as member access.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_lineas_param", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Denom_origen_variedad)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView625()
        {
            // With only Codigo and Descripcion, this is the pattern at its smallest: the
            // constructor receives exactly two arguments. Entity SQL type constructors match
            // arguments by position, not by alias name. So swapping the two aliases in the outer
            // list would put the Descripcion value into the first property. It would fail at
            // runtime only if the two types differ, and otherwise it would do so silently.
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad", @"
    SELECT VALUE -- Constructing Denom_origen_variedad
        [SolrelorModel.Denom_origen_variedad](T1.[Denom_origen_variedad.Codigo], T1.[Denom_origen_variedad.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Denom_origen_variedad.Codigo], 
            T.Descripcion AS [Denom_origen_variedad.Descripcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Denom_origen_variedad AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Denom_origen_variedad_limites)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView626()
        {
            // Fk_denom_origen, Fk_denom_origen_variedad and Fk_campanya arrive as plain scalar
            // values. The view performs no join, so nothing here loads or checks the rows they
            // point at. Seven columns feed seven arguments in the same order; for example,
            // Quilos_hectarea is fourth in the inner list and fourth in the constructor. Names
            // such as Factor_correcion must match the store column exactly, so a rename on one
            // side only breaks the view.
            return new KeyValuePair<string, string>("Entities.Denom_origen_variedad_limites", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Articulos_desc_idioma)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView627()
        {
            // Here the entity set and the constructed type share the name Articulos_desc_idioma,
            // both in the key and after SELECT VALUE. That is not true of Empresas, Expedientes or
            // Almacenes further down. Id, Fk_idioma, Fk_articulo and Traduccion are copied
            // unchanged. With no WHERE clause, every store row yields one entity.
            return new KeyValuePair<string, string>("Entities.Articulos_desc_idioma", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Articulos_referencia_persona)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView628()
        {
            // Nine columns, four of them Nombre_etiqueta columns with near-identical names that
            // sit at positions 6 to 9 in both lists. Because arguments bind by position,
            // misordering two of them between the inner and outer lists raises no error if their
            // types agree. It would simply load each value into the other property.
            // Ref_articulo_persona and Desc_ref_articulo_persona sit at positions 4 and 5, right
            // after the two foreign key values.
            return new KeyValuePair<string, string>("Entities.Articulos_referencia_persona", @"
    SELECT VALUE -- Constructing Articulos_referencia_persona
        [SolrelorModel.Articulos_referencia_persona](T1.[Articulos_referencia_persona.Id], T1.[Articulos_referencia_persona.Fk_persona], T1.[Articulos_referencia_persona.Fk_articulo], T1.[Articulos_referencia_persona.Ref_articulo_persona], T1.[Articulos_referencia_persona.Desc_ref_articulo_persona], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet], T1.[Articulos_referencia_persona.Nombre_etiqueta_caja_clarisoft], T1.[Articulos_referencia_persona.Nombre_etiqueta_palet_clarisoft])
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
        FROM SolrelorModelStoreContainer.Articulos_referencia_persona AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Expediente_no_conformidad)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView629()
        {
            // Fourteen columns, including three foreign key values (Fk_expediente,
            // Fk_expediente_tarea and Fk_expediente_accion) that are read as scalars without
            // joins. A new table column has no effect on loaded entities until it appears in two
            // places: the inner projection, and the matching position in the constructor list.
            // Adding it to only one of the two misaligns every argument after it.
            return new KeyValuePair<string, string>("Entities.Expediente_no_conformidad", @"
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
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Empresas)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView630()
        {
            // The set is Entities.Empresas but the constructed type is SolrelorModel.Empresa, so
            // the key and the type name are separate edits. Aliases come in two styles.
            // Empresa_Codigo needs no brackets, while [Empresa.Via_publica] does because of its
            // dot, and the outer list must repeat each alias in the style it was declared. There
            // are 41 arguments, and their order repeats the inner list exactly. For example, Piso
            // is 22nd in both lists, after Email2 rather than next to Puerta.
            return new KeyValuePair<string, string>("Entities.Empresas", @"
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
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Expediente_no_conformidad_accion_correctora)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView631()
        {
            // Fk_expediente_no_conformidad comes last here, seventh of seven, whereas most views
            // in this class place foreign key values right after Id. The outer list repeats the
            // inner order. Moving that column forward in one list only would shift every argument
            // after it by one place. Aceptada, Fecha_propuesta and Fecha_respuesta would then land
            // in the wrong properties, or fail on type mismatch.
            return new KeyValuePair<string, string>("Entities.Expediente_no_conformidad_accion_correctora", @"
    SELECT VALUE -- Constructing Expediente_no_conformidad_accion_correctora
        [SolrelorModel.Expediente_no_conformidad_accion_correctora](T1.[Expediente_no_conformidad_accion_correctora.Id], T1.[Expediente_no_conformidad_accion_correctora.Propuesta], T1.[Expediente_no_conformidad_accion_correctora.Respuesta], T1.[Expediente_no_conformidad_accion_correctora.Aceptada], T1.[Expediente_no_conformidad_accion_correctora.Fecha_propuesta], T1.[Expediente_no_conformidad_accion_correctora.Fecha_respuesta], T1.[Expediente_no_conformidad_accion_correctora.Fk_expediente_no_conformidad])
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
        FROM SolrelorModelStoreContainer.Expediente_no_conformidad_accion_correctora AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Personas_terceros)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView632()
        {
            // The view filters on nothing, Fecha_baja included. Rows that carry a Fecha_baja value
            // are therefore returned alongside all others, and any narrowing has to happen in the
            // queries built on this entity set. Seven columns map to seven arguments, from Id
            // first to Motivo last.
            return new KeyValuePair<string, string>("Entities.Personas_terceros", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Personas_terceros_articulos)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView633()
        {
            // Fk_personas_terceros is carried only as a value. This view and the one for
            // Personas_terceros are independent strings, so nothing here joins them or checks that
            // the referenced row exists. Six columns appear in the same order in both lists: Id,
            // Fk_personas_terceros, Fk_articulo, Cantidad, Fecha_alta, Fecha_baja.
            return new KeyValuePair<string, string>("Entities.Personas_terceros_articulos", @"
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
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Expedientes)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView634()
        {
            // Three names differ here. The key names the set Entities.Expedientes, the constructor
            // builds SolrelorModel.Expediente, and FROM reads
            // SolrelorModelStoreContainer.Expediente, without the final s. Each must match its own
            // model, so renaming one leaves the others unchanged. Six of the 41 aliases use the
            // underscore form: Expediente_Id, Expediente_Serie, Expediente_Numero,
            // Expediente_Notas, Expediente_Volumen and Expediente_Conforme. The rest are
            // bracketed. Usiario_modificacion must be spelled exactly as the store column is.
            return new KeyValuePair<string, string>("Entities.Expedientes", @"
    SELECT VALUE -- Constructing Expedientes
        [SolrelorModel.Expediente](T1.Expediente_Id, T1.Expediente_Serie, T1.Expediente_Numero, T1.[Expediente.Fecha_apertura], T1.[Expediente.Fecha_finalizacion], T1.[Expediente.Fk_tipo_expediente], T1.[Expediente.Fk_persona], T1.[Expediente.Fk_representante1], T1.[Expediente.Fk_representante2], T1.[Expediente.Fk_estado], T1.[Expediente.Fk_do], T1.Expediente_Notas, T1.Expediente_Volumen, T1.[Expediente.Tiene_otras_referencias], T1.[Expediente.Notas_internas], T1.[Expediente.Id_alternativo], T1.[Expediente.Numero_certificado], T1.[Expediente.Fecha_caducidad], T1.[Expediente.Fecha_limite_cierre], T1.[Expediente.Fk_expediente_relacionado], T1.[Expediente.Fecha_emision_certificado], T1.[Expediente.Fecha_proxima_renovacion], T1.[Expediente.Fecha_auditoria], T1.[Expediente.Tiempo_estimado], T1.[Expediente.Nombre_representante_empresa], T1.[Expediente.Fk_direccion], T1.[Expediente.Fecha_prevista_auditoria], T1.[Expediente.Fecha_contracte_us_marca], T1.[Expediente.Fecha_comite_certificacion], T1.[Expediente.Fecha_plan_auditoria], T1.[Expediente.Volumen_granel], T1.Expediente_Conforme, T1.[Expediente.Motivo_resolucion], T1.[Expediente.Fecha_modificacion], T1.[Expediente.Usiario_modificacion], T1.[Expediente.Texto_revision], T1.[Expediente.Informe_fq], T1.[Expediente.Informe_org], T1.[Expediente.Vigencia_informe_fq], T1.[Expediente.Vigencia_informe_org], T1.[Expediente.Trazas_adicionales])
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
        FROM SolrelorModelStoreContainer.Expediente AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Expediente_marca)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView635()
        {
            // Like Liquidaciones_lineas_param above, this set has no Id column: its first two
            // values are Fk_expediente and Fk_marca. Volumen_expediente and
            // Volumen_expediente_granel follow as third and fourth. Estado, Fecha_estado and
            // Usuario_estado come fifth to seventh in both lists.
            return new KeyValuePair<string, string>("Entities.Expediente_marca", @"
    SELECT VALUE -- Constructing Expediente_marca
        [SolrelorModel.Expediente_marca](T1.[Expediente_marca.Fk_expediente], T1.[Expediente_marca.Fk_marca], T1.[Expediente_marca.Volumen_expediente], T1.[Expediente_marca.Volumen_expediente_granel], T1.[Expediente_marca.Estado], T1.[Expediente_marca.Fecha_estado], T1.[Expediente_marca.Usuario_estado])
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
        FROM SolrelorModelStoreContainer.Expediente_marca AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Almacenes)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView636()
        {
            // The type is SolrelorModel.Almacene, while the entity set and the store table are
            // both named Almacenes. Of the 19 columns, five use underscore aliases
            // (Almacene_Codigo, Almacene_Descripcion, Almacene_Capacidad, Almacene_Multiproducto,
            // Almacene_Tara), and the rest use bracketed dotted ones. Almacene_Tara is 16th in
            // both lists, between [Almacene.formato_almacen] and [Almacene.Fk_unidad_tara].
            // Lower-case names such as ubicacion_variable keep the casing used in the store.
            return new KeyValuePair<string, string>("Entities.Almacenes", @"
    SELECT VALUE -- Constructing Almacenes
        [SolrelorModel.Almacene](T1.Almacene_Codigo, T1.Almacene_Descripcion, T1.Almacene_Capacidad, T1.Almacene_Multiproducto, T1.[Almacene.Fk_centro], T1.[Almacene.Excluir_de_excel_prod], T1.[Almacene.Tipo_almacen], T1.[Almacene.Clasificacion_ECO], T1.[Almacene.Fk_almacen_libros], T1.[Almacene.Tipo_almacen_analitico], T1.[Almacene.No_incluir_calculos_planificacion], T1.[Almacene.No_fifo_ops], T1.[Almacene.No_fifo_hojas_carga], T1.[Almacene.ubicacion_variable], T1.[Almacene.formato_almacen], T1.Almacene_Tara, T1.[Almacene.Fk_unidad_tara], T1.[Almacene.Fk_articulo_envase_asociado], T1.[Almacene.Estado_almacen])
    FROM (
        SELECT 
            T.Codigo AS Almacene_Codigo, 
            T.Descripcion AS Almacene_Descripcion, 
            T.Capacidad AS Almacene_Capacidad, 
            T.Multiproducto AS Almacene_Multiproducto, 
            T.Fk_centro AS [Almacene.Fk_centro], 
            T.Excluir_de_excel_prod AS [Almacene.Excluir_de_excel_prod], 
            T.Tipo_almacen AS [Almacene.Tipo_almacen], 
            T.Clasificacion_ECO AS [Almacene.Clasificacion_ECO], 
            T.Fk_almacen_libros AS [Almacene.Fk_almacen_libros], 
            T.Tipo_almacen_analitico AS [Almacene.Tipo_almacen_analitico], 
            T.No_incluir_calculos_planificacion AS [Almacene.No_incluir_calculos_planificacion], 
            T.No_fifo_ops AS [Almacene.No_fifo_ops], 
            T.No_fifo_hojas_carga AS [Almacene.No_fifo_hojas_carga], 
            T.ubicacion_variable AS [Almacene.ubicacion_variable], 
            T.formato_almacen AS [Almacene.formato_almacen], 
            T.Tara AS Almacene_Tara, 
            T.Fk_unidad_tara AS [Almacene.Fk_unidad_tara], 
            T.Fk_articulo_envase_asociado AS [Almacene.Fk_articulo_envase_asociado], 
            T.Estado_almacen AS [Almacene.Estado_almacen], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Almacenes AS T
    ) AS T1");
        }

        /// <summary>
        /// Mapping view for EntitySetBase(Entities.Escandallo_oper_comp)
        /// </summary>
        /// <returns>The mapping view</returns>
        private KeyValuePair<string, string> GetView637()
        {
            // Orden is mapped as an ordinary value. The view has no ORDER BY, so rows do not come
            // back sorted by it, and code that needs that sequence must sort on the property
            // itself. Six columns run from Id to Observaciones. Fk_escandallo_operaciones and
            // Fk_articulo_operacion are read as scalars, without joins.
            return new KeyValuePair<string, string>("Entities.Escandallo_oper_comp", @"
    SELECT VALUE -- Constructing Escandallo_oper_comp
        [SolrelorModel.Escandallo_oper_comp](T1.[Escandallo_oper_comp.Id], T1.[Escandallo_oper_comp.Fk_escandallo_operaciones], T1.[Escandallo_oper_comp.Fk_articulo_operacion], T1.[Escandallo_oper_comp.Cantidad], T1.[Escandallo_oper_comp.Orden], T1.[Escandallo_oper_comp.Observaciones])
    FROM (
        SELECT 
            T.Id AS [Escandallo_oper_comp.Id], 
            T.Fk_escandallo_operaciones AS [Escandallo_oper_comp.Fk_escandallo_operaciones], 
            T.Fk_articulo_operacion AS [Escandallo_oper_comp.Fk_articulo_operacion], 
            T.Cantidad AS [Escandallo_oper_comp.Cantidad], 
            T.Orden AS [Escandallo_oper_comp.Orden], 
            T.Observaciones AS [Escandallo_oper_comp.Observaciones], 
            True AS _from0
        FROM SolrelorModelStoreContainer.Escandallo_oper_comp AS T
    ) AS T1");
        }
    }
}
