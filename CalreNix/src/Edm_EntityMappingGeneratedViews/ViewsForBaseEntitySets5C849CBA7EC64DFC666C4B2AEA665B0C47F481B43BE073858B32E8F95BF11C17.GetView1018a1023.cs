/*
 * Supplies Entity Framework mapping views as Entity SQL text. Each private method returns a pair:
 * the name of an entity set, and the query that produces that set's rows. The methods come in
 * pairs for each document-line status set. In one, the key is the SolrelorModelStoreContainer set
 * and the query reads the Entities set to build SolrelorModel.Store instances. In the other, the
 * key is the Entities set and the query reads the store set to build SolrelorModel instances. No
 * method shares state; each builds its own StringBuilder and returns a fresh pair, so calls may
 * come in any order and repeat.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        #region View Loading

        /// <summary>
        /// Builds the view that fills the store set V_DocLinEstadosAlbVenta from the Entities set
        /// of the same name. The inner SELECT renames each column to a dotted alias such as
        /// [V_DocLinEstadosAlbVenta.Cantidad]. The outer SELECT VALUE passes those aliases, in
        /// order, to the SolrelorModel.Store type's constructor, so each source row becomes one
        /// store entity. All twenty properties pass through unchanged, with no WHERE clause and no
        /// casts.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1018()
        {
            // The number is only the builder's starting capacity. If the query text outgrows it
            // the builder enlarges itself, so editing the query never requires changing this
            // value; a close value merely spares a reallocation.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2586);
            // The verbatim string begins with a line break and keeps its indentation, both of
            // which become part of the query text and are ignored as whitespace by Entity SQL.
            // Within the text, -- starts an Entity SQL comment that runs to the end of its line.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        [SolrelorModel.Store.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbVenta.Id], 
            T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
            T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
            T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosAlbVenta AS T
    ) AS T1");


            // The key names, with its container, the set this view defines, while the FROM clause
            // reads the other container. That swap is what makes this the store-side half of the
            // pair.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta", builder1.ToString());
        }

        /// <summary>
        /// Builds the mirror of GetView1018: it reads the store set and constructs
        /// SolrelorModel.V_DocLinEstadosAlbVenta entities. Its columns and their order match
        /// GetView1018 one for one. A column added to this set therefore has to appear in both
        /// methods and in both types, or the two directions stop describing the same data.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1019()
        {
            // The capacity is 13 above GetView1018's 2586. This text drops "Store." (6 characters)
            // from the constructed type name but reads from "SolrelorModelStoreContainer." instead
            // of "Entities." (19 more characters), for a net 13.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2599);
            // The constructed type here is the SolrelorModel one, so the constructor arguments
            // must follow that type's property order, not the store type's.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosAlbVenta
        [SolrelorModel.V_DocLinEstadosAlbVenta](T1.[V_DocLinEstadosAlbVenta.Fk_centro], T1.[V_DocLinEstadosAlbVenta.Tipo_doc], T1.[V_DocLinEstadosAlbVenta.Id], T1.[V_DocLinEstadosAlbVenta.Serie], T1.[V_DocLinEstadosAlbVenta.Numero], T1.[V_DocLinEstadosAlbVenta.Linea], T1.[V_DocLinEstadosAlbVenta.Fk_articulo], T1.[V_DocLinEstadosAlbVenta.Articulo_descripcion], T1.[V_DocLinEstadosAlbVenta.Cantidad], T1.[V_DocLinEstadosAlbVenta.Cantidad_asociada], T1.[V_DocLinEstadosAlbVenta.Cantidad_anulada], T1.[V_DocLinEstadosAlbVenta.Cantidad_pendiente], T1.[V_DocLinEstadosAlbVenta.Importe_total_linea], T1.[V_DocLinEstadosAlbVenta.Importe_total_pendiente], T1.[V_DocLinEstadosAlbVenta.Pendiente], T1.[V_DocLinEstadosAlbVenta.AsociadoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoParcial], T1.[V_DocLinEstadosAlbVenta.AnuladoTotal], T1.[V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosAlbVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosAlbVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosAlbVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosAlbVenta.Id], 
            T.Serie AS [V_DocLinEstadosAlbVenta.Serie], 
            T.Numero AS [V_DocLinEstadosAlbVenta.Numero], 
            T.Linea AS [V_DocLinEstadosAlbVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosAlbVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosAlbVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosAlbVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosAlbVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosAlbVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosAlbVenta.Cantidad_pendiente], 
            T.Importe_total_linea AS [V_DocLinEstadosAlbVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosAlbVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosAlbVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosAlbVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosAlbVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosAlbVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosAlbVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosAlbVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosAlbVenta AS T
    ) AS T1");


            // The key and the FROM clause use the opposite containers from GetView1018, so
            // together the two methods cover both directions for this set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosAlbVenta", builder1.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_DocLinEstadosPedVenta from the Entities set of the same
        /// name. It carries twenty-four properties, four more than the AlbVenta views: Fecha_hora,
        /// Bultos, Cantidad_cargada and Cantidad_pendiente_cargar.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1020()
        {
            // The capacity is a starting size only; 3096 is 11 below GetView1021's 3107 for the
            // reasons given there.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3096);
            // Bultos is the one converted column: CAST to Edm.Decimal gives the store constructor
            // a decimal, while GetView1021 casts the other way to Edm.Int32. Constructor arguments
            // are positional and follow the store type's property order, with Fecha_hora fifth and
            // Cantidad_pendiente_cargar last. Moving an argument would put values in the wrong
            // properties, or fail where the types differ.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPedVenta
        [SolrelorModel.Store.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_DocLinEstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEstadosPedVenta.Serie], T1.[V_DocLinEstadosPedVenta.Fecha_hora], T1.[V_DocLinEstadosPedVenta.Numero], T1.[V_DocLinEstadosPedVenta.Linea], T1.[V_DocLinEstadosPedVenta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPedVenta.Cantidad], T1.[V_DocLinEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinEstadosPedVenta.Cantidad_anulada], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinEstadosPedVenta.Importe_total_linea], T1.[V_DocLinEstadosPedVenta.Importe_total_pendiente], T1.[V_DocLinEstadosPedVenta.Pendiente], T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoParcial], T1.[V_DocLinEstadosPedVenta.AnuladoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoParte], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedVenta.Id], 
            T.Serie AS [V_DocLinEstadosPedVenta.Serie], 
            T.Fecha_hora AS [V_DocLinEstadosPedVenta.Fecha_hora], 
            T.Numero AS [V_DocLinEstadosPedVenta.Numero], 
            T.Linea AS [V_DocLinEstadosPedVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedVenta.Articulo_descripcion], 
            CAST(T.Bultos AS [Edm.Decimal]) AS [V_DocLinEstadosPedVenta.Bultos], 
            T.Cantidad AS [V_DocLinEstadosPedVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.Cantidad_pendiente], 
            T.Cantidad_cargada AS [V_DocLinEstadosPedVenta.Cantidad_cargada], 
            T.Importe_total_linea AS [V_DocLinEstadosPedVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosPedVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedVenta.PendienteAnuladoParte], 
            T.Cantidad_pendiente_cargar AS [V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], 
            True AS _from0
        FROM Entities.V_DocLinEstadosPedVenta AS T
    ) AS T1");


            // The key is the store container's set, matching the SolrelorModel.Store type built
            // above.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPedVenta", builder1.ToString());
        }

        /// <summary>
        /// Builds the model-side view for V_DocLinEstadosPedVenta by reading the store set. It uses
        /// the same twenty-four columns as GetView1020, but its constructor list ends with
        /// Cantidad_pendiente_cargar, PendienteAnuladoParte, Fecha_hora. That is because the
        /// arguments follow the SolrelorModel type's own property order, which differs from the
        /// store type's.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1021()
        {
            // The capacity is 11 above GetView1020's 3096. Net +13 comes from dropping "Store."
            // and reading from "SolrelorModelStoreContainer." rather than "Entities.". Then -2
            // comes from the shorter "Edm.Int32" in place of "Edm.Decimal".
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(3107);
            // CAST(T.Bultos AS [Edm.Int32]) turns the store's decimal into an integer for the
            // model property. A store value with a fractional part, such as 2.5, cannot arrive
            // unchanged in the entity; GetView1020 casts the other way when filling the store.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPedVenta
        [SolrelorModel.V_DocLinEstadosPedVenta](T1.[V_DocLinEstadosPedVenta.Fk_centro], T1.[V_DocLinEstadosPedVenta.Tipo_doc], T1.[V_DocLinEstadosPedVenta.Id], T1.[V_DocLinEstadosPedVenta.Serie], T1.[V_DocLinEstadosPedVenta.Numero], T1.[V_DocLinEstadosPedVenta.Linea], T1.[V_DocLinEstadosPedVenta.Fk_articulo], T1.[V_DocLinEstadosPedVenta.Articulo_descripcion], T1.[V_DocLinEstadosPedVenta.Bultos], T1.[V_DocLinEstadosPedVenta.Cantidad], T1.[V_DocLinEstadosPedVenta.Cantidad_asociada], T1.[V_DocLinEstadosPedVenta.Cantidad_anulada], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPedVenta.Cantidad_cargada], T1.[V_DocLinEstadosPedVenta.Importe_total_linea], T1.[V_DocLinEstadosPedVenta.Importe_total_pendiente], T1.[V_DocLinEstadosPedVenta.Pendiente], T1.[V_DocLinEstadosPedVenta.AsociadoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoParcial], T1.[V_DocLinEstadosPedVenta.AnuladoTotal], T1.[V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], T1.[V_DocLinEstadosPedVenta.PendienteAnuladoParte], T1.[V_DocLinEstadosPedVenta.Fecha_hora])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedVenta.Id], 
            T.Serie AS [V_DocLinEstadosPedVenta.Serie], 
            T.Numero AS [V_DocLinEstadosPedVenta.Numero], 
            T.Linea AS [V_DocLinEstadosPedVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedVenta.Articulo_descripcion], 
            CAST(T.Bultos AS [Edm.Int32]) AS [V_DocLinEstadosPedVenta.Bultos], 
            T.Cantidad AS [V_DocLinEstadosPedVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedVenta.Cantidad_pendiente], 
            T.Cantidad_cargada AS [V_DocLinEstadosPedVenta.Cantidad_cargada], 
            T.Importe_total_linea AS [V_DocLinEstadosPedVenta.Importe_total_linea], 
            T.Importe_total_pendiente AS [V_DocLinEstadosPedVenta.Importe_total_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedVenta.AsociadoAnuladoTotal], 
            T.Cantidad_pendiente_cargar AS [V_DocLinEstadosPedVenta.Cantidad_pendiente_cargar], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedVenta.PendienteAnuladoParte], 
            T.Fecha_hora AS [V_DocLinEstadosPedVenta.Fecha_hora], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosPedVenta AS T
    ) AS T1");


            // The key is the model set, because this view is built from
            // SolrelorModelStoreContainer.V_DocLinEstadosPedVenta.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosPedVenta", builder1.ToString());
        }

        /// <summary>
        /// Builds the store-side view for V_DocLinEstadosPresVenta from the Entities set. It has
        /// eighteen properties: the AlbVenta list without Importe_total_linea and
        /// Importe_total_pendiente. There are no casts, and the argument order is the same on both
        /// sides. So GetView1023 differs from it only in the constructed type, the source container
        /// and the key.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1022()
        {
            // Starting capacity only; the builder grows if the query text is longer.
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2341);
            // Every alias in the inner SELECT reappears in the constructor call in the same order.
            // Renaming a column means changing both its alias and its use in the constructor list.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPresVenta
        [SolrelorModel.Store.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.[V_DocLinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_DocLinEstadosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEstadosPresVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEstadosPresVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1.[V_DocLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cantidad_anulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPresVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPresVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPresVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPresVenta.Id], 
            T.Serie AS [V_DocLinEstadosPresVenta.Serie], 
            T.Numero AS [V_DocLinEstadosPresVenta.Numero], 
            T.Linea AS [V_DocLinEstadosPresVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPresVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosPresVenta AS T
    ) AS T1");


            // The key is the store container's set, the same pattern as GetView1018 and
            // GetView1020.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPresVenta", builder1.ToString());
        }

        /// <summary>
        /// Builds the model-side counterpart of GetView1022: it reads the store set and constructs
        /// SolrelorModel.V_DocLinEstadosPresVenta entities with the same eighteen properties, in
        /// the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1023()
        {
            // 2354 is 13 above GetView1022's 2341. This is the same net change seen between
            // GetView1018 and GetView1019: "Store." is dropped, and the query reads
            // "SolrelorModelStoreContainer." instead of "Entities.".
            System.Text.StringBuilder builder1 = new System.Text.StringBuilder(2354);
            // With no casts in this pair, each property reaches the model type with the type the
            // store set gives it. A type change on either side would need a CAST here, as Bultos
            // has in the PedVenta views.
            builder1.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPresVenta
        [SolrelorModel.V_DocLinEstadosPresVenta](T1.[V_DocLinEstadosPresVenta.Fk_centro], T1.[V_DocLinEstadosPresVenta.Tipo_doc], T1.[V_DocLinEstadosPresVenta.Id], T1.[V_DocLinEstadosPresVenta.Serie], T1.[V_DocLinEstadosPresVenta.Numero], T1.[V_DocLinEstadosPresVenta.Linea], T1.[V_DocLinEstadosPresVenta.Fk_articulo], T1.[V_DocLinEstadosPresVenta.Articulo_descripcion], T1.[V_DocLinEstadosPresVenta.Cantidad], T1.[V_DocLinEstadosPresVenta.Cantidad_asociada], T1.[V_DocLinEstadosPresVenta.Cantidad_anulada], T1.[V_DocLinEstadosPresVenta.Cantidad_pendiente], T1.[V_DocLinEstadosPresVenta.Pendiente], T1.[V_DocLinEstadosPresVenta.AsociadoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoParcial], T1.[V_DocLinEstadosPresVenta.AnuladoTotal], T1.[V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPresVenta.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPresVenta.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPresVenta.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPresVenta.Id], 
            T.Serie AS [V_DocLinEstadosPresVenta.Serie], 
            T.Numero AS [V_DocLinEstadosPresVenta.Numero], 
            T.Linea AS [V_DocLinEstadosPresVenta.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPresVenta.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPresVenta.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPresVenta.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPresVenta.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPresVenta.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPresVenta.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPresVenta.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPresVenta.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPresVenta.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPresVenta.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPresVenta.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPresVenta.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosPresVenta AS T
    ) AS T1");


            // The key is the model set, because this view is built from
            // SolrelorModelStoreContainer.V_DocLinEstadosPresVenta.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosPresVenta", builder1.ToString());
        }

        #endregion
    }
}
