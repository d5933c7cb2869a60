#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Class containing view definitions for EntityContainer SolrelorModelStoreContainer.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : global::System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and reads no field, so every call returns an equal pair built from two
        /// verbatim literals. Nothing in the text is escaped, which is why the ñ in Fk_campaña and
        /// the bracketed dotted aliases reach the Entity SQL parser exactly as written. A double
        /// quote added to the query would have to be doubled. The text after -- on the SELECT VALUE
        /// line is an Entity SQL comment that runs to the end of that line, so the type constructor
        /// must stay on the line below it. The outer query picks each inner column by alias, so the
        /// inner SELECT's order does not affect the result.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1046()
        {
            // The key names the store extent, and the text builds store rows from
            // Entities.V_LibrosMovimientos. This is the direction used when conceptual entities
            // are turned back into rows of SolrelorModelStoreContainer.V_LibrosMovimientos. The 79
            // constructor arguments follow the store type's declared property order.
            // Id_doc_asociado sits at position 66, right after Linea_doc_asociado, and
            // Silicie_regimen_fiscal comes before Silicie_unidad_medida and Tipo_identificacion.
            // Each T1 reference must match an alias in the inner SELECT exactly, including the
            // brackets around the dotted names. Fk_campaña must keep its ñ and its bracketed form
            // in the inner column reference. A column added to either type needs three matching
            // edits in both views: a projection, an alias and a constructor argument in the right
            // position.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(
                @"SolrelorModelStoreContainer.V_LibrosMovimientos",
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
    ) AS T1"
            );
        }
        
        /// <summary>
        /// Builds conceptual SolrelorModel.V_LibrosMovimientos values from rows of the store extent
        /// and is keyed by Entities.V_LibrosMovimientos, so its source is the extent that
        /// GetView1046 defines. Its constructor takes the same 79 values, but in the conceptual
        /// type's order, which differs from the store order near the end. Id_doc_asociado moves
        /// from argument 66 to argument 79, and Silicie_regimen_fiscal comes after
        /// Tipo_identificacion instead of before Silicie_unidad_medida. For example,
        /// Silicie_diferencia_menos is argument 67 in the store constructor and argument 66 here,
        /// and Silicie_regimen_fiscal shifts from 75 to 76. Copying GetView1046's argument order
        /// here would pair values with the wrong properties.
        /// </summary>
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1047()
        {
            // The inner SELECT lists its projections in the same order as this constructor, ending
            // with T.Id_doc_asociado. That order does not bind anything, though: each value
            // reaches the constructor through its alias, and the alias must spell the T1 reference
            // exactly, dots and brackets included. The FROM clause names the store extent, so each
            // T.column here is a store column name, while in GetView1046 the same names refer to
            // conceptual properties. Fk_campaña is bracketed on the source side in both views.
            return new global::System.Collections.Generic.KeyValuePair<string, string>(
                @"Entities.V_LibrosMovimientos",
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
    ) AS T1"
            );
        }
        
    }
}
