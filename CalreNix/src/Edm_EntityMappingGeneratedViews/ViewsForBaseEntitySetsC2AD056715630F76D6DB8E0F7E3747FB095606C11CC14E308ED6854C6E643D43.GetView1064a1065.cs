/*
 * Supplies pre-built Entity Framework mapping views for one pair of extents, so the framework can
 * use these Entity SQL strings instead of building the views itself when the model loads.
 * GetView1065 maps reads: it takes rows of the store set
 * SolrelorModelStoreContainer.V_LibrosMovimientos and constructs SolrelorModel.V_LibrosMovimientos
 * entities for the conceptual set Entities.V_LibrosMovimientos. GetView1064 goes the other way and
 * turns conceptual entities back into store rows. Neither method keeps state; each returns a fixed
 * pair of extent name and query text. The two views copy the same fields in opposite directions,
 * so they must change together whenever the mapping changes.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Data.Mapping;

    /// <summary>
    /// A class representing mapping views for storage entity sets and association sets in the container 'SolrelorModelStoreContainer'.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the update view for the store extent. Its key,
        /// SolrelorModelStoreContainer.V_LibrosMovimientos, names the store set being produced, and
        /// its query reads the conceptual set Entities.V_LibrosMovimientos. Each property is copied
        /// unchanged, with no filter, join or computed value. Every conceptual entity therefore
        /// yields exactly one store row, an empty set yields no rows, and null values pass through
        /// as they are.
        /// </summary>
        private KeyValuePair<String, String> GetView1064()
        {
            // The inner SELECT renames each column of T to a dotted alias such as
            // V_LibrosMovimientos.Id, and the outer SELECT VALUE passes those aliases to the store
            // type's constructor. Entity SQL matches constructor arguments by position, so their
            // order must follow the property order of SolrelorModel.Store.V_LibrosMovimientos. In
            // this type, Id_doc_asociado follows Linea_doc_asociado and Silicie_regimen_fiscal
            // comes before Silicie_unidad_medida. Swapping two arguments of the same type would
            // silently put values in the wrong columns, and swapping arguments of different types
            // would be rejected as a type mismatch. The _from0 column is always True and is not
            // passed to the constructor.
            return new KeyValuePair<String, String>(@"SolrelorModelStoreContainer.V_LibrosMovimientos",
@"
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
        }
        /// <summary>
        /// Builds the query view for the conceptual extent. Its key, Entities.V_LibrosMovimientos,
        /// names the entity set that model queries read, and its query draws straight from the
        /// store set SolrelorModelStoreContainer.V_LibrosMovimientos. As in GetView1064, there is
        /// no filter, so each store row becomes exactly one entity. Because fields are copied one
        /// by one, a column added to the mapping needs a matching entry both here and in
        /// GetView1064.
        /// </summary>
        private KeyValuePair<String, String> GetView1065()
        {
            // The constructor here is SolrelorModel.V_LibrosMovimientos, and its positional
            // arguments follow a different order from the store type. Silicie_unidad_medida and
            // Tipo_identificacion come before Silicie_regimen_fiscal, and Id_doc_asociado comes
            // last, after Silicie_num_operacion. The inner SELECT lists its aliases in the same
            // order, but only the outer argument order is bound to the type, because the inner
            // columns are referenced by alias. Fk_campaña is written as a bracketed identifier in
            // both views, and the name itself is unchanged.
            return new KeyValuePair<String, String>(@"Entities.V_LibrosMovimientos",
@"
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
        }
    }
}
