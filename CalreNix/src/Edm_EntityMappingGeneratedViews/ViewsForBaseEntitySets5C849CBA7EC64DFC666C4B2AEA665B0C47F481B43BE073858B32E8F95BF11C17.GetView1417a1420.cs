/*
 * Supplies ready-made Entity SQL mapping views for one entity container mapping, one view per
 * private method. Each method returns a pair whose key names an extent and whose value is that
 * view's Entity SQL text. Views keyed under Entities read store tables of
 * SolrelorModelStoreContainer and build conceptual entities. Views keyed under
 * SolrelorModelStoreContainer read conceptual sets and build store-side rows. Every view has the
 * same shape: an outer SELECT VALUE calls a type constructor on columns of a derived table T1, and
 * an inner SELECT renames each source column to an alias. The methods share no state, so their
 * results do not depend on call order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    
    /// <summary>Class for a view container in an Edm.EntityContainerMapping</summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// View generated from FacturasVentaLineasRepartos
        /// </summary>
        private KeyValuePair<string, string> GetView1417()
        {
            // The builder is local to this call, so each call produces a new string. The 11600 is
            // only a starting capacity: if the appended text is longer the builder grows, and if
            // it is shorter the spare room goes unused, so editing the query never requires
            // changing this number for correctness.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(11600);
            // SELECT VALUE yields the constructed entity itself for each row rather than a record
            // that wraps it, so the result is a set of entity instances.
            builder.Append("\r\n    SELECT VALUE -- Constructing FacturasVentaLineasRepartos\r\n        [Agrocoo");
            // Fragments are cut at fixed widths, not at token boundaries, so one name can span two
            // calls. For example, "T1.[Factura" here and "sVentaLineasReparto.Id_reparto]" on the
            // next call join into the single name T1.[FacturasVentaLineasReparto.Id_reparto].
            // Check any edit against the joined text, not against one fragment.
            builder.Append("pModel.FacturasVentaLineasReparto](T1.FacturasVentaLineasReparto_Id, T1.[Factura");
            // The constructor's arguments are positional and must follow the property order of
            // SolrelorModel.FacturasVentaLineasReparto as the model declares it. Adding a property
            // means adding it in matching places here, in the inner SELECT and in the store table.
            builder.Append("sVentaLineasReparto.Id_reparto], T1.FacturasVentaLineasReparto_Serie, T1.Factura");
            // Two alias forms appear. Plain names joined by an underscore look like
            // FacturasVentaLineasReparto_Numero, and bracketed names with a dot look like
            // [FacturasVentaLineasReparto.Codigo_cliente]. The brackets make the dotted text a
            // single identifier; without them the dot would be read as member access. Each
            // reference here must use the same form as its alias in the inner SELECT.
            builder.Append("sVentaLineasReparto_Numero, T1.FacturasVentaLineasReparto_Fecha, T1.FacturasVent");
            builder.Append("aLineasReparto_Hora, T1.[FacturasVentaLineasReparto.Codigo_cliente], T1.[Factura");
            // The separator between arguments can fall across a fragment boundary. This piece ends
            // with ", " and the next one begins with "T1.", so dropping the trailing comma would
            // run two arguments together.
            builder.Append("sVentaLineasReparto.Nombre_cliente], T1.[FacturasVentaLineasReparto.Fk_centro], ");
            builder.Append("T1.[FacturasVentaLineasReparto.Desc_centro], T1.FacturasVentaLineasReparto_Linea");
            builder.Append(", T1.FacturasVentaLineasReparto_Articulo, T1.[FacturasVentaLineasReparto.Articul");
            builder.Append("o_descripcion], T1.[FacturasVentaLineasReparto.No_inventariable], T1.[FacturasVe");
            builder.Append("ntaLineasReparto.Articulo_kit], T1.[FacturasVentaLineasReparto.Linea_kit], T1.[F");
            builder.Append("acturasVentaLineasReparto.Precio_coste_articulo], T1.[FacturasVentaLineasReparto");
            builder.Append(".Precio_bruto], T1.[FacturasVentaLineasReparto.Precio_neto], T1.FacturasVentaLin");
            // Bultos and Cantidad use the underscore form while their neighbours use brackets. The
            // form only has to agree with the matching alias, so
            // T1.FacturasVentaLineasReparto_Cantidad pairs with "T.Cantidad AS
            // FacturasVentaLineasReparto_Cantidad" further down.
            builder.Append("easReparto_Bultos, T1.FacturasVentaLineasReparto_Cantidad, T1.[FacturasVentaLine");
            builder.Append("asReparto.Importe_bruto], T1.[FacturasVentaLineasReparto.Imp_dto_pp], T1.[Factur");
            builder.Append("asVentaLineasReparto.Imp_dto_esp], T1.[FacturasVentaLineasReparto.Tipo_calculo_d");
            builder.Append("to1], T1.[FacturasVentaLineasReparto.Valor_dto1], T1.[FacturasVentaLineasReparto");
            builder.Append(".Importe_dto1], T1.[FacturasVentaLineasReparto.Tipo_calculo_dto2], T1.[FacturasV");
            builder.Append("entaLineasReparto.Aplicacion_dto2], T1.[FacturasVentaLineasReparto.Valor_dto2], ");
            builder.Append("T1.[FacturasVentaLineasReparto.Importe_dto2], T1.[FacturasVentaLineasReparto.Tip");
            builder.Append("o_calculo_comisiones], T1.[FacturasVentaLineasReparto.Valor_comision1], T1.[Fact");
            builder.Append("urasVentaLineasReparto.Importe_comision1], T1.[FacturasVentaLineasReparto.Valor_");
            builder.Append("comision2], T1.[FacturasVentaLineasReparto.Importe_comision2], T1.[FacturasVenta");
            builder.Append("LineasReparto.Importe_base], T1.[FacturasVentaLineasReparto.Valor_iva], T1.[Fact");
            builder.Append("urasVentaLineasReparto.Importe_iva], T1.[FacturasVentaLineasReparto.Valor_recarg");
            builder.Append("o], T1.[FacturasVentaLineasReparto.Importe_recargo], T1.[FacturasVentaLineasRepa");
            builder.Append("rto.Valor_irpf], T1.[FacturasVentaLineasReparto.Importe_irpf], T1.[FacturasVenta");
            builder.Append("LineasReparto.Importe_otros_impuestos], T1.[FacturasVentaLineasReparto.Importe_t");
            builder.Append("otal_linea], T1.[FacturasVentaLineasReparto.Centro_analitico1], T1.[FacturasVent");
            builder.Append("aLineasReparto.Centro_analitico2], T1.[FacturasVentaLineasReparto.Codigo_iva], T");
            builder.Append("1.[FacturasVentaLineasReparto.Aplicacion_irpf], T1.[FacturasVentaLineasReparto.T");
            builder.Append("ipo_doc_asociado], T1.[FacturasVentaLineasReparto.Serie_doc_asociado], T1.[Factu");
            builder.Append("rasVentaLineasReparto.Numero_doc_asociado], T1.[FacturasVentaLineasReparto.Id_do");
            builder.Append("c_asociado], T1.[FacturasVentaLineasReparto.Cantidad_anulada], T1.[FacturasVenta");
            // Observaciones, and later Orden, Promocion and PVP, also use the underscore form.
            // Renaming any of them means changing both this argument and its alias in the inner
            // SELECT.
            builder.Append("LineasReparto.Anular_restante], T1.FacturasVentaLineasReparto_Observaciones, T1.");
            builder.Append("[FacturasVentaLineasReparto.Fk_cuenta_contable], T1.FacturasVentaLineasReparto_O");
            builder.Append("rden, T1.[FacturasVentaLineasReparto.Peso_bruto], T1.[FacturasVentaLineasReparto");
            builder.Append(".Peso_neto], T1.[FacturasVentaLineasReparto.Descripcion_dto1], T1.[FacturasVenta");
            builder.Append("LineasReparto.Descripcion_dto2], T1.FacturasVentaLineasReparto_Promocion, T1.Fac");
            builder.Append("turasVentaLineasReparto_PVP, T1.[FacturasVentaLineasReparto.Importe_impuestos_in");
            builder.Append("cluidos], T1.[FacturasVentaLineasReparto.Importe_neto], T1.[FacturasVentaLineasR");
            builder.Append("eparto.Fk_expediente], T1.[FacturasVentaLineasReparto.Serie_expediente], T1.[Fac");
            builder.Append("turasVentaLineasReparto.Numero_expediente], T1.[FacturasVentaLineasReparto.Tarif");
            builder.Append("a_iva_incluido], T1.[FacturasVentaLineasReparto.Aux_codigo], T1.[FacturasVentaLi");
            builder.Append("neasReparto.Fk_articulo_tipo], T1.[FacturasVentaLineasReparto.Cantidad_por_bulto");
            builder.Append("], T1.[FacturasVentaLineasReparto.Fk_articulo_agrupacion], T1.[FacturasVentaLine");
            builder.Append("asReparto.Desc_articulo_agrupacion], T1.[FacturasVentaLineasReparto.Su_referenci");
            builder.Append("a_doc_asociado], T1.[FacturasVentaLineasReparto.Fecha_doc_asociado], T1.[Factura");
            // fk_codigo_reparto and fk_tipo_reparto begin with a lower-case f, while most keys
            // here start with Fk. Keep each outer reference spelled the same way as the alias it
            // reads.
            builder.Append("sVentaLineasReparto.Codigo_secundario], T1.[FacturasVentaLineasReparto.fk_codigo");
            builder.Append("_reparto], T1.FacturasVentaLineasReparto_ImporteReparto, T1.[FacturasVentaLineas");
            builder.Append("Reparto.Desc_reparto], T1.[FacturasVentaLineasReparto.fk_tipo_reparto], T1.[Fact");
            builder.Append("urasVentaLineasReparto.Desc_tipo_reparto], T1.FacturasVentaLineasReparto_Porcent");
            builder.Append("aje, T1.[FacturasVentaLineasReparto.Codigo_alralia], T1.FacturasVentaLineasRepart");
            builder.Append("o_Representante1, T1.[FacturasVentaLineasReparto.Fk_seccion], T1.[FacturasVentaL");
            builder.Append("ineasReparto.Desc_seccion], T1.[FacturasVentaLineasReparto.Fk_campaña], T1.[Fact");
            // Id_auto is the last constructor argument, and the ")" after it closes the argument
            // list; the "\r\n" that follows is only layout. A property added to the entity would
            // go before this parenthesis, with a leading comma.
            builder.Append("urasVentaLineasReparto.Desc_campaña], T1.[FacturasVentaLineasReparto.Id_auto])\r\n");
            // The inner SELECT forms a derived table named T1 whose column names are the aliases.
            // That is how the outer constructor can read T1.FacturasVentaLineasReparto_Id even
            // though the store column is T.Id. The inner list follows the constructor's sequence,
            // which makes side-by-side checking easy, but the outer SELECT matches columns by
            // name, not by position.
            builder.Append("    FROM (\r\n        SELECT \r\n            T.Id AS FacturasVentaLineasReparto_Id, ");
            builder.Append("\r\n            T.Id_reparto AS [FacturasVentaLineasReparto.Id_reparto], \r\n       ");
            builder.Append("     T.Serie AS FacturasVentaLineasReparto_Serie, \r\n            T.Numero AS Fact");
            builder.Append("urasVentaLineasReparto_Numero, \r\n            T.Fecha AS FacturasVentaLineasRepar");
            builder.Append("to_Fecha, \r\n            T.Hora AS FacturasVentaLineasReparto_Hora, \r\n           ");
            builder.Append(" T.Codigo_cliente AS [FacturasVentaLineasReparto.Codigo_cliente], \r\n            ");
            builder.Append("T.Nombre_cliente AS [FacturasVentaLineasReparto.Nombre_cliente], \r\n            T");
            builder.Append(".Fk_centro AS [FacturasVentaLineasReparto.Fk_centro], \r\n            T.Desc_centr");
            builder.Append("o AS [FacturasVentaLineasReparto.Desc_centro], \r\n            T.Linea AS Facturas");
            builder.Append("VentaLineasReparto_Linea, \r\n            T.Articulo AS FacturasVentaLineasReparto");
            builder.Append("_Articulo, \r\n            T.Articulo_descripcion AS [FacturasVentaLineasReparto.A");
            builder.Append("rticulo_descripcion], \r\n            T.No_inventariable AS [FacturasVentaLineasRe");
            builder.Append("parto.No_inventariable], \r\n            T.Articulo_kit AS [FacturasVentaLineasRep");
            builder.Append("arto.Articulo_kit], \r\n            T.Linea_kit AS [FacturasVentaLineasReparto.Lin");
            builder.Append("ea_kit], \r\n            T.Precio_coste_articulo AS [FacturasVentaLineasReparto.Pr");
            builder.Append("ecio_coste_articulo], \r\n            T.Precio_bruto AS [FacturasVentaLineasRepart");
            builder.Append("o.Precio_bruto], \r\n            T.Precio_neto AS [FacturasVentaLineasReparto.Prec");
            builder.Append("io_neto], \r\n            T.Bultos AS FacturasVentaLineasReparto_Bultos, \r\n       ");
            builder.Append("     T.Cantidad AS FacturasVentaLineasReparto_Cantidad, \r\n            T.Importe_");
            builder.Append("bruto AS [FacturasVentaLineasReparto.Importe_bruto], \r\n            T.Imp_dto_pp ");
            builder.Append("AS [FacturasVentaLineasReparto.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Fact");
            builder.Append("urasVentaLineasReparto.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [Factu");
            builder.Append("rasVentaLineasReparto.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Factura");
            builder.Append("sVentaLineasReparto.Valor_dto1], \r\n            T.Importe_dto1 AS [FacturasVentaL");
            builder.Append("ineasReparto.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [FacturasVentaL");
            builder.Append("ineasReparto.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [FacturasVen");
            builder.Append("taLineasReparto.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [FacturasVentaLi");
            builder.Append("neasReparto.Valor_dto2], \r\n            T.Importe_dto2 AS [FacturasVentaLineasRep");
            builder.Append("arto.Importe_dto2], \r\n            T.Tipo_calculo_comisiones AS [FacturasVentaLin");
            builder.Append("easReparto.Tipo_calculo_comisiones], \r\n            T.Valor_comision1 AS [Factura");
            builder.Append("sVentaLineasReparto.Valor_comision1], \r\n            T.Importe_comision1 AS [Fact");
            builder.Append("urasVentaLineasReparto.Importe_comision1], \r\n            T.Valor_comision2 AS [F");
            builder.Append("acturasVentaLineasReparto.Valor_comision2], \r\n            T.Importe_comision2 AS");
            builder.Append(" [FacturasVentaLineasReparto.Importe_comision2], \r\n            T.Importe_base AS");
            builder.Append(" [FacturasVentaLineasReparto.Importe_base], \r\n            T.Valor_iva AS [Factur");
            builder.Append("asVentaLineasReparto.Valor_iva], \r\n            T.Importe_iva AS [FacturasVentaLi");
            builder.Append("neasReparto.Importe_iva], \r\n            T.Valor_recargo AS [FacturasVentaLineasR");
            builder.Append("eparto.Valor_recargo], \r\n            T.Importe_recargo AS [FacturasVentaLineasRe");
            builder.Append("parto.Importe_recargo], \r\n            T.Valor_irpf AS [FacturasVentaLineasRepart");
            builder.Append("o.Valor_irpf], \r\n            T.Importe_irpf AS [FacturasVentaLineasReparto.Impor");
            builder.Append("te_irpf], \r\n            T.Importe_otros_impuestos AS [FacturasVentaLineasReparto");
            builder.Append(".Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [FacturasVenta");
            builder.Append("LineasReparto.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Factur");
            builder.Append("asVentaLineasReparto.Centro_analitico1], \r\n            T.Centro_analitico2 AS [F");
            builder.Append("acturasVentaLineasReparto.Centro_analitico2], \r\n            T.Codigo_iva AS [Fac");
            builder.Append("turasVentaLineasReparto.Codigo_iva], \r\n            T.Aplicacion_irpf AS [Factura");
            builder.Append("sVentaLineasReparto.Aplicacion_irpf], \r\n            T.Tipo_doc_asociado AS [Fact");
            builder.Append("urasVentaLineasReparto.Tipo_doc_asociado], \r\n            T.Serie_doc_asociado AS");
            builder.Append(" [FacturasVentaLineasReparto.Serie_doc_asociado], \r\n            T.Numero_doc_aso");
            builder.Append("ciado AS [FacturasVentaLineasReparto.Numero_doc_asociado], \r\n            T.Id_do");
            builder.Append("c_asociado AS [FacturasVentaLineasReparto.Id_doc_asociado], \r\n            T.Cant");
            builder.Append("idad_anulada AS [FacturasVentaLineasReparto.Cantidad_anulada], \r\n            T.A");
            builder.Append("nular_restante AS [FacturasVentaLineasReparto.Anular_restante], \r\n            T.");
            builder.Append("Observaciones AS FacturasVentaLineasReparto_Observaciones, \r\n            T.Fk_cu");
            builder.Append("enta_contable AS [FacturasVentaLineasReparto.Fk_cuenta_contable], \r\n            ");
            builder.Append("T.Orden AS FacturasVentaLineasReparto_Orden, \r\n            T.Peso_bruto AS [Fact");
            builder.Append("urasVentaLineasReparto.Peso_bruto], \r\n            T.Peso_neto AS [FacturasVentaL");
            builder.Append("ineasReparto.Peso_neto], \r\n            T.Descripcion_dto1 AS [FacturasVentaLinea");
            builder.Append("sReparto.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [FacturasVentaLi");
            builder.Append("neasReparto.Descripcion_dto2], \r\n            T.Promocion AS FacturasVentaLineasR");
            builder.Append("eparto_Promocion, \r\n            T.PVP AS FacturasVentaLineasReparto_PVP, \r\n     ");
            builder.Append("       T.Importe_impuestos_incluidos AS [FacturasVentaLineasReparto.Importe_impu");
            builder.Append("estos_incluidos], \r\n            T.Importe_neto AS [FacturasVentaLineasReparto.Im");
            builder.Append("porte_neto], \r\n            T.Fk_expediente AS [FacturasVentaLineasReparto.Fk_exp");
            builder.Append("ediente], \r\n            T.Serie_expediente AS [FacturasVentaLineasReparto.Serie_");
            builder.Append("expediente], \r\n            T.Numero_expediente AS [FacturasVentaLineasReparto.Nu");
            builder.Append("mero_expediente], \r\n            T.Tarifa_iva_incluido AS [FacturasVentaLineasRep");
            builder.Append("arto.Tarifa_iva_incluido], \r\n            T.Aux_codigo AS [FacturasVentaLineasRep");
            builder.Append("arto.Aux_codigo], \r\n            T.Fk_articulo_tipo AS [FacturasVentaLineasRepart");
            builder.Append("o.Fk_articulo_tipo], \r\n            T.Cantidad_por_bulto AS [FacturasVentaLineasR");
            builder.Append("eparto.Cantidad_por_bulto], \r\n            T.Fk_articulo_agrupacion AS [FacturasV");
            builder.Append("entaLineasReparto.Fk_articulo_agrupacion], \r\n            T.Desc_articulo_agrupac");
            builder.Append("ion AS [FacturasVentaLineasReparto.Desc_articulo_agrupacion], \r\n            T.Su");
            // The alias for Su_referencia_doc_asociado is split across two fragments,
            // "...Su_referencia_doc_asocia" here and "do]" on the next call. Its closing bracket
            // lives in the next call, so deleting either fragment leaves the name unterminated.
            builder.Append("_referencia_doc_asociado AS [FacturasVentaLineasReparto.Su_referencia_doc_asocia");
            builder.Append("do], \r\n            T.Fecha_doc_asociado AS [FacturasVentaLineasReparto.Fecha_doc");
            builder.Append("_asociado], \r\n            T.Codigo_secundario AS [FacturasVentaLineasReparto.Cod");
            builder.Append("igo_secundario], \r\n            T.fk_codigo_reparto AS [FacturasVentaLineasRepart");
            builder.Append("o.fk_codigo_reparto], \r\n            T.ImporteReparto AS FacturasVentaLineasRepar");
            builder.Append("to_ImporteReparto, \r\n            T.Desc_reparto AS [FacturasVentaLineasReparto.D");
            builder.Append("esc_reparto], \r\n            T.fk_tipo_reparto AS [FacturasVentaLineasReparto.fk_");
            builder.Append("tipo_reparto], \r\n            T.Desc_tipo_reparto AS [FacturasVentaLineasReparto.");
            builder.Append("Desc_tipo_reparto], \r\n            T.Porcentaje AS FacturasVentaLineasReparto_Por");
            builder.Append("centaje, \r\n            T.Codigo_alralia AS [FacturasVentaLineasReparto.Codigo_dat");
            builder.Append("isa], \r\n            T.Representante1 AS FacturasVentaLineasReparto_Representante");
            builder.Append("1, \r\n            T.Fk_seccion AS [FacturasVentaLineasReparto.Fk_seccion], \r\n    ");
            builder.Append("        T.Desc_seccion AS [FacturasVentaLineasReparto.Desc_seccion], \r\n         ");
            // The source columns Fk_campaña and Desc_campaña are bracketed, as their aliases are.
            // The brackets delimit the whole name as one identifier, so keep them when editing
            // this line.
            builder.Append("   T.[Fk_campaña] AS [FacturasVentaLineasReparto.Fk_campaña], \r\n            T.[D");
            builder.Append("esc_campaña] AS [FacturasVentaLineasReparto.Desc_campaña], \r\n            T.Id_au");
            builder.Append("to AS [FacturasVentaLineasReparto.Id_auto], \r\n            True AS _from0\r\n      ");
            // The source is the store table in SolrelorModelStoreContainer, so this view produces
            // conceptual entities from stored rows. There is no WHERE, so every row becomes one
            // entity, and an empty table yields an empty set rather than an error.
            builder.Append("  FROM SolrelorModelStoreContainer.FacturasVentaLineasRepartos AS T\r\n    ) AS T1");
            // The key names the conceptual extent Entities.FacturasVentaLineasRepartos, which is
            // the set this view produces. The value is the whole query, joined by the single
            // ToString call. The key must match the extent name exactly, because it is the only
            // link between this text and its set.
            return new KeyValuePair<string, string>("Entities.FacturasVentaLineasRepartos", builder.ToString());
        }
        
        /// <summary>
        /// View generated from Web_personas_socios
        /// </summary>
        private KeyValuePair<string, string> GetView1418()
        {
            // This is the opposite direction from GetView1419. The key names the store extent, and
            // the query reads the conceptual set Entities.Web_personas_socios to construct the
            // store type SolrelorModel.Store.Web_personas_socios, describing how entities are
            // written back as rows. Every operand of + is a string literal, so the language folds
            // them into one constant and no builder is needed. Both methods list the four columns
            // in the same order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Web_personas_socios", "\r\n    SELECT VALUE -- Constructing Web_personas_socios\r\n        [SolrelorModel.Store." +
                    "Web_personas_socios](T1.[Web_personas_socios.Usuario_web], T1.[Web_personas_soci" +
                    "os.Nombre_usuario], T1.[Web_personas_socios.Fk_persona], T1.[Web_personas_socios" +
                    ".Codigo_socio])\r\n    FROM (\r\n        SELECT \r\n            T.Usuario_web AS [Web_pe" +
                    "rsonas_socios.Usuario_web], \r\n            T.Nombre_usuario AS [Web_personas_soc" +
                    "ios.Nombre_usuario], \r\n            T.Fk_persona AS [Web_personas_socios.Fk_persona" +
                    "], \r\n            T.Codigo_socio AS [Web_personas_socios.Codigo_socio], \r\n         " +
                    "   True AS _from0\r\n        FROM Entities.Web_personas_socios AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// View generated from Web_personas_socios
        /// </summary>
        private KeyValuePair<string, string> GetView1419()
        {
            // This is the query direction for the same pair. It reads the store table and
            // constructs SolrelorModel.Web_personas_socios. The "\r\n" after the "--" comment is
            // what keeps the constructor and FROM clause outside that comment. No column is
            // filtered or computed, so each stored row maps to one entity with its four values
            // unchanged.
            return new KeyValuePair<string, string>("Entities.Web_personas_socios", "\r\n    SELECT VALUE -- Constructing Web_personas_socios\r\n        [SolrelorModel.Web_pe" +
                    "rsonas_socios](T1.[Web_personas_socios.Usuario_web], T1.[Web_personas_socios.Nom" +
                    "bre_usuario], T1.[Web_personas_socios.Fk_persona], T1.[Web_personas_socios.Codig" +
                    "o_socio])\r\n    FROM (\r\n        SELECT \r\n            T.Usuario_web AS [Web_personas" +
                    "_socios.Usuario_web], \r\n            T.Nombre_usuario AS [Web_personas_socios.Nombr" +
                    "e_usuario], \r\n            T.Fk_persona AS [Web_personas_socios.Fk_persona], \r\n     " +
                    "       T.Codigo_socio AS [Web_personas_socios.Codigo_socio], \r\n            True A" +
                    "S _from0\r\n        FROM SolrelorModelStoreContainer.Web_personas_socios AS T\r\n    )" +
                    " AS T1");
        }
        
        /// <summary>
        /// View generated from V_FincasCultivos
        /// </summary>
        private KeyValuePair<string, string> GetView1420()
        {
            // Follows the same pattern as GetView1417, with a smaller starting capacity of 4535.
            // That number only sizes the builder's first buffer and places no limit on the query's
            // length.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4535);
            // The target here is the store-side type SolrelorModel.Store.V_FincasCultivos, and its
            // rows are built from the conceptual set Entities.V_FincasCultivos. This is the same
            // direction as GetView1418, so the column list must stay in step with the conceptual
            // entity's properties.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FincasCultivos\r\n        [SolrelorModel.Stor");
            // Every argument here uses the bracketed dotted form [V_FincasCultivos.Name], so
            // arguments differ only in the property name after the dot. For example,
            // T1.[V_FincasCultivos.Pie] reads the alias that the inner SELECT gives to T.Pie.
            builder.Append("e.V_FincasCultivos](T1.[V_FincasCultivos.IdAuto], T1.[V_FincasCultivos.Tipo_secc");
            builder.Append("ion], T1.[V_FincasCultivos.Marco_plantacion1], T1.[V_FincasCultivos.Marco_planta");
            builder.Append("cion2], T1.[V_FincasCultivos.Num_elementos], T1.[V_FincasCultivos.Pie], T1.[V_Fi");
            builder.Append("ncasCultivos.Clon], T1.[V_FincasCultivos.Ha_anejos], T1.[V_FincasCultivos.Observ");
            builder.Append("aciones_cultivos], T1.[V_FincasCultivos.Codigo], T1.[V_FincasCultivos.Id_finca],");
            builder.Append(" T1.[V_FincasCultivos.Descripcion], T1.[V_FincasCultivos.Paraje], T1.[V_FincasCu");
            builder.Append("ltivos.Poligono], T1.[V_FincasCultivos.Parcela], T1.[V_FincasCultivos.Direccion_");
            builder.Append("sigpac], T1.[V_FincasCultivos.Codigo_postal], T1.[V_FincasCultivos.Codigo_munici");
            builder.Append("pio], T1.[V_FincasCultivos.Sigpac], T1.[V_FincasCultivos.Fk_entidad], T1.[V_Finc");
            builder.Append("asCultivos.Declara_DUN], T1.[V_FincasCultivos.Ref_catastral_urbana], T1.[V_Finca");
            builder.Append("sCultivos.Article], T1.[V_FincasCultivos.Fecha_plant_desde], T1.[V_FincasCultivo");
            builder.Append("s.Fecha_plant_hasta], T1.[V_FincasCultivos.Semana_desde], T1.[V_FincasCultivos.S");
            builder.Append("emana_hasta], T1.[V_FincasCultivos.NombreCompleto], T1.[V_FincasCultivos.Desc_ar");
            builder.Append("ticulo_cultivo], T1.[V_FincasCultivos.Id], T1.[V_FincasCultivos.Fk_variedad], T1");
            // The two Año_plantacion arguments keep the ñ exactly as their aliases do. Identifiers
            // are matched by name, so changing that letter on one side only breaks the pairing.
            builder.Append(".[V_FincasCultivos.Desc_variedad], T1.[V_FincasCultivos.Año_plantacion_finca], T");
            builder.Append("1.[V_FincasCultivos.Año_plantacion_parcela], T1.[V_FincasCultivos.Estado], T1.[V");
            builder.Append("_FincasCultivos.Fecha_baja], T1.[V_FincasCultivos.Sup_cultivo], T1.[V_FincasCult");
            builder.Append("ivos.Sup_parcela], T1.[V_FincasCultivos.Sup_catastro_finca], T1.[V_FincasCultivo");
            builder.Append("s.Cava_guarda_superior_parcela], T1.[V_FincasCultivos.Cava_guarda_superior_finca");
            // The constructor's arguments are positional. Their order must follow the property
            // order of SolrelorModel.Store.V_FincasCultivos, and each T1 name must equal an alias
            // from the inner SELECT below. Moving one argument puts values into the wrong
            // properties, or makes the view fail where the types differ.
            builder.Append("], T1.[V_FincasCultivos.Id_parcela])\r\n    FROM (\r\n        SELECT \r\n            T");
            // T.IdAuto is the first alias and matches the first constructor argument. Reading
            // these pairs top to bottom against the outer list is the quickest way to check that
            // no name has drifted.
            builder.Append(".IdAuto AS [V_FincasCultivos.IdAuto], \r\n            T.Tipo_seccion AS [V_FincasC");
            builder.Append("ultivos.Tipo_seccion], \r\n            T.Marco_plantacion1 AS [V_FincasCultivos.Ma");
            builder.Append("rco_plantacion1], \r\n            T.Marco_plantacion2 AS [V_FincasCultivos.Marco_p");
            builder.Append("lantacion2], \r\n            T.Num_elementos AS [V_FincasCultivos.Num_elementos], ");
            // Here the line break and indentation before T.Pie sit at the start of a fragment.
            // Outside a "--" comment, this whitespace is only layout, so reflowing it changes how
            // the text looks but not what the query does.
            builder.Append("\r\n            T.Pie AS [V_FincasCultivos.Pie], \r\n            T.Clon AS [V_Fincas");
            builder.Append("Cultivos.Clon], \r\n            T.Ha_anejos AS [V_FincasCultivos.Ha_anejos], \r\n   ");
            builder.Append("         T.Observaciones_cultivos AS [V_FincasCultivos.Observaciones_cultivos], ");
            builder.Append("\r\n            T.Codigo AS [V_FincasCultivos.Codigo], \r\n            T.Id_finca AS");
            builder.Append(" [V_FincasCultivos.Id_finca], \r\n            T.Descripcion AS [V_FincasCultivos.D");
            builder.Append("escripcion], \r\n            T.Paraje AS [V_FincasCultivos.Paraje], \r\n            ");
            builder.Append("T.Poligono AS [V_FincasCultivos.Poligono], \r\n            T.Parcela AS [V_FincasC");
            builder.Append("ultivos.Parcela], \r\n            T.Direccion_sigpac AS [V_FincasCultivos.Direccio");
            builder.Append("n_sigpac], \r\n            T.Codigo_postal AS [V_FincasCultivos.Codigo_postal], \r\n");
            builder.Append("            T.Codigo_municipio AS [V_FincasCultivos.Codigo_municipio], \r\n       ");
            builder.Append("     T.Sigpac AS [V_FincasCultivos.Sigpac], \r\n            T.Fk_entidad AS [V_Fin");
            builder.Append("casCultivos.Fk_entidad], \r\n            T.Declara_DUN AS [V_FincasCultivos.Declar");
            builder.Append("a_DUN], \r\n            T.Ref_catastral_urbana AS [V_FincasCultivos.Ref_catastral_");
            builder.Append("urbana], \r\n            T.Article AS [V_FincasCultivos.Article], \r\n            T.");
            builder.Append("Fecha_plant_desde AS [V_FincasCultivos.Fecha_plant_desde], \r\n            T.Fecha");
            builder.Append("_plant_hasta AS [V_FincasCultivos.Fecha_plant_hasta], \r\n            T.Semana_des");
            builder.Append("de AS [V_FincasCultivos.Semana_desde], \r\n            T.Semana_hasta AS [V_Fincas");
            builder.Append("Cultivos.Semana_hasta], \r\n            T.NombreCompleto AS [V_FincasCultivos.Nomb");
            builder.Append("reCompleto], \r\n            T.Desc_articulo_cultivo AS [V_FincasCultivos.Desc_art");
            builder.Append("iculo_cultivo], \r\n            T.Id AS [V_FincasCultivos.Id], \r\n            T.Fk_");
            builder.Append("variedad AS [V_FincasCultivos.Fk_variedad], \r\n            T.Desc_variedad AS [V_");
            // Source columns containing ñ are written in brackets, as in T.[Año_plantacion_finca],
            // while plain columns such as T.Estado are not. The brackets make the full name one
            // identifier, so keep them when editing.
            builder.Append("FincasCultivos.Desc_variedad], \r\n            T.[Año_plantacion_finca] AS [V_Finc");
            builder.Append("asCultivos.Año_plantacion_finca], \r\n            T.[Año_plantacion_parcela] AS [V");
            builder.Append("_FincasCultivos.Año_plantacion_parcela], \r\n            T.Estado AS [V_FincasCult");
            builder.Append("ivos.Estado], \r\n            T.Fecha_baja AS [V_FincasCultivos.Fecha_baja], \r\n   ");
            builder.Append("         T.Sup_cultivo AS [V_FincasCultivos.Sup_cultivo], \r\n            T.Sup_pa");
            builder.Append("rcela AS [V_FincasCultivos.Sup_parcela], \r\n            T.Sup_catastro_finca AS [");
            builder.Append("V_FincasCultivos.Sup_catastro_finca], \r\n            T.Cava_guarda_superior_parce");
            builder.Append("la AS [V_FincasCultivos.Cava_guarda_superior_parcela], \r\n            T.Cava_guar");
            builder.Append("da_superior_finca AS [V_FincasCultivos.Cava_guarda_superior_finca], \r\n          ");
            // Id_parcela is the last alias, matching the last constructor argument, and the
            // constant _from0 follows it.
            builder.Append("  T.Id_parcela AS [V_FincasCultivos.Id_parcela], \r\n            True AS _from0\r\n ");
            // The source is the conceptual set Entities.V_FincasCultivos, and there is no WHERE
            // clause. So every entity in that set becomes one store row of
            // SolrelorModel.Store.V_FincasCultivos, and an empty set yields an empty result. The
            // closing ") AS T1" names the derived table that the outer constructor reads.
            builder.Append("       FROM Entities.V_FincasCultivos AS T\r\n    ) AS T1");
            // The key is the store extent in SolrelorModelStoreContainer, not the conceptual set
            // named in the FROM clause. Swapping the two would register the view for the wrong
            // side of the mapping.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FincasCultivos", builder.ToString());
        }
    }
}
