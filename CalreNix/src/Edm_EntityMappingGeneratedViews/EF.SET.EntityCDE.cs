#pragma warning disable 1591

namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        ///     [SolrelorModel.Store.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosAlbVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
        ///         T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
        ///         T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
        ///         T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
        ///         T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
        ///         True AS _from0
        ///     FROM Entities.V_DocLinEstadosAlbVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1020()
        {
            // Builds the Entity SQL view that defines the store set V_DocLinEstadosAlbVenta in
            // terms of the conceptual entity set. This is the direction used when entity changes
            // are written back. The capacity is only a starting size: if the text grows, the
            // builder grows with it, and a close figure just avoids reallocating.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2586);
            // Each Append is a fixed-width slice of one statement, cut with no regard to tokens,
            // so names break across calls ("SolrelorMod" + "el"). Only the joined text counts. Make
            // any edit in the joined statement shown above and then re-slice it; never patch one
            // fragment alone.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta\r\n        [SolrelorMod");
            // The type constructor takes its arguments by position. This list must follow the
            // member order of the store type SolrelorModel.Store.V_DocLinEstadosAlbVenta. Moving
            // one entry hands its value to a different member, even though every alias still reads
            // correctly.
            builder.Append("el.Store.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_");
            builder.Append("DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEs");
            builder.Append("tadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAl");
            builder.Append("bVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbV");
            builder.Append("enta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinE");
            builder.Append("stadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada]");
            builder.Append(", T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.I");
            builder.Append("mporte_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V");
            builder.Append("_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T");
            builder.Append("1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.Anulado");
            builder.Append("Total], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAl");
            // Each inner column gets a dotted alias in brackets, [Type.Member]. The brackets are
            // required because of the dot. Each alias must be spelled exactly as the outer
            // constructor refers to it, or the outer reference does not resolve.
            builder.Append("bVenta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_ce");
            builder.Append("ntro AS [V_DocLinEstadosAlbVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocL");
            builder.Append("inEstadosAlbVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosAlbVenta.Id],");
            builder.Append(" \r\n            T.Serie AS [V_DocLinEstadosAlbVenta.Serie], \r\n            T.Numer");
            builder.Append("o AS [V_DocLinEstadosAlbVenta.Numero], \r\n            T.Linea AS [V_DocLinEstados");
            builder.Append("AlbVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_arti");
            builder.Append("culo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo");
            builder.Append("_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], \r");
            builder.Append("\n            T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada],");
            builder.Append(" \r\n            T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada],");
            builder.Append(" \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendien");
            builder.Append("te], \r\n            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_tot");
            builder.Append("al_linea], \r\n            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.I");
            builder.Append("mporte_total_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosAlbVenta.P");
            builder.Append("endiente], \r\n            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTot");
            builder.Append("al], \r\n            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial");
            builder.Append("], \r\n            T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], \r\n   ");
            builder.Append("         T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal");
            builder.Append("], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAn");
            // _from0 is true on every row because this view reads from a single set. It is
            // selected in the inner query but is not an argument to the constructor.
            builder.Append("uladoParte], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstados");
            // The source here is the conceptual set Entities.V_DocLinEstadosAlbVenta, the opposite
            // side from the key below. Swapping the two names would turn this into a view of the
            // wrong direction.
            builder.Append("AlbVenta AS T\r\n    ) AS T1");
            // The key names the set this view defines, qualified by its container. Keys are
            // matched as exact strings, so renaming the container or the set in the model has to
            // be repeated here, in the FROM clause of the paired view, and in the doc comment.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta", builder.ToString());
        }
        
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        ///     [SolrelorModel.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosAlbVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
        ///         T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
        ///         T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
        ///         T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
        ///         T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
        ///         True AS _from0
        ///     FROM SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1021()
        {
            // Builds the reverse of the view above: the conceptual entity V_DocLinEstadosAlbVenta
            // is read from the store set. This is the view used when the entity set is queried.
            // Every column is copied as it stands, with no cast or computation, so quantities,
            // amounts and flags arrive exactly as the store view returns them.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2599);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta\r\n        [SolrelorMod");
            // Arguments follow the member order of the conceptual type
            // SolrelorModel.V_DocLinEstadosAlbVenta, again by position. Here that order matches the
            // store type, so the two lists are the same. That sameness is not a rule, as the order
            // views further down show.
            builder.Append("el.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLin");
            builder.Append("EstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosA");
            builder.Append("lbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta");
            builder.Append(".Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.A");
            builder.Append("rticulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstados");
            builder.Append("AlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[");
            builder.Append("V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe");
            builder.Append("_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLi");
            builder.Append("nEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_D");
            builder.Append("ocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal]");
            builder.Append(", T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta");
            builder.Append(".PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro A");
            builder.Append("S [V_DocLinEstadosAlbVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEsta");
            builder.Append("dosAlbVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosAlbVenta.Id], \r\n   ");
            builder.Append("         T.Serie AS [V_DocLinEstadosAlbVenta.Serie], \r\n            T.Numero AS [");
            builder.Append("V_DocLinEstadosAlbVenta.Numero], \r\n            T.Linea AS [V_DocLinEstadosAlbVen");
            builder.Append("ta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo],");
            builder.Append(" \r\n            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descr");
            builder.Append("ipcion], \r\n            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], \r\n     ");
            builder.Append("       T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], \r\n   ");
            builder.Append("         T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], \r\n   ");
            builder.Append("         T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], \r");
            builder.Append("\n            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_lin");
            builder.Append("ea], \r\n            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe");
            builder.Append("_total_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendien");
            builder.Append("te], \r\n            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], \r");
            builder.Append("\n            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], \r\n ");
            builder.Append("           T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], \r\n         ");
            builder.Append("   T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], \r\n ");
            builder.Append("           T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoP");
            // _from0 is constant true here too, because only one source set is read.
            builder.Append("arte], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_");
            // The source is the store set under SolrelorModelStoreContainer, which is the key of
            // the view above. The two views must name each other's sets, or querying and saving
            // would map through different sets.
            builder.Append("DocLinEstadosAlbVenta AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_DocLinEstadosAlbVenta, matched by exact
            // string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosAlbVenta", builder.ToString());
        }
        
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosPedVenta
        ///     [SolrelorModel.Store.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_DocLinEstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEstadosPedVenta.Serie], T1.[V_DocLinEstadosPedVenta.Fecha_hora], T1.[V_DocLinEstadosPedVenta.Numero], T1.[V_DocLinEstadosPedVenta.Linea], T1.[V_DocLinEstadosPedVenta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPedVenta.Cantidad], T1.[V_DocLinEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinEstadosPedVenta.Cantidad_anulada], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinEstadosPedVenta.Importe_total_linea], T1.[V_DocLinEstadosPedVenta.Importe_total_pendiente], T1.[V_DocLinEstadosPedVenta.Pendiente], T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoParcial], T1.[V_DocLinEstadosPedVenta.AnuladoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoParte], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosPedVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosPedVenta.Serie], 
        ///         T.Fecha_hora AS [V_DocLinEstadosPedVenta.Fecha_hora], 
        ///         T.Numero AS [V_DocLinEstadosPedVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosPedVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosPedVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosPedVenta.Articulo_descripcion], 
        ///         CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinEstadosPedVenta.Bultos], 
        ///         T.Cantidad AS [V_DocLinEstadosPedVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.Cantidad_pendiente], 
        ///         T.Cantidad_cargada AS [V_DocLinEstadosPedVenta.Cantidad_cargada], 
        ///         T.Importe_total_linea AS [V_DocLinEstadosPedVenta.Importe_total_linea], 
        ///         T.Importe_total_pendiente AS [V_DocLinEstadosPedVenta.Importe_total_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosPedVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosPedVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosPedVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosPedVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosPedVenta.PendienteAnuladoParte], 
        ///         T.Cantidad_pendiente_cargar AS [V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], 
        ///         True AS _from0
        ///     FROM Entities.V_DocLinEstadosPedVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1022()
        {
            // Builds the store set V_DocLinEstadosPedVenta from the conceptual entity set, for
            // writes. Compared with the delivery-note view, this type adds Fecha_hora, Bultos,
            // Cantidad_cargada and Cantidad_pendiente_cargar.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3096);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPedVenta\r\n        [SolrelorMod");
            // Positional arguments in the member order of the store type. Fecha_hora is fifth
            // here, between Serie and Numero. In the conceptual view below it comes last. Each
            // list follows its own type, so they must not be aligned with each other.
            builder.Append("el.Store.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_");
            builder.Append("DocLinEstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEs");
            // Fecha_hora stays in fifth place, matching the store type's member order. Changing
            // that order in the model means regenerating both PedVenta views, not just one.
            builder.Append("tadosPedVenta.Serie], T1.[V_DocLinEstadosPedVenta.Fecha_hora], T1.[V_DocLinEstad");
            builder.Append("osPedVenta.Numero], T1.[V_DocLinEstadosPedVenta.Linea], T1.[V_DocLinEstadosPedVe");
            builder.Append("nta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.Articulo_descripcion], T1.[V_DocLi");
            builder.Append("nEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPedVenta.Cantidad], T1.[V_DocLinEst");
            builder.Append("adosPedVenta.Cantidad_asociada], T1.[V_DocLinEstadosPedVenta.Cantidad_anulada], ");
            builder.Append("T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPedVenta.Can");
            builder.Append("tidad_cargada], T1.[V_DocLinEstadosPedVenta.Importe_total_linea], T1.[V_DocLinEs");
            builder.Append("tadosPedVenta.Importe_total_pendiente], T1.[V_DocLinEstadosPedVenta.Pendiente], ");
            builder.Append("T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.[V_DocLinEstadosPedVenta.Asociado");
            builder.Append("Parcial], T1.[V_DocLinEstadosPedVenta.AnuladoTotal], T1.[V_DocLinEstadosPedVenta");
            builder.Append(".AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoParte], T1.[");
            // Cantidad_pendiente_cargar comes last in the store type, but in the conceptual type
            // it sits before PendienteAnuladoParte. This is the second place where the two orders
            // differ.
            builder.Append("V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar])\r\n    FROM (\r\n        SELECT ");
            builder.Append("\r\n            T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], \r\n            ");
            builder.Append("T.Tipo_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], \r\n            T.Id AS [V_DocLi");
            builder.Append("nEstadosPedVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosPedVenta.Serie], ");
            builder.Append("\r\n            T.Fecha_hora AS [V_DocLinEstadosPedVenta.Fecha_hora], \r\n          ");
            builder.Append("  T.Numero AS [V_DocLinEstadosPedVenta.Numero], \r\n            T.Linea AS [V_DocL");
            builder.Append("inEstadosPedVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosPedVent");
            builder.Append("a.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPedVenta");
            // The entity holds Bultos as an integer, while the store member is a decimal, so the
            // value is widened on the way out. Widening an integer loses nothing: an entity with
            // Bultos 12 is written as the decimal 12.
            builder.Append(".Articulo_descripcion], \r\n            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocL");
            builder.Append("inEstadosPedVenta.Bultos], \r\n            T.Cantidad AS [V_DocLinEstadosPedVenta.");
            builder.Append("Cantidad], \r\n            T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Cantida");
            builder.Append("d_asociada], \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Cantid");
            builder.Append("ad_anulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.Cant");
            builder.Append("idad_pendiente], \r\n            T.Cantidad_cargada AS [V_DocLinEstadosPedVenta.Ca");
            builder.Append("ntidad_cargada], \r\n            T.Importe_total_linea AS [V_DocLinEstadosPedVenta");
            builder.Append(".Importe_total_linea], \r\n            T.Importe_total_pendiente AS [V_DocLinEstad");
            builder.Append("osPedVenta.Importe_total_pendiente], \r\n            T.Pendiente AS [V_DocLinEstad");
            builder.Append("osPedVenta.Pendiente], \r\n            T.AsociadoTotal AS [V_DocLinEstadosPedVenta");
            builder.Append(".AsociadoTotal], \r\n            T.AsociadoParcial AS [V_DocLinEstadosPedVenta.Aso");
            builder.Append("ciadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEstadosPedVenta.AnuladoT");
            builder.Append("otal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.Asociado");
            builder.Append("AnuladoTotal], \r\n            T.PendienteAnuladoParte AS [V_DocLinEstadosPedVenta");
            builder.Append(".PendienteAnuladoParte], \r\n            T.Cantidad_pendiente_cargar AS [V_DocLinE");
            // _from0 is true on every row, since the only source is the conceptual set.
            builder.Append("stadosPedVenta.Cantidad_pendiente_cargar], \r\n            True AS _from0\r\n       ");
            // Reads the conceptual set Entities.V_DocLinEstadosPedVenta, the opposite side from
            // the key below.
            builder.Append(" FROM Entities.V_DocLinEstadosPedVenta AS T\r\n    ) AS T1");
            // The key is the store set, container-qualified, matched by exact string against the
            // model.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPedVenta", builder.ToString());
        }
        
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosPedVenta
        ///     [SolrelorModel.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_DocLinEstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEstadosPedVenta.Serie], T1.[V_DocLinEstadosPedVenta.Numero], T1.[V_DocLinEstadosPedVenta.Linea], T1.[V_DocLinEstadosPedVenta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPedVenta.Cantidad], T1.[V_DocLinEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinEstadosPedVenta.Cantidad_anulada], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinEstadosPedVenta.Importe_total_linea], T1.[V_DocLinEstadosPedVenta.Importe_total_pendiente], T1.[V_DocLinEstadosPedVenta.Pendiente], T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoParcial], T1.[V_DocLinEstadosPedVenta.AnuladoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoParte], T1.[V_DocLinEstadosPedVenta.Fecha_hora])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosPedVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosPedVenta.Serie], 
        ///         T.Numero AS [V_DocLinEstadosPedVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosPedVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosPedVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosPedVenta.Articulo_descripcion], 
        ///         CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinEstadosPedVenta.Bultos], 
        ///         T.Cantidad AS [V_DocLinEstadosPedVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.Cantidad_pendiente], 
        ///         T.Cantidad_cargada AS [V_DocLinEstadosPedVenta.Cantidad_cargada], 
        ///         T.Importe_total_linea AS [V_DocLinEstadosPedVenta.Importe_total_linea], 
        ///         T.Importe_total_pendiente AS [V_DocLinEstadosPedVenta.Importe_total_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosPedVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosPedVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosPedVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosPedVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], 
        ///         T.Cantidad_pendiente_cargar AS [V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosPedVenta.PendienteAnuladoParte], 
        ///         T.Fecha_hora AS [V_DocLinEstadosPedVenta.Fecha_hora], 
        ///         True AS _from0
        ///     FROM SolrelorModelStoreContainer.V_DocLinEstadosPedVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1023()
        {
            // Builds the conceptual entity V_DocLinEstadosPedVenta from the store set, for
            // queries. Apart from Bultos, columns pass through unchanged, and argument order
            // follows the conceptual type rather than the store table.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3107);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPedVenta\r\n        [SolrelorMod");
            // Positional arguments in the member order of SolrelorModel.V_DocLinEstadosPedVenta.
            // Fecha_hora is missing from the early positions on purpose: it is the last member of
            // this type.
            builder.Append("el.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_DocLin");
            builder.Append("EstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEstadosP");
            builder.Append("edVenta.Serie], T1.[V_DocLinEstadosPedVenta.Numero], T1.[V_DocLinEstadosPedVenta");
            builder.Append(".Linea], T1.[V_DocLinEstadosPedVenta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.A");
            builder.Append("rticulo_descripcion], T1.[V_DocLinEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPe");
            builder.Append("dVenta.Cantidad], T1.[V_DocLinEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinEs");
            builder.Append("tadosPedVenta.Cantidad_anulada], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente]");
            builder.Append(", T1.[V_DocLinEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinEstadosPedVenta.Imp");
            builder.Append("orte_total_linea], T1.[V_DocLinEstadosPedVenta.Importe_total_pendiente], T1.[V_D");
            builder.Append("ocLinEstadosPedVenta.Pendiente], T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.");
            builder.Append("[V_DocLinEstadosPedVenta.AsociadoParcial], T1.[V_DocLinEstadosPedVenta.AnuladoTo");
            builder.Append("tal], T1.[V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedV");
            // Cantidad_pendiente_cargar comes before PendienteAnuladoParte in the conceptual type,
            // the reverse of the store order. Swapping them here would put each value into the
            // other property.
            builder.Append("enta.Cantidad_pendiente_cargar], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoPar");
            // Fecha_hora closes the list, matching its place as the last member of the conceptual
            // type.
            builder.Append("te], T1.[V_DocLinEstadosPedVenta.Fecha_hora])\r\n    FROM (\r\n        SELECT \r\n    ");
            builder.Append("        T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], \r\n            T.Tipo");
            builder.Append("_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstad");
            builder.Append("osPedVenta.Id], \r\n            T.Serie AS [V_DocLinEstadosPedVenta.Serie], \r\n    ");
            builder.Append("        T.Numero AS [V_DocLinEstadosPedVenta.Numero], \r\n            T.Linea AS [");
            builder.Append("V_DocLinEstadosPedVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosP");
            builder.Append("edVenta.Fk_articulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPe");
            // Bultos is narrowed from the store decimal to Int32 when read, so the entity only
            // ever holds whole counts. A stored 12 reads as 12. A stored value with a fractional
            // part does not survive the conversion unchanged, and one beyond the Int32 range
            // cannot be represented. This cast and the widening in the view above must name
            // matching types: if the property type changes in the model, both must change.
            builder.Append("dVenta.Articulo_descripcion], \r\n            CAST(T.Bultos AS [Edm.Int32]) AS [V_");
            builder.Append("DocLinEstadosPedVenta.Bultos], \r\n            T.Cantidad AS [V_DocLinEstadosPedVe");
            builder.Append("nta.Cantidad], \r\n            T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Can");
            builder.Append("tidad_asociada], \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Ca");
            builder.Append("ntidad_anulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.");
            builder.Append("Cantidad_pendiente], \r\n            T.Cantidad_cargada AS [V_DocLinEstadosPedVent");
            builder.Append("a.Cantidad_cargada], \r\n            T.Importe_total_linea AS [V_DocLinEstadosPedV");
            builder.Append("enta.Importe_total_linea], \r\n            T.Importe_total_pendiente AS [V_DocLinE");
            builder.Append("stadosPedVenta.Importe_total_pendiente], \r\n            T.Pendiente AS [V_DocLinE");
            builder.Append("stadosPedVenta.Pendiente], \r\n            T.AsociadoTotal AS [V_DocLinEstadosPedV");
            builder.Append("enta.AsociadoTotal], \r\n            T.AsociadoParcial AS [V_DocLinEstadosPedVenta");
            builder.Append(".AsociadoParcial], \r\n            T.AnuladoTotal AS [V_DocLinEstadosPedVenta.Anul");
            builder.Append("adoTotal], \r\n            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.Asoc");
            builder.Append("iadoAnuladoTotal], \r\n            T.Cantidad_pendiente_cargar AS [V_DocLinEstados");
            builder.Append("PedVenta.Cantidad_pendiente_cargar], \r\n            T.PendienteAnuladoParte AS [V");
            builder.Append("_DocLinEstadosPedVenta.PendienteAnuladoParte], \r\n            T.Fecha_hora AS [V_");
            builder.Append("DocLinEstadosPedVenta.Fecha_hora], \r\n            True AS _from0\r\n        FROM Ag");
            builder.Append("rocoopModelStoreContainer.V_DocLinEstadosPedVenta AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_DocLinEstadosPedVenta, the set this query
            // view defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosPedVenta", builder.ToString());
        }
        
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosPresVenta
        ///     [SolrelorModel.Store.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.[V_DocLinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_DocLinEstadosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEstadosPresVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEstadosPresVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1.[V_DocLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cantidad_anulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPresVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVenta.PendienteAnuladoParte])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosPresVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosPresVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosPresVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosPresVenta.Serie], 
        ///         T.Numero AS [V_DocLinEstadosPresVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosPresVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Articulo_descripcion], 
        ///         T.Cantidad AS [V_DocLinEstadosPresVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoParte], 
        ///         True AS _from0
        ///     FROM Entities.V_DocLinEstadosPresVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1024()
        {
            // Builds the store set V_DocLinEstadosPresVenta from the conceptual entity set, for
            // writes. This type carries no amount members and no loaded quantities: only
            // quantities linked, cancelled and pending, plus the status flags.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2341);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPresVenta\r\n        [SolrelorMo");
            // Positional arguments in the store type's member order. Because the type has no
            // Importe_* or Cantidad_cargada members, a column list copied from the delivery-note
            // or order views would pass more arguments than the constructor accepts.
            builder.Append("del.Store.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.");
            builder.Append("[V_DocLinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_Doc");
            builder.Append("LinEstadosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEs");
            builder.Append("tadosPresVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEs");
            builder.Append("tadosPresVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1");
            builder.Append(".[V_DocLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cant");
            builder.Append("idad_anulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEst");
            builder.Append("adosPresVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_Doc");
            builder.Append("LinEstadosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal]");
            builder.Append(", T1.[V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVen");
            // The inner SELECT must produce exactly the aliases the constructor above refers to,
            // and no others besides _from0.
            builder.Append("ta.PendienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro");
            builder.Append(" AS [V_DocLinEstadosPresVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinE");
            builder.Append("stadosPresVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosPresVenta.Id], ");
            builder.Append("\r\n            T.Serie AS [V_DocLinEstadosPresVenta.Serie], \r\n            T.Numer");
            builder.Append("o AS [V_DocLinEstadosPresVenta.Numero], \r\n            T.Linea AS [V_DocLinEstado");
            builder.Append("sPresVenta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_a");
            builder.Append("rticulo], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Arti");
            builder.Append("culo_descripcion], \r\n            T.Cantidad AS [V_DocLinEstadosPresVenta.Cantida");
            builder.Append("d], \r\n            T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asoc");
            builder.Append("iada], \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_an");
            builder.Append("ulada], \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad");
            builder.Append("_pendiente], \r\n            T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], ");
            builder.Append("\r\n            T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], \r\n   ");
            builder.Append("         T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], \r\n    ");
            builder.Append("        T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], \r\n           ");
            builder.Append(" T.AsociadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], \r\n  ");
            builder.Append("          T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoP");
            // _from0 is constant true, since the only source is the conceptual set
            // Entities.V_DocLinEstadosPresVenta.
            builder.Append("arte], \r\n            True AS _from0\r\n        FROM Entities.V_DocLinEstadosPresVe");
            builder.Append("nta AS T\r\n    ) AS T1");
            // The key is the store set, container-qualified. It must match the set name in the
            // model exactly and is the FROM target of the paired view below.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPresVenta", builder.ToString());
        }
        
        /// <summary>
        /// This EntityViewContainer was generated from the string below.
        /// 
        /// SELECT VALUE -- Constructing V_DocLinEstadosPresVenta
        ///     [SolrelorModel.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.[V_DocLinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_DocLinEstadosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEstadosPresVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEstadosPresVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1.[V_DocLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cantidad_anulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPresVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVenta.PendienteAnuladoParte])
        /// FROM (
        ///     SELECT 
        ///         T.Fk_centro AS [V_DocLinEstadosPresVenta.Fk_centro], 
        ///         T.Tipo_doc AS [V_DocLinEstadosPresVenta.Tipo_doc], 
        ///         T.Id AS [V_DocLinEstadosPresVenta.Id], 
        ///         T.Serie AS [V_DocLinEstadosPresVenta.Serie], 
        ///         T.Numero AS [V_DocLinEstadosPresVenta.Numero], 
        ///         T.Linea AS [V_DocLinEstadosPresVenta.Linea], 
        ///         T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_articulo], 
        ///         T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Articulo_descripcion], 
        ///         T.Cantidad AS [V_DocLinEstadosPresVenta.Cantidad], 
        ///         T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asociada], 
        ///         T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_anulada], 
        ///         T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad_pendiente], 
        ///         T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], 
        ///         T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], 
        ///         T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], 
        ///         T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], 
        ///         T.AsociadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], 
        ///         T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoParte], 
        ///         True AS _from0
        ///     FROM SolrelorModelStoreContainer.V_DocLinEstadosPresVenta AS T
        /// ) AS T1
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1025()
        {
            // Builds the conceptual entity V_DocLinEstadosPresVenta from the store set, for
            // queries. All members are copied as they stand, with no casts, so types in the store
            // and the model must already agree for every column.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2354);
            builder.Append("\r\n    SELECT VALUE -- Constructing V_DocLinEstadosPresVenta\r\n        [SolrelorMo");
            // Positional arguments in the member order of SolrelorModel.V_DocLinEstadosPresVenta.
            // The order matches the store type, so the two lists line up one to one.
            builder.Append("del.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.[V_Doc");
            builder.Append("LinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_DocLinEst");
            builder.Append("adosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEstadosP");
            builder.Append("resVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEstadosP");
            builder.Append("resVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1.[V_Do");
            builder.Append("cLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cantidad_a");
            builder.Append("nulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPr");
            builder.Append("esVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_DocLinEst");
            builder.Append("adosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal], T1.[");
            builder.Append("V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVenta.Pen");
            builder.Append("dienteAnuladoParte])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V");
            builder.Append("_DocLinEstadosPresVenta.Fk_centro], \r\n            T.Tipo_doc AS [V_DocLinEstados");
            builder.Append("PresVenta.Tipo_doc], \r\n            T.Id AS [V_DocLinEstadosPresVenta.Id], \r\n    ");
            builder.Append("        T.Serie AS [V_DocLinEstadosPresVenta.Serie], \r\n            T.Numero AS [");
            builder.Append("V_DocLinEstadosPresVenta.Numero], \r\n            T.Linea AS [V_DocLinEstadosPresV");
            builder.Append("enta.Linea], \r\n            T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_articul");
            builder.Append("o], \r\n            T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Articulo_d");
            builder.Append("escripcion], \r\n            T.Cantidad AS [V_DocLinEstadosPresVenta.Cantidad], \r\n");
            builder.Append("            T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asociada],");
            builder.Append(" \r\n            T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_anulada]");
            builder.Append(", \r\n            T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad_pendi");
            builder.Append("ente], \r\n            T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], \r\n    ");
            builder.Append("        T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], \r\n         ");
            builder.Append("   T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], \r\n          ");
            builder.Append("  T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], \r\n            T.Aso");
            builder.Append("ciadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], \r\n        ");
            builder.Append("    T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoParte],");
            // _from0 is true on every row, and the source is the store set named by the key of the
            // view above.
            builder.Append(" \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_DocLin");
            builder.Append("EstadosPresVenta AS T\r\n    ) AS T1");
            // The key is the conceptual set Entities.V_DocLinEstadosPresVenta, matched by exact
            // string.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosPresVenta", builder.ToString());
        }
    }
}

#pragma warning restore 1591
