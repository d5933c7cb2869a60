/*
 * Supplies Entity SQL view text for seven store-side entity sets of one Entity Framework model,
 * one method per set, on a partial class that derives from EntityViewContainer. Each method
 * returns a pair. The key is the store extent name, such as SolrelorModelStoreContainer.Palets.
 * The value is a query that reads the same-named conceptual set under Entities and rebuilds each
 * row as the matching SolrelorModel.Store type. The queries copy columns one to one with no filter
 * or join, so each conceptual row yields exactly one store row. The methods share no state, build
 * their text afresh on each call and can run in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    /// <summary>
    /// Represents a mapping and view container for an Entity Framework model.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the Cargas_descargas view in two layers. An inner SELECT over
        /// Entities.Cargas_descargas renames each of its 37 columns to a dotted alias, and the
        /// outer SELECT VALUE passes those 37 aliases to the store type's constructor. Adding or
        /// removing a column means editing the alias list and the constructor list in step. A
        /// mismatch between them is only reported when the view text is parsed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView279()
        {
    		// The number is only the builder's starting capacity. If the joined pieces run longer
    		// the builder grows itself, and if they run shorter the spare room goes unused. A
    		// stale value after an edit therefore changes allocation but never the returned
    		// string.
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(4110);
    		// The appended pieces are cut at fixed widths with no regard for tokens, so a name
    		// such as SolrelorModel.Store is split across two calls. Edits must keep the joined
    		// text exact, because a dropped or doubled character here only shows up when the view
    		// is parsed at runtime.
    		builder.Append("\r\n    SELECT VALUE -- Constructing Cargas_descargas\r\n        [SolrelorModel.Stor");
    		// Constructor arguments are matched to the store type's properties by position, not by
    		// name. Id must stay first and Usuario_modificacion last, as the 37th. Swapping two
    		// arguments of the same type would still parse but would put each value into the
    		// other's property.
    		builder.Append("e.Cargas_descargas](T1.[Cargas_descargas.Id], T1.[Cargas_descargas.Serie], T1.[C");
    		builder.Append("argas_descargas.Numero], T1.[Cargas_descargas.Tara], T1.[Cargas_descargas.Peso_b");
    		builder.Append("ruto_entrada], T1.[Cargas_descargas.Fecha_entrada], T1.[Cargas_descargas.Fecha_s");
    		builder.Append("alida], T1.[Cargas_descargas.Fk_articulo], T1.[Cargas_descargas.Fk_maquina], T1.");
    		builder.Append("[Cargas_descargas.Tipo], T1.[Cargas_descargas.Fk_persona], T1.[Cargas_descargas.");
    		builder.Append("Fk_transportista], T1.[Cargas_descargas.Precinto], T1.[Cargas_descargas.Peso_con");
    		builder.Append("tenedor_entrada], T1.[Cargas_descargas.DNI_conductor], T1.[Cargas_descargas.Nomb");
    		builder.Append("re_conductor], T1.[Cargas_descargas.Peso_bruto_salida], T1.[Cargas_descargas.Pes");
    		builder.Append("o_contenedor_salida], T1.[Cargas_descargas.Matricula_contendor], T1.[Cargas_desc");
    		builder.Append("argas.Matricula], T1.[Cargas_descargas.Usuario], T1.[Cargas_descargas.Fecha_modi");
    		builder.Append("ficacion], T1.[Cargas_descargas.Comentario], T1.[Cargas_descargas.Fk_centro], T1");
    		builder.Append(".[Cargas_descargas.Comentario_interno], T1.[Cargas_descargas.Cerrada], T1.[Carga");
    		builder.Append("s_descargas.Fk_consignatario], T1.[Cargas_descargas.Nombre_cliente], T1.[Cargas_");
    		builder.Append("descargas.Nombre_consignatario], T1.[Cargas_descargas.Fk_ped_compra_lineas], T1.");
    		builder.Append("[Cargas_descargas.Fk_ped_venta_lineas], T1.[Cargas_descargas.Acta_m_observacione");
    		builder.Append("s], T1.[Cargas_descargas.Acta_m_rep_vendedor], T1.[Cargas_descargas.Acta_m_rep_c");
    		builder.Append("omprador], T1.[Cargas_descargas.Acta_m_fecha], T1.[Cargas_descargas.Fk_almacen],");
    		// Here the constructor closes and the subquery that the outer query calls T1 begins.
    		// Each T1.[...] reference above must match an AS alias below character for character,
    		// including the entity prefix. The brackets are needed so that a dotted name is read
    		// as one identifier rather than as a member access.
    		builder.Append(" T1.[Cargas_descargas.Usuario_modificacion])\r\n    FROM (\r\n        SELECT \r\n     ");
    		builder.Append("       T.Id AS [Cargas_descargas.Id], \r\n            T.Serie AS [Cargas_descargas");
    		builder.Append(".Serie], \r\n            T.Numero AS [Cargas_descargas.Numero], \r\n            T.Ta");
    		builder.Append("ra AS [Cargas_descargas.Tara], \r\n            T.Peso_bruto_entrada AS [Cargas_des");
    		builder.Append("cargas.Peso_bruto_entrada], \r\n            T.Fecha_entrada AS [Cargas_descargas.F");
    		builder.Append("echa_entrada], \r\n            T.Fecha_salida AS [Cargas_descargas.Fecha_salida], ");
    		builder.Append("\r\n            T.Fk_articulo AS [Cargas_descargas.Fk_articulo], \r\n            T.F");
    		builder.Append("k_maquina AS [Cargas_descargas.Fk_maquina], \r\n            T.Tipo AS [Cargas_desc");
    		builder.Append("argas.Tipo], \r\n            T.Fk_persona AS [Cargas_descargas.Fk_persona], \r\n    ");
    		builder.Append("        T.Fk_transportista AS [Cargas_descargas.Fk_transportista], \r\n           ");
    		builder.Append(" T.Precinto AS [Cargas_descargas.Precinto], \r\n            T.Peso_contenedor_entr");
    		builder.Append("ada AS [Cargas_descargas.Peso_contenedor_entrada], \r\n            T.DNI_conductor");
    		builder.Append(" AS [Cargas_descargas.DNI_conductor], \r\n            T.Nombre_conductor AS [Carga");
    		builder.Append("s_descargas.Nombre_conductor], \r\n            T.Peso_bruto_salida AS [Cargas_desc");
    		builder.Append("argas.Peso_bruto_salida], \r\n            T.Peso_contenedor_salida AS [Cargas_desc");
    		builder.Append("argas.Peso_contenedor_salida], \r\n            T.Matricula_contendor AS [Cargas_de");
    		builder.Append("scargas.Matricula_contendor], \r\n            T.Matricula AS [Cargas_descargas.Mat");
    		builder.Append("ricula], \r\n            T.Usuario AS [Cargas_descargas.Usuario], \r\n            T.");
    		builder.Append("Fecha_modificacion AS [Cargas_descargas.Fecha_modificacion], \r\n            T.Com");
    		builder.Append("entario AS [Cargas_descargas.Comentario], \r\n            T.Fk_centro AS [Cargas_d");
    		builder.Append("escargas.Fk_centro], \r\n            T.Comentario_interno AS [Cargas_descargas.Com");
    		builder.Append("entario_interno], \r\n            T.Cerrada AS [Cargas_descargas.Cerrada], \r\n     ");
    		builder.Append("       T.Fk_consignatario AS [Cargas_descargas.Fk_consignatario], \r\n            ");
    		builder.Append("T.Nombre_cliente AS [Cargas_descargas.Nombre_cliente], \r\n            T.Nombre_co");
    		builder.Append("nsignatario AS [Cargas_descargas.Nombre_consignatario], \r\n            T.Fk_ped_c");
    		builder.Append("ompra_lineas AS [Cargas_descargas.Fk_ped_compra_lineas], \r\n            T.Fk_ped_");
    		builder.Append("venta_lineas AS [Cargas_descargas.Fk_ped_venta_lineas], \r\n            T.Acta_m_o");
    		builder.Append("bservaciones AS [Cargas_descargas.Acta_m_observaciones], \r\n            T.Acta_m_");
    		builder.Append("rep_vendedor AS [Cargas_descargas.Acta_m_rep_vendedor], \r\n            T.Acta_m_r");
    		builder.Append("ep_comprador AS [Cargas_descargas.Acta_m_rep_comprador], \r\n            T.Acta_m_");
    		builder.Append("fecha AS [Cargas_descargas.Acta_m_fecha], \r\n            T.Fk_almacen AS [Cargas_");
    		builder.Append("descargas.Fk_almacen], \r\n            T.Usuario_modificacion AS [Cargas_descargas");
    		// The source is the conceptual set Entities.Cargas_descargas, aliased T, while the
    		// built type belongs to SolrelorModel.Store. The view therefore maps conceptual rows
    		// onto the storage shape, and every T. reference above must name a column of this set.
    		builder.Append(".Usuario_modificacion], \r\n            True AS _from0\r\n        FROM Entities.Carg");
    		builder.Append("as_descargas AS T\r\n    ) AS T1");
    		// The key names the store extent this view belongs to and must agree with the type
    		// constructed in the query text. A key naming a different set would attach this query
    		// to the wrong extent.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Cargas_descargas", builder.ToString());
        }
        /// <summary>
        /// Same two-layer shape for Palets_lineas, with 11 columns, returned as one literal rather
        /// than through a builder. Either form yields the same string, so a long literal can be
        /// split into Append calls, or the reverse, with no effect.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView280()
        {
    		// Trace for one column: T.GTIN14 is renamed to [Palets_lineas.GTIN14] in the inner
    		// SELECT, and T1.[Palets_lineas.GTIN14] is the third constructor argument, so it fills
    		// the store type's third property. GTIN13 follows the same path in seventh place.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Palets_lineas", "\r\n    SELECT VALUE -- Constructing Palets_lineas\r\n        [SolrelorModel.Store.Palets_lineas](T1.[Palets_lineas.Id], T1.[Palets_lineas.Fk_palet], T1.[Palets_lineas.GTIN14], T1.[Palets_lineas.Fk_articulo], T1.[Palets_lineas.Cantidad], T1.[Palets_lineas.Lote], T1.[Palets_lineas.GTIN13], T1.[Palets_lineas.Unidades_por_caja], T1.[Palets_lineas.Cajas_por_palet], T1.[Palets_lineas.Bultos], T1.[Palets_lineas.Fecha_caducidad])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Palets_lineas.Id], \r\n            T.Fk_palet AS [Palets_lineas.Fk_palet], \r\n            T.GTIN14 AS [Palets_lineas.GTIN14], \r\n            T.Fk_articulo AS [Palets_lineas.Fk_articulo], \r\n            T.Cantidad AS [Palets_lineas.Cantidad], \r\n            T.Lote AS [Palets_lineas.Lote], \r\n            T.GTIN13 AS [Palets_lineas.GTIN13], \r\n            T.Unidades_por_caja AS [Palets_lineas.Unidades_por_caja], \r\n            T.Cajas_por_palet AS [Palets_lineas.Cajas_por_palet], \r\n            T.Bultos AS [Palets_lineas.Bultos], \r\n            T.Fecha_caducidad AS [Palets_lineas.Fecha_caducidad], \r\n            True AS _from0\r\n        FROM Entities.Palets_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the Palets view, which has 40 constructor arguments. Seven of its columns use
        /// underscore aliases such as Palets_SSCC instead of bracketed dotted ones: SSCC, GTIN14,
        /// Lote, Cantidad, Multiproducto, Bultos and GTIN13. Both forms resolve as long as the
        /// inner alias and the constructor reference are spelled the same way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView281()
        {
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(3516);
    		builder.Append("\r\n    SELECT VALUE -- Constructing Palets\r\n        [SolrelorModel.Store.Palets](");
    		// References such as T1.Palets_SSCC contain no dot, so they need no brackets. Renaming
    		// one of them to a dotted form like [Palets.SSCC] on only one side would leave the
    		// reference without a matching alias.
    		builder.Append("T1.Palets_SSCC, T1.Palets_GTIN14, T1.Palets_Lote, T1.[Palets.Codigo_barras_sscc]");
    		builder.Append(", T1.[Palets.Codigo_barras_sscc_texto], T1.[Palets.Codigo_barras_2], T1.[Palets.");
    		builder.Append("Codigo_barras_2_texto], T1.Palets_Cantidad, T1.[Palets.Cajas_por_palet], T1.[Pal");
    		builder.Append("ets.Unidades_por_caja], T1.[Palets.Fk_articulo], T1.Palets_Multiproducto, T1.[Pa");
    		builder.Append("lets.Fk_centro], T1.[Palets.Fk_almacen], T1.[Palets.Fecha_hora], T1.[Palets.Fech");
    		builder.Append("a_hora_salida], T1.[Palets.Entrada_SerieTipoDoc], T1.[Palets.Entrada_Serie], T1.");
    		builder.Append("[Palets.Entrada_Numero], T1.[Palets.Salida_SerieTipoDoc], T1.[Palets.Salida_Seri");
    		builder.Append("e], T1.[Palets.Salida_Numero], T1.Palets_Bultos, T1.Palets_GTIN13, T1.[Palets.Nu");
    		builder.Append("mero_palet_x_de_y], T1.[Palets.Total_palets_y], T1.[Palets.Num_grupo], T1.[Palet");
    		builder.Append("s.Fk_cliente], T1.[Palets.Nombre_cliente], T1.[Palets.Nombre_articulo], T1.[Pale");
    		builder.Append("ts.Fecha_hora_registrada], T1.[Palets.Fk_cierre], T1.[Palets.Sin_logo], T1.[Pale");
    		builder.Append("ts.Entrada_linea], T1.[Palets.Fecha_caducidad], T1.[Palets.Ref_cliente], T1.[Pal");
    		builder.Append("ets.Fecha_fabricacion], T1.[Palets.Fk_empresa], T1.[Palets.Nombre_empresa], T1.[");
    		// The inner SELECT starts partway through this piece. Its first three aliases,
    		// Palets_SSCC, Palets_GTIN14 and Palets_Lote, line up with the first three constructor
    		// arguments, and the other 37 follow in the same order through Hora_fabricacion.
    		builder.Append("Palets.Hora_fabricacion])\r\n    FROM (\r\n        SELECT \r\n            T.SSCC AS Pa");
    		builder.Append("lets_SSCC, \r\n            T.GTIN14 AS Palets_GTIN14, \r\n            T.Lote AS Pale");
    		builder.Append("ts_Lote, \r\n            T.Codigo_barras_sscc AS [Palets.Codigo_barras_sscc], \r\n  ");
    		builder.Append("          T.Codigo_barras_sscc_texto AS [Palets.Codigo_barras_sscc_texto], \r\n   ");
    		builder.Append("         T.Codigo_barras_2 AS [Palets.Codigo_barras_2], \r\n            T.Codigo_b");
    		builder.Append("arras_2_texto AS [Palets.Codigo_barras_2_texto], \r\n            T.Cantidad AS Pal");
    		builder.Append("ets_Cantidad, \r\n            T.Cajas_por_palet AS [Palets.Cajas_por_palet], \r\n   ");
    		builder.Append("         T.Unidades_por_caja AS [Palets.Unidades_por_caja], \r\n            T.Fk_a");
    		builder.Append("rticulo AS [Palets.Fk_articulo], \r\n            T.Multiproducto AS Palets_Multipr");
    		builder.Append("oducto, \r\n            T.Fk_centro AS [Palets.Fk_centro], \r\n            T.Fk_alma");
    		builder.Append("cen AS [Palets.Fk_almacen], \r\n            T.Fecha_hora AS [Palets.Fecha_hora], \r");
    		builder.Append("\n            T.Fecha_hora_salida AS [Palets.Fecha_hora_salida], \r\n            T.");
    		builder.Append("Entrada_SerieTipoDoc AS [Palets.Entrada_SerieTipoDoc], \r\n            T.Entrada_S");
    		builder.Append("erie AS [Palets.Entrada_Serie], \r\n            T.Entrada_Numero AS [Palets.Entrad");
    		builder.Append("a_Numero], \r\n            T.Salida_SerieTipoDoc AS [Palets.Salida_SerieTipoDoc], ");
    		builder.Append("\r\n            T.Salida_Serie AS [Palets.Salida_Serie], \r\n            T.Salida_Nu");
    		builder.Append("mero AS [Palets.Salida_Numero], \r\n            T.Bultos AS Palets_Bultos, \r\n     ");
    		builder.Append("       T.GTIN13 AS Palets_GTIN13, \r\n            T.Numero_palet_x_de_y AS [Palets");
    		builder.Append(".Numero_palet_x_de_y], \r\n            T.Total_palets_y AS [Palets.Total_palets_y]");
    		builder.Append(", \r\n            T.Num_grupo AS [Palets.Num_grupo], \r\n            T.Fk_cliente AS");
    		builder.Append(" [Palets.Fk_cliente], \r\n            T.Nombre_cliente AS [Palets.Nombre_cliente],");
    		builder.Append(" \r\n            T.Nombre_articulo AS [Palets.Nombre_articulo], \r\n            T.Fe");
    		builder.Append("cha_hora_registrada AS [Palets.Fecha_hora_registrada], \r\n            T.Fk_cierre");
    		builder.Append(" AS [Palets.Fk_cierre], \r\n            T.Sin_logo AS [Palets.Sin_logo], \r\n       ");
    		builder.Append("     T.Entrada_linea AS [Palets.Entrada_linea], \r\n            T.Fecha_caducidad ");
    		builder.Append("AS [Palets.Fecha_caducidad], \r\n            T.Ref_cliente AS [Palets.Ref_cliente]");
    		builder.Append(", \r\n            T.Fecha_fabricacion AS [Palets.Fecha_fabricacion], \r\n           ");
    		builder.Append(" T.Fk_empresa AS [Palets.Fk_empresa], \r\n            T.Nombre_empresa AS [Palets.");
    		builder.Append("Nombre_empresa], \r\n            T.Hora_fabricacion AS [Palets.Hora_fabricacion], ");
    		builder.Append("\r\n            True AS _from0\r\n        FROM Entities.Palets AS T\r\n    ) AS T1");
    		// The key ends in Palets, matching SolrelorModel.Store.Palets in the text and the
    		// Entities.Palets source. Renaming the set means changing all three names together.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Palets", builder.ToString());
        }
        /// <summary>
        /// Builds the Copages_lineas view, with 26 columns from Id through Rendimiento, in the same
        /// rename-then-construct shape.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView282()
        {
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(2531);
    		builder.Append("\r\n    SELECT VALUE -- Constructing Copages_lineas\r\n        [SolrelorModel.Store.");
    		builder.Append("Copages_lineas](T1.[Copages_lineas.Id], T1.[Copages_lineas.Fk_cabecera], T1.[Cop");
    		builder.Append("ages_lineas.Fk_articulo], T1.[Copages_lineas.Fk_almacen], T1.[Copages_lineas.E_S");
    		builder.Append("], T1.[Copages_lineas.Lote], T1.[Copages_lineas.Cantidad], T1.[Copages_lineas.Ob");
    		builder.Append("servaciones], T1.[Copages_lineas.Numero_linea], T1.[Copages_lineas.Fk_movimiento");
    		// Añada is the eleventh of the 26 constructor arguments and matches the eleventh
    		// aliased column below. The ñ must be kept exactly, because the reference and the
    		// alias are matched as spelled.
    		builder.Append("], T1.[Copages_lineas.Añada], T1.[Copages_lineas.Lote_etiqueta], T1.[Copages_lin");
    		builder.Append("eas.Fk_alb_liq_lin], T1.[Copages_lineas.Fk_motivo], T1.[Copages_lineas.Pmp], T1.");
    		builder.Append("[Copages_lineas.Pmp_lote], T1.[Copages_lineas.Fk_cc], T1.[Copages_lineas.Fk_codi");
    		builder.Append("go_reparto], T1.[Copages_lineas.Precio], T1.[Copages_lineas.Grado_oficial], T1.[");
    		builder.Append("Copages_lineas.Grado], T1.[Copages_lineas.Num_eti_desde], T1.[Copages_lineas.Num");
    		builder.Append("_eti_hasta], T1.[Copages_lineas.Forzar_precio], T1.[Copages_lineas.Fecha_hora], ");
    		builder.Append("T1.[Copages_lineas.Rendimiento])\r\n    FROM (\r\n        SELECT \r\n            T.Id ");
    		builder.Append("AS [Copages_lineas.Id], \r\n            T.Fk_cabecera AS [Copages_lineas.Fk_cabece");
    		builder.Append("ra], \r\n            T.Fk_articulo AS [Copages_lineas.Fk_articulo], \r\n            ");
    		builder.Append("T.Fk_almacen AS [Copages_lineas.Fk_almacen], \r\n            T.E_S AS [Copages_lin");
    		builder.Append("eas.E_S], \r\n            T.Lote AS [Copages_lineas.Lote], \r\n            T.Cantida");
    		builder.Append("d AS [Copages_lineas.Cantidad], \r\n            T.Observaciones AS [Copages_lineas");
    		builder.Append(".Observaciones], \r\n            T.Numero_linea AS [Copages_lineas.Numero_linea], ");
    		builder.Append("\r\n            T.Fk_movimiento AS [Copages_lineas.Fk_movimiento], \r\n            T");
    		// Among this view's source columns, only Añada is read in brackets, as T.[Añada]; all
    		// the others are read as bare T.Name. An edit to this column has to keep that quoting.
    		builder.Append(".[Añada] AS [Copages_lineas.Añada], \r\n            T.Lote_etiqueta AS [Copages_li");
    		builder.Append("neas.Lote_etiqueta], \r\n            T.Fk_alb_liq_lin AS [Copages_lineas.Fk_alb_li");
    		builder.Append("q_lin], \r\n            T.Fk_motivo AS [Copages_lineas.Fk_motivo], \r\n            T");
    		builder.Append(".Pmp AS [Copages_lineas.Pmp], \r\n            T.Pmp_lote AS [Copages_lineas.Pmp_lo");
    		builder.Append("te], \r\n            T.Fk_cc AS [Copages_lineas.Fk_cc], \r\n            T.Fk_codigo_");
    		builder.Append("reparto AS [Copages_lineas.Fk_codigo_reparto], \r\n            T.Precio AS [Copage");
    		builder.Append("s_lineas.Precio], \r\n            T.Grado_oficial AS [Copages_lineas.Grado_oficial");
    		builder.Append("], \r\n            T.Grado AS [Copages_lineas.Grado], \r\n            T.Num_eti_desd");
    		builder.Append("e AS [Copages_lineas.Num_eti_desde], \r\n            T.Num_eti_hasta AS [Copages_l");
    		builder.Append("ineas.Num_eti_hasta], \r\n            T.Forzar_precio AS [Copages_lineas.Forzar_pr");
    		builder.Append("ecio], \r\n            T.Fecha_hora AS [Copages_lineas.Fecha_hora], \r\n            ");
    		builder.Append("T.Rendimiento AS [Copages_lineas.Rendimiento], \r\n            True AS _from0\r\n   ");
    		// The inner list ends with Rendimiento, the 26th column, which pairs with the last
    		// constructor argument. The source set is Entities.Copages_lineas.
    		builder.Append("     FROM Entities.Copages_lineas AS T\r\n    ) AS T1");
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Copages_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the Archivo_RVC view, with 31 columns. Its first argument is Codigo rather than
        /// an Id, and the order runs Codigo, Codigo_interno, Bodega, NIF and on to Id_importacion,
        /// matching the store type's property order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView283()
        {
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(2779);
    		builder.Append("\r\n    SELECT VALUE -- Constructing Archivo_RVC\r\n        [SolrelorModel.Store.Arc");
    		builder.Append("hivo_RVC](T1.[Archivo_RVC.Codigo], T1.[Archivo_RVC.Codigo_interno], T1.[Archivo_");
    		builder.Append("RVC.Bodega], T1.[Archivo_RVC.NIF], T1.[Archivo_RVC.Variedad], T1.[Archivo_RVC.Ap");
    		builder.Append("titud], T1.[Archivo_RVC.Peso], T1.[Archivo_RVC.Grado], T1.[Archivo_RVC.Fecha_hor");
    		builder.Append("a], T1.[Archivo_RVC.Correcta], T1.[Archivo_RVC.Partida], T1.[Archivo_RVC.Recibid");
    		// Fk_campaña is the 14th constructor argument. Like Añada in the Copages_lineas view,
    		// it is the one column in this view whose source is read in brackets, as
    		// T.[Fk_campaña].
    		builder.Append("o_DO], T1.[Archivo_RVC.Hl], T1.[Archivo_RVC.Fk_campaña], T1.[Archivo_RVC.Fk_cent");
    		builder.Append("ro], T1.[Archivo_RVC.Id_articulo], T1.[Archivo_RVC.DO1_entrada], T1.[Archivo_RVC");
    		builder.Append(".DO2_entrada], T1.[Archivo_RVC.DO3_entrada], T1.[Archivo_RVC.DO_asignada], T1.[A");
    		builder.Append("rchivo_RVC.Kilos_grado], T1.[Archivo_RVC.Kilos_grado_1a], T1.[Archivo_RVC.Kilos_");
    		builder.Append("grado_2a], T1.[Archivo_RVC.Lote], T1.[Archivo_RVC.Variedad_cava], T1.[Archivo_RV");
    		builder.Append("C.Tina], T1.[Archivo_RVC.Serie], T1.[Archivo_RVC.Numero], T1.[Archivo_RVC.Fecha_");
    		builder.Append("hora_importacion], T1.[Archivo_RVC.Usuario_importacion], T1.[Archivo_RVC.Id_impo");
    		builder.Append("rtacion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Archivo_RVC.Cod");
    		builder.Append("igo], \r\n            T.Codigo_interno AS [Archivo_RVC.Codigo_interno], \r\n        ");
    		builder.Append("    T.Bodega AS [Archivo_RVC.Bodega], \r\n            T.NIF AS [Archivo_RVC.NIF], ");
    		builder.Append("\r\n            T.Variedad AS [Archivo_RVC.Variedad], \r\n            T.Aptitud AS [");
    		builder.Append("Archivo_RVC.Aptitud], \r\n            T.Peso AS [Archivo_RVC.Peso], \r\n            ");
    		builder.Append("T.Grado AS [Archivo_RVC.Grado], \r\n            T.Fecha_hora AS [Archivo_RVC.Fecha");
    		builder.Append("_hora], \r\n            T.Correcta AS [Archivo_RVC.Correcta], \r\n            T.Part");
    		builder.Append("ida AS [Archivo_RVC.Partida], \r\n            T.Recibido_DO AS [Archivo_RVC.Recibi");
    		builder.Append("do_DO], \r\n            T.Hl AS [Archivo_RVC.Hl], \r\n            T.[Fk_campaña] AS ");
    		builder.Append("[Archivo_RVC.Fk_campaña], \r\n            T.Fk_centro AS [Archivo_RVC.Fk_centro], ");
    		builder.Append("\r\n            T.Id_articulo AS [Archivo_RVC.Id_articulo], \r\n            T.DO1_en");
    		builder.Append("trada AS [Archivo_RVC.DO1_entrada], \r\n            T.DO2_entrada AS [Archivo_RVC.");
    		builder.Append("DO2_entrada], \r\n            T.DO3_entrada AS [Archivo_RVC.DO3_entrada], \r\n      ");
    		builder.Append("      T.DO_asignada AS [Archivo_RVC.DO_asignada], \r\n            T.Kilos_grado AS");
    		builder.Append(" [Archivo_RVC.Kilos_grado], \r\n            T.Kilos_grado_1a AS [Archivo_RVC.Kilos");
    		builder.Append("_grado_1a], \r\n            T.Kilos_grado_2a AS [Archivo_RVC.Kilos_grado_2a], \r\n  ");
    		builder.Append("          T.Lote AS [Archivo_RVC.Lote], \r\n            T.Variedad_cava AS [Archiv");
    		builder.Append("o_RVC.Variedad_cava], \r\n            T.Tina AS [Archivo_RVC.Tina], \r\n            ");
    		builder.Append("T.Serie AS [Archivo_RVC.Serie], \r\n            T.Numero AS [Archivo_RVC.Numero], ");
    		builder.Append("\r\n            T.Fecha_hora_importacion AS [Archivo_RVC.Fecha_hora_importacion], ");
    		builder.Append("\r\n            T.Usuario_importacion AS [Archivo_RVC.Usuario_importacion], \r\n    ");
    		builder.Append("        T.Id_importacion AS [Archivo_RVC.Id_importacion], \r\n            True AS ");
    		// This last piece closes the inner SELECT, names the source set Entities.Archivo_RVC
    		// and gives the subquery the alias T1 that every constructor argument above refers to.
    		builder.Append("_from0\r\n        FROM Entities.Archivo_RVC AS T\r\n    ) AS T1");
    		// The key and the SolrelorModel.Store.Archivo_RVC type in the text both name
    		// Archivo_RVC. The pair is only consistent while those two names agree.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Archivo_RVC", builder.ToString());
        }
        /// <summary>
        /// Builds the Escandallo_cabecera view, with 16 columns from Id to Fk_maquina. The 14th and
        /// 15th arguments, Pc_margen_desv_alerta_prod_hora and its _pers form, differ only by that
        /// suffix. Their order must match the store type, because a swap would still parse.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView284()
        {
    		System.Text.StringBuilder builder = new System.Text.StringBuilder(2088);
    		builder.Append("\r\n    SELECT VALUE -- Constructing Escandallo_cabecera\r\n        [SolrelorModel.S");
    		builder.Append("tore.Escandallo_cabecera](T1.[Escandallo_cabecera.Id], T1.[Escandallo_cabecera.F");
    		builder.Append("k_articulo], T1.[Escandallo_cabecera.Descripcion], T1.[Escandallo_cabecera.Obser");
    		builder.Append("vaciones], T1.[Escandallo_cabecera.Tipo], T1.[Escandallo_cabecera.Fk_ficha_tecni");
    		builder.Append("ca], T1.[Escandallo_cabecera.Fk_centro_habitual], T1.[Escandallo_cabecera.Num_re");
    		builder.Append("vision], T1.[Escandallo_cabecera.Fecha_revision], T1.[Escandallo_cabecera.Tiempo");
    		builder.Append("_preparacion], T1.[Escandallo_cabecera.Personas_necesarias], T1.[Escandallo_cabe");
    		builder.Append("cera.Unidades_hora], T1.[Escandallo_cabecera.Dato_referencia], T1.[Escandallo_ca");
    		builder.Append("becera.Pc_margen_desv_alerta_prod_hora], T1.[Escandallo_cabecera.Pc_margen_desv_");
    		// This piece ends the constructor with ]) and opens FROM (, breaking in the middle of
    		// the indentation. That whitespace is layout only, but the closing bracket and
    		// parentheses must stay.
    		builder.Append("alerta_prod_hora_pers], T1.[Escandallo_cabecera.Fk_maquina])\r\n    FROM (\r\n      ");
    		builder.Append("  SELECT \r\n            T.Id AS [Escandallo_cabecera.Id], \r\n            T.Fk_arti");
    		builder.Append("culo AS [Escandallo_cabecera.Fk_articulo], \r\n            T.Descripcion AS [Escan");
    		builder.Append("dallo_cabecera.Descripcion], \r\n            T.Observaciones AS [Escandallo_cabece");
    		builder.Append("ra.Observaciones], \r\n            T.Tipo AS [Escandallo_cabecera.Tipo], \r\n       ");
    		builder.Append("     T.Fk_ficha_tecnica AS [Escandallo_cabecera.Fk_ficha_tecnica], \r\n           ");
    		builder.Append(" T.Fk_centro_habitual AS [Escandallo_cabecera.Fk_centro_habitual], \r\n           ");
    		builder.Append(" T.Num_revision AS [Escandallo_cabecera.Num_revision], \r\n            T.Fecha_rev");
    		builder.Append("ision AS [Escandallo_cabecera.Fecha_revision], \r\n            T.Tiempo_preparacio");
    		builder.Append("n AS [Escandallo_cabecera.Tiempo_preparacion], \r\n            T.Personas_necesari");
    		builder.Append("as AS [Escandallo_cabecera.Personas_necesarias], \r\n            T.Unidades_hora A");
    		builder.Append("S [Escandallo_cabecera.Unidades_hora], \r\n            T.Dato_referencia AS [Escan");
    		builder.Append("dallo_cabecera.Dato_referencia], \r\n            T.Pc_margen_desv_alerta_prod_hora");
    		builder.Append(" AS [Escandallo_cabecera.Pc_margen_desv_alerta_prod_hora], \r\n            T.Pc_ma");
    		builder.Append("rgen_desv_alerta_prod_hora_pers AS [Escandallo_cabecera.Pc_margen_desv_alerta_pr");
    		builder.Append("od_hora_pers], \r\n            T.Fk_maquina AS [Escandallo_cabecera.Fk_maquina], \r");
    		builder.Append("\n            True AS _from0\r\n        FROM Entities.Escandallo_cabecera AS T\r\n   ");
    		// The closing ) AS T1 comes as a piece of its own. Dropping it would leave the
    		// subquery open and the T1 references unbound.
    		builder.Append(" ) AS T1");
    		// The key's Escandallo_cabecera must match the set built in the text above, like every
    		// other pair in this class.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Escandallo_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the Contratos_venta_lineas_lotes view, with 8 columns, returned as a single
        /// literal like the Palets_lineas view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView285()
        {
    		// The eight arguments run Id, fk_Id_linea, Almacen, Lote, Lote_etiqueta,
    		// Precio_coste_lote, Cantidad, Pmp and must stay in the store type's property order.
    		// fk_Id_linea is spelled with a lowercase prefix in the constructor, the alias and the
    		// source reference alike, and those three spellings have to stay identical.
    		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.Contratos_venta_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Contratos_venta_lineas_lotes\r\n        [SolrelorModel.Store.Contratos_venta_lineas_lotes](T1.[Contratos_venta_lineas_lotes.Id], T1.[Contratos_venta_lineas_lotes.fk_Id_linea], T1.[Contratos_venta_lineas_lotes.Almacen], T1.[Contratos_venta_lineas_lotes.Lote], T1.[Contratos_venta_lineas_lotes.Lote_etiqueta], T1.[Contratos_venta_lineas_lotes.Precio_coste_lote], T1.[Contratos_venta_lineas_lotes.Cantidad], T1.[Contratos_venta_lineas_lotes.Pmp])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Contratos_venta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Contratos_venta_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Contratos_venta_lineas_lotes.Almacen], \r\n            T.Lote AS [Contratos_venta_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Contratos_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Contratos_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Contratos_venta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Contratos_venta_lineas_lotes.Pmp], \r\n            True AS _from0\r\n        FROM Entities.Contratos_venta_lineas_lotes AS T\r\n    ) AS T1");
        }
    }
}
