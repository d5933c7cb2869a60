/*
 * Supplies Entity Framework with precomputed mapping views. Each view is a pair of an extent name
 * and the Entity SQL text that defines that extent, and each private method of this partial
 * EntityViewContainer subclass returns one such pair. For a mapped set there are two directions. A
 * view keyed by the store container's set builds store rows from the conceptual Entities set. A
 * view keyed by the Entities set builds conceptual entities from the store set. Every query wraps
 * a flat projection that aliases each source column as Set.Column, and an outer SELECT VALUE
 * passes those aliases to the target type's constructor. The methods share no state and can be
 * called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    using System.Text;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Silences code-analysis rule CA1811, which reports private methods it finds no call to.
        /// The attribute has no effect at run time, and every view method in this class carries it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1434()
        {
            // This capacity is only the buffer's starting size. If the appended text is longer,
            // the builder grows, so the number affects allocation but never the returned string.
            StringBuilder builder = new StringBuilder(2870);
            // Entity SQL type constructors bind arguments by position, so this list must follow
            // the declared member order of SolrelorModel.Store.V_ArticulosEAN, not the names. That
            // is why the dates run tarifa2, 3, 1, 4, 5, 7, 8, 6, 9, 10. Sorting them would put
            // values into the wrong members, or fail where the types differ. SELECT VALUE yields
            // the constructed instances themselves rather than rows holding them. The inner query
            // reads the conceptual set and renames all 28 columns as V_ArticulosEAN.Name for the
            // outer constructor to read back from T1.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ArticulosEAN
        [SolrelorModel.Store.V_ArticulosEAN](T1.[V_ArticulosEAN.Id], T1.[V_ArticulosEAN.Codigo], T1.[V_ArticulosEAN.Entrada_web], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN.Tarifa1], T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_ArticulosEAN.Tarifa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_ArticulosEAN.Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T1.[V_ArticulosEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tipo_codigo], T1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], T1.[V_ArticulosEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.[V_ArticulosEAN.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1.[V_ArticulosEAN.Fecha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V_ArticulosEAN.Fecha_act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_ArticulosEAN.Fecha_act_tarifa10], T1.[V_ArticulosEAN.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Id AS [V_ArticulosEAN.Id], 
            T.Codigo AS [V_ArticulosEAN.Codigo], 
            T.Entrada_web AS [V_ArticulosEAN.Entrada_web], 
            T.Descripcion AS [V_ArticulosEAN.Descripcion], 
            T.Tarifa1 AS [V_ArticulosEAN.Tarifa1], 
            T.Tarifa2 AS [V_ArticulosEAN.Tarifa2], 
            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], 
            T.Tarifa4 AS [V_ArticulosEAN.Tarifa4], 
            T.Tarifa5 AS [V_ArticulosEAN.Tarifa5], 
            T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], 
            T.Tarifa7 AS [V_ArticulosEAN.Tarifa7], 
            T.Tarifa8 AS [V_ArticulosEAN.Tarifa8], 
            T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], 
            T.Tarifa10 AS [V_ArticulosEAN.Tarifa10], 
            T.Cantidad AS [V_ArticulosEAN.Cantidad], 
            T.Tipo_codigo AS [V_ArticulosEAN.Tipo_codigo], 
            T.CodigoEAN AS [V_ArticulosEAN.CodigoEAN], 
            T.Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_act_tarifa2], 
            T.Fecha_act_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3], 
            T.Fecha_act_tarifa1 AS [V_ArticulosEAN.Fecha_act_tarifa1], 
            T.Fecha_act_tarifa4 AS [V_ArticulosEAN.Fecha_act_tarifa4], 
            T.Fecha_act_tarifa5 AS [V_ArticulosEAN.Fecha_act_tarifa5], 
            T.Fecha_act_tarifa7 AS [V_ArticulosEAN.Fecha_act_tarifa7], 
            T.Fecha_act_tarifa8 AS [V_ArticulosEAN.Fecha_act_tarifa8], 
            T.Fecha_act_tarifa6 AS [V_ArticulosEAN.Fecha_act_tarifa6], 
            T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act_tarifa9], 
            T.Fecha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10], 
            T.Cantidad_por_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], 
            True AS _from0
        FROM Entities.V_ArticulosEAN AS T
    ) AS T1");


            // The key names the store-side extent that this text defines, while the FROM clause
            // reads the conceptual set Entities.V_ArticulosEAN. That pairing makes this the view
            // that turns entities into store rows. The leading newline and indentation in the
            // literal are only whitespace to Entity SQL.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_ArticulosEAN", builder.ToString());
        }
        /// <summary>
        /// Mirror of GetView1434 with the same 28 members, aliases and positional order, but it
        /// reads the store set and constructs the conceptual type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1435()
        {
            // The capacity is 13 above GetView1434's, which matches the change in text. The
            // constructor name loses ".Store" (6 characters), and "SolrelorModelStoreContainer."
            // (28) replaces "Entities." (9), adding 19; 19 − 6 = 13.
            StringBuilder builder = new StringBuilder(2883);
            // The same positional rule applies to the conceptual type SolrelorModel.V_ArticulosEAN,
            // whose members keep the same mixed date order as the store type.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ArticulosEAN
        [SolrelorModel.V_ArticulosEAN](T1.[V_ArticulosEAN.Id], T1.[V_ArticulosEAN.Codigo], T1.[V_ArticulosEAN.Entrada_web], T1.[V_ArticulosEAN.Descripcion], T1.[V_ArticulosEAN.Tarifa1], T1.[V_ArticulosEAN.Tarifa2], T1.[V_ArticulosEAN.Tarifa3], T1.[V_ArticulosEAN.Tarifa4], T1.[V_ArticulosEAN.Tarifa5], T1.[V_ArticulosEAN.Tarifa6], T1.[V_ArticulosEAN.Tarifa7], T1.[V_ArticulosEAN.Tarifa8], T1.[V_ArticulosEAN.Tarifa9], T1.[V_ArticulosEAN.Tarifa10], T1.[V_ArticulosEAN.Cantidad], T1.[V_ArticulosEAN.Tipo_codigo], T1.[V_ArticulosEAN.CodigoEAN], T1.[V_ArticulosEAN.Fecha_act_tarifa2], T1.[V_ArticulosEAN.Fecha_act_tarifa3], T1.[V_ArticulosEAN.Fecha_act_tarifa1], T1.[V_ArticulosEAN.Fecha_act_tarifa4], T1.[V_ArticulosEAN.Fecha_act_tarifa5], T1.[V_ArticulosEAN.Fecha_act_tarifa7], T1.[V_ArticulosEAN.Fecha_act_tarifa8], T1.[V_ArticulosEAN.Fecha_act_tarifa6], T1.[V_ArticulosEAN.Fecha_act_tarifa9], T1.[V_ArticulosEAN.Fecha_act_tarifa10], T1.[V_ArticulosEAN.Cantidad_por_bulto])
    FROM (
        SELECT 
            T.Id AS [V_ArticulosEAN.Id], 
            T.Codigo AS [V_ArticulosEAN.Codigo], 
            T.Entrada_web AS [V_ArticulosEAN.Entrada_web], 
            T.Descripcion AS [V_ArticulosEAN.Descripcion], 
            T.Tarifa1 AS [V_ArticulosEAN.Tarifa1], 
            T.Tarifa2 AS [V_ArticulosEAN.Tarifa2], 
            T.Tarifa3 AS [V_ArticulosEAN.Tarifa3], 
            T.Tarifa4 AS [V_ArticulosEAN.Tarifa4], 
            T.Tarifa5 AS [V_ArticulosEAN.Tarifa5], 
            T.Tarifa6 AS [V_ArticulosEAN.Tarifa6], 
            T.Tarifa7 AS [V_ArticulosEAN.Tarifa7], 
            T.Tarifa8 AS [V_ArticulosEAN.Tarifa8], 
            T.Tarifa9 AS [V_ArticulosEAN.Tarifa9], 
            T.Tarifa10 AS [V_ArticulosEAN.Tarifa10], 
            T.Cantidad AS [V_ArticulosEAN.Cantidad], 
            T.Tipo_codigo AS [V_ArticulosEAN.Tipo_codigo], 
            T.CodigoEAN AS [V_ArticulosEAN.CodigoEAN], 
            T.Fecha_act_tarifa2 AS [V_ArticulosEAN.Fecha_act_tarifa2], 
            T.Fecha_act_tarifa3 AS [V_ArticulosEAN.Fecha_act_tarifa3], 
            T.Fecha_act_tarifa1 AS [V_ArticulosEAN.Fecha_act_tarifa1], 
            T.Fecha_act_tarifa4 AS [V_ArticulosEAN.Fecha_act_tarifa4], 
            T.Fecha_act_tarifa5 AS [V_ArticulosEAN.Fecha_act_tarifa5], 
            T.Fecha_act_tarifa7 AS [V_ArticulosEAN.Fecha_act_tarifa7], 
            T.Fecha_act_tarifa8 AS [V_ArticulosEAN.Fecha_act_tarifa8], 
            T.Fecha_act_tarifa6 AS [V_ArticulosEAN.Fecha_act_tarifa6], 
            T.Fecha_act_tarifa9 AS [V_ArticulosEAN.Fecha_act_tarifa9], 
            T.Fecha_act_tarifa10 AS [V_ArticulosEAN.Fecha_act_tarifa10], 
            T.Cantidad_por_bulto AS [V_ArticulosEAN.Cantidad_por_bulto], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ArticulosEAN AS T
    ) AS T1");


            // Keyed by the conceptual set, so this is the query view for reading V_ArticulosEAN
            // entities from the store. Its key is GetView1434's FROM source and its FROM source is
            // GetView1434's key, so the two form one pair.
            return new KeyValuePair<string, string>(@"Entities.V_ArticulosEAN", builder.ToString());
        }
        /// <summary>
        /// Store-side view for V_ALbLiqLinPartEstados, built the same way as GetView1434 but over
        /// 36 members instead of 28.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1436()
        {
            // Larger starting capacity than GetView1434 because the query spells out 36 members.
            // Like there, it only sizes the initial buffer and does not limit the text.
            StringBuilder builder = new StringBuilder(4472);
            // Five source columns contain ñ: Cuenta_valor_Campaña, Est_valorado_campaña,
            // Desc_est_valorado_campaña, Fk_campaña and Desc_campaña. They appear as bracketed
            // identifiers on the source side, while every alias is bracketed anyway because it
            // contains a dot. Adding a member means adding it to both the constructor list and the
            // inner SELECT, at the position the target type declares it.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ALbLiqLinPartEstados
        [SolrelorModel.Store.V_ALbLiqLinPartEstados](T1.[V_ALbLiqLinPartEstados.Id_alb_liq], T1.[V_ALbLiqLinPartEstados.Serie], T1.[V_ALbLiqLinPartEstados.Numero], T1.[V_ALbLiqLinPartEstados.Linea], T1.[V_ALbLiqLinPartEstados.Persona], T1.[V_ALbLiqLinPartEstados.NombreCompleto], T1.[V_ALbLiqLinPartEstados.Fecha], T1.[V_ALbLiqLinPartEstados.Portador_codigo], T1.[V_ALbLiqLinPartEstados.Portador_nombre], T1.[V_ALbLiqLinPartEstados.Portador_nif], T1.[V_ALbLiqLinPartEstados.Articulo], T1.[V_ALbLiqLinPartEstados.Desc_articulo], T1.[V_ALbLiqLinPartEstados.Particion], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], T1.[V_ALbLiqLinPartEstados.Cantidad_neta], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_corregida], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_prov], T1.[V_ALbLiqLinPartEstados.Est_liq_prov], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_prov], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_def], T1.[V_ALbLiqLinPartEstados.Est_liq_def], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_def], T1.[V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], T1.[V_ALbLiqLinPartEstados.Est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Fk_seccion], T1.[V_ALbLiqLinPartEstados.Desc_seccion], T1.[V_ALbLiqLinPartEstados.Fk_campaña], T1.[V_ALbLiqLinPartEstados.Desc_campaña], T1.[V_ALbLiqLinPartEstados.Tipo_liq], T1.[V_ALbLiqLinPartEstados.Desc_tipo_liq], T1.[V_ALbLiqLinPartEstados.Precio], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], T1.[V_ALbLiqLinPartEstados.Importe_base_ret_liq_def])
    FROM (
        SELECT 
            T.Id_alb_liq AS [V_ALbLiqLinPartEstados.Id_alb_liq], 
            T.Serie AS [V_ALbLiqLinPartEstados.Serie], 
            T.Numero AS [V_ALbLiqLinPartEstados.Numero], 
            T.Linea AS [V_ALbLiqLinPartEstados.Linea], 
            T.Persona AS [V_ALbLiqLinPartEstados.Persona], 
            T.NombreCompleto AS [V_ALbLiqLinPartEstados.NombreCompleto], 
            T.Fecha AS [V_ALbLiqLinPartEstados.Fecha], 
            T.Portador_codigo AS [V_ALbLiqLinPartEstados.Portador_codigo], 
            T.Portador_nombre AS [V_ALbLiqLinPartEstados.Portador_nombre], 
            T.Portador_nif AS [V_ALbLiqLinPartEstados.Portador_nif], 
            T.Articulo AS [V_ALbLiqLinPartEstados.Articulo], 
            T.Desc_articulo AS [V_ALbLiqLinPartEstados.Desc_articulo], 
            T.Particion AS [V_ALbLiqLinPartEstados.Particion], 
            T.Cantidad_bruta AS [V_ALbLiqLinPartEstados.Cantidad_bruta], 
            T.Cantidad_bruta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], 
            T.Cantidad_neta AS [V_ALbLiqLinPartEstados.Cantidad_neta], 
            T.Cantidad_neta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_neta_corregida], 
            T.Cuenta_liq_prov AS [V_ALbLiqLinPartEstados.Cuenta_liq_prov], 
            T.Est_liq_prov AS [V_ALbLiqLinPartEstados.Est_liq_prov], 
            T.Desc_est_liq_prov AS [V_ALbLiqLinPartEstados.Desc_est_liq_prov], 
            T.Cuenta_liq_def AS [V_ALbLiqLinPartEstados.Cuenta_liq_def], 
            T.Est_liq_def AS [V_ALbLiqLinPartEstados.Est_liq_def], 
            T.Desc_est_liq_def AS [V_ALbLiqLinPartEstados.Desc_est_liq_def], 
            T.[Cuenta_valor_Campaña] AS [V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], 
            T.[Est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Est_valorado_campaña], 
            T.[Desc_est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], 
            T.Fk_seccion AS [V_ALbLiqLinPartEstados.Fk_seccion], 
            T.Desc_seccion AS [V_ALbLiqLinPartEstados.Desc_seccion], 
            T.[Fk_campaña] AS [V_ALbLiqLinPartEstados.Fk_campaña], 
            T.[Desc_campaña] AS [V_ALbLiqLinPartEstados.Desc_campaña], 
            T.Tipo_liq AS [V_ALbLiqLinPartEstados.Tipo_liq], 
            T.Desc_tipo_liq AS [V_ALbLiqLinPartEstados.Desc_tipo_liq], 
            T.Precio AS [V_ALbLiqLinPartEstados.Precio], 
            T.Cantidad_bruta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], 
            T.Cantidad_neta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], 
            T.Importe_base_ret_liq_def AS [V_ALbLiqLinPartEstados.Importe_base_ret_liq_def], 
            True AS _from0
        FROM Entities.V_ALbLiqLinPartEstados AS T
    ) AS T1");


            // Keyed by the store container's set and reading from Entities, the same direction as
            // GetView1434.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.V_ALbLiqLinPartEstados", builder.ToString());
        }
        /// <summary>
        /// Query-side counterpart of GetView1436. It reads
        /// SolrelorModelStoreContainer.V_ALbLiqLinPartEstados and constructs
        /// SolrelorModel.V_ALbLiqLinPartEstados with the same 36 members.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1437()
        {
            // Again 13 above its store-side twin (4485 versus 4472), for the same two name changes
            // traced at GetView1435.
            StringBuilder builder = new StringBuilder(4485);
            // As in GetView1436, the constructor order has to match the member order of
            // SolrelorModel.V_ALbLiqLinPartEstados. The columns containing ñ are bracketed on the
            // source side, as they are in the store-side view.
            builder.Append(@"
    SELECT VALUE -- Constructing V_ALbLiqLinPartEstados
        [SolrelorModel.V_ALbLiqLinPartEstados](T1.[V_ALbLiqLinPartEstados.Id_alb_liq], T1.[V_ALbLiqLinPartEstados.Serie], T1.[V_ALbLiqLinPartEstados.Numero], T1.[V_ALbLiqLinPartEstados.Linea], T1.[V_ALbLiqLinPartEstados.Persona], T1.[V_ALbLiqLinPartEstados.NombreCompleto], T1.[V_ALbLiqLinPartEstados.Fecha], T1.[V_ALbLiqLinPartEstados.Portador_codigo], T1.[V_ALbLiqLinPartEstados.Portador_nombre], T1.[V_ALbLiqLinPartEstados.Portador_nif], T1.[V_ALbLiqLinPartEstados.Articulo], T1.[V_ALbLiqLinPartEstados.Desc_articulo], T1.[V_ALbLiqLinPartEstados.Particion], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], T1.[V_ALbLiqLinPartEstados.Cantidad_neta], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_corregida], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_prov], T1.[V_ALbLiqLinPartEstados.Est_liq_prov], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_prov], T1.[V_ALbLiqLinPartEstados.Cuenta_liq_def], T1.[V_ALbLiqLinPartEstados.Est_liq_def], T1.[V_ALbLiqLinPartEstados.Desc_est_liq_def], T1.[V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], T1.[V_ALbLiqLinPartEstados.Est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], T1.[V_ALbLiqLinPartEstados.Fk_seccion], T1.[V_ALbLiqLinPartEstados.Desc_seccion], T1.[V_ALbLiqLinPartEstados.Fk_campaña], T1.[V_ALbLiqLinPartEstados.Desc_campaña], T1.[V_ALbLiqLinPartEstados.Tipo_liq], T1.[V_ALbLiqLinPartEstados.Desc_tipo_liq], T1.[V_ALbLiqLinPartEstados.Precio], T1.[V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], T1.[V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], T1.[V_ALbLiqLinPartEstados.Importe_base_ret_liq_def])
    FROM (
        SELECT 
            T.Id_alb_liq AS [V_ALbLiqLinPartEstados.Id_alb_liq], 
            T.Serie AS [V_ALbLiqLinPartEstados.Serie], 
            T.Numero AS [V_ALbLiqLinPartEstados.Numero], 
            T.Linea AS [V_ALbLiqLinPartEstados.Linea], 
            T.Persona AS [V_ALbLiqLinPartEstados.Persona], 
            T.NombreCompleto AS [V_ALbLiqLinPartEstados.NombreCompleto], 
            T.Fecha AS [V_ALbLiqLinPartEstados.Fecha], 
            T.Portador_codigo AS [V_ALbLiqLinPartEstados.Portador_codigo], 
            T.Portador_nombre AS [V_ALbLiqLinPartEstados.Portador_nombre], 
            T.Portador_nif AS [V_ALbLiqLinPartEstados.Portador_nif], 
            T.Articulo AS [V_ALbLiqLinPartEstados.Articulo], 
            T.Desc_articulo AS [V_ALbLiqLinPartEstados.Desc_articulo], 
            T.Particion AS [V_ALbLiqLinPartEstados.Particion], 
            T.Cantidad_bruta AS [V_ALbLiqLinPartEstados.Cantidad_bruta], 
            T.Cantidad_bruta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_bruta_corregida], 
            T.Cantidad_neta AS [V_ALbLiqLinPartEstados.Cantidad_neta], 
            T.Cantidad_neta_corregida AS [V_ALbLiqLinPartEstados.Cantidad_neta_corregida], 
            T.Cuenta_liq_prov AS [V_ALbLiqLinPartEstados.Cuenta_liq_prov], 
            T.Est_liq_prov AS [V_ALbLiqLinPartEstados.Est_liq_prov], 
            T.Desc_est_liq_prov AS [V_ALbLiqLinPartEstados.Desc_est_liq_prov], 
            T.Cuenta_liq_def AS [V_ALbLiqLinPartEstados.Cuenta_liq_def], 
            T.Est_liq_def AS [V_ALbLiqLinPartEstados.Est_liq_def], 
            T.Desc_est_liq_def AS [V_ALbLiqLinPartEstados.Desc_est_liq_def], 
            T.[Cuenta_valor_Campaña] AS [V_ALbLiqLinPartEstados.Cuenta_valor_Campaña], 
            T.[Est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Est_valorado_campaña], 
            T.[Desc_est_valorado_campaña] AS [V_ALbLiqLinPartEstados.Desc_est_valorado_campaña], 
            T.Fk_seccion AS [V_ALbLiqLinPartEstados.Fk_seccion], 
            T.Desc_seccion AS [V_ALbLiqLinPartEstados.Desc_seccion], 
            T.[Fk_campaña] AS [V_ALbLiqLinPartEstados.Fk_campaña], 
            T.[Desc_campaña] AS [V_ALbLiqLinPartEstados.Desc_campaña], 
            T.Tipo_liq AS [V_ALbLiqLinPartEstados.Tipo_liq], 
            T.Desc_tipo_liq AS [V_ALbLiqLinPartEstados.Desc_tipo_liq], 
            T.Precio AS [V_ALbLiqLinPartEstados.Precio], 
            T.Cantidad_bruta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_bruta_liq_def], 
            T.Cantidad_neta_liq_def AS [V_ALbLiqLinPartEstados.Cantidad_neta_liq_def], 
            T.Importe_base_ret_liq_def AS [V_ALbLiqLinPartEstados.Importe_base_ret_liq_def], 
            True AS _from0
        FROM SolrelorModelStoreContainer.V_ALbLiqLinPartEstados AS T
    ) AS T1");


            // Key and source are swapped relative to GetView1436, which is how the pair covers
            // both directions for the same set. The key is the conceptual extent this text
            // defines.
            return new KeyValuePair<string, string>(@"Entities.V_ALbLiqLinPartEstados", builder.ToString());
        }
        /// <summary>
        /// Store-side view for A_AlbLiqLinGrupLiquidados with eight members. Unlike the methods
        /// above, it returns the verbatim literal directly without a StringBuilder, and the pair it
        /// yields has the same shape.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1438()
        {

            // Cuenta_valor_Campaña is the only bracketed source column here, just as the ñ columns
            // are bracketed in the larger views. The other seven are plain identifiers, and all
            // eight keep the store type's declared order in the constructor.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados", @"
    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados
        [SolrelorModel.Store.A_AlbLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T1.[A_AlbLiqLinGrupLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[A_AlbLiqLinGrupLiquidados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña])
    FROM (
        SELECT 
            T.Id_alb_liq AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], 
            T.Serie AS [A_AlbLiqLinGrupLiquidados.Serie], 
            T.Numero AS [A_AlbLiqLinGrupLiquidados.Numero], 
            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], 
            T.Persona AS [A_AlbLiqLinGrupLiquidados.Persona], 
            T.Cuenta_liq_prov AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], 
            T.Cuenta_liq_def AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], 
            T.[Cuenta_valor_Campaña] AS [A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], 
            True AS _from0
        FROM Entities.A_AlbLiqLinGrupLiquidados AS T
    ) AS T1");
        }
        /// <summary>
        /// Query-side view for A_AlbLiqLinGrupLiquidados, the reverse of GetView1438: it reads the
        /// store set and constructs the conceptual type.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1439()
        {

            // The constructor arguments and the inner aliases must stay in step. Each T1.[...]
            // reference names an alias defined in the inner SELECT, so renaming only one side
            // leaves the query pointing at a column the subquery never produces.
            return new KeyValuePair<string, string>(@"Entities.A_AlbLiqLinGrupLiquidados", @"
    SELECT VALUE -- Constructing A_AlbLiqLinGrupLiquidados
        [SolrelorModel.A_AlbLiqLinGrupLiquidados](T1.[A_AlbLiqLinGrupLiquidados.Id_alb_liq], T1.[A_AlbLiqLinGrupLiquidados.Serie], T1.[A_AlbLiqLinGrupLiquidados.Numero], T1.[A_AlbLiqLinGrupLiquidados.Linea], T1.[A_AlbLiqLinGrupLiquidados.Persona], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], T1.[A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña])
    FROM (
        SELECT 
            T.Id_alb_liq AS [A_AlbLiqLinGrupLiquidados.Id_alb_liq], 
            T.Serie AS [A_AlbLiqLinGrupLiquidados.Serie], 
            T.Numero AS [A_AlbLiqLinGrupLiquidados.Numero], 
            T.Linea AS [A_AlbLiqLinGrupLiquidados.Linea], 
            T.Persona AS [A_AlbLiqLinGrupLiquidados.Persona], 
            T.Cuenta_liq_prov AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_prov], 
            T.Cuenta_liq_def AS [A_AlbLiqLinGrupLiquidados.Cuenta_liq_def], 
            T.[Cuenta_valor_Campaña] AS [A_AlbLiqLinGrupLiquidados.Cuenta_valor_Campaña], 
            True AS _from0
        FROM SolrelorModelStoreContainer.A_AlbLiqLinGrupLiquidados AS T
    ) AS T1");
        }
        /// <summary>
        /// Store-side view for Objetos_temporales, built like GetView1438 from a single literal
        /// returned together with the store container's extent name.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        private KeyValuePair<string, string> GetView1440()
        {

            // Descripción is written as a bracketed identifier, as the ñ columns are. The eleven
            // members, including Objeto and ObjetoJson as separate members, are passed by position
            // in the order the store type declares them, and they are read from the conceptual set
            // Entities.Objetos_temporales.
            return new KeyValuePair<string, string>(@"SolrelorModelStoreContainer.Objetos_temporales", @"
    SELECT VALUE -- Constructing Objetos_temporales
        [SolrelorModel.Store.Objetos_temporales](T1.[Objetos_temporales.Id], T1.[Objetos_temporales.Descripción], T1.[Objetos_temporales.SerieTipoDoc], T1.[Objetos_temporales.Fecha_hora], T1.[Objetos_temporales.Fk_persona], T1.[Objetos_temporales.N_lineas], T1.[Objetos_temporales.Importe], T1.[Objetos_temporales.Objeto], T1.[Objetos_temporales.ObjetoJson], T1.[Objetos_temporales.Terminal], T1.[Objetos_temporales.Nombre_pc])
    FROM (
        SELECT 
            T.Id AS [Objetos_temporales.Id], 
            T.[Descripción] AS [Objetos_temporales.Descripción], 
            T.SerieTipoDoc AS [Objetos_temporales.SerieTipoDoc], 
            T.Fecha_hora AS [Objetos_temporales.Fecha_hora], 
            T.Fk_persona AS [Objetos_temporales.Fk_persona], 
            T.N_lineas AS [Objetos_temporales.N_lineas], 
            T.Importe AS [Objetos_temporales.Importe], 
            T.Objeto AS [Objetos_temporales.Objeto], 
            T.ObjetoJson AS [Objetos_temporales.ObjetoJson], 
            T.Terminal AS [Objetos_temporales.Terminal], 
            T.Nombre_pc AS [Objetos_temporales.Nombre_pc], 
            True AS _from0
        FROM Entities.Objetos_temporales AS T
    ) AS T1");
        }
    }
}
