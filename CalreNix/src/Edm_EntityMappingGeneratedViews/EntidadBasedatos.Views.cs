/*
 * Supplies the Entity SQL mapping views for several extents. Each private GetView method builds
 * one query and returns it paired with the name of the extent it defines.
 * PedidosVentaLineasZonasReparto, V_CierresCaja and WooEstadoPedidos each get two views: one keyed
 * by the store-container set that reads the conceptual set under Entities, and one keyed by the
 * conceptual set that reads the store-container set. V_Contactos appears with its store-side view.
 * Every query is an unfiltered projection: an inner SELECT renames each column to an alias, and an
 * outer SELECT VALUE passes those aliases by position to a type constructor. The methods share no
 * state.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : global::System.Data.Mapping.EntityViewContainer
    {
        #region View for "SolrelorModel.Store.PedidosVentaLineasZonasReparto"
        // Commands
        // SELECT VALUE -- Constructing PedidosVentaLineasZonasReparto
        //     [SolrelorModel.Store.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasReparto_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLineasZonasReparto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVentaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], T1.PedidosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto.Fecha_prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.[PedidosVentaLineasZonasReparto.Horario_entrega], T1.[PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZonasReparto.Fk_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVentaLineasZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Municipio, T1.[PedidosVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVentaLineasZonasReparto_NombreTransportista, T1.[PedidosVentaLineasZonasReparto.Codigo_cliente], T1.PedidosVentaLineasZonasReparto_NombreCliente, T1.[PedidosVentaLineasZonasReparto.Telefono_particular], T1.PedidosVentaLineasZonasReparto_Email1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.PedidosVentaLineasZonasReparto_NombreArticulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.PedidosVentaLineasZonasReparto_Bultos, T1.[PedidosVentaLineasZonasReparto.Precio_neto], T1.[PedidosVentaLineasZonasReparto.Fk_centro], T1.PedidosVentaLineasZonasReparto_DescCentro, T1.[PedidosVentaLineasZonasReparto.Su_referencia], T1.PedidosVentaLineasZonasReparto_Representante1)
        // FROM (
        //     SELECT 
        //         T.Id AS PedidosVentaLineasZonasReparto_Id, 
        //         T.IdLin AS PedidosVentaLineasZonasReparto_IdLin, 
        //         T.Serie AS PedidosVentaLineasZonasReparto_Serie, 
        //         T.Numero AS PedidosVentaLineasZonasReparto_Numero, 
        //         T.Linea AS PedidosVentaLineasZonasReparto_Linea, 
        //         T.Fecha_hora AS [PedidosVentaLineasZonasReparto.Fecha_hora], 
        //         T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPedido, 
        //         T.Fecha_prevista_entrega AS [PedidosVentaLineasZonasReparto.Fecha_prevista_entrega], 
        //         T.DiaEntregaPrevista AS PedidosVentaLineasZonasReparto_DiaEntregaPrevista, 
        //         T.Horario_entrega AS [PedidosVentaLineasZonasReparto.Horario_entrega], 
        //         T.Fecha_entrega_concreta AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], 
        //         T.Fk_zona_reparto AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], 
        //         T.Descripcion AS PedidosVentaLineasZonasReparto_Descripcion, 
        //         T.Codigo_postal AS [PedidosVentaLineasZonasReparto.Codigo_postal], 
        //         T.Municipio AS PedidosVentaLineasZonasReparto_Municipio, 
        //         T.Codigo_transportista AS [PedidosVentaLineasZonasReparto.Codigo_transportista], 
        //         T.NombreTransportista AS PedidosVentaLineasZonasReparto_NombreTransportista, 
        //         T.Codigo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente], 
        //         T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, 
        //         T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_particular], 
        //         T.Email1 AS PedidosVentaLineasZonasReparto_Email1, 
        //         T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo], 
        //         T.NombreArticulo AS PedidosVentaLineasZonasReparto_NombreArticulo, 
        //         T.Cantidad AS PedidosVentaLineasZonasReparto_Cantidad, 
        //         T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, 
        //         T.Precio_neto AS [PedidosVentaLineasZonasReparto.Precio_neto], 
        //         T.Fk_centro AS [PedidosVentaLineasZonasReparto.Fk_centro], 
        //         T.DescCentro AS PedidosVentaLineasZonasReparto_DescCentro, 
        //         T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_referencia], 
        //         T.Representante1 AS PedidosVentaLineasZonasReparto_Representante1, 
        //         True AS _from0
        //     FROM Entities.PedidosVentaLineasZonasRepartos AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1350 ()
        {
            // Builds the view for the store set
            // SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto, written over the
            // conceptual set Entities.PedidosVentaLineasZonasRepartos, so it runs in the saving
            // direction: entity values become store rows. The number passed to the builder is only
            // an initial capacity. If the appended text is longer, the builder grows; if it is
            // shorter, the spare room stays empty. The returned string is the same either way, so
            // the number does not have to be updated after edits.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4041);
            // The leading CRLF and the indentation are layout only. The CRLF after the "--" must
            // stay, because an Entity SQL line comment runs to the end of its line and would
            // otherwise swallow the constructor. The bracketed name of the type being constructed
            // starts here and ends in the next append, so both pieces have to be edited together.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasReparto\r\n        [Ag");
            // Constructor arguments are matched to the properties of the constructed type by
            // position, not by alias name. This list therefore has to follow the type's property
            // order. Swapping two entries would put each value into the other's property, or fail
            // where the types do not fit.
            builder.Append("rocoopModel.Store.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZona");
            builder.Append("sReparto_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLinea");
            builder.Append("sZonasReparto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVe");
            // Two alias styles are mixed here. Dotted names such as
            // [PedidosVentaLineasZonasReparto.Fecha_hora] must stay in square brackets, since an
            // unbracketed dot would be read as member access on T1. Underscore names such as
            // PedidosVentaLineasZonasReparto_DiaPedido are plain identifiers. Each reference must
            // spell its alias exactly as the inner SELECT defines it.
            builder.Append("ntaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora]");
            builder.Append(", T1.PedidosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasR");
            builder.Append("eparto.Fecha_prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntreg");
            builder.Append("aPrevista, T1.[PedidosVentaLineasZonasReparto.Horario_entrega], T1.[Pedidos");
            builder.Append("VentaLineasZonasReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZona");
            builder.Append("sReparto.Fk_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T");
            builder.Append("1.[PedidosVentaLineasZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonas");
            builder.Append("Reparto_Municipio, T1.[PedidosVentaLineasZonasReparto.Codigo_transportista]");
            builder.Append(", T1.PedidosVentaLineasZonasReparto_NombreTransportista, T1.[PedidosVentaLi");
            builder.Append("neasZonasReparto.Codigo_cliente], T1.PedidosVentaLineasZonasReparto_NombreC");
            builder.Append("liente, T1.[PedidosVentaLineasZonasReparto.Telefono_particular], T1.Pedidos");
            builder.Append("VentaLineasZonasReparto_Email1, T1.[PedidosVentaLineasZonasReparto.Fk_artic");
            builder.Append("ulo], T1.PedidosVentaLineasZonasReparto_NombreArticulo, T1.PedidosVentaLine");
            // Cantidad, Bultos and Precio_neto are copied through as stored. The view does no
            // arithmetic, rounding or defaulting on them, so a null or a zero in the column
            // reaches the other side unchanged.
            builder.Append("asZonasReparto_Cantidad, T1.PedidosVentaLineasZonasReparto_Bultos, T1.[Pedid");
            builder.Append("osVentaLineasZonasReparto.Precio_neto], T1.[PedidosVentaLineasZonasReparto.");
            builder.Append("Fk_centro], T1.PedidosVentaLineasZonasReparto_DescCentro, T1.[PedidosVentaL");
            builder.Append("ineasZonasReparto.Su_referencia], T1.PedidosVentaLineasZonasReparto_Represen");
            // The parenthesis after Representante1 closes the constructor with 30 arguments, fed
            // by the 30 aliased columns of the inner SELECT that opens here. Adding a column means
            // adding it in both places, at the type's property position. The same change is needed
            // in the view for Entities.PedidosVentaLineasZonasRepartos further down, which repeats
            // this list.
            builder.Append("tante1)\r\n    FROM (\r\n        SELECT \r\n            T.Id AS PedidosVentaLineasZonas");
            // The inner SELECT only renames each source property to a unique alias. T is the
            // source set and T1 is the renamed row, so the outer constructor never reads T
            // directly.
            builder.Append("Reparto_Id, \r\n            T.IdLin AS PedidosVentaLineasZonasReparto_IdLin");
            builder.Append(", \r\n            T.Serie AS PedidosVentaLineasZonasReparto_Serie, \r\n        ");
            builder.Append("    T.Numero AS PedidosVentaLineasZonasReparto_Numero, \r\n            T.Linea ");
            // Source properties are read by their plain names on T, while the aliases carry the
            // type prefix. A renamed source property therefore changes only the left side of AS.
            // The alias can stay as it is, provided its two uses still agree.
            builder.Append("AS PedidosVentaLineasZonasReparto_Linea, \r\n            T.Fecha_hora AS [Pedido");
            builder.Append("sVentaLineasZonasReparto.Fecha_hora], \r\n            T.DiaPedido AS PedidosVen");
            builder.Append("taLineasZonasReparto_DiaPedido, \r\n            T.Fecha_prevista_entrega AS [Pe");
            builder.Append("didosVentaLineasZonasReparto.Fecha_prevista_entrega], \r\n            T.DiaEntr");
            builder.Append("egaPrevista AS PedidosVentaLineasZonasReparto_DiaEntregaPrevista, \r\n        ");
            builder.Append("    T.Horario_entrega AS [PedidosVentaLineasZonasReparto.Horario_entrega], ");
            builder.Append("\r\n            T.Fecha_entrega_concreta AS [PedidosVentaLineasZonasReparto.Fe");
            builder.Append("cha_entrega_concreta], \r\n            T.Fk_zona_reparto AS [PedidosVentaLine");
            builder.Append("asZonasReparto.Fk_zona_reparto], \r\n            T.Descripcion AS PedidosVenta");
            // Codigo_postal, Municipio and the other text columns pass through as read, without
            // trimming or case changes, so the other side sees exactly the stored text.
            builder.Append("LineasZonasReparto_Descripcion, \r\n            T.Codigo_postal AS [PedidosVenta");
            builder.Append("LineasZonasReparto.Codigo_postal], \r\n            T.Municipio AS PedidosVentaLin");
            builder.Append("easZonasReparto_Municipio, \r\n            T.Codigo_transportista AS [PedidosVe");
            builder.Append("ntaLineasZonasReparto.Codigo_transportista], \r\n            T.NombreTransport");
            builder.Append("ista AS PedidosVentaLineasZonasReparto_NombreTransportista, \r\n            T.Co");
            builder.Append("digo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente], \r\n        ");
            builder.Append("    T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, \r\n        ");
            builder.Append("    T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_parti");
            builder.Append("cular], \r\n            T.Email1 AS PedidosVentaLineasZonasReparto_Email1, ");
            builder.Append("\r\n            T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo],");
            builder.Append(" \r\n            T.NombreArticulo AS PedidosVentaLineasZonasReparto_Nombre");
            builder.Append("Articulo, \r\n            T.Cantidad AS PedidosVentaLineasZonasReparto_Canti");
            builder.Append("dad, \r\n            T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, \r\n  ");
            // The "\r" that ends this append and the "\n" that opens the next form one CRLF.
            // Removing or changing either piece alone leaves a bare CR or LF, so edit the two
            // together.
            builder.Append("          T.Precio_neto AS [PedidosVentaLineasZonasReparto.Precio_neto], \r");
            builder.Append("\n            T.Fk_centro AS [PedidosVentaLineasZonasReparto.Fk_centro], \r\n  ");
            builder.Append("          T.DescCentro AS PedidosVentaLineasZonasReparto_DescCentro, \r\n      ");
            builder.Append("      T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_referencia], \r\n");
            builder.Append("            T.Representante1 AS PedidosVentaLineasZonasReparto_Representan");
            // With no WHERE clause, every entity in Entities.PedidosVentaLineasZonasRepartos maps
            // to one store row, and an empty set yields no rows. The set name here is plural while
            // the constructed type is singular, and the name is split between this append and the
            // next.
            builder.Append("te1, \r\n            True AS _from0\r\n        FROM Entities.PedidosVentaLineasZo");
            builder.Append("nasRepartos AS T\r\n    ) AS T1");
            // The key names the extent this view defines, using the container name
            // SolrelorModelStoreContainer. That prefix differs from the SolrelorModel.Store
            // namespace used in the store type name, and the two are not interchangeable. ToString
            // runs once, after every piece has been appended.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto", builder.ToString());
        }
        #endregion

        #region View for "Entities.PedidosVentaLineasZonasRepartos"
        // Commands
        // SELECT VALUE -- Constructing PedidosVentaLineasZonasRepartos
        //     [SolrelorModel.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasReparto_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLineasZonasReparto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVentaLineasZonasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], T1.PedidosVentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto.Fecha_prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.[PedidosVentaLineasZonasReparto.Horario_entrega], T1.[PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZonasReparto.Fk_zona_reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVentaLineasZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Municipio, T1.[PedidosVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVentaLineasZonasReparto_NombreTransportista, T1.[PedidosVentaLineasZonasReparto.Codigo_cliente], T1.PedidosVentaLineasZonasReparto_NombreCliente, T1.[PedidosVentaLineasZonasReparto.Telefono_particular], T1.PedidosVentaLineasZonasReparto_Email1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.PedidosVentaLineasZonasReparto_NombreArticulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.PedidosVentaLineasZonasReparto_Bultos, T1.[PedidosVentaLineasZonasReparto.Precio_neto], T1.[PedidosVentaLineasZonasReparto.Fk_centro], T1.PedidosVentaLineasZonasReparto_DescCentro, T1.[PedidosVentaLineasZonasReparto.Su_referencia], T1.PedidosVentaLineasZonasReparto_Representante1)
        // FROM (
        //     SELECT 
        //         T.Id AS PedidosVentaLineasZonasReparto_Id, 
        //         T.IdLin AS PedidosVentaLineasZonasReparto_IdLin, 
        //         T.Serie AS PedidosVentaLineasZonasReparto_Serie, 
        //         T.Numero AS PedidosVentaLineasZonasReparto_Numero, 
        //         T.Linea AS PedidosVentaLineasZonasReparto_Linea, 
        //         T.Fecha_hora AS [PedidosVentaLineasZonasReparto.Fecha_hora], 
        //         T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPedido, 
        //         T.Fecha_prevista_entrega AS [PedidosVentaLineasZonasReparto.Fecha_prevista_entrega], 
        //         T.DiaEntregaPrevista AS PedidosVentaLineasZonasReparto_DiaEntregaPrevista, 
        //         T.Horario_entrega AS [PedidosVentaLineasZonasReparto.Horario_entrega], 
        //         T.Fecha_entrega_concreta AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], 
        //         T.Fk_zona_reparto AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], 
        //         T.Descripcion AS PedidosVentaLineasZonasReparto_Descripcion, 
        //         T.Codigo_postal AS [PedidosVentaLineasZonasReparto.Codigo_postal], 
        //         T.Municipio AS PedidosVentaLineasZonasReparto_Municipio, 
        //         T.Codigo_transportista AS [PedidosVentaLineasZonasReparto.Codigo_transportista], 
        //         T.NombreTransportista AS PedidosVentaLineasZonasReparto_NombreTransportista, 
        //         T.Codigo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente], 
        //         T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, 
        //         T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_particular], 
        //         T.Email1 AS PedidosVentaLineasZonasReparto_Email1, 
        //         T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo], 
        //         T.NombreArticulo AS PedidosVentaLineasZonasReparto_NombreArticulo, 
        //         T.Cantidad AS PedidosVentaLineasZonasReparto_Cantidad, 
        //         T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, 
        //         T.Precio_neto AS [PedidosVentaLineasZonasReparto.Precio_neto], 
        //         T.Fk_centro AS [PedidosVentaLineasZonasReparto.Fk_centro], 
        //         T.DescCentro AS PedidosVentaLineasZonasReparto_DescCentro, 
        //         T.Su_referencia AS [PedidosVentaLineasZonasReparto.Su_referencia], 
        //         T.Representante1 AS PedidosVentaLineasZonasReparto_Representante1, 
        //         True AS _from0
        //     FROM SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1351 ()
        {
            // Builds the reverse view, defining Entities.PedidosVentaLineasZonasRepartos over the
            // store set. Its text is 13 characters longer than the store-side view's, and the
            // capacity hint is 13 larger as well. The plural name in the comment adds 1 character.
            // The FROM target adds 18: SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto
            // is 58 characters against 40 for Entities.PedidosVentaLineasZonasRepartos. The
            // constructed type drops ".Store", which removes 6.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(4054);
            // The constructed type has no ".Store" segment, which makes the result a conceptual
            // entity rather than a store row. As in the store-side view, its bracketed name is
            // split between this append and the next.
            builder.Append("\r\n    SELECT VALUE -- Constructing PedidosVentaLineasZonasRepartos\r\n        [Ag");
            builder.Append("rocoopModel.PedidosVentaLineasZonasReparto](T1.PedidosVentaLineasZonasRepart");
            builder.Append("o_Id, T1.PedidosVentaLineasZonasReparto_IdLin, T1.PedidosVentaLineasZonasRep");
            builder.Append("arto_Serie, T1.PedidosVentaLineasZonasReparto_Numero, T1.PedidosVentaLineasZ");
            // This argument list repeats the store-side view's list in the same order and with the
            // same aliases. Keeping the two in step lets a column change be applied to both views
            // the same way.
            builder.Append("onasReparto_Linea, T1.[PedidosVentaLineasZonasReparto.Fecha_hora], T1.Pedidos");
            builder.Append("VentaLineasZonasReparto_DiaPedido, T1.[PedidosVentaLineasZonasReparto.Fecha_");
            builder.Append("prevista_entrega], T1.PedidosVentaLineasZonasReparto_DiaEntregaPrevista, T1.");
            builder.Append("[PedidosVentaLineasZonasReparto.Horario_entrega], T1.[PedidosVentaLineasZona");
            // Fk_zona_reparto, Codigo_cliente, Fk_articulo and Fk_centro are copied as plain
            // scalar values. No navigation or join is built here, so the entity sees them only as
            // fields.
            builder.Append("sReparto.Fecha_entrega_concreta], T1.[PedidosVentaLineasZonasReparto.Fk_zona_");
            builder.Append("reparto], T1.PedidosVentaLineasZonasReparto_Descripcion, T1.[PedidosVentaLin");
            builder.Append("easZonasReparto.Codigo_postal], T1.PedidosVentaLineasZonasReparto_Municipio,");
            builder.Append(" T1.[PedidosVentaLineasZonasReparto.Codigo_transportista], T1.PedidosVentaLin");
            builder.Append("easZonasReparto_NombreTransportista, T1.[PedidosVentaLineasZonasReparto.Codig");
            builder.Append("o_cliente], T1.PedidosVentaLineasZonasReparto_NombreCliente, T1.[PedidosVent");
            builder.Append("aLineasZonasReparto.Telefono_particular], T1.PedidosVentaLineasZonasReparto_E");
            builder.Append("mail1, T1.[PedidosVentaLineasZonasReparto.Fk_articulo], T1.PedidosVentaLineas");
            builder.Append("ZonasReparto_NombreArticulo, T1.PedidosVentaLineasZonasReparto_Cantidad, T1.P");
            builder.Append("edidosVentaLineasZonasReparto_Bultos, T1.[PedidosVentaLineasZonasReparto.Prec");
            builder.Append("io_neto], T1.[PedidosVentaLineasZonasReparto.Fk_centro], T1.PedidosVentaLinea");
            builder.Append("sZonasReparto_DescCentro, T1.[PedidosVentaLineasZonasReparto.Su_referencia], ");
            // Representante1 is the 30th and last constructor argument. FROM then opens the inner
            // query that supplies those 30 columns.
            builder.Append("T1.PedidosVentaLineasZonasReparto_Representante1)\r\n    FROM (\r\n        SELECT");
            builder.Append(" \r\n            T.Id AS PedidosVentaLineasZonasReparto_Id, \r\n            T.Id");
            builder.Append("Lin AS PedidosVentaLineasZonasReparto_IdLin, \r\n            T.Serie AS Pedidos");
            builder.Append("VentaLineasZonasReparto_Serie, \r\n            T.Numero AS PedidosVentaLineasZ");
            builder.Append("onasReparto_Numero, \r\n            T.Linea AS PedidosVentaLineasZonasReparto_");
            // Each alias is defined once in this inner SELECT and referenced once in the
            // constructor. A duplicate alias would make the row type ambiguous, and a misspelling
            // would leave the constructor naming a column T1 does not have.
            builder.Append("Linea, \r\n            T.Fecha_hora AS [PedidosVentaLineasZonasReparto.Fecha_hora");
            builder.Append("], \r\n            T.DiaPedido AS PedidosVentaLineasZonasReparto_DiaPedido, \r\n ");
            builder.Append("           T.Fecha_prevista_entrega AS [PedidosVentaLineasZonasReparto.Fecha");
            builder.Append("_prevista_entrega], \r\n            T.DiaEntregaPrevista AS PedidosVentaLineas");
            builder.Append("ZonasReparto_DiaEntregaPrevista, \r\n            T.Horario_entrega AS [PedidosVen");
            builder.Append("taLineasZonasReparto.Horario_entrega], \r\n            T.Fecha_entrega_concret");
            builder.Append("a AS [PedidosVentaLineasZonasReparto.Fecha_entrega_concreta], \r\n            T.Fk_zon");
            builder.Append("a_reparto AS [PedidosVentaLineasZonasReparto.Fk_zona_reparto], \r\n            T.D");
            builder.Append("escripcion AS PedidosVentaLineasZonasReparto_Descripcion, \r\n            T.Codigo_");
            builder.Append("postal AS [PedidosVentaLineasZonasReparto.Codigo_postal], \r\n            T.Munic");
            builder.Append("ipio AS PedidosVentaLineasZonasReparto_Municipio, \r\n            T.Codigo_transpor");
            builder.Append("tista AS [PedidosVentaLineasZonasReparto.Codigo_transportista], \r\n            T.Nom");
            builder.Append("breTransportista AS PedidosVentaLineasZonasReparto_NombreTransportista, \r\n     ");
            builder.Append("       T.Codigo_cliente AS [PedidosVentaLineasZonasReparto.Codigo_cliente], \r\n");
            builder.Append("            T.NombreCliente AS PedidosVentaLineasZonasReparto_NombreCliente, \r");
            builder.Append("\n            T.Telefono_particular AS [PedidosVentaLineasZonasReparto.Telefono_p");
            builder.Append("articular], \r\n            T.Email1 AS PedidosVentaLineasZonasReparto_Email1, \r");
            builder.Append("\n            T.Fk_articulo AS [PedidosVentaLineasZonasReparto.Fk_articulo], \r\n  ");
            builder.Append("          T.NombreArticulo AS PedidosVentaLineasZonasReparto_NombreArticulo,");
            builder.Append(" \r\n            T.Cantidad AS PedidosVentaLineasZonasReparto_Cantidad, \r\n       ");
            builder.Append("     T.Bultos AS PedidosVentaLineasZonasReparto_Bultos, \r\n            T.Prec");
            // Inside the inner SELECT, the position of Precio_neto, Fk_centro and DescCentro only
            // fixes the column order of T1, because the constructor picks columns by alias. Their
            // position in the constructor is what decides which property each one fills.
            builder.Append("io_neto AS [PedidosVentaLineasZonasReparto.Precio_neto], \r\n            T.Fk_cen");
            builder.Append("tro AS [PedidosVentaLineasZonasReparto.Fk_centro], \r\n            T.DescCentro A");
            builder.Append("S PedidosVentaLineasZonasReparto_DescCentro, \r\n            T.Su_referencia AS ");
            builder.Append("[PedidosVentaLineasZonasReparto.Su_referencia], \r\n            T.Representante1 ");
            builder.Append("AS PedidosVentaLineasZonasReparto_Representante1, \r\n            True AS _from0");
            // Reading from the store set makes this the view used when entities are loaded. With
            // no filter, each row of SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto
            // becomes exactly one entity, and a duplicate key in the store would surface as a
            // duplicate entity key.
            builder.Append("\r\n        FROM SolrelorModelStoreContainer.PedidosVentaLineasZonasReparto AS");
            // The derived table needs the alias T1, because the constructor above reaches every
            // column through it.
            builder.Append(" T\r\n    ) AS T1");
            // The key is the conceptual set name Entities.PedidosVentaLineasZonasRepartos. The
            // store-side view reads from this same name, so the two views of this table each name
            // the other's extent.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.PedidosVentaLineasZonasRepartos", builder.ToString());
        }
        #endregion

        #region View for "SolrelorModel.Store.V_CierresCaja"
        // Commands
        // SELECT VALUE -- Constructing V_CierresCaja
        //     [SolrelorModel.Store.V_CierresCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_CierresCaja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_CierresCaja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_CierresCaja.Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_modificacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacion], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaja.Importe_abonos_efectivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_efectivo], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modificado_importe_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresCaja.Importe_salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Importe_tickets], T1.[V_CierresCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Importe_total_ventas], T1.[V_CierresCaja.Importe_ventas_efectivo], T1.[V_CierresCaja.Importe_ventas_no_efectivo])
        // FROM (
        //     SELECT 
        //         T.Id AS [V_CierresCaja.Id], 
        //         T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia], 
        //         T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], 
        //         T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caja], 
        //         T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], 
        //         T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], 
        //         T.Terminal AS [V_CierresCaja.Terminal], 
        //         T.Usuario_modifica AS [V_CierresCaja.Usuario_modifica], 
        //         T.Fecha_modificacion AS [V_CierresCaja.Fecha_modificacion], 
        //         T.Fk_centro AS [V_CierresCaja.Fk_centro], 
        //         T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_contabilizacion], 
        //         T.Usuario_Contabilizacion AS [V_CierresCaja.Usuario_Contabilizacion], 
        //         T.Importe_inicial AS [V_CierresCaja.Importe_inicial], 
        //         T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_tickets_efectivo], 
        //         T.Importe_entradas_efectivo AS [V_CierresCaja.Importe_entradas_efectivo], 
        //         T.Importe_abonos_efectivo AS [V_CierresCaja.Importe_abonos_efectivo], 
        //         T.Importe_final_caja AS [V_CierresCaja.Importe_final_caja], 
        //         T.Importe_total_efectivo AS [V_CierresCaja.Importe_total_efectivo], 
        //         T.Importe_diferencia_esperado_efectivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], 
        //         T.Modificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], 
        //         T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja], 
        //         T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas_mov_caja], 
        //         T.Num_albaranes AS [V_CierresCaja.Num_albaranes], 
        //         T.Num_tickets AS [V_CierresCaja.Num_tickets], 
        //         T.Importe_albaranes AS [V_CierresCaja.Importe_albaranes], 
        //         T.Importe_tickets AS [V_CierresCaja.Importe_tickets], 
        //         T.Importe_tickets_no_efectivo AS [V_CierresCaja.Importe_tickets_no_efectivo], 
        //         T.Importe_total_ventas AS [V_CierresCaja.Importe_total_ventas], 
        //         T.Importe_ventas_efectivo AS [V_CierresCaja.Importe_ventas_efectivo], 
        //         T.Importe_ventas_no_efectivo AS [V_CierresCaja.Importe_ventas_no_efectivo], 
        //         True AS _from0
        //     FROM Entities.V_CierresCaja AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1352 ()
        {
            // Builds the view for the store set SolrelorModelStoreContainer.V_CierresCaja over the
            // conceptual set Entities.V_CierresCaja. Unlike the previous pair, the set name is the
            // same on both sides, with no singular or plural change. Every alias takes the
            // bracketed dotted form [V_CierresCaja.Name].
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3688);
            // The CRLF right after the "--" comment is required so that
            // [SolrelorModel.Store.V_CierresCaja] is not swallowed by the comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CierresCaja\r\n        [SolrelorModel.Store.V");
            // The store type's constructor takes 30 arguments, from Id to
            // Importe_ventas_no_efectivo. Their order must follow that type's property order,
            // since matching is by position.
            builder.Append("_CierresCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V");
            builder.Append("_CierresCaja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_Ci");
            builder.Append("erresCaja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_Cierre");
            builder.Append("sCaja.Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_");
            builder.Append("modificacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_cont");
            builder.Append("abilizacion], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Imp");
            // The Importe_ columns are copied one by one. Totals such as Importe_total_efectivo or
            // Importe_diferencia_esperado_efectivo come from their own columns and are not
            // recomputed from the parts, so this view does not check that they add up.
            builder.Append("orte_inicial], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[V_CierresCaja.I");
            builder.Append("mporte_entradas_efectivo], T1.[V_CierresCaja.Importe_abonos_efectivo], T1.[V_Ci");
            builder.Append("erresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_efectivo], T1.[V");
            builder.Append("_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modificado");
            builder.Append("_importe_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresC");
            // Num_albaranes and Num_tickets are counts kept as stored, so a null stays null rather
            // than becoming 0.
            builder.Append("aja.Importe_salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCa");
            builder.Append("ja.Num_tickets], T1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Import");
            builder.Append("e_tickets], T1.[V_CierresCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Im");
            builder.Append("porte_total_ventas], T1.[V_CierresCaja.Importe_ventas_efectivo], T1.[V_CierresC");
            // "T.Id " here and the "AS" that opens the next append form one column definition. The
            // trailing space in this piece is what keeps the name and the keyword apart.
            builder.Append("aja.Importe_ventas_no_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id ");
            builder.Append("AS [V_CierresCaja.Id], \r\n            T.Usuario_inicia AS [V_CierresCaja.Usu");
            builder.Append("ario_inicia], \r\n            T.Usuario_cierra AS [V_CierresCaja.Usuario_cierr");
            builder.Append("a], \r\n            T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caj");
            // The "\r" that closes this append pairs with the "\n" that opens the next one.
            // Together they make one CRLF, so edit them together.
            builder.Append("a], \r\n            T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], \r");
            builder.Append("\n            T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], \r\n        ");
            builder.Append("    T.Terminal AS [V_CierresCaja.Terminal], \r\n            T.Usuario_modifica ");
            builder.Append("AS [V_CierresCaja.Usuario_modifica], \r\n            T.Fecha_modificacion AS [");
            builder.Append("V_CierresCaja.Fecha_modificacion], \r\n            T.Fk_centro AS [V_CierresCaja.");
            builder.Append("Fk_centro], \r\n            T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha");
            builder.Append("_hora_contabilizacion], \r\n            T.Usuario_Contabilizacion AS [V_CierresCa");
            builder.Append("ja.Usuario_Contabilizacion], \r\n            T.Importe_inicial AS [V_CierresCaja.Im");
            builder.Append("porte_inicial], \r\n            T.Importe_tickets_efectivo AS [V_CierresCaja.Impor");
            builder.Append("te_tickets_efectivo], \r\n            T.Importe_entradas_efectivo AS [V_CierresC");
            builder.Append("aja.Importe_entradas_efectivo], \r\n            T.Importe_abonos_efectivo AS [V_Cie");
            builder.Append("rresCaja.Importe_abonos_efectivo], \r\n            T.Importe_final_caja AS [V_Cie");
            builder.Append("rresCaja.Importe_final_caja], \r\n            T.Importe_total_efectivo AS [V_Cierre");
            builder.Append("sCaja.Importe_total_efectivo], \r\n            T.Importe_diferencia_esperado_efect");
            // The inner SELECT lists the same 30 names in the same order as the constructor. Even
            // so, it is the aliases, not this order, that tie each column to its argument.
            builder.Append("ivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], \r\n            T.Modi");
            builder.Append("ficado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], \r\n       ");
            builder.Append("     T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja]");
            builder.Append(", \r\n            T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas_m");
            builder.Append("ov_caja], \r\n            T.Num_albaranes AS [V_CierresCaja.Num_albaranes], \r");
            builder.Append("\n            T.Num_tickets AS [V_CierresCaja.Num_tickets], \r\n            T.Import");
            builder.Append("e_albaranes AS [V_CierresCaja.Importe_albaranes], \r\n            T.Importe_tickets");
            builder.Append(" AS [V_CierresCaja.Importe_tickets], \r\n            T.Importe_tickets_no_efectivo");
            builder.Append(" AS [V_CierresCaja.Importe_tickets_no_efectivo], \r\n            T.Importe_total_v");
            builder.Append("entas AS [V_CierresCaja.Importe_total_ventas], \r\n            T.Importe_venta");
            builder.Append("s_efectivo AS [V_CierresCaja.Importe_ventas_efectivo], \r\n            T.Importe_ven");
            // Importe_ventas_no_efectivo is the last column that feeds the constructor; the next
            // append closes the inner SELECT.
            builder.Append("tas_no_efectivo AS [V_CierresCaja.Importe_ventas_no_efectivo], \r\n            True AS");
            // The source is the conceptual set Entities.V_CierresCaja with no filter. Each entity
            // therefore yields one store row, and an empty set yields none.
            builder.Append(" _from0\r\n        FROM Entities.V_CierresCaja AS T\r\n    ) AS T1");
            // The key uses the store container's name for this set, while the constructor above
            // uses the SolrelorModel.Store namespace. The two prefixes are not interchangeable.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_CierresCaja", builder.ToString());
        }
        #endregion

        #region View for "Entities.V_CierresCaja"
        // Commands
        // SELECT VALUE -- Constructing V_CierresCaja
        //     [SolrelorModel.V_CierresCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_CierresCaja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_CierresCaja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_CierresCaja.Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_modificacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabilizacion], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_inicial], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[V_CierresCaja.Importe_entradas_efectivo], T1.[V_CierresCaja.Importe_abonos_efectivo], T1.[V_CierresCaja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_efectivo], T1.[V_CierresCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modificado_importe_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresCaja.Importe_salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCaja.Num_tickets], T1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Importe_tickets], T1.[V_CierresCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Importe_total_ventas], T1.[V_CierresCaja.Importe_ventas_efectivo], T1.[V_CierresCaja.Importe_ventas_no_efectivo])
        // FROM (
        //     SELECT 
        //         T.Id AS [V_CierresCaja.Id], 
        //         T.Usuario_inicia AS [V_CierresCaja.Usuario_inicia], 
        //         T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], 
        //         T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caja], 
        //         T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], 
        //         T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], 
        //         T.Terminal AS [V_CierresCaja.Terminal], 
        //         T.Usuario_modifica AS [V_CierresCaja.Usuario_modifica], 
        //         T.Fecha_modificacion AS [V_CierresCaja.Fecha_modificacion], 
        //         T.Fk_centro AS [V_CierresCaja.Fk_centro], 
        //         T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_contabilizacion], 
        //         T.Usuario_Contabilizacion AS [V_CierresCaja.Usuario_Contabilizacion], 
        //         T.Importe_inicial AS [V_CierresCaja.Importe_inicial], 
        //         T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_tickets_efectivo], 
        //         T.Importe_entradas_efectivo AS [V_CierresCaja.Importe_entradas_efectivo], 
        //         T.Importe_abonos_efectivo AS [V_CierresCaja.Importe_abonos_efectivo], 
        //         T.Importe_final_caja AS [V_CierresCaja.Importe_final_caja], 
        //         T.Importe_total_efectivo AS [V_CierresCaja.Importe_total_efectivo], 
        //         T.Importe_diferencia_esperado_efectivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], 
        //         T.Modificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], 
        //         T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caja], 
        //         T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas_mov_caja], 
        //         T.Num_albaranes AS [V_CierresCaja.Num_albaranes], 
        //         T.Num_tickets AS [V_CierresCaja.Num_tickets], 
        //         T.Importe_albaranes AS [V_CierresCaja.Importe_albaranes], 
        //         T.Importe_tickets AS [V_CierresCaja.Importe_tickets], 
        //         T.Importe_tickets_no_efectivo AS [V_CierresCaja.Importe_tickets_no_efectivo], 
        //         T.Importe_total_ventas AS [V_CierresCaja.Importe_total_ventas], 
        //         T.Importe_ventas_efectivo AS [V_CierresCaja.Importe_ventas_efectivo], 
        //         T.Importe_ventas_no_efectivo AS [V_CierresCaja.Importe_ventas_no_efectivo], 
        //         True AS _from0
        //     FROM SolrelorModelStoreContainer.V_CierresCaja AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1353 ()
        {
            // Builds the reverse view, defining Entities.V_CierresCaja over
            // SolrelorModelStoreContainer.V_CierresCaja. Compared with the store-side view, the
            // type name loses 6 characters (".Store"). The FROM target gains 19 characters, 41
            // against 22. That makes this text 13 characters longer, the same as the gap between
            // the capacity hints 3701 and 3688.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3701);
            // The CRLF after "--" ends the Entity SQL comment. Without it, the constructor for
            // SolrelorModel.V_CierresCaja would be commented out.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_CierresCaja\r\n        [SolrelorModel.V_Cier");
            // The arguments and aliases repeat the store-side view exactly. Because matching is by
            // position, SolrelorModel.V_CierresCaja must have the same 30 properties, in the same
            // order, as the store type for both views to line up.
            builder.Append("resCaja](T1.[V_CierresCaja.Id], T1.[V_CierresCaja.Usuario_inicia], T1.[V_Cier");
            builder.Append("resCaja.Usuario_cierra], T1.[V_CierresCaja.Fecha_apertura_caja], T1.[V_Cierres");
            builder.Append("Caja.Fecha_cierre_caja], T1.[V_CierresCaja.Fecha_operacion], T1.[V_CierresCaja.");
            builder.Append("Terminal], T1.[V_CierresCaja.Usuario_modifica], T1.[V_CierresCaja.Fecha_modifi");
            builder.Append("cacion], T1.[V_CierresCaja.Fk_centro], T1.[V_CierresCaja.Fecha_hora_contabiliz");
            builder.Append("acion], T1.[V_CierresCaja.Usuario_Contabilizacion], T1.[V_CierresCaja.Importe_i");
            builder.Append("nicial], T1.[V_CierresCaja.Importe_tickets_efectivo], T1.[V_CierresCaja.Importe");
            builder.Append("_entradas_efectivo], T1.[V_CierresCaja.Importe_abonos_efectivo], T1.[V_CierresC");
            builder.Append("aja.Importe_final_caja], T1.[V_CierresCaja.Importe_total_efectivo], T1.[V_Cierr");
            // Modificado_importe_inicial sits between the cash totals and the cash-movement
            // columns. Its position, like every other, decides which property of
            // SolrelorModel.V_CierresCaja it fills.
            builder.Append("esCaja.Importe_diferencia_esperado_efectivo], T1.[V_CierresCaja.Modificado_impor");
            builder.Append("te_inicial], T1.[V_CierresCaja.Importe_entradas_mov_caja], T1.[V_CierresCaja.Imp");
            builder.Append("orte_salidas_mov_caja], T1.[V_CierresCaja.Num_albaranes], T1.[V_CierresCaja.Num");
            builder.Append("_tickets], T1.[V_CierresCaja.Importe_albaranes], T1.[V_CierresCaja.Importe_tick");
            builder.Append("ets], T1.[V_CierresCaja.Importe_tickets_no_efectivo], T1.[V_CierresCaja.Importe_");
            builder.Append("total_ventas], T1.[V_CierresCaja.Importe_ventas_efectivo], T1.[V_CierresCaja.Im");
            // The constructor closes after Importe_ventas_no_efectivo and the inner query opens.
            // "T.Id AS " continues directly into the bracketed alias at the start of the next
            // append.
            builder.Append("porte_ventas_no_efectivo])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS ");
            builder.Append("[V_CierresCaja.Id], \r\n            T.Usuario_inicia AS [V_CierresCaja.Usuario_");
            builder.Append("inicia], \r\n            T.Usuario_cierra AS [V_CierresCaja.Usuario_cierra], ");
            builder.Append("\r\n            T.Fecha_apertura_caja AS [V_CierresCaja.Fecha_apertura_caja], \r");
            builder.Append("\n            T.Fecha_cierre_caja AS [V_CierresCaja.Fecha_cierre_caja], \r\n      ");
            builder.Append("      T.Fecha_operacion AS [V_CierresCaja.Fecha_operacion], \r\n            T.Te");
            builder.Append("rminal AS [V_CierresCaja.Terminal], \r\n            T.Usuario_modifica AS [V_Cie");
            builder.Append("rresCaja.Usuario_modifica], \r\n            T.Fecha_modificacion AS [V_CierresCa");
            builder.Append("ja.Fecha_modificacion], \r\n            T.Fk_centro AS [V_CierresCaja.Fk_centro],");
            // Fecha_hora_contabilizacion and Usuario_Contabilizacion are copied as stored. The
            // capital C in the second name appears on both sides of AS and in the constructor, and
            // is kept exactly as written.
            builder.Append(" \r\n            T.Fecha_hora_contabilizacion AS [V_CierresCaja.Fecha_hora_conta");
            builder.Append("bilizacion], \r\n            T.Usuario_Contabilizacion AS [V_CierresCaja.Usuario");
            builder.Append("_Contabilizacion], \r\n            T.Importe_inicial AS [V_CierresCaja.Importe_");
            builder.Append("inicial], \r\n            T.Importe_tickets_efectivo AS [V_CierresCaja.Importe_");
            builder.Append("tickets_efectivo], \r\n            T.Importe_entradas_efectivo AS [V_CierresCa");
            builder.Append("ja.Importe_entradas_efectivo], \r\n            T.Importe_abonos_efectivo AS [V_Ci");
            builder.Append("erresCaja.Importe_abonos_efectivo], \r\n            T.Importe_final_caja AS [V_Ci");
            builder.Append("erresCaja.Importe_final_caja], \r\n            T.Importe_total_efectivo AS [V_Cie");
            builder.Append("rresCaja.Importe_total_efectivo], \r\n            T.Importe_diferencia_esperado_efe");
            builder.Append("ctivo AS [V_CierresCaja.Importe_diferencia_esperado_efectivo], \r\n            T.M");
            builder.Append("odificado_importe_inicial AS [V_CierresCaja.Modificado_importe_inicial], \r\n     ");
            builder.Append("       T.Importe_entradas_mov_caja AS [V_CierresCaja.Importe_entradas_mov_caj");
            builder.Append("a], \r\n            T.Importe_salidas_mov_caja AS [V_CierresCaja.Importe_salidas");
            // The "\r" ending this append and the "\n" opening the next form one CRLF, so edit
            // them together.
            builder.Append("_mov_caja], \r\n            T.Num_albaranes AS [V_CierresCaja.Num_albaranes], \r");
            builder.Append("\n            T.Num_tickets AS [V_CierresCaja.Num_tickets], \r\n            T.Import");
            builder.Append("e_albaranes AS [V_CierresCaja.Importe_albaranes], \r\n            T.Importe_tickets");
            builder.Append(" AS [V_CierresCaja.Importe_tickets], \r\n            T.Importe_tickets_no_efectivo");
            builder.Append(" AS [V_CierresCaja.Importe_tickets_no_efectivo], \r\n            T.Importe_total_v");
            builder.Append("entas AS [V_CierresCaja.Importe_total_ventas], \r\n            T.Importe_venta");
            builder.Append("s_efectivo AS [V_CierresCaja.Importe_ventas_efectivo], \r\n            T.Importe_ven");
            builder.Append("tas_no_efectivo AS [V_CierresCaja.Importe_ventas_no_efectivo], \r\n            True AS");
            // The FROM reads the store container set with no WHERE clause. Every store row becomes
            // one SolrelorModel.V_CierresCaja entity, and an empty store set gives an empty entity
            // set.
            builder.Append(" _from0\r\n        FROM SolrelorModelStoreContainer.V_CierresCaja AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_CierresCaja. That is the FROM target of the
            // store-side view, which closes the pair.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.V_CierresCaja", builder.ToString());
        }
        #endregion

        #region View for "SolrelorModel.Store.WooEstadoPedidos"
        // Commands
        // SELECT VALUE -- Constructing WooEstadoPedidos
        //     [SolrelorModel.Store.WooEstadoPedidos](T1.WooEstadoPedidos_NumeroPedidoWoo, T1.WooEstadoPedidos_Estado)
        // FROM (
        //     SELECT 
        //         T.NumeroPedidoWoo AS WooEstadoPedidos_NumeroPedidoWoo, 
        //         T.Estado AS WooEstadoPedidos_Estado, 
        //         True AS _from0
        //     FROM Entities.WooEstadoPedidos AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1354 ()
        {
            // Defines the store set SolrelorModelStoreContainer.WooEstadoPedidos over
            // Entities.WooEstadoPedidos. Every operand of + is a string literal, so the whole
            // query is one constant string and needs no StringBuilder. The constructor takes
            // NumeroPedidoWoo then Estado, in the store type's property order, and the aliases use
            // the plural prefix WooEstadoPedidos_. With no filter, each entity in the set gives
            // one store row.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [SolrelorModel.Store.WooEs" +
                    "tadoPedidos](T1.WooEstadoPedidos_NumeroPedidoWoo, T1.WooEstadoPedidos_Estado)\r\n " +
                    "   FROM (\r\n        SELECT \r\n            T.NumeroPedidoWoo AS WooEstadoPedidos_Nume" +
                    "roPedidoWoo, \r\n            T.Estado AS WooEstadoPedidos_Estado, \r\n            True" +
                    " AS _from0\r\n        FROM Entities.WooEstadoPedidos AS T\r\n    ) AS T1");
        }
        #endregion

        #region View for "Entities.WooEstadoPedidos"
        // Commands
        // SELECT VALUE -- Constructing WooEstadoPedidos
        //     [SolrelorModel.WooEstadoPedido](T1.WooEstadoPedido_NumeroPedidoWoo, T1.WooEstadoPedido_Estado)
        // FROM (
        //     SELECT 
        //         T.NumeroPedidoWoo AS WooEstadoPedido_NumeroPedidoWoo, 
        //         T.Estado AS WooEstadoPedido_Estado, 
        //         True AS _from0
        //     FROM SolrelorModelStoreContainer.WooEstadoPedidos AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1355 ()
        {
            // The conceptual type is the singular WooEstadoPedido, while the set holding it, named
            // in the key and in the "--" comment, is the plural WooEstadoPedidos. The constructor
            // must name the type and the key must name the set, so the two spellings cannot be
            // swapped. The aliases use the singular prefix, unlike the store-side view, and need
            // only agree within this query. With no filter, each store row of
            // SolrelorModelStoreContainer.WooEstadoPedidos becomes one entity.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("Entities.WooEstadoPedidos", "\r\n    SELECT VALUE -- Constructing WooEstadoPedidos\r\n        [SolrelorModel.WooEstadoP" +
                    "edido](T1.WooEstadoPedido_NumeroPedidoWoo, T1.WooEstadoPedido_Estado)\r\n    FROM (" +
                    "\r\n        SELECT \r\n            T.NumeroPedidoWoo AS WooEstadoPedido_NumeroPedidoWo" +
                    "o, \r\n            T.Estado AS WooEstadoPedido_Estado, \r\n            True AS _from0" +
                    "\r\n        FROM SolrelorModelStoreContainer.WooEstadoPedidos AS T\r\n    ) AS T1");
        }
        #endregion

        #region View for "SolrelorModel.Store.V_Contactos"
        // Commands
        // SELECT VALUE -- Constructing V_Contactos
        //     [SolrelorModel.Store.V_Contactos](T1.[V_Contactos.Id], T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos.ContactoNombreCompleto], T1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.ContactoEmail2], T1.[V_Contactos.ContactoTelefono_movil], T1.[V_Contactos.ContactoTelefono_particular], T1.[V_Contactos.ContactoTelefono_profesional], T1.[V_Contactos.ContactoDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Contactos.Cargos], T1.[V_Contactos.Desc_cargos], T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto], T1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_particular], T1.[V_Contactos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Contactos.NombresGruposPersona], T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fis_municipio], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_provincia], T1.[V_Contactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal])
        // FROM (
        //     SELECT 
        //         T.Id AS [V_Contactos.Id], 
        //         T.Codigo_contacto AS [V_Contactos.Codigo_contacto], 
        //         T.ContactoNombreCompleto AS [V_Contactos.ContactoNombreCompleto], 
        //         T.ContactoEmail1 AS [V_Contactos.ContactoEmail1], 
        //         T.ContactoEmail2 AS [V_Contactos.ContactoEmail2], 
        //         T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_movil], 
        //         T.ContactoTelefono_particular AS [V_Contactos.ContactoTelefono_particular], 
        //         T.ContactoTelefono_profesional AS [V_Contactos.ContactoTelefono_profesional], 
        //         T.ContactoDireccion AS [V_Contactos.ContactoDireccion], 
        //         T.ContactoNotas AS [V_Contactos.ContactoNotas], 
        //         T.Cargos AS [V_Contactos.Cargos], 
        //         T.Desc_cargos AS [V_Contactos.Desc_cargos], 
        //         T.Fk_persona AS [V_Contactos.Fk_persona], 
        //         T.NombreCompleto AS [V_Contactos.NombreCompleto], 
        //         T.Email1 AS [V_Contactos.Email1], 
        //         T.Email2 AS [V_Contactos.Email2], 
        //         T.Telefono_particular AS [V_Contactos.Telefono_particular], 
        //         T.Telefono_trabajo AS [V_Contactos.Telefono_trabajo], 
        //         T.GruposPersona AS [V_Contactos.GruposPersona], 
        //         T.NombresGruposPersona AS [V_Contactos.NombresGruposPersona], 
        //         T.Identificacion AS [V_Contactos.Identificacion], 
        //         T.Fis_municipio AS [V_Contactos.Fis_municipio], 
        //         T.Fis_comarca AS [V_Contactos.Fis_comarca], 
        //         T.Fis_provincia AS [V_Contactos.Fis_provincia], 
        //         T.Web AS [V_Contactos.Web], 
        //         T.Notas AS [V_Contactos.Notas], 
        //         T.Fis_codigo_postal AS [V_Contactos.Fis_codigo_postal], 
        //         True AS _from0
        //     FROM Entities.V_Contactos AS T
        // ) AS T1
        private global::System.Collections.Generic.KeyValuePair<string, string> GetView1356 ()
        {
            // Defines the store set SolrelorModelStoreContainer.V_Contactos over
            // Entities.V_Contactos. It has the same shape as the V_CierresCaja store view, with
            // bracketed dotted aliases, here for 27 columns from Id to Fis_codigo_postal.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(2797);
            // The CRLF after "--" keeps the constructor for SolrelorModel.Store.V_Contactos out of
            // the Entity SQL comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_Contactos\r\n        [SolrelorModel.Store.V_Co");
            // The Contacto-prefixed columns, such as ContactoEmail1 and ContactoTelefono_movil,
            // are separate properties from the unprefixed ones, such as Email1 and
            // Telefono_particular. Each keeps its own position, so moving one past the other would
            // fill the wrong property.
            builder.Append("ntactos](T1.[V_Contactos.Id], T1.[V_Contactos.Codigo_contacto], T1.[V_Contactos");
            builder.Append(".ContactoNombreCompleto], T1.[V_Contactos.ContactoEmail1], T1.[V_Contactos.Contac");
            builder.Append("toEmail2], T1.[V_Contactos.ContactoTelefono_movil], T1.[V_Contactos.ContactoTelef");
            builder.Append("ono_particular], T1.[V_Contactos.ContactoTelefono_profesional], T1.[V_Contactos.Co");
            // Cargos and Desc_cargos, like GruposPersona and NombresGruposPersona, come through as
            // single scalar columns; the view neither splits nor joins them.
            builder.Append("ntactoDireccion], T1.[V_Contactos.ContactoNotas], T1.[V_Contactos.Cargos], T1.[V_Co");
            builder.Append("ntactos.Desc_cargos], T1.[V_Contactos.Fk_persona], T1.[V_Contactos.NombreCompleto]");
            builder.Append(", T1.[V_Contactos.Email1], T1.[V_Contactos.Email2], T1.[V_Contactos.Telefono_parti");
            builder.Append("cular], T1.[V_Contactos.Telefono_trabajo], T1.[V_Contactos.GruposPersona], T1.[V_Co");
            builder.Append("ntactos.NombresGruposPersona], T1.[V_Contactos.Identificacion], T1.[V_Contactos.Fi");
            builder.Append("s_municipio], T1.[V_Contactos.Fis_comarca], T1.[V_Contactos.Fis_provincia], T1.[V_C");
            // The FROM keyword is split, with "FRO" here and "M" at the start of the next append.
            // The two pieces must join unchanged, or the inner query loses its keyword.
            builder.Append("ontactos.Web], T1.[V_Contactos.Notas], T1.[V_Contactos.Fis_codigo_postal])\r\n    FRO");
            builder.Append("M (\r\n        SELECT \r\n            T.Id AS [V_Contactos.Id], \r\n            T.Co");
            builder.Append("digo_contacto AS [V_Contactos.Codigo_contacto], \r\n            T.ContactoNombreCompl");
            builder.Append("eto AS [V_Contactos.ContactoNombreCompleto], \r\n            T.ContactoEmail1 AS [");
            builder.Append("V_Contactos.ContactoEmail1], \r\n            T.ContactoEmail2 AS [V_Contactos.Contacto");
            builder.Append("Email2], \r\n            T.ContactoTelefono_movil AS [V_Contactos.ContactoTelefono_");
            builder.Append("movil], \r\n            T.ContactoTelefono_particular AS [V_Contactos.ContactoTelef");
            builder.Append("ono_particular], \r\n            T.ContactoTelefono_profesional AS [V_Contactos.Contac");
            builder.Append("toTelefono_profesional], \r\n            T.ContactoDireccion AS [V_Contactos.Contacto");
            builder.Append("Direccion], \r\n            T.ContactoNotas AS [V_Contactos.ContactoNotas], \r\n       ");
            builder.Append("     T.Cargos AS [V_Contactos.Cargos], \r\n            T.Desc_cargos AS [V_Contactos");
            // Fk_persona follows Desc_cargos and precedes NombreCompleto in both lists. Only its
            // place in the constructor decides which property it fills.
            builder.Append(".Desc_cargos], \r\n            T.Fk_persona AS [V_Contactos.Fk_persona], \r\n            T");
            builder.Append(".NombreCompleto AS [V_Contactos.NombreCompleto], \r\n            T.Email1 AS [V_Contactos.");
            builder.Append("Email1], \r\n            T.Email2 AS [V_Contactos.Email2], \r\n            T.Telefono_parti");
            builder.Append("cular AS [V_Contactos.Telefono_particular], \r\n            T.Telefono_trabajo AS [V_Co");
            builder.Append("ntactos.Telefono_trabajo], \r\n            T.GruposPersona AS [V_Contactos.GruposPerso");
            builder.Append("na], \r\n            T.NombresGruposPersona AS [V_Contactos.NombresGruposPersona], \r\n  ");
            // The Fis_ columns are aliased one to one: Fis_municipio, Fis_comarca, Fis_provincia,
            // and Fis_codigo_postal last. No address formatting is done in the query.
            builder.Append("          T.Identificacion AS [V_Contactos.Identificacion], \r\n            T.Fis_municipio");
            builder.Append(" AS [V_Contactos.Fis_municipio], \r\n            T.Fis_comarca AS [V_Contactos.Fis_comarca");
            builder.Append("], \r\n            T.Fis_provincia AS [V_Contactos.Fis_provincia], \r\n            T.Web AS");
            builder.Append(" [V_Contactos.Web], \r\n            T.Notas AS [V_Contactos.Notas], \r\n            T.Fis_codigo_postal");
            // "Entiti" here and "es.V_Contactos" in the next append join to name the conceptual
            // set Entities.V_Contactos. It is read with no filter, so each entity becomes one
            // store row.
            builder.Append(" AS [V_Contactos.Fis_codigo_postal], \r\n            True AS _from0\r\n        FROM Entiti");
            builder.Append("es.V_Contactos AS T\r\n    ) AS T1");
            // The key uses the container name SolrelorModelStoreContainer.V_Contactos, while the
            // constructor names SolrelorModel.Store.V_Contactos. The two prefixes are not
            // interchangeable.
            return new global::System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Contactos", builder.ToString());
        }
        #endregion
    }
}
