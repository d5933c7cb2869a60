/*
 * Supplies Entity Framework mapping views as Entity SQL text that link the SolrelorModel
 * conceptual sets in the Entities container with the store sets in SolrelorModelStoreContainer.
 * Each method builds one view from constant fragments in a StringBuilder and returns it paired
 * with the qualified name of the extent that the view defines. GetView1253 and GetView1255 are
 * query views: they are keyed by an Entities set and read from the store container. GetView1254
 * runs the other way, keyed by a store set and reading from Entities. The methods share no state,
 * so they can be called in any order, and each call returns the same text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// The type contains the EntityViews that were generated from the mapping for model <CsdlName=SolrelorModel>.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        //CSSPACEMAPPING:Entities|SolrelorModelStoreContainer
        private System.Collections.Generic.KeyValuePair<string, string> GetView1253()
        {
			// Builds the query view for the V_Activos entity set. Each column of the store view is
			// aliased in the inner SELECT and then passed to the SolrelorModel.V_Activos
			// constructor. The result is one entity per store row, with no filter or join. The
			// capacity 7262 only presizes the buffer, and a longer text simply grows it.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(7262);
			// SELECT VALUE yields the constructed V_Activos objects themselves rather than rows
			// wrapped in a record. The text after "--" is an Entity SQL line comment, and the
			// following \r\n is what ends it. If that break were removed, the comment would run on
			// and hide the type constructor, and the view would no longer parse.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_Activos\r\n        [SolrelorModel.V_Activos](");
			// The fragments are cut at a fixed width with no regard for identifiers. For example,
			// the "T" at the end of this fragment and the "1.[V_Activos.Fk_familia]" that opens
			// the next one join to form T1.[V_Activos.Fk_familia]. Edits should be made against
			// the joined text, so that no name is left split or doubled across two Append calls.
			builder.Append("T1.[V_Activos.Codigo], T1.[V_Activos.Descripcion], T1.[V_Activos.Tipo_activo], T");
			builder.Append("1.[V_Activos.Fk_familia], T1.[V_Activos.Desc_familia], T1.[V_Activos.Serie_doc],");
			builder.Append(" T1.[V_Activos.Num_doc], T1.[V_Activos.Fecha_doc], T1.[V_Activos.Fecha_compra], ");
			builder.Append("T1.[V_Activos.Fecha_alta], T1.[V_Activos.Fecha_baja], T1.[V_Activos.Valor_compra");
			builder.Append("], T1.[V_Activos.Valor_regularizado], T1.[V_Activos.Tipo_amortizacion], T1.[V_Ac");
			builder.Append("tivos.Cuenta_activo], T1.[V_Activos.Cuenta_amort_acumulada], T1.[V_Activos.Cuent");
			builder.Append("a_dotacion_amort], T1.[V_Activos.Cuenta_beneficio_amort], T1.[V_Activos.Vida_uti");
			builder.Append("l], T1.[V_Activos.Horas_turno], T1.[V_Activos.Turnos], T1.[V_Activos.Tasa_minima");
			// Each argument is bound to SolrelorModel.V_Activos by position, not by name.
			// T1.[V_Activos.Codigo] comes first, so it fills the first declared property, and each
			// later argument fills the next one. Adding, dropping or swapping an entry here shifts
			// every value after it onto the wrong property.
			builder.Append("], T1.[V_Activos.Tasa_maxima], T1.[V_Activos.Tasa_actual], T1.[V_Activos.En_curs");
			builder.Append("o], T1.[V_Activos.Observaciones], T1.[V_Activos.Tags], T1.[V_Activos.Bloqueo], T");
			builder.Append("1.[V_Activos.Tipo_activo_mobiliario], T1.[V_Activos.Tipo_activo_inmobiliario], T");
			builder.Append("1.[V_Activos.Codigo_isin], T1.[V_Activos.Periodo_liquidacion_intereses], T1.[V_A");
			builder.Append("ctivos.Fecha_vencimiento], T1.[V_Activos.Tipo_calculo], T1.[V_Activos.Fk_divisa_");
			builder.Append("origen], T1.[V_Activos.Precio_compra], T1.[V_Activos.Precio_nominal], T1.[V_Acti");
			builder.Append("vos.Cantidad], T1.[V_Activos.Valor_nominal], T1.[V_Activos.Importe_amortizado], ");
			builder.Append("T1.[V_Activos.Importe_pendiente], T1.[V_Activos.F_ultima_amortizacion], T1.[V_Ac");
			builder.Append("tivos.F_primera_amortizacion], T1.[V_Activos.Fk_persona], T1.[V_Activos.Numero_v");
			builder.Append("encimientos], T1.[V_Activos.Fk_centro], T1.[V_Activos.Fk_empresa], T1.[V_Activos");
			builder.Append(".Fk_serie_libro], T1.[V_Activos.Fk_numero_libro], T1.[V_Activos.NombreCompleto],");
			builder.Append(" T1.[V_Activos.Desc_cc_activo], T1.[V_Activos.Desc_cc_amort_acumulada], T1.[V_Ac");
			builder.Append("tivos.Desc_cc_dotacion_amort], T1.[V_Activos.Desc_cc_beneficio_amort], T1.[V_Act");
			builder.Append("ivos.Desc_tipo_activo], T1.[V_Activos.Desc_divisa], T1.[V_Activos.Desc_empresa],");
			builder.Append(" T1.[V_Activos.Desc_centro], T1.[V_Activos.Desc_tipo_activo_mobiliario], T1.[V_A");
			builder.Append("ctivos.Desc_tipo_activo_inmobiliario], T1.[V_Activos.Desc_tipo_calculo], T1.[V_A");
			builder.Append("ctivos.Fk_activo_relacionado], T1.[V_Activos.Importe_maximo_subvencionable], T1.");
			builder.Append("[V_Activos.porcentaje_subvencion], T1.[V_Activos.Id_activo_destino_subvencion], ");
			builder.Append("T1.[V_Activos.DescActivoDestinoSubvencion], T1.[V_Activos.Entidad_ordenante_subv");
			builder.Append("encion], T1.[V_Activos.DescEntidadOrdenanteSubvencion], T1.[V_Activos.Usuario_cr");
			builder.Append("eacion], T1.[V_Activos.Usuario_modificacion], T1.[V_Activos.Fecha_creacion], T1.");
			// The ")" closes the constructor's argument list. "FROM (" then opens the inner query,
			// which the outer SELECT reads under the name T1. The inner aliases such as
			// [V_Activos.Codigo] are written in brackets because they contain a dot. The brackets
			// make each alias a single identifier instead of a member access on V_Activos.
			builder.Append("[V_Activos.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codi");
			builder.Append("go AS [V_Activos.Codigo], \r\n            T.Descripcion AS [V_Activos.Descripcion]");
			builder.Append(", \r\n            T.Tipo_activo AS [V_Activos.Tipo_activo], \r\n            T.Fk_fam");
			builder.Append("ilia AS [V_Activos.Fk_familia], \r\n            T.Desc_familia AS [V_Activos.Desc_");
			builder.Append("familia], \r\n            T.Serie_doc AS [V_Activos.Serie_doc], \r\n            T.Nu");
			builder.Append("m_doc AS [V_Activos.Num_doc], \r\n            T.Fecha_doc AS [V_Activos.Fecha_doc]");
			builder.Append(", \r\n            T.Fecha_compra AS [V_Activos.Fecha_compra], \r\n            T.Fech");
			builder.Append("a_alta AS [V_Activos.Fecha_alta], \r\n            T.Fecha_baja AS [V_Activos.Fecha");
			// The outer list refers to these aliases by name, so the order of the inner SELECT
			// does not affect binding. The spelling does: renaming an alias here without renaming
			// the matching T1.[...] reference leaves that reference unresolved, and the view text
			// would fail when it is loaded.
			builder.Append("_baja], \r\n            T.Valor_compra AS [V_Activos.Valor_compra], \r\n            ");
			builder.Append("T.Valor_regularizado AS [V_Activos.Valor_regularizado], \r\n            T.Tipo_amo");
			builder.Append("rtizacion AS [V_Activos.Tipo_amortizacion], \r\n            T.Cuenta_activo AS [V_");
			builder.Append("Activos.Cuenta_activo], \r\n            T.Cuenta_amort_acumulada AS [V_Activos.Cue");
			builder.Append("nta_amort_acumulada], \r\n            T.Cuenta_dotacion_amort AS [V_Activos.Cuenta");
			builder.Append("_dotacion_amort], \r\n            T.Cuenta_beneficio_amort AS [V_Activos.Cuenta_be");
			builder.Append("neficio_amort], \r\n            T.Vida_util AS [V_Activos.Vida_util], \r\n          ");
			builder.Append("  T.Horas_turno AS [V_Activos.Horas_turno], \r\n            T.Turnos AS [V_Activos");
			builder.Append(".Turnos], \r\n            T.Tasa_minima AS [V_Activos.Tasa_minima], \r\n            ");
			builder.Append("T.Tasa_maxima AS [V_Activos.Tasa_maxima], \r\n            T.Tasa_actual AS [V_Acti");
			builder.Append("vos.Tasa_actual], \r\n            T.En_curso AS [V_Activos.En_curso], \r\n          ");
			builder.Append("  T.Observaciones AS [V_Activos.Observaciones], \r\n            T.Tags AS [V_Activ");
			builder.Append("os.Tags], \r\n            T.Bloqueo AS [V_Activos.Bloqueo], \r\n            T.Tipo_a");
			builder.Append("ctivo_mobiliario AS [V_Activos.Tipo_activo_mobiliario], \r\n            T.Tipo_act");
			builder.Append("ivo_inmobiliario AS [V_Activos.Tipo_activo_inmobiliario], \r\n            T.Codigo");
			builder.Append("_isin AS [V_Activos.Codigo_isin], \r\n            T.Periodo_liquidacion_intereses ");
			builder.Append("AS [V_Activos.Periodo_liquidacion_intereses], \r\n            T.Fecha_vencimiento ");
			builder.Append("AS [V_Activos.Fecha_vencimiento], \r\n            T.Tipo_calculo AS [V_Activos.Tip");
			builder.Append("o_calculo], \r\n            T.Fk_divisa_origen AS [V_Activos.Fk_divisa_origen], \r\n");
			builder.Append("            T.Precio_compra AS [V_Activos.Precio_compra], \r\n            T.Precio");
			builder.Append("_nominal AS [V_Activos.Precio_nominal], \r\n            T.Cantidad AS [V_Activos.C");
			builder.Append("antidad], \r\n            T.Valor_nominal AS [V_Activos.Valor_nominal], \r\n        ");
			builder.Append("    T.Importe_amortizado AS [V_Activos.Importe_amortizado], \r\n            T.Impo");
			builder.Append("rte_pendiente AS [V_Activos.Importe_pendiente], \r\n            T.F_ultima_amortiz");
			builder.Append("acion AS [V_Activos.F_ultima_amortizacion], \r\n            T.F_primera_amortizaci");
			builder.Append("on AS [V_Activos.F_primera_amortizacion], \r\n            T.Fk_persona AS [V_Activ");
			builder.Append("os.Fk_persona], \r\n            T.Numero_vencimientos AS [V_Activos.Numero_vencimi");
			builder.Append("entos], \r\n            T.Fk_centro AS [V_Activos.Fk_centro], \r\n            T.Fk_e");
			builder.Append("mpresa AS [V_Activos.Fk_empresa], \r\n            T.Fk_serie_libro AS [V_Activos.F");
			builder.Append("k_serie_libro], \r\n            T.Fk_numero_libro AS [V_Activos.Fk_numero_libro], ");
			builder.Append("\r\n            T.NombreCompleto AS [V_Activos.NombreCompleto], \r\n            T.De");
			builder.Append("sc_cc_activo AS [V_Activos.Desc_cc_activo], \r\n            T.Desc_cc_amort_acumul");
			builder.Append("ada AS [V_Activos.Desc_cc_amort_acumulada], \r\n            T.Desc_cc_dotacion_amo");
			builder.Append("rt AS [V_Activos.Desc_cc_dotacion_amort], \r\n            T.Desc_cc_beneficio_amor");
			builder.Append("t AS [V_Activos.Desc_cc_beneficio_amort], \r\n            T.Desc_tipo_activo AS [V");
			builder.Append("_Activos.Desc_tipo_activo], \r\n            T.Desc_divisa AS [V_Activos.Desc_divis");
			builder.Append("a], \r\n            T.Desc_empresa AS [V_Activos.Desc_empresa], \r\n            T.De");
			builder.Append("sc_centro AS [V_Activos.Desc_centro], \r\n            T.Desc_tipo_activo_mobiliari");
			builder.Append("o AS [V_Activos.Desc_tipo_activo_mobiliario], \r\n            T.Desc_tipo_activo_i");
			builder.Append("nmobiliario AS [V_Activos.Desc_tipo_activo_inmobiliario], \r\n            T.Desc_t");
			builder.Append("ipo_calculo AS [V_Activos.Desc_tipo_calculo], \r\n            T.Fk_activo_relacion");
			builder.Append("ado AS [V_Activos.Fk_activo_relacionado], \r\n            T.Importe_maximo_subvenc");
			builder.Append("ionable AS [V_Activos.Importe_maximo_subvencionable], \r\n            T.porcentaje");
			builder.Append("_subvencion AS [V_Activos.porcentaje_subvencion], \r\n            T.Id_activo_dest");
			builder.Append("ino_subvencion AS [V_Activos.Id_activo_destino_subvencion], \r\n            T.Desc");
			builder.Append("ActivoDestinoSubvencion AS [V_Activos.DescActivoDestinoSubvencion], \r\n          ");
			builder.Append("  T.Entidad_ordenante_subvencion AS [V_Activos.Entidad_ordenante_subvencion], \r\n");
			builder.Append("            T.DescEntidadOrdenanteSubvencion AS [V_Activos.DescEntidadOrdenanteS");
			builder.Append("ubvencion], \r\n            T.Usuario_creacion AS [V_Activos.Usuario_creacion], \r\n");
			builder.Append("            T.Usuario_modificacion AS [V_Activos.Usuario_modificacion], \r\n      ");
			builder.Append("      T.Fecha_creacion AS [V_Activos.Fecha_creacion], \r\n            T.Fecha_modi");
			builder.Append("ficacion AS [V_Activos.Fecha_modificacion], \r\n            True AS _from0\r\n      ");
			// T is the store-side extent, so every property read as T.Name here is a store column
			// name. Each alias keeps that name after the "V_Activos." prefix. For example,
			// T.Vida_util becomes [V_Activos.Vida_util] and is then the Vida_util argument of the
			// outer constructor.
			builder.Append("  FROM SolrelorModelStoreContainer.V_Activos AS T\r\n    ) AS T1");
			// The key "Entities.V_Activos" is the container and set that this view produces, which
			// is the side opposite to the FROM clause. ToString joins every fragment into one
			// string. That string is the complete Entity SQL statement, starting with a line break
			// and ending with ") AS T1".
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Activos", builder.ToString());
		}

		/// <summary>
		/// This method builds the update view for the store set V_MovsInmovilizadoRepartos. It
		/// reads conceptual V_MovsInmovilizadoRepartos entities from the Entities container and
		/// rebuilds them as store rows, so data moves from Entities to the store, the reverse of
		/// GetView1255.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<string, string> GetView1254()
		{
			// The initial capacity 4997 only presizes the buffer, and a longer text grows it. It
			// plays no part in the query's meaning.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(4997);
			// The label after "--" is the same one that GetView1255 uses. The direction is shown
			// only by the type named next (SolrelorModel.Store versus SolrelorModel) and by the
			// FROM clause, not by the label.
			builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos\r\n        [Solrelor");
			// The arguments follow the declared property order of
			// SolrelorModel.Store.V_MovsInmovilizadoRepartos, with Id_mov second. The type
			// constructor binds by position, so moving one column would hand its value to the
			// neighbouring property.
			builder.Append("Model.Store.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[");
			builder.Append("V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.E_S], T1.[V_M");
			builder.Append("ovsInmovilizadoRepartos.Fk_empresa], T1.[V_MovsInmovilizadoRepartos.Desc_empresa");
			builder.Append("], T1.[V_MovsInmovilizadoRepartos.Fk_centro], T1.[V_MovsInmovilizadoRepartos.Des");
			builder.Append("c_centro], T1.[V_MovsInmovilizadoRepartos.SerieTipoDoc], T1.[V_MovsInmovilizadoR");
			builder.Append("epartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Desc_tipo_mov], T1.[V_MovsI");
			builder.Append("nmovilizadoRepartos.Numero], T1.[V_MovsInmovilizadoRepartos.Fecha_hora], T1.[V_M");
			builder.Append("ovsInmovilizadoRepartos.Fecha_hora_real], T1.[V_MovsInmovilizadoRepartos.Fk_acti");
			builder.Append("vo], T1.[V_MovsInmovilizadoRepartos.Desc_activo], T1.[V_MovsInmovilizadoRepartos");
			builder.Append(".Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos.Desc_cc_activo], T1.[V_MovsInmovi");
			builder.Append("lizadoRepartos.Fk_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos.Desc_cc_am");
			builder.Append("ort_acumulada], T1.[V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], T1.[V_Movs");
			builder.Append("InmovilizadoRepartos.Desc_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Imp");
			builder.Append("orte], T1.[V_MovsInmovilizadoRepartos.Fecha_integracion], T1.[V_MovsInmovilizado");
			builder.Append("Repartos.Codigo_alralia], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_");
			builder.Append("MovsInmovilizadoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_s");
			builder.Append("eccion], T1.[V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRep");
			// Fk_campaña and Desc_campaña appear inside the bracketed T1 reference, just like the
			// other aliases. The non-ASCII character must match exactly on both sides, otherwise
			// the reference no longer resolves.
			builder.Append("artos.Fk_campaña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmov");
			builder.Append("ilizadoRepartos.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V");
			builder.Append("_MovsInmovilizadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcenta");
			builder.Append("je], T1.[V_MovsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepa");
			builder.Append("rtos.Id_reparto], T1.[V_MovsInmovilizadoRepartos.ImporteRepartoConSigno], T1.[V_");
			builder.Append("MovsInmovilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compr");
			// The inner SELECT of this view lists columns in the store constructor's order, with
			// Id_mov second. Because the outer list resolves the aliases by name, this order is
			// for readability only. Binding is decided solely by the argument order above.
			builder.Append("a])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizadoReparto");
			builder.Append("s.Id], \r\n            T.Id_mov AS [V_MovsInmovilizadoRepartos.Id_mov], \r\n        ");
			builder.Append("    T.E_S AS [V_MovsInmovilizadoRepartos.E_S], \r\n            T.Fk_empresa AS [V_");
			builder.Append("MovsInmovilizadoRepartos.Fk_empresa], \r\n            T.Desc_empresa AS [V_MovsInm");
			builder.Append("ovilizadoRepartos.Desc_empresa], \r\n            T.Fk_centro AS [V_MovsInmovilizad");
			builder.Append("oRepartos.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmovilizadoRepartos");
			builder.Append(".Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Serie");
			builder.Append("TipoDoc], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.Fk_tipo_mov");
			builder.Append("], \r\n            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_tipo_mov], ");
			builder.Append("\r\n            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], \r\n            T.F");
			builder.Append("echa_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], \r\n            T.Fecha_hora");
			builder.Append("_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], \r\n            T.Fk_activo");
			builder.Append(" AS [V_MovsInmovilizadoRepartos.Fk_activo], \r\n            T.Desc_activo AS [V_Mo");
			builder.Append("vsInmovilizadoRepartos.Desc_activo], \r\n            T.Fk_cc_activo AS [V_MovsInmo");
			builder.Append("vilizadoRepartos.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_MovsInmovil");
			builder.Append("izadoRepartos.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada AS [V_MovsI");
			builder.Append("nmovilizadoRepartos.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_amort_acumul");
			builder.Append("ada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], \r\n            T.Fk_");
			builder.Append("cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort], \r\n      ");
			builder.Append("      T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc_dotacion_a");
			builder.Append("mort], \r\n            T.Importe AS [V_MovsInmovilizadoRepartos.Importe], \r\n      ");
			builder.Append("      T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integracion], \r\n ");
			builder.Append("           T.Codigo_alralia AS [V_MovsInmovilizadoRepartos.Codigo_alralia], \r\n    ");
			builder.Append("        T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteConSigno], \r\n   ");
			builder.Append("         T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_SerieTipoDoc], ");
			builder.Append("\r\n            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_seccion], \r\n       ");
			builder.Append("     T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], \r\n            ");
			// Unlike their neighbours, these two source columns are written in brackets, as
			// T.[Fk_campaña] and T.[Desc_campaña]. Edits should keep that bracketed form as it
			// stands.
			builder.Append("T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], \r\n            T.[Desc");
			builder.Append("_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], \r\n            T.Linea AS");
			builder.Append(" [V_MovsInmovilizadoRepartos.Linea], \r\n            T.fk_codigo_reparto AS [V_Mov");
			builder.Append("sInmovilizadoRepartos.fk_codigo_reparto], \r\n            T.Desc_reparto AS [V_Mov");
			builder.Append("sInmovilizadoRepartos.Desc_reparto], \r\n            T.Porcentaje AS [V_MovsInmovi");
			builder.Append("lizadoRepartos.Porcentaje], \r\n            T.Importe_reparto AS [V_MovsInmoviliza");
			builder.Append("doRepartos.Importe_reparto], \r\n            T.Id_reparto AS [V_MovsInmovilizadoRe");
			builder.Append("partos.Id_reparto], \r\n            T.ImporteRepartoConSigno AS [V_MovsInmovilizad");
			builder.Append("oRepartos.ImporteRepartoConSigno], \r\n            T.Fecha_alta AS [V_MovsInmovili");
			builder.Append("zadoRepartos.Fecha_alta], \r\n            T.Fecha_compra AS [V_MovsInmovilizadoRep");
			// Here T ranges over the conceptual Entities set, so each T.Name is a conceptual
			// property name. Both sides use the same names, which lets every alias carry the name
			// of its target store column unchanged. For example, T.ImporteRepartoConSigno feeds
			// the ImporteRepartoConSigno argument.
			builder.Append("artos.Fecha_compra], \r\n            True AS _from0\r\n        FROM Entities.V_MovsI");
			builder.Append("nmovilizadoRepartos AS T\r\n    ) AS T1");
			// The key names the store extent
			// SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos, which is what this update
			// view yields. It is the reverse of the key "Entities.V_MovsInmovilizadoRepartos" that
			// GetView1255 returns for the same set.
			return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MovsInmovilizadoRepartos", builder.ToString());
		}
	
		//CSSPACEMAPPING:Entities|SolrelorModelStoreContainer
		private System.Collections.Generic.KeyValuePair<string, string> GetView1255()
		{
			// This method builds the query view for the conceptual set V_MovsInmovilizadoRepartos.
			// It reads the store view and constructs SolrelorModel.V_MovsInmovilizadoRepartos
			// entities, one per store row, with no filter. The capacity 5010 only presizes the
			// buffer.
			System.Text.StringBuilder builder = new System.Text.StringBuilder(5010);
			builder.Append("\r\n    SELECT VALUE -- Constructing V_MovsInmovilizadoRepartos\r\n        [Solrelor");
			// The type named here is the conceptual SolrelorModel.V_MovsInmovilizadoRepartos, not
			// the Store type that GetView1254 constructs. The arguments must therefore follow this
			// type's property order.
			builder.Append("Model.V_MovsInmovilizadoRepartos](T1.[V_MovsInmovilizadoRepartos.Id], T1.[V_Movs");
			builder.Append("InmovilizadoRepartos.E_S], T1.[V_MovsInmovilizadoRepartos.Fk_empresa], T1.[V_Mov");
			builder.Append("sInmovilizadoRepartos.Desc_empresa], T1.[V_MovsInmovilizadoRepartos.Fk_centro], ");
			builder.Append("T1.[V_MovsInmovilizadoRepartos.Desc_centro], T1.[V_MovsInmovilizadoRepartos.Seri");
			builder.Append("eTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_tipo_mov], T1.[V_MovsInmovilizadoRe");
			builder.Append("partos.Desc_tipo_mov], T1.[V_MovsInmovilizadoRepartos.Numero], T1.[V_MovsInmovil");
			builder.Append("izadoRepartos.Fecha_hora], T1.[V_MovsInmovilizadoRepartos.Fecha_hora_real], T1.[");
			builder.Append("V_MovsInmovilizadoRepartos.Fk_activo], T1.[V_MovsInmovilizadoRepartos.Desc_activ");
			builder.Append("o], T1.[V_MovsInmovilizadoRepartos.Fk_cc_activo], T1.[V_MovsInmovilizadoRepartos");
			builder.Append(".Desc_cc_activo], T1.[V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], T1.[V_M");
			builder.Append("ovsInmovilizadoRepartos.Desc_cc_amort_acumulada], T1.[V_MovsInmovilizadoRepartos");
			builder.Append(".Fk_cc_dotacion_amort], T1.[V_MovsInmovilizadoRepartos.Desc_cc_dotacion_amort], ");
			builder.Append("T1.[V_MovsInmovilizadoRepartos.Importe], T1.[V_MovsInmovilizadoRepartos.Fecha_in");
			builder.Append("tegracion], T1.[V_MovsInmovilizadoRepartos.ImporteConSigno], T1.[V_MovsInmoviliz");
			builder.Append("adoRepartos.Desc_SerieTipoDoc], T1.[V_MovsInmovilizadoRepartos.Fk_seccion], T1.[");
			builder.Append("V_MovsInmovilizadoRepartos.Desc_seccion], T1.[V_MovsInmovilizadoRepartos.Fk_camp");
			builder.Append("aña], T1.[V_MovsInmovilizadoRepartos.Desc_campaña], T1.[V_MovsInmovilizadoRepart");
			builder.Append("os.Linea], T1.[V_MovsInmovilizadoRepartos.fk_codigo_reparto], T1.[V_MovsInmovili");
			builder.Append("zadoRepartos.Desc_reparto], T1.[V_MovsInmovilizadoRepartos.Porcentaje], T1.[V_Mo");
			builder.Append("vsInmovilizadoRepartos.Importe_reparto], T1.[V_MovsInmovilizadoRepartos.Id_repar");
			// In this conceptual type, Id_mov follows Id_reparto and Codigo_alralia sits near the
			// end, unlike the store type built in GetView1254. Each constructor list follows its
			// own type's property order, so neither list can be copied from the other.
			builder.Append("to], T1.[V_MovsInmovilizadoRepartos.Id_mov], T1.[V_MovsInmovilizadoRepartos.Impo");
			builder.Append("rteRepartoConSigno], T1.[V_MovsInmovilizadoRepartos.Codigo_alralia], T1.[V_MovsIn");
			builder.Append("movilizadoRepartos.Fecha_alta], T1.[V_MovsInmovilizadoRepartos.Fecha_compra])\r\n ");
			// The inner SELECT places Id_mov after Id_reparto to mirror the constructor list. For
			// example, the value of T.Id_mov travels as [V_MovsInmovilizadoRepartos.Id_mov] and
			// lands in the argument that follows Id_reparto.
			builder.Append("   FROM (\r\n        SELECT \r\n            T.Id AS [V_MovsInmovilizadoRepartos.Id],");
			builder.Append(" \r\n            T.E_S AS [V_MovsInmovilizadoRepartos.E_S], \r\n            T.Fk_emp");
			builder.Append("resa AS [V_MovsInmovilizadoRepartos.Fk_empresa], \r\n            T.Desc_empresa AS");
			builder.Append(" [V_MovsInmovilizadoRepartos.Desc_empresa], \r\n            T.Fk_centro AS [V_Movs");
			builder.Append("InmovilizadoRepartos.Fk_centro], \r\n            T.Desc_centro AS [V_MovsInmoviliz");
			builder.Append("adoRepartos.Desc_centro], \r\n            T.SerieTipoDoc AS [V_MovsInmovilizadoRep");
			builder.Append("artos.SerieTipoDoc], \r\n            T.Fk_tipo_mov AS [V_MovsInmovilizadoRepartos.");
			builder.Append("Fk_tipo_mov], \r\n            T.Desc_tipo_mov AS [V_MovsInmovilizadoRepartos.Desc_");
			builder.Append("tipo_mov], \r\n            T.Numero AS [V_MovsInmovilizadoRepartos.Numero], \r\n    ");
			builder.Append("        T.Fecha_hora AS [V_MovsInmovilizadoRepartos.Fecha_hora], \r\n            T");
			builder.Append(".Fecha_hora_real AS [V_MovsInmovilizadoRepartos.Fecha_hora_real], \r\n            ");
			builder.Append("T.Fk_activo AS [V_MovsInmovilizadoRepartos.Fk_activo], \r\n            T.Desc_acti");
			builder.Append("vo AS [V_MovsInmovilizadoRepartos.Desc_activo], \r\n            T.Fk_cc_activo AS ");
			builder.Append("[V_MovsInmovilizadoRepartos.Fk_cc_activo], \r\n            T.Desc_cc_activo AS [V_");
			builder.Append("MovsInmovilizadoRepartos.Desc_cc_activo], \r\n            T.Fk_cc_amort_acumulada ");
			builder.Append("AS [V_MovsInmovilizadoRepartos.Fk_cc_amort_acumulada], \r\n            T.Desc_cc_a");
			builder.Append("mort_acumulada AS [V_MovsInmovilizadoRepartos.Desc_cc_amort_acumulada], \r\n      ");
			builder.Append("      T.Fk_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Fk_cc_dotacion_amort");
			builder.Append("], \r\n            T.Desc_cc_dotacion_amort AS [V_MovsInmovilizadoRepartos.Desc_cc");
			builder.Append("_dotacion_amort], \r\n            T.Importe AS [V_MovsInmovilizadoRepartos.Importe");
			builder.Append("], \r\n            T.Fecha_integracion AS [V_MovsInmovilizadoRepartos.Fecha_integr");
			builder.Append("acion], \r\n            T.ImporteConSigno AS [V_MovsInmovilizadoRepartos.ImporteCo");
			builder.Append("nSigno], \r\n            T.Desc_SerieTipoDoc AS [V_MovsInmovilizadoRepartos.Desc_S");
			builder.Append("erieTipoDoc], \r\n            T.Fk_seccion AS [V_MovsInmovilizadoRepartos.Fk_secci");
			builder.Append("on], \r\n            T.Desc_seccion AS [V_MovsInmovilizadoRepartos.Desc_seccion], ");
			builder.Append("\r\n            T.[Fk_campaña] AS [V_MovsInmovilizadoRepartos.Fk_campaña], \r\n     ");
			builder.Append("       T.[Desc_campaña] AS [V_MovsInmovilizadoRepartos.Desc_campaña], \r\n        ");
			builder.Append("    T.Linea AS [V_MovsInmovilizadoRepartos.Linea], \r\n            T.fk_codigo_rep");
			builder.Append("arto AS [V_MovsInmovilizadoRepartos.fk_codigo_reparto], \r\n            T.Desc_rep");
			builder.Append("arto AS [V_MovsInmovilizadoRepartos.Desc_reparto], \r\n            T.Porcentaje AS");
			builder.Append(" [V_MovsInmovilizadoRepartos.Porcentaje], \r\n            T.Importe_reparto AS [V_");
			builder.Append("MovsInmovilizadoRepartos.Importe_reparto], \r\n            T.Id_reparto AS [V_Movs");
			builder.Append("InmovilizadoRepartos.Id_reparto], \r\n            T.Id_mov AS [V_MovsInmovilizadoR");
			builder.Append("epartos.Id_mov], \r\n            T.ImporteRepartoConSigno AS [V_MovsInmovilizadoRe");
			builder.Append("partos.ImporteRepartoConSigno], \r\n            T.Codigo_alralia AS [V_MovsInmovili");
			builder.Append("zadoRepartos.Codigo_alralia], \r\n            T.Fecha_alta AS [V_MovsInmovilizadoRe");
			builder.Append("partos.Fecha_alta], \r\n            T.Fecha_compra AS [V_MovsInmovilizadoRepartos.");
			// "AS T1" on the next fragment names the whole inner query. Every outer reference uses
			// the T1. prefix, so changing this alias means changing all of those references along
			// with it.
			builder.Append("Fecha_compra], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreCont");
			builder.Append("ainer.V_MovsInmovilizadoRepartos AS T\r\n    ) AS T1");
			// The key "Entities.V_MovsInmovilizadoRepartos" marks this as the view that produces
			// the conceptual set from the store. Together with GetView1254, it covers both
			// directions of the mapping for this set.
			return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovsInmovilizadoRepartos", builder.ToString());
		}
    }
}
