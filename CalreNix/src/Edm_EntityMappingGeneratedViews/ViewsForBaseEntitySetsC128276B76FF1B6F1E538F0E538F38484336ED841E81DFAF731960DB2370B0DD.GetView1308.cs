/*
 * Supplies Entity Framework with one mapping view as Entity SQL text. The query rebuilds each row
 * of the store set V_FT_articulos from the Entities.V_FT_articulos set, column for column. The
 * class derives from System.Data.Mapping.EntityViewContainer, which is the type Entity Framework
 * reads such views from, and it is partial, so GetView1308 is one piece of it. GetView1308 appends
 * fixed fragments to a single StringBuilder in order and returns the finished text, keyed by the
 * store set's container-qualified name. No state is shared between calls: each call builds a fresh
 * string from constant pieces, so repeated calls return equal text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Takes no input and never branches, so the result is always the same key and the same
        /// query text. The text has two layers. An inner SELECT renames every column of T to a
        /// bracketed, dotted alias. An outer SELECT VALUE wraps it and passes those aliases, read
        /// through T1, into the store type constructor. Only the joined text counts, so the order
        /// of the Append calls is the order of the query.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1308()
        {
            // The capacity only presizes the buffer. If the appended text grows past it,
            // StringBuilder enlarges itself, so editing the query never requires changing this
            // number for correctness, only to avoid a resize.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(10406);
            // The outer SELECT VALUE calls the store type constructor by position, so the
            // arguments must follow the declared property order of
            // SolrelorModel.Store.V_FT_articulos exactly. Adding, dropping or moving one argument
            // shifts every later value into the wrong property. If two swapped columns share a
            // type, such as Altura_caja and Longitud_caja, nothing fails and box height and length
            // are quietly exchanged.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_FT_articulos\r\n        [SolrelorModel.Store.");
            // Fragments are cut at a fixed width, not at token edges, so an identifier often spans
            // two calls. This one ends with T1.[V and the next begins with
            // _FT_articulos.Descripcion], which together give T1.[V_FT_articulos.Descripcion].
            // Edit the joined text and then recut it, rather than changing one fragment alone. The
            // -- in the previous fragment opens an Entity SQL comment, and the \r\n right after it
            // closes that comment. Dropping that line break would turn the constructor name and
            // its arguments into comment text.
            builder.Append("V_FT_articulos](T1.[V_FT_articulos.Codigo_FT], T1.[V_FT_articulos.Status], T1.[V");
            builder.Append("_FT_articulos.Descripcion], T1.[V_FT_articulos.Fecha_alta], T1.[V_FT_articulos.F");
            builder.Append("echa_definitiva], T1.[V_FT_articulos.Fecha_baja], T1.[V_FT_articulos.Edicion], T");
            builder.Append("1.[V_FT_articulos.Clientes], T1.[V_FT_articulos.Articulo], T1.[V_FT_articulos.De");
            builder.Append("scripcionArticulo], T1.[V_FT_articulos.CodigoGTIN14], T1.[V_FT_articulos.CodigoG");
            builder.Append("TIN13], T1.[V_FT_articulos.DO], T1.[V_FT_articulos.DescDenominacionOrigen], T1.[");
            builder.Append("V_FT_articulos.Envase], T1.[V_FT_articulos.DescEnvase], T1.[V_FT_articulos.Tapon");
            builder.Append("], T1.[V_FT_articulos.DescTapon], T1.[V_FT_articulos.Etiqueta], T1.[V_FT_articul");
            builder.Append("os.ArticuloEtiqueta], T1.[V_FT_articulos.DescEtiqueta], T1.[V_FT_articulos.Descr");
            builder.Append("ipcion_etiqueta], T1.[V_FT_articulos.Palet], T1.[V_FT_articulos.DescPalet], T1.[");
            builder.Append("V_FT_articulos.Capsula], T1.[V_FT_articulos.ArticuloCapsula], T1.[V_FT_articulos");
            builder.Append(".DescCapsula], T1.[V_FT_articulos.Contra], T1.[V_FT_articulos.ArticuloContra], T");
            builder.Append("1.[V_FT_articulos.DescContra], T1.[V_FT_articulos.Descripcion_contra], T1.[V_FT_");
            builder.Append("articulos.Malla], T1.[V_FT_articulos.ArticuloMalla], T1.[V_FT_articulos.DescMall");
            builder.Append("a], T1.[V_FT_articulos.Bozal], T1.[V_FT_articulos.ArticuloBozal], T1.[V_FT_artic");
            builder.Append("ulos.DescBozal], T1.[V_FT_articulos.Separador], T1.[V_FT_articulos.ArticuloSepar");
            builder.Append("ador], T1.[V_FT_articulos.DescSeparador], T1.[V_FT_articulos.Caja], T1.[V_FT_art");
            builder.Append("iculos.DescCaja], T1.[V_FT_articulos.Descripcion_caja], T1.[V_FT_articulos.Etiqu");
            builder.Append("eta_caja], T1.[V_FT_articulos.Sello_DO], T1.[V_FT_articulos.Lote_marca], T1.[V_F");
            builder.Append("T_articulos.Lote_como_donde], T1.[V_FT_articulos.DescLoteComoDonde], T1.[V_FT_ar");
            builder.Append("ticulos.Lote_com_on_desc], T1.[V_FT_articulos.Fecha_cosecha_marca], T1.[V_FT_art");
            builder.Append("iculos.FechaCosechaComoDonde], T1.[V_FT_articulos.DescFechaCosechaComoDonde], T1");
            builder.Append(".[V_FT_articulos.Fecha_collita_com_on_desc], T1.[V_FT_articulos.Fecha_envase_mar");
            builder.Append("ca], T1.[V_FT_articulos.Fecha_envase_como_donde], T1.[V_FT_articulos.DescFechaEn");
            builder.Append("vaseComoDonde], T1.[V_FT_articulos.Fecha_envase_com_on_desc], T1.[V_FT_articulos");
            builder.Append(".Fecha_juliana_marca], T1.[V_FT_articulos.Fecha_juliana_como_donde], T1.[V_FT_ar");
            builder.Append("ticulos.DescFechaJulianaComoDonde], T1.[V_FT_articulos.Fecha_juliana_com_on_desc");
            builder.Append("], T1.[V_FT_articulos.Fecha_caducidad_marca], T1.[V_FT_articulos.Fecha_caducidad");
            builder.Append("_como_donde], T1.[V_FT_articulos.DescFechaCaducidadComoDonde], T1.[V_FT_articulo");
            builder.Append("s.Fecha_caducidad_com_on_desc], T1.[V_FT_articulos.Cajas_piso], T1.[V_FT_articul");
            builder.Append("os.Cajas_palet], T1.[V_FT_articulos.configuracion_palet], T1.[V_FT_articulos.Pis");
            builder.Append("os_palet], T1.[V_FT_articulos.Prevision_mensual], T1.[V_FT_articulos.Estacionali");
            builder.Append("dad], T1.[V_FT_articulos.Info_relevante_comercial], T1.[V_FT_articulos.Info_rele");
            builder.Append("vante_produccion], T1.[V_FT_articulos.Observaciones_CustServ], T1.[V_FT_articulo");
            builder.Append("s.Articulo_continuidad], T1.[V_FT_articulos.Altura_caja], T1.[V_FT_articulos.Lon");
            builder.Append("gitud_caja], T1.[V_FT_articulos.Anchura_caja], T1.[V_FT_articulos.Peso_bruto_caj");
            builder.Append("a], T1.[V_FT_articulos.Altura_palet], T1.[V_FT_articulos.Longitud_palet], T1.[V_");
            builder.Append("FT_articulos.Anchura_palet], T1.[V_FT_articulos.Peso_bruto_palet], T1.[V_FT_arti");
            builder.Append("culos.Altura_envase], T1.[V_FT_articulos.Longitud_envase], T1.[V_FT_articulos.An");
            builder.Append("chura_envase], T1.[V_FT_articulos.Peso_bruto_envase], T1.[V_FT_articulos.Cantida");
            builder.Append("d_por_bulto], T1.[V_FT_articulos.Observaciones_nueva_presentacion], T1.[V_FT_art");
            builder.Append("iculos.Ok_nueva_presentacion], T1.[V_FT_articulos.Cliente], T1.[V_FT_articulos.N");
            builder.Append("ombreCliente], T1.[V_FT_articulos.FT_descripcion], T1.[V_FT_articulos.DescFTDesc");
            builder.Append("ripcion], T1.[V_FT_articulos.Fk_centro_habitual], T1.[V_FT_articulos.Desc_centro");
            // This fragment closes the constructor call and opens the subquery that T1 names. The
            // parenthesis after Formato_label_caducidad ends the argument list and must stay
            // directly before FROM.
            builder.Append("_habitual], T1.[V_FT_articulos.Formato_label_caducidad])\r\n    FROM (\r\n        SE");
            // Each inner item reads property X of T and renames it to [V_FT_articulos.X]. The
            // brackets make the dotted text a single plain identifier rather than a member access.
            // The outer list refers to exactly these names through T1, so renaming an alias here
            // without the same change above leaves an outer reference unresolved, and the view
            // fails when Entity Framework parses it.
            builder.Append("LECT \r\n            T.Codigo_FT AS [V_FT_articulos.Codigo_FT], \r\n            T.St");
            builder.Append("atus AS [V_FT_articulos.Status], \r\n            T.Descripcion AS [V_FT_articulos.");
            builder.Append("Descripcion], \r\n            T.Fecha_alta AS [V_FT_articulos.Fecha_alta], \r\n     ");
            builder.Append("       T.Fecha_definitiva AS [V_FT_articulos.Fecha_definitiva], \r\n            T.");
            builder.Append("Fecha_baja AS [V_FT_articulos.Fecha_baja], \r\n            T.Edicion AS [V_FT_arti");
            builder.Append("culos.Edicion], \r\n            T.Clientes AS [V_FT_articulos.Clientes], \r\n       ");
            builder.Append("     T.Articulo AS [V_FT_articulos.Articulo], \r\n            T.DescripcionArticul");
            builder.Append("o AS [V_FT_articulos.DescripcionArticulo], \r\n            T.CodigoGTIN14 AS [V_FT");
            builder.Append("_articulos.CodigoGTIN14], \r\n            T.CodigoGTIN13 AS [V_FT_articulos.Codigo");
            // T.DO is written without brackets, which works only while the property name is not an
            // Entity SQL reserved word. Renaming it to a reserved word would require bracketing it
            // here.
            builder.Append("GTIN13], \r\n            T.DO AS [V_FT_articulos.DO], \r\n            T.DescDenomina");
            builder.Append("cionOrigen AS [V_FT_articulos.DescDenominacionOrigen], \r\n            T.Envase AS");
            builder.Append(" [V_FT_articulos.Envase], \r\n            T.DescEnvase AS [V_FT_articulos.DescEnva");
            builder.Append("se], \r\n            T.Tapon AS [V_FT_articulos.Tapon], \r\n            T.DescTapon ");
            builder.Append("AS [V_FT_articulos.DescTapon], \r\n            T.Etiqueta AS [V_FT_articulos.Etiqu");
            builder.Append("eta], \r\n            T.ArticuloEtiqueta AS [V_FT_articulos.ArticuloEtiqueta], \r\n ");
            builder.Append("           T.DescEtiqueta AS [V_FT_articulos.DescEtiqueta], \r\n            T.Desc");
            builder.Append("ripcion_etiqueta AS [V_FT_articulos.Descripcion_etiqueta], \r\n            T.Palet");
            builder.Append(" AS [V_FT_articulos.Palet], \r\n            T.DescPalet AS [V_FT_articulos.DescPal");
            builder.Append("et], \r\n            T.Capsula AS [V_FT_articulos.Capsula], \r\n            T.Articu");
            builder.Append("loCapsula AS [V_FT_articulos.ArticuloCapsula], \r\n            T.DescCapsula AS [V");
            builder.Append("_FT_articulos.DescCapsula], \r\n            T.Contra AS [V_FT_articulos.Contra], \r");
            builder.Append("\n            T.ArticuloContra AS [V_FT_articulos.ArticuloContra], \r\n            ");
            builder.Append("T.DescContra AS [V_FT_articulos.DescContra], \r\n            T.Descripcion_contra ");
            builder.Append("AS [V_FT_articulos.Descripcion_contra], \r\n            T.Malla AS [V_FT_articulos");
            builder.Append(".Malla], \r\n            T.ArticuloMalla AS [V_FT_articulos.ArticuloMalla], \r\n    ");
            builder.Append("        T.DescMalla AS [V_FT_articulos.DescMalla], \r\n            T.Bozal AS [V_F");
            builder.Append("T_articulos.Bozal], \r\n            T.ArticuloBozal AS [V_FT_articulos.ArticuloBoz");
            builder.Append("al], \r\n            T.DescBozal AS [V_FT_articulos.DescBozal], \r\n            T.Se");
            builder.Append("parador AS [V_FT_articulos.Separador], \r\n            T.ArticuloSeparador AS [V_F");
            builder.Append("T_articulos.ArticuloSeparador], \r\n            T.DescSeparador AS [V_FT_articulos");
            builder.Append(".DescSeparador], \r\n            T.Caja AS [V_FT_articulos.Caja], \r\n            T.");
            builder.Append("DescCaja AS [V_FT_articulos.DescCaja], \r\n            T.Descripcion_caja AS [V_FT");
            builder.Append("_articulos.Descripcion_caja], \r\n            T.Etiqueta_caja AS [V_FT_articulos.E");
            builder.Append("tiqueta_caja], \r\n            T.Sello_DO AS [V_FT_articulos.Sello_DO], \r\n        ");
            builder.Append("    T.Lote_marca AS [V_FT_articulos.Lote_marca], \r\n            T.Lote_como_donde");
            builder.Append(" AS [V_FT_articulos.Lote_como_donde], \r\n            T.DescLoteComoDonde AS [V_FT");
            builder.Append("_articulos.DescLoteComoDonde], \r\n            T.Lote_com_on_desc AS [V_FT_articul");
            // Property names are not uniform; for example, Fecha_collita_com_on_desc sits beside
            // Fecha_cosecha_marca, and configuracion_palet begins in lower case. Each inner T.X
            // must match the property in the source set as written, and each alias must match its
            // outer reference, so normalising a name in one place only breaks the mapping.
            builder.Append("os.Lote_com_on_desc], \r\n            T.Fecha_cosecha_marca AS [V_FT_articulos.Fec");
            builder.Append("ha_cosecha_marca], \r\n            T.FechaCosechaComoDonde AS [V_FT_articulos.Fech");
            builder.Append("aCosechaComoDonde], \r\n            T.DescFechaCosechaComoDonde AS [V_FT_articulos");
            builder.Append(".DescFechaCosechaComoDonde], \r\n            T.Fecha_collita_com_on_desc AS [V_FT_");
            builder.Append("articulos.Fecha_collita_com_on_desc], \r\n            T.Fecha_envase_marca AS [V_F");
            builder.Append("T_articulos.Fecha_envase_marca], \r\n            T.Fecha_envase_como_donde AS [V_F");
            builder.Append("T_articulos.Fecha_envase_como_donde], \r\n            T.DescFechaEnvaseComoDonde A");
            builder.Append("S [V_FT_articulos.DescFechaEnvaseComoDonde], \r\n            T.Fecha_envase_com_on");
            builder.Append("_desc AS [V_FT_articulos.Fecha_envase_com_on_desc], \r\n            T.Fecha_julian");
            builder.Append("a_marca AS [V_FT_articulos.Fecha_juliana_marca], \r\n            T.Fecha_juliana_c");
            builder.Append("omo_donde AS [V_FT_articulos.Fecha_juliana_como_donde], \r\n            T.DescFech");
            builder.Append("aJulianaComoDonde AS [V_FT_articulos.DescFechaJulianaComoDonde], \r\n            T");
            builder.Append(".Fecha_juliana_com_on_desc AS [V_FT_articulos.Fecha_juliana_com_on_desc], \r\n    ");
            builder.Append("        T.Fecha_caducidad_marca AS [V_FT_articulos.Fecha_caducidad_marca], \r\n   ");
            builder.Append("         T.Fecha_caducidad_como_donde AS [V_FT_articulos.Fecha_caducidad_como_do");
            builder.Append("nde], \r\n            T.DescFechaCaducidadComoDonde AS [V_FT_articulos.DescFechaCa");
            builder.Append("ducidadComoDonde], \r\n            T.Fecha_caducidad_com_on_desc AS [V_FT_articulo");
            builder.Append("s.Fecha_caducidad_com_on_desc], \r\n            T.Cajas_piso AS [V_FT_articulos.Ca");
            builder.Append("jas_piso], \r\n            T.Cajas_palet AS [V_FT_articulos.Cajas_palet], \r\n      ");
            builder.Append("      T.configuracion_palet AS [V_FT_articulos.configuracion_palet], \r\n         ");
            builder.Append("   T.Pisos_palet AS [V_FT_articulos.Pisos_palet], \r\n            T.Prevision_mens");
            builder.Append("ual AS [V_FT_articulos.Prevision_mensual], \r\n            T.Estacionalidad AS [V_");
            builder.Append("FT_articulos.Estacionalidad], \r\n            T.Info_relevante_comercial AS [V_FT_");
            builder.Append("articulos.Info_relevante_comercial], \r\n            T.Info_relevante_produccion A");
            builder.Append("S [V_FT_articulos.Info_relevante_produccion], \r\n            T.Observaciones_Cust");
            builder.Append("Serv AS [V_FT_articulos.Observaciones_CustServ], \r\n            T.Articulo_contin");
            // The box, pallet and container dimensions follow the same Altura, Longitud, Anchura,
            // Peso_bruto order here as in the constructor list. The inner order does not affect
            // the constructor, which reads by alias, not by position. Keeping both lists aligned,
            // however, makes a misplaced outer argument easy to spot by comparing the two lists
            // side by side.
            builder.Append("uidad AS [V_FT_articulos.Articulo_continuidad], \r\n            T.Altura_caja AS [");
            builder.Append("V_FT_articulos.Altura_caja], \r\n            T.Longitud_caja AS [V_FT_articulos.Lo");
            builder.Append("ngitud_caja], \r\n            T.Anchura_caja AS [V_FT_articulos.Anchura_caja], \r\n ");
            builder.Append("           T.Peso_bruto_caja AS [V_FT_articulos.Peso_bruto_caja], \r\n            ");
            builder.Append("T.Altura_palet AS [V_FT_articulos.Altura_palet], \r\n            T.Longitud_palet ");
            builder.Append("AS [V_FT_articulos.Longitud_palet], \r\n            T.Anchura_palet AS [V_FT_artic");
            builder.Append("ulos.Anchura_palet], \r\n            T.Peso_bruto_palet AS [V_FT_articulos.Peso_br");
            builder.Append("uto_palet], \r\n            T.Altura_envase AS [V_FT_articulos.Altura_envase], \r\n ");
            builder.Append("           T.Longitud_envase AS [V_FT_articulos.Longitud_envase], \r\n            ");
            builder.Append("T.Anchura_envase AS [V_FT_articulos.Anchura_envase], \r\n            T.Peso_bruto_");
            builder.Append("envase AS [V_FT_articulos.Peso_bruto_envase], \r\n            T.Cantidad_por_bulto");
            builder.Append(" AS [V_FT_articulos.Cantidad_por_bulto], \r\n            T.Observaciones_nueva_pre");
            builder.Append("sentacion AS [V_FT_articulos.Observaciones_nueva_presentacion], \r\n            T.");
            builder.Append("Ok_nueva_presentacion AS [V_FT_articulos.Ok_nueva_presentacion], \r\n            T");
            builder.Append(".Cliente AS [V_FT_articulos.Cliente], \r\n            T.NombreCliente AS [V_FT_art");
            builder.Append("iculos.NombreCliente], \r\n            T.FT_descripcion AS [V_FT_articulos.FT_desc");
            builder.Append("ripcion], \r\n            T.DescFTDescripcion AS [V_FT_articulos.DescFTDescripcion");
            builder.Append("], \r\n            T.Fk_centro_habitual AS [V_FT_articulos.Fk_centro_habitual], \r\n");
            builder.Append("            T.Desc_centro_habitual AS [V_FT_articulos.Desc_centro_habitual], \r\n ");
            builder.Append("           T.Formato_label_caducidad AS [V_FT_articulos.Formato_label_caducidad]");
            // The FROM clause takes T from Entities.V_FT_articulos, so the store set is expressed
            // in terms of that set. There is no WHERE clause, so each row of the source yields
            // exactly one row here, and no row is filtered out or duplicated.
            builder.Append(", \r\n            True AS _from0\r\n        FROM Entities.V_FT_articulos AS T\r\n    )");
            // AS T1 names the whole subquery. It is the alias that every T1.[...] argument in the
            // outer constructor resolves against, so renaming it requires changing all of those
            // references together.
            builder.Append(" AS T1");
            // The key names the store entity set this view feeds, qualified by its container.
            // Entity Framework finds views by this name, so it must match the set declared in
            // SolrelorModelStoreContainer or the view is never used.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_FT_articulos", builder.ToString());
        }
    }
}
