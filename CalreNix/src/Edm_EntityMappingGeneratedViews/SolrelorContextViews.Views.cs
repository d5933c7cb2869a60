/*
 * Defines two Entity SQL views for the V_HojasCargaLinea extent. Each view is assembled in a
 * StringBuilder and returned as a pair of extent name and query text. GetView1220 builds rows of
 * the store type from the conceptual set Entities.V_HojasCargaLinea. GetView1221 builds rows of
 * the conceptual type from the store set SolrelorModelStoreContainer.V_HojasCargaLinea, so the two
 * mirror each other over the same columns. Both copy every column by name, with no filter and no
 * computed value, so a property added, removed or renamed must be changed in the inner SELECT, the
 * alias and the constructor list of both methods together.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view that defines the store extent
        /// SolrelorModelStoreContainer.V_HojasCargaLinea in terms of the conceptual entity set. The
        /// pair's key names the extent being defined and the value is the Entity SQL text. Each
        /// call allocates a new builder and shares no state with GetView1221. The method only
        /// concatenates constant text and checks nothing, so a misspelt column or type name
        /// surfaces only when the returned query is parsed, not when this method runs.
        /// </summary>
        private KeyValuePair<string, string> GetView1220()
        {
            // The capacity is only a starting size for the buffer. If the appended text runs
            // longer, the builder grows, so a stale number costs a reallocation, not a wrong
            // result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6482);
            // The leading line break and the indentation inside each fragment only lay out the
            // text. Whitespace between tokens carries no meaning in Entity SQL, so they can change
            // freely.
            builder.Append("\r\n");
            // SELECT VALUE returns the constructed instance itself rather than a row wrapping it,
            // so each result is one SolrelorModel.Store.V_HojasCargaLinea. The text after -- is an
            // Entity SQL comment that runs to the end of the line. The \r\n appended with it is
            // what ends the comment; dropping it would swallow the constructor call that follows.
            builder.Append("    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n");
            // The store type is built with positional arguments, so this list must follow the
            // property order of SolrelorModel.Store.V_HojasCargaLinea, not the order of the inner
            // SELECT. Here Fecha_hora is second and Observaciones_internas follows Observaciones,
            // which differs from the conceptual type built in GetView1221.
            builder.Append("        [SolrelorModel.Store.V_HojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_Hoja" +
                    "sCargaLinea.Fecha_hora], T1.[V_HojasCargaLinea.Fk_cabecera], T1.[V_HojasCargaLine" +
                    "a.Serie], T1.[V_HojasCargaLinea.Numero], T1.[V_HojasCargaLinea.Fk_linea_ped_asoc" +
                    "iado], T1.[V_HojasCargaLinea.Fk_cliente], T1.[V_HojasCargaLinea.Fk_articulo], T1" +
                    ".[V_HojasCargaLinea.Cantidad], T1.[V_HojasCargaLinea.Fk_almacen], T1.[V_HojasCar" +
                    "gaLinea.Lote], T1.[V_HojasCargaLinea.Num_palets], T1.[V_HojasCargaLinea.Serie_ped" +
                    "ido], T1.[V_HojasCargaLinea.Numero_pedido], T1.[V_HojasCargaLinea.Linea_pedido], " +
                    "T1.[V_HojasCargaLinea.Lote_etiqueta], T1.[V_HojasCargaLinea.Bultos], T1.[V_HojasC" +
                    "argaLinea.Articulo_descripcion], T1.[V_HojasCargaLinea.DescripcionArticuloOrigina" +
                    "l], T1.[V_HojasCargaLinea.NombreCompleto], T1.[V_HojasCargaLinea.Codigo_direccion" +
                    "_envio], T1.[V_HojasCargaLinea.Orden], T1.[V_HojasCargaLinea.Desc_almacen], T1.[V" +
                    "_HojasCargaLinea.Peso_bruto], T1.[V_HojasCargaLinea.Peso_neto], T1.[V_HojasCargaL" +
                    "inea.Fecha_entrega_concreta], T1.[V_HojasCargaLinea.Fecha_prevista_entrega], T1.[" +
                    "V_HojasCargaLinea.Fecha_limite_entrega], T1.[V_HojasCargaLinea.Su_referencia_doc_" +
                    "asociado], T1.[V_HojasCargaLinea.Horario_entrega], T1.[V_HojasCargaLinea.Notas_pe" +
                    "dido], T1.[V_HojasCargaLinea.Notas_pedido_internas], T1.[V_HojasCargaLinea.Fk_per" +
                    "sona_lote], T1.[V_HojasCargaLinea.Desc_persona_lote], T1.[V_HojasCargaLinea.Fk_fi" +
                    "cha_tecnica_lote], T1.[V_HojasCargaLinea.Desc_ficha_tecnica_lote], T1.[V_HojasCar" +
                    "gaLinea.Observaciones], T1.[V_HojasCargaLinea.Observaciones_internas], T1.[V_Hojas" +
                    "CargaLinea.Cantidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_Ho" +
                    "jasCargaLinea.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_Hojas" +
                    "CargaLinea.Bultos_cargados], T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.C" +
                    "ajas_por_palet], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.I" +
                    "ncidencia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Num_palet" +
                    "s_FT_Art], T1.[V_HojasCargaLinea.Precio], T1.[V_HojasCargaLinea.Precio_original], " +
                    "T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_HojasCargaLinea.Grado_alcoholico" +
                    "], T1.[V_HojasCargaLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], T1.[" +
                    "V_HojasCargaLinea.SSCCs], T1.[V_HojasCargaLinea.Ruta_hc], T1.[V_HojasCargaLinea.C" +
                    "antidad_preparada])\r\n");
            // The inner query, aliased T1, flattens the source into columns whose aliases carry
            // the type name and a dot. The brackets keep the dot inside one identifier. The
            // constructor above reads each column back as T1.[V_HojasCargaLinea.X], so every alias
            // must match its reference character for character.
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // Columns here are matched by alias, not by position, so their order in this SELECT
            // need not follow the constructor. This SELECT only has to supply every name the
            // constructor uses. For example, moving the Fecha_hora line below Cantidad_preparada
            // would not change the result.
            builder.Append("            T.Id AS [V_HojasCargaLinea.Id], \r\n");
            builder.Append("            T.Fecha_hora AS [V_HojasCargaLinea.Fecha_hora], \r\n");
            builder.Append("            T.Fk_cabecera AS [V_HojasCargaLinea.Fk_cabecera], \r\n");
            builder.Append("            T.Serie AS [V_HojasCargaLinea.Serie], \r\n");
            builder.Append("            T.Numero AS [V_HojasCargaLinea.Numero], \r\n");
            // The two literals are joined with + into one constant before Append, so the break
            // inside the identifier never reaches the query text.
            builder.Append("            T.Fk_linea_ped_asociado AS [V_HojasCargaLinea.Fk_linea_ped_asociad" +
                    "o], \r\n");
            builder.Append("            T.Fk_cliente AS [V_HojasCargaLinea.Fk_cliente], \r\n");
            builder.Append("            T.Fk_articulo AS [V_HojasCargaLinea.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_HojasCargaLinea.Cantidad], \r\n");
            builder.Append("            T.Fk_almacen AS [V_HojasCargaLinea.Fk_almacen], \r\n");
            builder.Append("            T.Lote AS [V_HojasCargaLinea.Lote], \r\n");
            builder.Append("            T.Num_palets AS [V_HojasCargaLinea.Num_palets], \r\n");
            builder.Append("            T.Serie_pedido AS [V_HojasCargaLinea.Serie_pedido], \r\n");
            builder.Append("            T.Numero_pedido AS [V_HojasCargaLinea.Numero_pedido], \r\n");
            builder.Append("            T.Linea_pedido AS [V_HojasCargaLinea.Linea_pedido], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_HojasCargaLinea.Lote_etiqueta], \r\n");
            builder.Append("            T.Bultos AS [V_HojasCargaLinea.Bultos], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_HojasCargaLinea.Articulo_descripcion" +
                    "], \r\n");
            builder.Append("            T.DescripcionArticuloOriginal AS [V_HojasCargaLinea.Descripcion" +
                    "ArticuloOriginal], \r\n");
            builder.Append("            T.NombreCompleto AS [V_HojasCargaLinea.NombreCompleto], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [V_HojasCargaLinea.Codigo_direccion_e" +
                    "nvio], \r\n");
            builder.Append("            T.Orden AS [V_HojasCargaLinea.Orden], \r\n");
            builder.Append("            T.Desc_almacen AS [V_HojasCargaLinea.Desc_almacen], \r\n");
            builder.Append("            T.Peso_bruto AS [V_HojasCargaLinea.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [V_HojasCargaLinea.Peso_neto], \r\n");
            builder.Append("            T.Fecha_entrega_concreta AS [V_HojasCargaLinea.Fecha_entrega_con" +
                    "creta], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [V_HojasCargaLinea.Fecha_prevista_en" +
                    "trega], \r\n");
            builder.Append("            T.Fecha_limite_entrega AS [V_HojasCargaLinea.Fecha_limite_entrega" +
                    "], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [V_HojasCargaLinea.Su_referencia" +
                    "_doc_asociado], \r\n");
            builder.Append("            T.Horario_entrega AS [V_HojasCargaLinea.Horario_entrega], \r\n");
            builder.Append("            T.Notas_pedido AS [V_HojasCargaLinea.Notas_pedido], \r\n");
            builder.Append("            T.Notas_pedido_internas AS [V_HojasCargaLinea.Notas_pedido_intern" +
                    "as], \r\n");
            builder.Append("            T.Fk_persona_lote AS [V_HojasCargaLinea.Fk_persona_lote], \r\n");
            builder.Append("            T.Desc_persona_lote AS [V_HojasCargaLinea.Desc_persona_lote], \r\n");
            builder.Append("            T.Fk_ficha_tecnica_lote AS [V_HojasCargaLinea.Fk_ficha_tecnica_lo" +
                    "te], \r\n");
            builder.Append("            T.Desc_ficha_tecnica_lote AS [V_HojasCargaLinea.Desc_ficha_tecnica" +
                    "_lote], \r\n");
            builder.Append("            T.Observaciones AS [V_HojasCargaLinea.Observaciones], \r\n");
            builder.Append("            T.Observaciones_internas AS [V_HojasCargaLinea.Observaciones_inte" +
                    "rnas], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [V_HojasCargaLinea.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_HojasCargaLinea.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Fk_empresa AS [V_HojasCargaLinea.Fk_empresa], \r\n");
            builder.Append("            T.Fk_direccion_envio AS [V_HojasCargaLinea.Fk_direccion_envio], \r\n");
            builder.Append("            T.Bultos_cargados AS [V_HojasCargaLinea.Bultos_cargados], \r\n");
            builder.Append("            T.SSCC AS [V_HojasCargaLinea.SSCC], \r\n");
            builder.Append("            T.Cajas_por_palet AS [V_HojasCargaLinea.Cajas_por_palet], \r\n");
            builder.Append("            T.Cantidad_cargada AS [V_HojasCargaLinea.Cantidad_cargada], \r\n");
            builder.Append("            T.Incidencia AS [V_HojasCargaLinea.Incidencia], \r\n");
            builder.Append("            T.Lote_original AS [V_HojasCargaLinea.Lote_original], \r\n");
            builder.Append("            T.Num_palets_FT_Art AS [V_HojasCargaLinea.Num_palets_FT_Art], \r\n");
            builder.Append("            T.Precio AS [V_HojasCargaLinea.Precio], \r\n");
            builder.Append("            T.Precio_original AS [V_HojasCargaLinea.Precio_original], \r\n");
            builder.Append("            T.Total_pales_pedido AS [V_HojasCargaLinea.Total_pales_pedido], \r" +
                    "\n");
            builder.Append("            T.Grado_alcoholico AS [V_HojasCargaLinea.Grado_alcoholico], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [V_HojasCargaLinea.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [V_HojasCargaLinea.Linea_kit], \r\n");
            builder.Append("            T.SSCCs AS [V_HojasCargaLinea.SSCCs], \r\n");
            builder.Append("            T.Ruta_hc AS [V_HojasCargaLinea.Ruta_hc], \r\n");
            builder.Append("            T.Cantidad_preparada AS [V_HojasCargaLinea.Cantidad_preparada], \r" +
                    "\n");
            // _from0 is a constant column that is true for every row, because a single source
            // feeds this view. The constructor above does not take it as an argument.
            builder.Append("            True AS _from0\r\n");
            // The source is the conceptual set, so this view runs from the entity model toward the
            // database shape. There is no WHERE clause, so each entity in the set yields exactly
            // one store row, with every value copied unchanged.
            builder.Append("        FROM Entities.V_HojasCargaLinea AS T\r\n");
            // No line break follows the closing alias, so the returned text ends at T1.
            builder.Append("    ) AS T1");
            // The key is the container-qualified store extent this text defines. GetView1221 reads
            // FROM this same name, so renaming it here alone would leave the two views pointing at
            // different extents.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_HojasCargaLinea", builder.ToString());
        }
        
        /// <summary>
        /// Returns the view for the conceptual set Entities.V_HojasCargaLinea. It reads rows from
        /// the store extent that GetView1220 defines, so it runs in the opposite direction over the
        /// same columns. Like GetView1220, it builds a fresh string on each call.
        /// </summary>
        private KeyValuePair<string, string> GetView1221()
        {
            // As in GetView1220, this is only an initial size. It differs slightly because the
            // constructor text is laid out differently, and a wrong value only affects
            // reallocation.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6495);
            builder.Append("\r\n");
            builder.Append("    SELECT VALUE -- Constructing V_HojasCargaLinea\r\n");
            // Arguments follow the property order of SolrelorModel.V_HojasCargaLinea. In this order
            // Fecha_hora sits after Num_palets_FT_Art, Observaciones_internas after
            // Total_pales_pedido, and Bultos_cargados and SSCC come later than in the store type.
            // Reordering this list to match GetView1220 would put values into the wrong
            // properties, or fail where their types differ.
            builder.Append("        [SolrelorModel.V_HojasCargaLinea](T1.[V_HojasCargaLinea.Id], T1.[V_" +
                    "HojasCargaLinea.Fk_cabecera], T1.[V_HojasCargaLinea.Serie], T1.[V_HojasCargaLinea" +
                    ".Numero], T1.[V_HojasCargaLinea.Fk_linea_ped_asociado], T1.[V_HojasCargaLinea.Fk_" +
                    "cliente], T1.[V_HojasCargaLinea.Fk_articulo], T1.[V_HojasCargaLinea.Cantidad], T1" +
                    ".[V_HojasCargaLinea.Fk_almacen], T1.[V_HojasCargaLinea.Lote], T1.[V_HojasCargaLine" +
                    "a.Num_palets], T1.[V_HojasCargaLinea.Serie_pedido], T1.[V_HojasCargaLinea.Numero_p" +
                    "edido], T1.[V_HojasCargaLinea.Linea_pedido], T1.[V_HojasCargaLinea.Lote_etiqueta]," +
                    " T1.[V_HojasCargaLinea.Bultos], T1.[V_HojasCargaLinea.Articulo_descripcion], T1.[V" +
                    "_HojasCargaLinea.DescripcionArticuloOriginal], T1.[V_HojasCargaLinea.NombreComple" +
                    "to], T1.[V_HojasCargaLinea.Codigo_direccion_envio], T1.[V_HojasCargaLinea.Orden], " +
                    "T1.[V_HojasCargaLinea.Desc_almacen], T1.[V_HojasCargaLinea.Peso_bruto], T1.[V_Hoja" +
                    "sCargaLinea.Peso_neto], T1.[V_HojasCargaLinea.Fecha_entrega_concreta], T1.[V_Hojas" +
                    "CargaLinea.Fecha_prevista_entrega], T1.[V_HojasCargaLinea.Fecha_limite_entrega], " +
                    "T1.[V_HojasCargaLinea.Su_referencia_doc_asociado], T1.[V_HojasCargaLinea.Horario_" +
                    "entrega], T1.[V_HojasCargaLinea.Notas_pedido], T1.[V_HojasCargaLinea.Notas_pedido_" +
                    "internas], T1.[V_HojasCargaLinea.Fk_persona_lote], T1.[V_HojasCargaLinea.Desc_pers" +
                    "ona_lote], T1.[V_HojasCargaLinea.Fk_ficha_tecnica_lote], T1.[V_HojasCargaLinea.Des" +
                    "c_ficha_tecnica_lote], T1.[V_HojasCargaLinea.Observaciones], T1.[V_HojasCargaLinea" +
                    ".Cantidad_por_bulto], T1.[V_HojasCargaLinea.Fk_ficha_tecnica], T1.[V_HojasCargaLin" +
                    "ea.Fk_empresa], T1.[V_HojasCargaLinea.Fk_direccion_envio], T1.[V_HojasCargaLinea.C" +
                    "ajas_por_palet], T1.[V_HojasCargaLinea.Num_palets_FT_Art], T1.[V_HojasCargaLinea.F" +
                    "echa_hora], T1.[V_HojasCargaLinea.Cantidad_cargada], T1.[V_HojasCargaLinea.Inciden" +
                    "cia], T1.[V_HojasCargaLinea.Lote_original], T1.[V_HojasCargaLinea.Bultos_cargados]," +
                    " T1.[V_HojasCargaLinea.SSCC], T1.[V_HojasCargaLinea.Precio], T1.[V_HojasCargaLinea" +
                    ".Precio_original], T1.[V_HojasCargaLinea.Total_pales_pedido], T1.[V_HojasCargaLine" +
                    "a.Observaciones_internas], T1.[V_HojasCargaLinea.Grado_alcoholico], T1.[V_HojasCarg" +
                    "aLinea.Fk_articulo_kit], T1.[V_HojasCargaLinea.Linea_kit], T1.[V_HojasCargaLinea.SS" +
                    "CCs], T1.[V_HojasCargaLinea.Ruta_hc], T1.[V_HojasCargaLinea.Cantidad_preparada])\r\n" +
                    "");
            builder.Append("    FROM (\r\n");
            builder.Append("        SELECT \r\n");
            // This inner SELECT lists columns in the same order as the constructor above, which
            // makes the two lists easy to compare side by side. Matching is still by alias,
            // though, so keeping the orders aligned is not required for the view to work.
            builder.Append("            T.Id AS [V_HojasCargaLinea.Id], \r\n");
            builder.Append("            T.Fk_cabecera AS [V_HojasCargaLinea.Fk_cabecera], \r\n");
            builder.Append("            T.Serie AS [V_HojasCargaLinea.Serie], \r\n");
            builder.Append("            T.Numero AS [V_HojasCargaLinea.Numero], \r\n");
            builder.Append("            T.Fk_linea_ped_asociado AS [V_HojasCargaLinea.Fk_linea_ped_asocia" +
                    "do], \r\n");
            builder.Append("            T.Fk_cliente AS [V_HojasCargaLinea.Fk_cliente], \r\n");
            builder.Append("            T.Fk_articulo AS [V_HojasCargaLinea.Fk_articulo], \r\n");
            builder.Append("            T.Cantidad AS [V_HojasCargaLinea.Cantidad], \r\n");
            builder.Append("            T.Fk_almacen AS [V_HojasCargaLinea.Fk_almacen], \r\n");
            builder.Append("            T.Lote AS [V_HojasCargaLinea.Lote], \r\n");
            builder.Append("            T.Num_palets AS [V_HojasCargaLinea.Num_palets], \r\n");
            builder.Append("            T.Serie_pedido AS [V_HojasCargaLinea.Serie_pedido], \r\n");
            builder.Append("            T.Numero_pedido AS [V_HojasCargaLinea.Numero_pedido], \r\n");
            builder.Append("            T.Linea_pedido AS [V_HojasCargaLinea.Linea_pedido], \r\n");
            builder.Append("            T.Lote_etiqueta AS [V_HojasCargaLinea.Lote_etiqueta], \r\n");
            builder.Append("            T.Bultos AS [V_HojasCargaLinea.Bultos], \r\n");
            builder.Append("            T.Articulo_descripcion AS [V_HojasCargaLinea.Articulo_descripcion" +
                    "], \r\n");
            builder.Append("            T.DescripcionArticuloOriginal AS [V_HojasCargaLinea.Descripcion" +
                    "ArticuloOriginal], \r\n");
            builder.Append("            T.NombreCompleto AS [V_HojasCargaLinea.NombreCompleto], \r\n");
            builder.Append("            T.Codigo_direccion_envio AS [V_HojasCargaLinea.Codigo_direccion_e" +
                    "nvio], \r\n");
            builder.Append("            T.Orden AS [V_HojasCargaLinea.Orden], \r\n");
            builder.Append("            T.Desc_almacen AS [V_HojasCargaLinea.Desc_almacen], \r\n");
            builder.Append("            T.Peso_bruto AS [V_HojasCargaLinea.Peso_bruto], \r\n");
            builder.Append("            T.Peso_neto AS [V_HojasCargaLinea.Peso_neto], \r\n");
            builder.Append("            T.Fecha_entrega_concreta AS [V_HojasCargaLinea.Fecha_entrega_con" +
                    "creta], \r\n");
            builder.Append("            T.Fecha_prevista_entrega AS [V_HojasCargaLinea.Fecha_prevista_en" +
                    "trega], \r\n");
            builder.Append("            T.Fecha_limite_entrega AS [V_HojasCargaLinea.Fecha_limite_entrega" +
                    "], \r\n");
            builder.Append("            T.Su_referencia_doc_asociado AS [V_HojasCargaLinea.Su_referencia" +
                    "_doc_asociado], \r\n");
            builder.Append("            T.Horario_entrega AS [V_HojasCargaLinea.Horario_entrega], \r\n");
            builder.Append("            T.Notas_pedido AS [V_HojasCargaLinea.Notas_pedido], \r\n");
            builder.Append("            T.Notas_pedido_internas AS [V_HojasCargaLinea.Notas_pedido_intern" +
                    "as], \r\n");
            builder.Append("            T.Fk_persona_lote AS [V_HojasCargaLinea.Fk_persona_lote], \r\n");
            builder.Append("            T.Desc_persona_lote AS [V_HojasCargaLinea.Desc_persona_lote], \r\n");
            builder.Append("            T.Fk_ficha_tecnica_lote AS [V_HojasCargaLinea.Fk_ficha_tecnica_lo" +
                    "te], \r\n");
            builder.Append("            T.Desc_ficha_tecnica_lote AS [V_HojasCargaLinea.Desc_ficha_tecnica" +
                    "_lote], \r\n");
            builder.Append("            T.Observaciones AS [V_HojasCargaLinea.Observaciones], \r\n");
            builder.Append("            T.Cantidad_por_bulto AS [V_HojasCargaLinea.Cantidad_por_bulto], \r\n");
            builder.Append("            T.Fk_ficha_tecnica AS [V_HojasCargaLinea.Fk_ficha_tecnica], \r\n");
            builder.Append("            T.Fk_empresa AS [V_HojasCargaLinea.Fk_empresa], \r\n");
            builder.Append("            T.Fk_direccion_envio AS [V_HojasCargaLinea.Fk_direccion_envio], \r\n");
            // Cajas_por_palet follows Fk_direccion_envio directly in this method, while in
            // GetView1220 Bultos_cargados and SSCC sit between them. Copying a block of lines from
            // one method into the other is therefore harmless in this SELECT but would misplace
            // arguments in a constructor list.
            builder.Append("            T.Cajas_por_palet AS [V_HojasCargaLinea.Cajas_por_palet], \r\n");
            builder.Append("            T.Num_palets_FT_Art AS [V_HojasCargaLinea.Num_palets_FT_Art], \r\n");
            builder.Append("            T.Fecha_hora AS [V_HojasCargaLinea.Fecha_hora], \r\n");
            builder.Append("            T.Cantidad_cargada AS [V_HojasCargaLinea.Cantidad_cargada], \r\n");
            builder.Append("            T.Incidencia AS [V_HojasCargaLinea.Incidencia], \r\n");
            builder.Append("            T.Lote_original AS [V_HojasCargaLinea.Lote_original], \r\n");
            builder.Append("            T.Bultos_cargados AS [V_HojasCargaLinea.Bultos_cargados], \r\n");
            builder.Append("            T.SSCC AS [V_HojasCargaLinea.SSCC], \r\n");
            builder.Append("            T.Precio AS [V_HojasCargaLinea.Precio], \r\n");
            builder.Append("            T.Precio_original AS [V_HojasCargaLinea.Precio_original], \r\n");
            builder.Append("            T.Total_pales_pedido AS [V_HojasCargaLinea.Total_pales_pedido], \r" +
                    "\n");
            // Observaciones_internas is selected near the end here, after Total_pales_pedido. If a
            // name used in the constructor were missing from this SELECT, the view would fail when
            // its Entity SQL is compiled, not when this method runs.
            builder.Append("            T.Observaciones_internas AS [V_HojasCargaLinea.Observaciones_inte" +
                    "rnas], \r\n");
            builder.Append("            T.Grado_alcoholico AS [V_HojasCargaLinea.Grado_alcoholico], \r\n");
            builder.Append("            T.Fk_articulo_kit AS [V_HojasCargaLinea.Fk_articulo_kit], \r\n");
            builder.Append("            T.Linea_kit AS [V_HojasCargaLinea.Linea_kit], \r\n");
            builder.Append("            T.SSCCs AS [V_HojasCargaLinea.SSCCs], \r\n");
            builder.Append("            T.Ruta_hc AS [V_HojasCargaLinea.Ruta_hc], \r\n");
            builder.Append("            T.Cantidad_preparada AS [V_HojasCargaLinea.Cantidad_preparada], \r" +
                    "\n");
            // This is the same constant flag as in GetView1220, again not passed to the
            // constructor.
            builder.Append("            True AS _from0\r\n");
            // Reads the store extent by its container-qualified name, which is the key GetView1220
            // returns. Without a WHERE clause, every store row becomes one V_HojasCargaLinea
            // entity, with each column copied under its own name.
            builder.Append("        FROM SolrelorModelStoreContainer.V_HojasCargaLinea AS T\r\n");
            builder.Append("    ) AS T1");
            // The key is the conceptual set name, the same set GetView1220 reads FROM. So each
            // view's key is the other view's source, and renaming either extent means changing the
            // key of one method and the FROM clause of the other.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_HojasCargaLinea", builder.ToString());
        }
    }
}
