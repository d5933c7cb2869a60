#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        private System.Collections.Generic.KeyValuePair<string, string> GetView1160()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(9580);
            stringBuilder.Append(@"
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
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_LibrosMovimientosEntradasPendientes", stringBuilder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1161()
        {
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(9593);
            stringBuilder.Append(@"
    SELECT VALUE -- Constructing V_LibrosMovimientosEntradasPendientes
        [SolrelorModel.V_LibrosMovimientosEntradasPendientes](T1.[V_LibrosMovimientosEntradasPendientes.Id], T1.[V_LibrosMovimientosEntradasPendientes.Fk_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Fk_libro], T1.[V_LibrosMovimientosEntradasPendientes.Orden], T1.[V_LibrosMovimientosEntradasPendientes.Fecha], T1.[V_LibrosMovimientosEntradasPendientes.Fk_clase_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_acomp], T1.[V_LibrosMovimientosEntradasPendientes.Numero_control_validacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_persona], T1.[V_LibrosMovimientosEntradasPendientes.Fk_municipio], T1.[V_LibrosMovimientosEntradasPendientes.Municipio_descripcion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_denom_origen], T1.[V_LibrosMovimientosEntradasPendientes.Fk_color], T1.[V_LibrosMovimientosEntradasPendientes.Fk_variedad], T1.[V_LibrosMovimientosEntradasPendientes.Anyada], T1.[V_LibrosMovimientosEntradasPendientes.Grado_adquirido], T1.[V_LibrosMovimientosEntradasPendientes.Grado_total], T1.[V_LibrosMovimientosEntradasPendientes.Fk_zona_vinicola], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_entrada], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen], T1.[V_LibrosMovimientosEntradasPendientes.Acidez_total], T1.[V_LibrosMovimientosEntradasPendientes.Hierro_calcio], T1.[V_LibrosMovimientosEntradasPendientes.Dosis], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_mermas], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_final], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_Posos], T1.[V_LibrosMovimientosEntradasPendientes.Otros], T1.[V_LibrosMovimientosEntradasPendientes.Numero_registro], T1.[V_LibrosMovimientosEntradasPendientes.Lote], T1.[V_LibrosMovimientosEntradasPendientes.Capacidad_unitaria], T1.[V_LibrosMovimientosEntradasPendientes.Numero_botellas], T1.[V_LibrosMovimientosEntradasPendientes.Fecha_cualificacion], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_certificacion], T1.[V_LibrosMovimientosEntradasPendientes.Tipo_prod_azucar_resifual], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_practica], T1.[V_LibrosMovimientosEntradasPendientes.Fk_id_origen], T1.[V_LibrosMovimientosEntradasPendientes.E_S], T1.[V_LibrosMovimientosEntradasPendientes.Linea], T1.[V_LibrosMovimientosEntradasPendientes.Fk_categoria], T1.[V_LibrosMovimientosEntradasPendientes.Fk_manipulacion], T1.[V_LibrosMovimientosEntradasPendientes.Fk_formato], T1.[V_LibrosMovimientosEntradasPendientes.Fk_tipo_producto], T1.[V_LibrosMovimientosEntradasPendientes.Fk_campaña], T1.[V_LibrosMovimientosEntradasPendientes.Descualificado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_centro], T1.[V_LibrosMovimientosEntradasPendientes.Serie_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Numero_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.SerieTipoDoc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Linea_doc_asociado], T1.[V_LibrosMovimientosEntradasPendientes.Fk_almacen2], T1.[V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_diferencia_menos], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_movimiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_justificante], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_asiento], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_tipo_envase], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_regimen_fiscal], T1.[V_LibrosMovimientosEntradasPendientes.Fk_art_solrelor], T1.[V_LibrosMovimientosEntradasPendientes.Silicie_num_operacion], T1.[V_LibrosMovimientosEntradasPendientes.Id_doc_asociado])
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
            T.Cantidad_pendiente AS [V_LibrosMovimientosEntradasPendientes.Cantidad_pendiente], 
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
            True AS _from0
        FROM SolrelorModelStoreContainer.V_LibrosMovimientosEntradasPendientes AS T
    ) AS T1");
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_LibrosMovimientosEntradasPendientes", stringBuilder.ToString());
        }
        private System.Collections.Generic.KeyValuePair<string, string> GetView1162()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_AlbCompraPrevio", @"
    SELECT VALUE -- Constructing V_AlbCompraPrevio
        [SolrelorModel.Store.V_AlbCompraPrevio](T1.[V_AlbCompraPrevio.Codigo], T1.[V_AlbCompraPrevio.NombreCompleto], T1.[V_AlbCompraPrevio.Descripcion], T1.[V_AlbCompraPrevio.Nombre_proveedor], T1.[V_AlbCompraPrevio.Id], T1.[V_AlbCompraPrevio.Fecha_hora], T1.[V_AlbCompraPrevio.Fk_proveedor], T1.[V_AlbCompraPrevio.Fk_persona], T1.[V_AlbCompraPrevio.Observaciones], T1.[V_AlbCompraPrevio.Estado], T1.[V_AlbCompraPrevio.Tramitar], T1.[V_AlbCompraPrevio.Pedido_proveedor], T1.[V_AlbCompraPrevio.Fk_empresa], T1.[V_AlbCompraPrevio.Serie_pedido], T1.[V_AlbCompraPrevio.Numero_pedido], T1.[V_AlbCompraPrevio.Estado_descripcion])
    FROM (
        SELECT 
            T.Codigo AS [V_AlbCompraPrevio.Codigo], 
            T.NombreCompleto AS [V_AlbCompraPrevio.NombreCompleto], 
            T.Descripcion AS [V_AlbCompraPrevio.Descripcion], 
            T.Nombre_proveedor AS [V_AlbCompraPrevio.Nombre_proveedor], 
            T.Id AS [V_AlbCompraPrevio.Id], 
            T.Fecha_hora AS [V_AlbCompraPrevio.Fecha_hora], 
            T.Fk_proveedor AS [V_AlbCompraPrevio.Fk_proveedor], 
            T.Fk_persona AS [V_AlbCompraPrevio.Fk_persona], 
            T.Observaciones AS [V_AlbCompraPrevio.Observaciones], 
            T.Estado AS [V_AlbCompraPrevio.Estado], 
            T.Tramitar AS [V_AlbCompraPrevio.Tramitar], 
            T.Pedido_proveedor AS [V_AlbCompraPrevio.Pedido_proveedor], 
            T.Fk_empresa AS [V_AlbCompraPrevio.Fk_empresa], 
            T.Serie_pedido AS [V_AlbCompraPrevio.Serie_pedido], 
            T.Numero_pedido AS [V_AlbCompraPrevio.Numero_pedido], 
            T.Estado_descripcion AS [V_AlbCompraPrevio.Estado_descripcion], 
            True AS _from0
        FROM Entities.V_AlbCompraPrevio AS T
    ) AS T1");
        }
    }
}

#pragma warning restore 1591
