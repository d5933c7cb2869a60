/*
 * Builds stored mapping views for four extents, V_Movimientos, V_MO30_agrup_campanya,
 * V_MO30_entitat_campanya_pais and V_MO30_grupos_paises, each as a pair of an extent name and
 * Entity SQL query text, the form EntityViewContainer works with. The methods come in pairs. Each
 * even-numbered one builds the store-side set under SolrelorModelStoreContainer by reading the
 * conceptual set under Entities, and the odd-numbered one after it builds the conceptual set by
 * reading the store container. Every query has the same two-level shape: an inner SELECT renames
 * each column of T to a dotted alias, and an outer SELECT VALUE passes those aliases by position
 * to the type constructor. The methods share no state and need no call order, and each returns
 * text made only from literals.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Utility class for Entity Framework, to recover mapping information between C-Space (Entities of the model) and 
    /// conceptual database tables in store space.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the key SolrelorModelStoreContainer.V_Movimientos, which is the store extent
        /// this view fills, paired with a query whose FROM reads the conceptual set
        /// Entities.V_Movimientos. In every method here the key names the side being built, never
        /// the side being read. Each row becomes a SolrelorModel.Store.V_Movimientos built column
        /// by column from the conceptual property of the same name. It is a one-to-one copy with no
        /// filter, join or computed value.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1280()
        {
            // The capacity is only a starting size for the buffer. If the query text is longer,
            // the builder enlarges itself, so a number that is too small costs a reallocation, not
            // a truncation. The paired GetView1281 starts 13 larger, and that matches its text. It
            // drops .Store from the type name (6 characters fewer), but it reads from
            // SolrelorModelStoreContainer. instead of Entities. (28 characters against 9, so 19
            // more). 19 minus 6 gives 13.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4400);
            // Square brackets make each dotted alias, such as [V_Movimientos.Id], a single
            // identifier. So the outer T1.[V_Movimientos.Id] reads that column of the derived
            // table T1 instead of trying to reach a member Id of something named V_Movimientos.
            // The constructor arguments are matched by position, not by alias. The outer list must
            // therefore follow the property order of SolrelorModel.Store.V_Movimientos: swapping
            // Precio and Cantidad in that list would store each value in the other property.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos\r\n        [SolrelorModel.Stor" +
                    "e.V_Movimientos](T1.[V_Movimientos.Id], T1.[V_Movimientos.Fecha_hora], T1.[V_Movi" +
                    "mientos.Fecha_hora_real], T1.[V_Movimientos.Fk_campaña], T1.[V_Movimientos.Fk_op_" +
                    "cierre], T1.[V_Movimientos.Desc_campaña], T1.[V_Movimientos.Fk_pais], T1.[V_Movim" +
                    "ientos.Desc_pais], T1.[V_Movimientos.SerieTipoDoc], T1.[V_Movimientos.Serie_tipo" +
                    "_mov], T1.[V_Movimientos.Num_movimiento], T1.[V_Movimientos.Linea], T1.[V_Movimi" +
                    "entos.Articulo], T1.[V_Movimientos.Almacen], T1.[V_Movimientos.Lote], T1.[V_Movi" +
                    "mientos.Articulo_descripcion], T1.[V_Movimientos.Precio_coste_articulo], T1.[V_M" +
                    "ovimientos.Precio], T1.[V_Movimientos.Precio_coste_lote], T1.[V_Movimientos.Cant" +
                    "idad], T1.[V_Movimientos.Importe_base], T1.[V_Movimientos.No_inventariable], T1." +
                    "[V_Movimientos.Pmp], T1.[V_Movimientos.Pmp_lote], T1.[V_Movimientos.Codigo_perso" +
                    "na], T1.[V_Movimientos.Fk_centro], T1.[V_Movimientos.Fecha_consolidacion_inventa" +
                    "rio], T1.[V_Movimientos.Fecha_cierre_inv], T1.[V_Movimientos.SerieTipoDocDesc], " +
                    "T1.[V_Movimientos.Num_eti_desde], T1.[V_Movimientos.Num_eti_hasta], T1.[V_Movimi" +
                    "entos.E_S_N], T1.[V_Movimientos.Lote_etiqueta], T1.[V_Movimientos.Añada], T1.[V_" +
                    "Movimientos.CodigoArticuloFabricado], T1.[V_Movimientos.DescArticuloFabricado], " +
                    "T1.[V_Movimientos.FechaMaxId], T1.[V_Movimientos.Kilos], T1.[V_Movimientos.Litro" +
                    "s], T1.[V_Movimientos.Articulo_deposito], T1.[V_Movimientos.Desc_tipo_articulo]," +
                    " T1.[V_Movimientos.Fecha_modificacion], T1.[V_Movimientos.Forzar_precio], T1.[V_" +
                    "Movimientos.Art_desc_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [" +
                    "V_Movimientos.Id], \r\n            T.Fecha_hora AS [V_Movimientos.Fecha_hora], \r\n " +
                    "           T.Fecha_hora_real AS [V_Movimientos.Fecha_hora_real], \r\n            T" +
                    ".[Fk_campaña] AS [V_Movimientos.Fk_campaña], \r\n            T.Fk_op_cierre AS [V_" +
                    "Movimientos.Fk_op_cierre], \r\n            T.[Desc_campaña] AS [V_Movimientos.Desc" +
                    "_campaña], \r\n            T.Fk_pais AS [V_Movimientos.Fk_pais], \r\n            T.D" +
                    "esc_pais AS [V_Movimientos.Desc_pais], \r\n            T.SerieTipoDoc AS [V_Movimi" +
                    "entos.SerieTipoDoc], \r\n            T.Serie_tipo_mov AS [V_Movimientos.Serie_tipo" +
                    "_mov], \r\n            T.Num_movimiento AS [V_Movimientos.Num_movimiento], \r\n     " +
                    "       T.Linea AS [V_Movimientos.Linea], \r\n            T.Articulo AS [V_Movimien" +
                    "tos.Articulo], \r\n            T.Almacen AS [V_Movimientos.Almacen], \r\n           " +
                    " T.Lote AS [V_Movimientos.Lote], \r\n            T.Articulo_descripcion AS [V_Movi" +
                    "mientos.Articulo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Movim" +
                    "ientos.Precio_coste_articulo], \r\n            T.Precio AS [V_Movimientos.Precio]," +
                    " \r\n            T.Precio_coste_lote AS [V_Movimientos.Precio_coste_lote], \r\n     " +
                    "       T.Cantidad AS [V_Movimientos.Cantidad], \r\n            T.Importe_base AS [" +
                    "V_Movimientos.Importe_base], \r\n            T.No_inventariable AS [V_Movimientos." +
                    "No_inventariable], \r\n            T.Pmp AS [V_Movimientos.Pmp], \r\n            T.P" +
                    "mp_lote AS [V_Movimientos.Pmp_lote], \r\n            T.Codigo_persona AS [V_Movimi" +
                    "entos.Codigo_persona], \r\n            T.Fk_centro AS [V_Movimientos.Fk_centro], \r" +
                    "\n            T.Fecha_consolidacion_inventario AS [V_Movimientos.Fecha_consolidac" +
                    "ion_inventario], \r\n            T.Fecha_cierre_inv AS [V_Movimientos.Fecha_cierre" +
                    "_inv], \r\n            T.SerieTipoDocDesc AS [V_Movimientos.SerieTipoDocDesc], \r\n " +
                    "           T.Num_eti_desde AS [V_Movimientos.Num_eti_desde], \r\n            T.Num" +
                    "_eti_hasta AS [V_Movimientos.Num_eti_hasta], \r\n            T.E_S_N AS [V_Movimie" +
                    "ntos.E_S_N], \r\n            T.Lote_etiqueta AS [V_Movimientos.Lote_etiqueta], \r\n " +
                    "           T.[Añada] AS [V_Movimientos.Añada], \r\n            T.CodigoArticuloFab" +
                    "ricado AS [V_Movimientos.CodigoArticuloFabricado], \r\n            T.DescArticuloF" +
                    "abricado AS [V_Movimientos.DescArticuloFabricado], \r\n            T.FechaMaxId AS" +
                    " [V_Movimientos.FechaMaxId], \r\n            T.Kilos AS [V_Movimientos.Kilos], \r\n " +
                    "           T.Litros AS [V_Movimientos.Litros], \r\n            T.Articulo_deposito" +
                    " AS [V_Movimientos.Articulo_deposito], \r\n            T.Desc_tipo_articulo AS [V_" +
                    "Movimientos.Desc_tipo_articulo], \r\n            T.Fecha_modificacion AS [V_Movimi" +
                    "entos.Fecha_modificacion], \r\n            T.Forzar_precio AS [V_Movimientos.Forza" +
                    "r_precio], \r\n            T.Art_desc_linea AS [V_Movimientos.Art_desc_linea], \r\n " +
                    "           True AS _from0\r\n        FROM Entities.V_Movimientos AS T\r\n    ) AS T1");
            builder.Append("");
            // ToString is called once, after the whole text has been appended. The key is the only
            // place this method names the extent it fills. The query itself never mentions
            // SolrelorModelStoreContainer, because it reads from Entities.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Movimientos", builder.ToString());
        }
        
        /// <summary>
        /// This is the reverse of GetView1280. It builds the conceptual SolrelorModel.V_Movimientos
        /// from the store container, with the same 42 columns in the same order. The two views must
        /// list the same columns; a property added to one side only leaves the mapping
        /// inconsistent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1281()
        {
            // This is a size hint only. It is 13 more than GetView1280's 4400 for the reasons
            // traced there: no .Store in the type name, and the longer store container name in
            // FROM.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4413);
            // The constructor arguments are positional. Their order must follow the property order
            // of SolrelorModel.V_Movimientos as declared in the model, not the order of the inner
            // SELECT aliases.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos\r\n        [SolrelorModel.V_Movim" +
                    "ientos](T1.[V_Movimientos.Id], T1.[V_Movimientos.Fecha_hora], T1.[V_Movimientos." +
                    "Fecha_hora_real], T1.[V_Movimientos.Fk_campaña], T1.[V_Movimientos.Fk_op_cierre]" +
                    ", T1.[V_Movimientos.Desc_campaña], T1.[V_Movimientos.Fk_pais], T1.[V_Movimientos" +
                    ".Desc_pais], T1.[V_Movimientos.SerieTipoDoc], T1.[V_Movimientos.Serie_tipo_mov]," +
                    " T1.[V_Movimientos.Num_movimiento], T1.[V_Movimientos.Linea], T1.[V_Movimientos." +
                    "Articulo], T1.[V_Movimientos.Almacen], T1.[V_Movimientos.Lote], T1.[V_Movimiento" +
                    "s.Articulo_descripcion], T1.[V_Movimientos.Precio_coste_articulo], T1.[V_Movimie" +
                    "ntos.Precio], T1.[V_Movimientos.Precio_coste_lote], T1.[V_Movimientos.Cantidad]," +
                    " T1.[V_Movimientos.Importe_base], T1.[V_Movimientos.No_inventariable], T1.[V_Mov" +
                    "imientos.Pmp], T1.[V_Movimientos.Pmp_lote], T1.[V_Movimientos.Codigo_persona], T" +
                    "1.[V_Movimientos.Fk_centro], T1.[V_Movimientos.Fecha_consolidacion_inventario], " +
                    "T1.[V_Movimientos.Fecha_cierre_inv], T1.[V_Movimientos.SerieTipoDocDesc], T1.[V_" +
                    "Movimientos.Num_eti_desde], T1.[V_Movimientos.Num_eti_hasta], T1.[V_Movimientos." +
                    "E_S_N], T1.[V_Movimientos.Lote_etiqueta], T1.[V_Movimientos.Añada], T1.[V_Movimi" +
                    "entos.CodigoArticuloFabricado], T1.[V_Movimientos.DescArticuloFabricado], T1.[V_" +
                    "Movimientos.FechaMaxId], T1.[V_Movimientos.Kilos], T1.[V_Movimientos.Litros], T1" +
                    ".[V_Movimientos.Articulo_deposito], T1.[V_Movimientos.Desc_tipo_articulo], T1.[V" +
                    "_Movimientos.Fecha_modificacion], T1.[V_Movimientos.Forzar_precio], T1.[V_Movimi" +
                    "entos.Art_desc_linea])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Movi" +
                    "mientos.Id], \r\n            T.Fecha_hora AS [V_Movimientos.Fecha_hora], \r\n       " +
                    "     T.Fecha_hora_real AS [V_Movimientos.Fecha_hora_real], \r\n            T.[Fk_c" +
                    "ampaña] AS [V_Movimientos.Fk_campaña], \r\n            T.Fk_op_cierre AS [V_Movimi" +
                    "entos.Fk_op_cierre], \r\n            T.[Desc_campaña] AS [V_Movimientos.Desc_campa" +
                    "ña], \r\n            T.Fk_pais AS [V_Movimientos.Fk_pais], \r\n            T.Desc_pa" +
                    "is AS [V_Movimientos.Desc_pais], \r\n            T.SerieTipoDoc AS [V_Movimientos." +
                    "SerieTipoDoc], \r\n            T.Serie_tipo_mov AS [V_Movimientos.Serie_tipo_mov]," +
                    " \r\n            T.Num_movimiento AS [V_Movimientos.Num_movimiento], \r\n           " +
                    " T.Linea AS [V_Movimientos.Linea], \r\n            T.Articulo AS [V_Movimientos.Ar" +
                    "ticulo], \r\n            T.Almacen AS [V_Movimientos.Almacen], \r\n            T.Lot" +
                    "e AS [V_Movimientos.Lote], \r\n            T.Articulo_descripcion AS [V_Movimiento" +
                    "s.Articulo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Movimientos" +
                    ".Precio_coste_articulo], \r\n            T.Precio AS [V_Movimientos.Precio], \r\n   " +
                    "         T.Precio_coste_lote AS [V_Movimientos.Precio_coste_lote], \r\n           " +
                    " T.Cantidad AS [V_Movimientos.Cantidad], \r\n            T.Importe_base AS [V_Movi" +
                    "mientos.Importe_base], \r\n            T.No_inventariable AS [V_Movimientos.No_inv" +
                    "entariable], \r\n            T.Pmp AS [V_Movimientos.Pmp], \r\n            T.Pmp_lot" +
                    "e AS [V_Movimientos.Pmp_lote], \r\n            T.Codigo_persona AS [V_Movimientos." +
                    "Codigo_persona], \r\n            T.Fk_centro AS [V_Movimientos.Fk_centro], \r\n     " +
                    "       T.Fecha_consolidacion_inventario AS [V_Movimientos.Fecha_consolidacion_in" +
                    "ventario], \r\n            T.Fecha_cierre_inv AS [V_Movimientos.Fecha_cierre_inv]," +
                    " \r\n            T.SerieTipoDocDesc AS [V_Movimientos.SerieTipoDocDesc], \r\n       " +
                    "     T.Num_eti_desde AS [V_Movimientos.Num_eti_desde], \r\n            T.Num_eti_h" +
                    "asta AS [V_Movimientos.Num_eti_hasta], \r\n            T.E_S_N AS [V_Movimientos.E" +
                    "_S_N], \r\n            T.Lote_etiqueta AS [V_Movimientos.Lote_etiqueta], \r\n       " +
                    "     T.[Añada] AS [V_Movimientos.Añada], \r\n            T.CodigoArticuloFabricado" +
                    " AS [V_Movimientos.CodigoArticuloFabricado], \r\n            T.DescArticuloFabrica" +
                    "do AS [V_Movimientos.DescArticuloFabricado], \r\n            T.FechaMaxId AS [V_Mo" +
                    "vimientos.FechaMaxId], \r\n            T.Kilos AS [V_Movimientos.Kilos], \r\n       " +
                    "     T.Litros AS [V_Movimientos.Litros], \r\n            T.Articulo_deposito AS [V" +
                    "_Movimientos.Articulo_deposito], \r\n            T.Desc_tipo_articulo AS [V_Movimi" +
                    "entos.Desc_tipo_articulo], \r\n            T.Fecha_modificacion AS [V_Movimientos." +
                    "Fecha_modificacion], \r\n            T.Forzar_precio AS [V_Movimientos.Forzar_prec" +
                    "io], \r\n            T.Art_desc_linea AS [V_Movimientos.Art_desc_linea], \r\n       " +
                    "     True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_Movimientos AS T" +
                    "\r\n    ) AS T1");
            // The key here is the conceptual extent Entities.V_Movimientos, while the query's FROM
            // reads SolrelorModelStoreContainer.V_Movimientos. The two V_Movimientos views
            // therefore point in opposite directions, and each one's key is the other one's
            // source.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Movimientos", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view for V_MO30_agrup_campanya. It builds each
        /// SolrelorModel.Store.V_MO30_agrup_campanya row from Entities.V_MO30_agrup_campanya and
        /// copies all 16 columns straight across, from Id first to Venut_envasat_altres last, with
        /// no filtering or computed values.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1282()
        {
            // This is a size hint only. It is 13 below GetView1283's 2264 because of the same two
            // text differences traced for GetView1280: the .Store segment and the longer container
            // name in FROM.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2251);
            // The derived table T1 exists only to give each column its dotted alias. The outer
            // query does nothing more than pass those aliases, one per property, to the store
            // type's constructor. The six Venut_envasat columns run in the same order in the
            // constructor call and in the inner SELECT, so the positional match holds column by
            // column. Adding a column means adding it to both lists at the matching position.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MO30_agrup_campanya\r\n        [SolrelorModel" +
                    ".Store.V_MO30_agrup_campanya](T1.[V_MO30_agrup_campanya.Id], T1.[V_MO30_agrup_ca" +
                    "mpanya.Campanya], T1.[V_MO30_agrup_campanya.Entidades_adscritas], T1.[V_MO30_agr" +
                    "up_campanya.Total_olives_rebudes], T1.[V_MO30_agrup_campanya.Produccio_total_oli" +
                    "], T1.[V_MO30_agrup_campanya.Produccio_total_oli_certificada], T1.[V_MO30_agrup_" +
                    "campanya.Rendimiento_medio], T1.[V_MO30_agrup_campanya.Sup_total], T1.[V_MO30_ag" +
                    "rup_campanya.Productores_declarados], T1.[V_MO30_agrup_campanya.Venut_envasat_50" +
                    "0ml], T1.[V_MO30_agrup_campanya.Venut_envasat_750ml], T1.[V_MO30_agrup_campanya." +
                    "Venut_envasat_750_DOP], T1.[V_MO30_agrup_campanya.Venut_envasat_1l], T1.[V_MO30_" +
                    "agrup_campanya.Venut_envasat_2l], T1.[V_MO30_agrup_campanya.Venut_envasat_5l], T" +
                    "1.[V_MO30_agrup_campanya.Venut_envasat_altres])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Id AS [V_MO30_agrup_campanya.Id], \r\n            T.Campanya AS [V_MO3" +
                    "0_agrup_campanya.Campanya], \r\n            T.Entidades_adscritas AS [V_MO30_agrup" +
                    "_campanya.Entidades_adscritas], \r\n            T.Total_olives_rebudes AS [V_MO30_" +
                    "agrup_campanya.Total_olives_rebudes], \r\n            T.Produccio_total_oli AS [V_" +
                    "MO30_agrup_campanya.Produccio_total_oli], \r\n            T.Produccio_total_oli_ce" +
                    "rtificada AS [V_MO30_agrup_campanya.Produccio_total_oli_certificada], \r\n        " +
                    "    T.Rendimiento_medio AS [V_MO30_agrup_campanya.Rendimiento_medio], \r\n        " +
                    "    T.Sup_total AS [V_MO30_agrup_campanya.Sup_total], \r\n            T.Productore" +
                    "s_declarados AS [V_MO30_agrup_campanya.Productores_declarados], \r\n            T." +
                    "Venut_envasat_500ml AS [V_MO30_agrup_campanya.Venut_envasat_500ml], \r\n          " +
                    "  T.Venut_envasat_750ml AS [V_MO30_agrup_campanya.Venut_envasat_750ml], \r\n      " +
                    "      T.Venut_envasat_750_DOP AS [V_MO30_agrup_campanya.Venut_envasat_750_DOP], " +
                    "\r\n            T.Venut_envasat_1l AS [V_MO30_agrup_campanya.Venut_envasat_1l], \r\n" +
                    "            T.Venut_envasat_2l AS [V_MO30_agrup_campanya.Venut_envasat_2l], \r\n  " +
                    "          T.Venut_envasat_5l AS [V_MO30_agrup_campanya.Venut_envasat_5l], \r\n    " +
                    "        T.Venut_envasat_altres AS [V_MO30_agrup_campanya.Venut_envasat_altres], " +
                    "\r\n            True AS _from0\r\n        FROM Entities.V_MO30_agrup_campanya AS T\r\n" +
                    "    ) AS T1");
            // Only one Append call fills the builder here, so ToString returns exactly that
            // literal. The key is the store extent name, while FROM reads the conceptual set.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MO30_agrup_campanya", builder.ToString());
        }
        
        /// <summary>
        /// Reverse of GetView1282. It fills the conceptual extent Entities.V_MO30_agrup_campanya
        /// from SolrelorModelStoreContainer.V_MO30_agrup_campanya, with the same 16 columns in the
        /// same order on both sides.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1283()
        {
            // 2264 is again 13 more than the store-side view. The query names
            // SolrelorModel.V_MO30_agrup_campanya without .Store, which takes off 6 characters,
            // but it reads from the store container name, which is 19 characters longer than
            // Entities.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2264);
            // Constructor arguments are positional, matching the declared property order of
            // SolrelorModel.V_MO30_agrup_campanya.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_MO30_agrup_campanya\r\n        [SolrelorModel" +
                    ".V_MO30_agrup_campanya](T1.[V_MO30_agrup_campanya.Id], T1.[V_MO30_agrup_campanya" +
                    ".Campanya], T1.[V_MO30_agrup_campanya.Entidades_adscritas], T1.[V_MO30_agrup_cam" +
                    "panya.Total_olives_rebudes], T1.[V_MO30_agrup_campanya.Produccio_total_oli], T1." +
                    "[V_MO30_agrup_campanya.Produccio_total_oli_certificada], T1.[V_MO30_agrup_campan" +
                    "ya.Rendimiento_medio], T1.[V_MO30_agrup_campanya.Sup_total], T1.[V_MO30_agrup_ca" +
                    "mpanya.Productores_declarados], T1.[V_MO30_agrup_campanya.Venut_envasat_500ml], " +
                    "T1.[V_MO30_agrup_campanya.Venut_envasat_750ml], T1.[V_MO30_agrup_campanya.Venut_" +
                    "envasat_750_DOP], T1.[V_MO30_agrup_campanya.Venut_envasat_1l], T1.[V_MO30_agrup_" +
                    "campanya.Venut_envasat_2l], T1.[V_MO30_agrup_campanya.Venut_envasat_5l], T1.[V_M" +
                    "O30_agrup_campanya.Venut_envasat_altres])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Id AS [V_MO30_agrup_campanya.Id], \r\n            T.Campanya AS [V_MO30_agru" +
                    "p_campanya.Campanya], \r\n            T.Entidades_adscritas AS [V_MO30_agrup_campa" +
                    "nya.Entidades_adscritas], \r\n            T.Total_olives_rebudes AS [V_MO30_agrup_" +
                    "campanya.Total_olives_rebudes], \r\n            T.Produccio_total_oli AS [V_MO30_a" +
                    "grup_campanya.Produccio_total_oli], \r\n            T.Produccio_total_oli_certific" +
                    "ada AS [V_MO30_agrup_campanya.Produccio_total_oli_certificada], \r\n            T." +
                    "Rendimiento_medio AS [V_MO30_agrup_campanya.Rendimiento_medio], \r\n            T." +
                    "Sup_total AS [V_MO30_agrup_campanya.Sup_total], \r\n            T.Productores_decl" +
                    "arados AS [V_MO30_agrup_campanya.Productores_declarados], \r\n            T.Venut_" +
                    "envasat_500ml AS [V_MO30_agrup_campanya.Venut_envasat_500ml], \r\n            T.Ve" +
                    "nut_envasat_750ml AS [V_MO30_agrup_campanya.Venut_envasat_750ml], \r\n            " +
                    "T.Venut_envasat_750_DOP AS [V_MO30_agrup_campanya.Venut_envasat_750_DOP], \r\n    " +
                    "        T.Venut_envasat_1l AS [V_MO30_agrup_campanya.Venut_envasat_1l], \r\n      " +
                    "      T.Venut_envasat_2l AS [V_MO30_agrup_campanya.Venut_envasat_2l], \r\n        " +
                    "    T.Venut_envasat_5l AS [V_MO30_agrup_campanya.Venut_envasat_5l], \r\n          " +
                    "  T.Venut_envasat_altres AS [V_MO30_agrup_campanya.Venut_envasat_altres], \r\n    " +
                    "        True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_MO30_agrup_ca" +
                    "mpanya AS T\r\n    ) AS T1");
            // A column added to this extent has to appear in both directions: here and in
            // GetView1282, in each inner SELECT list and in each constructor call. Otherwise the
            // two views would no longer carry the same set of columns.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MO30_agrup_campanya", builder.ToString());
        }
        
        /// <summary>
        /// Store-side view for V_MO30_entitat_campanya_pais, with 11 columns. It uses no
        /// StringBuilder because every piece of the query is a string literal. The + chain is
        /// therefore a single constant expression, and each call returns the same text without
        /// building it again.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1284()
        {
            // Here Desc_entitat comes first in both the constructor call and the inner SELECT,
            // followed by Entitat through Id_isonum. GetView1285 lists the same 11 columns but
            // moves Desc_entitat to the end. The constructor matches by position, so each list has
            // to follow the property order of the type it builds, and the store order and
            // conceptual order need not agree. Using this order in GetView1285, whose first
            // argument is Entitat, would put the Desc_entitat value into Entitat.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MO30_entitat_campanya_pais", "\r\n    SELECT VALUE -- Constructing V_MO30_entitat_campanya_pais\r\n        [SolrelorModel." +
                    "Store.V_MO30_entitat_campanya_pais](T1.[V_MO30_entitat_campanya_pais.Desc_entita" +
                    "t], T1.[V_MO30_entitat_campanya_pais.Entitat], T1.[V_MO30_entitat_campanya_pais.C" +
                    "ampanya], T1.[V_MO30_entitat_campanya_pais.Iso_2], T1.[V_MO30_entitat_campanya_pa" +
                    "is.Comercializado_total], T1.[V_MO30_entitat_campanya_pais.Comercializado_conv], " +
                    "T1.[V_MO30_entitat_campanya_pais.Comercializado_eco], T1.[V_MO30_entitat_campanya" +
                    "_pais.Precio_conv], T1.[V_MO30_entitat_campanya_pais.Precio_eco], T1.[V_MO30_enti" +
                    "tat_campanya_pais.Desc_pais], T1.[V_MO30_entitat_campanya_pais.Id_isonum])\r\n    FR" +
                    "OM (\r\n        SELECT \r\n            T.Desc_entitat AS [V_MO30_entitat_campanya_pais" +
                    ".Desc_entitat], \r\n            T.Entitat AS [V_MO30_entitat_campanya_pais.Entitat" +
                    "], \r\n            T.Campanya AS [V_MO30_entitat_campanya_pais.Campanya], \r\n      " +
                    "      T.Iso_2 AS [V_MO30_entitat_campanya_pais.Iso_2], \r\n            T.Comerciali" +
                    "zado_total AS [V_MO30_entitat_campanya_pais.Comercializado_total], \r\n            " +
                    "T.Comercializado_conv AS [V_MO30_entitat_campanya_pais.Comercializado_conv], \r\n " +
                    "           T.Comercializado_eco AS [V_MO30_entitat_campanya_pais.Comercializado_eco" +
                    "], \r\n            T.Precio_conv AS [V_MO30_entitat_campanya_pais.Precio_conv], \r" +
                    "\n            T.Precio_eco AS [V_MO30_entitat_campanya_pais.Precio_eco], \r\n       " +
                    "     T.Desc_pais AS [V_MO30_entitat_campanya_pais.Desc_pais], \r\n            T.Id_i" +
                    "sonum AS [V_MO30_entitat_campanya_pais.Id_isonum], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.V_MO30_entitat_campanya_pais AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Conceptual-side view for V_MO30_entitat_campanya_pais. It reads
        /// SolrelorModelStoreContainer.V_MO30_entitat_campanya_pais, builds
        /// SolrelorModel.V_MO30_entitat_campanya_pais, and is returned under the key
        /// Entities.V_MO30_entitat_campanya_pais.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1285()
        {
            // Desc_entitat is the eleventh and last argument here, after Id_isonum, while the
            // store-side view passes it first. The inner SELECT is written in the same order as
            // the constructor, but only the constructor's argument order decides which property
            // each value fills. An edit that reorders one list must reorder the other to keep them
            // readable side by side.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MO30_entitat_campanya_pais", "\r\n    SELECT VALUE -- Constructing V_MO30_entitat_campanya_pais\r\n        [SolrelorModel." +
                    "V_MO30_entitat_campanya_pais](T1.[V_MO30_entitat_campanya_pais.Entitat], T1.[V_MO30" +
                    "_entitat_campanya_pais.Campanya], T1.[V_MO30_entitat_campanya_pais.Iso_2], T1.[V_M" +
                    "O30_entitat_campanya_pais.Comercializado_total], T1.[V_MO30_entitat_campanya_pais." +
                    "Comercializado_conv], T1.[V_MO30_entitat_campanya_pais.Comercializado_eco], T1.[V" +
                    "_MO30_entitat_campanya_pais.Precio_conv], T1.[V_MO30_entitat_campanya_pais.Precio" +
                    "_eco], T1.[V_MO30_entitat_campanya_pais.Desc_pais], T1.[V_MO30_entitat_campanya_pa" +
                    "is.Id_isonum], T1.[V_MO30_entitat_campanya_pais.Desc_entitat])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Entitat AS [V_MO30_entitat_campanya_pais.Entitat], \r\n     " +
                    "       T.Campanya AS [V_MO30_entitat_campanya_pais.Campanya], \r\n            T.Iso_" +
                    "2 AS [V_MO30_entitat_campanya_pais.Iso_2], \r\n            T.Comercializado_tota" +
                    "l AS [V_MO30_entitat_campanya_pais.Comercializado_total], \r\n            T.Comerc" +
                    "ializado_conv AS [V_MO30_entitat_campanya_pais.Comercializado_conv], \r\n         " +
                    "   T.Comercializado_eco AS [V_MO30_entitat_campanya_pais.Comercializado_eco], \r\n  " +
                    "          T.Precio_conv AS [V_MO30_entitat_campanya_pais.Precio_conv], \r\n        " +
                    "    T.Precio_eco AS [V_MO30_entitat_campanya_pais.Precio_eco], \r\n            T.De" +
                    "sc_pais AS [V_MO30_entitat_campanya_pais.Desc_pais], \r\n            T.Id_isonum AS" +
                    " [V_MO30_entitat_campanya_pais.Id_isonum], \r\n            T.Desc_entitat AS [V_MO30" +
                    "_entitat_campanya_pais.Desc_entitat], \r\n            True AS _from0\r\n        FROM" +
                    " SolrelorModelStoreContainer.V_MO30_entitat_campanya_pais AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Store-side view for V_MO30_grupos_paises. It copies seven columns, Campanya through
        /// Precio_eco, one-to-one from Entities.V_MO30_grupos_paises into
        /// SolrelorModel.Store.V_MO30_grupos_paises. Like GetView1284, it returns a single constant
        /// string.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1286()
        {
            // The constructor order here is Campanya, Desc_grupo, Comercializado_total,
            // Comercializado_conv, Comercializado_eco, Precio_conv, Precio_eco. GetView1287 uses
            // the same order, so unlike the entitat pair, these two queries can be compared line
            // by line. A new column still has to go at the same position in both.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_MO30_grupos_paises", "\r\n    SELECT VALUE -- Constructing V_MO30_grupos_paises\r\n        [SolrelorModel.Store.V_MO30_grupos_p" +
                    "aises](T1.[V_MO30_grupos_paises.Campanya], T1.[V_MO30_grupos_paises.Desc_grupo], " +
                    "T1.[V_MO30_grupos_paises.Comercializado_total], T1.[V_MO30_grupos_paises.Comerciali" +
                    "zado_conv], T1.[V_MO30_grupos_paises.Comercializado_eco], T1.[V_MO30_grupos_paises" +
                    ".Precio_conv], T1.[V_MO30_grupos_paises.Precio_eco])\r\n    FROM (\r\n        SELECT \r\n" +
                    "            T.Campanya AS [V_MO30_grupos_paises.Campanya], \r\n            T.Desc" +
                    "_grupo AS [V_MO30_grupos_paises.Desc_grupo], \r\n            T.Comercializado_tota" +
                    "l AS [V_MO30_grupos_paises.Comercializado_total], \r\n            T.Comercializado" +
                    "_conv AS [V_MO30_grupos_paises.Comercializado_conv], \r\n            T.Comercializad" +
                    "o_eco AS [V_MO30_grupos_paises.Comercializado_eco], \r\n            T.Precio_conv AS" +
                    " [V_MO30_grupos_paises.Precio_conv], \r\n            T.Precio_eco AS [V_MO30_grupos_" +
                    "paises.Precio_eco], \r\n            True AS _from0\r\n        FROM Entities.V_MO30_gru" +
                    "pos_paises AS T\r\n    ) AS T1");
        }
        
        /// <summary>
        /// Reverse of GetView1286. It is keyed by the conceptual extent
        /// Entities.V_MO30_grupos_paises and reads from the store container. It is the conceptual
        /// half of the last of the four store and conceptual pairs here.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1287()
        {
            // This text differs from GetView1286 only in the constructed type name, which has no
            // .Store segment, and in the FROM source, SolrelorModelStoreContainer instead of
            // Entities. The seven aliases and their order are identical in both.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MO30_grupos_paises", "\r\n    SELECT VALUE -- Constructing V_MO30_grupos_paises\r\n        [SolrelorModel.V_MO30" +
                    "_grupos_paises](T1.[V_MO30_grupos_paises.Campanya], T1.[V_MO30_grupos_paises.Desc_" +
                    "grupo], T1.[V_MO30_grupos_paises.Comercializado_total], T1.[V_MO30_grupos_paises.C" +
                    "omercializado_conv], T1.[V_MO30_grupos_paises.Comercializado_eco], T1.[V_MO30_grup" +
                    "os_paises.Precio_conv], T1.[V_MO30_grupos_paises.Precio_eco])\r\n    FROM (\r\n        " +
                    "SELECT \r\n            T.Campanya AS [V_MO30_grupos_paises.Campanya], \r\n            " +
                    "T.Desc_grupo AS [V_MO30_grupos_paises.Desc_grupo], \r\n            T.Comercializado" +
                    "_total AS [V_MO30_grupos_paises.Comercializado_total], \r\n            T.Comerciali" +
                    "zado_conv AS [V_MO30_grupos_paises.Comercializado_conv], \r\n            T.Comercia" +
                    "lizado_eco AS [V_MO30_grupos_paises.Comercializado_eco], \r\n            T.Precio_c" +
                    "onv AS [V_MO30_grupos_paises.Precio_conv], \r\n            T.Precio_eco AS [V_MO30_g" +
                    "rupos_paises.Precio_eco], \r\n            True AS _from0\r\n        FROM SolrelorMo" +
                    "delStoreContainer.V_MO30_grupos_paises AS T\r\n    ) AS T1");
        }
    }
}
