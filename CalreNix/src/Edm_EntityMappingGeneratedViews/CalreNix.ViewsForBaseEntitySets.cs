/*
 * Builds the Entity SQL text of a query view that maps the store set PresupuestosVentaLineas onto
 * the conceptual type SolrelorModel.PresupuestosVentaLinea, for Entity Framework's
 * EntityViewContainer. GetView1291 puts the text together piece by piece in a StringBuilder and
 * returns it paired with the name of the entity set it belongs to. The text has two levels. An
 * inner SELECT reads every row of the store table and gives each column an alias. An outer SELECT
 * VALUE passes those aliases by position into the type constructor, so each row becomes one
 * entity. Each call builds a new string and keeps no state between calls.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Linq;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        private KeyValuePair<string, string> GetView1291()
        {
            // The capacity of 9960 characters is only a starting buffer size. If the appended text
            // runs longer, the builder grows, so this number affects allocations but never the
            // returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(9960);
                builder.Append("");
                // The view text starts with a line break. Whitespace between tokens does not
                // change how Entity SQL parses, so this only affects layout.
                builder.Append("\r\n");
                // In Entity SQL, "--" starts a comment that runs to the end of the line, so the
                // parser skips "Constructing PresupuestosVentaLineas". The trailing \r\n is what
                // ends that comment. Without it, the constructor appended next would land on the
                // comment line and be ignored.
                builder.Append("    SELECT VALUE -- Constructing PresupuestosVentaLineas\r\n");
                builder.Append("        [SolrelorModel.PresupuestosVentaLinea](T1.PresupuestosVentaLin" +
                        "ea_Id, T1.PresupuestosVentaLinea_Serie, T1.PresupuestosVentaLinea_Numero, T1." +
                        "PresupuestosVentaLinea_Linea, T1.[PresupuestosVentaLinea.Codigo_cliente], T1." +
                        "PresupuestosVentaLinea_NombreCompleto, T1.[PresupuestosVentaLinea.Fk_articulo]" +
                        ", T1.[PresupuestosVentaLinea.Articulo_descripcion], T1.[PresupuestosVentaLinea." +
                        "Precio_tarifa], T1.[PresupuestosVentaLinea.Precio_con_dtos_linea], T1.[Presupue" +
                        "stosVentaLinea.No_inventariable], T1.[PresupuestosVentaLinea.Fk_articulo_kit], " +
                        "T1.[PresupuestosVentaLinea.Linea_kit], T1.[PresupuestosVentaLinea.Precio_coste_" +
                        "articulo], T1.[PresupuestosVentaLinea.Precio_bruto], T1.[PresupuestosVentaLinea" +
                        ".Precio_neto], T1.PresupuestosVentaLinea_Bultos, T1.PresupuestosVentaLinea_Cant" +
                        "idad, T1.[PresupuestosVentaLinea.Importe_bruto], T1.[PresupuestosVentaLinea.Imp" +
                        "_dto_pp], T1.[PresupuestosVentaLinea.Imp_dto_esp], T1.[PresupuestosVentaLinea.T" +
                        "ipo_calculo_dto1], T1.[PresupuestosVentaLinea.Valor_dto1], T1.[PresupuestosVent" +
                        "aLinea.Importe_dto1], T1.[PresupuestosVentaLinea.Tipo_calculo_dto2], T1.[Presup" +
                        "uestosVentaLinea.Aplicacion_dto2], T1.[PresupuestosVentaLinea.Valor_dto2], T1.[" +
                        "PresupuestosVentaLinea.Importe_dto2], T1.[PresupuestosVentaLinea.Tipo_calculo_c" +
                        "omisiones], T1.[PresupuestosVentaLinea.Valor_comision1], T1.[PresupuestosVentaL" +
                        "inea.Importe_comision1], T1.[PresupuestosVentaLinea.Valor_comision2], T1.[Presu" +
                        "puestosVentaLinea.Importe_comision2], T1.[PresupuestosVentaLinea.Importe_base],");
                builder.Append("" +
                        " T1.[PresupuestosVentaLinea.Valor_iva], T1.[PresupuestosVentaLinea.Importe_iva]" +
                        ", T1.[PresupuestosVentaLinea.Valor_recargo], T1.[PresupuestosVentaLinea.Importe_" +
                        "recargo], T1.[PresupuestosVentaLinea.Valor_irpf], T1.[PresupuestosVentaLinea.Im" +
                        "porte_irpf], T1.[PresupuestosVentaLinea.Importe_otros_impuestos], T1.[Presupues" +
                        "tosVentaLinea.Importe_total_linea], T1.[PresupuestosVentaLinea.Centro_analitico" +
                        "1], T1.[PresupuestosVentaLinea.Centro_analitico2], T1.[PresupuestosVentaLinea.C" +
                        "odigo_iva], T1.[PresupuestosVentaLinea.Aplicacion_irpf], T1.[PresupuestosVentaL" +
                        "inea.Cantidad_anulada], T1.PresupuestosVentaLinea_Observaciones, T1.[Presupuest" +
                        "osVentaLinea.Observaciones_internas], T1.PresupuestosVentaLinea_Orden, T1.[Presu" +
                        "puestosVentaLinea.Descripcion_dto1], T1.[PresupuestosVentaLinea.Descripcion_dto" +
                        "2], T1.PresupuestosVentaLinea_Promocion, T1.PresupuestosVentaLinea_PVP, T1.[Pre" +
                        "supuestosVentaLinea.Importe_impuestos_incluidos], T1.[PresupuestosVentaLinea.Im" +
                        "porte_neto], T1.[PresupuestosVentaLinea.Fk_expediente], T1.[PresupuestosVentaLi" +
                        "nea.Serie_expediente], T1.[PresupuestosVentaLinea.Numero_expediente], T1.[Presup" +
                        "uestosVentaLinea.Tarifa_iva_incluido], T1.[PresupuestosVentaLinea.Fk_codigo_ara" +
                        "ncelario], T1.[PresupuestosVentaLinea.Desc_codigo_arancelario], T1.[Presupuestos" +
                        "VentaLinea.Fk_color], T1.[PresupuestosVentaLinea.Desc_color], T1.[PresupuestosV" +
                        "entaLinea.Grado_alcoholico], T1.[PresupuestosVentaLinea.Aux_codigo], T1.[Presup" +
                        "uestosVentaLinea.Fk_articulo_tipo], T1.[PresupuestosVentaLinea.Fk_articulo_agru" +
                        "pacion], T1.[PresupuestosVentaLinea.Desc_art_agrupacion], T1.PresupuestosVentaL" +
                        "inea_Capacidad, T1.[PresupuestosVentaLinea.Desc_articulo_traduccion], T1.[Presup" +
                        "uestosVentaLinea.Ref_articulo_persona], T1.[PresupuestosVentaLinea.Desc_ref_art" +
                        "iculo_persona], T1.[PresupuestosVentaLinea.Peso_bruto], T1.[PresupuestosVentaLi" +
                        "nea.Peso_neto], T1.[PresupuestosVentaLinea.Desc_do], T1.[PresupuestosVentaLinea" +
                        ".Fk_do], T1.[PresupuestosVentaLinea.Expediente_serie], T1.[PresupuestosVentaLine" +
                        "a.Expediente_numero], T1.[PresupuestosVentaLinea.Fk_ficha_tecnica], T1.[Presupue" +
                        "stosVentaLinea.Cantidad_por_bulto], T1.[PresupuestosVentaLinea.Desc_ficha_tecnic" +
                        "a])\r\n");
                builder.Append("    FROM (\r\n");
                builder.Append("        SELECT \r\n");
                // Aliases come in two spellings. Plain ones such as PresupuestosVentaLinea_Id are
                // ordinary identifiers. Dotted ones must be wrapped in square brackets, because a
                // bare dot would be read as member access on T1 rather than as part of one name.
                builder.Append("            T.Id AS PresupuestosVentaLinea_Id, \r\n");
                builder.Append("            T.Serie AS PresupuestosVentaLinea_Serie, \r\n");
                builder.Append("            T.Numero AS PresupuestosVentaLinea_Numero, \r\n");
                builder.Append("            T.Linea AS PresupuestosVentaLinea_Linea, \r\n");
                // This is the first bracketed alias. The outer list refers to it with the same
                // brackets, T1.[PresupuestosVentaLinea.Codigo_cliente], so the bracketed text must
                // match character for character.
                builder.Append("            T.Codigo_cliente AS [PresupuestosVentaLinea.Codigo_cli" +
                        "ente], \r\n");
                builder.Append("            T.NombreCompleto AS PresupuestosVentaLinea_NombreCompl" +
                        "eto, \r\n");
                builder.Append("            T.Fk_articulo AS [PresupuestosVentaLinea.Fk_articulo], " +
                        "\r\n");
                builder.Append("            T.Articulo_descripcion AS [PresupuestosVentaLinea.Artic" +
                        "ulo_descripcion], \r\n");
                builder.Append("            T.Precio_tarifa AS [PresupuestosVentaLinea.Precio_tarif" +
                        "a], \r\n");
                builder.Append("            T.Precio_con_dtos_linea AS [PresupuestosVentaLinea.Prec" +
                        "io_con_dtos_linea], \r\n");
                builder.Append("            T.No_inventariable AS [PresupuestosVentaLinea.No_invent" +
                        "ariable], \r\n");
                builder.Append("            T.Fk_articulo_kit AS [PresupuestosVentaLinea.Fk_articul" +
                        "o_kit], \r\n");
                builder.Append("            T.Linea_kit AS [PresupuestosVentaLinea.Linea_kit], \r\n");
                builder.Append("            T.Precio_coste_articulo AS [PresupuestosVentaLinea.Prec" +
                        "io_coste_articulo], \r\n");
                builder.Append("            T.Precio_bruto AS [PresupuestosVentaLinea.Precio_bruto]" +
                        ", \r\n");
                builder.Append("            T.Precio_neto AS [PresupuestosVentaLinea.Precio_neto], " +
                        "\r\n");
                // Bultos and Cantidad use underscore aliases, and the next column, Importe_bruto,
                // goes back to brackets. Each outer reference has to keep the same spelling of its
                // alias.
                builder.Append("            T.Bultos AS PresupuestosVentaLinea_Bultos, \r\n");
                builder.Append("            T.Cantidad AS PresupuestosVentaLinea_Cantidad, \r\n");
                builder.Append("            T.Importe_bruto AS [PresupuestosVentaLinea.Importe_brut" +
                        "o], \r\n");
                builder.Append("            T.Imp_dto_pp AS [PresupuestosVentaLinea.Imp_dto_pp], \r\n" +
                        "");
                builder.Append("            T.Imp_dto_esp AS [PresupuestosVentaLinea.Imp_dto_esp], " +
                        "\r\n");
                builder.Append("            T.Tipo_calculo_dto1 AS [PresupuestosVentaLinea.Tipo_cal" +
                        "culo_dto1], \r\n");
                builder.Append("            T.Valor_dto1 AS [PresupuestosVentaLinea.Valor_dto1], \r\n" +
                        "");
                builder.Append("            T.Importe_dto1 AS [PresupuestosVentaLinea.Importe_dto1]" +
                        ", \r\n");
                builder.Append("            T.Tipo_calculo_dto2 AS [PresupuestosVentaLinea.Tipo_cal" +
                        "culo_dto2], \r\n");
                builder.Append("            T.Aplicacion_dto2 AS [PresupuestosVentaLinea.Aplicacion_" +
                        "dto2], \r\n");
                builder.Append("            T.Valor_dto2 AS [PresupuestosVentaLinea.Valor_dto2], \r\n" +
                        "");
                builder.Append("            T.Importe_dto2 AS [PresupuestosVentaLinea.Importe_dto2]" +
                        ", \r\n");
                builder.Append("            T.Tipo_calculo_comisiones AS [PresupuestosVentaLinea.Tip" +
                        "o_calculo_comisiones], \r\n");
                builder.Append("            T.Valor_comision1 AS [PresupuestosVentaLinea.Valor_comis" +
                        "ion1], \r\n");
                builder.Append("            T.Importe_comision1 AS [PresupuestosVentaLinea.Importe_c" +
                        "omision1], \r\n");
                builder.Append("            T.Valor_comision2 AS [PresupuestosVentaLinea.Valor_comis" +
                        "ion2], \r\n");
                builder.Append("            T.Importe_comision2 AS [PresupuestosVentaLinea.Importe_c" +
                        "omision2], \r\n");
                // Here the literal is cut mid-token, after "Importe_base]," and before " \r\n".
                // The C# + joins the pieces into one string before Append, so the Entity SQL text
                // sees an unbroken alias.
                builder.Append("            T.Importe_base AS [PresupuestosVentaLinea.Importe_base]," +
                        " \r\n");
                builder.Append("            T.Valor_iva AS [PresupuestosVentaLinea.Valor_iva], \r\n");
                builder.Append("            T.Importe_iva AS [PresupuestosVentaLinea.Importe_iva], \r\n" +
                        "");
                builder.Append("            T.Valor_recargo AS [PresupuestosVentaLinea.Valor_recargo]" +
                        ", \r\n");
                builder.Append("            T.Importe_recargo AS [PresupuestosVentaLinea.Importe_rec" +
                        "argo], \r\n");
                builder.Append("            T.Valor_irpf AS [PresupuestosVentaLinea.Valor_irpf], \r\n");
                builder.Append("            T.Importe_irpf AS [PresupuestosVentaLinea.Importe_irpf], " +
                        "\r\n");
                builder.Append("            T.Importe_otros_impuestos AS [PresupuestosVentaLinea.Impo" +
                        "rte_otros_impuestos], \r\n");
                builder.Append("            T.Importe_total_linea AS [PresupuestosVentaLinea.Importe_" +
                        "total_linea], \r\n");
                builder.Append("            T.Centro_analitico1 AS [PresupuestosVentaLinea.Centro_an" +
                        "alitico1], \r\n");
                builder.Append("            T.Centro_analitico2 AS [PresupuestosVentaLinea.Centro_an" +
                        "alitico2], \r\n");
                builder.Append("            T.Codigo_iva AS [PresupuestosVentaLinea.Codigo_iva], \r\n");
                builder.Append("            T.Aplicacion_irpf AS [PresupuestosVentaLinea.Aplicacion_ir" +
                        "pf], \r\n");
                builder.Append("            T.Cantidad_anulada AS [PresupuestosVentaLinea.Cantidad_anul" +
                        "ada], \r\n");
                // The "" + at the end of some of these statements adds an empty literal. It leaves
                // the appended text unchanged.
                builder.Append("            T.Observaciones AS PresupuestosVentaLinea_Observaciones, \r\n" +
                        "");
                builder.Append("            T.Observaciones_internas AS [PresupuestosVentaLinea.Obse" +
                        "rvaciones_internas], \r\n");
                builder.Append("            T.Orden AS PresupuestosVentaLinea_Orden, \r\n");
                builder.Append("            T.Descripcion_dto1 AS [PresupuestosVentaLinea.Descripcio" +
                        "n_dto1], \r\n");
                builder.Append("            T.Descripcion_dto2 AS [PresupuestosVentaLinea.Descripcio" +
                        "n_dto2], \r\n");
                builder.Append("            T.Promocion AS PresupuestosVentaLinea_Promocion, \r\n");
                builder.Append("            T.PVP AS PresupuestosVentaLinea_PVP, \r\n");
                builder.Append("            T.Importe_impuestos_incluidos AS [PresupuestosVentaLinea" +
                        ".Importe_impuestos_incluidos], \r\n");
                builder.Append("            T.Importe_neto AS [PresupuestosVentaLinea.Importe_neto], " +
                        "\r\n");
                builder.Append("            T.Fk_expediente AS [PresupuestosVentaLinea.Fk_expediente" +
                        "], \r\n");
                builder.Append("            T.Serie_expediente AS [PresupuestosVentaLinea.Serie_expe" +
                        "diente], \r\n");
                builder.Append("            T.Numero_expediente AS [PresupuestosVentaLinea.Numero_exp" +
                        "ediente], \r\n");
                builder.Append("            T.Tarifa_iva_incluido AS [PresupuestosVentaLinea.Tarifa_iv" +
                        "a_incluido], \r\n");
                builder.Append("            T.Fk_codigo_arancelario AS [PresupuestosVentaLinea.Fk_codigo" +
                        "_arancelario], \r\n");
                builder.Append("            T.Desc_codigo_arancelario AS [PresupuestosVentaLinea.Desc_codi" +
                        "go_arancelario], \r\n");
                builder.Append("            T.Fk_color AS [PresupuestosVentaLinea.Fk_color], \r\n");
                builder.Append("            T.Desc_color AS [PresupuestosVentaLinea.Desc_color], \r\n");
                builder.Append("            T.Grado_alcoholico AS [PresupuestosVentaLinea.Grado_alco" +
                        "holico], \r\n");
                builder.Append("            T.Aux_codigo AS [PresupuestosVentaLinea.Aux_codigo], \r\n");
                builder.Append("            T.Fk_articulo_tipo AS [PresupuestosVentaLinea.Fk_articul" +
                        "o_tipo], \r\n");
                builder.Append("            T.Fk_articulo_agrupacion AS [PresupuestosVentaLinea.Fk_a" +
                        "rticulo_agrupacion], \r\n");
                builder.Append("            T.Desc_art_agrupacion AS [PresupuestosVentaLinea.Desc_art" +
                        "_agrupacion], \r\n");
                // Capacidad is the last underscore alias in the list. The columns after it all use
                // bracketed dotted aliases again.
                builder.Append("            T.Capacidad AS PresupuestosVentaLinea_Capacidad, \r\n");
                builder.Append("            T.Desc_articulo_traduccion AS [PresupuestosVentaLinea.Des" +
                        "c_articulo_traduccion], \r\n");
                builder.Append("            T.Ref_articulo_persona AS [PresupuestosVentaLinea.Ref_arti" +
                        "culo_persona], \r\n");
                builder.Append("            T.Desc_ref_articulo_persona AS [PresupuestosVentaLinea.Desc_" +
                        "ref_articulo_persona], \r\n");
                builder.Append("            T.Peso_bruto AS [PresupuestosVentaLinea.Peso_bruto], \r\n");
                builder.Append("            T.Peso_neto AS [PresupuestosVentaLinea.Peso_neto], \r\n");
                builder.Append("            T.Desc_do AS [PresupuestosVentaLinea.Desc_do], \r\n");
                builder.Append("            T.Fk_do AS [PresupuestosVentaLinea.Fk_do], \r\n");
                builder.Append("            T.Expediente_serie AS [PresupuestosVentaLinea.Expediente_ser" +
                        "ie], \r\n");
                builder.Append("            T.Expediente_numero AS [PresupuestosVentaLinea.Expediente" +
                        "_numero], \r\n");
                builder.Append("            T.Fk_ficha_tecnica AS [PresupuestosVentaLinea.Fk_ficha_tec" +
                        "nica], \r\n");
                builder.Append("            T.Cantidad_por_bulto AS [PresupuestosVentaLinea.Cantidad_p" +
                        "or_bulto], \r\n");
                // This is the last column the constructor uses. Its line ends with a comma because
                // the constant column below still follows in the inner SELECT list.
                builder.Append("            T.Desc_ficha_tecnica AS [PresupuestosVentaLinea.Desc_ficha" +
                        "_tecnica], \r\n");
                // This adds a column named _from0 that is the constant true on every row of the
                // subquery. It is the only inner item that has no entry in the constructor
                // argument list.
                builder.Append("            True AS _from0\r\n");
                // This reads the PresupuestosVentaLineas set of the store container
                // SolrelorModelStoreContainer with no WHERE clause. Every stored row therefore
                // yields exactly one entity, and an empty table gives an empty result.
                builder.Append("        FROM SolrelorModelStoreContainer.PresupuestosVentaLineas AS T\r\n");
                // This closes the subquery and names it T1, the alias every outer argument refers
                // to. No line break follows, so the view text ends right after T1.
                builder.Append("    ) AS T1");
            // The key is the container-qualified entity set name
            // "Entities.PresupuestosVentaLineas", which ties this view to that set. The value is
            // the whole assembled Entity SQL string.
            return new KeyValuePair<string, string>("Entities.PresupuestosVentaLineas", builder.ToString());
        }
    }
}
