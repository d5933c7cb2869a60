/*
 * Supplies Entity SQL mapping views for three sets. Each method builds one view text and pairs it
 * with the name of the set that the view defines. The methods share no state and do not call one
 * another. Short text is returned as a single literal, and longer text is assembled in a local
 * StringBuilder before a new KeyValuePair is returned. V_Movimientos and V_CierresCaja each appear
 * in both directions: one view is keyed in SolrelorModelStoreContainer and reads Entities, and its
 * mirror is keyed in Entities and reads SolrelorModelStoreContainer. Every view has the same
 * shape: an inner SELECT renames each source column to a bracketed dotted alias, and an outer
 * SELECT VALUE passes those aliases to a type constructor.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Defines mapping views for user's Entity Sets
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Returns the view keyed Entities.V_MovsMonedero. It reads the store set
        /// SolrelorModelStoreContainer.V_MovsMonedero and builds one SolrelorModel.V_MovsMonedero
        /// per row from 18 columns. Unlike the other methods it returns one verbatim literal with
        /// no StringBuilder, so the text is parsed exactly as written here, leading newline and
        /// indentation included.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1461()
        {
            // The key sits in the Entities container while the FROM reads the store container, the
            // same direction as GetView1463 and GetView1465. SELECT VALUE yields the constructed
            // object itself rather than a row wrapping it. Each alias, such as
            // [V_MovsMonedero.Fecha], contains a dot and so stays bracketed, and the outer list
            // reads it back as T1.[V_MovsMonedero.Fecha] with the same spelling.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_MovsMonedero", @"
    SELECT VALUE -- Constructing V_MovsMonedero
        [SolrelorModel.V_MovsMonedero](T1.[V_MovsMonedero.Id], T1.[V_MovsMonedero.Terminal], T1.[V_MovsMonedero.Fecha], T1.[V_MovsMonedero.Fk_persona], T1.[V_MovsMonedero.NombreCompleto], T1.[V_MovsMonedero.Concepto], T1.[V_MovsMonedero.E_S], T1.[V_MovsMonedero.Importe], T1.[V_MovsMonedero.SerieTipoDoc_origen], T1.[V_MovsMonedero.SerieTipoMov_origen], T1.[V_MovsMonedero.NumeroMov_origen], T1.[V_MovsMonedero.Usuario_alta], T1.[V_MovsMonedero.Fecha_alta], T1.[V_MovsMonedero.numero_asiento], T1.[V_MovsMonedero.Fk_asiento_contabilizacion], T1.[V_MovsMonedero.Fecha_hora_contabilizacion], T1.[V_MovsMonedero.Usuario_contabilizacion], T1.[V_MovsMonedero.Fecha_valor])
    FROM (
        SELECT 
            T.Id AS [V_MovsMonedero.Id], 
            T.Terminal AS [V_MovsMonedero.Terminal], 
            T.Fecha AS [V_MovsMonedero.Fecha], 
            T.Fk_persona AS [V_MovsMonedero.Fk_persona], 
            T.NombreCompleto AS [V_MovsMonedero.NombreCompleto], 
            T.Concepto AS [V_MovsMonedero.Concepto], 
            T.E_S AS [V_MovsMonedero.E_S], 
            T.Importe AS [V_MovsMonedero.Importe], 
            T.SerieTipoDoc_origen AS [V_MovsMonedero.SerieTipoDoc_origen], 
            T.SerieTipoMov_origen AS [V_MovsMonedero.SerieTipoMov_origen], 
            T.NumeroMov_origen AS [V_MovsMonedero.NumeroMov_origen], 
            T.Usuario_alta AS [V_MovsMonedero.Usuario_alta], 
            T.Fecha_alta AS [V_MovsMonedero.Fecha_alta], 
            T.numero_asiento AS [V_MovsMonedero.numero_asiento], 
            T.Fk_asiento_contabilizacion AS [V_MovsMonedero.Fk_asiento_contabilizacion], 
            T.Fecha_hora_contabilizacion AS [V_MovsMonedero.Fecha_hora_contabilizacion], 
            T.Usuario_contabilizacion AS [V_MovsMonedero.Usuario_contabilizacion], 
            T.Fecha_valor AS [V_MovsMonedero.Fecha_valor], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_MovsMonedero AS T
    ) AS T1");
        }
        /// <summary>
        /// Builds the view keyed SolrelorModelStoreContainer.V_Movimientos. It reads the set
        /// Entities.V_Movimientos and constructs the store type SolrelorModel.Store.V_Movimientos,
        /// making it the reverse of GetView1463. Both methods list the same 45 columns in the same
        /// order, so a column added to or removed from one of them has no counterpart in the other
        /// unless it is changed there too.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1462()
        {
            // The capacity argument only sets the builder's initial buffer size. If the appended
            // text is longer, the builder grows, and the returned string is the same either way.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4522);
            // The pieces are cut at fixed widths with no regard to token boundaries, and they are
            // joined with nothing in between. For example, this piece's trailing V and the next
            // piece's leading _Movimientos] form the single name
            // [SolrelorModel.Store.V_Movimientos]. An edit must not add spaces or line breaks at
            // any join.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Movimientos
        [SolrelorModel.Store.V");
            // Each constructor argument is read from the derived table T1 by its full bracketed
            // alias, for example T1.[V_Movimientos.Precio]. That reference resolves only because
            // the inner SELECT below defines the alias with the same name.
            builder.Append(@"_Movimientos](T1.[V_Movimientos.Id], T1.[V_Movimientos.Fecha_hora], T1.[V_Movimi");
            builder.Append(@"entos.Fecha_hora_real], T1.[V_Movimientos.Fk_campaña], T1.[V_Movimientos.Fk_op_c");
            builder.Append(@"ierre], T1.[V_Movimientos.Desc_campaña], T1.[V_Movimientos.Fk_pais], T1.[V_Movim");
            builder.Append(@"ientos.Desc_pais], T1.[V_Movimientos.SerieTipoDoc], T1.[V_Movimientos.Serie_tipo");
            builder.Append(@"_mov], T1.[V_Movimientos.Num_movimiento], T1.[V_Movimientos.Linea], T1.[V_Movimi");
            builder.Append(@"entos.Articulo], T1.[V_Movimientos.Almacen], T1.[V_Movimientos.Lote], T1.[V_Movi");
            builder.Append(@"mientos.Articulo_descripcion], T1.[V_Movimientos.Precio_coste_articulo], T1.[V_M");
            builder.Append(@"ovimientos.Precio], T1.[V_Movimientos.Precio_coste_lote], T1.[V_Movimientos.Cant");
            builder.Append(@"idad], T1.[V_Movimientos.Importe_base], T1.[V_Movimientos.No_inventariable], T1.");
            builder.Append(@"[V_Movimientos.Pmp], T1.[V_Movimientos.Pmp_lote], T1.[V_Movimientos.Codigo_perso");
            builder.Append(@"na], T1.[V_Movimientos.Fk_centro], T1.[V_Movimientos.Fecha_consolidacion_inventa");
            builder.Append(@"rio], T1.[V_Movimientos.Fecha_cierre_inv], T1.[V_Movimientos.SerieTipoDocDesc], ");
            builder.Append(@"T1.[V_Movimientos.Num_eti_desde], T1.[V_Movimientos.Num_eti_hasta], T1.[V_Movimi");
            builder.Append(@"entos.E_S_N], T1.[V_Movimientos.Lote_etiqueta], T1.[V_Movimientos.Añada], T1.[V_");
            builder.Append(@"Movimientos.Codigo_proveedor_lote], T1.[V_Movimientos.CodigoArticuloFabricado], ");
            builder.Append(@"T1.[V_Movimientos.DescArticuloFabricado], T1.[V_Movimientos.FechaMaxId], T1.[V_M");
            builder.Append(@"ovimientos.Kilos], T1.[V_Movimientos.Litros], T1.[V_Movimientos.Articulo_deposit");
            builder.Append(@"o], T1.[V_Movimientos.Desc_tipo_articulo], T1.[V_Movimientos.Fecha_modificacion]");
            // This last piece closes the argument list and also carries the whole FROM clause, so
            // the inner SELECT is a single unsplit literal. Every alias in it has the form
            // V_Movimientos.Name and is bracketed because of the dot. The source column on the
            // left of each AS is the plain property name read from Entities.V_Movimientos.
            builder.Append(@", T1.[V_Movimientos.Forzar_precio], T1.[V_Movimientos.Art_desc_linea])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos.Id], 
            T.Fecha_hora AS [V_Movimientos.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos.Fecha_hora_real], 
            T.[Fk_campaña] AS [V_Movimientos.Fk_campaña], 
            T.Fk_op_cierre AS [V_Movimientos.Fk_op_cierre], 
            T.[Desc_campaña] AS [V_Movimientos.Desc_campaña], 
            T.Fk_pais AS [V_Movimientos.Fk_pais], 
            T.Desc_pais AS [V_Movimientos.Desc_pais], 
            T.SerieTipoDoc AS [V_Movimientos.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos.Num_movimiento], 
            T.Linea AS [V_Movimientos.Linea], 
            T.Articulo AS [V_Movimientos.Articulo], 
            T.Almacen AS [V_Movimientos.Almacen], 
            T.Lote AS [V_Movimientos.Lote], 
            T.Articulo_descripcion AS [V_Movimientos.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos.Precio], 
            T.Precio_coste_lote AS [V_Movimientos.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos.Cantidad], 
            T.Importe_base AS [V_Movimientos.Importe_base], 
            T.No_inventariable AS [V_Movimientos.No_inventariable], 
            T.Pmp AS [V_Movimientos.Pmp], 
            T.Pmp_lote AS [V_Movimientos.Pmp_lote], 
            T.Codigo_persona AS [V_Movimientos.Codigo_persona], 
            T.Fk_centro AS [V_Movimientos.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Movimientos.Fecha_cierre_inv], 
            T.SerieTipoDocDesc AS [V_Movimientos.SerieTipoDocDesc], 
            T.Num_eti_desde AS [V_Movimientos.Num_eti_desde], 
            T.Num_eti_hasta AS [V_Movimientos.Num_eti_hasta], 
            T.E_S_N AS [V_Movimientos.E_S_N], 
            T.Lote_etiqueta AS [V_Movimientos.Lote_etiqueta], 
            T.[Añada] AS [V_Movimientos.Añada], 
            T.Codigo_proveedor_lote AS [V_Movimientos.Codigo_proveedor_lote], 
            T.CodigoArticuloFabricado AS [V_Movimientos.CodigoArticuloFabricado], 
            T.DescArticuloFabricado AS [V_Movimientos.DescArticuloFabricado], 
            T.FechaMaxId AS [V_Movimientos.FechaMaxId], 
            T.Kilos AS [V_Movimientos.Kilos], 
            T.Litros AS [V_Movimientos.Litros], 
            T.Articulo_deposito AS [V_Movimientos.Articulo_deposito], 
            T.Desc_tipo_articulo AS [V_Movimientos.Desc_tipo_articulo], 
            T.Fecha_modificacion AS [V_Movimientos.Fecha_modificacion], 
            T.Forzar_precio AS [V_Movimientos.Forzar_precio], 
            T.Art_desc_linea AS [V_Movimientos.Art_desc_linea], 
            True AS _from0
        FROM Entities.V_Movimientos AS T
    ) AS T1");
            // The key is the store-side set, so this text is registered as the view for
            // SolrelorModelStoreContainer.V_Movimientos even though its FROM reads
            // Entities.V_Movimientos. ToString runs once, after every Append, so the pair holds
            // the complete text.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Movimientos", builder.ToString());
        }
        /// <summary>
        /// This is the query view for the stock-movement set, reading the store view
        /// SolrelorModelStoreContainer.V_Movimientos. Columns whose names contain "ñ", such as
        /// Fk_campaña, Desc_campaña and Añada, are bracketed in the inner SELECT. They must stay
        /// bracketed when edited, or Entity SQL cannot parse them as plain identifiers.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1463()
        {
            // The capacity follows the same rule as in GetView1462. The pieces break at different
            // points than in GetView1462 because the type name and the source name differ in
            // length, so Append lines cannot be copied between the two methods without re-checking
            // each join.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4535);
            // Here the type is the conceptual SolrelorModel.V_Movimientos, split as V_Movim plus
            // ientos]. The joined text must read [SolrelorModel.V_Movimientos] with nothing
            // inserted at the break.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Movimientos
        [SolrelorModel.V_Movim");
            // With 45 arguments, the nth argument fills the nth member of the type. For example,
            // the 20th argument, T1.[V_Movimientos.Cantidad], lands in the 20th member, so
            // inserting an argument early in the list shifts every later one by a position.
            builder.Append(@"ientos](T1.[V_Movimientos.Id], T1.[V_Movimientos.Fecha_hora], T1.[V_Movimientos.");
            builder.Append(@"Fecha_hora_real], T1.[V_Movimientos.Fk_campaña], T1.[V_Movimientos.Fk_op_cierre]");
            builder.Append(@", T1.[V_Movimientos.Desc_campaña], T1.[V_Movimientos.Fk_pais], T1.[V_Movimientos");
            builder.Append(@".Desc_pais], T1.[V_Movimientos.SerieTipoDoc], T1.[V_Movimientos.Serie_tipo_mov],");
            builder.Append(@" T1.[V_Movimientos.Num_movimiento], T1.[V_Movimientos.Linea], T1.[V_Movimientos.");
            builder.Append(@"Articulo], T1.[V_Movimientos.Almacen], T1.[V_Movimientos.Lote], T1.[V_Movimiento");
            builder.Append(@"s.Articulo_descripcion], T1.[V_Movimientos.Precio_coste_articulo], T1.[V_Movimie");
            builder.Append(@"ntos.Precio], T1.[V_Movimientos.Precio_coste_lote], T1.[V_Movimientos.Cantidad],");
            builder.Append(@" T1.[V_Movimientos.Importe_base], T1.[V_Movimientos.No_inventariable], T1.[V_Mov");
            builder.Append(@"imientos.Pmp], T1.[V_Movimientos.Pmp_lote], T1.[V_Movimientos.Codigo_persona], T");
            builder.Append(@"1.[V_Movimientos.Fk_centro], T1.[V_Movimientos.Fecha_consolidacion_inventario], ");
            builder.Append(@"T1.[V_Movimientos.Fecha_cierre_inv], T1.[V_Movimientos.SerieTipoDocDesc], T1.[V_");
            builder.Append(@"Movimientos.Num_eti_desde], T1.[V_Movimientos.Num_eti_hasta], T1.[V_Movimientos.");
            builder.Append(@"E_S_N], T1.[V_Movimientos.Lote_etiqueta], T1.[V_Movimientos.Añada], T1.[V_Movimi");
            builder.Append(@"entos.Codigo_proveedor_lote], T1.[V_Movimientos.CodigoArticuloFabricado], T1.[V_");
            builder.Append(@"Movimientos.DescArticuloFabricado], T1.[V_Movimientos.FechaMaxId], T1.[V_Movimie");
            builder.Append(@"ntos.Kilos], T1.[V_Movimientos.Litros], T1.[V_Movimientos.Articulo_deposito], T1");
            builder.Append(@".[V_Movimientos.Desc_tipo_articulo], T1.[V_Movimientos.Fecha_modificacion], T1.[");
            // The closing parenthesis ends the constructor call before the FROM clause begins. The
            // derived table is named T1 and the inner source T, and every reference in the outer
            // list goes through T1, never T.
            builder.Append(@"V_Movimientos.Forzar_precio], T1.[V_Movimientos.Art_desc_linea])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos.Id], 
            T.Fecha_hora AS [V_Movimientos.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos.Fecha_hora_real], 
            T.[Fk_campaña] AS [V_Movimientos.Fk_campaña], 
            T.Fk_op_cierre AS [V_Movimientos.Fk_op_cierre], 
            T.[Desc_campaña] AS [V_Movimientos.Desc_campaña], 
            T.Fk_pais AS [V_Movimientos.Fk_pais], 
            T.Desc_pais AS [V_Movimientos.Desc_pais], 
            T.SerieTipoDoc AS [V_Movimientos.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos.Num_movimiento], 
            T.Linea AS [V_Movimientos.Linea], 
            T.Articulo AS [V_Movimientos.Articulo], 
            T.Almacen AS [V_Movimientos.Almacen], 
            T.Lote AS [V_Movimientos.Lote], 
            T.Articulo_descripcion AS [V_Movimientos.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos.Precio], 
            T.Precio_coste_lote AS [V_Movimientos.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos.Cantidad], 
            T.Importe_base AS [V_Movimientos.Importe_base], 
            T.No_inventariable AS [V_Movimientos.No_inventariable], 
            T.Pmp AS [V_Movimientos.Pmp], 
            T.Pmp_lote AS [V_Movimientos.Pmp_lote], 
            T.Codigo_persona AS [V_Movimientos.Codigo_persona], 
            T.Fk_centro AS [V_Movimientos.Fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Movimientos.Fecha_cierre_inv], 
            T.SerieTipoDocDesc AS [V_Movimientos.SerieTipoDocDesc], 
            T.Num_eti_desde AS [V_Movimientos.Num_eti_desde], 
            T.Num_eti_hasta AS [V_Movimientos.Num_eti_hasta], 
            T.E_S_N AS [V_Movimientos.E_S_N], 
            T.Lote_etiqueta AS [V_Movimientos.Lote_etiqueta], 
            T.[Añada] AS [V_Movimientos.Añada], 
            T.Codigo_proveedor_lote AS [V_Movimientos.Codigo_proveedor_lote], 
            T.CodigoArticuloFabricado AS [V_Movimientos.CodigoArticuloFabricado], 
            T.DescArticuloFabricado AS [V_Movimientos.DescArticuloFabricado], 
            T.FechaMaxId AS [V_Movimientos.FechaMaxId], 
            T.Kilos AS [V_Movimientos.Kilos], 
            T.Litros AS [V_Movimientos.Litros], 
            T.Articulo_deposito AS [V_Movimientos.Articulo_deposito], 
            T.Desc_tipo_articulo AS [V_Movimientos.Desc_tipo_articulo], 
            T.Fecha_modificacion AS [V_Movimientos.Fecha_modificacion], 
            T.Forzar_precio AS [V_Movimientos.Forzar_precio], 
            T.Art_desc_linea AS [V_Movimientos.Art_desc_linea], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Movimientos AS T
    ) AS T1");
            // Keyed in Entities, this is the text through which Entities.V_Movimientos is read.
            // Its source is the store set named in the FROM clause above, and because there is no
            // WHERE, join or grouping, each store row yields exactly one object.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Movimientos", builder.ToString());
        }
        /// <summary>
        /// Builds the view keyed SolrelorModelStoreContainer.V_CierresCaja from the set
        /// Entities.V_CierresCaja, the reverse of GetView1465. It uses the same 30 columns in the
        /// same order, and each is copied straight across by name.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1464()
        {
            // As in the other builders, this number is only a starting buffer size and does not
            // limit or pad the text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3658);
            // The outer type here is SolrelorModel.Store.V_CierresCaja, the store shape. Using the
            // conceptual type name in this view would make it produce entities of the wrong side.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CierresCaja
        [SolrelorModel.Store.V");
            // Each argument pairs with the alias of the same name in the inner SELECT. For
            // example, the 13th argument, T1.[V_CierresCaja.Importe_inicial], takes its value from
            // T.Importe_inicial of Entities.V_CierresCaja.
            builder.Append(@"_CierresCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_Ci");
            builder.Append(@"erresCaja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_Cierres");
            builder.Append(@"Caja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_CierresCaja.T");
            builder.Append(@"erminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_modificac");
            builder.Append(@"ion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacion");
            builder.Append(@"], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial");
            builder.Append(@"], T1.[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaja.Importe_abono");
            builder.Append(@"s_efectivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_to");
            builder.Append(@"tal_efectivo], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_Ci");
            builder.Append(@"erresCaja.Modificado_importe_inicial], T1.[V_CierresCaja.Num_cierre_externo], T1");
            builder.Append(@".[V_CierresCaja.Numero_remesa_externa], T1.[V_CierresCaja.Importe_entradas_mov_c");
            builder.Append(@"aja], T1.[V_CierresCaja.Importe_salidas_mov_caja], T1.[V_CierresCaja.Num_albaran");
            builder.Append(@"es], T1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V");
            builder.Append(@"_CierresCaja.Importe_tickets], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[");
            builder.Append(@"V_CierresCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Importe_total_vent");
            // The piece that ends the argument list also holds the entire inner SELECT. That
            // SELECT reads each of the 30 properties of Entities.V_CierresCaja as T.Name and
            // renames it to V_CierresCaja.Name for the outer list.
            builder.Append(@"as])
    FROM (
        SELECT 
            T.Id AS [V_CierresCaja.Id], 
            T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia], 
            T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], 
            T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caja], 
            T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], 
            T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], 
            T.Terminal AS [V_CierresCaja.Terminal], 
            T.Usuario_modifica AS [V_CierresCaja.Usuario_modifica], 
            T.Fecha_modificacion AS [V_CierresCaja.Fecha_modificacion], 
            T.Fk_centro AS [V_CierresCaja.Fk_centro], 
            T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_contabilizacion], 
            T.Usuario_Contabilizacion AS [V_CierresCaja.Usuario_Contabilizacion], 
            T.Importe_inicial AS [V_CierresCaja.Importe_inicial], 
            T.Importe_entradas_efectivo AS [V_CierresCaja.Importe_entradas_efectivo], 
            T.Importe_abonos_efectivo AS [V_CierresCaja.Importe_abonos_efectivo], 
            T.Importe_final_caja AS [V_CierresCaja.Importe_final_caja], 
            T.Importe_total_efectivo AS [V_CierresCaja.Importe_total_efectivo], 
            T.Importe_diferencia_esperado_efectivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], 
            T.Modificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], 
            T.Num_cierre_externo AS [V_CierresCaja.Num_cierre_externo], 
            T.Numero_remesa_externa AS [V_CierresCaja.Numero_remesa_externa], 
            T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja], 
            T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas_mov_caja], 
            T.Num_albaranes AS [V_CierresCaja.Num_albaranes], 
            T.Importe_albaranes AS [V_CierresCaja.Importe_albaranes], 
            T.Num_tickets AS [V_CierresCaja.Num_tickets], 
            T.Importe_tickets AS [V_CierresCaja.Importe_tickets], 
            T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_tickets_efectivo], 
            T.Importe_tickets_no_efectivo AS [V_CierresCaja.Importe_tickets_no_efectivo], 
            T.Importe_total_ventas AS [V_CierresCaja.Importe_total_ventas], 
            True AS _from0
        FROM Entities.V_CierresCaja AS T
    ) AS T1");
            // Keyed in the store container, this text defines how store-side V_CierresCaja rows
            // are produced from the Entities set. GetView1465 returns the same suffix under the
            // Entities prefix.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CierresCaja", builder.ToString());
        }
        /// <summary>
        /// This is the query view for cash-register closures, read from the store view
        /// SolrelorModelStoreContainer.V_CierresCaja. Every row becomes one V_CierresCaja with all
        /// 30 columns copied by name, and none computed.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1465()
        {
            // The capacity here differs from GetView1464 because the text is not identical. The
            // type name and the FROM source differ, but any size would still produce the same
            // string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3671);
            // The type name is split as V_Cierr plus esCaja], which join into
            // [SolrelorModel.V_CierresCaja]. This name has no Store segment, unlike GetView1464,
            // and the joined text must keep it unbroken.
            builder.Append(@"
    SELECT VALUE -- Constructing V_CierresCaja
        [SolrelorModel.V_Cierr");
            // The constructor arguments are positional, so their order must follow the property
            // order of SolrelorModel.V_CierresCaja. Reordering the inner SELECT aliases alone
            // changes nothing, but reordering this list reassigns values between properties of the
            // same type without any error.
            builder.Append(@"esCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_CierresC");
            builder.Append(@"aja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_CierresCaja.F");
            builder.Append(@"echa_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_CierresCaja.Termina");
            builder.Append(@"l], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_modificacion], ");
            builder.Append(@"T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacion], T1.");
            builder.Append(@"[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial], T1.");
            builder.Append(@"[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaja.Importe_abonos_efec");
            builder.Append(@"tivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_ef");
            builder.Append(@"ectivo], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresC");
            builder.Append(@"aja.Modificado_importe_inicial], T1.[V_CierresCaja.Num_cierre_externo], T1.[V_Ci");
            builder.Append(@"erresCaja.Numero_remesa_externa], T1.[V_CierresCaja.Importe_entradas_mov_caja], ");
            builder.Append(@"T1.[V_CierresCaja.Importe_salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T");
            builder.Append(@"1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V_Cierr");
            builder.Append(@"esCaja.Importe_tickets], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[V_Cier");
            // The source is the store set SolrelorModelStoreContainer.V_CierresCaja. With no
            // WHERE, join or grouping, each store row yields exactly one V_CierresCaja, and an
            // empty store view yields an empty set rather than an error.
            builder.Append(@"resCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Importe_total_ventas])
    FROM (
        SELECT 
            T.Id AS [V_CierresCaja.Id], 
            T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia], 
            T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], 
            T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caja], 
            T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], 
            T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], 
            T.Terminal AS [V_CierresCaja.Terminal], 
            T.Usuario_modifica AS [V_CierresCaja.Usuario_modifica], 
            T.Fecha_modificacion AS [V_CierresCaja.Fecha_modificacion], 
            T.Fk_centro AS [V_CierresCaja.Fk_centro], 
            T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_contabilizacion], 
            T.Usuario_Contabilizacion AS [V_CierresCaja.Usuario_Contabilizacion], 
            T.Importe_inicial AS [V_CierresCaja.Importe_inicial], 
            T.Importe_entradas_efectivo AS [V_CierresCaja.Importe_entradas_efectivo], 
            T.Importe_abonos_efectivo AS [V_CierresCaja.Importe_abonos_efectivo], 
            T.Importe_final_caja AS [V_CierresCaja.Importe_final_caja], 
            T.Importe_total_efectivo AS [V_CierresCaja.Importe_total_efectivo], 
            T.Importe_diferencia_esperado_efectivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], 
            T.Modificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], 
            T.Num_cierre_externo AS [V_CierresCaja.Num_cierre_externo], 
            T.Numero_remesa_externa AS [V_CierresCaja.Numero_remesa_externa], 
            T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja], 
            T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas_mov_caja], 
            T.Num_albaranes AS [V_CierresCaja.Num_albaranes], 
            T.Importe_albaranes AS [V_CierresCaja.Importe_albaranes], 
            T.Num_tickets AS [V_CierresCaja.Num_tickets], 
            T.Importe_tickets AS [V_CierresCaja.Importe_tickets], 
            T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_tickets_efectivo], 
            T.Importe_tickets_no_efectivo AS [V_CierresCaja.Importe_tickets_no_efectivo], 
            T.Importe_total_ventas AS [V_CierresCaja.Importe_total_ventas], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_CierresCaja AS T
    ) AS T1");
            // The key and the FROM source share the suffix V_CierresCaja but sit in different
            // containers. That is the same pairing GetView1463 uses for V_Movimientos.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CierresCaja", builder.ToString());
        }
    }
}
