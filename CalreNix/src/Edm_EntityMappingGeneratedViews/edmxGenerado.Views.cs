/*
 * Supplies Entity Framework with pre-built Entity SQL mapping views. Each view pairs a store
 * extent name in AgrocoopModelStoreContainer with query text that rebuilds that store table's rows
 * from the matching entity set of the Entities container. Every method shown has the same shape:
 * an inner SELECT reads each column from Entities.X and gives it an alias, and an outer SELECT
 * VALUE passes those aliases, by position, to the store type constructor [AgrocoopModel.Store.X].
 * None of the views filters, joins or converts, so each one copies a single set one to one. The
 * methods keep no state, read no fields and can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
	using System;
	using System.Data.Mapping;
	using System.Collections.Generic;
	using System.Linq;
	using System.Text;
	
	#region Entity Container View Cache
	
	/// <summary>
	/// Class for all the View Cache for EntitySets and AssociationSets in the Entity Container AgrocoopModelStoreContainer defined in the schema named AgrocoopModel.Store.
	/// </summary>
	public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer {
		
		/// <summary>
		/// Builds the view for the Fincas store set. The text is long enough that it is put
		/// together in fixed-width pieces instead of one literal, but the result has the same
		/// Entity SQL shape as the shorter views below.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView375()
		{
			// The capacity is only a starting size. If the appended text runs longer, the builder
			// grows, so a wrong figure after editing changes allocation, not the returned string.
			StringBuilder builder = new StringBuilder(2824);
			// The query opens with a newline and indentation, which Entity SQL ignores. The --
			// text is a comment inside the query, not C#. The pieces are cut at fixed widths
			// rather than at token boundaries, so constructor arguments run on across Append
			// calls.
			builder.Append("\r\n    SELECT VALUE -- Constructing Fincas\r\n        [AgrocoopModel.Store.Fincas](");
			// The constructor takes its arguments by position, so this list must follow the member
			// order of the store type Fincas. Swapping two entries would assign values to the
			// wrong properties or, where their types differ, make the view invalid.
			builder.Append("T1.Fincas_Codigo, T1.[Fincas.Id_finca], T1.Fincas_Descripcion, T1.Fincas_Paraje,");
			// This piece shows a split identifier: it ends with T1.Fincas_ and the next piece
			// begins with Parcela, which together form T1.Fincas_Parcela. Renaming a column means
			// editing the joined text, not a single piece.
			builder.Append(" T1.[Fincas.Fecha_baja], T1.Fincas_Observaciones, T1.Fincas_Poligono, T1.Fincas_");
			builder.Append("Parcela, T1.[Fincas.Direccion_sigpac], T1.[Fincas.Codigo_postal], T1.[Fincas.Cod");
			builder.Append("igo_municipio], T1.[Fincas.Sup_catastro], T1.[Fincas.Sup_secano], T1.[Fincas.Sup");
			builder.Append("_regadio], T1.[Fincas.Zona_vitinicola], T1.[Fincas.Parcela_vitivinicola], T1.[Fi");
			builder.Append("ncas.Tipo_agricultura], T1.Fincas_Estado, T1.[Fincas.Secano_regadio], T1.Fincas_");
			builder.Append("Sigpac, T1.Fincas_Recinto, T1.Fincas_Dun, T1.[Fincas.Fk_entidad], T1.Fincas_Para");
			builder.Append("je2, T1.[Fincas.Estado_bodega], T1.[Fincas.Codigo_pv_rvc], T1.[Fincas.Ref_catast");
			builder.Append("ral_urbana], T1.[Fincas.Año_plantacion], T1.[Fincas.Cava_guarda_superior], T1.[F");
			builder.Append("incas.Usuario_creacion], T1.[Fincas.Usuario_modificacion], T1.[Fincas.Fecha_crea");
			// The closing parenthesis ends the constructor. FROM then opens the inner query,
			// aliased T1, whose output names are the ones the constructor refers to above.
			builder.Append("cion], T1.[Fincas.Fecha_modificacion])\r\n    FROM (\r\n        SELECT \r\n           ");
			// Two alias styles appear here: plain names such as Fincas_Codigo and bracketed dotted
			// names such as [Fincas.Id_finca]. The brackets stop the dot from being read as member
			// access. Whichever form an alias takes here, the outer list spells it the same way,
			// so renaming one side means renaming the other.
			builder.Append(" T.Codigo AS Fincas_Codigo, \r\n            T.Id_finca AS [Fincas.Id_finca], \r\n   ");
			builder.Append("         T.Descripcion AS Fincas_Descripcion, \r\n            T.Paraje AS Fincas_P");
			builder.Append("araje, \r\n            T.Fecha_baja AS [Fincas.Fecha_baja], \r\n            T.Observ");
			builder.Append("aciones AS Fincas_Observaciones, \r\n            T.Poligono AS Fincas_Poligono, \r");
			builder.Append("\n            T.Parcela AS Fincas_Parcela, \r\n            T.Direccion_sigpac AS [Fi");
			builder.Append("ncas.Direccion_sigpac], \r\n            T.Codigo_postal AS [Fincas.Codigo_postal],");
			builder.Append(" \r\n            T.Codigo_municipio AS [Fincas.Codigo_municipio], \r\n            T.");
			builder.Append("Sup_catastro AS [Fincas.Sup_catastro], \r\n            T.Sup_secano AS [Fincas.Sup");
			builder.Append("_secano], \r\n            T.Sup_regadio AS [Fincas.Sup_regadio], \r\n            T.Z");
			builder.Append("ona_vitinicola AS [Fincas.Zona_vitinicola], \r\n            T.Parcela_vitivinicola");
			builder.Append(" AS [Fincas.Parcela_vitivinicola], \r\n            T.Tipo_agricultura AS [Fincas.T");
			builder.Append("ipo_agricultura], \r\n            T.Estado AS Fincas_Estado, \r\n            T.Secan");
			builder.Append("o_regadio AS [Fincas.Secano_regadio], \r\n            T.Sigpac AS Fincas_Sigpac, \r");
			builder.Append("\n            T.Recinto AS Fincas_Recinto, \r\n            T.Dun AS Fincas_Dun, \r\n ");
			builder.Append("           T.Fk_entidad AS [Fincas.Fk_entidad], \r\n            T.Paraje2 AS Finca");
			builder.Append("s_Paraje2, \r\n            T.Estado_bodega AS [Fincas.Estado_bodega], \r\n          ");
			builder.Append("  T.Codigo_pv_rvc AS [Fincas.Codigo_pv_rvc], \r\n            T.Ref_catastral_urban");
			// The source column is written in brackets, T.[Año_plantacion], unlike the bare
			// T.Codigo style of its neighbours. Keep the brackets when editing this reference.
			builder.Append("a AS [Fincas.Ref_catastral_urbana], \r\n            T.[Año_plantacion] AS [Fincas.");
			builder.Append("Año_plantacion], \r\n            T.Cava_guarda_superior AS [Fincas.Cava_guarda_sup");
			builder.Append("erior], \r\n            T.Usuario_creacion AS [Fincas.Usuario_creacion], \r\n       ");
			builder.Append("     T.Usuario_modificacion AS [Fincas.Usuario_modificacion], \r\n            T.Fe");
			builder.Append("cha_creacion AS [Fincas.Fecha_creacion], \r\n            T.Fecha_modificacion AS [");
			// Entities.Fincas is the conceptual entity set being read. This FROM is the only place
			// the source set is named, so it has to match the entity set in the conceptual model.
			builder.Append("Fincas.Fecha_modificacion], \r\n            True AS _from0\r\n        FROM Entities.");
			builder.Append("Fincas AS T\r\n    ) AS T1");
			// The key names the store extent as container.set, which ties this text to
			// AgrocoopModelStoreContainer.Fincas. It differs from the source set Entities.Fincas
			// that the query reads.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Fincas", builder.ToString());
		}
		
		/// <summary>
		/// Builds the view for Fincas_do, a three-column set whose text is short enough to be a
		/// single literal.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView376()
		{
			// All three aliases use the bracketed dotted form. The constructor lists them in the
			// same order as the inner select: Fk_finca, Fk_do, Orden.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Fincas_do", "\r\n    SELECT VALUE -- Constructing Fincas_do\r\n        [AgrocoopModel.Store.Fincas_do](T1.[Fincas_do.Fk_finca], T1.[Fincas_do.Fk_do], T1.[Fincas_do.Orden])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_finca AS [Fincas_do.Fk_finca], \r\n            T.Fk_do AS [Fincas_do.Fk_do], \r\n            T.Orden AS [Fincas_do.Orden], \r\n            True AS _from0\r\n        FROM Entities.Fincas_do AS T\r\n    ) AS T1");
		}
		
		/// <summary>
		/// Builds the view for Maquinas_operaciones as a single literal, passing each column of
		/// Entities.Maquinas_operaciones through to the store type unchanged.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView377()
		{
			// Every alias is bracketed and dotted. The outer argument order, from Id, Fk_maquina
			// and Fk_operacion through to Notas, mirrors the inner select. Adding a column means
			// inserting it at the matching position in both lists.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Maquinas_operaciones", "\r\n    SELECT VALUE -- Constructing Maquinas_operaciones\r\n        [AgrocoopModel.Store.Maquinas_operaciones](T1.[Maquinas_operaciones.Id], T1.[Maquinas_operaciones.Fk_maquina], T1.[Maquinas_operaciones.Fk_operacion], T1.[Maquinas_operaciones.Periodo_mant_horas_funcionamiento], T1.[Maquinas_operaciones.Periodo_mant_dias], T1.[Maquinas_operaciones.Duracion], T1.[Maquinas_operaciones.Coste], T1.[Maquinas_operaciones.Numero_personas], T1.[Maquinas_operaciones.Operacion_externa], T1.[Maquinas_operaciones.Fk_externo_habitual], T1.[Maquinas_operaciones.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Maquinas_operaciones.Id], \r\n            T.Fk_maquina AS [Maquinas_operaciones.Fk_maquina], \r\n            T.Fk_operacion AS [Maquinas_operaciones.Fk_operacion], \r\n            T.Periodo_mant_horas_funcionamiento AS [Maquinas_operaciones.Periodo_mant_horas_funcionamiento], \r\n            T.Periodo_mant_dias AS [Maquinas_operaciones.Periodo_mant_dias], \r\n            T.Duracion AS [Maquinas_operaciones.Duracion], \r\n            T.Coste AS [Maquinas_operaciones.Coste], \r\n            T.Numero_personas AS [Maquinas_operaciones.Numero_personas], \r\n            T.Operacion_externa AS [Maquinas_operaciones.Operacion_externa], \r\n            T.Fk_externo_habitual AS [Maquinas_operaciones.Fk_externo_habitual], \r\n            T.Notas AS [Maquinas_operaciones.Notas], \r\n            True AS _from0\r\n        FROM Entities.Maquinas_operaciones AS T\r\n    ) AS T1");
		}
		
		/// <summary>
		/// Builds the view for Terminales as a single literal.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView378()
		{
			// This view mixes alias styles. Codigo, Descripcion and Notas use the plain
			// Terminales_ form, while Sufijo_cc_cierre_caja and Fk_cc_caja_movimientos use the
			// bracketed dotted form. Each alias is spelled identically in both halves of the
			// query.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Terminales", "\r\n    SELECT VALUE -- Constructing Terminales\r\n        [AgrocoopModel.Store.Terminales](T1.Terminales_Codigo, T1.Terminales_Descripcion, T1.Terminales_Notas, T1.[Terminales.Sufijo_cc_cierre_caja], T1.[Terminales.Fk_cc_caja_movimientos])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS Terminales_Codigo, \r\n            T.Descripcion AS Terminales_Descripcion, \r\n            T.Notas AS Terminales_Notas, \r\n            T.Sufijo_cc_cierre_caja AS [Terminales.Sufijo_cc_cierre_caja], \r\n            T.Fk_cc_caja_movimientos AS [Terminales.Fk_cc_caja_movimientos], \r\n            True AS _from0\r\n        FROM Entities.Terminales AS T\r\n    ) AS T1");
		}
		
		/// <summary>
		/// Builds the view for Zonas_vinicolas_campanyas, copying each of its columns one to one.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView379()
		{
			// The five bracketed aliases appear in the same order on both sides, from Id to
			// Factor_correccion, as the positional constructor requires.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Zonas_vinicolas_campanyas", "\r\n    SELECT VALUE -- Constructing Zonas_vinicolas_campanyas\r\n        [AgrocoopModel.Store.Zonas_vinicolas_campanyas](T1.[Zonas_vinicolas_campanyas.Id], T1.[Zonas_vinicolas_campanyas.Fk_zona], T1.[Zonas_vinicolas_campanyas.Fk_campanya], T1.[Zonas_vinicolas_campanyas.Grado_minimo], T1.[Zonas_vinicolas_campanyas.Factor_correccion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Zonas_vinicolas_campanyas.Id], \r\n            T.Fk_zona AS [Zonas_vinicolas_campanyas.Fk_zona], \r\n            T.Fk_campanya AS [Zonas_vinicolas_campanyas.Fk_campanya], \r\n            T.Grado_minimo AS [Zonas_vinicolas_campanyas.Grado_minimo], \r\n            T.Factor_correccion AS [Zonas_vinicolas_campanyas.Factor_correccion], \r\n            True AS _from0\r\n        FROM Entities.Zonas_vinicolas_campanyas AS T\r\n    ) AS T1");
		}
		
		/// <summary>
		/// Builds the view for Alb_liq, the longest shown, with the same piecewise assembly as the
		/// Fincas view.
		/// </summary>
		private System.Collections.Generic.KeyValuePair<String, String> GetView380()
		{
			// As in the Fincas view, this capacity only sizes the first buffer and does not affect
			// the returned text.
			StringBuilder builder = new StringBuilder(8009);
			// Here the cut falls inside the type name: [AgrocoopModel.Store.Alb_liq at the end of
			// this piece and ] at the start of the next form one bracketed identifier.
			builder.Append("\r\n    SELECT VALUE -- Constructing Alb_liq\r\n        [AgrocoopModel.Store.Alb_liq");
			// Unlike Fincas, every Alb_liq alias uses the bracketed dotted form, such as
			// [Alb_liq.Serie]. The outer list and the inner select therefore always share that
			// bracket spelling.
			builder.Append("](T1.[Alb_liq.Serie], T1.[Alb_liq.Numero], T1.[Alb_liq.Fk_seccion], T1.[Alb_liq.");
			builder.Append("Fk_campaña], T1.[Alb_liq.Fecha], T1.[Alb_liq.Fecha_operacion], T1.[Alb_liq.Hora_");
			builder.Append("entrada], T1.[Alb_liq.Hora_salida], T1.[Alb_liq.Portador_codigo], T1.[Alb_liq.Po");
			builder.Append("rtador_nif], T1.[Alb_liq.Portador_nombre], T1.[Alb_liq.Matricula], T1.[Alb_liq.S");
			builder.Append("erie_doc_origen], T1.[Alb_liq.Doc_origen], T1.[Alb_liq.Observaciones], T1.[Alb_l");
			builder.Append("iq.Tipo_liq], T1.[Alb_liq.Centro], T1.[Alb_liq.Notas_internas], T1.[Alb_liq.Cent");
			builder.Append("ro_trabajo], T1.[Alb_liq.Tarjeta_rvc_no_socios], T1.[Alb_liq.Aux_codigo], T1.[Al");
			builder.Append("b_liq.Municipio_no_socios], T1.[Alb_liq.Fk_centro], T1.[Alb_liq.Fecha_cierre_inv");
			builder.Append("], T1.[Alb_liq.Fk_transportista], T1.[Alb_liq.Fk_corredor], T1.[Alb_liq.Bloqueo]");
			builder.Append(", T1.[Alb_liq.Id], T1.[Alb_liq.Fecha_actualizacion_externa], T1.[Alb_liq.Socio2_");
			builder.Append("codigo], T1.[Alb_liq.Safata], T1.[Alb_liq.Vector], T1.[Alb_liq.Fecha_safata], T1");
			builder.Append(".[Alb_liq.Su_referencia], T1.[Alb_liq.Fecha_validacion], T1.[Alb_liq.Usuario_val");
			builder.Append("idacion], T1.[Alb_liq.Fecha_actualizacion_internet], T1.[Alb_liq.Fecha_consolida");
			builder.Append("cion_inventario], T1.[Alb_liq.Fecha_cerrado], T1.[Alb_liq.Visto_web], T1.[Alb_li");
			builder.Append("q.Tipo], T1.[Alb_liq.Fk_serie_padre], T1.[Alb_liq.Fk_numero_padre], T1.[Alb_liq.");
			builder.Append("Fecha_validacion_cooperativa], T1.[Alb_liq.Fk_serie_variedad_pri], T1.[Alb_liq.F");
			builder.Append("k_numero_variedad_pri], T1.[Alb_liq.Fk_serie_variedad_ori], T1.[Alb_liq.Fk_numer");
			builder.Append("o_variedad_ori], T1.[Alb_liq.Fk_empresa], T1.[Alb_liq.Usuario_creacion], T1.[Alb");
			builder.Append("_liq.Usuario_modificacion], T1.[Alb_liq.Fecha_creacion], T1.[Alb_liq.Fecha_modif");
			builder.Append("icacion], T1.[Alb_liq.Serie_safata], T1.[Alb_liq.Bascula], T1.[Alb_liq.Tipo_doc_");
			builder.Append("asociado], T1.[Alb_liq.Serie_doc_asociado], T1.[Alb_liq.Numero_doc_asociado], T1");
			builder.Append(".[Alb_liq.Id_filtro], T1.[Alb_liq.Fk_serie_liq_def], T1.[Alb_liq.Fk_numero_liq_d");
			builder.Append("ef], T1.[Alb_liq.Provisional], T1.[Alb_liq.Volante_eco], T1.[Alb_liq.Volante_otr");
			builder.Append("os], T1.[Alb_liq.No_requiere_rend], T1.[Alb_liq.Contrato], T1.[Alb_liq.Matricula");
			builder.Append("2], T1.[Alb_liq.Estado_desglose_albaranes], T1.[Alb_liq.Replica_serie], T1.[Alb_");
			builder.Append("liq.Replica_numero], T1.[Alb_liq.Socio_doc_origen], T1.[Alb_liq.Asociacion_compr");
			builder.Append("a], T1.[Alb_liq.Venta_deposito_serie], T1.[Alb_liq.Venta_deposito_numero], T1.[A");
			builder.Append("lb_liq.Venta_deposito_seccion_albaran], T1.[Alb_liq.Venta_deposito_numero_albara");
			builder.Append("n], T1.[Alb_liq.Venta_deposito_numero_linea_albaran], T1.[Alb_liq.Venta_deposito");
			builder.Append("_fecha_almacen], T1.[Alb_liq.Venta_deposito_almacen], T1.[Alb_liq.Numero_EMCS], ");
			builder.Append("T1.[Alb_liq.Id_gen_otra_empresa], T1.[Alb_liq.Precio_transportista], T1.[Alb_liq");
			// The constructor list closes after Fecha_anulacion, and FROM begins. Fecha_anulacion
			// is also the last column of the inner select, so the two lists end on the same
			// member.
			builder.Append(".Estado], T1.[Alb_liq.Usuario_anulacion], T1.[Alb_liq.Fecha_anulacion])\r\n    FRO");
			builder.Append("M (\r\n        SELECT \r\n            T.Serie AS [Alb_liq.Serie], \r\n            T.Nu");
			builder.Append("mero AS [Alb_liq.Numero], \r\n            T.Fk_seccion AS [Alb_liq.Fk_seccion], \r\n");
			// Fk_campaña is bracketed on the source side as T.[Fk_campaña], just as Año_plantacion
			// is in the Fincas view, while the other source columns are written bare.
			builder.Append("            T.[Fk_campaña] AS [Alb_liq.Fk_campaña], \r\n            T.Fecha AS [Al");
			builder.Append("b_liq.Fecha], \r\n            T.Fecha_operacion AS [Alb_liq.Fecha_operacion], \r\n  ");
			builder.Append("          T.Hora_entrada AS [Alb_liq.Hora_entrada], \r\n            T.Hora_salida ");
			builder.Append("AS [Alb_liq.Hora_salida], \r\n            T.Portador_codigo AS [Alb_liq.Portador_c");
			builder.Append("odigo], \r\n            T.Portador_nif AS [Alb_liq.Portador_nif], \r\n            T.");
			builder.Append("Portador_nombre AS [Alb_liq.Portador_nombre], \r\n            T.Matricula AS [Alb_");
			builder.Append("liq.Matricula], \r\n            T.Serie_doc_origen AS [Alb_liq.Serie_doc_origen], ");
			builder.Append("\r\n            T.Doc_origen AS [Alb_liq.Doc_origen], \r\n            T.Observacione");
			builder.Append("s AS [Alb_liq.Observaciones], \r\n            T.Tipo_liq AS [Alb_liq.Tipo_liq], \r\n");
			builder.Append("            T.Centro AS [Alb_liq.Centro], \r\n            T.Notas_internas AS [Alb");
			builder.Append("_liq.Notas_internas], \r\n            T.Centro_trabajo AS [Alb_liq.Centro_trabajo]");
			builder.Append(", \r\n            T.Tarjeta_rvc_no_socios AS [Alb_liq.Tarjeta_rvc_no_socios], \r\n  ");
			builder.Append("          T.Aux_codigo AS [Alb_liq.Aux_codigo], \r\n            T.Municipio_no_soc");
			builder.Append("ios AS [Alb_liq.Municipio_no_socios], \r\n            T.Fk_centro AS [Alb_liq.Fk_c");
			builder.Append("entro], \r\n            T.Fecha_cierre_inv AS [Alb_liq.Fecha_cierre_inv], \r\n      ");
			builder.Append("      T.Fk_transportista AS [Alb_liq.Fk_transportista], \r\n            T.Fk_corre");
			builder.Append("dor AS [Alb_liq.Fk_corredor], \r\n            T.Bloqueo AS [Alb_liq.Bloqueo], \r\n  ");
			builder.Append("          T.Id AS [Alb_liq.Id], \r\n            T.Fecha_actualizacion_externa AS [");
			builder.Append("Alb_liq.Fecha_actualizacion_externa], \r\n            T.Socio2_codigo AS [Alb_liq.");
			builder.Append("Socio2_codigo], \r\n            T.Safata AS [Alb_liq.Safata], \r\n            T.Vect");
			builder.Append("or AS [Alb_liq.Vector], \r\n            T.Fecha_safata AS [Alb_liq.Fecha_safata], ");
			builder.Append("\r\n            T.Su_referencia AS [Alb_liq.Su_referencia], \r\n            T.Fecha_");
			builder.Append("validacion AS [Alb_liq.Fecha_validacion], \r\n            T.Usuario_validacion AS ");
			builder.Append("[Alb_liq.Usuario_validacion], \r\n            T.Fecha_actualizacion_internet AS [A");
			builder.Append("lb_liq.Fecha_actualizacion_internet], \r\n            T.Fecha_consolidacion_invent");
			builder.Append("ario AS [Alb_liq.Fecha_consolidacion_inventario], \r\n            T.Fecha_cerrado ");
			builder.Append("AS [Alb_liq.Fecha_cerrado], \r\n            T.Visto_web AS [Alb_liq.Visto_web], \r\n");
			builder.Append("            T.Tipo AS [Alb_liq.Tipo], \r\n            T.Fk_serie_padre AS [Alb_liq");
			builder.Append(".Fk_serie_padre], \r\n            T.Fk_numero_padre AS [Alb_liq.Fk_numero_padre], ");
			builder.Append("\r\n            T.Fecha_validacion_cooperativa AS [Alb_liq.Fecha_validacion_cooper");
			builder.Append("ativa], \r\n            T.Fk_serie_variedad_pri AS [Alb_liq.Fk_serie_variedad_pri]");
			builder.Append(", \r\n            T.Fk_numero_variedad_pri AS [Alb_liq.Fk_numero_variedad_pri], \r\n");
			builder.Append("            T.Fk_serie_variedad_ori AS [Alb_liq.Fk_serie_variedad_ori], \r\n      ");
			builder.Append("      T.Fk_numero_variedad_ori AS [Alb_liq.Fk_numero_variedad_ori], \r\n          ");
			builder.Append("  T.Fk_empresa AS [Alb_liq.Fk_empresa], \r\n            T.Usuario_creacion AS [Alb");
			builder.Append("_liq.Usuario_creacion], \r\n            T.Usuario_modificacion AS [Alb_liq.Usuario");
			builder.Append("_modificacion], \r\n            T.Fecha_creacion AS [Alb_liq.Fecha_creacion], \r\n  ");
			builder.Append("          T.Fecha_modificacion AS [Alb_liq.Fecha_modificacion], \r\n            T.");
			builder.Append("Serie_safata AS [Alb_liq.Serie_safata], \r\n            T.Bascula AS [Alb_liq.Basc");
			builder.Append("ula], \r\n            T.Tipo_doc_asociado AS [Alb_liq.Tipo_doc_asociado], \r\n      ");
			builder.Append("      T.Serie_doc_asociado AS [Alb_liq.Serie_doc_asociado], \r\n            T.Nume");
			builder.Append("ro_doc_asociado AS [Alb_liq.Numero_doc_asociado], \r\n            T.Id_filtro AS [");
			builder.Append("Alb_liq.Id_filtro], \r\n            T.Fk_serie_liq_def AS [Alb_liq.Fk_serie_liq_de");
			builder.Append("f], \r\n            T.Fk_numero_liq_def AS [Alb_liq.Fk_numero_liq_def], \r\n        ");
			builder.Append("    T.Provisional AS [Alb_liq.Provisional], \r\n            T.Volante_eco AS [Alb_");
			builder.Append("liq.Volante_eco], \r\n            T.Volante_otros AS [Alb_liq.Volante_otros], \r\n  ");
			builder.Append("          T.No_requiere_rend AS [Alb_liq.No_requiere_rend], \r\n            T.Cont");
			builder.Append("rato AS [Alb_liq.Contrato], \r\n            T.Matricula2 AS [Alb_liq.Matricula2], ");
			builder.Append("\r\n            T.Estado_desglose_albaranes AS [Alb_liq.Estado_desglose_albaranes]");
			builder.Append(", \r\n            T.Replica_serie AS [Alb_liq.Replica_serie], \r\n            T.Repl");
			builder.Append("ica_numero AS [Alb_liq.Replica_numero], \r\n            T.Socio_doc_origen AS [Alb");
			builder.Append("_liq.Socio_doc_origen], \r\n            T.Asociacion_compra AS [Alb_liq.Asociacion");
			builder.Append("_compra], \r\n            T.Venta_deposito_serie AS [Alb_liq.Venta_deposito_serie]");
			builder.Append(", \r\n            T.Venta_deposito_numero AS [Alb_liq.Venta_deposito_numero], \r\n  ");
			builder.Append("          T.Venta_deposito_seccion_albaran AS [Alb_liq.Venta_deposito_seccion_al");
			builder.Append("baran], \r\n            T.Venta_deposito_numero_albaran AS [Alb_liq.Venta_deposito");
			builder.Append("_numero_albaran], \r\n            T.Venta_deposito_numero_linea_albaran AS [Alb_li");
			builder.Append("q.Venta_deposito_numero_linea_albaran], \r\n            T.Venta_deposito_fecha_alm");
			builder.Append("acen AS [Alb_liq.Venta_deposito_fecha_almacen], \r\n            T.Venta_deposito_a");
			builder.Append("lmacen AS [Alb_liq.Venta_deposito_almacen], \r\n            T.Numero_EMCS AS [Alb_");
			builder.Append("liq.Numero_EMCS], \r\n            T.Id_gen_otra_empresa AS [Alb_liq.Id_gen_otra_em");
			builder.Append("presa], \r\n            T.Precio_transportista AS [Alb_liq.Precio_transportista], ");
			builder.Append("\r\n            T.Estado AS [Alb_liq.Estado], \r\n            T.Usuario_anulacion AS");
			builder.Append(" [Alb_liq.Usuario_anulacion], \r\n            T.Fecha_anulacion AS [Alb_liq.Fecha_");
			// Entities.Alb_liq is the conceptual source set. The piece ends partway through the
			// closing ) AS T1, which the next Append completes.
			builder.Append("anulacion], \r\n            True AS _from0\r\n        FROM Entities.Alb_liq AS T\r\n  ");
			builder.Append("  ) AS T1");
			// Pairs the extent AgrocoopModelStoreContainer.Alb_liq, the same set as the
			// constructed type [AgrocoopModel.Store.Alb_liq], with the whole concatenated query.
			return new System.Collections.Generic.KeyValuePair<string,string>("AgrocoopModelStoreContainer.Alb_liq", builder.ToString());
		}
	}
	#endregion
	
}
