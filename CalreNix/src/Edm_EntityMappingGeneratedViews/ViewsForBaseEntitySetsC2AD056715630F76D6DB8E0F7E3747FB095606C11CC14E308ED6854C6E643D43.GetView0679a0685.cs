/*
 * Supplies Entity Framework pre-generated mapping views. Each private method returns a new pair:
 * the key names an entity set in the Entities container, and the value is Entity SQL text that
 * builds that set's entities from the matching AgrocoopModelStoreContainer table. Every query has
 * the same two-level shape. An inner SELECT reads each store column of table T under an alias, and
 * the outer SELECT VALUE passes those aliases, in order, to the AgrocoopModel entity type
 * constructor. Long queries are assembled in a StringBuilder from fixed-width fragments, and short
 * ones are one literal. The methods share no state, so their call order does not matter.
 */
namespace Edm_EntityMappingGeneratedViews
{

///////////////////////////////////////////////////////////
// Entity Sql Views for EntitySetMaps 
///////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Data.Mapping;

#pragma warning disable 1591

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Libros_movimientos entity set. The fragments cut identifiers
        /// mid-word, for example "[AgrocoopModel.Li" followed by "bros_movimientos]", so only the
        /// concatenation of every Append in exactly this order forms valid Entity SQL. Inserting,
        /// dropping or reordering one call corrupts the query text. To change a column, edit the
        /// joined text and not a single fragment in isolation.
        /// </summary>
        private KeyValuePair<string, string> GetView679()
        {
            // The capacity is preset so the appends can fill the buffer without regrowing as long
            // as the text fits. If columns are added and the text grows past it, StringBuilder
            // enlarges itself, so this number affects allocation only and never the returned
            // query.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7057);
            // SELECT VALUE makes each result the constructed entity itself rather than a row
            // wrapping it. The text after -- is an Entity SQL comment inside the query and is
            // ignored when parsed. The leading \r\n and indentation are layout only.
            builder.Append("\r\n    SELECT VALUE -- Constructing Libros_movimientos\r\n        [AgrocoopModel.Li");
            // The constructor arguments are positional. The T1 references here must follow the
            // declared property order of AgrocoopModel.Libros_movimientos, starting with Id,
            // Fk_movimiento and Fk_libro. Swapping two references of the same type would silently
            // load each value into the other property.
            builder.Append("bros_movimientos](T1.[Libros_movimientos.Id], T1.[Libros_movimientos.Fk_movimien");
            builder.Append("to], T1.[Libros_movimientos.Fk_libro], T1.[Libros_movimientos.Orden], T1.[Libros");
            builder.Append("_movimientos.Fecha], T1.[Libros_movimientos.Fk_clase_doc_acomp], T1.[Libros_movi");
            builder.Append("mientos.Fecha_doc_acomp], T1.[Libros_movimientos.Numero_doc_acomp], T1.[Libros_m");
            builder.Append("ovimientos.Numero_control_validacion], T1.[Libros_movimientos.Fk_persona], T1.[L");
            builder.Append("ibros_movimientos.Fk_municipio], T1.[Libros_movimientos.Municipio_descripcion], ");
            builder.Append("T1.[Libros_movimientos.Fk_denom_origen], T1.[Libros_movimientos.Fk_color], T1.[L");
            builder.Append("ibros_movimientos.Fk_variedad], T1.[Libros_movimientos.Anyada], T1.[Libros_movim");
            builder.Append("ientos.Grado_adquirido], T1.[Libros_movimientos.Grado_total], T1.[Libros_movimie");
            builder.Append("ntos.Fk_zona_vinicola], T1.[Libros_movimientos.Cantidad_entrada], T1.[Libros_mov");
            builder.Append("imientos.Fk_almacen], T1.[Libros_movimientos.Acidez_total], T1.[Libros_movimient");
            builder.Append("os.Hierro_calcio], T1.[Libros_movimientos.Dosis], T1.[Libros_movimientos.Cantida");
            builder.Append("d_mermas], T1.[Libros_movimientos.Cantidad_final], T1.[Libros_movimientos.Cantid");
            builder.Append("ad_Posos], T1.[Libros_movimientos.Otros], T1.[Libros_movimientos.Numero_registro");
            builder.Append("], T1.[Libros_movimientos.Lote], T1.[Libros_movimientos.Capacidad_unitaria], T1.");
            builder.Append("[Libros_movimientos.Numero_botellas], T1.[Libros_movimientos.Fecha_cualificacion");
            builder.Append("], T1.[Libros_movimientos.Numero_doc_certificacion], T1.[Libros_movimientos.Tipo");
            builder.Append("_prod_azucar_resifual], T1.[Libros_movimientos.Fk_tipo_practica], T1.[Libros_mov");
            builder.Append("imientos.Fk_id_origen], T1.[Libros_movimientos.E_S], T1.[Libros_movimientos.Line");
            builder.Append("a], T1.[Libros_movimientos.Fk_categoria], T1.[Libros_movimientos.Fk_manipulacion");
            builder.Append("], T1.[Libros_movimientos.Fk_formato], T1.[Libros_movimientos.Fk_tipo_producto],");
            // The outer reference is [Libros_movimientos.Fk_campaña], with the ñ kept. It must
            // match the alias produced by the bracketed store column further down character for
            // character.
            builder.Append(" T1.[Libros_movimientos.Fk_campaña], T1.[Libros_movimientos.Descualificado], T1.");
            builder.Append("[Libros_movimientos.Fk_centro], T1.[Libros_movimientos.Serie_doc_asociado], T1.[");
            builder.Append("Libros_movimientos.Numero_doc_asociado], T1.[Libros_movimientos.SerieTipoDoc_aso");
            builder.Append("ciado], T1.[Libros_movimientos.Linea_doc_asociado], T1.[Libros_movimientos.Fk_al");
            builder.Append("macen2], T1.[Libros_movimientos.Silicie_diferencia_menos], T1.[Libros_movimiento");
            builder.Append("s.Silicie_tipo_movimiento], T1.[Libros_movimientos.Silicie_tipo_operacion], T1.[");
            builder.Append("Libros_movimientos.Silicie_tipo_justificante], T1.[Libros_movimientos.Silicie_ti");
            builder.Append("po_asiento], T1.[Libros_movimientos.Silicie_tipo_envase], T1.[Libros_movimientos");
            builder.Append(".Silicie_regimen_fiscal], T1.[Libros_movimientos.Fk_art_agrocoop], T1.[Libros_mo");
            // This fragment closes the constructor argument list. The FROM clause that follows
            // opens the inner subquery that defines T1.
            builder.Append("vimientos.Silicie_num_operacion], T1.[Libros_movimientos.Id_doc_asociado])\r\n    ");
            // The inner query starts here. Each store column of T gets an alias of the form
            // [Libros_movimientos.Column]. For example, T.Fk_libro becomes
            // [Libros_movimientos.Fk_libro], which the outer list reads back as
            // T1.[Libros_movimientos.Fk_libro], the third constructor argument.
            builder.Append("FROM (\r\n        SELECT \r\n            T.Id AS [Libros_movimientos.Id], \r\n        ");
            builder.Append("    T.Fk_movimiento AS [Libros_movimientos.Fk_movimiento], \r\n            T.Fk_li");
            builder.Append("bro AS [Libros_movimientos.Fk_libro], \r\n            T.Orden AS [Libros_movimient");
            builder.Append("os.Orden], \r\n            T.Fecha AS [Libros_movimientos.Fecha], \r\n            T.");
            builder.Append("Fk_clase_doc_acomp AS [Libros_movimientos.Fk_clase_doc_acomp], \r\n            T.F");
            builder.Append("echa_doc_acomp AS [Libros_movimientos.Fecha_doc_acomp], \r\n            T.Numero_d");
            builder.Append("oc_acomp AS [Libros_movimientos.Numero_doc_acomp], \r\n            T.Numero_contro");
            builder.Append("l_validacion AS [Libros_movimientos.Numero_control_validacion], \r\n            T.");
            builder.Append("Fk_persona AS [Libros_movimientos.Fk_persona], \r\n            T.Fk_municipio AS [");
            builder.Append("Libros_movimientos.Fk_municipio], \r\n            T.Municipio_descripcion AS [Libr");
            builder.Append("os_movimientos.Municipio_descripcion], \r\n            T.Fk_denom_origen AS [Libro");
            builder.Append("s_movimientos.Fk_denom_origen], \r\n            T.Fk_color AS [Libros_movimientos.");
            builder.Append("Fk_color], \r\n            T.Fk_variedad AS [Libros_movimientos.Fk_variedad], \r\n  ");
            builder.Append("          T.Anyada AS [Libros_movimientos.Anyada], \r\n            T.Grado_adquiri");
            builder.Append("do AS [Libros_movimientos.Grado_adquirido], \r\n            T.Grado_total AS [Libr");
            builder.Append("os_movimientos.Grado_total], \r\n            T.Fk_zona_vinicola AS [Libros_movimie");
            builder.Append("ntos.Fk_zona_vinicola], \r\n            T.Cantidad_entrada AS [Libros_movimientos.");
            builder.Append("Cantidad_entrada], \r\n            T.Fk_almacen AS [Libros_movimientos.Fk_almacen]");
            builder.Append(", \r\n            T.Acidez_total AS [Libros_movimientos.Acidez_total], \r\n         ");
            builder.Append("   T.Hierro_calcio AS [Libros_movimientos.Hierro_calcio], \r\n            T.Dosis ");
            builder.Append("AS [Libros_movimientos.Dosis], \r\n            T.Cantidad_mermas AS [Libros_movimi");
            builder.Append("entos.Cantidad_mermas], \r\n            T.Cantidad_final AS [Libros_movimientos.Ca");
            builder.Append("ntidad_final], \r\n            T.Cantidad_Posos AS [Libros_movimientos.Cantidad_Po");
            builder.Append("sos], \r\n            T.Otros AS [Libros_movimientos.Otros], \r\n            T.Numer");
            builder.Append("o_registro AS [Libros_movimientos.Numero_registro], \r\n            T.Lote AS [Lib");
            builder.Append("ros_movimientos.Lote], \r\n            T.Capacidad_unitaria AS [Libros_movimientos");
            builder.Append(".Capacidad_unitaria], \r\n            T.Numero_botellas AS [Libros_movimientos.Num");
            builder.Append("ero_botellas], \r\n            T.Fecha_cualificacion AS [Libros_movimientos.Fecha_");
            builder.Append("cualificacion], \r\n            T.Numero_doc_certificacion AS [Libros_movimientos.");
            // Tipo_prod_azucar_resifual is spelled the same way in the store column, its alias and
            // the outer reference. All three must stay identical, or the alias no longer resolves.
            builder.Append("Numero_doc_certificacion], \r\n            T.Tipo_prod_azucar_resifual AS [Libros_");
            builder.Append("movimientos.Tipo_prod_azucar_resifual], \r\n            T.Fk_tipo_practica AS [Lib");
            builder.Append("ros_movimientos.Fk_tipo_practica], \r\n            T.Fk_id_origen AS [Libros_movim");
            builder.Append("ientos.Fk_id_origen], \r\n            T.E_S AS [Libros_movimientos.E_S], \r\n       ");
            builder.Append("     T.Linea AS [Libros_movimientos.Linea], \r\n            T.Fk_categoria AS [Lib");
            builder.Append("ros_movimientos.Fk_categoria], \r\n            T.Fk_manipulacion AS [Libros_movimi");
            builder.Append("entos.Fk_manipulacion], \r\n            T.Fk_formato AS [Libros_movimientos.Fk_for");
            builder.Append("mato], \r\n            T.Fk_tipo_producto AS [Libros_movimientos.Fk_tipo_producto]");
            // Unlike the plain T.Name columns around it, the store column Fk_campaña is written in
            // brackets as an escaped identifier. The alias keeps the same name, so the outer
            // T1.[Libros_movimientos.Fk_campaña] still finds it.
            builder.Append(", \r\n            T.[Fk_campaña] AS [Libros_movimientos.Fk_campaña], \r\n           ");
            builder.Append(" T.Descualificado AS [Libros_movimientos.Descualificado], \r\n            T.Fk_cen");
            builder.Append("tro AS [Libros_movimientos.Fk_centro], \r\n            T.Serie_doc_asociado AS [Li");
            builder.Append("bros_movimientos.Serie_doc_asociado], \r\n            T.Numero_doc_asociado AS [Li");
            builder.Append("bros_movimientos.Numero_doc_asociado], \r\n            T.SerieTipoDoc_asociado AS ");
            builder.Append("[Libros_movimientos.SerieTipoDoc_asociado], \r\n            T.Linea_doc_asociado A");
            builder.Append("S [Libros_movimientos.Linea_doc_asociado], \r\n            T.Fk_almacen2 AS [Libro");
            builder.Append("s_movimientos.Fk_almacen2], \r\n            T.Silicie_diferencia_menos AS [Libros_");
            builder.Append("movimientos.Silicie_diferencia_menos], \r\n            T.Silicie_tipo_movimiento A");
            builder.Append("S [Libros_movimientos.Silicie_tipo_movimiento], \r\n            T.Silicie_tipo_ope");
            builder.Append("racion AS [Libros_movimientos.Silicie_tipo_operacion], \r\n            T.Silicie_t");
            builder.Append("ipo_justificante AS [Libros_movimientos.Silicie_tipo_justificante], \r\n          ");
            builder.Append("  T.Silicie_tipo_asiento AS [Libros_movimientos.Silicie_tipo_asiento], \r\n       ");
            builder.Append("     T.Silicie_tipo_envase AS [Libros_movimientos.Silicie_tipo_envase], \r\n      ");
            builder.Append("      T.Silicie_regimen_fiscal AS [Libros_movimientos.Silicie_regimen_fiscal], \r");
            builder.Append("\n            T.Fk_art_agrocoop AS [Libros_movimientos.Fk_art_agrocoop], \r\n      ");
            builder.Append("      T.Silicie_num_operacion AS [Libros_movimientos.Silicie_num_operacion], \r\n ");
            builder.Append("           T.Id_doc_asociado AS [Libros_movimientos.Id_doc_asociado], \r\n        ");
            // The FROM names the store-side set AgrocoopModelStoreContainer.Libros_movimientos and
            // binds it as T, which every T.Column reference above resolves against. The closing ")
            // AS T1" in the next fragment names the subquery for the outer projection.
            builder.Append("    True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Libros_movimientos ");
            builder.Append("AS T\r\n    ) AS T1");
            // The key joins the conceptual container name Entities with the entity set name, and
            // this is how the pair says which set the query defines. ToString runs once, after the
            // last fragment has been appended.
            return new KeyValuePair<string, string>("Entities.Libros_movimientos", builder.ToString());
        }
        /// <summary>
        /// Short views skip the StringBuilder and return one string literal. The key format and the
        /// two-level query shape are the same as in the built views.
        /// </summary>
        private KeyValuePair<string, string> GetView680()
        {
            // The eight columns of Activos_amort_cotiz, from Id to Importe_intereses, are aliased
            // as [Activos_amort_cotiz.Column] and passed in that order to
            // AgrocoopModel.Activos_amort_cotiz. The sixth argument, for example, is
            // T1.[Activos_amort_cotiz.Porcentaje], read from store column T.Porcentaje.
            return new KeyValuePair<string, string>("Entities.Activos_amort_cotiz", "\r\n    SELECT VALUE -- Constructing Activos_amort_cotiz\r\n        [AgrocoopModel.Activos_amort_cotiz](T1.[Activos_amort_cotiz.Id], T1.[Activos_amort_cotiz.Fk_activo], T1.[Activos_amort_cotiz.Fecha], T1.[Activos_amort_cotiz.Importe], T1.[Activos_amort_cotiz.Importe_base], T1.[Activos_amort_cotiz.Porcentaje], T1.[Activos_amort_cotiz.Importe_pendiente], T1.[Activos_amort_cotiz.Importe_intereses])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Activos_amort_cotiz.Id], \r\n            T.Fk_activo AS [Activos_amort_cotiz.Fk_activo], \r\n            T.Fecha AS [Activos_amort_cotiz.Fecha], \r\n            T.Importe AS [Activos_amort_cotiz.Importe], \r\n            T.Importe_base AS [Activos_amort_cotiz.Importe_base], \r\n            T.Porcentaje AS [Activos_amort_cotiz.Porcentaje], \r\n            T.Importe_pendiente AS [Activos_amort_cotiz.Importe_pendiente], \r\n            T.Importe_intereses AS [Activos_amort_cotiz.Importe_intereses], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Activos_amort_cotiz AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Plantillas_calidad entity set as one literal, with the same
        /// alias-then-construct pattern as the other views.
        /// </summary>
        private KeyValuePair<string, string> GetView681()
        {
            // Nine columns are read, and the first constructor argument is Codigo rather than an
            // Id column. Codigo feeds the first property of AgrocoopModel.Plantillas_calidad, and
            // the last argument is Imprimir_junto_a_docs, matching the order of the inner SELECT.
            return new KeyValuePair<string, string>("Entities.Plantillas_calidad", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad\r\n        [AgrocoopModel.Plantillas_calidad](T1.[Plantillas_calidad.Codigo], T1.[Plantillas_calidad.Descripcion], T1.[Plantillas_calidad.Fk_articulo], T1.[Plantillas_calidad.Fk_persona], T1.[Plantillas_calidad.Serie_tipo_doc], T1.[Plantillas_calidad.Fk_almacen], T1.[Plantillas_calidad.Tipo_plantilla], T1.[Plantillas_calidad.Serie], T1.[Plantillas_calidad.Imprimir_junto_a_docs])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantillas_calidad.Codigo], \r\n            T.Descripcion AS [Plantillas_calidad.Descripcion], \r\n            T.Fk_articulo AS [Plantillas_calidad.Fk_articulo], \r\n            T.Fk_persona AS [Plantillas_calidad.Fk_persona], \r\n            T.Serie_tipo_doc AS [Plantillas_calidad.Serie_tipo_doc], \r\n            T.Fk_almacen AS [Plantillas_calidad.Fk_almacen], \r\n            T.Tipo_plantilla AS [Plantillas_calidad.Tipo_plantilla], \r\n            T.Serie AS [Plantillas_calidad.Serie], \r\n            T.Imprimir_junto_a_docs AS [Plantillas_calidad.Imprimir_junto_a_docs], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Plantillas_calidad AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the Activos entity set. The entity set is named Activos while the
        /// constructed type is AgrocoopModel.Activo, so the key and the type name differ here. The
        /// key must name the set, and the constructor must name the type.
        /// </summary>
        private KeyValuePair<string, string> GetView682()
        {
            // The capacity is only a starting size for this query's fragments. A text longer than
            // it still builds correctly, because the builder grows on demand.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(5759);
            // Two alias styles are mixed in this view. Some aliases use an underscore form, such
            // as Activo_Codigo, Activo_Descripcion, Activo_Turnos or Activo_Tir, and the rest use
            // the bracketed [Activo.Column] form. Each outer reference has to use exactly the form
            // its inner alias declared, or the name does not resolve.
            builder.Append("\r\n    SELECT VALUE -- Constructing Activos\r\n        [AgrocoopModel.Activo](T1.Ac");
            builder.Append("tivo_Codigo, T1.Activo_Descripcion, T1.[Activo.Tipo_activo], T1.[Activo.Fk_famil");
            builder.Append("ia], T1.[Activo.Serie_doc], T1.[Activo.Num_doc], T1.[Activo.Fecha_doc], T1.[Acti");
            builder.Append("vo.Fecha_compra], T1.[Activo.Fecha_alta], T1.[Activo.Fecha_baja], T1.[Activo.Fec");
            builder.Append("ha_ultima_amort], T1.[Activo.Valor_compra], T1.[Activo.Valor_regularizado], T1.[");
            builder.Append("Activo.Tipo_amortizacion], T1.[Activo.Cuenta_activo], T1.[Activo.Cuenta_amort_ac");
            builder.Append("umulada], T1.[Activo.Cuenta_dotacion_amort], T1.[Activo.Cuenta_beneficio_amort],");
            builder.Append(" T1.[Activo.Vida_util], T1.[Activo.Horas_turno], T1.Activo_Turnos, T1.[Activo.Ta");
            builder.Append("sa_minima], T1.[Activo.Tasa_maxima], T1.[Activo.Tasa_actual], T1.[Activo.En_curs");
            builder.Append("o], T1.Activo_Observaciones, T1.Activo_Tags, T1.Activo_Bloqueo, T1.[Activo.Tipo_");
            builder.Append("activo_mobiliario], T1.[Activo.Tipo_activo_inmobiliario], T1.[Activo.Codigo_isin");
            builder.Append("], T1.[Activo.Periodo_liquidacion_intereses], T1.[Activo.Fecha_vencimiento], T1.");
            builder.Append("[Activo.Tipo_calculo], T1.[Activo.Fk_divisa_origen], T1.[Activo.Precio_compra], ");
            builder.Append("T1.[Activo.Precio_nominal], T1.Activo_Cantidad, T1.[Activo.Valor_nominal], T1.[A");
            builder.Append("ctivo.Fk_persona], T1.[Activo.Fecha_primera_amortizacion], T1.[Activo.Numero_ven");
            builder.Append("cimientos], T1.[Activo.Fk_centro], T1.[Activo.Fk_empresa], T1.[Activo.Fk_serie_l");
            builder.Append("ibro], T1.[Activo.Fk_numero_libro], T1.[Activo.Fk_activo_relacionado], T1.[Activ");
            builder.Append("o.Importe_comision], T1.[Activo.Tipo_calculo_amort_mobiliario], T1.[Activo.Impor");
            builder.Append("te_cupon_corrido], T1.Activo_Tir, T1.[Activo.Fk_persona_gestor_activo], T1.[Acti");
            builder.Append("vo.Fk_cc_comisiones], T1.[Activo.Fk_cc_cupon_corrido], T1.[Activo.Importe_maximo");
            builder.Append("_subvencionable], T1.[Activo.porcentaje_subvencion], T1.[Activo.Id_activo_destin");
            builder.Append("o_subvencion], T1.[Activo.Entidad_ordenante_subvencion], T1.[Activo.Usuario_crea");
            builder.Append("cion], T1.[Activo.Usuario_modificacion], T1.[Activo.Fecha_creacion], T1.[Activo.");
            // The constructor call ends in the middle of this fragment. The inner SELECT begins
            // right after it, with T.Codigo aliased as Activo_Codigo, the first positional
            // argument.
            builder.Append("Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Activ");
            builder.Append("o_Codigo, \r\n            T.Descripcion AS Activo_Descripcion, \r\n            T.Tip");
            builder.Append("o_activo AS [Activo.Tipo_activo], \r\n            T.Fk_familia AS [Activo.Fk_famil");
            builder.Append("ia], \r\n            T.Serie_doc AS [Activo.Serie_doc], \r\n            T.Num_doc AS");
            builder.Append(" [Activo.Num_doc], \r\n            T.Fecha_doc AS [Activo.Fecha_doc], \r\n          ");
            builder.Append("  T.Fecha_compra AS [Activo.Fecha_compra], \r\n            T.Fecha_alta AS [Activo");
            builder.Append(".Fecha_alta], \r\n            T.Fecha_baja AS [Activo.Fecha_baja], \r\n            T");
            builder.Append(".Fecha_ultima_amort AS [Activo.Fecha_ultima_amort], \r\n            T.Valor_compra");
            builder.Append(" AS [Activo.Valor_compra], \r\n            T.Valor_regularizado AS [Activo.Valor_r");
            builder.Append("egularizado], \r\n            T.Tipo_amortizacion AS [Activo.Tipo_amortizacion], \r");
            builder.Append("\n            T.Cuenta_activo AS [Activo.Cuenta_activo], \r\n            T.Cuenta_a");
            builder.Append("mort_acumulada AS [Activo.Cuenta_amort_acumulada], \r\n            T.Cuenta_dotaci");
            builder.Append("on_amort AS [Activo.Cuenta_dotacion_amort], \r\n            T.Cuenta_beneficio_amo");
            builder.Append("rt AS [Activo.Cuenta_beneficio_amort], \r\n            T.Vida_util AS [Activo.Vida");
            builder.Append("_util], \r\n            T.Horas_turno AS [Activo.Horas_turno], \r\n            T.Tur");
            // T.Turnos becomes Activo_Turnos, an underscore alias. It sits between bracketed
            // aliases such as [Activo.Horas_turno] and [Activo.Tasa_minima], and the outer list
            // follows the same mix in the same order.
            builder.Append("nos AS Activo_Turnos, \r\n            T.Tasa_minima AS [Activo.Tasa_minima], \r\n   ");
            builder.Append("         T.Tasa_maxima AS [Activo.Tasa_maxima], \r\n            T.Tasa_actual AS [");
            builder.Append("Activo.Tasa_actual], \r\n            T.En_curso AS [Activo.En_curso], \r\n          ");
            builder.Append("  T.Observaciones AS Activo_Observaciones, \r\n            T.Tags AS Activo_Tags, ");
            builder.Append("\r\n            T.Bloqueo AS Activo_Bloqueo, \r\n            T.Tipo_activo_mobiliari");
            builder.Append("o AS [Activo.Tipo_activo_mobiliario], \r\n            T.Tipo_activo_inmobiliario A");
            builder.Append("S [Activo.Tipo_activo_inmobiliario], \r\n            T.Codigo_isin AS [Activo.Codi");
            builder.Append("go_isin], \r\n            T.Periodo_liquidacion_intereses AS [Activo.Periodo_liqui");
            builder.Append("dacion_intereses], \r\n            T.Fecha_vencimiento AS [Activo.Fecha_vencimient");
            builder.Append("o], \r\n            T.Tipo_calculo AS [Activo.Tipo_calculo], \r\n            T.Fk_di");
            builder.Append("visa_origen AS [Activo.Fk_divisa_origen], \r\n            T.Precio_compra AS [Acti");
            builder.Append("vo.Precio_compra], \r\n            T.Precio_nominal AS [Activo.Precio_nominal], \r\n");
            // T.Cantidad is aliased as Activo_Cantidad. The outer list reads it as
            // T1.Activo_Cantidad, between [Activo.Precio_nominal] and [Activo.Valor_nominal].
            builder.Append("            T.Cantidad AS Activo_Cantidad, \r\n            T.Valor_nominal AS [Act");
            builder.Append("ivo.Valor_nominal], \r\n            T.Fk_persona AS [Activo.Fk_persona], \r\n       ");
            builder.Append("     T.Fecha_primera_amortizacion AS [Activo.Fecha_primera_amortizacion], \r\n    ");
            builder.Append("        T.Numero_vencimientos AS [Activo.Numero_vencimientos], \r\n            T.F");
            builder.Append("k_centro AS [Activo.Fk_centro], \r\n            T.Fk_empresa AS [Activo.Fk_empresa");
            builder.Append("], \r\n            T.Fk_serie_libro AS [Activo.Fk_serie_libro], \r\n            T.Fk");
            builder.Append("_numero_libro AS [Activo.Fk_numero_libro], \r\n            T.Fk_activo_relacionado");
            builder.Append(" AS [Activo.Fk_activo_relacionado], \r\n            T.Importe_comision AS [Activo.");
            builder.Append("Importe_comision], \r\n            T.Tipo_calculo_amort_mobiliario AS [Activo.Tipo");
            builder.Append("_calculo_amort_mobiliario], \r\n            T.Importe_cupon_corrido AS [Activo.Imp");
            builder.Append("orte_cupon_corrido], \r\n            T.Tir AS Activo_Tir, \r\n            T.Fk_perso");
            builder.Append("na_gestor_activo AS [Activo.Fk_persona_gestor_activo], \r\n            T.Fk_cc_com");
            builder.Append("isiones AS [Activo.Fk_cc_comisiones], \r\n            T.Fk_cc_cupon_corrido AS [Ac");
            builder.Append("tivo.Fk_cc_cupon_corrido], \r\n            T.Importe_maximo_subvencionable AS [Act");
            // porcentaje_subvencion starts with a lowercase p, and the store column, alias and
            // outer reference all spell it that way.
            builder.Append("ivo.Importe_maximo_subvencionable], \r\n            T.porcentaje_subvencion AS [Ac");
            builder.Append("tivo.porcentaje_subvencion], \r\n            T.Id_activo_destino_subvencion AS [Ac");
            builder.Append("tivo.Id_activo_destino_subvencion], \r\n            T.Entidad_ordenante_subvencion");
            builder.Append(" AS [Activo.Entidad_ordenante_subvencion], \r\n            T.Usuario_creacion AS [");
            builder.Append("Activo.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Activo.Usuari");
            builder.Append("o_modificacion], \r\n            T.Fecha_creacion AS [Activo.Fecha_creacion], \r\n  ");
            // The last aliased column is Fecha_modificacion, which must stay the last outer
            // argument as well. Appending a new column means adding it at the matching position in
            // both lists.
            builder.Append("          T.Fecha_modificacion AS [Activo.Fecha_modificacion], \r\n            Tru");
            // The inner query reads AgrocoopModelStoreContainer.Activos as T, and ") AS T1" names
            // the subquery for the outer projection.
            builder.Append("e AS _from0\r\n        FROM AgrocoopModelStoreContainer.Activos AS T\r\n    ) AS T1");
            // The key is Entities.Activos, the set name, even though the constructed type is
            // AgrocoopModel.Activo.
            return new KeyValuePair<string, string>("Entities.Activos", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the buzon_documento entity set as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView683()
        {
            // Thirteen columns are read, from id to Identificacion. Lowercase names such as id,
            // nombre and fk_persona sit next to capitalised ones such as Fecha_creacion and
            // Usuario_descarga. Each alias keeps its column's exact casing, for example
            // T.fk_tipo_documento AS [buzon_documento.fk_tipo_documento], the sixth constructor
            // argument.
            return new KeyValuePair<string, string>("Entities.buzon_documento", "\r\n    SELECT VALUE -- Constructing buzon_documento\r\n        [AgrocoopModel.buzon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[buzon_documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extension], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion], T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion], T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T1.[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [buzon_documento.id], \r\n            T.nombre AS [buzon_documento.nombre], \r\n            T.fecha AS [buzon_documento.fecha], \r\n            T.fk_persona AS [buzon_documento.fk_persona], \r\n            T.extension AS [buzon_documento.extension], \r\n            T.fk_tipo_documento AS [buzon_documento.fk_tipo_documento], \r\n            T.Fecha_creacion AS [buzon_documento.Fecha_creacion], \r\n            T.Fecha_ultima_descarga AS [buzon_documento.Fecha_ultima_descarga], \r\n            T.id_exportacion AS [buzon_documento.id_exportacion], \r\n            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], \r\n            T.Usuario_descarga AS [buzon_documento.Usuario_descarga], \r\n            T.Fecha_importacion AS [buzon_documento.Fecha_importacion], \r\n            T.Identificacion AS [buzon_documento.Identificacion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.buzon_documento AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the buzon_documento_contenido entity set as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView684()
        {
            // Only two columns, fk_documento and contenido, are aliased. They are passed in that
            // order as the two arguments of the AgrocoopModel.buzon_documento_contenido
            // constructor.
            return new KeyValuePair<string, string>("Entities.buzon_documento_contenido", "\r\n    SELECT VALUE -- Constructing buzon_documento_contenido\r\n        [AgrocoopModel.buzon_documento_contenido](T1.[buzon_documento_contenido.fk_documento], T1.[buzon_documento_contenido.contenido])\r\n    FROM (\r\n        SELECT \r\n            T.fk_documento AS [buzon_documento_contenido.fk_documento], \r\n            T.contenido AS [buzon_documento_contenido.contenido], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.buzon_documento_contenido AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for the buzon_tipo_documento entity set as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView685()
        {
            // Three columns, id, codigo and descripcion, become the three positional arguments of
            // AgrocoopModel.buzon_tipo_documento. For example, T.codigo is aliased
            // [buzon_tipo_documento.codigo] and lands in the second argument.
            return new KeyValuePair<string, string>("Entities.buzon_tipo_documento", "\r\n    SELECT VALUE -- Constructing buzon_tipo_documento\r\n        [AgrocoopModel.buzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_documento.codigo], T1.[buzon_tipo_documento.descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [buzon_tipo_documento.id], \r\n            T.codigo AS [buzon_tipo_documento.codigo], \r\n            T.descripcion AS [buzon_tipo_documento.descripcion], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.buzon_tipo_documento AS T\r\n    ) AS T1");
        }
    }
#pragma warning restore 1591
}
