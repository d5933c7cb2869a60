/*
 * Supplies precompiled Entity SQL mapping views for several entity sets, one view per method, for
 * a class deriving from EntityViewContainer in System.Data.Mapping. Each method returns a pair
 * whose key is a fully qualified extent name and whose value is the view text that fills that
 * extent from its twin on the other side of the mapping. The methods come in pairs: one builds a
 * store-side extent (key under the store container) by reading the Entities container, and the
 * other builds the Entities extent by reading a store container. The methods share no state, so
 * they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Text;

    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view for V_Movimientos_estoc_temporal. It reads
        /// Entities.V_Movimientos_estoc_temporal and constructs store rows from it. The text is
        /// assembled from many fixed fragments rather than one literal, and the result is a single
        /// string identical to what one long literal would hold.
        /// </summary>
        private KeyValuePair<string, string> GetView930()
        {
            // The 3238 passed here is only an initial capacity hint. If the appended text is
            // longer, the StringBuilder grows on its own, so a wrong number costs a reallocation
            // and never truncates the view.
            StringBuilder builder = new StringBuilder(3238);
            // The fragments split identifiers mid-word, such as the type name across this line and
            // the next, and the column names on later lines. Appends must stay in exactly this
            // order; reordering, dropping or merging any one of them corrupts the Entity SQL.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal\r\n        [Agroco");
            builder.Append("opModel.Store.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id]");
            builder.Append(", T1.[V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal");
            builder.Append(".Fecha_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimie");
            builder.Append("ntos_estoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimi");
            builder.Append("ento], T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal");
            builder.Append(".Articulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_t");
            builder.Append("emporal.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimiento");
            builder.Append("s_estoc_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_");
            builder.Append("coste_articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_est");
            builder.Append("oc_temporal.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[");
            builder.Append("V_Movimientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_");
            builder.Append("Inventariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_t");
            builder.Append("emporal.Pmp_lote], T1.[V_Movimientos_estoc_temporal.Codigo_persona], T1.[V_Movim");
            builder.Append("ientos_estoc_temporal.fk_centro], T1.[V_Movimientos_estoc_temporal.Fecha_consoli");
            // The outer SELECT VALUE calls the type constructor with T1's columns positionally.
            // This argument list therefore decides which value lands in which member, and it must
            // follow the target type's member order, not the inner select's order.
            builder.Append("dacion_inventario], T1.[V_Movimientos_estoc_temporal.Fecha_cierre_inv])\r\n    FRO");
            // The inner query renames each source column to a dotted alias, such as Id becoming
            // [V_Movimientos_estoc_temporal.Id]. The outer constructor refers to the columns only
            // through these bracketed aliases, so an alias changed here must change in the
            // argument list too.
            builder.Append("M (\r\n        SELECT \r\n            T.Id AS [V_Movimientos_estoc_temporal.Id], \r\n ");
            builder.Append("           T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], \r\n        ");
            builder.Append("    T.Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], \r\n     ");
            builder.Append("       T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], \r\n        ");
            builder.Append("    T.Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], \r\n       ");
            builder.Append("     T.Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], \r\n      ");
            builder.Append("      T.Linea AS [V_Movimientos_estoc_temporal.Linea], \r\n            T.Articulo ");
            builder.Append("AS [V_Movimientos_estoc_temporal.Articulo], \r\n            T.Almacen AS [V_Movimi");
            builder.Append("entos_estoc_temporal.Almacen], \r\n            T.Lote AS [V_Movimientos_estoc_temp");
            builder.Append("oral.Lote], \r\n            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_");
            builder.Append("etiqueta], \r\n            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal");
            builder.Append(".Articulo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Movimientos_");
            builder.Append("estoc_temporal.Precio_coste_articulo], \r\n            T.Precio AS [V_Movimientos_");
            builder.Append("estoc_temporal.Precio], \r\n            T.Precio_coste_lote AS [V_Movimientos_esto");
            builder.Append("c_temporal.Precio_coste_lote], \r\n            T.Cantidad AS [V_Movimientos_estoc_");
            builder.Append("temporal.Cantidad], \r\n            T.Importe_base AS [V_Movimientos_estoc_tempora");
            builder.Append("l.Importe_base], \r\n            T.No_Inventariable AS [V_Movimientos_estoc_tempor");
            builder.Append("al.No_Inventariable], \r\n            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp],");
            builder.Append(" \r\n            T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], \r\n        ");
            builder.Append("    T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], \r\n       ");
            builder.Append("     T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], \r\n            T.Fe");
            builder.Append("cha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacio");
            builder.Append("n_inventario], \r\n            T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal");
            // The constant column _from0 is projected for every row, but the outer constructor
            // never reads it, so it has no effect on the values built.
            builder.Append(".Fecha_cierre_inv], \r\n            True AS _from0\r\n        FROM Entities.V_Movimi");
            builder.Append("entos_estoc_temporal AS T\r\n    ) AS T1");
            // The key must match the extent name exactly, or the view is attached to the wrong
            // extent or to none. This key names the store-side extent, while the FROM clause above
            // reads the Entities side, so the direction runs from the conceptual set into the
            // store.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Movimientos_estoc_temporal", builder.ToString());
        }

        /// <summary>
        /// This is the reverse twin of the view above. It fills
        /// Entities.V_Movimientos_estoc_temporal from the store container's extent of the same
        /// name. The same 24 columns appear, but the constructor argument order differs from the
        /// store-side view.
        /// </summary>
        private KeyValuePair<string, string> GetView931()
        {
            // The capacity hint of 3251 is slightly larger than the 3238 above. This follows from
            // the longer FROM target in this text; like the other hint, it is not a limit.
            StringBuilder builder = new StringBuilder(3251);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal\r\n        [Agroco");
            builder.Append("opModel.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id], T1.[");
            builder.Append("V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal.Fecha");
            builder.Append("_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimientos_e");
            builder.Append("stoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimiento],");
            builder.Append(" T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal.Artic");
            builder.Append("ulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_tempora");
            builder.Append("l.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimientos_esto");
            builder.Append("c_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_coste_");
            builder.Append("articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_estoc_tem");
            builder.Append("poral.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[V_Movi");
            builder.Append("mientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_Invent");
            builder.Append("ariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_tempora");
            builder.Append("l.Codigo_persona], T1.[V_Movimientos_estoc_temporal.fk_centro], T1.[V_Movimiento");
            // In this argument list, Fecha_cierre_inv comes before Pmp_lote and
            // Fecha_consolidacion_inventario, unlike the store-side view where those two precede
            // it. The positional constructor binds by this order, so the two lists must not be
            // copied one from the other.
            builder.Append("s_estoc_temporal.Fecha_cierre_inv], T1.[V_Movimientos_estoc_temporal.Pmp_lote], ");
            // The inner select repeats the same reordering as the constructor arguments. Because
            // the outer call names each column by alias, the select order itself does not affect
            // binding.
            builder.Append("T1.[V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario])\r\n    FROM (\r\n ");
            builder.Append("       SELECT \r\n            T.Id AS [V_Movimientos_estoc_temporal.Id], \r\n       ");
            builder.Append("     T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], \r\n            T.");
            builder.Append("Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], \r\n           ");
            builder.Append(" T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], \r\n            T.");
            builder.Append("Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], \r\n            T");
            builder.Append(".Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], \r\n            ");
            builder.Append("T.Linea AS [V_Movimientos_estoc_temporal.Linea], \r\n            T.Articulo AS [V_");
            builder.Append("Movimientos_estoc_temporal.Articulo], \r\n            T.Almacen AS [V_Movimientos_");
            builder.Append("estoc_temporal.Almacen], \r\n            T.Lote AS [V_Movimientos_estoc_temporal.L");
            builder.Append("ote], \r\n            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_etique");
            builder.Append("ta], \r\n            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal.Artic");
            builder.Append("ulo_descripcion], \r\n            T.Precio_coste_articulo AS [V_Movimientos_estoc_");
            builder.Append("temporal.Precio_coste_articulo], \r\n            T.Precio AS [V_Movimientos_estoc_");
            builder.Append("temporal.Precio], \r\n            T.Precio_coste_lote AS [V_Movimientos_estoc_temp");
            builder.Append("oral.Precio_coste_lote], \r\n            T.Cantidad AS [V_Movimientos_estoc_tempor");
            builder.Append("al.Cantidad], \r\n            T.Importe_base AS [V_Movimientos_estoc_temporal.Impo");
            builder.Append("rte_base], \r\n            T.No_Inventariable AS [V_Movimientos_estoc_temporal.No_");
            builder.Append("Inventariable], \r\n            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp], \r\n   ");
            builder.Append("         T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], \r\n  ");
            builder.Append("          T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], \r\n           ");
            builder.Append(" T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal.Fecha_cierre_inv], \r\n      ");
            builder.Append("      T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], \r\n            T.Fec");
            builder.Append("ha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacion");
            // The source here is the store container's extent of the same name, split across this
            // fragment and the next one.
            builder.Append("_inventario], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreConta");
            builder.Append("iner.V_Movimientos_estoc_temporal AS T\r\n    ) AS T1");
            // The key names the Entities extent, so this view is the one used when reading
            // V_Movimientos_estoc_temporal through the conceptual model.
            return new KeyValuePair<string, string>("Entities.V_Movimientos_estoc_temporal", builder.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_estoc_articulo from Entities.V_estoc_articulo, with 17
        /// columns. It follows the same fragment-append pattern as the first view.
        /// </summary>
        private KeyValuePair<string, string> GetView932()
        {
            // The 2048 passed here is only a starting capacity. The text may exceed it, and the
            // builder then grows automatically.
            StringBuilder builder = new StringBuilder(2048);
            // The constructed type is the store type for V_estoc_articulo. Its arguments start
            // with Fk_centro and Desc_centro, which is the store-side member order.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_estoc_articulo\r\n        [SolrelorModel.Stor");
            builder.Append("e.V_estoc_articulo](T1.[V_estoc_articulo.Fk_centro], T1.[V_estoc_articulo.Desc_c");
            builder.Append("entro], T1.[V_estoc_articulo.Articulo], T1.[V_estoc_articulo.Descripcion], T1.[V");
            builder.Append("_estoc_articulo.Desc_tipo_articulo], T1.[V_estoc_articulo.Cantidad], T1.[V_estoc");
            builder.Append("_articulo.C_reservada_venta], T1.[V_estoc_articulo.C_pedida_a_prov], T1.[V_estoc");
            builder.Append("_articulo.C_reservada_produccion], T1.[V_estoc_articulo.C_prevista_prod], T1.[V_");
            builder.Append("estoc_articulo.Estoc_minimo], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_ar");
            builder.Append("ticulo.Cantidad_disponible], T1.[V_estoc_articulo.Cantidad_virtual_futura], T1.[");
            builder.Append("V_estoc_articulo.Bultos_disponible], T1.[V_estoc_articulo.Bultos_actual], T1.[V_");
            // From here the inner select aliases each source column under a V_estoc_articulo
            // prefix. The outer call reads those aliases positionally into the constructor.
            builder.Append("estoc_articulo.Bultos_futura])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_ce");
            builder.Append("ntro AS [V_estoc_articulo.Fk_centro], \r\n            T.Desc_centro AS [V_estoc_ar");
            builder.Append("ticulo.Desc_centro], \r\n            T.Articulo AS [V_estoc_articulo.Articulo], \r\n");
            builder.Append("            T.Descripcion AS [V_estoc_articulo.Descripcion], \r\n            T.Des");
            builder.Append("c_tipo_articulo AS [V_estoc_articulo.Desc_tipo_articulo], \r\n            T.Cantid");
            builder.Append("ad AS [V_estoc_articulo.Cantidad], \r\n            T.C_reservada_venta AS [V_estoc");
            builder.Append("_articulo.C_reservada_venta], \r\n            T.C_pedida_a_prov AS [V_estoc_articu");
            builder.Append("lo.C_pedida_a_prov], \r\n            T.C_reservada_produccion AS [V_estoc_articulo");
            builder.Append(".C_reservada_produccion], \r\n            T.C_prevista_prod AS [V_estoc_articulo.C");
            builder.Append("_prevista_prod], \r\n            T.Estoc_minimo AS [V_estoc_articulo.Estoc_minimo]");
            builder.Append(", \r\n            T.Estoc_maximo AS [V_estoc_articulo.Estoc_maximo], \r\n           ");
            builder.Append(" T.Cantidad_disponible AS [V_estoc_articulo.Cantidad_disponible], \r\n            ");
            builder.Append("T.Cantidad_virtual_futura AS [V_estoc_articulo.Cantidad_virtual_futura], \r\n     ");
            builder.Append("       T.Bultos_disponible AS [V_estoc_articulo.Bultos_disponible], \r\n          ");
            builder.Append("  T.Bultos_actual AS [V_estoc_articulo.Bultos_actual], \r\n            T.Bultos_fu");
            // As in every view in this class, _from0 is a constant that the outer constructor
            // ignores.
            builder.Append("tura AS [V_estoc_articulo.Bultos_futura], \r\n            True AS _from0\r\n        ");
            builder.Append("FROM Entities.V_estoc_articulo AS T\r\n    ) AS T1");
            // The store-side key is paired with a FROM over the Entities extent. The text becomes
            // one string only at ToString, so any fragment edit changes the returned view.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_articulo", builder.ToString());
        }

        /// <summary>
        /// Builds the Entities-side view for V_estoc_articulo from a store container extent. Its
        /// constructor starts with Articulo and moves Fk_centro, Desc_centro and Desc_tipo_articulo
        /// later than the store-side view does.
        /// </summary>
        private KeyValuePair<string, string> GetView933()
        {
            // The capacity hint is 2061, close to the 2048 of the twin method; like that one, it
            // is a sizing hint and not a bound.
            StringBuilder builder = new StringBuilder(2061);
            // The constructed type is the conceptual V_estoc_articulo, not the store type used two
            // methods above. Argument order follows that type's members.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_estoc_articulo\r\n        [SolrelorModel.V_es");
            builder.Append("toc_articulo](T1.[V_estoc_articulo.Articulo], T1.[V_estoc_articulo.Descripcion],");
            builder.Append(" T1.[V_estoc_articulo.Cantidad], T1.[V_estoc_articulo.C_reservada_venta], T1.[V_");
            builder.Append("estoc_articulo.C_pedida_a_prov], T1.[V_estoc_articulo.C_reservada_produccion], T");
            builder.Append("1.[V_estoc_articulo.C_prevista_prod], T1.[V_estoc_articulo.Cantidad_disponible],");
            builder.Append(" T1.[V_estoc_articulo.Cantidad_virtual_futura], T1.[V_estoc_articulo.Estoc_minim");
            builder.Append("o], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_articulo.Fk_centro], T1.[V_e");
            builder.Append("stoc_articulo.Desc_centro], T1.[V_estoc_articulo.Bultos_disponible], T1.[V_estoc");
            builder.Append("_articulo.Bultos_actual], T1.[V_estoc_articulo.Bultos_futura], T1.[V_estoc_artic");
            builder.Append("ulo.Desc_tipo_articulo])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS");
            builder.Append(" [V_estoc_articulo.Articulo], \r\n            T.Descripcion AS [V_estoc_articulo.D");
            builder.Append("escripcion], \r\n            T.Cantidad AS [V_estoc_articulo.Cantidad], \r\n        ");
            builder.Append("    T.C_reservada_venta AS [V_estoc_articulo.C_reservada_venta], \r\n            T");
            builder.Append(".C_pedida_a_prov AS [V_estoc_articulo.C_pedida_a_prov], \r\n            T.C_reserv");
            builder.Append("ada_produccion AS [V_estoc_articulo.C_reservada_produccion], \r\n            T.C_p");
            builder.Append("revista_prod AS [V_estoc_articulo.C_prevista_prod], \r\n            T.Cantidad_dis");
            builder.Append("ponible AS [V_estoc_articulo.Cantidad_disponible], \r\n            T.Cantidad_virt");
            builder.Append("ual_futura AS [V_estoc_articulo.Cantidad_virtual_futura], \r\n            T.Estoc_");
            builder.Append("minimo AS [V_estoc_articulo.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_es");
            builder.Append("toc_articulo.Estoc_maximo], \r\n            T.Fk_centro AS [V_estoc_articulo.Fk_ce");
            builder.Append("ntro], \r\n            T.Desc_centro AS [V_estoc_articulo.Desc_centro], \r\n        ");
            builder.Append("    T.Bultos_disponible AS [V_estoc_articulo.Bultos_disponible], \r\n            T");
            builder.Append(".Bultos_actual AS [V_estoc_articulo.Bultos_actual], \r\n            T.Bultos_futur");
            builder.Append("a AS [V_estoc_articulo.Bultos_futura], \r\n            T.Desc_tipo_articulo AS [V_");
            // The FROM target is split across this fragment and the next one. Its container name
            // is taken as written in the string, and it differs from the container named in this
            // method's sibling views.
            builder.Append("estoc_articulo.Desc_tipo_articulo], \r\n            True AS _from0\r\n        FROM A");
            builder.Append("grocoopModelStoreContainer.V_estoc_articulo AS T\r\n    ) AS T1");
            // The key is Entities.V_estoc_articulo. A lookup by that name receives the text
            // assembled above.
            return new KeyValuePair<string, string>("Entities.V_estoc_articulo", builder.ToString());
        }

        /// <summary>
        /// Returns the store-side view for V_PersonaInformacion as a single literal, without a
        /// StringBuilder. The result is the same kind of pair as the builder-based methods produce.
        /// </summary>
        private KeyValuePair<string, string> GetView934()
        {
            // The nine columns are read from Entities.V_PersonaInformacion. In this store-side
            // order, Riesgo_disponible is the last constructor argument. Codigo_cliente is the
            // first argument, and the others follow in the listed order.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonaInformacion", "\r\n    SELECT VALUE -- Constructing V_PersonaInformacion\r\n        [SolrelorModel.Store.V_PersonaInformacion](T1.[V_PersonaInformacion.Codigo_cliente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformacion.Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], T1.[V_PersonaInformacion.Riesgo_disponible])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V_PersonaInformacion.Codigo_cliente], \r\n            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], \r\n            T.Importe_pendiente_albaranes_venta AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], \r\n            T.Importe_pendiente_ped_venta AS [V_PersonaInformacion.Importe_pendiente_ped_venta], \r\n            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], \r\n            T.Imp_total_venc_ca_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], \r\n            T.Imp_total_venc_no_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], \r\n            T.Imp_total_venc_no_cobrados_vigentes AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], \r\n            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponible], \r\n            True AS _from0\r\n        FROM Entities.V_PersonaInformacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the reverse twin of the previous method. It fills Entities.V_PersonaInformacion
        /// from the store container's extent of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView935()
        {
            // Here Riesgo_disponible is the sixth constructor argument rather than the ninth,
            // ahead of the three Imp_total_venc columns. The positional binding makes this order
            // significant, so it must stay aligned with the conceptual type and not with the store
            // view.
            return new KeyValuePair<string, string>("Entities.V_PersonaInformacion", "\r\n    SELECT VALUE -- Constructing V_PersonaInformacion\r\n        [SolrelorModel.V_PersonaInformacion](T1.[V_PersonaInformacion.Codigo_cliente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformacion.Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Riesgo_disponible], T1.[V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V_PersonaInformacion.Codigo_cliente], \r\n            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], \r\n            T.Importe_pendiente_albaranes_venta AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], \r\n            T.Importe_pendiente_ped_venta AS [V_PersonaInformacion.Importe_pendiente_ped_venta], \r\n            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], \r\n            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponible], \r\n            T.Imp_total_venc_ca_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], \r\n            T.Imp_total_venc_no_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], \r\n            T.Imp_total_venc_no_cobrados_vigentes AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PersonaInformacion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for Plantilla_conversion, built from the Entities extent.
        /// </summary>
        private KeyValuePair<string, string> GetView936()
        {
            // Only two columns, Codigo and Descripcion, are carried through. The constructor takes
            // them in that order, and the same alias-then-construct pattern as the larger views
            // applies.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_conversion", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion\r\n        [SolrelorModel.Store.Plantilla_conversion](T1.[Plantilla_conversion.Codigo], T1.[Plantilla_conversion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion.Codigo], \r\n            T.Descripcion AS [Plantilla_conversion.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Plantilla_conversion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for Plantilla_conversion_linea, sourced from the Entities
        /// extent of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView937()
        {
            // The four columns keep the same order in the inner select and the constructor:
            // Codigo, Fk_plantilla, Codigo_origen and Codigo_destino. Adding a column means
            // editing the argument list and the select together.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_conversion_linea", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion_linea\r\n        [SolrelorModel.Store.Plantilla_conversion_linea](T1.[Plantilla_conversion_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_linea.Codigo_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion_linea.Codigo], \r\n            T.Fk_plantilla AS [Plantilla_conversion_linea.Fk_plantilla], \r\n            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], \r\n            T.Codigo_destino AS [Plantilla_conversion_linea.Codigo_destino], \r\n            True AS _from0\r\n        FROM Entities.Plantilla_conversion_linea AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for Plantillas_excel, built from Entities.Plantillas_excel.
        /// </summary>
        private KeyValuePair<string, string> GetView938()
        {
            // Four columns map straight across by alias. The constructor order here matches the
            // order in the Entities-side twin further down.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantillas_excel", "\r\n    SELECT VALUE -- Constructing Plantillas_excel\r\n        [SolrelorModel.Store.Plantillas_excel](T1.[Plantillas_excel.Codigo], T1.[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantillas_excel.Codigo], \r\n            T.Descripcion AS [Plantillas_excel.Descripcion], \r\n            T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], \r\n            T.Num_filas_en_blanco AS [Plantillas_excel.Num_filas_en_blanco], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_excel AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the store-side view for Plantillas_excel_lineas, sourced from the Entities
        /// extent.
        /// </summary>
        private KeyValuePair<string, string> GetView939()
        {
            // The eight columns are passed in identical order to the constructor and in the inner
            // select. This matches the Entities-side twin, unlike the reordered V_ views above.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantillas_excel_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_excel_lineas\r\n        [SolrelorModel.Store.Plantillas_excel_lineas](T1.[Plantillas_excel_lineas.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], T1.[Plantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla_conversion], T1.[Plantillas_excel_lineas.Valor_por_defecto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_excel_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], \r\n            T.Descripcion AS [Plantillas_excel_lineas.Descripcion], \r\n            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], \r\n            T.Num_columna_excel AS [Plantillas_excel_lineas.Num_columna_excel], \r\n            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], \r\n            T.Fk_plantilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], \r\n            T.Valor_por_defecto AS [Plantillas_excel_lineas.Valor_por_defecto], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_excel_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the Entities-side twin for Plantilla_conversion. It fills the conceptual extent
        /// from the store container's table of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView940()
        {
            // The view constructs the conceptual Plantilla_conversion type, without the Store
            // segment, from the store container extent. The two columns follow the store-side
            // view's order.
            return new KeyValuePair<string, string>("Entities.Plantilla_conversion", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion\r\n        [SolrelorModel.Plantilla_conversion](T1.[Plantilla_conversion.Codigo], T1.[Plantilla_conversion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion.Codigo], \r\n            T.Descripcion AS [Plantilla_conversion.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantilla_conversion AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the Entities-side twin for Plantilla_conversion_linea, reading the store
        /// container extent.
        /// </summary>
        private KeyValuePair<string, string> GetView941()
        {
            // The argument order is the same as in the store-side view, so the two views differ
            // only in type name, FROM source and returned key.
            return new KeyValuePair<string, string>("Entities.Plantilla_conversion_linea", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion_linea\r\n        [SolrelorModel.Plantilla_conversion_linea](T1.[Plantilla_conversion_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_linea.Codigo_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion_linea.Codigo], \r\n            T.Fk_plantilla AS [Plantilla_conversion_linea.Fk_plantilla], \r\n            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], \r\n            T.Codigo_destino AS [Plantilla_conversion_linea.Codigo_destino], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantilla_conversion_linea AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the Entities-side twin for Plantillas_excel, built from the store container
        /// extent.
        /// </summary>
        private KeyValuePair<string, string> GetView942()
        {
            // The conceptual Plantillas_excel type is constructed from the four aliased columns.
            // The key and the FROM clause name opposite containers, as in every pair in this
            // class.
            return new KeyValuePair<string, string>("Entities.Plantillas_excel", "\r\n    SELECT VALUE -- Constructing Plantillas_excel\r\n        [SolrelorModel.Plantillas_excel](T1.[Plantillas_excel.Codigo], T1.[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantillas_excel.Codigo], \r\n            T.Descripcion AS [Plantillas_excel.Descripcion], \r\n            T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], \r\n            T.Num_filas_en_blanco AS [Plantillas_excel.Num_filas_en_blanco], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_excel AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// This is the Entities-side twin for Plantillas_excel_lineas, the last view in this class.
        /// It reads the store container extent.
        /// </summary>
        private KeyValuePair<string, string> GetView943()
        {
            // The eight columns map one to one in the same order as the store-side view. The
            // returned key Entities.Plantillas_excel_lineas selects this text when the conceptual
            // set is queried.
            return new KeyValuePair<string, string>("Entities.Plantillas_excel_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_excel_lineas\r\n        [SolrelorModel.Plantillas_excel_lineas](T1.[Plantillas_excel_lineas.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], T1.[Plantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla_conversion], T1.[Plantillas_excel_lineas.Valor_por_defecto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_excel_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], \r\n            T.Descripcion AS [Plantillas_excel_lineas.Descripcion], \r\n            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], \r\n            T.Num_columna_excel AS [Plantillas_excel_lineas.Num_columna_excel], \r\n            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], \r\n            T.Fk_plantilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], \r\n            T.Valor_por_defecto AS [Plantillas_excel_lineas.Valor_por_defecto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_excel_lineas AS T\r\n    ) AS T1");
        }
    }
}
