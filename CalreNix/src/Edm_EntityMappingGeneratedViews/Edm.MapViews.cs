/*
 * Supplies Entity Framework mapping views as Entity SQL text, each paired with the name of the
 * extent it belongs to. Each private method fills a StringBuilder with one fixed query and returns
 * a KeyValuePair whose key is the extent name and whose value is the finished text. The two
 * methods work in opposite directions for two different views: GetView1177 reads the store extent
 * SolrelorModelStoreContainer.V_ExpedientesMarcas to build conceptual entities, while GetView1178
 * reads the conceptual set Entities.V_LibrosMovimientosEntradasPendientes to build store rows.
 * Neither method takes arguments or touches a field, so they share no state and can be called in
 * any order. Each call returns an equal pair, built on a new builder. The class derives from
 * EntityViewContainer and is sealed, so it cannot be subclassed.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    
    /// <summary>
    /// Mapping views for the base (non-derived) types and any entity sets in the EntityContainer 'Entities'
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the query view for the conceptual set Entities.V_ExpedientesMarcas by appending
        /// one fixed text block and pairing it with its key. The query has no WHERE clause, join or
        /// conversion. The inner SELECT copies each column of
        /// SolrelorModelStoreContainer.V_ExpedientesMarcas under its alias, and the outer SELECT
        /// VALUE passes those columns to the type constructor. Each store row therefore yields
        /// exactly one entity with the same values, and an empty store view yields an empty set.
        /// Adding a property means adding it to the inner column list and to the constructor
        /// arguments at its declared position, and the store extent must have a column of that
        /// name.
        /// </summary>
        private KeyValuePair<String, String> GetView1177()
        {
            // The number passed is only the builder's starting capacity. The builder grows on its
            // own when the appended text is longer, so editing the query never requires changing
            // this value. A value that is too small costs only an extra reallocation; it never
            // truncates the text or makes the query fail. ToString at the end returns exactly the
            // appended characters, whatever the capacity.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4284);
            // The type constructor takes its 35 arguments by position, so their order must match
            // the property order declared for SolrelorModel.V_ExpedientesMarcas. Every column in
            // the inner SELECT gets a bracketed alias, because the alias contains a dot, such as
            // [V_ExpedientesMarcas.Id]. The outer projection refers to each column by that same
            // alias, so renaming one side alone breaks the query. The verbatim string keeps the
            // line breaks and indentation in the query text, and any double quote inside it would
            // have to be doubled.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ExpedientesMarcas
        [SolrelorModel.V_ExpedientesMarcas](T1.[V_ExpedientesMarcas.Id], T1.[V_ExpedientesMarcas.Conforme], T1.[V_ExpedientesMarcas.Tiempo_estimado], T1.[V_ExpedientesMarcas.Serie], T1.[V_ExpedientesMarcas.Numero], T1.[V_ExpedientesMarcas.Fecha_finalizacion], T1.[V_ExpedientesMarcas.Fk_persona], T1.[V_ExpedientesMarcas.Fk_do], T1.[V_ExpedientesMarcas.Id_alternativo], T1.[V_ExpedientesMarcas.Numero_certificado], T1.[V_ExpedientesMarcas.Fecha_auditoria], T1.[V_ExpedientesMarcas.Fk_expediente], T1.[V_ExpedientesMarcas.Fk_marca], T1.[V_ExpedientesMarcas.Desc_do], T1.[V_ExpedientesMarcas.NombreCompleto], T1.[V_ExpedientesMarcas.Desc_marca], T1.[V_ExpedientesMarcas.Variedad], T1.[V_ExpedientesMarcas.DescripcionVariedad], T1.[V_ExpedientesMarcas.Fecha_apertura], T1.[V_ExpedientesMarcas.Fecha_caducidad], T1.[V_ExpedientesMarcas.Fecha_limite_cierre], T1.[V_ExpedientesMarcas.Fecha_emision_certificado], T1.[V_ExpedientesMarcas.Fecha_proxima_renovacion], T1.[V_ExpedientesMarcas.Fecha_prevista_auditoria], T1.[V_ExpedientesMarcas.Fecha_contracte_us_marca], T1.[V_ExpedientesMarcas.Fecha_comite_certificacion], T1.[V_ExpedientesMarcas.Fecha_plan_auditoria], T1.[V_ExpedientesMarcas.Fecha_modificacion], T1.[V_ExpedientesMarcas.Estado_descripcion], T1.[V_ExpedientesMarcas.DescripcionCategoriaProducto], T1.[V_ExpedientesMarcas.Estado], T1.[V_ExpedientesMarcas.Fecha_estado], T1.[V_ExpedientesMarcas.Usuario_estado], T1.[V_ExpedientesMarcas.Fk_categoria_producto], T1.[V_ExpedientesMarcas.Trazas_adicionales])
    FROM (
        SELECT 
            T.Id AS [V_ExpedientesMarcas.Id], 
            T.Conforme AS [V_ExpedientesMarcas.Conforme], 
            T.Tiempo_estimado AS [V_ExpedientesMarcas.Tiempo_estimado], 
            T.Serie AS [V_ExpedientesMarcas.Serie], 
            T.Numero AS [V_ExpedientesMarcas.Numero], 
            T.Fecha_finalizacion AS [V_ExpedientesMarcas.Fecha_finalizacion], 
            T.Fk_persona AS [V_ExpedientesMarcas.Fk_persona], 
            T.Fk_do AS [V_ExpedientesMarcas.Fk_do], 
            T.Id_alternativo AS [V_ExpedientesMarcas.Id_alternativo], 
            T.Numero_certificado AS [V_ExpedientesMarcas.Numero_certificado], 
            T.Fecha_auditoria AS [V_ExpedientesMarcas.Fecha_auditoria], 
            T.Fk_expediente AS [V_ExpedientesMarcas.Fk_expediente], 
            T.Fk_marca AS [V_ExpedientesMarcas.Fk_marca], 
            T.Desc_do AS [V_ExpedientesMarcas.Desc_do], 
            T.NombreCompleto AS [V_ExpedientesMarcas.NombreCompleto], 
            T.Desc_marca AS [V_ExpedientesMarcas.Desc_marca], 
            T.Variedad AS [V_ExpedientesMarcas.Variedad], 
            T.DescripcionVariedad AS [V_ExpedientesMarcas.DescripcionVariedad], 
            T.Fecha_apertura AS [V_ExpedientesMarcas.Fecha_apertura], 
            T.Fecha_caducidad AS [V_ExpedientesMarcas.Fecha_caducidad], 
            T.Fecha_limite_cierre AS [V_ExpedientesMarcas.Fecha_limite_cierre], 
            T.Fecha_emision_certificado AS [V_ExpedientesMarcas.Fecha_emision_certificado], 
            T.Fecha_proxima_renovacion AS [V_ExpedientesMarcas.Fecha_proxima_renovacion], 
            T.Fecha_prevista_auditoria AS [V_ExpedientesMarcas.Fecha_prevista_auditoria], 
            T.Fecha_contracte_us_marca AS [V_ExpedientesMarcas.Fecha_contracte_us_marca], 
            T.Fecha_comite_certificacion AS [V_ExpedientesMarcas.Fecha_comite_certificacion], 
            T.Fecha_plan_auditoria AS [V_ExpedientesMarcas.Fecha_plan_auditoria], 
            T.Fecha_modificacion AS [V_ExpedientesMarcas.Fecha_modificacion], 
            T.Estado_descripcion AS [V_ExpedientesMarcas.Estado_descripcion], 
            T.DescripcionCategoriaProducto AS [V_ExpedientesMarcas.DescripcionCategoriaProducto], 
            T.Estado AS [V_ExpedientesMarcas.Estado], 
            T.Fecha_estado AS [V_ExpedientesMarcas.Fecha_estado], 
            T.Usuario_estado AS [V_ExpedientesMarcas.Usuario_estado], 
            T.Fk_categoria_producto AS [V_ExpedientesMarcas.Fk_categoria_producto], 
            T.Trazas_adicionales AS [V_ExpedientesMarcas.Trazas_adicionales], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ExpedientesMarcas AS T
    ) AS T1");
    
            // The key names the conceptual entity set the text is stored under and must match the
            // extent name in the container exactly. Because the key is on the conceptual side,
            // this is the query view: it reads the store view and builds
            // SolrelorModel.V_ExpedientesMarcas values.
            return new KeyValuePair<string, string>("Entities.V_ExpedientesMarcas", builder.ToString());
        }
        
        /// <summary>
        /// Builds the update view for the store extent
        /// SolrelorModelStoreContainer.V_LibrosMovimientosEntradasPendientes. It has the same
        /// two-level shape as GetView1177, with source and target swapped: the FROM clause names
        /// the conceptual set in Entities, and the constructor names the store type in
        /// SolrelorModel.Store. There is no filter, so each conceptual entity becomes one store row
        /// with identical values. The entity and store types must therefore keep matching property
        /// names, or the inner SELECT will refer to a property that does not exist. It does not
        /// call or depend on GetView1177, so either method can change without the other.
        /// </summary>
        private KeyValuePair<String, String> GetView1178()
        {
            // This is a starting capacity only, as in GetView1177. The text here is longer, with
            // 62 columns against 35, and the builder still grows past this value whenever the
            // appended text needs more room.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9580);
            // The constructor takes 62 positional arguments, which must follow the declared
            // property order of SolrelorModel.Store.V_LibrosMovimientosEntradasPendientes. If two
            // arguments of the same type are swapped, the text still parses, but each value is
            // written to the other column. Each alias repeats the dotted type-and-property form
            // used in GetView1177, and the outer list must name exactly those aliases. Fk_campaña
            // is the only source property written in brackets, as T.[Fk_campaña]. Keep those
            // brackets, and keep every name spelled exactly as declared, including the ñ and names
            // such as Tipo_prod_azucar_resifual, because each must match its property character
            // for character.
            builder.Append(@"
    SELECT VALUE -- Constructing V_LibrosMovimientosEntradasPendientes
        [SolrelorModel.Store.V_LibrosMovimientosEntradasPendientes](T1.[V_LibrosMovimientosEntradasPendientes.Id], T1.[V_LibrosMovimientosEntradasPendientes.Fk_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Fk_libro], T1.[V_LibrosMovimientosEntradasPendientes.Orden], T1.[V_LibrosMovimientosEntradasPendientes.Fecha], T1.[V_LibrosMovimientosEntradasPendientes.Fk_clase_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_control_validacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_persona], T1.[V_LibrosMovimientosEntradasPendientes.Fk_municipio], T1.[V_LibrosMovimientosEntradasPendientes.Municipio_descripcion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_denom_origen], T1.[V_LibrosMovimientosEntradasPendientes.Fk_color], T1.[V_LibrosMovimientosEntradasPendientes.Fk_variedad], T1.[V_LibrosMovimientosEntradasPendientes.Anyada], T1.[V_LibrosMovimientosEntradasPendientes.Grado_adquirido], T1.[V_LibrosMovimientosEntradasPendientes.Grado_total], T1.[V_LibrosMovimientosEntradasPendientes.Fk_zona_vinicola], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_entrada], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen], T1.[V_LibrosMovimientosEntradasPendientes.Acidez_total], T1.[V_LibrosMovimientosEntradasPendientes.Hierro_calcio], T1.[V_LibrosMovimientosEntradasPendientes.Dosis], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_mermas], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_final], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_Posos], T1.[V_LibrosMovimientosEntradasPendientes.Otros], T1.[V_LibrosMovimientosEntradasPendientes.Numero_registro], T1.[V_LibrosMovimientosEntradasPendientes.Lote], T1.[V_LibrosMovimientosEntradasPendientes.Capacidad_unitaria], T1.[V_LibrosMovimientosEntradasPendientes.Numero_botellas], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_cualificacion], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_certificacion], T1.[V_LibrosMovimientosEntradasPendientes.Tipo_prod_azucar_resifual], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_practica], T1.[V_LibrosMovimientosEntradasPendientes.Fk_id_origen], T1.[V_LibrosMovimientosEntradasPendientes.E_S], T1.[V_LibrosMovimientosEntradasPendientes.Linea], T1.[V_LibrosMovimientosEntradasPendientes.Fk_categoria], T1.[V_LibrosMovimientosEntradasPendientes.Fk_manipulacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_formato], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_producto], T1.[V_LibrosMovimientosEntradasPendientes.Fk_campaña], T1.[V_LibrosMovimientosEntradasPendientes.Descualificado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_centro], T1.[V_LibrosMovimientosEntradasPendientes.Serie_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.SerieTipoDoc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Linea_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen2], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_diferencia_menos], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_justificante], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_asiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_envase], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_regimen_fiscal], T1.[V_LibrosMovimientosEntradasPendientes.Fk_art_solrelor], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_num_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Id_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente])
    FROM (
        SELECT 
            T.Id AS [V_LibrosMovimientosEntradasPendientes.Id], 
            T.Fk_movimiento AS [V_LibrosMovimientosEntradasPendientes.Fk_movimiento], 
            T.Fk_libro AS [V_LibrosMovimientosEntradasPendientes.Fk_libro], 
            T.Orden AS [V_LibrosMovimientosEntradasPendientes.Orden], 
            T.Fecha AS [V_LibrosMovimientosEntradasPendientes.Fecha], 
            T.Fk_clase_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Fk_clase_doc_acomp], 
            T.Fecha_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Fecha_doc_acomp], 
            T.Numero_doc_acomp AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_acomp], 
            T.Numero_control_validacion AS [V_LibrosMovimientosEntradasPendientes.Numero_control_validacion], 
            T.Fk_persona AS [V_LibrosMovimientosEntradasPendientes.Fk_persona], 
            T.Fk_municipio AS [V_LibrosMovimientosEntradasPendientes.Fk_municipio], 
            T.Municipio_descripcion AS [V_LibrosMovimientosEntradasPendientes.Municipio_descripcion], 
            T.Fk_denom_origen AS [V_LibrosMovimientosEntradasPendientes.Fk_denom_origen], 
            T.Fk_color AS [V_LibrosMovimientosEntradasPendientes.Fk_color], 
            T.Fk_variedad AS [V_LibrosMovimientosEntradasPendientes.Fk_variedad], 
            T.Anyada AS [V_LibrosMovimientosEntradasPendientes.Anyada], 
            T.Grado_adquirido AS [V_LibrosMovimientosEntradasPendientes.Grado_adquirido], 
            T.Grado_total AS [V_LibrosMovimientosEntradasPendientes.Grado_total], 
            T.Fk_zona_vinicola AS [V_LibrosMovimientosEntradasPendientes.Fk_zona_vinicola], 
            T.Cantidad_entrada AS [V_LibrosMovimientosEntradasPendientes.Cantidad_entrada], 
            T.Fk_almacen AS [V_LibrosMovimientosEntradasPendientes.Fk_almacen], 
            T.Acidez_total AS [V_LibrosMovimientosEntradasPendientes.Acidez_total], 
            T.Hierro_calcio AS [V_LibrosMovimientosEntradasPendientes.Hierro_calcio], 
            T.Dosis AS [V_LibrosMovimientosEntradasPendientes.Dosis], 
            T.Cantidad_mermas AS [V_LibrosMovimientosEntradasPendientes.Cantidad_mermas], 
            T.Cantidad_final AS [V_LibrosMovimientosEntradasPendientes.Cantidad_final], 
            T.Cantidad_Posos AS [V_LibrosMovimientosEntradasPendientes.Cantidad_Posos], 
            T.Otros AS [V_LibrosMovimientosEntradasPendientes.Otros], 
            T.Numero_registro AS [V_LibrosMovimientosEntradasPendientes.Numero_registro], 
            T.Lote AS [V_LibrosMovimientosEntradasPendientes.Lote], 
            T.Capacidad_unitaria AS [V_LibrosMovimientosEntradasPendientes.Capacidad_unitaria], 
            T.Numero_botellas AS [V_LibrosMovimientosEntradasPendientes.Numero_botellas], 
            T.Fecha_cualificacion AS [V_LibrosMovimientosEntradasPendientes.Fecha_cualificacion], 
            T.Numero_doc_certificacion AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_certificacion], 
            T.Tipo_prod_azucar_resifual AS [V_LibrosMovimientosEntradasPendientes.Tipo_prod_azucar_resifual], 
            T.Fk_tipo_practica AS [V_LibrosMovimientosEntradasPendientes.Fk_tipo_practica], 
            T.Fk_id_origen AS [V_LibrosMovimientosEntradasPendientes.Fk_id_origen], 
            T.E_S AS [V_LibrosMovimientosEntradasPendientes.E_S], 
            T.Linea AS [V_LibrosMovimientosEntradasPendientes.Linea], 
            T.Fk_categoria AS [V_LibrosMovimientosEntradasPendientes.Fk_categoria], 
            T.Fk_manipulacion AS [V_LibrosMovimientosEntradasPendientes.Fk_manipulacion], 
            T.Fk_formato AS [V_LibrosMovimientosEntradasPendientes.Fk_formato], 
            T.Fk_tipo_producto AS [V_LibrosMovimientosEntradasPendientes.Fk_tipo_producto], 
            T.[Fk_campaña] AS [V_LibrosMovimientosEntradasPendientes.Fk_campaña], 
            T.Descualificado AS [V_LibrosMovimientosEntradasPendientes.Descualificado], 
            T.Fk_centro AS [V_LibrosMovimientosEntradasPendientes.Fk_centro], 
            T.Serie_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Numero_doc_asociado], 
            T.SerieTipoDoc_asociado AS [V_LibrosMovimientosEntradasPendientes.SerieTipoDoc_asociado], 
            T.Linea_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Linea_doc_asociado], 
            T.Fk_almacen2 AS [V_LibrosMovimientosEntradasPendientes.Fk_almacen2], 
            T.Silicie_diferencia_menos AS [V_LibrosMovimientosEntradasPendientes.Silicie_diferencia_menos], 
            T.Silicie_tipo_movimiento AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_movimiento], 
            T.Silicie_tipo_operacion AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_operacion], 
            T.Silicie_tipo_justificante AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_justificante], 
            T.Silicie_tipo_asiento AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_asiento], 
            T.Silicie_tipo_envase AS [V_LibrosMovimientosEntradasPendientes.Silicie_tipo_envase], 
            T.Silicie_regimen_fiscal AS [V_LibrosMovimientosEntradasPendientes.Silicie_regimen_fiscal], 
            T.Fk_art_solrelor AS [V_LibrosMovimientosEntradasPendientes.Fk_art_solrelor], 
            T.Silicie_num_operacion AS [V_LibrosMovimientosEntradasPendientes.Silicie_num_operacion], 
            T.Id_doc_asociado AS [V_LibrosMovimientosEntradasPendientes.Id_doc_asociado], 
            T.Cantidad_pendiente AS [V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente], 
            True AS _from0
        FROM Entities.V_LibrosMovimientosEntradasPendientes AS T
    ) AS T1");
    
            // The key is a store-side extent, so this is the update view that runs the other way
            // from GetView1177. It reads the conceptual set
            // Entities.V_LibrosMovimientosEntradasPendientes and builds rows of the store type
            // SolrelorModel.Store.V_LibrosMovimientosEntradasPendientes. Swapping the key for the
            // conceptual name would register this text as the wrong direction of the mapping.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosMovimientosEntradasPendientes", builder.ToString());
        }
    }
}
