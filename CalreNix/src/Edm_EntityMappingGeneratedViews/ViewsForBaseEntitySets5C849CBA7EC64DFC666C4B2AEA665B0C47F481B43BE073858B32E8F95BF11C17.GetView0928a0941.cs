/*
 * Supplies ready-made Entity SQL mapping views for a group of extents. Each private method returns
 * a pair: the key names the extent being defined, and the value is the Entity SQL query that
 * defines it from the opposite side of the mapping. Views come in matched pairs per extent. The
 * one keyed by an AgrocoopModelStoreContainer name rebuilds store rows from the Entities set, and
 * the one keyed by an Entities name rebuilds conceptual entities from the store container. Every
 * query projects each source column under a qualified alias in an inner SELECT, then passes those
 * aliases by position to a type constructor in the outer SELECT VALUE. The methods share no state,
 * so they can be called in any order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    
    /// <summary>
    /// Prepopulated entity set view information to avoid paying the view
    /// generation cost later (when the first query is issued).
    /// </summary>
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Defines the store extent V_Movimientos_estoc_temporal in terms of the conceptual set
        /// Entities.V_Movimientos_estoc_temporal, which expresses entity values as store rows. The
        /// constructor arguments follow the store type's member order: Pmp_lote comes right after
        /// Pmp, and the two inventory dates come last after fk_centro. Entity SQL type constructors
        /// match arguments by position, so reordering the list would put values into the wrong
        /// properties without any name check.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView928()
        {
            // The capacity is only the builder's starting buffer size. If the text is longer, the
            // builder grows, so editing the query without updating this number changes allocation
            // but never the returned string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3238);
            // The verbatim literal keeps its line breaks and indentation, and the newline right
            // after the opening quote becomes part of the query text. Entity SQL treats that
            // whitespace and the -- comment as insignificant, so only the tokens matter.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal
        [AgrocoopModel.Store.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id], T1.[V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal.Fecha_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimientos_estoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimiento], T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal.Articulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_temporal.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimientos_estoc_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_coste_articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_estoc_temporal.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[V_Movimientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_Inventariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_temporal.Pmp_lote], T1.[V_Movimientos_estoc_temporal.Codigo_persona], T1.[V_Movimientos_estoc_temporal.fk_centro], T1.[V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], T1.[V_Movimientos_estoc_temporal.Fecha_cierre_inv])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc_temporal.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc_temporal.Linea], 
            T.Articulo AS [V_Movimientos_estoc_temporal.Articulo], 
            T.Almacen AS [V_Movimientos_estoc_temporal.Almacen], 
            T.Lote AS [V_Movimientos_estoc_temporal.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc_temporal.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc_temporal.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc_temporal.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc_temporal.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc_temporal.Importe_base], 
            T.No_Inventariable AS [V_Movimientos_estoc_temporal.No_Inventariable], 
            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp], 
            T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], 
            T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], 
            T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal.Fecha_cierre_inv], 
            True AS _from0
        FROM Entities.V_Movimientos_estoc_temporal AS T
    ) AS T1");
            // The key is the store container's extent, the one this query defines. In every method
            // here the key and the FROM clause name opposite containers: a store key reads from
            // Entities, and an Entities key reads from AgrocoopModelStoreContainer.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_Movimientos_estoc_temporal", builder.ToString());
        }
        /// <summary>
        /// Counterpart of GetView928: defines Entities.V_Movimientos_estoc_temporal from the store
        /// extent by constructing AgrocoopModel.V_Movimientos_estoc_temporal. The tail of its
        /// argument list runs Codigo_persona, fk_centro, Fecha_cierre_inv, Pmp_lote,
        /// Fecha_consolidacion_inventario, matching the conceptual type rather than the store type.
        /// A change to either model's member order must be mirrored in the view that constructs
        /// that type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView929()
        {
            // As in GetView928, this number only presizes the buffer and has no effect on the
            // query text.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3251);
            // Each inner alias has the form entity-dot-property, and the outer constructor reaches
            // it through T1. Renaming an alias in only one of the two places leaves the outer
            // reference unresolved, and the query fails when it is parsed.
            builder.Append(@"
    SELECT VALUE -- Constructing V_Movimientos_estoc_temporal
        [AgrocoopModel.V_Movimientos_estoc_temporal](T1.[V_Movimientos_estoc_temporal.Id], T1.[V_Movimientos_estoc_temporal.Fecha_hora], T1.[V_Movimientos_estoc_temporal.Fecha_hora_real], T1.[V_Movimientos_estoc_temporal.SerieTipoDoc], T1.[V_Movimientos_estoc_temporal.Serie_tipo_mov], T1.[V_Movimientos_estoc_temporal.Num_movimiento], T1.[V_Movimientos_estoc_temporal.Linea], T1.[V_Movimientos_estoc_temporal.Articulo], T1.[V_Movimientos_estoc_temporal.Almacen], T1.[V_Movimientos_estoc_temporal.Lote], T1.[V_Movimientos_estoc_temporal.Lote_etiqueta], T1.[V_Movimientos_estoc_temporal.Articulo_descripcion], T1.[V_Movimientos_estoc_temporal.Precio_coste_articulo], T1.[V_Movimientos_estoc_temporal.Precio], T1.[V_Movimientos_estoc_temporal.Precio_coste_lote], T1.[V_Movimientos_estoc_temporal.Cantidad], T1.[V_Movimientos_estoc_temporal.Importe_base], T1.[V_Movimientos_estoc_temporal.No_Inventariable], T1.[V_Movimientos_estoc_temporal.Pmp], T1.[V_Movimientos_estoc_temporal.Codigo_persona], T1.[V_Movimientos_estoc_temporal.fk_centro], T1.[V_Movimientos_estoc_temporal.Fecha_cierre_inv], T1.[V_Movimientos_estoc_temporal.Pmp_lote], T1.[V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario])
    FROM (
        SELECT 
            T.Id AS [V_Movimientos_estoc_temporal.Id], 
            T.Fecha_hora AS [V_Movimientos_estoc_temporal.Fecha_hora], 
            T.Fecha_hora_real AS [V_Movimientos_estoc_temporal.Fecha_hora_real], 
            T.SerieTipoDoc AS [V_Movimientos_estoc_temporal.SerieTipoDoc], 
            T.Serie_tipo_mov AS [V_Movimientos_estoc_temporal.Serie_tipo_mov], 
            T.Num_movimiento AS [V_Movimientos_estoc_temporal.Num_movimiento], 
            T.Linea AS [V_Movimientos_estoc_temporal.Linea], 
            T.Articulo AS [V_Movimientos_estoc_temporal.Articulo], 
            T.Almacen AS [V_Movimientos_estoc_temporal.Almacen], 
            T.Lote AS [V_Movimientos_estoc_temporal.Lote], 
            T.Lote_etiqueta AS [V_Movimientos_estoc_temporal.Lote_etiqueta], 
            T.Articulo_descripcion AS [V_Movimientos_estoc_temporal.Articulo_descripcion], 
            T.Precio_coste_articulo AS [V_Movimientos_estoc_temporal.Precio_coste_articulo], 
            T.Precio AS [V_Movimientos_estoc_temporal.Precio], 
            T.Precio_coste_lote AS [V_Movimientos_estoc_temporal.Precio_coste_lote], 
            T.Cantidad AS [V_Movimientos_estoc_temporal.Cantidad], 
            T.Importe_base AS [V_Movimientos_estoc_temporal.Importe_base], 
            T.No_Inventariable AS [V_Movimientos_estoc_temporal.No_Inventariable], 
            T.Pmp AS [V_Movimientos_estoc_temporal.Pmp], 
            T.Codigo_persona AS [V_Movimientos_estoc_temporal.Codigo_persona], 
            T.fk_centro AS [V_Movimientos_estoc_temporal.fk_centro], 
            T.Fecha_cierre_inv AS [V_Movimientos_estoc_temporal.Fecha_cierre_inv], 
            T.Pmp_lote AS [V_Movimientos_estoc_temporal.Pmp_lote], 
            T.Fecha_consolidacion_inventario AS [V_Movimientos_estoc_temporal.Fecha_consolidacion_inventario], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_Movimientos_estoc_temporal AS T
    ) AS T1");
            // Keyed by the conceptual set, which is the extent this query defines. The body reads
            // from the store container.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_Movimientos_estoc_temporal", builder.ToString());
        }
        /// <summary>
        /// Defines the store extent V_estoc_articulo from Entities.V_estoc_articulo. It lists 17
        /// columns in the store type's order, starting with Fk_centro and Desc_centro and ending
        /// with the three Bultos columns.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView930()
        {
            // The starting capacity only affects how often the builder reallocates while
            // appending, not the content returned.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2048);
            // The inner SELECT lists columns in the same order the constructor consumes them, but
            // only the constructor order is binding. The outer query picks each aliased column by
            // name, so reordering the inner list alone changes nothing.
            builder.Append(@"
    SELECT VALUE -- Constructing V_estoc_articulo
        [AgrocoopModel.Store.V_estoc_articulo](T1.[V_estoc_articulo.Fk_centro], T1.[V_estoc_articulo.Desc_centro], T1.[V_estoc_articulo.Articulo], T1.[V_estoc_articulo.Descripcion], T1.[V_estoc_articulo.Desc_tipo_articulo], T1.[V_estoc_articulo.Cantidad], T1.[V_estoc_articulo.C_reservada_venta], T1.[V_estoc_articulo.C_pedida_a_prov], T1.[V_estoc_articulo.C_reservada_produccion], T1.[V_estoc_articulo.C_prevista_prod], T1.[V_estoc_articulo.Estoc_minimo], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_articulo.Cantidad_disponible], T1.[V_estoc_articulo.Cantidad_virtual_futura], T1.[V_estoc_articulo.Bultos_disponible], T1.[V_estoc_articulo.Bultos_actual], T1.[V_estoc_articulo.Bultos_futura])
    FROM (
        SELECT 
            T.Fk_centro AS [V_estoc_articulo.Fk_centro], 
            T.Desc_centro AS [V_estoc_articulo.Desc_centro], 
            T.Articulo AS [V_estoc_articulo.Articulo], 
            T.Descripcion AS [V_estoc_articulo.Descripcion], 
            T.Desc_tipo_articulo AS [V_estoc_articulo.Desc_tipo_articulo], 
            T.Cantidad AS [V_estoc_articulo.Cantidad], 
            T.C_reservada_venta AS [V_estoc_articulo.C_reservada_venta], 
            T.C_pedida_a_prov AS [V_estoc_articulo.C_pedida_a_prov], 
            T.C_reservada_produccion AS [V_estoc_articulo.C_reservada_produccion], 
            T.C_prevista_prod AS [V_estoc_articulo.C_prevista_prod], 
            T.Estoc_minimo AS [V_estoc_articulo.Estoc_minimo], 
            T.Estoc_maximo AS [V_estoc_articulo.Estoc_maximo], 
            T.Cantidad_disponible AS [V_estoc_articulo.Cantidad_disponible], 
            T.Cantidad_virtual_futura AS [V_estoc_articulo.Cantidad_virtual_futura], 
            T.Bultos_disponible AS [V_estoc_articulo.Bultos_disponible], 
            T.Bultos_actual AS [V_estoc_articulo.Bultos_actual], 
            T.Bultos_futura AS [V_estoc_articulo.Bultos_futura], 
            True AS _from0
        FROM Entities.V_estoc_articulo AS T
    ) AS T1");
            // The store-side key for this view. GetView931 provides the conceptual-side view of
            // the same extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_estoc_articulo", builder.ToString());
        }
        /// <summary>
        /// Reverse direction of GetView930: builds AgrocoopModel.V_estoc_articulo from the store
        /// container. The conceptual type starts with Articulo and ends with Desc_tipo_articulo,
        /// with Fk_centro and Desc_centro placed twelfth and thirteenth. The same 17 values are
        /// therefore passed in a different order than in GetView930.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView931()
        {
            // Same sizing rule as the other builder-based methods: the value only presizes the
            // buffer.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2061);
            // Cantidad_disponible and Cantidad_virtual_futura come right after C_prevista_prod
            // here, ahead of Estoc_minimo and Estoc_maximo. In GetView930 they come after the two
            // stock limits, which reflects each type's own member order.
            builder.Append(@"
    SELECT VALUE -- Constructing V_estoc_articulo
        [AgrocoopModel.V_estoc_articulo](T1.[V_estoc_articulo.Articulo], T1.[V_estoc_articulo.Descripcion], T1.[V_estoc_articulo.Cantidad], T1.[V_estoc_articulo.C_reservada_venta], T1.[V_estoc_articulo.C_pedida_a_prov], T1.[V_estoc_articulo.C_reservada_produccion], T1.[V_estoc_articulo.C_prevista_prod], T1.[V_estoc_articulo.Cantidad_disponible], T1.[V_estoc_articulo.Cantidad_virtual_futura], T1.[V_estoc_articulo.Estoc_minimo], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_articulo.Fk_centro], T1.[V_estoc_articulo.Desc_centro], T1.[V_estoc_articulo.Bultos_disponible], T1.[V_estoc_articulo.Bultos_actual], T1.[V_estoc_articulo.Bultos_futura], T1.[V_estoc_articulo.Desc_tipo_articulo])
    FROM (
        SELECT 
            T.Articulo AS [V_estoc_articulo.Articulo], 
            T.Descripcion AS [V_estoc_articulo.Descripcion], 
            T.Cantidad AS [V_estoc_articulo.Cantidad], 
            T.C_reservada_venta AS [V_estoc_articulo.C_reservada_venta], 
            T.C_pedida_a_prov AS [V_estoc_articulo.C_pedida_a_prov], 
            T.C_reservada_produccion AS [V_estoc_articulo.C_reservada_produccion], 
            T.C_prevista_prod AS [V_estoc_articulo.C_prevista_prod], 
            T.Cantidad_disponible AS [V_estoc_articulo.Cantidad_disponible], 
            T.Cantidad_virtual_futura AS [V_estoc_articulo.Cantidad_virtual_futura], 
            T.Estoc_minimo AS [V_estoc_articulo.Estoc_minimo], 
            T.Estoc_maximo AS [V_estoc_articulo.Estoc_maximo], 
            T.Fk_centro AS [V_estoc_articulo.Fk_centro], 
            T.Desc_centro AS [V_estoc_articulo.Desc_centro], 
            T.Bultos_disponible AS [V_estoc_articulo.Bultos_disponible], 
            T.Bultos_actual AS [V_estoc_articulo.Bultos_actual], 
            T.Bultos_futura AS [V_estoc_articulo.Bultos_futura], 
            T.Desc_tipo_articulo AS [V_estoc_articulo.Desc_tipo_articulo], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_estoc_articulo AS T
    ) AS T1");
            // The conceptual set key, paired with the store-side view from GetView930.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_estoc_articulo", builder.ToString());
        }
        /// <summary>
        /// Returns the literal directly instead of building it in a StringBuilder, yielding a pair
        /// of the same shape as the builder-based methods. Defines the store extent
        /// V_PersonaInformacion from the conceptual set over nine columns, with Riesgo_disponible
        /// last as the store type declares it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView932()
        {
            // The key and FROM clause follow the same rule as the others: the store extent is
            // keyed, and Entities is read.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.V_PersonaInformacion", @"
    SELECT VALUE -- Constructing V_PersonaInformacion
        [AgrocoopModel.Store.V_PersonaInformacion](T1.[V_PersonaInformacion.Codigo_cliente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformacion.Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], T1.[V_PersonaInformacion.Riesgo_disponible])
    FROM (
        SELECT 
            T.Codigo_cliente AS [V_PersonaInformacion.Codigo_cliente], 
            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], 
            T.Importe_pendiente_albaranes_venta AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], 
            T.Importe_pendiente_ped_venta AS [V_PersonaInformacion.Importe_pendiente_ped_venta], 
            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], 
            T.Imp_total_venc_ca_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], 
            T.Imp_total_venc_no_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], 
            T.Imp_total_venc_no_cobrados_vigentes AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], 
            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponible], 
            True AS _from0
        FROM Entities.V_PersonaInformacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual side of V_PersonaInformacion. Riesgo_disponible is sixth here, right after
        /// Imp_total_venc_no_cobrados, because the constructor follows the member order of
        /// AgrocoopModel.V_PersonaInformacion rather than the store's.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView933()
        {
            // The three Imp_total_venc columns that follow Riesgo_disponible keep their relative
            // order from GetView932. Only Riesgo_disponible moves between the two directions.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.V_PersonaInformacion", @"
    SELECT VALUE -- Constructing V_PersonaInformacion
        [AgrocoopModel.V_PersonaInformacion](T1.[V_PersonaInformacion.Codigo_cliente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformacion.Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Riesgo_disponible], T1.[V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes])
    FROM (
        SELECT 
            T.Codigo_cliente AS [V_PersonaInformacion.Codigo_cliente], 
            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], 
            T.Importe_pendiente_albaranes_venta AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], 
            T.Importe_pendiente_ped_venta AS [V_PersonaInformacion.Importe_pendiente_ped_venta], 
            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], 
            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponible], 
            T.Imp_total_venc_ca_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], 
            T.Imp_total_venc_no_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], 
            T.Imp_total_venc_no_cobrados_vigentes AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.V_PersonaInformacion AS T
    ) AS T1");
        }
        /// <summary>
        /// Two-column store view for Plantilla_conversion, passing Codigo then Descripcion. From
        /// here the store views for four extents come first, and their conceptual counterparts
        /// follow as GetView938 to GetView941, rather than each pair sitting side by side as in the
        /// earlier methods.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView934()
        {
            // The constructor targets AgrocoopModel.Store.Plantilla_conversion; the Store segment
            // marks the storage-model type, as opposed to the conceptual type built in GetView938.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_conversion", @"
    SELECT VALUE -- Constructing Plantilla_conversion
        [AgrocoopModel.Store.Plantilla_conversion](T1.[Plantilla_conversion.Codigo], T1.[Plantilla_conversion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_conversion.Codigo], 
            T.Descripcion AS [Plantilla_conversion.Descripcion], 
            True AS _from0
        FROM Entities.Plantilla_conversion AS T
    ) AS T1");
        }
        /// <summary>
        /// Store view for Plantilla_conversion_linea. Its four columns run Codigo, Fk_plantilla,
        /// Codigo_origen, Codigo_destino, the same order GetView939 uses for the conceptual side.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView935()
        {
            // Fk_plantilla is carried as an ordinary column in the projection, so its value passes
            // through the view unchanged.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantilla_conversion_linea", @"
    SELECT VALUE -- Constructing Plantilla_conversion_linea
        [AgrocoopModel.Store.Plantilla_conversion_linea](T1.[Plantilla_conversion_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_linea.Codigo_destino])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_conversion_linea.Codigo], 
            T.Fk_plantilla AS [Plantilla_conversion_linea.Fk_plantilla], 
            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], 
            T.Codigo_destino AS [Plantilla_conversion_linea.Codigo_destino], 
            True AS _from0
        FROM Entities.Plantilla_conversion_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Store view for Plantillas_excel, with four columns in the same order as its conceptual
        /// counterpart GetView940.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView936()
        {
            // Primera_fila_datos and Num_filas_en_blanco are copied straight across. The view
            // performs no arithmetic or filtering on them.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantillas_excel", @"
    SELECT VALUE -- Constructing Plantillas_excel
        [AgrocoopModel.Store.Plantillas_excel](T1.[Plantillas_excel.Codigo], T1.[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])
    FROM (
        SELECT 
            T.Codigo AS [Plantillas_excel.Codigo], 
            T.Descripcion AS [Plantillas_excel.Descripcion], 
            T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], 
            T.Num_filas_en_blanco AS [Plantillas_excel.Num_filas_en_blanco], 
            True AS _from0
        FROM Entities.Plantillas_excel AS T
    ) AS T1");
        }
        /// <summary>
        /// Store view for Plantillas_excel_lineas, eight columns from Id to Valor_por_defecto.
        /// GetView941 lists them identically, so a column added to this extent has to appear in
        /// both inner SELECTs and in both constructors, each in its type's member order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView937()
        {
            // Fk_cabecera and Fk_plantilla_conversion pass through as plain values. No join to
            // other extents is made, so each view reads exactly one source extent.
            return new System.Collections.Generic.KeyValuePair<string, string>("AgrocoopModelStoreContainer.Plantillas_excel_lineas", @"
    SELECT VALUE -- Constructing Plantillas_excel_lineas
        [AgrocoopModel.Store.Plantillas_excel_lineas](T1.[Plantillas_excel_lineas.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], T1.[Plantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla_conversion], T1.[Plantillas_excel_lineas.Valor_por_defecto])
    FROM (
        SELECT 
            T.Id AS [Plantillas_excel_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], 
            T.Descripcion AS [Plantillas_excel_lineas.Descripcion], 
            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], 
            T.Num_columna_excel AS [Plantillas_excel_lineas.Num_columna_excel], 
            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], 
            T.Fk_plantilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], 
            T.Valor_por_defecto AS [Plantillas_excel_lineas.Valor_por_defecto], 
            True AS _from0
        FROM Entities.Plantillas_excel_lineas AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view paired with GetView934. It reads the store container and constructs
        /// AgrocoopModel.Plantilla_conversion rather than the Store type.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView938()
        {
            // The key is the Entities set this query defines, and the FROM clause names the store
            // container, following the same key-versus-source rule as the other methods.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_conversion", @"
    SELECT VALUE -- Constructing Plantilla_conversion
        [AgrocoopModel.Plantilla_conversion](T1.[Plantilla_conversion.Codigo], T1.[Plantilla_conversion.Descripcion])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_conversion.Codigo], 
            T.Descripcion AS [Plantilla_conversion.Descripcion], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_conversion AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view paired with GetView935. The column order matches that method exactly
        /// because both types declare their members the same way.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView939()
        {
            // The constructor here builds AgrocoopModel.Plantilla_conversion_linea. Pointing it at
            // the Store type instead would produce the wrong entity type for the Entities set.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantilla_conversion_linea", @"
    SELECT VALUE -- Constructing Plantilla_conversion_linea
        [AgrocoopModel.Plantilla_conversion_linea](T1.[Plantilla_conversion_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_linea.Codigo_destino])
    FROM (
        SELECT 
            T.Codigo AS [Plantilla_conversion_linea.Codigo], 
            T.Fk_plantilla AS [Plantilla_conversion_linea.Fk_plantilla], 
            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], 
            T.Codigo_destino AS [Plantilla_conversion_linea.Codigo_destino], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantilla_conversion_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view paired with GetView936, reading the store extent Plantillas_excel and
        /// passing its four columns in unchanged order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView940()
        {
            // As in the other methods, the inner alias names must match the T1 references in the
            // constructor character for character.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantillas_excel", @"
    SELECT VALUE -- Constructing Plantillas_excel
        [AgrocoopModel.Plantillas_excel](T1.[Plantillas_excel.Codigo], T1.[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])
    FROM (
        SELECT 
            T.Codigo AS [Plantillas_excel.Codigo], 
            T.Descripcion AS [Plantillas_excel.Descripcion], 
            T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], 
            T.Num_filas_en_blanco AS [Plantillas_excel.Num_filas_en_blanco], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantillas_excel AS T
    ) AS T1");
        }
        /// <summary>
        /// Conceptual view paired with GetView937, rebuilding AgrocoopModel.Plantillas_excel_lineas
        /// from the store container with the same eight columns in the same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView941()
        {
            // The key Entities.Plantillas_excel_lineas is the extent defined here. The store-side
            // view of the same extent comes from GetView937.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantillas_excel_lineas", @"
    SELECT VALUE -- Constructing Plantillas_excel_lineas
        [AgrocoopModel.Plantillas_excel_lineas](T1.[Plantillas_excel_lineas.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], T1.[Plantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla_conversion], T1.[Plantillas_excel_lineas.Valor_por_defecto])
    FROM (
        SELECT 
            T.Id AS [Plantillas_excel_lineas.Id], 
            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], 
            T.Descripcion AS [Plantillas_excel_lineas.Descripcion], 
            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], 
            T.Num_columna_excel AS [Plantillas_excel_lineas.Num_columna_excel], 
            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], 
            T.Fk_plantilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], 
            T.Valor_por_defecto AS [Plantillas_excel_lineas.Valor_por_defecto], 
            True AS _from0
        FROM AgrocoopModelStoreContainer.Plantillas_excel_lineas AS T
    ) AS T1");
        }
    }
}
