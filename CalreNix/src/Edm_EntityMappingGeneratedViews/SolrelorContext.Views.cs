/*
 * Supplies fixed Entity SQL query text that tells the Entity Framework mapping layer, through the
 * EntityViewContainer base type, how to build each conceptual entity set from a store set. Each
 * GetView method returns a key, the set name qualified by the Entities container, paired with a
 * SELECT VALUE query. In each query an inner SELECT reads columns of one
 * SolrelorModelStoreContainer set and renames each to an alias, and the outer query passes those
 * aliases by position to a SolrelorModel type's constructor. The methods share no state and can be
 * called in any order, each producing a fresh string. None of the views filters rows or computes a
 * value, so each store row becomes one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System.Data.Mapping;
	using System.Collections.Generic;

	/// <summary>
	/// Utility class for getting a mapping view for a given entity set from an entity container that contains it
	/// </summary>
	public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {

		/// <summary>
		/// Builds the view for the Libros_movimientos set from the store set of the same name. Each
		/// store column T.X is aliased as [Libros_movimientos.X] in the inner query and read back
		/// as T1.[Libros_movimientos.X] in the constructor. The outer query reads by alias, so the
		/// inner list's order has no effect. Only the constructor list must follow the type's
		/// property order.
		/// </summary>
		private KeyValuePair<string, string> GetView668()
        {
           // The capacity is only a starting size for the buffer. If the appended text runs past
           // 7057 characters the builder grows on its own, and if it is shorter the spare room
           // goes unused. A number that no longer fits the text changes allocation but never the
           // query.
           var builder = new System.Text.StringBuilder(7057);
			// The text after -- is an Entity SQL line comment that runs to the next line break.
			// The \r\n that opens the next fragment is what ends it. Without that break the whole
			// constructor call would become comment text and the query would lose its projection.
			builder.Append("\r\n    SELECT VALUE -- Constructing Libros_movimientos");
			// The brackets make Libros_movimientos.Id one escaped identifier that contains a dot,
			// not a member access on something called Libros_movimientos. This is how T1 can
			// expose a column whose name holds a period.
			builder.Append("\r\n        [SolrelorModel.Libros_movimientos](T1.[Libros_movimientos.Id],");
			builder.Append(" T1.[Libros_movimientos.Fk_movimiento], T1.[Libros_movimientos.Fk_libro], ");
			// Fragments often split in the middle of a name. "T1.[Libros_mo" here and
			// "vimientos.Fk_clase_doc_acomp]" on the next line join into one identifier only
			// because Append inserts nothing between calls. When renaming a column, edit the text
			// on both sides of such a seam.
			builder.Append("T1.[Libros_movimientos.Orden], T1.[Libros_movimientos.Fecha], T1.[Libros_mo");
			builder.Append("vimientos.Fk_clase_doc_acomp], T1.[Libros_movimientos.Fecha_doc_acomp], T1.");
			builder.Append("[Libros_movimientos.Numero_doc_acomp], T1.[Libros_movimientos.Numero_control");
			builder.Append("_validacion], T1.[Libros_movimientos.Fk_persona], T1.[Libros_movimientos.Fk_m");
			builder.Append("unicipio], T1.[Libros_movimientos.Municipio_descripcion], T1.[Libros_movimien");
			builder.Append("tos.Fk_denom_origen], T1.[Libros_movimientos.Fk_color], T1.[Libros_movimiento");
			builder.Append("s.Fk_variedad], T1.[Libros_movimientos.Anyada], T1.[Libros_movimientos.Grado_");
			builder.Append("adquirido], T1.[Libros_movimientos.Grado_total], T1.[Libros_movimientos.Fk_zon");
			builder.Append("a_vinicola], T1.[Libros_movimientos.Cantidad_entrada], T1.[Libros_movimientos");
			builder.Append(".Fk_almacen], T1.[Libros_movimientos.Acidez_total], T1.[Libros_movimientos.Hie");
			builder.Append("rro_calcio], T1.[Libros_movimientos.Dosis], T1.[Libros_movimientos.Cantidad_me");
			builder.Append("rmas], T1.[Libros_movimientos.Cantidad_final], T1.[Libros_movimientos.Cantidad");
			builder.Append("_Posos], T1.[Libros_movimientos.Otros], T1.[Libros_movimientos.Numero_registro");
			builder.Append("], T1.[Libros_movimientos.Lote], T1.[Libros_movimientos.Capacidad_unitaria], T1");
			builder.Append(".[Libros_movimientos.Numero_botellas], T1.[Libros_movimientos.Fecha_cualificaci");
			builder.Append("on], T1.[Libros_movimientos.Numero_doc_certificacion], T1.[Libros_movimientos.");
			builder.Append("Tipo_prod_azucar_resifual], T1.[Libros_movimientos.Fk_tipo_practica], T1.[Libro");
			builder.Append("s_movimientos.Fk_id_origen], T1.[Libros_movimientos.E_S], T1.[Libros_movimiento");
			builder.Append("s.Linea], T1.[Libros_movimientos.Fk_categoria], T1.[Libros_movimientos.Fk_manip");
			builder.Append("ulacion], T1.[Libros_movimientos.Fk_formato], T1.[Libros_movimientos.Fk_tipo_pr");
			builder.Append("oducto], T1.[Libros_movimientos.Fk_campaña], T1.[Libros_movimientos.Descualific");
			builder.Append("ado], T1.[Libros_movimientos.Fk_centro], T1.[Libros_movimientos.Serie_doc_asoci");
			builder.Append("ado], T1.[Libros_movimientos.Numero_doc_asociado], T1.[Libros_movimientos.Serie");
			builder.Append("TipoDoc_asociado], T1.[Libros_movimientos.Linea_doc_asociado], T1.[Libros_movim");
			// Arguments bind by position only. If two arguments of matching type, such as
			// Fk_almacen and Fk_almacen2, trade places, the view still loads and each property
			// silently receives the other's value.
			builder.Append("ientos.Fk_almacen2], T1.[Libros_movimientos.Silicie_diferencia_menos], T1.[Libr");
			builder.Append("os_movimientos.Silicie_tipo_movimiento], T1.[Libros_movimientos.Silicie_tipo_op");
			builder.Append("eracion], T1.[Libros_movimientos.Silicie_tipo_justificante], T1.[Libros_movimie");
			builder.Append("ntos.Silicie_tipo_asiento], T1.[Libros_movimientos.Silicie_tipo_envase], T1.[Lib");
			builder.Append("ros_movimientos.Silicie_regimen_fiscal], T1.[Libros_movimientos.Fk_art_solrelor]");
			builder.Append(", T1.[Libros_movimientos.Silicie_num_operacion], T1.[Libros_movimientos.Id_doc_");
			// The outer SELECT VALUE reads from the derived table T1, not from the store set
			// directly. Every name the constructor uses must therefore exist as an alias in this
			// inner projection. A constructor argument with no matching AS alias is rejected when
			// the query is parsed.
			builder.Append("asociado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Libros_movimien");
			builder.Append("tos.Id], \r\n            T.Fk_movimiento AS [Libros_movimientos.Fk_movimient");
			builder.Append("o], \r\n            T.Fk_libro AS [Libros_movimientos.Fk_libro], \r\n         ");
			builder.Append("   T.Orden AS [Libros_movimientos.Orden], \r\n            T.Fecha AS [Libros_mo");
			builder.Append("vimientos.Fecha], \r\n            T.Fk_clase_doc_acomp AS [Libros_movimientos.");
			builder.Append("Fk_clase_doc_acomp], \r\n            T.Fecha_doc_acomp AS [Libros_movimientos.F");
			builder.Append("echa_doc_acomp], \r\n            T.Numero_doc_acomp AS [Libros_movimientos.Num");
			builder.Append("ero_doc_acomp], \r\n            T.Numero_control_validacion AS [Libros_movimien");
			builder.Append("tos.Numero_control_validacion], \r\n            T.Fk_persona AS [Libros_movimien");
			builder.Append("tos.Fk_persona], \r\n            T.Fk_municipio AS [Libros_movimientos.Fk_munici");
			builder.Append("pio], \r\n            T.Municipio_descripcion AS [Libros_movimientos.Municipio_");
			builder.Append("descripcion], \r\n            T.Fk_denom_origen AS [Libros_movimientos.Fk_denom_");
			builder.Append("origen], \r\n            T.Fk_color AS [Libros_movimientos.Fk_color], \r\n       ");
			builder.Append("     T.Fk_variedad AS [Libros_movimientos.Fk_variedad], \r\n            T.Anyada ");
			builder.Append("AS [Libros_movimientos.Anyada], \r\n            T.Grado_adquirido AS [Libros_movimi");
			builder.Append("entos.Grado_adquirido], \r\n            T.Grado_total AS [Libros_movimientos.Gr");
			builder.Append("ado_total], \r\n            T.Fk_zona_vinicola AS [Libros_movimientos.Fk_zona_");
			builder.Append("vinicola], \r\n            T.Cantidad_entrada AS [Libros_movimientos.Cantidad_e");
			builder.Append("ntrada], \r\n            T.Fk_almacen AS [Libros_movimientos.Fk_almacen], \r\n    ");
			builder.Append("        T.Acidez_total AS [Libros_movimientos.Acidez_total], \r\n            T.Hi");
			builder.Append("erro_calcio AS [Libros_movimientos.Hierro_calcio], \r\n            T.Dosis AS [Lib");
			builder.Append("ros_movimientos.Dosis], \r\n            T.Cantidad_mermas AS [Libros_movimientos.C");
			builder.Append("antidad_mermas], \r\n            T.Cantidad_final AS [Libros_movimientos.Cantidad");
			builder.Append("_final], \r\n            T.Cantidad_Posos AS [Libros_movimientos.Cantidad_Posos");
			builder.Append("], \r\n            T.Otros AS [Libros_movimientos.Otros], \r\n            T.Numero_r");
			builder.Append("egistro AS [Libros_movimientos.Numero_registro], \r\n            T.Lote AS [Libro");
			builder.Append("s_movimientos.Lote], \r\n            T.Capacidad_unitaria AS [Libros_movimientos.");
			builder.Append("Capacidad_unitaria], \r\n            T.Numero_botellas AS [Libros_movimientos.Numer");
			builder.Append("o_botellas], \r\n            T.Fecha_cualificacion AS [Libros_movimientos.Fecha_cua");
			builder.Append("lificacion], \r\n            T.Numero_doc_certificacion AS [Libros_movimientos.Nume");
			builder.Append("ro_doc_certificacion], \r\n            T.Tipo_prod_azucar_resifual AS [Libros_movim");
			builder.Append("ientos.Tipo_prod_azucar_resifual], \r\n            T.Fk_tipo_practica AS [Libro");
			builder.Append("s_movimientos.Fk_tipo_practica], \r\n            T.Fk_id_origen AS [Libros_movimient");
			builder.Append("os.Fk_id_origen], \r\n            T.E_S AS [Libros_movimientos.E_S], \r\n            T");
			builder.Append(".Linea AS [Libros_movimientos.Linea], \r\n            T.Fk_categoria AS [Libros_mov");
			builder.Append("imientos.Fk_categoria], \r\n            T.Fk_manipulacion AS [Libros_movimientos.Fk_manip");
			builder.Append("ulacion], \r\n            T.Fk_formato AS [Libros_movimientos.Fk_formato], \r\n    ");
			builder.Append("        T.Fk_tipo_producto AS [Libros_movimientos.Fk_tipo_producto], \r\n          ");
			// Unlike the store columns around it, this one is read in bracketed form,
			// T.[Fk_campaña]. Its alias has to keep the ñ exactly as the matching constructor
			// argument spells it, or the outer reference to T1.[Libros_movimientos.Fk_campaña]
			// will not resolve.
			builder.Append("  T.[Fk_campaña] AS [Libros_movimientos.Fk_campaña], \r\n            T.Descualificado AS");
			builder.Append(" [Libros_movimientos.Descualificado], \r\n            T.Fk_centro AS [Libros_movimientos.");
			builder.Append("Fk_centro], \r\n            T.Serie_doc_asociado AS [Libros_movimientos.Serie_doc_asoc");
			builder.Append("iado], \r\n            T.Numero_doc_asociado AS [Libros_movimientos.Numero_doc_asocia");
			builder.Append("do], \r\n            T.SerieTipoDoc_asociado AS [Libros_movimientos.SerieTipoDoc_aso");
			builder.Append("ciado], \r\n            T.Linea_doc_asociado AS [Libros_movimientos.Linea_doc_asociado");
			builder.Append("], \r\n            T.Fk_almacen2 AS [Libros_movimientos.Fk_almacen2], \r\n            T.Silicie");
			builder.Append("_diferencia_menos AS [Libros_movimientos.Silicie_diferencia_menos], \r\n            T.Silicie_tipo_movimiento");
			builder.Append(" AS [Libros_movimientos.Silicie_tipo_movimiento], \r\n            T.Silicie_tipo_operaci");
			builder.Append("on AS [Libros_movimientos.Silicie_tipo_operacion], \r\n            T.Silicie_tipo_justif");
			builder.Append("icante AS [Libros_movimientos.Silicie_tipo_justificante], \r\n            T.Silicie_tipo_a");
			builder.Append("siento AS [Libros_movimientos.Silicie_tipo_asiento], \r\n            T.Silicie_tipo_envas");
			builder.Append("e AS [Libros_movimientos.Silicie_tipo_envase], \r\n            T.Silicie_regimen_fiscal A");
			builder.Append("S [Libros_movimientos.Silicie_regimen_fiscal], \r\n            T.Fk_art_solrelor AS [Libros_");
			builder.Append("movimientos.Fk_art_solrelor], \r\n            T.Silicie_num_operacion AS [Libros_movim");
			builder.Append("ientos.Silicie_num_operacion], \r\n            T.Id_doc_asociado AS [Libros_movimient");
			// The constant True AS _from0 is projected for every row, but the outer constructor
			// never reads it, so it has no effect on the entity built. T names the store rows and
			// T1 the projected rows. This is what keeps the store column T.Id apart from the alias
			// T1.[Libros_movimientos.Id].
			builder.Append("os.Id_doc_asociado], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
			// The closing parenthesis and AS T1 end the subquery opened after FROM, and the query
			// text ends here. Nothing in the query follows the derived table, so there is no
			// WHERE, JOIN or ORDER BY.
			builder.Append("ainer.Libros_movimientos AS T\r\n    ) AS T1");

			// ToString joins every appended fragment into the single query string. The key pairs
			// that query with its entity set by container-qualified name, Entities followed by the
			// set name. It names the set, not the type, and for this set the two share one
			// spelling.
			return new KeyValuePair<string, string>("Entities.Libros_movimientos", builder.ToString());
        }
		/// <summary>
		/// Returns the view as a single literal instead of appended fragments, and the result is
		/// the same kind of string. The Activos_amort_cotiz set comes from the store set of the
		/// same name. Its eight columns pass straight through in the order Id, Fk_activo, Fecha,
		/// Importe, Importe_base, Porcentaje, Importe_pendiente, Importe_intereses.
		/// </summary>
		private KeyValuePair<string, string> GetView669()
        {

           // Each \r\n escape inside the literal becomes a real line break, and the first one ends
           // the -- Constructing comment. The remaining indentation is layout only, because
           // whitespace between tokens is not significant to the Entity SQL parser.
           return new KeyValuePair<string, string>("Entities.Activos_amort_cotiz", "\r\n    SELECT VALUE -- Constructing Activos_amort_cotiz\r\n        [SolrelorModel.Activos_amort_cotiz](T1.[Activos_amort_cotiz.Id], T1.[Activos_amort_cotiz.Fk_activo], T1.[Activos_amort_cotiz.Fecha], T1.[Activos_amort_cotiz.Importe], T1.[Activos_amort_cotiz.Importe_base], T1.[Activos_amort_cotiz.Porcentaje], T1.[Activos_amort_cotiz.Importe_pendiente], T1.[Activos_amort_cotiz.Importe_intereses])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Activos_amort_cotiz.Id], \r\n            T.Fk_activo AS [Activos_amort_cotiz.Fk_activo], \r\n            T.Fecha AS [Activos_amort_cotiz.Fecha], \r\n            T.Importe AS [Activos_amort_cotiz.Importe], \r\n            T.Importe_base AS [Activos_amort_cotiz.Importe_base], \r\n            T.Porcentaje AS [Activos_amort_cotiz.Porcentaje], \r\n            T.Importe_pendiente AS [Activos_amort_cotiz.Importe_pendiente], \r\n            T.Importe_intereses AS [Activos_amort_cotiz.Importe_intereses], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Activos_amort_cotiz AS T\r\n    ) AS T1");
        }
		/// <summary>
		/// Builds the Plantillas_calidad view, nine columns copied one-to-one from the store set.
		/// The first constructor argument here is Codigo rather than an Id column. Nothing in the
		/// view marks which argument is the key, since that comes from the type's definition in the
		/// model.
		/// </summary>
		private KeyValuePair<string, string> GetView670()
        {

           return new KeyValuePair<string, string>("Entities.Plantillas_calidad", "\r\n    SELECT VALUE -- Constructing Plantillas_calidad\r\n        [SolrelorModel.Plantillas_calidad](T1.[Plantillas_calidad.Codigo], T1.[Plantillas_calidad.Descripcion], T1.[Plantillas_calidad.Fk_articulo], T1.[Plantillas_calidad.Fk_persona], T1.[Plantillas_calidad.Serie_tipo_doc], T1.[Plantillas_calidad.Fk_almacen], T1.[Plantillas_calidad.Tipo_plantilla], T1.[Plantillas_calidad.Serie], T1.[Plantillas_calidad.Imprimir_junto_a_docs])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantillas_calidad.Codigo], \r\n            T.Descripcion AS [Plantillas_calidad.Descripcion], \r\n            T.Fk_articulo AS [Plantillas_calidad.Fk_articulo], \r\n            T.Fk_persona AS [Plantillas_calidad.Fk_persona], \r\n            T.Serie_tipo_doc AS [Plantillas_calidad.Serie_tipo_doc], \r\n            T.Fk_almacen AS [Plantillas_calidad.Fk_almacen], \r\n            T.Tipo_plantilla AS [Plantillas_calidad.Tipo_plantilla], \r\n            T.Serie AS [Plantillas_calidad.Serie], \r\n            T.Imprimir_junto_a_docs AS [Plantillas_calidad.Imprimir_junto_a_docs], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_calidad AS T\r\n    ) AS T1");
        }
		/// <summary>
		/// Fixed assets, the widest single mapping in this group after the stock movements. The set
		/// Activos yields SolrelorModel.Activo entities, one per row, with no filter or computed
		/// value.
		/// </summary>
		private KeyValuePair<string, string> GetView671()
        {
           // As in GetView668, 5759 is only the starting buffer size. A query longer or shorter
           // than that still comes out whole.
           var builder = new System.Text.StringBuilder(5759);
			// Here too, the \r\n at the start of the next fragment is what closes the -- comment
			// before the constructor begins.
			builder.Append("\r\n    SELECT VALUE -- Constructing Activos");
			// The type constructor takes its arguments by position, not by name. They must follow
			// the order in which SolrelorModel.Activo declares its properties, and they must cover
			// every property. A reordered, missing or extra argument is only caught when the view
			// is loaded, never at compile time. The type built is the singular Activo, while the
			// set, the comment inside the query and the key below use the plural Activos.
			builder.Append("\r\n        [SolrelorModel.Activo](T1.Activo_Codigo, T1.Activo_Descripcion, T1.");
			builder.Append("[Activo.Tipo_activo], T1.[Activo.Fk_familia], T1.[Activo.Serie_doc], T1.[Activo.Nu");
			builder.Append("m_doc], T1.[Activo.Fecha_doc], T1.[Activo.Fecha_compra], T1.[Activo.Fecha_alta], T");
			builder.Append("1.[Activo.Fecha_baja], T1.[Activo.Fecha_ultima_amort], T1.[Activo.Valor_compra], T1");
			builder.Append(".[Activo.Valor_regularizado], T1.[Activo.Tipo_amortizacion], T1.[Activo.Cuenta_acti");
			builder.Append("vo], T1.[Activo.Cuenta_amort_acumulada], T1.[Activo.Cuenta_dotacion_amort], T1.[Act");
			builder.Append("ivo.Cuenta_beneficio_amort], T1.[Activo.Vida_util], T1.[Activo.Horas_turno], T1.Act");
			// The bare alias Activo_Turnos is itself split across a seam, "T1.Act" on the previous
			// fragment and "ivo_Turnos" here. It has to be edited on both lines at once.
			builder.Append("ivo_Turnos, T1.[Activo.Tasa_minima], T1.[Activo.Tasa_maxima], T1.[Activo.Tasa_actua");
			builder.Append("l], T1.[Activo.En_curso], T1.Activo_Observaciones, T1.Activo_Tags, T1.Activo_Bloque");
			builder.Append("o, T1.[Activo.Tipo_activo_mobiliario], T1.[Activo.Tipo_activo_inmobiliario], T1.[Ac");
			builder.Append("tivo.Codigo_isin], T1.[Activo.Periodo_liquidacion_intereses], T1.[Activo.Fecha_venc");
			builder.Append("imiento], T1.[Activo.Tipo_calculo], T1.[Activo.Fk_divisa_origen], T1.[Activo.Precio");
			builder.Append("_compra], T1.[Activo.Precio_nominal], T1.Activo_Cantidad, T1.[Activo.Valor_nominal]");
			builder.Append(", T1.[Activo.Fk_persona], T1.[Activo.Fecha_primera_amortizacion], T1.[Activo.Numero");
			builder.Append("_vencimientos], T1.[Activo.Fk_centro], T1.[Activo.Fk_empresa], T1.[Activo.Fk_serie_");
			builder.Append("libro], T1.[Activo.Fk_numero_libro], T1.[Activo.Fk_activo_relacionado], T1.[Activo.I");
			builder.Append("mporte_comision], T1.[Activo.Tipo_calculo_amort_mobiliario], T1.[Activo.Importe_cupo");
			builder.Append("n_corrido], T1.Activo_Tir, T1.[Activo.Fk_persona_gestor_activo], T1.[Activo.Fk_cc_c");
			builder.Append("omisiones], T1.[Activo.Fk_cc_cupon_corrido], T1.[Activo.Importe_maximo_subvencionabl");
			builder.Append("e], T1.[Activo.porcentaje_subvencion], T1.[Activo.Id_activo_destino_subvencion], T1.");
			builder.Append("[Activo.Entidad_ordenante_subvencion], T1.[Activo.Usuario_creacion], T1.[Activo.Usua");
			// The keyword FROM is split across this fragment and the next, F here and ROM there.
			// It only becomes a keyword once the two are joined. The closing parenthesis before it
			// ends the constructor's argument list.
			builder.Append("rio_modificacion], T1.[Activo.Fecha_creacion], T1.[Activo.Fecha_modificacion])\r\n    F");
			// Two alias styles are mixed in this view, and each works as long as the inner alias
			// and the outer reference are spelled alike. Codigo becomes Activo_Codigo and is read
			// as T1.Activo_Codigo. Tipo_activo becomes [Activo.Tipo_activo] and is read as
			// T1.[Activo.Tipo_activo]. A new column may use either style, but not one style inside
			// and the other outside.
			builder.Append("ROM (\r\n        SELECT \r\n            T.Codigo AS Activo_Codigo, \r\n            T.Descri");
			builder.Append("pcion AS Activo_Descripcion, \r\n            T.Tipo_activo AS [Activo.Tipo_activo], ");
			builder.Append("\r\n            T.Fk_familia AS [Activo.Fk_familia], \r\n            T.Serie_doc AS [Acti");
			builder.Append("vo.Serie_doc], \r\n            T.Num_doc AS [Activo.Num_doc], \r\n            T.Fecha_do");
			builder.Append("c AS [Activo.Fecha_doc], \r\n            T.Fecha_compra AS [Activo.Fecha_compra], \r\n    ");
			builder.Append("        T.Fecha_alta AS [Activo.Fecha_alta], \r\n            T.Fecha_baja AS [Activo.F");
			builder.Append("echa_baja], \r\n            T.Fecha_ultima_amort AS [Activo.Fecha_ultima_amort], \r\n    ");
			builder.Append("        T.Valor_compra AS [Activo.Valor_compra], \r\n            T.Valor_regularizado ");
			builder.Append("AS [Activo.Valor_regularizado], \r\n            T.Tipo_amortizacion AS [Activo.Tipo_amortiza");
			builder.Append("cion], \r\n            T.Cuenta_activo AS [Activo.Cuenta_activo], \r\n            T.Cuenta_amort_a");
			builder.Append("cumulada AS [Activo.Cuenta_amort_acumulada], \r\n            T.Cuenta_dotacion_amort AS");
			builder.Append(" [Activo.Cuenta_dotacion_amort], \r\n            T.Cuenta_beneficio_amort AS [Activo.Cue");
			builder.Append("nta_beneficio_amort], \r\n            T.Vida_util AS [Activo.Vida_util], \r\n            T.");
			builder.Append("Horas_turno AS [Activo.Horas_turno], \r\n            T.Turnos AS Activo_Turnos, \r\n         ");
			builder.Append("   T.Tasa_minima AS [Activo.Tasa_minima], \r\n            T.Tasa_maxima AS [Activo.Tasa_ma");
			builder.Append("xima], \r\n            T.Tasa_actual AS [Activo.Tasa_actual], \r\n            T.En_curso");
			builder.Append(" AS [Activo.En_curso], \r\n            T.Observaciones AS Activo_Observaciones, \r\n      ");
			builder.Append("      T.Tags AS Activo_Tags, \r\n            T.Bloqueo AS Activo_Bloqueo, \r\n            T.");
			builder.Append("Tipo_activo_mobiliario AS [Activo.Tipo_activo_mobiliario], \r\n            T.Tipo_activo");
			builder.Append("_inmobiliario AS [Activo.Tipo_activo_inmobiliario], \r\n            T.Codigo_isin AS [Acti");
			builder.Append("vo.Codigo_isin], \r\n            T.Periodo_liquidacion_intereses AS [Activo.Periodo_li");
			builder.Append("quidacion_intereses], \r\n            T.Fecha_vencimiento AS [Activo.Fecha_vencimiento], \r");
			builder.Append("\n            T.Tipo_calculo AS [Activo.Tipo_calculo], \r\n            T.Fk_divisa_origen ");
			builder.Append("AS [Activo.Fk_divisa_origen], \r\n            T.Precio_compra AS [Activo.Precio_compra], ");
			builder.Append("\r\n            T.Precio_nominal AS [Activo.Precio_nominal], \r\n            T.Cantidad ");
			builder.Append("AS Activo_Cantidad, \r\n            T.Valor_nominal AS [Activo.Valor_nominal], \r\n      ");
			builder.Append("      T.Fk_persona AS [Activo.Fk_persona], \r\n            T.Fecha_primera_amortizacion");
			builder.Append(" AS [Activo.Fecha_primera_amortizacion], \r\n            T.Numero_vencimientos AS [Acti");
			builder.Append("vo.Numero_vencimientos], \r\n            T.Fk_centro AS [Activo.Fk_centro], \r\n        ");
			builder.Append("    T.Fk_empresa AS [Activo.Fk_empresa], \r\n            T.Fk_serie_libro AS [Activo.");
			builder.Append("Fk_serie_libro], \r\n            T.Fk_numero_libro AS [Activo.Fk_numero_libro], \r\n    ");
			builder.Append("        T.Fk_activo_relacionado AS [Activo.Fk_activo_relacionado], \r\n            T.Imp");
			builder.Append("orte_comision AS [Activo.Importe_comision], \r\n            T.Tipo_calculo_amort_mobiliari");
			builder.Append("o AS [Activo.Tipo_calculo_amort_mobiliario], \r\n            T.Importe_cupon_corrido AS [");
			builder.Append("Activo.Importe_cupon_corrido], \r\n            T.Tir AS Activo_Tir, \r\n            T.Fk_perso");
			builder.Append("na_gestor_activo AS [Activo.Fk_persona_gestor_activo], \r\n            T.Fk_cc_comisiones AS [");
			builder.Append("Activo.Fk_cc_comisiones], \r\n            T.Fk_cc_cupon_corrido AS [Activo.Fk_cc_cupon_corri");
			builder.Append("do], \r\n            T.Importe_maximo_subvencionable AS [Activo.Importe_maximo_subvencio");
			builder.Append("nable], \r\n            T.porcentaje_subvencion AS [Activo.porcentaje_subvencion], \r\n  ");
			builder.Append("          T.Id_activo_destino_subvencion AS [Activo.Id_activo_destino_subvencion], \r\n   ");
			builder.Append("         T.Entidad_ordenante_subvencion AS [Activo.Entidad_ordenante_subvencion], \r\n    ");
			builder.Append("        T.Usuario_creacion AS [Activo.Usuario_creacion], \r\n            T.Usuario_modi");
			builder.Append("ficacion AS [Activo.Usuario_modificacion], \r\n            T.Fecha_creacion AS [Activo.Fec");
			// Fecha_modificacion is the last column the constructor reads. The comma after it is
			// needed because the constant _from0 follows in the next fragment.
			builder.Append("ha_creacion], \r\n            T.Fecha_modificacion AS [Activo.Fecha_modificacion], \r\n   ");
			// The FROM clause reads the store set through SolrelorModelStoreContainer, the storage
			// side of the mapping. The outer constructor names the conceptual type under
			// SolrelorModel. The two prefixes belong to different models and are not
			// interchangeable.
			builder.Append("         True AS _from0\r\n        FROM SolrelorModelStoreContainer.Activos AS T\r\n    ) AS T1");

			return new KeyValuePair<string, string>("Entities.Activos", builder.ToString());
        }
		/// <summary>
		/// Builds the buzon_documento view, thirteen columns taken from the store set of the same
		/// name. The names mix lowercase forms such as id and nombre with capitalised ones such as
		/// Fecha_creacion. Each alias copies its column's spelling unchanged into the
		/// buzon_documento prefix.
		/// </summary>
		private KeyValuePair<string, string> GetView672()
        {

           return new KeyValuePair<string, string>("Entities.buzon_documento", "\r\n    SELECT VALUE -- Constructing buzon_documento\r\n        [SolrelorModel.buzon_documento](T1.[buzon_documento.id], T1.[buzon_documento.nombre], T1.[buzon_documento.fecha], T1.[buzon_documento.fk_persona], T1.[buzon_documento.extension], T1.[buzon_documento.fk_tipo_documento], T1.[buzon_documento.Fecha_creacion], T1.[buzon_documento.Fecha_ultima_descarga], T1.[buzon_documento.id_exportacion], T1.[buzon_documento.Usuario_creacion], T1.[buzon_documento.Usuario_descarga], T1.[buzon_documento.Fecha_importacion], T1.[buzon_documento.Identificacion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [buzon_documento.id], \r\n            T.nombre AS [buzon_documento.nombre], \r\n            T.fecha AS [buzon_documento.fecha], \r\n            T.fk_persona AS [buzon_documento.fk_persona], \r\n            T.extension AS [buzon_documento.extension], \r\n            T.fk_tipo_documento AS [buzon_documento.fk_tipo_documento], \r\n            T.Fecha_creacion AS [buzon_documento.Fecha_creacion], \r\n            T.Fecha_ultima_descarga AS [buzon_documento.Fecha_ultima_descarga], \r\n            T.id_exportacion AS [buzon_documento.id_exportacion], \r\n            T.Usuario_creacion AS [buzon_documento.Usuario_creacion], \r\n            T.Usuario_descarga AS [buzon_documento.Usuario_descarga], \r\n            T.Fecha_importacion AS [buzon_documento.Fecha_importacion], \r\n            T.Identificacion AS [buzon_documento.Identificacion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.buzon_documento AS T\r\n    ) AS T1");
        }
		/// <summary>
		/// Builds the buzon_documento_contenido view from two columns, fk_documento and contenido,
		/// passed to the constructor in that order. The set has no separate id column, so
		/// fk_documento is the first argument.
		/// </summary>
		private KeyValuePair<string, string> GetView673()
        {

           return new KeyValuePair<string, string>("Entities.buzon_documento_contenido", "\r\n    SELECT VALUE -- Constructing buzon_documento_contenido\r\n        [SolrelorModel.buzon_documento_contenido](T1.[buzon_documento_contenido.fk_documento], T1.[buzon_documento_contenido.contenido])\r\n    FROM (\r\n        SELECT \r\n            T.fk_documento AS [buzon_documento_contenido.fk_documento], \r\n            T.contenido AS [buzon_documento_contenido.contenido], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.buzon_documento_contenido AS T\r\n    ) AS T1");
        }
		/// <summary>
		/// Builds the buzon_tipo_documento view from three columns, id, codigo and descripcion.
		/// Each is aliased and read back in that order, with no filter or conversion.
		/// </summary>
		private KeyValuePair<string, string> GetView674()
        {

           return new KeyValuePair<string, string>("Entities.buzon_tipo_documento", "\r\n    SELECT VALUE -- Constructing buzon_tipo_documento\r\n        [SolrelorModel.buzon_tipo_documento](T1.[buzon_tipo_documento.id], T1.[buzon_tipo_documento.codigo], T1.[buzon_tipo_documento.descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.id AS [buzon_tipo_documento.id], \r\n            T.codigo AS [buzon_tipo_documento.codigo], \r\n            T.descripcion AS [buzon_tipo_documento.descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.buzon_tipo_documento AS T\r\n    ) AS T1");
        }
		/// <summary>
		/// Staff time-clock records. The set Fichajes yields SolrelorModel.Fichaje entities. Entry
		/// and exit each have their own origin, method and machine columns (Origen and Origen_s,
		/// Metodo_fichaje and Metodo_fichaje_s, Maquina_e and Maquina_s). These are passed as
		/// separate arguments, so their relative order in the constructor matters.
		/// </summary>
		private KeyValuePair<string, string> GetView675()
        {
           // A capacity of 2550 sizes the buffer for this shorter view. Text beyond it only makes
           // the builder grow.
           var builder = new System.Text.StringBuilder(2550);
			builder.Append("\r\n    SELECT VALUE -- Constructing Fichajes");
			// The constructor list begins with the bare alias Fichaje_id. It continues with
			// bracketed names such as [Fichaje.Fk_operario], so both alias styles appear side by
			// side and each must match its inner AS exactly.
			builder.Append("\r\n        [SolrelorModel.Fichaje](T1.Fichaje_id, T1.[Fichaje.Fk_operario], T1.[F");
			builder.Append("ichaje.Fecha_entrada], T1.[Fichaje.Fecha_salida], T1.[Fichaje.Salida_obligada], T1");
			builder.Append(".[Fichaje.Fk_centro], T1.Fichaje_Observaciones, T1.Fichaje_Incidencia, T1.[Fichaj");
			builder.Append("e.Tipo_incidencia], T1.[Fichaje.Origen_huella], T1.[Fichaje.Fk_concepto], T1.[Fic");
			builder.Append("haje.Fecha_entrada_ofi], T1.[Fichaje.Fecha_salida_ofi], T1.[Fichaje.Incidencia_hi");
			builder.Append("storica], T1.[Fichaje.Usuario_creacion], T1.[Fichaje.Fecha_creacion], T1.[Fichaje");
			builder.Append(".Usuario_modificacion], T1.[Fichaje.Fecha_modificacion], T1.Fichaje_Supervisado, ");
			builder.Append("T1.Fichaje_Origen, T1.[Fichaje.Fk_persona], T1.[Fichaje.Metodo_fichaje], T1.[Fich");
			builder.Append("aje.Origen_s], T1.[Fichaje.Metodo_fichaje_s], T1.[Fichaje.Maquina_e], T1.[Fichaje");
			builder.Append(".Maquina_s], T1.[Fichaje.Fk_perfil_calculo], T1.Fichaje_Cerrado)\r\n    FROM (\r\n  ");
			// The store column is the lowercase id, exposed as Fichaje_id. The outer reference
			// T1.Fichaje_id uses that alias, not the store name.
			builder.Append("      SELECT \r\n            T.id AS Fichaje_id, \r\n            T.Fk_operario AS [Fi");
			builder.Append("chaje.Fk_operario], \r\n            T.Fecha_entrada AS [Fichaje.Fecha_entrada], \r");
			builder.Append("\n            T.Fecha_salida AS [Fichaje.Fecha_salida], \r\n            T.Salida_ob");
			builder.Append("ligada AS [Fichaje.Salida_obligada], \r\n            T.Fk_centro AS [Fichaje.Fk_ce");
			builder.Append("ntro], \r\n            T.Observaciones AS Fichaje_Observaciones, \r\n            T");
			builder.Append(".Incidencia AS Fichaje_Incidencia, \r\n            T.Tipo_incidencia AS [Fichaje.T");
			builder.Append("ipo_incidencia], \r\n            T.Origen_huella AS [Fichaje.Origen_huella], \r\n   ");
			builder.Append("         T.Fk_concepto AS [Fichaje.Fk_concepto], \r\n            T.Fecha_entrada_ofi");
			builder.Append(" AS [Fichaje.Fecha_entrada_ofi], \r\n            T.Fecha_salida_ofi AS [Fichaje.Fecha_");
			builder.Append("salida_ofi], \r\n            T.Incidencia_historica AS [Fichaje.Incidencia_historic");
			builder.Append("a], \r\n            T.Usuario_creacion AS [Fichaje.Usuario_creacion], \r\n            T.");
			builder.Append("Fecha_creacion AS [Fichaje.Fecha_creacion], \r\n            T.Usuario_modificacion AS [");
			builder.Append("Fichaje.Usuario_modificacion], \r\n            T.Fecha_modificacion AS [Fichaje.Fecha_modif");
			// The store columns Origen, Origen_huella and Origen_s are three separate columns with
			// different alias styles. Origen becomes the bare Fichaje_Origen, while the other two
			// become [Fichaje.Origen_huella] and [Fichaje.Origen_s]. Mixing these up keeps the
			// query valid but feeds one property another column's data.
			builder.Append("icacion], \r\n            T.Supervisado AS Fichaje_Supervisado, \r\n            T.Origen AS");
			builder.Append(" Fichaje_Origen, \r\n            T.Fk_persona AS [Fichaje.Fk_persona], \r\n            T.Metodo");
			builder.Append("_fichaje AS [Fichaje.Metodo_fichaje], \r\n            T.Origen_s AS [Fichaje.Origen_s], \r\n   ");
			builder.Append("         T.Metodo_fichaje_s AS [Fichaje.Metodo_fichaje_s], \r\n            T.Maquina_e AS [");
			builder.Append("Fichaje.Maquina_e], \r\n            T.Maquina_s AS [Fichaje.Maquina_s], \r\n            T.Fk");
			builder.Append("_perfil_calculo AS [Fichaje.Fk_perfil_calculo], \r\n            T.Cerrado AS Fichaje_Cerr");
			// The store alias T is split off into the next fragment, so "AS " here only completes
			// once "T" is appended. Both halves are needed for the later T.X references to
			// resolve.
			builder.Append("ado, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Fichajes AS ");
			builder.Append("T\r\n    ) AS T1");

			// The key names the Fichajes set in the Entities container, while the constructor
			// builds the singular Fichaje type. The key has to follow the set name, not the type
			// name.
			return new KeyValuePair<string, string>("Entities.Fichajes", builder.ToString());
        }
    }
}
