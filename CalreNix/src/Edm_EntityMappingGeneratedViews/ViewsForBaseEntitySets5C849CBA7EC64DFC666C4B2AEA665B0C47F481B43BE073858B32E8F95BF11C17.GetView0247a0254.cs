namespace Edm_EntityMappingGeneratedViews
{
#pragma warning disable 1591

    /// <summary>
    /// Views for the EntitySetBase(es) of the conceptual model that is mapped to by the set of EntitySetBase(es).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Libros_movimientos store set. The query has no WHERE clause, so
        /// every row of Entities.Libros_movimientos yields exactly one store object, and an empty
        /// entity set yields an empty result. For example, T.Fk_movimiento is renamed
        /// [Libros_movimientos.Fk_movimiento] inside and read back as
        /// T1.[Libros_movimientos.Fk_movimiento], the second constructor argument right after Id.
        /// The column list is long, so the text goes through a StringBuilder rather than being
        /// returned as a literal.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView247()
        {
            // The number passed here is only the builder's starting capacity. If the appended text
            // is longer the builder grows, and if it is shorter the extra space stays unused, so
            // ToString returns exactly the appended characters either way. The builder is a local
            // created on each call, so separate calls never share it.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7044);
            // Store type constructor arguments are positional. Their order must follow the
            // property order of SolrelorModel.Store.Libros_movimientos, not the order of the inner
            // SELECT. Each inner alias contains a dot, so it is bracketed both where it is defined
            // and where T1 reads it, and renaming one side alone leaves the outer reference
            // unresolved. The _from0 column is always True here and the constructor never reads
            // it.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_movimientos\r\n        [SolrelorModel.S" +
                    "tore.Libros_movimientos](T1.[Libros_movimientos.Id], T1.[Libros_movimientos.Fk_mo" +
                    "vimiento], T1.[Libros_movimientos.Fk_libro], T1.[Libros_movimientos.Orden], T1.[" +
                    "Libros_movimientos.Fecha], T1.[Libros_movimientos.Fk_clase_doc_acomp], T1.[Libro" +
                    "s_movimientos.Fecha_doc_acomp], T1.[Libros_movimientos.Numero_doc_acomp], T1.[Li" +
                    "bros_movimientos.Numero_control_validacion], T1.[Libros_movimientos.Fk_persona]," +
                    " T1.[Libros_movimientos.Fk_municipio], T1.[Libros_movimientos.Municipio_descripc" +
                    "ion], T1.[Libros_movimientos.Fk_denom_origen], T1.[Libros_movimientos.Fk_color]," +
                    " T1.[Libros_movimientos.Fk_variedad], T1.[Libros_movimientos.Anyada], T1.[Libros" +
                    "_movimientos.Grado_adquirido], T1.[Libros_movimientos.Grado_total], T1.[Libros_m" +
                    "ovimientos.Fk_zona_vinicola], T1.[Libros_movimientos.Cantidad_entrada], T1.[Libr" +
                    "os_movimientos.Fk_almacen], T1.[Libros_movimientos.Acidez_total], T1.[Libros_mov" +
                    "imientos.Hierro_calcio], T1.[Libros_movimientos.Dosis], T1.[Libros_movimientos.C" +
                    "antidad_mermas], T1.[Libros_movimientos.Cantidad_final], T1.[Libros_movimientos." +
                    "Cantidad_Posos], T1.[Libros_movimientos.Otros], T1.[Libros_movimientos.Numero_re" +
                    "gistro], T1.[Libros_movimientos.Lote], T1.[Libros_movimientos.Capacidad_unitaria" +
                    "], T1.[Libros_movimientos.Numero_botellas], T1.[Libros_movimientos.Fecha_cualifi" +
                    "cacion], T1.[Libros_movimientos.Numero_doc_certificacion], T1.[Libros_movimiento" +
                    "s.Tipo_prod_azucar_resifual], T1.[Libros_movimientos.Fk_tipo_practica], T1.[Libr" +
                    "os_movimientos.Fk_id_origen], T1.[Libros_movimientos.E_S], T1.[Libros_movimiento" +
                    "s.Linea], T1.[Libros_movimientos.Fk_categoria], T1.[Libros_movimientos.Fk_manipu" +
                    "lacion], T1.[Libros_movimientos.Fk_formato], T1.[Libros_movimientos.Fk_tipo_prod" +
                    "ucto], T1.[Libros_movimientos.Fk_campaña], T1.[Libros_movimientos.Descualificado" +
                    "], T1.[Libros_movimientos.Fk_centro], T1.[Libros_movimientos.Serie_doc_asociado]" +
                    ", T1.[Libros_movimientos.Numero_doc_asociado], T1.[Libros_movimientos.SerieTipoD" +
                    "oc_asociado], T1.[Libros_movimientos.Linea_doc_asociado], T1.[Libros_movimientos" +
                    ".Fk_almacen2], T1.[Libros_movimientos.Silicie_diferencia_menos], T1.[Libros_movi" +
                    "mientos.Silicie_tipo_movimiento], T1.[Libros_movimientos.Silicie_tipo_operacion]" +
                    ", T1.[Libros_movimientos.Silicie_tipo_justificante], T1.[Libros_movimientos.Sili" +
                    "cie_tipo_asiento], T1.[Libros_movimientos.Silicie_tipo_envase], T1.[Libros_movim" +
                    "ientos.Silicie_regimen_fiscal], T1.[Libros_movimientos.Fk_art_solrelor], T1.[Lib" +
                    "ros_movimientos.Silicie_num_operacion], T1.[Libros_movimientos.Id_doc_asociado])" +
                    "\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Libros_movimientos.Id], \r\n  " +
                    "          T.Fk_movimiento AS [Libros_movimientos.Fk_movimiento], \r\n            T" +
                    ".Fk_libro AS [Libros_movimientos.Fk_libro], \r\n            T.Orden AS [Libros_mov" +
                    "imientos.Orden], \r\n            T.Fecha AS [Libros_movimientos.Fecha], \r\n        " +
                    "    T.Fk_clase_doc_acomp AS [Libros_movimientos.Fk_clase_doc_acomp], \r\n         " +
                    "   T.Fecha_doc_acomp AS [Libros_movimientos.Fecha_doc_acomp], \r\n            T.Nu" +
                    "mero_doc_acomp AS [Libros_movimientos.Numero_doc_acomp], \r\n            T.Numero_" +
                    "control_validacion AS [Libros_movimientos.Numero_control_validacion], \r\n        " +
                    "    T.Fk_persona AS [Libros_movimientos.Fk_persona], \r\n            T.Fk_municipi" +
                    "o AS [Libros_movimientos.Fk_municipio], \r\n            T.Municipio_descripcion AS" +
                    " [Libros_movimientos.Municipio_descripcion], \r\n            T.Fk_denom_origen AS " +
                    "[Libros_movimientos.Fk_denom_origen], \r\n            T.Fk_color AS [Libros_movimi" +
                    "entos.Fk_color], \r\n            T.Fk_variedad AS [Libros_movimientos.Fk_variedad]" +
                    ", \r\n            T.Anyada AS [Libros_movimientos.Anyada], \r\n            T.Grado_a" +
                    "dquirido AS [Libros_movimientos.Grado_adquirido], \r\n            T.Grado_total AS" +
                    " [Libros_movimientos.Grado_total], \r\n            T.Fk_zona_vinicola AS [Libros_m" +
                    "ovimientos.Fk_zona_vinicola], \r\n            T.Cantidad_entrada AS [Libros_movimi" +
                    "entos.Cantidad_entrada], \r\n            T.Fk_almacen AS [Libros_movimientos.Fk_al" +
                    "macen], \r\n            T.Acidez_total AS [Libros_movimientos.Acidez_total], \r\n   " +
                    "         T.Hierro_calcio AS [Libros_movimientos.Hierro_calcio], \r\n            T." +
                    "Dosis AS [Libros_movimientos.Dosis], \r\n            T.Cantidad_mermas AS [Libros_" +
                    "movimientos.Cantidad_mermas], \r\n            T.Cantidad_final AS [Libros_movimien" +
                    "tos.Cantidad_final], \r\n            T.Cantidad_Posos AS [Libros_movimientos.Canti" +
                    "dad_Posos], \r\n            T.Otros AS [Libros_movimientos.Otros], \r\n            T" +
                    ".Numero_registro AS [Libros_movimientos.Numero_registro], \r\n            T.Lote A" +
                    "S [Libros_movimientos.Lote], \r\n            T.Capacidad_unitaria AS [Libros_movim" +
                    "ientos.Capacidad_unitaria], \r\n            T.Numero_botellas AS [Libros_movimient" +
                    "os.Numero_botellas], \r\n            T.Fecha_cualificacion AS [Libros_movimientos." +
                    "Fecha_cualificacion], \r\n            T.Numero_doc_certificacion AS [Libros_movimi" +
                    "entos.Numero_doc_certificacion], \r\n            T.Tipo_prod_azucar_resifual AS [L" +
                    "ibros_movimientos.Tipo_prod_azucar_resifual], \r\n            T.Fk_tipo_practica A" +
                    "S [Libros_movimientos.Fk_tipo_practica], \r\n            T.Fk_id_origen AS [Libros" +
                    "_movimientos.Fk_id_origen], \r\n            T.E_S AS [Libros_movimientos.E_S], \r\n " +
                    "           T.Linea AS [Libros_movimientos.Linea], \r\n            T.Fk_categoria A" +
                    "S [Libros_movimientos.Fk_categoria], \r\n            T.Fk_manipulacion AS [Libros_" +
                    "movimientos.Fk_manipulacion], \r\n            T.Fk_formato AS [Libros_movimientos." +
                    "Fk_formato], \r\n            T.Fk_tipo_producto AS [Libros_movimientos.Fk_tipo_pro" +
                    "ducto], \r\n            T.[Fk_campaña] AS [Libros_movimientos.Fk_campaña], \r\n     " +
                    "       T.Descualificado AS [Libros_movimientos.Descualificado], \r\n            T." +
                    "Fk_centro AS [Libros_movimientos.Fk_centro], \r\n            T.Serie_doc_asociado " +
                    "AS [Libros_movimientos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado " +
                    "AS [Libros_movimientos.Numero_doc_asociado], \r\n            T.SerieTipoDoc_asocia" +
                    "do AS [Libros_movimientos.SerieTipoDoc_asociado], \r\n            T.Linea_doc_asoc" +
                    "iado AS [Libros_movimientos.Linea_doc_asociado], \r\n            T.Fk_almacen2 AS " +
                    "[Libros_movimientos.Fk_almacen2], \r\n            T.Silicie_diferencia_menos AS [L" +
                    "ibros_movimientos.Silicie_diferencia_menos], \r\n            T.Silicie_tipo_movimi" +
                    "ento AS [Libros_movimientos.Silicie_tipo_movimiento], \r\n            T.Silicie_ti" +
                    "po_operacion AS [Libros_movimientos.Silicie_tipo_operacion], \r\n            T.Sil" +
                    "icie_tipo_justificante AS [Libros_movimientos.Silicie_tipo_justificante], \r\n    " +
                    "        T.Silicie_tipo_asiento AS [Libros_movimientos.Silicie_tipo_asiento], \r\n " +
                    "           T.Silicie_tipo_envase AS [Libros_movimientos.Silicie_tipo_envase], \r\n" +
                    "            T.Silicie_regimen_fiscal AS [Libros_movimientos.Silicie_regimen_fisc" +
                    "al], \r\n            T.Fk_art_solrelor AS [Libros_movimientos.Fk_art_solrelor], \r\n" +
                    "            T.Silicie_num_operacion AS [Libros_movimientos.Silicie_num_operacion" +
                    "], \r\n            T.Id_doc_asociado AS [Libros_movimientos.Id_doc_asociado], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.Libros_movimientos AS T\r\n    ) A" +
                    "S T1");
            // The key uses the entity container prefix with the set name, while the query names
            // the type with the Store namespace prefix; the two spellings are separate text.
            // ToString runs once, after the only Append, and the builder is not touched again.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Libros_movimientos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the Activos_amort_cotiz store set. The constructor takes eight
        /// arguments in this order: Id, Fk_activo, Fecha, Importe, Importe_base, Porcentaje,
        /// Importe_pendiente and Importe_intereses. The inner SELECT yields those eight aliases
        /// plus _from0, so T1 has nine columns. Adding a property to the store type means adding
        /// both an inner alias and an outer argument in the matching position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView248()
        {
            // The + operators join only string literals, so the value is one constant expression,
            // and the method returns the same text on every call with no builder. Each alias is
            // defined in bracketed dotted form, such as [Activos_amort_cotiz.Importe_base], and
            // must be read back with the same brackets.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Activos_amort_cotiz", "\r\n    SELECT VALUE -- Constructing Activos_amort_cotiz\r\n        [SolrelorModel" +
                    ".Store.Activos_amort_cotiz](T1.[Activos_amort_cotiz.Id], T1.[Activos_amort_cotiz" +
                    ".Fk_activo], T1.[Activos_amort_cotiz.Fecha], T1.[Activos_amort_cotiz.Importe], T" +
                    "1.[Activos_amort_cotiz.Importe_base], T1.[Activos_amort_cotiz.Porcentaje], T1.[A" +
                    "ctivos_amort_cotiz.Importe_pendiente], T1.[Activos_amort_cotiz.Importe_intereses" +
                    "])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Activos_amort_cotiz.Id], \r\n    " +
                    "        T.Fk_activo AS [Activos_amort_cotiz.Fk_activo], \r\n            T.Fecha AS [" +
                    "Activos_amort_cotiz.Fecha], \r\n            T.Importe AS [Activos_amort_cotiz.Impor" +
                    "te], \r\n            T.Importe_base AS [Activos_amort_cotiz.Importe_base], \r\n     " +
                    "       T.Porcentaje AS [Activos_amort_cotiz.Porcentaje], \r\n            T.Importe_" +
                    "pendiente AS [Activos_amort_cotiz.Importe_pendiente], \r\n            T.Importe_in" +
                    "tereses AS [Activos_amort_cotiz.Importe_intereses], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.Activos_amort_cotiz AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Plantillas_calidad store set with nine constructor arguments,
        /// from Codigo through Imprimir_junto_a_docs. Like the other views it has no filter, so
        /// each entity row maps to one store object. Serie_tipo_doc and Serie are separate
        /// properties with separate aliases, so they do not clash even though one name starts with
        /// the other.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView249()
        {
            // The set name in the key and the type name inside the query are separate literals, so
            // renaming either one means editing each literal where it appears. The argument order
            // inside the constructor brackets has to follow the property order of the constructed
            // store type.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantillas_calidad", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad\r\n        [Agrocoo" +
                    "pModel.Store.Plantillas_calidad](T1.[Plantillas_calidad.Codigo], T1.[Plantillas_" +
                    "calidad.Descripcion], T1.[Plantillas_calidad.Fk_articulo], T1.[Plantillas_calida" +
                    "d.Fk_persona], T1.[Plantillas_calidad.Serie_tipo_doc], T1.[Plantillas_calidad.Fk" +
                    "_almacen], T1.[Plantillas_calidad.Tipo_plantilla], T1.[Plantillas_calidad.Serie]," +
                    " T1.[Plantillas_calidad.Imprimir_junto_a_docs])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.Codigo AS [Plantillas_calidad.Codigo], \r\n            T.Descripcion AS " +
                    "[Plantillas_calidad.Descripcion], \r\n            T.Fk_articulo AS [Plantillas_cali" +
                    "dad.Fk_articulo], \r\n            T.Fk_persona AS [Plantillas_calidad.Fk_persona], " +
                    "\r\n            T.Serie_tipo_doc AS [Plantillas_calidad.Serie_tipo_doc], \r\n       " +
                    "     T.Fk_almacen AS [Plantillas_calidad.Fk_almacen], \r\n            T.Tipo_plantil" +
                    "la AS [Plantillas_calidad.Tipo_plantilla], \r\n            T.Serie AS [Plantillas_" +
                    "calidad.Serie], \r\n            T.Imprimir_junto_a_docs AS [Plantillas_calidad.Impr" +
                    "imir_junto_a_docs], \r\n            True AS _from0\r\n        FROM Entities.Plantilla" +
                    "s_calidad AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Activos store set, the widest view here by column count. As a
        /// worked position, T.Turnos is aliased Activos_Turnos and appears as the 21st constructor
        /// argument, right after T1.[Activos.Horas_turno]. Inserting or dropping a column before it
        /// shifts every later argument, so the inner list and the outer list have to be edited
        /// together.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView250()
        {
            // As with the other builder-based views, the capacity is only a starting size, and the
            // whole query is appended in one call before ToString.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5871);
            // Some columns are aliased with an underscore instead of the bracketed dotted form,
            // for example Activos_Codigo, Activos_Turnos and Activos_Tir. Both kinds are ordinary
            // column names of T1, so the outer list must reuse whichever spelling the inner SELECT
            // defines, brackets included. Argument order still has to match the property order of
            // SolrelorModel.Store.Activos.
            builder.Append("\r\n    SELECT VALUE -- Constructing Activos\r\n        [SolrelorModel.Store.Activos" +
                    "](T1.Activos_Codigo, T1.Activos_Descripcion, T1.[Activos.Tipo_activo], T1.[Activ" +
                    "os.Fk_familia], T1.[Activos.Serie_doc], T1.[Activos.Num_doc], T1.[Activos.Fecha_" +
                    "doc], T1.[Activos.Fecha_compra], T1.[Activos.Fecha_alta], T1.[Activos.Fecha_baja" +
                    "], T1.[Activos.Fecha_ultima_amort], T1.[Activos.Valor_compra], T1.[Activos.Valor" +
                    "_regularizado], T1.[Activos.Tipo_amortizacion], T1.[Activos.Cuenta_activo], T1.[" +
                    "Activos.Cuenta_amort_acumulada], T1.[Activos.Cuenta_dotacion_amort], T1.[Activos" +
                    ".Cuenta_beneficio_amort], T1.[Activos.Vida_util], T1.[Activos.Horas_turno], T1.A" +
                    "ctivos_Turnos, T1.[Activos.Tasa_minima], T1.[Activos.Tasa_maxima], T1.[Activos.T" +
                    "asa_actual], T1.[Activos.En_curso], T1.Activos_Observaciones, T1.Activos_Tags, T" +
                    "1.Activos_Bloqueo, T1.[Activos.Tipo_activo_mobiliario], T1.[Activos.Tipo_activo_" +
                    "inmobiliario], T1.[Activos.Codigo_isin], T1.[Activos.Periodo_liquidacion_interes" +
                    "es], T1.[Activos.Fecha_vencimiento], T1.[Activos.Tipo_calculo], T1.[Activos.Fk_d" +
                    "ivisa_origen], T1.[Activos.Precio_compra], T1.[Activos.Precio_nominal], T1.Activ" +
                    "os_Cantidad, T1.[Activos.Valor_nominal], T1.[Activos.Fk_persona], T1.[Activos.Fe" +
                    "cha_primera_amortizacion], T1.[Activos.Numero_vencimientos], T1.[Activos.Fk_cent" +
                    "ro], T1.[Activos.Fk_empresa], T1.[Activos.Fk_serie_libro], T1.[Activos.Fk_numero" +
                    "_libro], T1.[Activos.Fk_activo_relacionado], T1.[Activos.Importe_comision], T1.[" +
                    "Activos.Tipo_calculo_amort_mobiliario], T1.[Activos.Importe_cupon_corrido], T1.A" +
                    "ctivos_Tir, T1.[Activos.Fk_persona_gestor_activo], T1.[Activos.Fk_cc_comisiones]" +
                    ", T1.[Activos.Fk_cc_cupon_corrido], T1.[Activos.Importe_maximo_subvencionable], " +
                    "T1.[Activos.porcentaje_subvencion], T1.[Activos.Id_activo_destino_subvencion], T" +
                    "1.[Activos.Entidad_ordenante_subvencion], T1.[Activos.Usuario_creacion], T1.[Act" +
                    "ivos.Usuario_modificacion], T1.[Activos.Fecha_creacion], T1.[Activos.Fecha_modif" +
                    "icacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Activos_Codigo, " +
                    "\r\n            T.Descripcion AS Activos_Descripcion, \r\n            T.Tipo_activo " +
                    "AS [Activos.Tipo_activo], \r\n            T.Fk_familia AS [Activos.Fk_familia], \r\n" +
                    "            T.Serie_doc AS [Activos.Serie_doc], \r\n            T.Num_doc AS [Acti" +
                    "vos.Num_doc], \r\n            T.Fecha_doc AS [Activos.Fecha_doc], \r\n            T." +
                    "Fecha_compra AS [Activos.Fecha_compra], \r\n            T.Fecha_alta AS [Activos.F" +
                    "echa_alta], \r\n            T.Fecha_baja AS [Activos.Fecha_baja], \r\n            T." +
                    "Fecha_ultima_amort AS [Activos.Fecha_ultima_amort], \r\n            T.Valor_compra" +
                    " AS [Activos.Valor_compra], \r\n            T.Valor_regularizado AS [Activos.Valor" +
                    "_regularizado], \r\n            T.Tipo_amortizacion AS [Activos.Tipo_amortizacion]" +
                    ", \r\n            T.Cuenta_activo AS [Activos.Cuenta_activo], \r\n            T.Cuen" +
                    "ta_amort_acumulada AS [Activos.Cuenta_amort_acumulada], \r\n            T.Cuenta_d" +
                    "otacion_amort AS [Activos.Cuenta_dotacion_amort], \r\n            T.Cuenta_benefic" +
                    "io_amort AS [Activos.Cuenta_beneficio_amort], \r\n            T.Vida_util AS [Acti" +
                    "vos.Vida_util], \r\n            T.Horas_turno AS [Activos.Horas_turno], \r\n        " +
                    "    T.Turnos AS Activos_Turnos, \r\n            T.Tasa_minima AS [Activos.Tasa_min" +
                    "ima], \r\n            T.Tasa_maxima AS [Activos.Tasa_maxima], \r\n            T.Tasa" +
                    "_actual AS [Activos.Tasa_actual], \r\n            T.En_curso AS [Activos.En_curso]" +
                    ", \r\n            T.Observaciones AS Activos_Observaciones, \r\n            T.Tags A" +
                    "S Activos_Tags, \r\n            T.Bloqueo AS Activos_Bloqueo, \r\n            T.Tipo" +
                    "_activo_mobiliario AS [Activos.Tipo_activo_mobiliario], \r\n            T.Tipo_act" +
                    "ivo_inmobiliario AS [Activos.Tipo_activo_inmobiliario], \r\n            T.Codigo_i" +
                    "sin AS [Activos.Codigo_isin], \r\n            T.Periodo_liquidacion_intereses AS [" +
                    "Activos.Periodo_liquidacion_intereses], \r\n            T.Fecha_vencimiento AS [Ac" +
                    "tivos.Fecha_vencimiento], \r\n            T.Tipo_calculo AS [Activos.Tipo_calculo]" +
                    ", \r\n            T.Fk_divisa_origen AS [Activos.Fk_divisa_origen], \r\n            " +
                    "T.Precio_compra AS [Activos.Precio_compra], \r\n            T.Precio_nominal AS [A" +
                    "ctivos.Precio_nominal], \r\n            T.Cantidad AS Activos_Cantidad, \r\n        " +
                    "    T.Valor_nominal AS [Activos.Valor_nominal], \r\n            T.Fk_persona AS [A" +
                    "ctivos.Fk_persona], \r\n            T.Fecha_primera_amortizacion AS [Activos.Fecha" +
                    "_primera_amortizacion], \r\n            T.Numero_vencimientos AS [Activos.Numero_v" +
                    "encimientos], \r\n            T.Fk_centro AS [Activos.Fk_centro], \r\n            T." +
                    "Fk_empresa AS [Activos.Fk_empresa], \r\n            T.Fk_serie_libro AS [Activos.F" +
                    "k_serie_libro], \r\n            T.Fk_numero_libro AS [Activos.Fk_numero_libro], \r\n" +
                    "            T.Fk_activo_relacionado AS [Activos.Fk_activo_relacionado], \r\n      " +
                    "      T.Importe_comision AS [Activos.Importe_comision], \r\n            T.Tipo_cal" +
                    "culo_amort_mobiliario AS [Activos.Tipo_calculo_amort_mobiliario], \r\n            " +
                    "T.Importe_cupon_corrido AS [Activos.Importe_cupon_corrido], \r\n            T.Tir " +
                    "AS Activos_Tir, \r\n            T.Fk_persona_gestor_activo AS [Activos.Fk_persona_" +
                    "gestor_activo], \r\n            T.Fk_cc_comisiones AS [Activos.Fk_cc_comisiones], " +
                    "\r\n            T.Fk_cc_cupon_corrido AS [Activos.Fk_cc_cupon_corrido], \r\n        " +
                    "    T.Importe_maximo_subvencionable AS [Activos.Importe_maximo_subvencionable], " +
                    "\r\n            T.porcentaje_subvencion AS [Activos.porcentaje_subvencion], \r\n    " +
                    "        T.Id_activo_destino_subvencion AS [Activos.Id_activo_destino_subvencion]" +
                    ", \r\n            T.Entidad_ordenante_subvencion AS [Activos.Entidad_ordenante_sub" +
                    "vencion], \r\n            T.Usuario_creacion AS [Activos.Usuario_creacion], \r\n    " +
                    "        T.Usuario_modificacion AS [Activos.Usuario_modificacion], \r\n            " +
                    "T.Fecha_creacion AS [Activos.Fecha_creacion], \r\n            T.Fecha_modificacion" +
                    " AS [Activos.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Ent" +
                    "ities.Activos AS T\r\n    ) AS T1");
            // The returned key pairs the Activos store set with the text just built. Other
            // Activos_* sets, such as Activos_amort_cotiz, have their own views and keys, so this
            // query covers only Entities.Activos.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Activos", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for the buzon_documento store set with thirteen constructor arguments.
        /// Property names mix lower case (id, nombre, fecha, fk_persona, extension,
        /// fk_tipo_documento, id_exportacion) with capitalized ones (Fecha_creacion,
        /// Usuario_descarga, Identificacion). Each alias copies the exact spelling of its source
        /// column, so the outer reference has to copy it too.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView251()
        {
            // Worked order: id, nombre and fecha are the first three arguments, so
            // T1.[buzon_documento.fecha] fills the constructor's third position. Fecha_creacion,
            // Fecha_ultima_descarga and Fecha_importacion are three different columns with three
            // different aliases, each read once.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_documento", "\r\n    SELECT VALUE -- Constructing buzon_documento\r\n        [SolrelorModel.Sto" +
                    "re.buzon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[bu" +
                    "zon_documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extens" +
                    "ion], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion]" +
                    ", T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion]" +
                    ", T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T" +
                    "1.[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.id AS [buzon_documento.id], \r\n         " +
                    "   T.nombre AS [buzon_documento.nombre], \r\n            T.fecha AS [buzon_documen" +
                    "to.fecha], \r\n            T.fk_persona AS [buzon_documento.fk_persona], \r\n            T" +
                    ".extension AS [buzon_documento.extension], \r\n            T.fk_tipo_documento AS [" +
                    "buzon_documento.fk_tipo_documento], \r\n            T.Fecha_creacion AS [buzon_docu" +
                    "mento.Fecha_creacion], \r\n            T.Fecha_ultima_descarga AS [buzon_documento.F" +
                    "echa_ultima_descarga], \r\n            T.id_exportacion AS [buzon_documento.id_export" +
                    "acion], \r\n            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], \r\n   " +
                    "         T.Usuario_descarga AS [buzon_documento.Usuario_descarga], \r\n            T.F" +
                    "echa_importacion AS [buzon_documento.Fecha_importacion], \r\n            T.Identificacion AS" +
                    " [buzon_documento.Identificacion], \r\n            True AS _from0\r\n        FROM Enti" +
                    "ties.buzon_documento AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the buzon_documento_contenido store set, the smallest here, with two
        /// constructor arguments: fk_documento, then contenido. It keeps the same two-layer shape
        /// and the _from0 column as the larger views, so T1 has three columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView252()
        {
            // The whole view is one constant string returned with the key
            // buzon_documento_contenido. Swapping the two outer arguments would give the type's
            // properties each other's values, because the constructor matches arguments by
            // position and not by alias.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_documento_contenido", "\r\n    SELECT VALUE -- Constructing buzon_documento_contenido\r\n        [Agroc" +
                    "oopModel.Store.buzon_documento_contenido](T1.[buzon_documento_contenido.fk_docume" +
                    "nto], T1.[buzon_documento_contenido.contenido])\r\n    FROM (\r\n        SELECT \r\n     " +
                    "       T.fk_documento AS [buzon_documento_contenido.fk_documento], \r\n            T" +
                    ".contenido AS [buzon_documento_contenido.contenido], \r\n            True AS _from0\r\n  " +
                    "      FROM Entities.buzon_documento_contenido AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the buzon_tipo_documento store set with three constructor arguments:
        /// id, codigo and descripcion, in that order. As in the other literal-only views, the text
        /// is a single constant and no builder is used.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView253()
        {
            // The column references keep the lower-case spelling used by the entity properties.
            // The key still uses the container name SolrelorModelStoreContainer, like every other
            // view in this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.buzon_tipo_documento", "\r\n    SELECT VALUE -- Constructing buzon_tipo_documento\r\n        [Solrelor" +
                    "Model.Store.buzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_doc" +
                    "umento.codigo], T1.[buzon_tipo_documento.descripcion])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.id AS [buzon_tipo_documento.id], \r\n            T.codigo AS [buzon" +
                    "_tipo_documento.codigo], \r\n            T.descripcion AS [buzon_tipo_documento.desc" +
                    "ripcion], \r\n            True AS _from0\r\n        FROM Entities.buzon_tipo_documento" +
                    " AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Builds the view for the Fichajes store set with twenty-eight constructor arguments, from
        /// the id column through Cerrado. Every row of Entities.Fichajes maps to one store object,
        /// with no filter. The text is long enough to go through a StringBuilder like the
        /// Libros_movimientos and Activos views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView254()
        {
            // The capacity is only a starting size; the builder grows if the appended text turns
            // out longer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2594);
            // Six columns use underscore aliases (Fichajes_id, Fichajes_Observaciones,
            // Fichajes_Incidencia, Fichajes_Supervisado, Fichajes_Origen, Fichajes_Cerrado), and
            // the rest use the bracketed dotted form. Similar names still get distinct aliases:
            // T.Origen becomes Fichajes_Origen, the 20th argument, while T.Origen_s becomes
            // [Fichajes.Origen_s], the 23rd. In the same way, Incidencia and Incidencia_historica
            // stay separate. Mixing up one pair of spellings would leave a reference in the outer
            // list that the inner SELECT never defines.
            builder.Append("\r\n    SELECT VALUE -- Constructing Fichajes\r\n        [SolrelorModel.Store.Fichaj" +
                    "es](T1.Fichajes_id, T1.[Fichajes.Fk_operario], T1.[Fichajes.Fecha_entrada], T1.[" +
                    "Fichajes.Fecha_salida], T1.[Fichajes.Salida_obligada], T1.[Fichajes.Fk_centro], " +
                    "T1.Fichajes_Observaciones, T1.Fichajes_Incidencia, T1.[Fichajes.Tipo_incidencia]" +
                    ", T1.[Fichajes.Origen_huella], T1.[Fichajes.Fk_concepto], T1.[Fichajes.Fecha_ent" +
                    "rada_ofi], T1.[Fichajes.Fecha_salida_ofi], T1.[Fichajes.Incidencia_historica], T" +
                    "1.[Fichajes.Usuario_creacion], T1.[Fichajes.Fecha_creacion], T1.[Fichajes.Usuari" +
                    "o_modificacion], T1.[Fichajes.Fecha_modificacion], T1.Fichajes_Supervisado, T1.F" +
                    "ichajes_Origen, T1.[Fichajes.Fk_persona], T1.[Fichajes.Metodo_fichaje], T1.[Fich" +
                    "ajes.Origen_s], T1.[Fichajes.Metodo_fichaje_s], T1.[Fichajes.Maquina_e], T1.[Fic" +
                    "hajes.Maquina_s], T1.[Fichajes.Fk_perfil_calculo], T1.Fichajes_Cerrado)\r\n    FRO" +
                    "M (\r\n        SELECT \r\n            T.id AS Fichajes_id, \r\n            T.Fk_operar" +
                    "io AS [Fichajes.Fk_operario], \r\n            T.Fecha_entrada AS [Fichajes.Fecha_e" +
                    "ntrada], \r\n            T.Fecha_salida AS [Fichajes.Fecha_salida], \r\n            " +
                    "T.Salida_obligada AS [Fichajes.Salida_obligada], \r\n            T.Fk_centro AS [F" +
                    "ichajes.Fk_centro], \r\n            T.Observaciones AS Fichajes_Observaciones, \r\n " +
                    "           T.Incidencia AS Fichajes_Incidencia, \r\n            T.Tipo_incidencia " +
                    "AS [Fichajes.Tipo_incidencia], \r\n            T.Origen_huella AS [Fichajes.Origen" +
                    "_huella], \r\n            T.Fk_concepto AS [Fichajes.Fk_concepto], \r\n            T" +
                    ".Fecha_entrada_ofi AS [Fichajes.Fecha_entrada_ofi], \r\n            T.Fecha_salida" +
                    "_ofi AS [Fichajes.Fecha_salida_ofi], \r\n            T.Incidencia_historica AS [Fi" +
                    "chajes.Incidencia_historica], \r\n            T.Usuario_creacion AS [Fichajes.Usua" +
                    "rio_creacion], \r\n            T.Fecha_creacion AS [Fichajes.Fecha_creacion], \r\n  " +
                    "          T.Usuario_modificacion AS [Fichajes.Usuario_modificacion], \r\n         " +
                    "   T.Fecha_modificacion AS [Fichajes.Fecha_modificacion], \r\n            T.Superv" +
                    "isado AS Fichajes_Supervisado, \r\n            T.Origen AS Fichajes_Origen, \r\n    " +
                    "        T.Fk_persona AS [Fichajes.Fk_persona], \r\n            T.Metodo_fichaje AS" +
                    " [Fichajes.Metodo_fichaje], \r\n            T.Origen_s AS [Fichajes.Origen_s], \r\n " +
                    "           T.Metodo_fichaje_s AS [Fichajes.Metodo_fichaje_s], \r\n            T.Ma" +
                    "quina_e AS [Fichajes.Maquina_e], \r\n            T.Maquina_s AS [Fichajes.Maquina_" +
                    "s], \r\n            T.Fk_perfil_calculo AS [Fichajes.Fk_perfil_calculo], \r\n       " +
                    "     T.Cerrado AS Fichajes_Cerrado, \r\n            True AS _from0\r\n        FROM E" +
                    "ntities.Fichajes AS T\r\n    ) AS T1");
            // The key names the Fichajes store set. The builder's text is read once through
            // ToString after the single Append, and the pair is returned directly.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Fichajes", builder.ToString());
        }
    }

#pragma warning restore 1591
}
