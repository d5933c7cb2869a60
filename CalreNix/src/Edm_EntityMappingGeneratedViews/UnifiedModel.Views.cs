/*
 * Supplies ready-made Entity SQL mapping text for one entity set, V_LibrosMovimientos, which
 * exists both as a store set in SolrelorModelStoreContainer and as a conceptual set in Entities.
 * GetView1044 builds store-type rows from the conceptual entities, and GetView1045 builds
 * conceptual entities from the store rows, so together they cover both directions of a one-to-one
 * column mapping. Each method fills a StringBuilder with a single verbatim literal and returns it
 * paired with the full name of the set that the view produces. The two methods share no state and
 * can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Data.Common;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Collections.Generic;
    
    /// <summary>
    /// The class representing all of the pre-generated views that may be used in entity queries and LINQ queries
    /// for the specified extent or an extent in an extent list.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Constructs the <see cref="KeyValuePair{String,String}"/> with QueryView and extent identity for the pre-generated view
        /// for the SolrelorModelStoreContainer.V_LibrosMovimientos entity set.
        /// </summary>
        private KeyValuePair<string, string> GetView1044()
        {
            // The capacity given here is only a starting size for the buffer. StringBuilder grows
            // on its own when the appended text is longer, so a figure that no longer fits after
            // the query is edited costs an extra reallocation, not truncated text. Each call
            // creates a fresh local builder, so repeated calls never see text left from an earlier
            // call and always return equal strings.
            System.Text.StringBuilder queryViewText = new System.Text.StringBuilder(9374);
            // Builds one SolrelorModel.Store.V_LibrosMovimientos row for each entity in
            // Entities.V_LibrosMovimientos. Every property is copied straight across with no
            // filter, join or conversion, so an empty conceptual set gives no rows and null values
            // stay null. The inner SELECT renames each property to a dotted alias, and every alias
            // is bracketed so the dot is not read as member access. The outer constructor fills
            // the store type by position, so its arguments follow the store column order:
            // Id_doc_asociado comes after Linea_doc_asociado, and Silicie_regimen_fiscal comes
            // before Silicie_unidad_medida. Each name in the constructor must match an inner alias
            // exactly.
            queryViewText.Append(@"
    SELECT VALUE -- Constructing V_LibrosMovimientos
        [SolrelorModel.Store.V_LibrosMovimientos](T1.[V_LibrosMovimientos.Id], T1.[V_LibrosMovimientos.Fk_centro], T1.[V_LibrosMovimientos.Fk_movimiento], T1.[V_LibrosMovimientos.Fk_tipo_movimiento], T1.[V_LibrosMovimientos.Desc_tipo_movimiento], T1.[V_LibrosMovimientos.Fk_libro], T1.[V_LibrosMovimientos.Desc_libro], T1.[V_LibrosMovimientos.Orden], T1.[V_LibrosMovimientos.Fecha], T1.[V_LibrosMovimientos.Fk_clase_doc_acomp], T1.[V_LibrosMovimientos.Desc_clase_doc_acomp], T1.[V_LibrosMovimientos.Fecha_doc_acomp], T1.[V_LibrosMovimientos.Numero_doc_acomp], T1.[V_LibrosMovimientos.Numero_control_validacion], T1.[V_LibrosMovimientos.Fk_persona], T1.[V_LibrosMovimientos.NombreCompleto], T1.[V_LibrosMovimientos.Fk_municipio], T1.[V_LibrosMovimientos.Municipio_descripcion], T1.[V_LibrosMovimientos.Fk_denom_origen], T1.[V_LibrosMovimientos.Desc_denom_origen], T1.[V_LibrosMovimientos.Fk_color], T1.[V_LibrosMovimientos.Desc_color], T1.[V_LibrosMovimientos.Fk_variedad], T1.[V_LibrosMovimientos.Desc_variedad], T1.[V_LibrosMovimientos.Anyada], T1.[V_LibrosMovimientos.Grado_adquirido], T1.[V_LibrosMovimientos.Grado_total], T1.[V_LibrosMovimientos.Fk_zona_vinicola], T1.[V_LibrosMovimientos.Fk_almacen], T1.[V_LibrosMovimientos.Desc_almacen], T1.[V_LibrosMovimientos.Acidez_total], T1.[V_LibrosMovimientos.Hierro_calcio], T1.[V_LibrosMovimientos.Dosis], T1.[V_LibrosMovimientos.Cantidad_entrada], T1.[V_LibrosMovimientos.Cantidad_mermas], T1.[V_LibrosMovimientos.Cantidad_Posos], T1.[V_LibrosMovimientos.Cantidad_final], T1.[V_LibrosMovimientos.Otros], T1.[V_LibrosMovimientos.Numero_registro], T1.[V_LibrosMovimientos.Lote], T1.[V_LibrosMovimientos.Capacidad_unitaria], T1.[V_LibrosMovimientos.Numero_botellas], T1.[V_LibrosMovimientos.Fecha_cualificacion], T1.[V_LibrosMovimientos.Descualificado], T1.[V_LibrosMovimientos.Numero_doc_certificacion], T1.[V_LibrosMovimientos.Tipo_prod_azucar_resifual], T1.[V_LibrosMovimientos.Fk_tipo_practica], T1.[V_LibrosMovimientos.Desc_tipo_practica], T1.[V_LibrosMovimientos.Fk_id_origen], T1.[V_LibrosMovimientos.E_S], T1.[V_LibrosMovimientos.Linea], T1.[V_LibrosMovimientos.Fk_categoria], T1.[V_LibrosMovimientos.Desc_categoria], T1.[V_LibrosMovimientos.Fk_tipo_producto], T1.[V_LibrosMovimientos.Desc_tipo_producto], T1.[V_LibrosMovimientos.Fk_manipulacion], T1.[V_LibrosMovimientos.Fk_formato], T1.[V_LibrosMovimientos.Desc_formato], T1.[V_LibrosMovimientos.Fk_campaña], T1.[V_LibrosMovimientos.Desc_manipulaciones], T1.[V_LibrosMovimientos.Desc_zona_vinicola], T1.[V_LibrosMovimientos.SerieTipoDoc_asociado], T1.[V_LibrosMovimientos.Serie_doc_asociado], T1.[V_LibrosMovimientos.Numero_doc_asociado], T1.[V_LibrosMovimientos.Linea_doc_asociado], T1.[V_LibrosMovimientos.Id_doc_asociado], T1.[V_LibrosMovimientos.Silicie_diferencia_menos], T1.[V_LibrosMovimientos.Silicie_tipo_movimiento], T1.[V_LibrosMovimientos.Silicie_tipo_operacion], T1.[V_LibrosMovimientos.Silicie_tipo_justificante], T1.[V_LibrosMovimientos.Silicie_tipo_asiento], T1.[V_LibrosMovimientos.Silicie_clave_producto], T1.[V_LibrosMovimientos.Silicie_epigrafe_producto], T1.[V_LibrosMovimientos.Silicie_tipo_envase], T1.[V_LibrosMovimientos.Silicie_regimen_fiscal], T1.[V_LibrosMovimientos.Silicie_unidad_medida], T1.[V_LibrosMovimientos.Tipo_identificacion], T1.[V_LibrosMovimientos.Fk_art_solrelor], T1.[V_LibrosMovimientos.Silicie_num_operacion])
    FROM (
        SELECT 
            T.Id AS [V_LibrosMovimientos.Id], 
            T.Fk_centro AS [V_LibrosMovimientos.Fk_centro], 
            T.Fk_movimiento AS [V_LibrosMovimientos.Fk_movimiento], 
            T.Fk_tipo_movimiento AS [V_LibrosMovimientos.Fk_tipo_movimiento], 
            T.Desc_tipo_movimiento AS [V_LibrosMovimientos.Desc_tipo_movimiento], 
            T.Fk_libro AS [V_LibrosMovimientos.Fk_libro], 
            T.Desc_libro AS [V_LibrosMovimientos.Desc_libro], 
            T.Orden AS [V_LibrosMovimientos.Orden], 
            T.Fecha AS [V_LibrosMovimientos.Fecha], 
            T.Fk_clase_doc_acomp AS [V_LibrosMovimientos.Fk_clase_doc_acomp], 
            T.Desc_clase_doc_acomp AS [V_LibrosMovimientos.Desc_clase_doc_acomp], 
            T.Fecha_doc_acomp AS [V_LibrosMovimientos.Fecha_doc_acomp], 
            T.Numero_doc_acomp AS [V_LibrosMovimientos.Numero_doc_acomp], 
            T.Numero_control_validacion AS [V_LibrosMovimientos.Numero_control_validacion], 
            T.Fk_persona AS [V_LibrosMovimientos.Fk_persona], 
            T.NombreCompleto AS [V_LibrosMovimientos.NombreCompleto], 
            T.Fk_municipio AS [V_LibrosMovimientos.Fk_municipio], 
            T.Municipio_descripcion AS [V_LibrosMovimientos.Municipio_descripcion], 
            T.Fk_denom_origen AS [V_LibrosMovimientos.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosMovimientos.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosMovimientos.Fk_color], 
            T.Desc_color AS [V_LibrosMovimientos.Desc_color], 
            T.Fk_variedad AS [V_LibrosMovimientos.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosMovimientos.Desc_variedad], 
            T.Anyada AS [V_LibrosMovimientos.Anyada], 
            T.Grado_adquirido AS [V_LibrosMovimientos.Grado_adquirido], 
            T.Grado_total AS [V_LibrosMovimientos.Grado_total], 
            T.Fk_zona_vinicola AS [V_LibrosMovimientos.Fk_zona_vinicola], 
            T.Fk_almacen AS [V_LibrosMovimientos.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosMovimientos.Desc_almacen], 
            T.Acidez_total AS [V_LibrosMovimientos.Acidez_total], 
            T.Hierro_calcio AS [V_LibrosMovimientos.Hierro_calcio], 
            T.Dosis AS [V_LibrosMovimientos.Dosis], 
            T.Cantidad_entrada AS [V_LibrosMovimientos.Cantidad_entrada], 
            T.Cantidad_mermas AS [V_LibrosMovimientos.Cantidad_mermas], 
            T.Cantidad_Posos AS [V_LibrosMovimientos.Cantidad_Posos], 
            T.Cantidad_final AS [V_LibrosMovimientos.Cantidad_final], 
            T.Otros AS [V_LibrosMovimientos.Otros], 
            T.Numero_registro AS [V_LibrosMovimientos.Numero_registro], 
            T.Lote AS [V_LibrosMovimientos.Lote], 
            T.Capacidad_unitaria AS [V_LibrosMovimientos.Capacidad_unitaria], 
            T.Numero_botellas AS [V_LibrosMovimientos.Numero_botellas], 
            T.Fecha_cualificacion AS [V_LibrosMovimientos.Fecha_cualificacion], 
            T.Descualificado AS [V_LibrosMovimientos.Descualificado], 
            T.Numero_doc_certificacion AS [V_LibrosMovimientos.Numero_doc_certificacion], 
            T.Tipo_prod_azucar_resifual AS [V_LibrosMovimientos.Tipo_prod_azucar_resifual], 
            T.Fk_tipo_practica AS [V_LibrosMovimientos.Fk_tipo_practica], 
            T.Desc_tipo_practica AS [V_LibrosMovimientos.Desc_tipo_practica], 
            T.Fk_id_origen AS [V_LibrosMovimientos.Fk_id_origen], 
            T.E_S AS [V_LibrosMovimientos.E_S], 
            T.Linea AS [V_LibrosMovimientos.Linea], 
            T.Fk_categoria AS [V_LibrosMovimientos.Fk_categoria], 
            T.Desc_categoria AS [V_LibrosMovimientos.Desc_categoria], 
            T.Fk_tipo_producto AS [V_LibrosMovimientos.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosMovimientos.Desc_tipo_producto], 
            T.Fk_manipulacion AS [V_LibrosMovimientos.Fk_manipulacion], 
            T.Fk_formato AS [V_LibrosMovimientos.Fk_formato], 
            T.Desc_formato AS [V_LibrosMovimientos.Desc_formato], 
            T.[Fk_campaña] AS [V_LibrosMovimientos.Fk_campaña], 
            T.Desc_manipulaciones AS [V_LibrosMovimientos.Desc_manipulaciones], 
            T.Desc_zona_vinicola AS [V_LibrosMovimientos.Desc_zona_vinicola], 
            T.SerieTipoDoc_asociado AS [V_LibrosMovimientos.SerieTipoDoc_asociado], 
            T.Serie_doc_asociado AS [V_LibrosMovimientos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_LibrosMovimientos.Numero_doc_asociado], 
            T.Linea_doc_asociado AS [V_LibrosMovimientos.Linea_doc_asociado], 
            T.Id_doc_asociado AS [V_LibrosMovimientos.Id_doc_asociado], 
            T.Silicie_diferencia_menos AS [V_LibrosMovimientos.Silicie_diferencia_menos], 
            T.Silicie_tipo_movimiento AS [V_LibrosMovimientos.Silicie_tipo_movimiento], 
            T.Silicie_tipo_operacion AS [V_LibrosMovimientos.Silicie_tipo_operacion], 
            T.Silicie_tipo_justificante AS [V_LibrosMovimientos.Silicie_tipo_justificante], 
            T.Silicie_tipo_asiento AS [V_LibrosMovimientos.Silicie_tipo_asiento], 
            T.Silicie_clave_producto AS [V_LibrosMovimientos.Silicie_clave_producto], 
            T.Silicie_epigrafe_producto AS [V_LibrosMovimientos.Silicie_epigrafe_producto], 
            T.Silicie_tipo_envase AS [V_LibrosMovimientos.Silicie_tipo_envase], 
            T.Silicie_regimen_fiscal AS [V_LibrosMovimientos.Silicie_regimen_fiscal], 
            T.Silicie_unidad_medida AS [V_LibrosMovimientos.Silicie_unidad_medida], 
            T.Tipo_identificacion AS [V_LibrosMovimientos.Tipo_identificacion], 
            T.Fk_art_solrelor AS [V_LibrosMovimientos.Fk_art_solrelor], 
            T.Silicie_num_operacion AS [V_LibrosMovimientos.Silicie_num_operacion], 
            True AS _from0
        FROM Entities.V_LibrosMovimientos AS T
    ) AS T1");
    
            // The key names the set this view produces, in the form container then set, joined by
            // a dot. The FROM clause above reads the opposite side, Entities. The key is the only
            // part of the returned pair that says which set the text belongs to, so it must match
            // the store container and set names exactly. ToString produces the final string from
            // the builder's contents, and the builder goes out of scope when the method returns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosMovimientos", queryViewText.ToString());
        }
    
        /// <summary>
        /// Constructs the <see cref="KeyValuePair{String,String}"/> with QueryView and extent identity for the pre-generated view
        /// for the Entities.V_LibrosMovimientos entity set.
        /// </summary>
        private KeyValuePair<string, string> GetView1045()
        {
            // The inner SELECT below reads SolrelorModelStoreContainer.V_LibrosMovimientos, the
            // set that GetView1044 produces. Because both views pass every column through
            // unchanged and match them by alias name, the pair forms a round trip. For example, an
            // entity with Id 7 and a null Fk_campaña becomes a store row with Id 7 and a null
            // Fk_campaña, and this view rebuilds an entity with those same values. As in
            // GetView1044, the capacity is only a starting size and need not relate to the other
            // method's figure.
            System.Text.StringBuilder queryViewText = new System.Text.StringBuilder(9387);
            // This is the query view. It builds each conceptual V_LibrosMovimientos from the store
            // set of the same name, one entity per row, with no filter, join or conversion, so an
            // empty store view yields no entities and null columns reach the entity unchanged. The
            // type constructor takes its arguments by position, not by alias, so their order must
            // follow the property order declared for SolrelorModel.V_LibrosMovimientos. Here
            // Id_doc_asociado comes last and Silicie_regimen_fiscal follows Tipo_identificacion,
            // unlike the store order in the other view. Reordering this list or the model's
            // properties without the other puts values into the wrong properties, or is rejected
            // when the types disagree.
            queryViewText.Append(@"
    SELECT VALUE -- Constructing V_LibrosMovimientos
        [SolrelorModel.V_LibrosMovimientos](T1.[V_LibrosMovimientos.Id], T1.[V_LibrosMovimientos.Fk_centro], T1.[V_LibrosMovimientos.Fk_movimiento], T1.[V_LibrosMovimientos.Fk_tipo_movimiento], T1.[V_LibrosMovimientos.Desc_tipo_movimiento], T1.[V_LibrosMovimientos.Fk_libro], T1.[V_LibrosMovimientos.Desc_libro], T1.[V_LibrosMovimientos.Orden], T1.[V_LibrosMovimientos.Fecha], T1.[V_LibrosMovimientos.Fk_clase_doc_acomp], T1.[V_LibrosMovimientos.Desc_clase_doc_acomp], T1.[V_LibrosMovimientos.Fecha_doc_acomp], T1.[V_LibrosMovimientos.Numero_doc_acomp], T1.[V_LibrosMovimientos.Numero_control_validacion], T1.[V_LibrosMovimientos.Fk_persona], T1.[V_LibrosMovimientos.NombreCompleto], T1.[V_LibrosMovimientos.Fk_municipio], T1.[V_LibrosMovimientos.Municipio_descripcion], T1.[V_LibrosMovimientos.Fk_denom_origen], T1.[V_LibrosMovimientos.Desc_denom_origen], T1.[V_LibrosMovimientos.Fk_color], T1.[V_LibrosMovimientos.Desc_color], T1.[V_LibrosMovimientos.Fk_variedad], T1.[V_LibrosMovimientos.Desc_variedad], T1.[V_LibrosMovimientos.Anyada], T1.[V_LibrosMovimientos.Grado_adquirido], T1.[V_LibrosMovimientos.Grado_total], T1.[V_LibrosMovimientos.Fk_zona_vinicola], T1.[V_LibrosMovimientos.Fk_almacen], T1.[V_LibrosMovimientos.Desc_almacen], T1.[V_LibrosMovimientos.Acidez_total], T1.[V_LibrosMovimientos.Hierro_calcio], T1.[V_LibrosMovimientos.Dosis], T1.[V_LibrosMovimientos.Cantidad_entrada], T1.[V_LibrosMovimientos.Cantidad_mermas], T1.[V_LibrosMovimientos.Cantidad_Posos], T1.[V_LibrosMovimientos.Cantidad_final], T1.[V_LibrosMovimientos.Otros], T1.[V_LibrosMovimientos.Numero_registro], T1.[V_LibrosMovimientos.Lote], T1.[V_LibrosMovimientos.Capacidad_unitaria], T1.[V_LibrosMovimientos.Numero_botellas], T1.[V_LibrosMovimientos.Fecha_cualificacion], T1.[V_LibrosMovimientos.Descualificado], T1.[V_LibrosMovimientos.Numero_doc_certificacion], T1.[V_LibrosMovimientos.Tipo_prod_azucar_resifual], T1.[V_LibrosMovimientos.Fk_tipo_practica], T1.[V_LibrosMovimientos.Desc_tipo_practica], T1.[V_LibrosMovimientos.Fk_id_origen], T1.[V_LibrosMovimientos.E_S], T1.[V_LibrosMovimientos.Linea], T1.[V_LibrosMovimientos.Fk_categoria], T1.[V_LibrosMovimientos.Desc_categoria], T1.[V_LibrosMovimientos.Fk_tipo_producto], T1.[V_LibrosMovimientos.Desc_tipo_producto], T1.[V_LibrosMovimientos.Fk_manipulacion], T1.[V_LibrosMovimientos.Fk_formato], T1.[V_LibrosMovimientos.Desc_formato], T1.[V_LibrosMovimientos.Fk_campaña], T1.[V_LibrosMovimientos.Desc_manipulaciones], T1.[V_LibrosMovimientos.Desc_zona_vinicola], T1.[V_LibrosMovimientos.SerieTipoDoc_asociado], T1.[V_LibrosMovimientos.Serie_doc_asociado], T1.[V_LibrosMovimientos.Numero_doc_asociado], T1.[V_LibrosMovimientos.Linea_doc_asociado], T1.[V_LibrosMovimientos.Silicie_diferencia_menos], T1.[V_LibrosMovimientos.Silicie_tipo_movimiento], T1.[V_LibrosMovimientos.Silicie_tipo_operacion], T1.[V_LibrosMovimientos.Silicie_tipo_justificante], T1.[V_LibrosMovimientos.Silicie_tipo_asiento], T1.[V_LibrosMovimientos.Silicie_clave_producto], T1.[V_LibrosMovimientos.Silicie_epigrafe_producto], T1.[V_LibrosMovimientos.Silicie_tipo_envase], T1.[V_LibrosMovimientos.Silicie_unidad_medida], T1.[V_LibrosMovimientos.Tipo_identificacion], T1.[V_LibrosMovimientos.Silicie_regimen_fiscal], T1.[V_LibrosMovimientos.Fk_art_solrelor], T1.[V_LibrosMovimientos.Silicie_num_operacion], T1.[V_LibrosMovimientos.Id_doc_asociado])
    FROM (
        SELECT 
            T.Id AS [V_LibrosMovimientos.Id], 
            T.Fk_centro AS [V_LibrosMovimientos.Fk_centro], 
            T.Fk_movimiento AS [V_LibrosMovimientos.Fk_movimiento], 
            T.Fk_tipo_movimiento AS [V_LibrosMovimientos.Fk_tipo_movimiento], 
            T.Desc_tipo_movimiento AS [V_LibrosMovimientos.Desc_tipo_movimiento], 
            T.Fk_libro AS [V_LibrosMovimientos.Fk_libro], 
            T.Desc_libro AS [V_LibrosMovimientos.Desc_libro], 
            T.Orden AS [V_LibrosMovimientos.Orden], 
            T.Fecha AS [V_LibrosMovimientos.Fecha], 
            T.Fk_clase_doc_acomp AS [V_LibrosMovimientos.Fk_clase_doc_acomp], 
            T.Desc_clase_doc_acomp AS [V_LibrosMovimientos.Desc_clase_doc_acomp], 
            T.Fecha_doc_acomp AS [V_LibrosMovimientos.Fecha_doc_acomp], 
            T.Numero_doc_acomp AS [V_LibrosMovimientos.Numero_doc_acomp], 
            T.Numero_control_validacion AS [V_LibrosMovimientos.Numero_control_validacion], 
            T.Fk_persona AS [V_LibrosMovimientos.Fk_persona], 
            T.NombreCompleto AS [V_LibrosMovimientos.NombreCompleto], 
            T.Fk_municipio AS [V_LibrosMovimientos.Fk_municipio], 
            T.Municipio_descripcion AS [V_LibrosMovimientos.Municipio_descripcion], 
            T.Fk_denom_origen AS [V_LibrosMovimientos.Fk_denom_origen], 
            T.Desc_denom_origen AS [V_LibrosMovimientos.Desc_denom_origen], 
            T.Fk_color AS [V_LibrosMovimientos.Fk_color], 
            T.Desc_color AS [V_LibrosMovimientos.Desc_color], 
            T.Fk_variedad AS [V_LibrosMovimientos.Fk_variedad], 
            T.Desc_variedad AS [V_LibrosMovimientos.Desc_variedad], 
            T.Anyada AS [V_LibrosMovimientos.Anyada], 
            T.Grado_adquirido AS [V_LibrosMovimientos.Grado_adquirido], 
            T.Grado_total AS [V_LibrosMovimientos.Grado_total], 
            T.Fk_zona_vinicola AS [V_LibrosMovimientos.Fk_zona_vinicola], 
            T.Fk_almacen AS [V_LibrosMovimientos.Fk_almacen], 
            T.Desc_almacen AS [V_LibrosMovimientos.Desc_almacen], 
            T.Acidez_total AS [V_LibrosMovimientos.Acidez_total], 
            T.Hierro_calcio AS [V_LibrosMovimientos.Hierro_calcio], 
            T.Dosis AS [V_LibrosMovimientos.Dosis], 
            T.Cantidad_entrada AS [V_LibrosMovimientos.Cantidad_entrada], 
            T.Cantidad_mermas AS [V_LibrosMovimientos.Cantidad_mermas], 
            T.Cantidad_Posos AS [V_LibrosMovimientos.Cantidad_Posos], 
            T.Cantidad_final AS [V_LibrosMovimientos.Cantidad_final], 
            T.Otros AS [V_LibrosMovimientos.Otros], 
            T.Numero_registro AS [V_LibrosMovimientos.Numero_registro], 
            T.Lote AS [V_LibrosMovimientos.Lote], 
            T.Capacidad_unitaria AS [V_LibrosMovimientos.Capacidad_unitaria], 
            T.Numero_botellas AS [V_LibrosMovimientos.Numero_botellas], 
            T.Fecha_cualificacion AS [V_LibrosMovimientos.Fecha_cualificacion], 
            T.Descualificado AS [V_LibrosMovimientos.Descualificado], 
            T.Numero_doc_certificacion AS [V_LibrosMovimientos.Numero_doc_certificacion], 
            T.Tipo_prod_azucar_resifual AS [V_LibrosMovimientos.Tipo_prod_azucar_resifual], 
            T.Fk_tipo_practica AS [V_LibrosMovimientos.Fk_tipo_practica], 
            T.Desc_tipo_practica AS [V_LibrosMovimientos.Desc_tipo_practica], 
            T.Fk_id_origen AS [V_LibrosMovimientos.Fk_id_origen], 
            T.E_S AS [V_LibrosMovimientos.E_S], 
            T.Linea AS [V_LibrosMovimientos.Linea], 
            T.Fk_categoria AS [V_LibrosMovimientos.Fk_categoria], 
            T.Desc_categoria AS [V_LibrosMovimientos.Desc_categoria], 
            T.Fk_tipo_producto AS [V_LibrosMovimientos.Fk_tipo_producto], 
            T.Desc_tipo_producto AS [V_LibrosMovimientos.Desc_tipo_producto], 
            T.Fk_manipulacion AS [V_LibrosMovimientos.Fk_manipulacion], 
            T.Fk_formato AS [V_LibrosMovimientos.Fk_formato], 
            T.Desc_formato AS [V_LibrosMovimientos.Desc_formato], 
            T.[Fk_campaña] AS [V_LibrosMovimientos.Fk_campaña], 
            T.Desc_manipulaciones AS [V_LibrosMovimientos.Desc_manipulaciones], 
            T.Desc_zona_vinicola AS [V_LibrosMovimientos.Desc_zona_vinicola], 
            T.SerieTipoDoc_asociado AS [V_LibrosMovimientos.SerieTipoDoc_asociado], 
            T.Serie_doc_asociado AS [V_LibrosMovimientos.Serie_doc_asociado], 
            T.Numero_doc_asociado AS [V_LibrosMovimientos.Numero_doc_asociado], 
            T.Linea_doc_asociado AS [V_LibrosMovimientos.Linea_doc_asociado], 
            T.Silicie_diferencia_menos AS [V_LibrosMovimientos.Silicie_diferencia_menos], 
            T.Silicie_tipo_movimiento AS [V_LibrosMovimientos.Silicie_tipo_movimiento], 
            T.Silicie_tipo_operacion AS [V_LibrosMovimientos.Silicie_tipo_operacion], 
            T.Silicie_tipo_justificante AS [V_LibrosMovimientos.Silicie_tipo_justificante], 
            T.Silicie_tipo_asiento AS [V_LibrosMovimientos.Silicie_tipo_asiento], 
            T.Silicie_clave_producto AS [V_LibrosMovimientos.Silicie_clave_producto], 
            T.Silicie_epigrafe_producto AS [V_LibrosMovimientos.Silicie_epigrafe_producto], 
            T.Silicie_tipo_envase AS [V_LibrosMovimientos.Silicie_tipo_envase], 
            T.Silicie_unidad_medida AS [V_LibrosMovimientos.Silicie_unidad_medida], 
            T.Tipo_identificacion AS [V_LibrosMovimientos.Tipo_identificacion], 
            T.Silicie_regimen_fiscal AS [V_LibrosMovimientos.Silicie_regimen_fiscal], 
            T.Fk_art_solrelor AS [V_LibrosMovimientos.Fk_art_solrelor], 
            T.Silicie_num_operacion AS [V_LibrosMovimientos.Silicie_num_operacion], 
            T.Id_doc_asociado AS [V_LibrosMovimientos.Id_doc_asociado], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LibrosMovimientos AS T
    ) AS T1");
    
            // This view is keyed by Entities.V_LibrosMovimientos, the conceptual set it builds,
            // while GetView1044 is keyed by the store set. Swapping the two keys would pair each
            // set with text that constructs the other set's type. If the set or its container is
            // renamed, this key, the type named after SELECT VALUE, and the FROM clause in
            // GetView1044 must all change together, since each spells out the same names
            // independently.
            return new KeyValuePair<string, string>("Entities.V_LibrosMovimientos", queryViewText.ToString());
        }
    }
}
