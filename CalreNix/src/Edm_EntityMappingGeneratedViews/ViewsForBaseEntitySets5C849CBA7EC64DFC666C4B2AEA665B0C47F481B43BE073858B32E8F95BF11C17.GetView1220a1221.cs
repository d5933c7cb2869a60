/*
 * Supplies the two Entity Framework mapping views for the V_HojasCargaLinea set as Entity SQL
 * text, inside a partial System.Data.Mapping.EntityViewContainer class. Each method fills a
 * StringBuilder with a SELECT VALUE query that builds one side's type from the other side's
 * columns. It returns that text paired with the name of the extent the view describes. GetView1220
 * reads the conceptual set Entities.V_HojasCargaLinea, builds the store type and is keyed by the
 * store set. GetView1221 does the reverse. The two methods share no state and can run in any
 * order, but they must agree on column names and container names to stay correct.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Class representing the Views for the Model Namespace.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
	/// <summary>
	/// Builds the view keyed by the store set. It reads each entity of Entities.V_HojasCargaLinea
	/// and constructs a SolrelorModel.Store.V_HojasCargaLinea value from it, passing every property
	/// into the column of the same name. Each call rebuilds the whole string from scratch, and
	/// nothing is kept between calls.
	/// </summary>
	private System.Collections.Generic.KeyValuePair<string, string> GetView1220()
	{
		// 6361 is only the starting capacity. If edits make the text longer, the builder grows on
		// its own. If they make it shorter, the extra space just goes unused. The number therefore
		// does not have to match the text length.
		System.Text.StringBuilder builder = new System.Text.StringBuilder(6361);
		// In Entity SQL, -- starts a line comment, and the \r\n right after "Constructing
		// V_HojasCargaLinea" is what ends it. If the following text were joined onto that line,
		// the whole constructor call would become comment text and the query would break. The
		// other line breaks and spaces are layout only.
		builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n        [SolrelorModel.Sto");
		// The constructor arguments follow the property order of the store type
		// SolrelorModel.Store.V_HojasCargaLinea. Entity SQL binds constructor arguments by
		// position, so reordering them here would put values into the wrong columns or fail type
		// checks.
		builder.Append("re.V_HojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_HojasCargaLinea.Fecha_hor");
		// The query is cut into Append chunks at arbitrary points, often inside identifiers such
		// as Fecha_hora here. Searching the source for a full column name can therefore miss it.
		// Only the concatenated string matters to the Entity SQL parser.
		builder.Append("a], T1.[V_HojasCargaLinea.Fk_cabecera], T1.[V_HojasCargaLinea.Serie], T1.[V_Hoja");
		builder.Append("sCargaLinea.Numero], T1.[V_HojasCargaLinea.Fk_linea_ped_asociado], T1.[V_HojasCa");
		builder.Append("rgaLinea.Fk_cliente], T1.[V_HojasCargaLinea.Fk_articulo], T1.[V_HojasCargaLinea.");
		builder.Append("Cantidad], T1.[V_HojasCargaLinea.Fk_almacen], T1.[V_HojasCargaLinea.Lote], T1.[V");
		builder.Append("_HojasCargaLinea.Num_palets], T1.[V_HojasCargaLinea.Serie_pedido], T1.[V_HojasCa");
		builder.Append("rgaLinea.Numero_pedido], T1.[V_HojasCargaLinea.Linea_pedido], T1.[V_HojasCargaLi");
		builder.Append("nea.Lote_etiqueta], T1.[V_HojasCargaLinea.Bultos], T1.[V_HojasCargaLinea.Articul");
		builder.Append("o_descripcion], T1.[V_HojasCargaLinea.DescripcionArticuloOriginal], T1.[V_HojasC");
		builder.Append("argaLinea.NombreCompleto], T1.[V_HojasCargaLinea.Codigo_direccion_envio], T1.[V_");
		builder.Append("HojasCargaLinea.Orden], T1.[V_HojasCargaLinea.Desc_almacen], T1.[V_HojasCargaLin");
		// Adding or removing a property means editing four lists: the constructor arguments and
		// the inner aliases in this method and in the second one. Each argument list must stay in
		// the property order of the type it constructs.
		builder.Append("ea.Peso_bruto], T1.[V_HojasCargaLinea.Peso_neto], T1.[V_HojasCargaLinea.Fecha_en");
		builder.Append("trega_concreta], T1.[V_HojasCargaLinea.Fecha_prevista_entrega], T1.[V_HojasCarga");
		builder.Append("Linea.Fecha_limite_entrega], T1.[V_HojasCargaLinea.Su_referencia_doc_asociado], ");
		builder.Append("T1.[V_HojasCargaLinea.Horario_entrega], T1.[V_HojasCargaLinea.Notas_pedido], T1.");
		builder.Append("[V_HojasCargaLinea.Notas_pedido_internas], T1.[V_HojasCargaLinea.Fk_persona_lote");
		builder.Append("], T1.[V_HojasCargaLinea.Desc_persona_lote], T1.[V_HojasCargaLinea.Fk_ficha_tecn");
		builder.Append("ica_lote], T1.[V_HojasCargaLinea.Desc_ficha_tecnica_lote], T1.[V_HojasCargaLinea");
		builder.Append(".Observaciones], T1.[V_HojasCargaLinea.Observaciones_internas], T1.[V_HojasCarga");
		builder.Append("Linea.Cantidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_HojasC");
		builder.Append("argaLinea.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_HojasCar");
		builder.Append("gaLinea.Bultos_cargados], T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.Caj");
		builder.Append("as_por_palet], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.In");
		builder.Append("cidencia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Num_palet");
		builder.Append("s_FT_Art], T1.[V_HojasCargaLinea.Precio], T1.[V_HojasCargaLinea.Precio_original]");
		builder.Append(", T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_HojasCargaLinea.Grado_alcohol");
		builder.Append("ico], T1.[V_HojasCargaLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], ");
		// The closing parenthesis ends the constructor call. FROM ( opens the nested query,
		// aliased T1, whose columns the constructor arguments reference.
		builder.Append("T1.[V_HojasCargaLinea.SSCCs], T1.[V_HojasCargaLinea.Ruta_hc])\r\n    FROM (\r\n     ");
		// Each inner alias is bracketed because it contains a dot, so [V_HojasCargaLinea.Id] is
		// one identifier, not member access. The outer T1.[...] references must spell it exactly
		// the same way, or the name does not resolve and the view cannot be parsed.
		builder.Append("   SELECT \r\n            T.Id AS [V_HojasCargaLinea.Id], \r\n            T.Fecha_ho");
		builder.Append("ra AS [V_HojasCargaLinea.Fecha_hora], \r\n            T.Fk_cabecera AS [V_HojasCar");
		builder.Append("gaLinea.Fk_cabecera], \r\n            T.Serie AS [V_HojasCargaLinea.Serie], \r\n    ");
		builder.Append("        T.Numero AS [V_HojasCargaLinea.Numero], \r\n            T.Fk_linea_ped_aso");
		builder.Append("ciado AS [V_HojasCargaLinea.Fk_linea_ped_asociado], \r\n            T.Fk_cliente A");
		builder.Append("S [V_HojasCargaLinea.Fk_cliente], \r\n            T.Fk_articulo AS [V_HojasCargaLi");
		builder.Append("nea.Fk_articulo], \r\n            T.Cantidad AS [V_HojasCargaLinea.Cantidad], \r\n  ");
		builder.Append("          T.Fk_almacen AS [V_HojasCargaLinea.Fk_almacen], \r\n            T.Lote A");
		builder.Append("S [V_HojasCargaLinea.Lote], \r\n            T.Num_palets AS [V_HojasCargaLinea.Num");
		builder.Append("_palets], \r\n            T.Serie_pedido AS [V_HojasCargaLinea.Serie_pedido], \r\n  ");
		builder.Append("          T.Numero_pedido AS [V_HojasCargaLinea.Numero_pedido], \r\n            T.");
		builder.Append("Linea_pedido AS [V_HojasCargaLinea.Linea_pedido], \r\n            T.Lote_etiqueta ");
		builder.Append("AS [V_HojasCargaLinea.Lote_etiqueta], \r\n            T.Bultos AS [V_HojasCargaLin");
		builder.Append("ea.Bultos], \r\n            T.Articulo_descripcion AS [V_HojasCargaLinea.Articulo_");
		builder.Append("descripcion], \r\n            T.DescripcionArticuloOriginal AS [V_HojasCargaLinea.");
		builder.Append("DescripcionArticuloOriginal], \r\n            T.NombreCompleto AS [V_HojasCargaLin");
		builder.Append("ea.NombreCompleto], \r\n            T.Codigo_direccion_envio AS [V_HojasCargaLinea");
		builder.Append(".Codigo_direccion_envio], \r\n            T.Orden AS [V_HojasCargaLinea.Orden], \r\n");
		builder.Append("            T.Desc_almacen AS [V_HojasCargaLinea.Desc_almacen], \r\n            T.");
		builder.Append("Peso_bruto AS [V_HojasCargaLinea.Peso_bruto], \r\n            T.Peso_neto AS [V_Ho");
		builder.Append("jasCargaLinea.Peso_neto], \r\n            T.Fecha_entrega_concreta AS [V_HojasCarg");
		builder.Append("aLinea.Fecha_entrega_concreta], \r\n            T.Fecha_prevista_entrega AS [V_Hoj");
		builder.Append("asCargaLinea.Fecha_prevista_entrega], \r\n            T.Fecha_limite_entrega AS [V");
		builder.Append("_HojasCargaLinea.Fecha_limite_entrega], \r\n            T.Su_referencia_doc_asocia");
		builder.Append("do AS [V_HojasCargaLinea.Su_referencia_doc_asociado], \r\n            T.Horario_en");
		builder.Append("trega AS [V_HojasCargaLinea.Horario_entrega], \r\n            T.Notas_pedido AS [V");
		builder.Append("_HojasCargaLinea.Notas_pedido], \r\n            T.Notas_pedido_internas AS [V_Hoja");
		builder.Append("sCargaLinea.Notas_pedido_internas], \r\n            T.Fk_persona_lote AS [V_HojasC");
		builder.Append("argaLinea.Fk_persona_lote], \r\n            T.Desc_persona_lote AS [V_HojasCargaLi");
		builder.Append("nea.Desc_persona_lote], \r\n            T.Fk_ficha_tecnica_lote AS [V_HojasCargaLi");
		builder.Append("nea.Fk_ficha_tecnica_lote], \r\n            T.Desc_ficha_tecnica_lote AS [V_HojasC");
		builder.Append("argaLinea.Desc_ficha_tecnica_lote], \r\n            T.Observaciones AS [V_HojasCar");
		builder.Append("gaLinea.Observaciones], \r\n            T.Observaciones_internas AS [V_HojasCargaL");
		builder.Append("inea.Observaciones_internas], \r\n            T.Cantidad_por_bulto AS [V_HojasCarg");
		builder.Append("aLinea.Cantidad_por_bulto], \r\n            T.Fk_ficha_tecnica AS [V_HojasCargaLin");
		builder.Append("ea.Fk_ficha_tecnica], \r\n            T.Fk_empresa AS [V_HojasCargaLinea.Fk_empres");
		builder.Append("a], \r\n            T.Fk_direccion_envio AS [V_HojasCargaLinea.Fk_direccion_envio]");
		builder.Append(", \r\n            T.Bultos_cargados AS [V_HojasCargaLinea.Bultos_cargados], \r\n    ");
		builder.Append("        T.SSCC AS [V_HojasCargaLinea.SSCC], \r\n            T.Cajas_por_palet AS [");
		builder.Append("V_HojasCargaLinea.Cajas_por_palet], \r\n            T.Cantidad_cargada AS [V_Hojas");
		builder.Append("CargaLinea.Cantidad_cargada], \r\n            T.Incidencia AS [V_HojasCargaLinea.I");
		builder.Append("ncidencia], \r\n            T.Lote_original AS [V_HojasCargaLinea.Lote_original], ");
		builder.Append("\r\n            T.Num_palets_FT_Art AS [V_HojasCargaLinea.Num_palets_FT_Art], \r\n  ");
		builder.Append("          T.Precio AS [V_HojasCargaLinea.Precio], \r\n            T.Precio_origina");
		builder.Append("l AS [V_HojasCargaLinea.Precio_original], \r\n            T.Total_pales_pedido AS ");
		builder.Append("[V_HojasCargaLinea.Total_pales_pedido], \r\n            T.Grado_alcoholico AS [V_H");
		builder.Append("ojasCargaLinea.Grado_alcoholico], \r\n            T.Fk_articulo_kit AS [V_HojasCar");
		builder.Append("gaLinea.Fk_articulo_kit], \r\n            T.Linea_kit AS [V_HojasCargaLinea.Linea_");
		builder.Append("kit], \r\n            T.SSCCs AS [V_HojasCargaLinea.SSCCs], \r\n            T.Ruta_h");
		// Entities is the conceptual container name. There is no WHERE clause or join, so every
		// entity in the set yields exactly one store row. If that container is renamed, this FROM
		// source and the key returned by the second method must change together.
		builder.Append("c AS [V_HojasCargaLinea.Ruta_hc], \r\n            True AS _from0\r\n        FROM Ent");
		builder.Append("ities.V_HojasCargaLinea AS T\r\n    ) AS T1");
		// The key names the extent whose contents this query defines, here the store set. The
		// value is the Entity SQL text built above. The key must match the store container and set
		// names character for character.
		return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaLinea", builder.ToString());
	}
	/// <summary>
	/// Builds the view in the opposite direction, keyed by the conceptual set. It reads each row of
	/// the store set and constructs a SolrelorModel.V_HojasCargaLinea entity, copying every column
	/// into the property of the same name. Layout, aliases and the missing filter match the first
	/// method; only the constructed type, the source, the key and the argument order differ.
	/// </summary>
	private System.Collections.Generic.KeyValuePair<string, string> GetView1221()
	{
		// As in the first method, 6374 is only a starting capacity and can drift from the real
		// text length without harm.
		System.Text.StringBuilder builder = new System.Text.StringBuilder(6374);
		// The arguments here follow the property order of the conceptual type
		// SolrelorModel.V_HojasCargaLinea, which differs from the store type. For example,
		// Fecha_hora comes after Num_palets_FT_Art instead of second, and Observaciones_internas
		// sits near the end. Copying the column order from the other view would therefore
		// misassign values.
		builder.Append("\r\n    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n        [SolrelorModel.V_H");
		// For a store row whose Fk_cabecera is 7, the inner SELECT exposes it as
		// [V_HojasCargaLinea.Fk_cabecera]. This call passes it as the second argument, so 7 lands
		// in the entity's second property. The first method passes the same alias third, because
		// Fecha_hora sits second in the store type.
		builder.Append("ojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_HojasCargaLinea.Fk_cabecera], T");
		builder.Append("1.[V_HojasCargaLinea.Serie], T1.[V_HojasCargaLinea.Numero], T1.[V_HojasCargaLine");
		builder.Append("a.Fk_linea_ped_asociado], T1.[V_HojasCargaLinea.Fk_cliente], T1.[V_HojasCargaLin");
		builder.Append("ea.Fk_articulo], T1.[V_HojasCargaLinea.Cantidad], T1.[V_HojasCargaLinea.Fk_almac");
		builder.Append("en], T1.[V_HojasCargaLinea.Lote], T1.[V_HojasCargaLinea.Num_palets], T1.[V_Hojas");
		builder.Append("CargaLinea.Serie_pedido], T1.[V_HojasCargaLinea.Numero_pedido], T1.[V_HojasCarga");
		builder.Append("Linea.Linea_pedido], T1.[V_HojasCargaLinea.Lote_etiqueta], T1.[V_HojasCargaLinea");
		builder.Append(".Bultos], T1.[V_HojasCargaLinea.Articulo_descripcion], T1.[V_HojasCargaLinea.Des");
		builder.Append("cripcionArticuloOriginal], T1.[V_HojasCargaLinea.NombreCompleto], T1.[V_HojasCar");
		builder.Append("gaLinea.Codigo_direccion_envio], T1.[V_HojasCargaLinea.Orden], T1.[V_HojasCargaL");
		builder.Append("inea.Desc_almacen], T1.[V_HojasCargaLinea.Peso_bruto], T1.[V_HojasCargaLinea.Pes");
		builder.Append("o_neto], T1.[V_HojasCargaLinea.Fecha_entrega_concreta], T1.[V_HojasCargaLinea.Fe");
		builder.Append("cha_prevista_entrega], T1.[V_HojasCargaLinea.Fecha_limite_entrega], T1.[V_HojasC");
		builder.Append("argaLinea.Su_referencia_doc_asociado], T1.[V_HojasCargaLinea.Horario_entrega], T");
		builder.Append("1.[V_HojasCargaLinea.Notas_pedido], T1.[V_HojasCargaLinea.Notas_pedido_internas]");
		builder.Append(", T1.[V_HojasCargaLinea.Fk_persona_lote], T1.[V_HojasCargaLinea.Desc_persona_lot");
		builder.Append("e], T1.[V_HojasCargaLinea.Fk_ficha_tecnica_lote], T1.[V_HojasCargaLinea.Desc_fic");
		builder.Append("ha_tecnica_lote], T1.[V_HojasCargaLinea.Observaciones], T1.[V_HojasCargaLinea.Ca");
		builder.Append("ntidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_HojasCargaLine");
		builder.Append("a.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_HojasCargaLinea.");
		builder.Append("Cajas_por_palet], T1.[V_HojasCargaLinea.Num_palets_FT_Art], T1.[V_HojasCargaLine");
		builder.Append("a.Fecha_hora], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.In");
		builder.Append("cidencia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Bultos_ca");
		builder.Append("rgados], T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.Precio], T1.[V_Hojas");
		builder.Append("CargaLinea.Precio_original], T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_Ho");
		builder.Append("jasCargaLinea.Observaciones_internas], T1.[V_HojasCargaLinea.Grado_alcoholico], ");
		builder.Append("T1.[V_HojasCargaLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], T1.[V_");
		// The subquery's column list does not depend on the constructor order. The outer call
		// picks each value by its alias, so the inner SELECT could list the columns in any order,
		// although here it mirrors the conceptual order.
		builder.Append("HojasCargaLinea.SSCCs], T1.[V_HojasCargaLinea.Ruta_hc])\r\n    FROM (\r\n        SEL");
		builder.Append("ECT \r\n            T.Id AS [V_HojasCargaLinea.Id], \r\n            T.Fk_cabecera AS");
		builder.Append(" [V_HojasCargaLinea.Fk_cabecera], \r\n            T.Serie AS [V_HojasCargaLinea.Se");
		builder.Append("rie], \r\n            T.Numero AS [V_HojasCargaLinea.Numero], \r\n            T.Fk_l");
		builder.Append("inea_ped_asociado AS [V_HojasCargaLinea.Fk_linea_ped_asociado], \r\n            T.");
		builder.Append("Fk_cliente AS [V_HojasCargaLinea.Fk_cliente], \r\n            T.Fk_articulo AS [V_");
		builder.Append("HojasCargaLinea.Fk_articulo], \r\n            T.Cantidad AS [V_HojasCargaLinea.Can");
		builder.Append("tidad], \r\n            T.Fk_almacen AS [V_HojasCargaLinea.Fk_almacen], \r\n        ");
		builder.Append("    T.Lote AS [V_HojasCargaLinea.Lote], \r\n            T.Num_palets AS [V_HojasCa");
		builder.Append("rgaLinea.Num_palets], \r\n            T.Serie_pedido AS [V_HojasCargaLinea.Serie_p");
		builder.Append("edido], \r\n            T.Numero_pedido AS [V_HojasCargaLinea.Numero_pedido], \r\n  ");
		builder.Append("          T.Linea_pedido AS [V_HojasCargaLinea.Linea_pedido], \r\n            T.Lo");
		builder.Append("te_etiqueta AS [V_HojasCargaLinea.Lote_etiqueta], \r\n            T.Bultos AS [V_H");
		builder.Append("ojasCargaLinea.Bultos], \r\n            T.Articulo_descripcion AS [V_HojasCargaLin");
		builder.Append("ea.Articulo_descripcion], \r\n            T.DescripcionArticuloOriginal AS [V_Hoja");
		builder.Append("sCargaLinea.DescripcionArticuloOriginal], \r\n            T.NombreCompleto AS [V_H");
		builder.Append("ojasCargaLinea.NombreCompleto], \r\n            T.Codigo_direccion_envio AS [V_Hoj");
		builder.Append("asCargaLinea.Codigo_direccion_envio], \r\n            T.Orden AS [V_HojasCargaLine");
		builder.Append("a.Orden], \r\n            T.Desc_almacen AS [V_HojasCargaLinea.Desc_almacen], \r\n  ");
		builder.Append("          T.Peso_bruto AS [V_HojasCargaLinea.Peso_bruto], \r\n            T.Peso_n");
		builder.Append("eto AS [V_HojasCargaLinea.Peso_neto], \r\n            T.Fecha_entrega_concreta AS ");
		builder.Append("[V_HojasCargaLinea.Fecha_entrega_concreta], \r\n            T.Fecha_prevista_entre");
		builder.Append("ga AS [V_HojasCargaLinea.Fecha_prevista_entrega], \r\n            T.Fecha_limite_e");
		builder.Append("ntrega AS [V_HojasCargaLinea.Fecha_limite_entrega], \r\n            T.Su_referenci");
		builder.Append("a_doc_asociado AS [V_HojasCargaLinea.Su_referencia_doc_asociado], \r\n            ");
		builder.Append("T.Horario_entrega AS [V_HojasCargaLinea.Horario_entrega], \r\n            T.Notas_");
		builder.Append("pedido AS [V_HojasCargaLinea.Notas_pedido], \r\n            T.Notas_pedido_interna");
		builder.Append("s AS [V_HojasCargaLinea.Notas_pedido_internas], \r\n            T.Fk_persona_lote ");
		builder.Append("AS [V_HojasCargaLinea.Fk_persona_lote], \r\n            T.Desc_persona_lote AS [V_");
		builder.Append("HojasCargaLinea.Desc_persona_lote], \r\n            T.Fk_ficha_tecnica_lote AS [V_");
		builder.Append("HojasCargaLinea.Fk_ficha_tecnica_lote], \r\n            T.Desc_ficha_tecnica_lote ");
		builder.Append("AS [V_HojasCargaLinea.Desc_ficha_tecnica_lote], \r\n            T.Observaciones AS");
		builder.Append(" [V_HojasCargaLinea.Observaciones], \r\n            T.Cantidad_por_bulto AS [V_Hoj");
		builder.Append("asCargaLinea.Cantidad_por_bulto], \r\n            T.Fk_ficha_tecnica AS [V_HojasCa");
		builder.Append("rgaLinea.Fk_ficha_tecnica], \r\n            T.Fk_empresa AS [V_HojasCargaLinea.Fk_");
		builder.Append("empresa], \r\n            T.Fk_direccion_envio AS [V_HojasCargaLinea.Fk_direccion_");
		builder.Append("envio], \r\n            T.Cajas_por_palet AS [V_HojasCargaLinea.Cajas_por_palet], ");
		builder.Append("\r\n            T.Num_palets_FT_Art AS [V_HojasCargaLinea.Num_palets_FT_Art], \r\n  ");
		// Moving this Fecha_hora line within the inner list would not change the result, because
		// it is bound by alias. Moving its argument in the constructor above would change the
		// result.
		builder.Append("          T.Fecha_hora AS [V_HojasCargaLinea.Fecha_hora], \r\n            T.Cantid");
		builder.Append("ad_cargada AS [V_HojasCargaLinea.Cantidad_cargada], \r\n            T.Incidencia A");
		builder.Append("S [V_HojasCargaLinea.Incidencia], \r\n            T.Lote_original AS [V_HojasCarga");
		builder.Append("Linea.Lote_original], \r\n            T.Bultos_cargados AS [V_HojasCargaLinea.Bult");
		builder.Append("os_cargados], \r\n            T.SSCC AS [V_HojasCargaLinea.SSCC], \r\n            T.");
		builder.Append("Precio AS [V_HojasCargaLinea.Precio], \r\n            T.Precio_original AS [V_Hoja");
		builder.Append("sCargaLinea.Precio_original], \r\n            T.Total_pales_pedido AS [V_HojasCarg");
		builder.Append("aLinea.Total_pales_pedido], \r\n            T.Observaciones_internas AS [V_HojasCa");
		builder.Append("rgaLinea.Observaciones_internas], \r\n            T.Grado_alcoholico AS [V_HojasCa");
		builder.Append("rgaLinea.Grado_alcoholico], \r\n            T.Fk_articulo_kit AS [V_HojasCargaLine");
		builder.Append("a.Fk_articulo_kit], \r\n            T.Linea_kit AS [V_HojasCargaLinea.Linea_kit], ");
		builder.Append("\r\n            T.SSCCs AS [V_HojasCargaLinea.SSCCs], \r\n            T.Ruta_hc AS [");
		// The source is the store container set SolrelorModelStoreContainer.V_HojasCargaLinea,
		// which must match the container name in the store schema. If the container is renamed,
		// this string and the key in the other method must change together.
		builder.Append("V_HojasCargaLinea.Ruta_hc], \r\n            True AS _from0\r\n        FROM SolrelorM");
		// The nested query is aliased T1 to match the T1.[...] references in the constructor. With
		// no filter or join, every store row maps to exactly one entity. The two views are
		// therefore column-for-column inverses of each other.
		builder.Append("odelStoreContainer.V_HojasCargaLinea AS T\r\n    ) AS T1");
		// The key is the conceptual extent this query defines. Pairing it with text that reads the
		// store set makes this the view for reading entities. The first method swaps key and
		// source to describe the store side.
		return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_HojasCargaLinea", builder.ToString());
	}
    }
}
