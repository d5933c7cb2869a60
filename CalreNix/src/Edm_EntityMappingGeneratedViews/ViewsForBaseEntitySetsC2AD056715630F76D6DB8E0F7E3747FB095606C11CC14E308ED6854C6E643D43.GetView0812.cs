namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The different Sets of Views (SetIdentifier is the SetId for an entity set).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        #region Generated code
        /// <summary>
        /// Returns the CQT and view name for SetId: Alb_liq, QueryView: True, TypeName: SolrelorModel.Alb_liq, Qualifiers: []
        /// </summary>
        private System.Collections.Generic.KeyValuePair<System.String, System.String> GetView812 ()
        {
            // The 8170 passed to the builder is only an initial capacity, roughly the length of
            // the view text. If the text grows past it, the builder expands on its own, so editing
            // the query needs no change here for correctness. Keeping the capacity close to the
            // real length just avoids reallocating while the single Append runs.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(8170);
            // The constructor call builds SolrelorModel.Alb_liq from its arguments by position, not
            // by name. The order of the T1 columns in that list must match the property order of
            // the entity type in the conceptual model. Swapping two columns of the same type would
            // compile and load, but would quietly put values in the wrong properties. Each inner
            // alias, such as [Alb_liq.Serie], must match the name used in the outer list exactly,
            // or the query fails when the view is parsed. Fk_campaña is bracketed in the inner
            // select because its name has a non-ASCII letter. The other store columns are plain
            // identifiers and need no brackets. The constant column _from0 is selected but never
            // read by the outer constructor, so removing or renaming it does not change the built
            // object. Every store row maps to exactly one entity, with no filter and no join. So
            // an empty table gives an empty set, and a change to any column name or type in the
            // store or conceptual model means this text must be regenerated with it.
            builder.Append("\r\n" +
"    SELECT VALUE -- Constructing Alb_liq\r\n" +
"        [SolrelorModel.Alb_liq](T1.[Alb_liq.Serie], T1.[Alb_liq.Numero], T1.[Alb_liq.Fk_seccion], T1.[Alb_liq.Fk_campaña], T1.[Alb_liq.Fecha], T1.[Alb_liq.Fecha_operacion], T1.[Alb_liq.Hora_entrada], T1.[Alb_liq.Hora_salida], T1.[Alb_liq.Portador_codigo], T1.[Alb_liq.Portador_nif], T1.[Alb_liq.Portador_nombre], T1.[Alb_liq.Matricula], T1.[Alb_liq.Serie_doc_origen], T1.[Alb_liq.Doc_origen], T1.[Alb_liq.Observaciones], T1.[Alb_liq.Tipo_liq], T1.[Alb_liq.Centro], T1.[Alb_liq.Notas_internas], T1.[Alb_liq.Centro_trabajo], T1.[Alb_liq.Tarjeta_rvc_no_socios], T1.[Alb_liq.Aux_codigo], T1.[Alb_liq.Municipio_no_socios], T1.[Alb_liq.Fk_centro], T1.[Alb_liq.Fecha_cierre_inv], T1.[Alb_liq.Fk_transportista], T1.[Alb_liq.Fk_corredor], T1.[Alb_liq.Bloqueo], T1.[Alb_liq.Id], T1.[Alb_liq.Fecha_actualizacion_externa], T1.[Alb_liq.Socio2_codigo], T1.[Alb_liq.Safata], T1.[Alb_liq.Vector], T1.[Alb_liq.Fecha_safata], T1.[Alb_liq.Su_referencia], T1.[Alb_liq.Fecha_validacion], T1.[Alb_liq.Usuario_validacion], T1.[Alb_liq.Fecha_actualizacion_internet], T1.[Alb_liq.Fecha_consolidacion_inventario], T1.[Alb_liq.Fecha_cerrado], T1.[Alb_liq.Visto_web], T1.[Alb_liq.Tipo], T1.[Alb_liq.Fk_serie_padre], T1.[Alb_liq.Fk_numero_padre], T1.[Alb_liq.Fecha_validacion_cooperativa], T1.[Alb_liq.Fk_serie_variedad_pri], T1.[Alb_liq.Fk_numero_variedad_pri], T1.[Alb_liq.Fk_serie_variedad_ori], T1.[Alb_liq.Fk_numero_variedad_ori], T1.[Alb_liq.Fk_empresa], T1.[Alb_liq.Usuario_creacion], T1.[Alb_liq.Usuario_modificacion], T1.[Alb_liq.Fecha_creacion], T1.[Alb_liq.Fecha_modificacion], T1.[Alb_liq.Serie_safata], T1.[Alb_liq.Bascula], T1.[Alb_liq.Tipo_doc_asociado], T1.[Alb_liq.Serie_doc_asociado], T1.[Alb_liq.Numero_doc_asociado], T1.[Alb_liq.Id_filtro], T1.[Alb_liq.Fk_serie_liq_def], T1.[Alb_liq.Fk_numero_liq_def], T1.[Alb_liq.Provisional], T1.[Alb_liq.Volante_eco], T1.[Alb_liq.Volante_otros], T1.[Alb_liq.No_requiere_rend], T1.[Alb_liq.Contrato], T1.[Alb_liq.Matricula2], T1.[Alb_liq.Estado_desglose_albaranes], T1.[Alb_liq.Replica_serie], T1.[Alb_liq.Replica_numero], T1.[Alb_liq.Socio_doc_origen], T1.[Alb_liq.Asociacion_compra], T1.[Alb_liq.Venta_deposito_serie], T1.[Alb_liq.Venta_deposito_numero], T1.[Alb_liq.Venta_deposito_seccion_albaran], T1.[Alb_liq.Venta_deposito_numero_albaran], T1.[Alb_liq.Venta_deposito_numero_linea_albaran], T1.[Alb_liq.Venta_deposito_fecha_almacen], T1.[Alb_liq.Venta_deposito_almacen], T1.[Alb_liq.Numero_EMCS], T1.[Alb_liq.Id_gen_otra_empresa], T1.[Alb_liq.Precio_transportista], T1.[Alb_liq.Estado], T1.[Alb_liq.Usuario_anulacion], T1.[Alb_liq.Fecha_anulacion], T1.[Alb_liq.Precintos], T1.[Alb_liq.Repartido])\r\n" +
"    FROM (\r\n" +
"        SELECT \r\n" +
"            T.Serie AS [Alb_liq.Serie], \r\n" +
"            T.Numero AS [Alb_liq.Numero], \r\n" +
"            T.Fk_seccion AS [Alb_liq.Fk_seccion], \r\n" +
"            T.[Fk_campaña] AS [Alb_liq.Fk_campaña], \r\n" +
"            T.Fecha AS [Alb_liq.Fecha], \r\n" +
"            T.Fecha_operacion AS [Alb_liq.Fecha_operacion], \r\n" +
"            T.Hora_entrada AS [Alb_liq.Hora_entrada], \r\n" +
"            T.Hora_salida AS [Alb_liq.Hora_salida], \r\n" +
"            T.Portador_codigo AS [Alb_liq.Portador_codigo], \r\n" +
"            T.Portador_nif AS [Alb_liq.Portador_nif], \r\n" +
"            T.Portador_nombre AS [Alb_liq.Portador_nombre], \r\n" +
"            T.Matricula AS [Alb_liq.Matricula], \r\n" +
"            T.Serie_doc_origen AS [Alb_liq.Serie_doc_origen], \r\n" +
"            T.Doc_origen AS [Alb_liq.Doc_origen], \r\n" +
"            T.Observaciones AS [Alb_liq.Observaciones], \r\n" +
"            T.Tipo_liq AS [Alb_liq.Tipo_liq], \r\n" +
"            T.Centro AS [Alb_liq.Centro], \r\n" +
"            T.Notas_internas AS [Alb_liq.Notas_internas], \r\n" +
"            T.Centro_trabajo AS [Alb_liq.Centro_trabajo], \r\n" +
"            T.Tarjeta_rvc_no_socios AS [Alb_liq.Tarjeta_rvc_no_socios], \r\n" +
"            T.Aux_codigo AS [Alb_liq.Aux_codigo], \r\n" +
"            T.Municipio_no_socios AS [Alb_liq.Municipio_no_socios], \r\n" +
"            T.Fk_centro AS [Alb_liq.Fk_centro], \r\n" +
"            T.Fecha_cierre_inv AS [Alb_liq.Fecha_cierre_inv], \r\n" +
"            T.Fk_transportista AS [Alb_liq.Fk_transportista], \r\n" +
"            T.Fk_corredor AS [Alb_liq.Fk_corredor], \r\n" +
"            T.Bloqueo AS [Alb_liq.Bloqueo], \r\n" +
"            T.Id AS [Alb_liq.Id], \r\n" +
"            T.Fecha_actualizacion_externa AS [Alb_liq.Fecha_actualizacion_externa], \r\n" +
"            T.Socio2_codigo AS [Alb_liq.Socio2_codigo], \r\n" +
"            T.Safata AS [Alb_liq.Safata], \r\n" +
"            T.Vector AS [Alb_liq.Vector], \r\n" +
"            T.Fecha_safata AS [Alb_liq.Fecha_safata], \r\n" +
"            T.Su_referencia AS [Alb_liq.Su_referencia], \r\n" +
"            T.Fecha_validacion AS [Alb_liq.Fecha_validacion], \r\n" +
"            T.Usuario_validacion AS [Alb_liq.Usuario_validacion], \r\n" +
"            T.Fecha_actualizacion_internet AS [Alb_liq.Fecha_actualizacion_internet], \r\n" +
"            T.Fecha_consolidacion_inventario AS [Alb_liq.Fecha_consolidacion_inventario], \r\n" +
"            T.Fecha_cerrado AS [Alb_liq.Fecha_cerrado], \r\n" +
"            T.Visto_web AS [Alb_liq.Visto_web], \r\n" +
"            T.Tipo AS [Alb_liq.Tipo], \r\n" +
"            T.Fk_serie_padre AS [Alb_liq.Fk_serie_padre], \r\n" +
"            T.Fk_numero_padre AS [Alb_liq.Fk_numero_padre], \r\n" +
"            T.Fecha_validacion_cooperativa AS [Alb_liq.Fecha_validacion_cooperativa], \r\n" +
"            T.Fk_serie_variedad_pri AS [Alb_liq.Fk_serie_variedad_pri], \r\n" +
"            T.Fk_numero_variedad_pri AS [Alb_liq.Fk_numero_variedad_pri], \r\n" +
"            T.Fk_serie_variedad_ori AS [Alb_liq.Fk_serie_variedad_ori], \r\n" +
"            T.Fk_numero_variedad_ori AS [Alb_liq.Fk_numero_variedad_ori], \r\n" +
"            T.Fk_empresa AS [Alb_liq.Fk_empresa], \r\n" +
"            T.Usuario_creacion AS [Alb_liq.Usuario_creacion], \r\n" +
"            T.Usuario_modificacion AS [Alb_liq.Usuario_modificacion], \r\n" +
"            T.Fecha_creacion AS [Alb_liq.Fecha_creacion], \r\n" +
"            T.Fecha_modificacion AS [Alb_liq.Fecha_modificacion], \r\n" +
"            T.Serie_safata AS [Alb_liq.Serie_safata], \r\n" +
"            T.Bascula AS [Alb_liq.Bascula], \r\n" +
"            T.Tipo_doc_asociado AS [Alb_liq.Tipo_doc_asociado], \r\n" +
"            T.Serie_doc_asociado AS [Alb_liq.Serie_doc_asociado], \r\n" +
"            T.Numero_doc_asociado AS [Alb_liq.Numero_doc_asociado], \r\n" +
"            T.Id_filtro AS [Alb_liq.Id_filtro], \r\n" +
"            T.Fk_serie_liq_def AS [Alb_liq.Fk_serie_liq_def], \r\n" +
"            T.Fk_numero_liq_def AS [Alb_liq.Fk_numero_liq_def], \r\n" +
"            T.Provisional AS [Alb_liq.Provisional], \r\n" +
"            T.Volante_eco AS [Alb_liq.Volante_eco], \r\n" +
"            T.Volante_otros AS [Alb_liq.Volante_otros], \r\n" +
"            T.No_requiere_rend AS [Alb_liq.No_requiere_rend], \r\n" +
"            T.Contrato AS [Alb_liq.Contrato], \r\n" +
"            T.Matricula2 AS [Alb_liq.Matricula2], \r\n" +
"            T.Estado_desglose_albaranes AS [Alb_liq.Estado_desglose_albaranes], \r\n" +
"            T.Replica_serie AS [Alb_liq.Replica_serie], \r\n" +
"            T.Replica_numero AS [Alb_liq.Replica_numero], \r\n" +
"            T.Socio_doc_origen AS [Alb_liq.Socio_doc_origen], \r\n" +
"            T.Asociacion_compra AS [Alb_liq.Asociacion_compra], \r\n" +
"            T.Venta_deposito_serie AS [Alb_liq.Venta_deposito_serie], \r\n" +
"            T.Venta_deposito_numero AS [Alb_liq.Venta_deposito_numero], \r\n" +
"            T.Venta_deposito_seccion_albaran AS [Alb_liq.Venta_deposito_seccion_albaran], \r\n" +
"            T.Venta_deposito_numero_albaran AS [Alb_liq.Venta_deposito_numero_albaran], \r\n" +
"            T.Venta_deposito_numero_linea_albaran AS [Alb_liq.Venta_deposito_numero_linea_albaran], \r\n" +
"            T.Venta_deposito_fecha_almacen AS [Alb_liq.Venta_deposito_fecha_almacen], \r\n" +
"            T.Venta_deposito_almacen AS [Alb_liq.Venta_deposito_almacen], \r\n" +
"            T.Numero_EMCS AS [Alb_liq.Numero_EMCS], \r\n" +
"            T.Id_gen_otra_empresa AS [Alb_liq.Id_gen_otra_empresa], \r\n" +
"            T.Precio_transportista AS [Alb_liq.Precio_transportista], \r\n" +
"            T.Estado AS [Alb_liq.Estado], \r\n" +
"            T.Usuario_anulacion AS [Alb_liq.Usuario_anulacion], \r\n" +
"            T.Fecha_anulacion AS [Alb_liq.Fecha_anulacion], \r\n" +
"            T.Precintos AS [Alb_liq.Precintos], \r\n" +
"            T.Repartido AS [Alb_liq.Repartido], \r\n" +
"            True AS _from0\r\n" +
"        FROM SolrelorModelStoreContainer.Alb_liq AS T\r\n" +
"    ) AS T1");
            // The key must be the entity set name exactly as the container declares it, here
            // "Entities.Alb_liq". The view is looked up by that name, so a different container or
            // set name would leave this view unused or mismatched. The value is the full Entity
            // SQL text, which is parsed when the view is loaded rather than at compile time. Any
            // mistake in the text therefore shows up at run time, when the view is first used, not
            // when the project builds.
            return new System.Collections.Generic.KeyValuePair<System.String, System.String>("Entities.Alb_liq", builder.ToString());
        }
        #endregion
    }
}
