/*
 * Supplies Entity Framework with ready-made Entity SQL mapping views, each returned as a pair of a
 * container-qualified extent name and the query text that produces that extent's rows. For
 * PedidosVentaLineasZonasReparto, V_CierresCaja and WooEstadoPedidos the views come in pairs. The
 * store-side view builds SolrelorModel.Store rows from the conceptual set in Entities, and the
 * conceptual-side view builds SolrelorModel entities back from the store set in
 * SolrelorModelStoreContainer. Every query has the same two-level form: an inner SELECT renames
 * each source column to an alias, and an outer SELECT VALUE passes those aliases in order to a
 * type constructor. The methods share no state, so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    
    /// <summary>
    /// Holds precompiled mapping views for the entity sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Gets the view text for type SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1342()
        {
            // The builder is local and new on each call, so repeated calls return separate but
            // equal strings and nothing leaks between views. The capacity of 4041 is reserved up
            // front so the single Append below can usually fit without the buffer being
            // reallocated. If the text grows past it, StringBuilder enlarges itself, so this
            // number affects only allocation and never the returned text. Editing the query
            // without updating the number therefore changes nothing but memory behaviour.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4041);
            // The outer SELECT VALUE passes 30 positional arguments to the
            // SolrelorModel.Store.PedidosVentaLineasZonasReparto constructor, and each T1
            // reference must name an alias defined in the inner SELECT, spelled exactly the same.
            // Aliases that contain a dot, such as [PedidosVentaLineasZonasReparto.Fecha_hora],
            // must stay in square brackets in both places, because without them Entity SQL would
            // read T1.PedidosVentaLineasZonasReparto.Fecha_hora as member access on a column that
            // does not exist. There is no WHERE, so every row of
            // Entities.PedidosVentaLineasZonasRepartos yields one store row. The line break after
            // the leading -- comment ends that comment; without it the whole query would be
            // commented out.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasReparto\r\n        [SolrelorModel.Store.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasReparto_Id, T1.Pe" +
                    "didosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLineasZonasReparto_Serie, T1.PedidosVentaLine" +
                    "asZonasReparto_Numero, T1.PedidosVentaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasRepar" +
                    "to.Fecha_hora], T1.PedidosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto" +
                    ".Fecha_prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.[PedidosVenta" +
                    "LineasZonasReparto.Horario_entrega], T1.[PedidosVentaLineasZonasReparto.Fecha_entrega_concreta]" +
                    ", T1.[PedidosVentaLineasZonasReparto.Fk_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descrip" +
                    "cion, T1.[PedidosVentaLineasZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Munic" +
                    "ipio, T1.[PedidosVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVentaLineasZonasRepart" +
                    "o_NombreTransportista, T1.[PedidosVentaLineasZonasReparto.Codigo_cliente], T1.PedidosVentaLineas" +
                    "ZonasReparto_NombreCliente, T1.[PedidosVentaLineasZonasReparto.Telefono_particular], T1.Pedidos" +
                    "VentaLineasZonasReparto_Email1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.PedidosVenta" +
                    "LineasZonasReparto_NombreArticulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.PedidosVentaLi" +
                    "neasZonasReparto_Bultos, T1.[PedidosVentaLineasZonasReparto.Precio_neto], T1.[PedidosVentaLinea" +
                    "sZonasReparto.Fk_centro], T1.PedidosVentaLineasZonasReparto_DescCentro, T1.[PedidosVentaLineasZo" +
                    "nasReparto.Su_referencia], T1.PedidosVentaLineasZonasReparto_Representante1)\r\n    FROM (\r\n      " +
                    "  SELECT \r\n            T.Id AS PedidosVentaLineasZonasReparto_Id, \r\n            T.IdLin" +
                    " AS PedidosVentaLineasZonasReparto_IdLin, \r\n            T.Serie AS PedidosVentaLineasZonasRepart" +
                    "o_Serie, \r\n            T.Numero AS PedidosVentaLineasZonasReparto_Numero, \r\n            T.L" +
                    "inea AS PedidosVentaLineasZonasReparto_Linea, \r\n            T.Fecha_hora AS [PedidosVentaLinea" +
                    "sZonasReparto.Fecha_hora], \r\n            T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPed" +
                    "ido, \r\n            T.Fecha_prevista_entrega AS [PedidosVentaLineasZonasReparto.Fecha_prevista_e" +
                    "ntrega], \r\n            T.DiaEntregaPrevista AS PedidosVentaLineasZonasReparto_DiaEntregaPre" +
                    "vista, \r\n            T.Horario_entrega AS [PedidosVentaLineasZonasReparto.Horario_entrega], \r" +
                    "\n            T.Fecha_entrega_concreta AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concr" +
                    "eta], \r\n            T.Fk_zona_reparto AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], \r\n " +
                    "           T.Descripcion AS PedidosVentaLineasZonasReparto_Descripcion, \r\n            T.Codigo" +
                    "_postal AS [PedidosVentaLineasZonasReparto.Codigo_postal], \r\n            T.Municipio AS Ped" +
                    "idosVentaLineasZonasReparto_Municipio, \r\n            T.Codigo_transportista AS [PedidosVent" +
                    "aLineasZonasReparto.Codigo_transportista], \r\n            T.NombreTransportista AS PedidosVenta" +
                    "LineasZonasReparto_NombreTransportista, \r\n            T.Codigo_cliente AS [PedidosVentaLinea" +
                    "sZonasReparto.Codigo_cliente], \r\n            T.NombreCliente AS PedidosVentaLineasZonasRepar" +
                    "to_NombreCliente, \r\n            T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Tele" +
                    "fono_particular], \r\n            T.Email1 AS PedidosVentaLineasZonasReparto_Email1, \r\n            " +
                    "T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo], \r\n            T.NombreArticulo" +
                    " AS PedidosVentaLineasZonasReparto_NombreArticulo, \r\n            T.Cantidad AS PedidosVentaLin" +
                    "easZonasReparto_Cantidad, \r\n            T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, \r\n    " +
                    "        T.Precio_neto AS [PedidosVentaLineasZonasReparto.Precio_neto], \r\n            T.Fk_centro" +
                    " AS [PedidosVentaLineasZonasReparto.Fk_centro], \r\n            T.DescCentro AS PedidosVentaLinea" +
                    "sZonasReparto_DescCentro, \r\n            T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_ref" +
                    "erencia], \r\n            T.Representante1 AS PedidosVentaLineasZonasReparto_Representante1, " +
                    "\r\n            True AS _from0\r\n        FROM Entities.PedidosVentaLineasZonasRepartos AS T\r\n    ) " +
                    "AS T1");
            // The key must be the exact container-qualified extent name, here
            // SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto, because it pairs this
            // text with that set. A typo pairs the view with nothing.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto", queryBuilder.ToString());
        }
        /// <summary>
        /// Gets the view text for type Entities.PedidosVentaLineasZonasRepartos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1343()
        {
            // The capacity of 4054 is 13 above the 4041 used in GetView1342 and, as there, only
            // sizes the first buffer. The text below reuses exactly the alias names of the store
            // view. The two queries differ in the constructed type, which here is
            // SolrelorModel.PedidosVentaLineasZonasReparto instead of the Store type, in the label
            // after the -- comment, and in the FROM source. That source is
            // SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto, in singular, while the
            // conceptual set that receives the rows is plural. Renaming a column therefore means
            // editing both the inner alias and its T1 reference in each of the two methods.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(4054);
            // This is the query direction. Conceptual entities of
            // SolrelorModel.PedidosVentaLineasZonasReparto are read from the store set, so the 29
            // constructor arguments must follow the conceptual type's property order. The column
            // list must stay in step with the store view above, or reads and writes map different
            // shapes.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasRepartos\r\n        [SolrelorModel.Pedi" +
                    "dosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasReparto_Id, T1.PedidosVentaLineasZonasRep" +
                    "arto_IdLin, T1.PedidosVentaLineasZonasReparto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, " +
                    "T1.PedidosVentaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], T1.Pedi" +
                    "dosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto.Fecha_prevista_entrega]" +
                    ", T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.[PedidosVentaLineasZonasReparto.Horar" +
                    "io_entrega], T1.[PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZ" +
                    "onasReparto.Fk_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVentaLin" +
                    "easZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Municipio, T1.[PedidosVentaLin" +
                    "easZonasReparto.Codigo_transportista], T1.PedidosVentaLineasZonasReparto_NombreTransportista, T" +
                    "1.[PedidosVentaLineasZonasReparto.Codigo_cliente], T1.PedidosVentaLineasZonasReparto_NombreClien" +
                    "te, T1.[PedidosVentaLineasZonasReparto.Telefono_particular], T1.PedidosVentaLineasZonasReparto_E" +
                    "mail1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.PedidosVentaLineasZonasReparto_Nombre" +
                    "Articulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.PedidosVentaLineasZonasReparto_Bultos, " +
                    "T1.[PedidosVentaLineasZonasReparto.Precio_neto], T1.[PedidosVentaLineasZonasReparto.Fk_centro], " +
                    "T1.PedidosVentaLineasZonasReparto_DescCentro, T1.[PedidosVentaLineasZonasReparto.Su_referencia]," +
                    " T1.PedidosVentaLineasZonasReparto_Representante1)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Id AS PedidosVentaLineasZonasReparto_Id, \r\n            T.IdLin AS PedidosVentaLineasZonasR" +
                    "eparto_IdLin, \r\n            T.Serie AS PedidosVentaLineasZonasReparto_Serie, \r\n            T.Nu" +
                    "mero AS PedidosVentaLineasZonasReparto_Numero, \r\n            T.Linea AS PedidosVentaLineasZonas" +
                    "Reparto_Linea, \r\n            T.Fecha_hora AS [PedidosVentaLineasZonasReparto.Fecha_hora], \r\n    " +
                    "        T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPedido, \r\n            T.Fecha_prev" +
                    "ista_entrega AS [PedidosVentaLineasZonasReparto.Fecha_prevista_entrega], \r\n            T.DiaEntr" +
                    "egaPrevista AS PedidosVentaLineasZonasReparto_DiaEntregaPrevista, \r\n            T.Horario_entr" +
                    "ega AS [PedidosVentaLineasZonasReparto.Horario_entrega], \r\n            T.Fecha_entrega_concreta" +
                    " AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], \r\n            T.Fk_zona_reparto" +
                    " AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], \r\n            T.Descripcion AS PedidosVe" +
                    "ntaLineasZonasReparto_Descripcion, \r\n            T.Codigo_postal AS [PedidosVentaLineasZo" +
                    "nasReparto.Codigo_postal], \r\n            T.Municipio AS PedidosVentaLineasZonasReparto_Mun" +
                    "icipio, \r\n            T.Codigo_transportista AS [PedidosVentaLineasZonasReparto.Codigo_tran" +
                    "sportista], \r\n            T.NombreTransportista AS PedidosVentaLineasZonasReparto_NombreTr" +
                    "ansportista, \r\n            T.Codigo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente" +
                    "], \r\n            T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, \r\n         " +
                    "   T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_particular], \r\n            " +
                    "T.Email1 AS PedidosVentaLineasZonasReparto_Email1, \r\n            T.Fk_articulo AS [PedidosV" +
                    "entaLineasZonasReparto.Fk_articulo], \r\n            T.NombreArticulo AS PedidosVentaLineasZonas" +
                    "Reparto_NombreArticulo, \r\n            T.Cantidad AS PedidosVentaLineasZonasReparto_Cantidad, \r\n " +
                    "           T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, \r\n            T.Precio_neto AS [Ped" +
                    "idosVentaLineasZonasReparto.Precio_neto], \r\n            T.Fk_centro AS [PedidosVentaLineasZon" +
                    "asReparto.Fk_centro], \r\n            T.DescCentro AS PedidosVentaLineasZonasReparto_DescCentro, \r" +
                    "\n            T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_referencia], \r\n            T.Re" +
                    "presentante1 AS PedidosVentaLineasZonasReparto_Representante1, \r\n            True AS _from0\r\n    " +
                    "    FROM SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto AS T\r\n    ) AS T1");
            // The key names the conceptual set, Entities.PedidosVentaLineasZonasRepartos with its
            // trailing s, not the entity type. This view and the one returned by GetView1342 form
            // a round trip over the same data. That method reads this set and is keyed by the
            // store set. This method reads the store set and is keyed by this set. If either set
            // name were changed on one side only, one of the two directions would lose its view,
            // while the other would keep pointing at a name that no longer matches.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLineasZonasRepartos", queryBuilder.ToString());
        }
        /// <summary>
        /// Gets the view text for type SolrelorModelStoreContainer.V_CierresCaja
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1344()
        {
            // A new builder sized to 3688 characters holds the store-direction view text for
            // V_CierresCaja. The size only sets the starting buffer; a longer text still builds
            // correctly, because StringBuilder grows on demand. GetView1345 builds the
            // conceptual-direction counterpart with a capacity 13 higher and the same column list.
            // Both methods return through ToString on their own local builder, so neither keeps a
            // reference to the other's buffer.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3688);
            // All 30 aliases in this view share the bracketed form [V_CierresCaja.Column], so
            // every T1 reference in the outer SELECT also needs brackets. For example,
            // T1.[V_CierresCaja.Importe_inicial] picks up the value of T.Importe_inicial from the
            // inner SELECT. The arguments fill the SolrelorModel.Store.V_CierresCaja constructor
            // by position, so the order of the list, not the alias names, decides which store
            // property gets which value. There is no filter, so each row of Entities.V_CierresCaja
            // gives exactly one store row. An empty source gives an empty set rather than an
            // error.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_CierresCaja\r\n        [SolrelorModel.Store.V_CierresCaja](T1" +
                    ".[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_CierresCaja.Usuario_cierra], T1.[" +
                    "V_CierresCaja.Fecha_apertura_caja], T1.[V_CierresCaja.Fecha_cierre_caja], T1.[V_CierresCaja.Fech" +
                    "a_operacion], T1.[V_CierresCaja.Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaj" +
                    "a.Fecha_modificacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacio" +
                    "n], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial], T1.[V_Cierre" +
                    "sCaja.Importe_tickets_efectivo], T1.[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaj" +
                    "a.Importe_abonos_efectivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_to" +
                    "tal_efectivo], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modifi" +
                    "cado_importe_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresCaja.Importe_" +
                    "salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V_Cierr" +
                    "esCaja.Importe_albaranes], T1.[V_CierresCaja.Importe_tickets], T1.[V_CierresCaja.Importe_ticket" +
                    "s_no_efectivo], T1.[V_CierresCaja.Importe_total_ventas], T1.[V_CierresCaja.Importe_ventas_efecti" +
                    "vo], T1.[V_CierresCaja.Importe_ventas_no_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T" +
                    ".Id AS [V_CierresCaja.Id], \r\n            T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia]" +
                    ", \r\n            T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], \r\n            T.Fecha_apert" +
                    "ura_caja AS [V_CierresCaja.Fecha_apertura_caja], \r\n            T.Fecha_cierre_caja AS [V_" +
                    "CierresCaja.Fecha_cierre_caja], \r\n            T.Fecha_operacion AS [V_CierresCaja.Fecha_opera" +
                    "cion], \r\n            T.Terminal AS [V_CierresCaja.Terminal], \r\n            T.Usuario_modifi" +
                    "ca AS [V_CierresCaja.Usuario_modifica], \r\n            T.Fecha_modificacion AS [V_CierresCaja.F" +
                    "echa_modificacion], \r\n            T.Fk_centro AS [V_CierresCaja.Fk_centro], \r\n            T.Fe" +
                    "cha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_contabilizacion], \r\n            T.Usuario" +
                    "_Contabilizacion AS [V_CierresCaja.Usuario_Contabilizacion], \r\n            T.Importe_inicial AS " +
                    "[V_CierresCaja.Importe_inicial], \r\n            T.Importe_tickets_efectivo AS [V_CierresCaja.Impo" +
                    "rte_tickets_efectivo], \r\n            T.Importe_entradas_efectivo AS [V_CierresCaja.Importe_ent" +
                    "radas_efectivo], \r\n            T.Importe_abonos_efectivo AS [V_CierresCaja.Importe_abonos_efect" +
                    "ivo], \r\n            T.Importe_final_caja AS [V_CierresCaja.Importe_final_caja], \r\n            T." +
                    "Importe_total_efectivo AS [V_CierresCaja.Importe_total_efectivo], \r\n            T.Importe_diferencia" +
                    "_esperado_efectivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], \r\n            T." +
                    "Modificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], \r\n            T.Impo" +
                    "rte_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja], \r\n            T.Importe_s" +
                    "alidas_mov_caja AS [V_CierresCaja.Importe_salidas_mov_caja], \r\n            T.Num_albaranes AS " +
                    "[V_CierresCaja.Num_albaranes], \r\n            T.Num_tickets AS [V_CierresCaja.Num_tickets], \r\n  " +
                    "          T.Importe_albaranes AS [V_CierresCaja.Importe_albaranes], \r\n            T.Importe" +
                    "_tickets AS [V_CierresCaja.Importe_tickets], \r\n            T.Importe_tickets_no_efectivo AS" +
                    " [V_CierresCaja.Importe_tickets_no_efectivo], \r\n            T.Importe_total_ventas AS [V_Ci" +
                    "erresCaja.Importe_total_ventas], \r\n            T.Importe_ventas_efectivo AS [V_CierresCaja.Imp" +
                    "orte_ventas_efectivo], \r\n            T.Importe_ventas_no_efectivo AS [V_CierresCaja.Import" +
                    "e_ventas_no_efectivo], \r\n            True AS _from0\r\n        FROM Entities.V_CierresCaja AS" +
                    " T\r\n    ) AS T1");
            // The extent key must equal SolrelorModelStoreContainer.V_CierresCaja exactly. Here the
            // conceptual set and the store set share the name V_CierresCaja and differ only by
            // container.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CierresCaja", queryBuilder.ToString());
        }
        /// <summary>
        /// Gets the view text for type Entities.V_CierresCaja
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1345()
        {
            // The capacity is a hint only. The text runs 13 characters longer than the store view
            // because SolrelorModelStoreContainer is a longer name than Entities.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(3701);
            // This is the reverse of GetView1344. It reads
            // SolrelorModelStoreContainer.V_CierresCaja and constructs SolrelorModel.V_CierresCaja
            // from the same 30 bracketed aliases in the same order. Moving one column in either
            // text without moving it in the other would still parse when the types of the swapped
            // positions are compatible. Values would then land in the wrong properties, for
            // example Importe_tickets in place of Importe_albaranes. For that reason the two
            // column lists should be edited together and compared position by position.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_CierresCaja\r\n        [SolrelorModel.V_CierresCaja](T1.[V_Cierr" +
                    "esCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_CierresCaja.Usuario_cierra], T1.[V_CierresC" +
                    "aja.Fecha_apertura_caja], T1.[V_CierresCaja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacio" +
                    "n], T1.[V_CierresCaja.Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_mo" +
                    "dificacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacion], T1.[V_" +
                    "CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial], T1.[V_CierresCaja.Impo" +
                    "rte_tickets_efectivo], T1.[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaja.Importe_a" +
                    "bonos_efectivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_efectivo" +
                    "], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modificado_importe" +
                    "_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresCaja.Importe_salidas_mov_c" +
                    "aja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V_CierresCaja.Import" +
                    "e_albaranes], T1.[V_CierresCaja.Importe_tickets], T1.[V_CierresCaja.Importe_tickets_no_efectivo]" +
                    ", T1.[V_CierresCaja.Importe_total_ventas], T1.[V_CierresCaja.Importe_ventas_efectivo], T1.[V_Cie" +
                    "rresCaja.Importe_ventas_no_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Cierres" +
                    "Caja.Id], \r\n            T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia], \r\n            T.Usua" +
                    "rio_cierra AS [V_CierresCaja.Usuario_cierra], \r\n            T.Fecha_apertura_caja AS [V_Cierr" +
                    "esCaja.Fecha_apertura_caja], \r\n            T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre" +
                    "_caja], \r\n            T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], \r\n            T.Term" +
                    "inal AS [V_CierresCaja.Terminal], \r\n            T.Usuario_modifica AS [V_CierresCaja.Usuario_modif" +
                    "ica], \r\n            T.Fecha_modificacion AS [V_CierresCaja.Fecha_modificacion], \r\n            T" +
                    ".Fk_centro AS [V_CierresCaja.Fk_centro], \r\n            T.Fecha_hora_contabilizacion AS [V_Cierre" +
                    "sCaja.Fecha_hora_contabilizacion], \r\n            T.Usuario_Contabilizacion AS [V_CierresCaja.Usu" +
                    "ario_Contabilizacion], \r\n            T.Importe_inicial AS [V_CierresCaja.Importe_inicial], \r\n     " +
                    "       T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_tickets_efectivo], \r\n            T" +
                    ".Importe_entradas_efectivo AS [V_CierresCaja.Importe_entradas_efectivo], \r\n            T.Importe_a" +
                    "bonos_efectivo AS [V_CierresCaja.Importe_abonos_efectivo], \r\n            T.Importe_final_caja AS" +
                    " [V_CierresCaja.Importe_final_caja], \r\n            T.Importe_total_efectivo AS [V_CierresCaja.Imp" +
                    "orte_total_efectivo], \r\n            T.Importe_diferencia_esperado_efectivo AS [V_CierresCaja.Imp" +
                    "orte_diferencia_esperado_efectivo], \r\n            T.Modificado_importe_inicial AS [V_CierresC" +
                    "aja.Modificado_importe_inicial], \r\n            T.Importe_entradas_mov_caja AS [V_CierresCaja.Impo" +
                    "rte_entradas_mov_caja], \r\n            T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas" +
                    "_mov_caja], \r\n            T.Num_albaranes AS [V_CierresCaja.Num_albaranes], \r\n            T.Num_ti" +
                    "ckets AS [V_CierresCaja.Num_tickets], \r\n            T.Importe_albaranes AS [V_CierresCaja.Impor" +
                    "te_albaranes], \r\n            T.Importe_tickets AS [V_CierresCaja.Importe_tickets], \r\n            T." +
                    "Importe_tickets_no_efectivo AS [V_CierresCaja.Importe_tickets_no_efectivo], \r\n            T.Importe_t" +
                    "otal_ventas AS [V_CierresCaja.Importe_total_ventas], \r\n            T.Importe_ventas_efectivo AS" +
                    " [V_CierresCaja.Importe_ventas_efectivo], \r\n            T.Importe_ventas_no_efectivo AS [V_Cie" +
                    "rresCaja.Importe_ventas_no_efectivo], \r\n            True AS _from0\r\n        FROM SolrelorModel" +
                    "StoreContainer.V_CierresCaja AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_CierresCaja. It has the same short name as
            // the store key returned by GetView1344, so only the container prefix tells the two
            // pairs apart. If the container part were dropped or copied from the other method,
            // both pairs would claim the same extent. The conceptual set would then have no view
            // built from the store set, and its rows would have to come from the wrong direction
            // or from nowhere at all.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CierresCaja", queryBuilder.ToString());
        }
        /// <summary>
        /// Gets the view text for type SolrelorModelStoreContainer.WooEstadoPedidos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1346()
        {
            // Unlike the longer views, this text goes straight into the pair as a string literal
            // with no StringBuilder, and the result has the same shape. Only two columns,
            // NumeroPedidoWoo and Estado, are carried through. The aliases use the plural prefix
            // WooEstadoPedidos_, which differs from the singular one in GetView1347. The
            // difference is harmless because each alias only has to match within its own query.
            // The source is the conceptual set Entities.WooEstadoPedidos, and the target
            // constructor is the store type SolrelorModel.Store.WooEstadoPedidos.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [SolrelorModel.Store.WooEstadoPedidos" +
                    "](T1.WooEstadoPedidos_NumeroPedidoWoo, T1.WooEstadoPedidos_Estado)\r\n    FROM (\r\n        SELECT \r\n " +
                    "           T.NumeroPedidoWoo AS WooEstadoPedidos_NumeroPedidoWoo, \r\n            T.Estado" +
                    " AS WooEstadoPedidos_Estado, \r\n            True AS _from0\r\n        FROM Entities.WooEstadoP" +
                    "edidos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view text for type Entities.WooEstadoPedidos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1347()
        {
            // The conceptual entity type here is SolrelorModel.WooEstadoPedido, in singular, while
            // the set keeps the plural name WooEstadoPedidos. The aliases use the singular prefix,
            // and they only need to agree within this one query.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [SolrelorModel.WooEstadoPedido](T1.WooEs" +
                    "tadoPedido_NumeroPedidoWoo, T1.WooEstadoPedido_Estado)\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.NumeroPedidoWoo AS WooEstadoPedido_NumeroPedidoWoo, \r\n            T.Estado AS WooEstadoPedid" +
                    "o_Estado, \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.WooEstadoPed" +
                    "idos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Gets the view text for type SolrelorModelStoreContainer.V_Contactos
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1348()
        {
            // A builder of 2797 characters is sized for the store-direction view of V_Contactos,
            // which is shorter than the others because it carries fewer and shorter column names.
            // As in the other methods, the capacity is only a starting size. The builder is local
            // to the call and is turned into a string once, after the single Append. Adding
            // columns to the query below needs no matching change here for the result to stay
            // correct.
            System.Text.StringBuilder queryBuilder = new System.Text.StringBuilder(2797);
            // The outer SELECT VALUE passes 27 bracketed aliases, from [V_Contactos.Id] to
            // [V_Contactos.Fis_codigo_postal], to the SolrelorModel.Store.V_Contactos constructor
            // by position. Similar names must not be confused when editing. ContactoEmail1 and
            // Email1 are separate columns, and so are ContactoTelefono_particular and
            // Telefono_particular, and ContactoNotas and Notas. Each T1 reference has to keep its
            // own prefix and position. Every row of Entities.V_Contactos maps to one store row,
            // since the query has no WHERE, join or grouping.
            queryBuilder.Append("\r\n    SELECT VALUE -- Constructing V_Contactos\r\n        [SolrelorModel.Store.V_Contactos](T1." +
                    "[V_Contactos.Id], T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos.ContactoNombreCompleto], T1" +
                    ".[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2], T1.[V_Contactos.ContactoTelefono" +
                    "_movil], T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Contactos.ContactoTelefono_profesio" +
                    "nal], T1.[V_Contactos.ContactoDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Contactos.Cargos" +
                    "], T1.[V_Contactos.Desc_cargos], T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto], T" +
                    "1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_particular], T1.[V_Cont" +
                    "actos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.NombresGruposPersona], " +
                    "T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fis_municipio], T1.[V_Contactos.Fis_comarca], T" +
                    "1.[V_Contactos.Fis_provincia], T1.[V_Contactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis" +
                    "_codigo_postal])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [V_Contactos.Id], \r\n " +
                    "           T.Codigo_contacto AS [V_Contactos.Codigo_contacto], \r\n            T.ContactoN" +
                    "ombreCompleto AS [V_Contactos.ContactoNombreCompleto], \r\n            T.ContactoEmail1 AS [V" +
                    "_Contactos.ContactoEmail1], \r\n            T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], \r\n" +
                    "            T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], \r\n            T.Co" +
                    "ntactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], \r\n            T.Contact" +
                    "oTelefono_profesional AS [V_Contactos.ContactoTelefono_profesional], \r\n            T.ContactoDir" +
                    "eccion AS [V_Contactos.ContactoDireccion], \r\n            T.ContactoNotas AS [V_Contactos.Co" +
                    "ntactoNotas], \r\n            T.Cargos AS [V_Contactos.Cargos], \r\n            T.Desc_cargos AS [V_Co" +
                    "ntactos.Desc_cargos], \r\n            T.Fk_persona AS [V_Contactos.Fk_persona], \r\n            T.No" +
                    "mbreCompleto AS [V_Contactos.NombreCompleto], \r\n            T.Email1 AS [V_Contactos.Email1], \r" +
                    "\n            T.Email2 AS [V_Contactos.Email2], \r\n            T.Telefono_particular AS [V_Contactos.T" +
                    "elefono_particular], \r\n            T.Telefono_trabajo AS [V_Contactos.Telefono_trabajo], \r\n  " +
                    "          T.GruposPersona AS [V_Contactos.GruposPersona], \r\n            T.NombresGruposPersona AS [" +
                    "V_Contactos.NombresGruposPersona], \r\n            T.Identificacion AS [V_Contactos.Identificacion], \r" +
                    "\n            T.Fis_municipio AS [V_Contactos.Fis_municipio], \r\n            T.Fis_comarca AS [V_Cont" +
                    "actos.Fis_comarca], \r\n            T.Fis_provincia AS [V_Contactos.Fis_provincia], \r\n            T.Web AS" +
                    " [V_Contactos.Web], \r\n            T.Notas AS [V_Contactos.Notas], \r\n            T.Fis_codigo_postal A" +
                    "S [V_Contactos.Fis_codigo_postal], \r\n            True AS _from0\r\n        FROM Entities.V_Con" +
                    "tactos AS T\r\n    ) AS T1");
            // The key must be exactly SolrelorModelStoreContainer.V_Contactos for the view to be
            // paired with the store set. Only the store-direction view of V_Contactos appears in
            // this class.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Contactos", queryBuilder.ToString());
        }
    }
}
