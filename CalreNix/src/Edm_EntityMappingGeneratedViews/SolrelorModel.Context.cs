/*
 * Supplies precomputed Entity SQL query views for three extents, V_DocLinEstadosPedCompra,
 * V_InventarioLineas and V_Traspasos, each in both directions. Every method fills a StringBuilder
 * with one verbatim Entity SQL text and returns it in a KeyValuePair whose key is the extent the
 * view defines and whose value is the query. The methods come in pairs. The even-numbered one
 * defines the store extent under SolrelorModelStoreContainer by reading the Entities extent, and
 * the odd-numbered one defines the Entities extent by reading the store. The methods share no
 * state, so they can run in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    /// <summary>
    /// Represents the view generation cache with an precomputed Uri used to associate
    /// the cache with its corresponding model type.
    /// It is for internal Entity Framework use and is not intended to be used directly in user code.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the store-side view of V_DocLinEstadosPedCompra. The inner SELECT reads each
        /// column of Entities.V_DocLinEstadosPedCompra under a dotted alias. The outer SELECT VALUE
        /// passes those 18 aliases to the SolrelorModel.Store type constructor, so each result is a
        /// constructed instance rather than a row that wraps it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1046()
        {
            // The number is only the starting buffer size. StringBuilder grows past it, so editing
            // the query text does not require changing this value for the result to be correct.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(2341);
            // The verbatim @ string keeps its line breaks and its leading newline as part of the
            // query. Aliases such as [V_DocLinEstadosPedCompra.Fk_centro] are bracketed because
            // they contain a dot; unbracketed, the dot would read as member access. The constant
            // column _from0 is projected by the inner query, but the outer constructor never
            // references it.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
        [SolrelorModel.Store.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedCompra.Id], 
            T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM Entities.V_DocLinEstadosPedCompra AS T
    ) AS T1");
            // The key names the extent this view defines, which is the store side, while the FROM
            // clause reads the opposite side. The key and the FROM target must stay on opposite
            // containers, or the view would read the very extent it defines.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_DocLinEstadosPedCompra", queryViewBuilder.ToString());
        }
        /// <summary>
        /// Mirror of GetView1046: it defines the Entities extent from the store extent. Here the 18
        /// constructor arguments keep the same order as in GetView1046.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1047()
        {
            // This is 13 more than GetView1046's 2341. The FROM name SolrelorModelStoreContainer
            // is 19 characters longer than Entities, and the type name drops the 6 characters of
            // ".Store"; 19 − 6 = 13. The same gap of 13 appears in the other two pairs.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(2354);
            // Only the constructed type and the FROM source differ from GetView1046; the column
            // list is identical.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_DocLinEstadosPedCompra
        [SolrelorModel.V_DocLinEstadosPedCompra](T1.[V_DocLinEstadosPedCompra.Fk_centro], T1.[V_DocLinEstadosPedCompra.Tipo_doc], T1.[V_DocLinEstadosPedCompra.Id], T1.[V_DocLinEstadosPedCompra.Serie], T1.[V_DocLinEstadosPedCompra.Numero], T1.[V_DocLinEstadosPedCompra.Linea], T1.[V_DocLinEstadosPedCompra.Fk_articulo], T1.[V_DocLinEstadosPedCompra.Articulo_descripcion], T1.[V_DocLinEstadosPedCompra.Cantidad], T1.[V_DocLinEstadosPedCompra.Cantidad_asociada], T1.[V_DocLinEstadosPedCompra.Cantidad_anulada], T1.[V_DocLinEstadosPedCompra.Cantidad_pendiente], T1.[V_DocLinEstadosPedCompra.Pendiente], T1.[V_DocLinEstadosPedCompra.AsociadoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoParcial], T1.[V_DocLinEstadosPedCompra.AnuladoTotal], T1.[V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], T1.[V_DocLinEstadosPedCompra.PendienteAnuladoParte])
    FROM (
        SELECT 
            T.Fk_centro AS [V_DocLinEstadosPedCompra.Fk_centro], 
            T.Tipo_doc AS [V_DocLinEstadosPedCompra.Tipo_doc], 
            T.Id AS [V_DocLinEstadosPedCompra.Id], 
            T.Serie AS [V_DocLinEstadosPedCompra.Serie], 
            T.Numero AS [V_DocLinEstadosPedCompra.Numero], 
            T.Linea AS [V_DocLinEstadosPedCompra.Linea], 
            T.Fk_articulo AS [V_DocLinEstadosPedCompra.Fk_articulo], 
            T.Articulo_descripcion AS [V_DocLinEstadosPedCompra.Articulo_descripcion], 
            T.Cantidad AS [V_DocLinEstadosPedCompra.Cantidad], 
            T.Cantidad_asociada AS [V_DocLinEstadosPedCompra.Cantidad_asociada], 
            T.Cantidad_anulada AS [V_DocLinEstadosPedCompra.Cantidad_anulada], 
            T.Cantidad_pendiente AS [V_DocLinEstadosPedCompra.Cantidad_pendiente], 
            T.Pendiente AS [V_DocLinEstadosPedCompra.Pendiente], 
            T.AsociadoTotal AS [V_DocLinEstadosPedCompra.AsociadoTotal], 
            T.AsociadoParcial AS [V_DocLinEstadosPedCompra.AsociadoParcial], 
            T.AnuladoTotal AS [V_DocLinEstadosPedCompra.AnuladoTotal], 
            T.AsociadoAnuladoTotal AS [V_DocLinEstadosPedCompra.AsociadoAnuladoTotal], 
            T.PendienteAnuladoParte AS [V_DocLinEstadosPedCompra.PendienteAnuladoParte], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_DocLinEstadosPedCompra AS T
    ) AS T1");
            // The key Entities.V_DocLinEstadosPedCompra is the extent filled from the store
            // container by the query above.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_DocLinEstadosPedCompra", queryViewBuilder.ToString());
        }
        /// <summary>
        /// Builds the store-side view of V_InventarioLineas. It passes 20 columns positionally to
        /// the SolrelorModel.Store constructor, with Cantidad_estoc_teorica in 16th place and Añada
        /// in 17th.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1048()
        {
            // The starting capacity is 2223, and the paired GetView1049 uses 2236 for the mirrored
            // text. Neither value limits the query length.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(2223);
            // The column Añada is referenced as T.[Añada] and aliased with the same spelling. If
            // the column is renamed, the reference, the alias and the constructor argument must
            // change together, because the outer list finds values by alias name.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_InventarioLineas
        [SolrelorModel.Store.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Cantidad_estoc_teorica], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio])
    FROM (
        SELECT 
            T.Id AS [V_InventarioLineas.Id], 
            T.Id_linea AS [V_InventarioLineas.Id_linea], 
            T.Serie AS [V_InventarioLineas.Serie], 
            T.Numero AS [V_InventarioLineas.Numero], 
            T.Fecha AS [V_InventarioLineas.Fecha], 
            T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            T.Observaciones AS [V_InventarioLineas.Observaciones], 
            T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            T.[Añada] AS [V_InventarioLineas.Añada], 
            T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            T.Precio AS [V_InventarioLineas.Precio], 
            True AS _from0
        FROM Entities.V_InventarioLineas AS T
    ) AS T1");
            // The key is the store extent, so this entry tells how store rows are produced from
            // Entities.V_InventarioLineas.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_InventarioLineas", queryViewBuilder.ToString());
        }
        /// <summary>
        /// Defines Entities.V_InventarioLineas from the store. Entity SQL type constructors bind
        /// arguments by position, and here Cantidad_estoc_teorica comes last (20th) while Añada
        /// moves up to 16th. If this list were reordered to match GetView1048, values would land in
        /// the wrong properties or fail type checking.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1049()
        {
            // The capacity is 13 more than GetView1048's 2223, which follows from the longer FROM
            // container name and the shorter type name.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(2236);
            // The inner SELECT lists columns in the same reordered sequence, but only the outer
            // argument list decides binding. The inner aliases are looked up by name, so their
            // order alone does not affect the result.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_InventarioLineas
        [SolrelorModel.V_InventarioLineas](T1.[V_InventarioLineas.Id], T1.[V_InventarioLineas.Id_linea], T1.[V_InventarioLineas.Serie], T1.[V_InventarioLineas.Numero], T1.[V_InventarioLineas.Fecha], T1.[V_InventarioLineas.Fk_centro], T1.[V_InventarioLineas.Desc_centro], T1.[V_InventarioLineas.Fk_articulo], T1.[V_InventarioLineas.Desc_articulo], T1.[V_InventarioLineas.Desc_almacen], T1.[V_InventarioLineas.Fk_almacen], T1.[V_InventarioLineas.Fk_lote], T1.[V_InventarioLineas.Cantidad_real], T1.[V_InventarioLineas.Observaciones], T1.[V_InventarioLineas.Numero_linea], T1.[V_InventarioLineas.Añada], T1.[V_InventarioLineas.Lote_etiqueta], T1.[V_InventarioLineas.Generada_automaticamente], T1.[V_InventarioLineas.Precio], T1.[V_InventarioLineas.Cantidad_estoc_teorica])
    FROM (
        SELECT 
            T.Id AS [V_InventarioLineas.Id], 
            T.Id_linea AS [V_InventarioLineas.Id_linea], 
            T.Serie AS [V_InventarioLineas.Serie], 
            T.Numero AS [V_InventarioLineas.Numero], 
            T.Fecha AS [V_InventarioLineas.Fecha], 
            T.Fk_centro AS [V_InventarioLineas.Fk_centro], 
            T.Desc_centro AS [V_InventarioLineas.Desc_centro], 
            T.Fk_articulo AS [V_InventarioLineas.Fk_articulo], 
            T.Desc_articulo AS [V_InventarioLineas.Desc_articulo], 
            T.Desc_almacen AS [V_InventarioLineas.Desc_almacen], 
            T.Fk_almacen AS [V_InventarioLineas.Fk_almacen], 
            T.Fk_lote AS [V_InventarioLineas.Fk_lote], 
            T.Cantidad_real AS [V_InventarioLineas.Cantidad_real], 
            T.Observaciones AS [V_InventarioLineas.Observaciones], 
            T.Numero_linea AS [V_InventarioLineas.Numero_linea], 
            T.[Añada] AS [V_InventarioLineas.Añada], 
            T.Lote_etiqueta AS [V_InventarioLineas.Lote_etiqueta], 
            T.Generada_automaticamente AS [V_InventarioLineas.Generada_automaticamente], 
            T.Precio AS [V_InventarioLineas.Precio], 
            T.Cantidad_estoc_teorica AS [V_InventarioLineas.Cantidad_estoc_teorica], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_InventarioLineas AS T
    ) AS T1");
            // The key is the conceptual extent Entities.V_InventarioLineas, which pairs with the
            // store-side entry returned by GetView1048.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_InventarioLineas", queryViewBuilder.ToString());
        }
        /// <summary>
        /// Builds the store-side view of V_Traspasos, the widest of the three at 30 constructor
        /// arguments. In this direction Id_cabecera is the second argument.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1050()
        {
            // The capacity is 3022 here and 3035 in GetView1051, again 13 apart. The value is only
            // a sizing hint for the longer text.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(3022);
            // Columns are copied one-to-one with no computed expressions, so the outer constructor
            // receives exactly the 30 source values plus the unused _from0 constant. Adding a
            // column means adding it to both the inner projection and the constructor list, at the
            // position the target type expects.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_Traspasos
        [SolrelorModel.Store.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Id_cabecera], T1.[V_Traspasos.Fk_serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fecha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada], T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_Traspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_destino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Usuario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1.[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_transportista], T1.[V_Traspasos.Fecha_interna_envio], T1.[V_Traspasos.Fecha_interna_recepcion])
    FROM (
        SELECT 
            T.Id AS [V_Traspasos.Id], 
            T.Id_cabecera AS [V_Traspasos.Id_cabecera], 
            T.Fk_serie AS [V_Traspasos.Fk_serie], 
            T.Desc_serie AS [V_Traspasos.Desc_serie], 
            T.Numero AS [V_Traspasos.Numero], 
            T.Fecha AS [V_Traspasos.Fecha], 
            T.Fecha_salida AS [V_Traspasos.Fecha_salida], 
            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], 
            T.Observaciones AS [V_Traspasos.Observaciones], 
            T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], 
            T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], 
            T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], 
            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], 
            T.Estado AS [V_Traspasos.Estado], 
            T.Peso_bruto AS [V_Traspasos.Peso_bruto], 
            T.Peso_neto AS [V_Traspasos.Peso_neto], 
            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], 
            T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], 
            T.Usuario_envio AS [V_Traspasos.Usuario_envio], 
            T.Hora_envio AS [V_Traspasos.Hora_envio], 
            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], 
            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], 
            T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], 
            T.Fk_transportista AS [V_Traspasos.Fk_transportista], 
            T.Matricula1 AS [V_Traspasos.Matricula1], 
            T.Matricula2 AS [V_Traspasos.Matricula2], 
            T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], 
            T.Fecha_interna_envio AS [V_Traspasos.Fecha_interna_envio], 
            T.Fecha_interna_recepcion AS [V_Traspasos.Fecha_interna_recepcion], 
            True AS _from0
        FROM Entities.V_Traspasos AS T
    ) AS T1");
            // The key names the store extent SolrelorModelStoreContainer.V_Traspasos, which is
            // defined here by reading Entities.V_Traspasos.
            return new System.Collections.Generic.KeyValuePair<string, string>("SolrelorModelStoreContainer.V_Traspasos", queryViewBuilder.ToString());
        }
        /// <summary>
        /// Defines Entities.V_Traspasos from the store. Because arguments bind by position,
        /// Id_cabecera sits 16th, right after Peso_neto, instead of 2nd as in GetView1050. This
        /// order follows the SolrelorModel.V_Traspasos type and must not be copied from the
        /// store-side view.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView1051()
        {
            // 3035 is 3022 + 13, the same length difference as in the other two pairs.
            System.Text.StringBuilder queryViewBuilder = new System.Text.StringBuilder(3035);
            // The inner projection mirrors the reordered argument list, and the source is
            // SolrelorModelStoreContainer.V_Traspasos rather than the Entities extent.
            queryViewBuilder.Append(@"
    SELECT VALUE -- Constructing V_Traspasos
        [SolrelorModel.V_Traspasos](T1.[V_Traspasos.Id], T1.[V_Traspasos.Fk_serie], T1.[V_Traspasos.Desc_serie], T1.[V_Traspasos.Numero], T1.[V_Traspasos.Fecha], T1.[V_Traspasos.Fecha_salida], T1.[V_Traspasos.Fecha_llegada], T1.[V_Traspasos.Observaciones], T1.[V_Traspasos.Fk_centro_origen], T1.[V_Traspasos.Desc_centro_origen], T1.[V_Traspasos.Fk_centro_destino], T1.[V_Traspasos.Desc_centro_destino], T1.[V_Traspasos.Estado], T1.[V_Traspasos.Peso_bruto], T1.[V_Traspasos.Peso_neto], T1.[V_Traspasos.Id_cabecera], T1.[V_Traspasos.Usuario_creacion], T1.[V_Traspasos.Fecha_creacion], T1.[V_Traspasos.Usuario_envio], T1.[V_Traspasos.Hora_envio], T1.[V_Traspasos.Usuario_recepcion], T1.[V_Traspasos.Hora_recepcion], T1.[V_Traspasos.Numero_EMCS], T1.[V_Traspasos.Fecha_presentacion_EMCS], T1.[V_Traspasos.Fk_transportista], T1.[V_Traspasos.Matricula1], T1.[V_Traspasos.Matricula2], T1.[V_Traspasos.Nombre_transportista], T1.[V_Traspasos.Fecha_interna_envio], T1.[V_Traspasos.Fecha_interna_recepcion])
    FROM (
        SELECT 
            T.Id AS [V_Traspasos.Id], 
            T.Fk_serie AS [V_Traspasos.Fk_serie], 
            T.Desc_serie AS [V_Traspasos.Desc_serie], 
            T.Numero AS [V_Traspasos.Numero], 
            T.Fecha AS [V_Traspasos.Fecha], 
            T.Fecha_salida AS [V_Traspasos.Fecha_salida], 
            T.Fecha_llegada AS [V_Traspasos.Fecha_llegada], 
            T.Observaciones AS [V_Traspasos.Observaciones], 
            T.Fk_centro_origen AS [V_Traspasos.Fk_centro_origen], 
            T.Desc_centro_origen AS [V_Traspasos.Desc_centro_origen], 
            T.Fk_centro_destino AS [V_Traspasos.Fk_centro_destino], 
            T.Desc_centro_destino AS [V_Traspasos.Desc_centro_destino], 
            T.Estado AS [V_Traspasos.Estado], 
            T.Peso_bruto AS [V_Traspasos.Peso_bruto], 
            T.Peso_neto AS [V_Traspasos.Peso_neto], 
            T.Id_cabecera AS [V_Traspasos.Id_cabecera], 
            T.Usuario_creacion AS [V_Traspasos.Usuario_creacion], 
            T.Fecha_creacion AS [V_Traspasos.Fecha_creacion], 
            T.Usuario_envio AS [V_Traspasos.Usuario_envio], 
            T.Hora_envio AS [V_Traspasos.Hora_envio], 
            T.Usuario_recepcion AS [V_Traspasos.Usuario_recepcion], 
            T.Hora_recepcion AS [V_Traspasos.Hora_recepcion], 
            T.Numero_EMCS AS [V_Traspasos.Numero_EMCS], 
            T.Fecha_presentacion_EMCS AS [V_Traspasos.Fecha_presentacion_EMCS], 
            T.Fk_transportista AS [V_Traspasos.Fk_transportista], 
            T.Matricula1 AS [V_Traspasos.Matricula1], 
            T.Matricula2 AS [V_Traspasos.Matricula2], 
            T.Nombre_transportista AS [V_Traspasos.Nombre_transportista], 
            T.Fecha_interna_envio AS [V_Traspasos.Fecha_interna_envio], 
            T.Fecha_interna_recepcion AS [V_Traspasos.Fecha_interna_recepcion], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_Traspasos AS T
    ) AS T1");
            // The last entry's key is Entities.V_Traspasos. Each of the six methods returns a
            // distinct key, one per extent and direction.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Traspasos", queryViewBuilder.ToString());
        }
    }
}
