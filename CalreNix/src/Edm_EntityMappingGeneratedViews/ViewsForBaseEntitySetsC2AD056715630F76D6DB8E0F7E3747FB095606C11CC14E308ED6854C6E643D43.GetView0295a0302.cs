/*
 * Supplies prebuilt Entity SQL view definitions for store tables of the AgrocoopModel store model,
 * as part of a class derived from the Entity Framework type
 * System.Data.Mapping.EntityViewContainer. Each GetViewN method returns one pair: the key names a
 * store entity set in AgrocoopModelStoreContainer, and the value is a query that rebuilds rows of
 * that table from the conceptual entity set of the same name in the Entities container. The
 * methods share no fields and call nothing in each other, so they can run in any order and any
 * number of times with the same result. The query text is fixed data, so any change to a table or
 * entity must be mirrored by hand in these strings.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view for Personas_tarjetas. The inner query reads each row T of
        /// Entities.Personas_tarjetas and renames its seven columns to bracketed names such as
        /// [Personas_tarjetas.Id]. The outer SELECT VALUE passes those seven values in the same
        /// order to the AgrocoopModel.Store.Personas_tarjetas type constructor, so each result is
        /// one typed store row.
        /// </summary>
        private KeyValuePair<string, string> GetView295()
        {
            // The key and the query are both constant strings. The + operators join string
            // constants, so the whole query is one constant value and no text is built while the
            // method runs. The fragments split words at arbitrary points, such as "Personas_" +
            // "tarjetas", so an edit must keep the joined text exactly contiguous, spaces and line
            // breaks included.
            return new KeyValuePair<string, string>(
            "AgrocoopModelStoreContainer.Personas_tarjetas",
"\r\n    SELECT VALUE -- Constructing Personas_tarjetas\r\n        [AgrocoopModel.Store.Personas_" +
"tarjetas](T1.[Personas_tarjetas.Id], T1.[Personas_tarjetas.Fk_persona], T1.[Per" +
"sonas_tarjetas.Tipo], T1.[Personas_tarjetas.Numero_tarjeta], T1.[Personas_tarje" +
"tas.Fecha_alta], T1.[Personas_tarjetas.Fecha_baja], T1.[Personas_tarjetas.Caduc" +
"idad_MMAA])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_tarjet" +
"as.Id], \r\n            T.Fk_persona AS [Personas_tarjetas.Fk_persona], \r\n      " +
"      T.Tipo AS [Personas_tarjetas.Tipo], \r\n            T.Numero_tarjeta AS [Pe" +
"rsonas_tarjetas.Numero_tarjeta], \r\n            T.Fecha_alta AS [Personas_tarjet" +
"as.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_tarjetas.Fecha_baja], \r\n  " +
"          T.Caducidad_MMAA AS [Personas_tarjetas.Caducidad_MMAA], \r\n            Tr" +
"ue AS _from0\r\n        FROM Entities.Personas_tarjetas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Liquidaciones_lineas. It has the same two-level shape as the other
        /// views, but the text is longer, so it is assembled with a StringBuilder instead of a
        /// constant expression. The result matches what one long literal would give, and the key is
        /// attached only after the whole text has been appended.
        /// </summary>
        private KeyValuePair<string, string> GetView296()
        {
            // Sets only the starting capacity of the builder. If the appended text runs past it,
            // StringBuilder grows its buffer itself, so this value affects allocation and not the
            // query text that is returned.
            StringBuilder stringBuilder = new StringBuilder(3319);
            // The "-- Constructing ..." part is an Entity SQL line comment that runs to the end of
            // the line. The \r\n right after it ends the comment; without that line break the
            // constructor call that follows would be read as comment text and the query would fail
            // to parse.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas\r\n        [AgrocoopModel.");
            // Constructor arguments in Entity SQL are positional, so this list must follow the
            // property order of AgrocoopModel.Store.Liquidaciones_lineas. If two columns were
            // swapped here but not in the store type, their values would bind to the wrong
            // properties, or the query would fail where the types differ.
            stringBuilder.Append("Store.Liquidaciones_lineas](T1.[Liquidaciones_lineas.Fk_liquidacion], T1.[Liquid");
            stringBuilder.Append("aciones_lineas.Linea], T1.[Liquidaciones_lineas.Albaran_numero], T1.[Liquidacion");
            stringBuilder.Append("es_lineas.Albaran_linea], T1.[Liquidaciones_lineas.Albaran_serie], T1.[Liquidaci");
            stringBuilder.Append("ones_lineas.Precio_final_linea], T1.[Liquidaciones_lineas.Valor_iva], T1.[Liquid");
            stringBuilder.Append("aciones_lineas.Valor_irpf], T1.[Liquidaciones_lineas.Fk_articulo], T1.[Liquidaci");
            stringBuilder.Append("ones_lineas.Precio_base_linea], T1.[Liquidaciones_lineas.Cantidad_bruta], T1.[Li");
            stringBuilder.Append("quidaciones_lineas.Cantidad_neta], T1.[Liquidaciones_lineas.Fk_calibre], T1.[Liq");
            stringBuilder.Append("uidaciones_lineas.Cantidad_bruta_original], T1.[Liquidaciones_lineas.Cantidad_ne");
            stringBuilder.Append("ta_original], T1.[Liquidaciones_lineas.Importe_penal], T1.[Liquidaciones_lineas.");
            stringBuilder.Append("Importe_base_penal], T1.[Liquidaciones_lineas.Importe_base_ret], T1.[Liquidacion");
            stringBuilder.Append("es_lineas.Codigo_iva], T1.[Liquidaciones_lineas.Importe_bonif], T1.[Liquidacione");
            stringBuilder.Append("s_lineas.Fk_centro], T1.[Liquidaciones_lineas.Fk_cuenta_contable], T1.[Liquidaci");
            stringBuilder.Append("ones_lineas.Observaciones], T1.[Liquidaciones_lineas.Pc_correccion], T1.[Liquida");
            stringBuilder.Append("ciones_lineas.Pc_correccion_importe], T1.[Liquidaciones_lineas.Albaran_fecha], T");
            // The constructor argument list closes here and the FROM subquery starts. Every
            // T1.[...] reference above must match an alias in this subquery exactly, or the query
            // will not bind.
            stringBuilder.Append("1.[Liquidaciones_lineas.Autoconsumo])\r\n    FROM (\r\n        SELECT \r\n            ");
            // Each alias is a bracketed identifier that contains a dot, so
            // [Liquidaciones_lineas.Fk_liquidacion] is one escaped name, not a member access. For
            // example, T.Fk_liquidacion is exposed under that name, and the outer query reads it
            // back through T1.[Liquidaciones_lineas.Fk_liquidacion] as the first constructor
            // argument.
            stringBuilder.Append("T.Fk_liquidacion AS [Liquidaciones_lineas.Fk_liquidacion], \r\n            T.Linea");
            stringBuilder.Append(" AS [Liquidaciones_lineas.Linea], \r\n            T.Albaran_numero AS [Liquidacion");
            stringBuilder.Append("es_lineas.Albaran_numero], \r\n            T.Albaran_linea AS [Liquidaciones_linea");
            stringBuilder.Append("s.Albaran_linea], \r\n            T.Albaran_serie AS [Liquidaciones_lineas.Albaran");
            stringBuilder.Append("_serie], \r\n            T.Precio_final_linea AS [Liquidaciones_lineas.Precio_fina");
            stringBuilder.Append("l_linea], \r\n            T.Valor_iva AS [Liquidaciones_lineas.Valor_iva], \r\n     ");
            stringBuilder.Append("       T.Valor_irpf AS [Liquidaciones_lineas.Valor_irpf], \r\n            T.Fk_art");
            stringBuilder.Append("iculo AS [Liquidaciones_lineas.Fk_articulo], \r\n            T.Precio_base_linea A");
            stringBuilder.Append("S [Liquidaciones_lineas.Precio_base_linea], \r\n            T.Cantidad_bruta AS [L");
            stringBuilder.Append("iquidaciones_lineas.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Liquidaci");
            stringBuilder.Append("ones_lineas.Cantidad_neta], \r\n            T.Fk_calibre AS [Liquidaciones_lineas.");
            stringBuilder.Append("Fk_calibre], \r\n            T.Cantidad_bruta_original AS [Liquidaciones_lineas.Ca");
            stringBuilder.Append("ntidad_bruta_original], \r\n            T.Cantidad_neta_original AS [Liquidaciones");
            stringBuilder.Append("_lineas.Cantidad_neta_original], \r\n            T.Importe_penal AS [Liquidaciones");
            stringBuilder.Append("_lineas.Importe_penal], \r\n            T.Importe_base_penal AS [Liquidaciones_lin");
            stringBuilder.Append("eas.Importe_base_penal], \r\n            T.Importe_base_ret AS [Liquidaciones_line");
            stringBuilder.Append("as.Importe_base_ret], \r\n            T.Codigo_iva AS [Liquidaciones_lineas.Codigo");
            stringBuilder.Append("_iva], \r\n            T.Importe_bonif AS [Liquidaciones_lineas.Importe_bonif], \r\n");
            stringBuilder.Append("            T.Fk_centro AS [Liquidaciones_lineas.Fk_centro], \r\n            T.Fk_");
            stringBuilder.Append("cuenta_contable AS [Liquidaciones_lineas.Fk_cuenta_contable], \r\n            T.Ob");
            stringBuilder.Append("servaciones AS [Liquidaciones_lineas.Observaciones], \r\n            T.Pc_correcci");
            stringBuilder.Append("on AS [Liquidaciones_lineas.Pc_correccion], \r\n            T.Pc_correccion_import");
            stringBuilder.Append("e AS [Liquidaciones_lineas.Pc_correccion_importe], \r\n            T.Albaran_fecha");
            stringBuilder.Append(" AS [Liquidaciones_lineas.Albaran_fecha], \r\n            T.Autoconsumo AS [Liquid");
            // After the last mapped column the projection adds the constant column _from0 with the
            // value True, then names the source as Entities.Liquidaciones_lineas, the conceptual
            // entity set this table row is rebuilt from.
            stringBuilder.Append("aciones_lineas.Autoconsumo], \r\n            True AS _from0\r\n        FROM Entities");
            // The subquery is aliased T1. Every T1.[...] reference in the outer SELECT depends on
            // this alias, so renaming it means changing every reference to it as well.
            stringBuilder.Append(".Liquidaciones_lineas AS T\r\n    ) AS T1");
            // The key is the store container name joined with a dot to the table's entity set
            // name, and it names the same table that appears in the query. The value is the
            // finished text; ToString copies the builder's contents into the string that is
            // returned.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Liquidaciones_lineas", stringBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for Plantillas_hom_lineas, a row type whose columns are Id,
        /// Fk_cabecera, Fk_parametro, Pc_desde, Pc_hasta and Num_puntos. Each column is copied
        /// unchanged from the conceptual entity of the same name, with no filtering or computed
        /// values.
        /// </summary>
        private KeyValuePair<string, string> GetView297()
        {
            // Built as one constant expression because the text is short. The order of the six T1
            // references in the constructor call must match both the aliases in the subquery and
            // the property order of AgrocoopModel.Store.Plantillas_hom_lineas.
            return new KeyValuePair<string, string>(
            "AgrocoopModelStoreContainer.Plantillas_hom_lineas",
"\r\n    SELECT VALUE -- Constructing Plantillas_hom_lineas\r\n        [AgrocoopModel.Stor" +
"e.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[Plantillas_hom_line" +
"as.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[Plantillas_hom_li" +
"neas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantillas_hom_lineas." +
"Num_puntos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_ho" +
"m_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabecera], " +
"\r\n            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], \r\n         " +
"   T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], \r\n            T.Pc_hasta AS [P" +
"lantillas_hom_lineas.Pc_hasta], \r\n            T.Num_puntos AS [Plantillas_hom_linea" +
"s.Num_puntos], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_hom" +
"_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Plantillas_homologacion, the smallest in this group with two
        /// columns. Trace: T.Codigo is aliased [Plantillas_homologacion.Codigo] and becomes the
        /// first constructor argument, and T.Descripcion becomes the second, giving one store row
        /// per conceptual row.
        /// </summary>
        private KeyValuePair<string, string> GetView298()
        {
            // The query has the same layout as the larger views. Only the entity set name and the
            // column list change, so it can serve as a template when reading or editing the longer
            // queries.
            return new KeyValuePair<string, string>(
            "AgrocoopModelStoreContainer.Plantillas_homologacion",
"\r\n    SELECT VALUE -- Constructing Plantillas_homologacion\r\n        [AgrocoopModel.Stor" +
"e.Plantillas_homologacion](T1.[Plantillas_homologacion.Codigo], T1.[Plantillas_" +
"homologacion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo " +
"AS [Plantillas_homologacion.Codigo], \r\n            T.Descripcion AS [Plantillas" +
"_homologacion.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.P" +
"lantillas_homologacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Alb_venta_lineas, the longest query here. It still copies each
        /// conceptual column one to one into the AgrocoopModel.Store.Alb_venta_lineas constructor,
        /// but the column list is long, so a missing or misplaced name in the constructor list or
        /// the alias list is easy to miss.
        /// </summary>
        private KeyValuePair<string, string> GetView299()
        {
            // This is only the starting buffer size for the long query. An undersized value would
            // just make StringBuilder reallocate, and the returned text would be the same either
            // way.
            StringBuilder stringBuilder = new StringBuilder(8348);
            // The leading \r\n and indentation only lay out the query for reading. Entity SQL
            // treats them as whitespace, apart from ending the "--" comment on this first line.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta_lineas\r\n        [AgrocoopModel.Stor");
            // The constructor list runs from Id to Importe_base_incrementado. Because arguments
            // are positional, adding a column to the store type means inserting its T1 reference
            // at the matching position here and adding its alias to the subquery below.
            stringBuilder.Append("e.Alb_venta_lineas](T1.[Alb_venta_lineas.Id], T1.[Alb_venta_lineas.Serie], T1.[A");
            stringBuilder.Append("lb_venta_lineas.Numero], T1.[Alb_venta_lineas.Linea], T1.[Alb_venta_lineas.Fk_ar");
            stringBuilder.Append("ticulo], T1.[Alb_venta_lineas.Articulo_descripcion], T1.[Alb_venta_lineas.No_inv");
            stringBuilder.Append("entariable], T1.[Alb_venta_lineas.Fk_articulo_kit], T1.[Alb_venta_lineas.Linea_k");
            stringBuilder.Append("it], T1.[Alb_venta_lineas.Precio_coste_articulo], T1.[Alb_venta_lineas.Precio_br");
            stringBuilder.Append("uto], T1.[Alb_venta_lineas.Precio_neto], T1.[Alb_venta_lineas.Bultos], T1.[Alb_v");
            stringBuilder.Append("enta_lineas.Cantidad], T1.[Alb_venta_lineas.Importe_bruto], T1.[Alb_venta_lineas");
            stringBuilder.Append(".Imp_dto_pp], T1.[Alb_venta_lineas.Imp_dto_esp], T1.[Alb_venta_lineas.Tipo_calcu");
            stringBuilder.Append("lo_dto1], T1.[Alb_venta_lineas.Valor_dto1], T1.[Alb_venta_lineas.Importe_dto1], ");
            stringBuilder.Append("T1.[Alb_venta_lineas.Tipo_calculo_dto2], T1.[Alb_venta_lineas.Aplicacion_dto2], ");
            stringBuilder.Append("T1.[Alb_venta_lineas.Valor_dto2], T1.[Alb_venta_lineas.Importe_dto2], T1.[Alb_ve");
            stringBuilder.Append("nta_lineas.Tipo_calculo_comisiones], T1.[Alb_venta_lineas.Valor_comision1], T1.[");
            stringBuilder.Append("Alb_venta_lineas.Importe_comision1], T1.[Alb_venta_lineas.Valor_comision2], T1.[");
            stringBuilder.Append("Alb_venta_lineas.Importe_comision2], T1.[Alb_venta_lineas.Importe_base], T1.[Alb");
            stringBuilder.Append("_venta_lineas.Valor_iva], T1.[Alb_venta_lineas.Importe_iva], T1.[Alb_venta_linea");
            stringBuilder.Append("s.Valor_recargo], T1.[Alb_venta_lineas.Importe_recargo], T1.[Alb_venta_lineas.Va");
            stringBuilder.Append("lor_irpf], T1.[Alb_venta_lineas.Importe_irpf], T1.[Alb_venta_lineas.Importe_otro");
            stringBuilder.Append("s_impuestos], T1.[Alb_venta_lineas.Importe_total_linea], T1.[Alb_venta_lineas.Ce");
            stringBuilder.Append("ntro_analitico1], T1.[Alb_venta_lineas.Centro_analitico2], T1.[Alb_venta_lineas.");
            stringBuilder.Append("Codigo_iva], T1.[Alb_venta_lineas.Aplicacion_irpf], T1.[Alb_venta_lineas.Tipo_do");
            stringBuilder.Append("c_asociado], T1.[Alb_venta_lineas.Serie_doc_asociado], T1.[Alb_venta_lineas.Nume");
            stringBuilder.Append("ro_doc_asociado], T1.[Alb_venta_lineas.Id_doc_asociado], T1.[Alb_venta_lineas.Ca");
            stringBuilder.Append("ntidad_anulada], T1.[Alb_venta_lineas.Anular_restante], T1.[Alb_venta_lineas.Obs");
            stringBuilder.Append("ervaciones], T1.[Alb_venta_lineas.Orden], T1.[Alb_venta_lineas.Fk_cuenta_contabl");
            stringBuilder.Append("e], T1.[Alb_venta_lineas.Peso_bruto], T1.[Alb_venta_lineas.Peso_neto], T1.[Alb_v");
            stringBuilder.Append("enta_lineas.Descripcion_dto1], T1.[Alb_venta_lineas.Descripcion_dto2], T1.[Alb_v");
            stringBuilder.Append("enta_lineas.Promocion], T1.[Alb_venta_lineas.PVP], T1.[Alb_venta_lineas.Importe_");
            stringBuilder.Append("impuestos_incluidos], T1.[Alb_venta_lineas.Importe_neto], T1.[Alb_venta_lineas.F");
            stringBuilder.Append("k_expediente], T1.[Alb_venta_lineas.Serie_expediente], T1.[Alb_venta_lineas.Nume");
            stringBuilder.Append("ro_expediente], T1.[Alb_venta_lineas.Tarifa_iva_incluido], T1.[Alb_venta_lineas.");
            stringBuilder.Append("Num_pales], T1.[Alb_venta_lineas.Num_pisos_pale], T1.[Alb_venta_lineas.Precio_ta");
            stringBuilder.Append("rifa], T1.[Alb_venta_lineas.Precio_con_dtos_linea], T1.[Alb_venta_lineas.Cantida");
            stringBuilder.Append("d_por_bulto], T1.[Alb_venta_lineas.Cantidad2], T1.[Alb_venta_lineas.Precio2], T1");
            stringBuilder.Append(".[Alb_venta_lineas.Remesa_gasoil], T1.[Alb_venta_lineas.Cantidad_con_Tara], T1.[");
            stringBuilder.Append("Alb_venta_lineas.Cantidad_tara], T1.[Alb_venta_lineas.Observaciones_internas], T");
            stringBuilder.Append("1.[Alb_venta_lineas.SSCCs], T1.[Alb_venta_lineas.Automatica], T1.[Alb_venta_line");
            // The constructor arguments end with Importe_base_incrementado, and the FROM subquery
            // begins with the Id alias. The subquery aliases are listed in the same order as the
            // constructor arguments, which makes the two lists easy to check against each other.
            stringBuilder.Append("as.Importe_base_incrementado])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS");
            stringBuilder.Append(" [Alb_venta_lineas.Id], \r\n            T.Serie AS [Alb_venta_lineas.Serie], \r\n   ");
            stringBuilder.Append("         T.Numero AS [Alb_venta_lineas.Numero], \r\n            T.Linea AS [Alb_ve");
            stringBuilder.Append("nta_lineas.Linea], \r\n            T.Fk_articulo AS [Alb_venta_lineas.Fk_articulo]");
            // Many fragments end or begin mid-identifier, such as "Articulo_descripcion" split
            // across appends. Changing one fragment without its neighbour can silently corrupt a
            // column name, so edit the joined text rather than a single piece.
            stringBuilder.Append(", \r\n            T.Articulo_descripcion AS [Alb_venta_lineas.Articulo_descripcion");
            stringBuilder.Append("], \r\n            T.No_inventariable AS [Alb_venta_lineas.No_inventariable], \r\n  ");
            stringBuilder.Append("          T.Fk_articulo_kit AS [Alb_venta_lineas.Fk_articulo_kit], \r\n           ");
            stringBuilder.Append(" T.Linea_kit AS [Alb_venta_lineas.Linea_kit], \r\n            T.Precio_coste_artic");
            stringBuilder.Append("ulo AS [Alb_venta_lineas.Precio_coste_articulo], \r\n            T.Precio_bruto AS");
            stringBuilder.Append(" [Alb_venta_lineas.Precio_bruto], \r\n            T.Precio_neto AS [Alb_venta_line");
            stringBuilder.Append("as.Precio_neto], \r\n            T.Bultos AS [Alb_venta_lineas.Bultos], \r\n        ");
            stringBuilder.Append("    T.Cantidad AS [Alb_venta_lineas.Cantidad], \r\n            T.Importe_bruto AS ");
            stringBuilder.Append("[Alb_venta_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [Alb_venta_linea");
            stringBuilder.Append("s.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Alb_venta_lineas.Imp_dto_esp], \r\n");
            stringBuilder.Append("            T.Tipo_calculo_dto1 AS [Alb_venta_lineas.Tipo_calculo_dto1], \r\n     ");
            stringBuilder.Append("       T.Valor_dto1 AS [Alb_venta_lineas.Valor_dto1], \r\n            T.Importe_dt");
            stringBuilder.Append("o1 AS [Alb_venta_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS [Alb");
            stringBuilder.Append("_venta_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Alb_venta_");
            stringBuilder.Append("lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Alb_venta_lineas.Valor_d");
            stringBuilder.Append("to2], \r\n            T.Importe_dto2 AS [Alb_venta_lineas.Importe_dto2], \r\n       ");
            stringBuilder.Append("     T.Tipo_calculo_comisiones AS [Alb_venta_lineas.Tipo_calculo_comisiones], \r\n");
            stringBuilder.Append("            T.Valor_comision1 AS [Alb_venta_lineas.Valor_comision1], \r\n         ");
            stringBuilder.Append("   T.Importe_comision1 AS [Alb_venta_lineas.Importe_comision1], \r\n            T.");
            stringBuilder.Append("Valor_comision2 AS [Alb_venta_lineas.Valor_comision2], \r\n            T.Importe_c");
            stringBuilder.Append("omision2 AS [Alb_venta_lineas.Importe_comision2], \r\n            T.Importe_base A");
            stringBuilder.Append("S [Alb_venta_lineas.Importe_base], \r\n            T.Valor_iva AS [Alb_venta_linea");
            stringBuilder.Append("s.Valor_iva], \r\n            T.Importe_iva AS [Alb_venta_lineas.Importe_iva], \r\n ");
            stringBuilder.Append("           T.Valor_recargo AS [Alb_venta_lineas.Valor_recargo], \r\n            T.");
            stringBuilder.Append("Importe_recargo AS [Alb_venta_lineas.Importe_recargo], \r\n            T.Valor_irp");
            stringBuilder.Append("f AS [Alb_venta_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Alb_venta_l");
            stringBuilder.Append("ineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Alb_venta_linea");
            stringBuilder.Append("s.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Alb_venta_li");
            stringBuilder.Append("neas.Importe_total_linea], \r\n            T.Centro_analitico1 AS [Alb_venta_linea");
            stringBuilder.Append("s.Centro_analitico1], \r\n            T.Centro_analitico2 AS [Alb_venta_lineas.Cen");
            stringBuilder.Append("tro_analitico2], \r\n            T.Codigo_iva AS [Alb_venta_lineas.Codigo_iva], \r\n");
            stringBuilder.Append("            T.Aplicacion_irpf AS [Alb_venta_lineas.Aplicacion_irpf], \r\n         ");
            stringBuilder.Append("   T.Tipo_doc_asociado AS [Alb_venta_lineas.Tipo_doc_asociado], \r\n            T.");
            stringBuilder.Append("Serie_doc_asociado AS [Alb_venta_lineas.Serie_doc_asociado], \r\n            T.Num");
            stringBuilder.Append("ero_doc_asociado AS [Alb_venta_lineas.Numero_doc_asociado], \r\n            T.Id_d");
            stringBuilder.Append("oc_asociado AS [Alb_venta_lineas.Id_doc_asociado], \r\n            T.Cantidad_anul");
            stringBuilder.Append("ada AS [Alb_venta_lineas.Cantidad_anulada], \r\n            T.Anular_restante AS [");
            stringBuilder.Append("Alb_venta_lineas.Anular_restante], \r\n            T.Observaciones AS [Alb_venta_l");
            stringBuilder.Append("ineas.Observaciones], \r\n            T.Orden AS [Alb_venta_lineas.Orden], \r\n     ");
            stringBuilder.Append("       T.Fk_cuenta_contable AS [Alb_venta_lineas.Fk_cuenta_contable], \r\n        ");
            stringBuilder.Append("    T.Peso_bruto AS [Alb_venta_lineas.Peso_bruto], \r\n            T.Peso_neto AS ");
            stringBuilder.Append("[Alb_venta_lineas.Peso_neto], \r\n            T.Descripcion_dto1 AS [Alb_venta_lin");
            stringBuilder.Append("eas.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Alb_venta_lineas.Des");
            stringBuilder.Append("cripcion_dto2], \r\n            T.Promocion AS [Alb_venta_lineas.Promocion], \r\n   ");
            stringBuilder.Append("         T.PVP AS [Alb_venta_lineas.PVP], \r\n            T.Importe_impuestos_incl");
            stringBuilder.Append("uidos AS [Alb_venta_lineas.Importe_impuestos_incluidos], \r\n            T.Importe");
            stringBuilder.Append("_neto AS [Alb_venta_lineas.Importe_neto], \r\n            T.Fk_expediente AS [Alb_");
            stringBuilder.Append("venta_lineas.Fk_expediente], \r\n            T.Serie_expediente AS [Alb_venta_line");
            stringBuilder.Append("as.Serie_expediente], \r\n            T.Numero_expediente AS [Alb_venta_lineas.Num");
            stringBuilder.Append("ero_expediente], \r\n            T.Tarifa_iva_incluido AS [Alb_venta_lineas.Tarifa");
            stringBuilder.Append("_iva_incluido], \r\n            T.Num_pales AS [Alb_venta_lineas.Num_pales], \r\n   ");
            stringBuilder.Append("         T.Num_pisos_pale AS [Alb_venta_lineas.Num_pisos_pale], \r\n            T.");
            stringBuilder.Append("Precio_tarifa AS [Alb_venta_lineas.Precio_tarifa], \r\n            T.Precio_con_dt");
            stringBuilder.Append("os_linea AS [Alb_venta_lineas.Precio_con_dtos_linea], \r\n            T.Cantidad_p");
            stringBuilder.Append("or_bulto AS [Alb_venta_lineas.Cantidad_por_bulto], \r\n            T.Cantidad2 AS ");
            stringBuilder.Append("[Alb_venta_lineas.Cantidad2], \r\n            T.Precio2 AS [Alb_venta_lineas.Preci");
            stringBuilder.Append("o2], \r\n            T.Remesa_gasoil AS [Alb_venta_lineas.Remesa_gasoil], \r\n      ");
            stringBuilder.Append("      T.Cantidad_con_Tara AS [Alb_venta_lineas.Cantidad_con_Tara], \r\n           ");
            stringBuilder.Append(" T.Cantidad_tara AS [Alb_venta_lineas.Cantidad_tara], \r\n            T.Observacio");
            stringBuilder.Append("nes_internas AS [Alb_venta_lineas.Observaciones_internas], \r\n            T.SSCCs");
            stringBuilder.Append(" AS [Alb_venta_lineas.SSCCs], \r\n            T.Automatica AS [Alb_venta_lineas.Au");
            stringBuilder.Append("tomatica], \r\n            T.Importe_base_incrementado AS [Alb_venta_lineas.Import");
            // As in the other views, the projection ends with the constant _from0 column before
            // naming Entities.Alb_venta_lineas as the source set.
            stringBuilder.Append("e_base_incrementado], \r\n            True AS _from0\r\n        FROM Entities.Alb_ve");
            stringBuilder.Append("nta_lineas AS T\r\n    ) AS T1");
            // The key AgrocoopModelStoreContainer.Alb_venta_lineas must name the same table the
            // query builds. A mismatch would attach this query to the wrong store entity set.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta_lineas", stringBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for Alb_venta_lineas_impuestos. Its constructor takes Id, fk_Id_linea,
        /// the tax code and values, and ends with Importe_total. Each value is read straight from
        /// the conceptual row of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView300()
        {
            // This is the initial capacity for the query text; it does not limit how long the
            // final string can be.
            StringBuilder stringBuilder = new StringBuilder(2144);
            // The entity set name Alb_venta_lineas_impuestos appears three times in this view: in
            // the comment, in the store type name and in the FROM clause. Only the type name and
            // the FROM clause affect how the query binds.
            stringBuilder.Append("\r\n    SELECT VALUE -- Constructing Alb_venta_lineas_impuestos\r\n        [Agrocoop");
            stringBuilder.Append("Model.Store.Alb_venta_lineas_impuestos](T1.[Alb_venta_lineas_impuestos.Id], T1.[");
            // fk_Id_linea keeps its lowercase prefix both in the constructor list and in the alias
            // below. The spelling here must stay identical to the alias, since the outer query
            // finds the value by that exact bracketed name.
            stringBuilder.Append("Alb_venta_lineas_impuestos.fk_Id_linea], T1.[Alb_venta_lineas_impuestos.Codigo_i");
            stringBuilder.Append("mpuesto], T1.[Alb_venta_lineas_impuestos.Cantidad], T1.[Alb_venta_lineas_impuest");
            stringBuilder.Append("os.Tipo_valor], T1.[Alb_venta_lineas_impuestos.Valor_impuesto], T1.[Alb_venta_li");
            stringBuilder.Append("neas_impuestos.Importe_base], T1.[Alb_venta_lineas_impuestos.Codigo_iva], T1.[Al");
            stringBuilder.Append("b_venta_lineas_impuestos.Valor_iva], T1.[Alb_venta_lineas_impuestos.Importe_iva]");
            stringBuilder.Append(", T1.[Alb_venta_lineas_impuestos.Valor_recargo], T1.[Alb_venta_lineas_impuestos.");
            stringBuilder.Append("Importe_recargo], T1.[Alb_venta_lineas_impuestos.Valor_irpf], T1.[Alb_venta_line");
            stringBuilder.Append("as_impuestos.Importe_irpf], T1.[Alb_venta_lineas_impuestos.Aplicacion_irpf], T1.");
            // The constructor list closes after Importe_total and the subquery starts. Its aliases
            // repeat the same sixteen column names in the same order.
            stringBuilder.Append("[Alb_venta_lineas_impuestos.Importe_total])\r\n    FROM (\r\n        SELECT \r\n      ");
            stringBuilder.Append("      T.Id AS [Alb_venta_lineas_impuestos.Id], \r\n            T.fk_Id_linea AS [A");
            stringBuilder.Append("lb_venta_lineas_impuestos.fk_Id_linea], \r\n            T.Codigo_impuesto AS [Alb_");
            stringBuilder.Append("venta_lineas_impuestos.Codigo_impuesto], \r\n            T.Cantidad AS [Alb_venta_");
            stringBuilder.Append("lineas_impuestos.Cantidad], \r\n            T.Tipo_valor AS [Alb_venta_lineas_impu");
            stringBuilder.Append("estos.Tipo_valor], \r\n            T.Valor_impuesto AS [Alb_venta_lineas_impuestos");
            stringBuilder.Append(".Valor_impuesto], \r\n            T.Importe_base AS [Alb_venta_lineas_impuestos.Im");
            stringBuilder.Append("porte_base], \r\n            T.Codigo_iva AS [Alb_venta_lineas_impuestos.Codigo_iv");
            stringBuilder.Append("a], \r\n            T.Valor_iva AS [Alb_venta_lineas_impuestos.Valor_iva], \r\n     ");
            stringBuilder.Append("       T.Importe_iva AS [Alb_venta_lineas_impuestos.Importe_iva], \r\n            ");
            stringBuilder.Append("T.Valor_recargo AS [Alb_venta_lineas_impuestos.Valor_recargo], \r\n            T.I");
            stringBuilder.Append("mporte_recargo AS [Alb_venta_lineas_impuestos.Importe_recargo], \r\n            T.");
            stringBuilder.Append("Valor_irpf AS [Alb_venta_lineas_impuestos.Valor_irpf], \r\n            T.Importe_i");
            stringBuilder.Append("rpf AS [Alb_venta_lineas_impuestos.Importe_irpf], \r\n            T.Aplicacion_irp");
            stringBuilder.Append("f AS [Alb_venta_lineas_impuestos.Aplicacion_irpf], \r\n            T.Importe_total");
            stringBuilder.Append(" AS [Alb_venta_lineas_impuestos.Importe_total], \r\n            True AS _from0\r\n  ");
            // The FROM clause reads Entities.Alb_venta_lineas_impuestos as T, and the closing
            // alias T1 is what the outer constructor references.
            stringBuilder.Append("      FROM Entities.Alb_venta_lineas_impuestos AS T\r\n    ) AS T1");
            // The key matches the store type and the table name used in the query, so this view is
            // registered under the table it builds.
            return new KeyValuePair<string, string>("AgrocoopModelStoreContainer.Alb_venta_lineas_impuestos", stringBuilder.ToString());
        }

        /// <summary>
        /// Returns the view for Alb_venta_lineas_lotes. Each conceptual row becomes one store row
        /// with nine columns, from Id and fk_Id_linea through Almacen, Lote and the cost and Pmp
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView301()
        {
            // This is one constant expression. The "--" comment ends at the first \r\n, and the
            // rest of the line breaks and spaces are layout only. The T1 references must stay in
            // the store type's property order.
            return new KeyValuePair<string, string>(
            "AgrocoopModelStoreContainer.Alb_venta_lineas_lotes",
"\r\n    SELECT VALUE -- Constructing Alb_venta_lineas_lotes\r\n        [AgrocoopModel.Store" +
".Alb_venta_lineas_lotes](T1.[Alb_venta_lineas_lotes.Id], T1.[Alb_venta_lineas_lo" +
"tes.fk_Id_linea], T1.[Alb_venta_lineas_lotes.Almacen], T1.[Alb_venta_lineas_lote" +
"s.Lote], T1.[Alb_venta_lineas_lotes.Lote_etiqueta], T1.[Alb_venta_lineas_lotes.P" +
"recio_coste_lote], T1.[Alb_venta_lineas_lotes.Cantidad], T1.[Alb_venta_lineas_lot" +
"es.Pmp], T1.[Alb_venta_lineas_lotes.Pmp_lote])\r\n    FROM (\r\n        SELECT \r\n " +
"           T.Id AS [Alb_venta_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Al" +
"b_venta_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Alb_venta_lineas_lote" +
"s.Almacen], \r\n            T.Lote AS [Alb_venta_lineas_lotes.Lote], \r\n            T.L" +
"ote_etiqueta AS [Alb_venta_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_" +
"lote AS [Alb_venta_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Alb_v" +
"enta_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Alb_venta_lineas_lotes.Pmp], \r\n     " +
"       T.Pmp_lote AS [Alb_venta_lineas_lotes.Pmp_lote], \r\n            True AS _from0\r\n   " +
"     FROM Entities.Alb_venta_lineas_lotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for Alb_venta_repartos, whose five columns mix lowercase names (id,
        /// fk_codigo_reparto, importe, fk_linea) with Porcentaje. Each name is used exactly as
        /// written in both the alias and the T1 reference.
        /// </summary>
        private KeyValuePair<string, string> GetView302()
        {
            // Trace: T.importe is aliased [Alb_venta_repartos.importe] and passed as the third
            // constructor argument, after id and fk_codigo_reparto. So the store row gets the
            // amount in the third position, followed by fk_linea and Porcentaje.
            return new KeyValuePair<string, string>(
            "AgrocoopModelStoreContainer.Alb_venta_repartos",
"\r\n    SELECT VALUE -- Constructing Alb_venta_repartos\r\n        [AgrocoopModel.Store.A" +
"lb_venta_repartos](T1.[Alb_venta_repartos.id], T1.[Alb_venta_repartos.fk_codigo_" +
"reparto], T1.[Alb_venta_repartos.importe], T1.[Alb_venta_repartos.fk_linea], T1." +
"[Alb_venta_repartos.Porcentaje])\r\n    FROM (\r\n        SELECT \r\n            T.i" +
"d AS [Alb_venta_repartos.id], \r\n            T.fk_codigo_reparto AS [Alb_venta_rep" +
"artos.fk_codigo_reparto], \r\n            T.importe AS [Alb_venta_repartos.importe], " +
"\r\n            T.fk_linea AS [Alb_venta_repartos.fk_linea], \r\n            T.Porcentaj" +
"e AS [Alb_venta_repartos.Porcentaje], \r\n            True AS _from0\r\n        FROM Ent" +
"ities.Alb_venta_repartos AS T\r\n    ) AS T1");
        }
    }
}
