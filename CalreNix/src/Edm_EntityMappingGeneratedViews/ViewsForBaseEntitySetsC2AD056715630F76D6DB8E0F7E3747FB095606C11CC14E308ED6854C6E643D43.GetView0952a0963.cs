/*
 * Supplies Entity SQL mapping views for an Entity Framework model, one per entity set. Each view
 * is a pair of the set's container-qualified name and the query text that builds that set's rows.
 * Views come in pairs: one whose key is in SolrelorModelStoreContainer builds store-typed rows
 * from the same-named set in the Entities container, and one whose key is in Entities reads the
 * store set back into conceptual types. Every query copies each column one to one from a single
 * source set, with no filter, join or computed value, so the two sides of a pair differ only in
 * type names and constructor argument order. The methods share no state, can be called in any
 * order, and each returns a new pair per call.
 */
using System.Collections.Generic;

namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Store-side view of V_estoc_articulo: it constructs SolrelorModel.Store.V_estoc_articulo
        /// rows from the conceptual set Entities.V_estoc_articulo, column for column.
        /// </summary>
        private KeyValuePair<string, string> GetView952()
        {
            // The capacity is only a starting size. If the appended text is longer, the builder
            // grows, so the returned string does not depend on this number.
            var builder = new System.Text.StringBuilder(2048);
            // The literal is split into adjacent pieces joined with no separator, often in the
            // middle of an identifier ("V_estoc_a" + "rticulo"), so any edit must keep the pieces
            // joining back into exact names. The type constructor's arguments are positional and
            // follow the store type's member order, which here starts with Fk_centro and
            // Desc_centro, unlike the conceptual view below. The constant True column _from0 is
            // projected but never passed to the constructor, and "-- Constructing" is an Entity
            // SQL comment inside the query text.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_estoc_articulo\r\n        [SolrelorModel.Store.V_estoc_articulo](T1.[V_estoc_articulo.Fk_centro], T1.[V_estoc_articulo.Desc_centro], T1.[V_estoc_a" +
                "rticulo.Articulo], T1.[V_estoc_articulo.Descripcion], T1.[V_estoc_articulo.Desc_tipo_articulo], T1.[V_estoc_articulo.Cantidad], T1.[V_estoc" +
                "_articulo.C_reservada_venta], T1.[V_estoc_articulo.C_pedida_a_prov], T1.[V_estoc_articulo.C_reservada_produccion], T1.[V_estoc_articulo.C_pr" +
                "evista_prod], T1.[V_estoc_articulo.Estoc_minimo], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_articulo.Cantidad_disponible], T1.[V_esto" +
                "c_articulo.Cantidad_virtual_futura], T1.[V_estoc_articulo.Bultos_disponible], T1.[V_estoc_articulo.Bultos_actual], T1.[V_estoc_articulo.Bult" +
                "os_futura])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_centro AS [V_estoc_articulo.Fk_centro], \r\n            T.Desc_centro AS [" +
                "V_estoc_articulo.Desc_centro], \r\n            T.Articulo AS [V_estoc_articulo.Articulo], \r\n            T.Descripcion AS [V_estoc_" +
                "articulo.Descripcion], \r\n            T.Desc_tipo_articulo AS [V_estoc_articulo.Desc_tipo_articulo], \r\n            T.Cantidad AS [V_" +
                "estoc_articulo.Cantidad], \r\n            T.C_reservada_venta AS [V_estoc_articulo.C_reservada_venta], \r\n            T.C_pedida_a_" +
                "prov AS [V_estoc_articulo.C_pedida_a_prov], \r\n            T.C_reservada_produccion AS [V_estoc_articulo.C_reservada_produccion], \r\n  " +
                "          T.C_prevista_prod AS [V_estoc_articulo.C_prevista_prod], \r\n            T.Estoc_minimo AS [V_estoc_articulo.Estoc_minimo], \r" +
                "\n            T.Estoc_maximo AS [V_estoc_articulo.Estoc_maximo], \r\n            T.Cantidad_disponible AS [V_estoc_articulo.Cantidad_dis" +
                "ponible], \r\n            T.Cantidad_virtual_futura AS [V_estoc_articulo.Cantidad_virtual_futura], \r\n            T.Bultos_disponi" +
                "ble AS [V_estoc_articulo.Bultos_disponible], \r\n            T.Bultos_actual AS [V_estoc_articulo.Bultos_actual], \r\n            T.Bul" +
                "tos_futura AS [V_estoc_articulo.Bultos_futura], \r\n            True AS _from0\r\n        FROM Entities.V_estoc_articulo AS T\r\n    ) AS T1");
            // The key is the store set's qualified name, while the FROM clause above names the
            // conceptual set, so the key and the source always point at opposite containers.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_estoc_articulo", builder.ToString());
        }
        /// <summary>
        /// Returns the conceptual view of V_estoc_articulo, read from the store extent
        /// SolrelorModelStoreContainer.V_estoc_articulo.
        /// </summary>
        private KeyValuePair<string, string> GetView953()
        {
            // The starting capacity is slightly larger than the store view's builder, but it is
            // again only a size hint for the appended text.
            var builder = new System.Text.StringBuilder(2061);
            // Constructor arguments follow the conceptual type's member order, starting with
            // Articulo, Descripcion and Cantidad and placing Fk_centro, Desc_centro and
            // Desc_tipo_articulo later. The outer constructor reads columns by their T1 alias, so
            // only the constructor list is positional; the inner SELECT order does not bind
            // anything.
            builder.Append("\r\n    SELECT VALUE -- Constructing V_estoc_articulo\r\n        [SolrelorModel.V_estoc_articulo](T1.[V_estoc_articulo.Articulo], T1.[V_estoc_articulo.Descripcion], T1.[V_estoc_articulo." +
                "Cantidad], T1.[V_estoc_articulo.C_reservada_venta], T1.[V_estoc_articulo.C_pedida_a_prov], T1.[V_estoc_articulo.C_reservada_produccion], T" +
                "1.[V_estoc_articulo.C_prevista_prod], T1.[V_estoc_articulo.Cantidad_disponible], T1.[V_estoc_articulo.Cantidad_virtual_futura], T1.[V_estoc" +
                "_articulo.Estoc_minimo], T1.[V_estoc_articulo.Estoc_maximo], T1.[V_estoc_articulo.Fk_centro], T1.[V_estoc_articulo.Desc_centro], T1.[V_esto" +
                "c_articulo.Bultos_disponible], T1.[V_estoc_articulo.Bultos_actual], T1.[V_estoc_articulo.Bultos_futura], T1.[V_estoc_articulo.Desc_tipo_art" +
                "iculo])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo AS [V_estoc_articulo.Articulo], \r\n            T.Descripcion AS [V_esto" +
                "c_articulo.Descripcion], \r\n            T.Cantidad AS [V_estoc_articulo.Cantidad], \r\n            T.C_reservada_venta AS [V_estoc_artic" +
                "ulo.C_reservada_venta], \r\n            T.C_pedida_a_prov AS [V_estoc_articulo.C_pedida_a_prov], \r\n            T.C_reservada_produccio" +
                "n AS [V_estoc_articulo.C_reservada_produccion], \r\n            T.C_prevista_prod AS [V_estoc_articulo.C_prevista_prod], \r\n            T." +
                "Cantidad_disponible AS [V_estoc_articulo.Cantidad_disponible], \r\n            T.Cantidad_virtual_futura AS [V_estoc_articulo.Cantidad_" +
                "virtual_futura], \r\n            T.Estoc_minimo AS [V_estoc_articulo.Estoc_minimo], \r\n            T.Estoc_maximo AS [V_estoc_articulo" +
                ".Estoc_maximo], \r\n            T.Fk_centro AS [V_estoc_articulo.Fk_centro], \r\n            T.Desc_centro AS [V_estoc_articulo.Desc_c" +
                "entro], \r\n            T.Bultos_disponible AS [V_estoc_articulo.Bultos_disponible], \r\n            T.Bultos_actual AS [V_estoc_articul" +
                "o.Bultos_actual], \r\n            T.Bultos_futura AS [V_estoc_articulo.Bultos_futura], \r\n            T.Desc_tipo_articulo AS [V_estoc" +
                "_articulo.Desc_tipo_articulo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_estoc_articulo AS T\r\n    ) AS T1");
            // The key is the conceptual set name, which is the same name the store view above uses
            // in its FROM clause.
            return new KeyValuePair<string, string>("Entities.V_estoc_articulo", builder.ToString());
        }
        /// <summary>
        /// Store-side view of V_PersonaInformacion with nine columns, built from
        /// Entities.V_PersonaInformacion.
        /// </summary>
        private KeyValuePair<string, string> GetView954()
        {
            // Unlike the two views above, the text is a single constant. Adjacent string literals
            // joined with + are folded by the C# compiler, so no builder is needed and the call
            // only wraps the constant in a new pair. In this store type Riesgo_disponible is the
            // last constructor argument, after the four Imp_total_venc columns.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.V_PersonaInformacion", "\r\n    SELECT VALUE -- Constructing V_PersonaInformacion\r\n        [SolrelorModel.Store.V_PersonaInformacion](T1.[V_PersonaInformacion.Codig" +
                "o_cliente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformaci" +
                "on.Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_ca_no_cobr" +
                "ados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], T1." +
                "[V_PersonaInformacion.Riesgo_disponible])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V_PersonaInformacion.Codigo_client" +
                "e], \r\n            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], \r\n            T.Importe_pendiente_albaranes_vent" +
                "a AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], \r\n            T.Importe_pendiente_ped_venta AS [V_PersonaInformacion.I" +
                "mporte_pendiente_ped_venta], \r\n            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], \r\n " +
                "           T.Imp_total_venc_ca_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_ca_no_cobrados], \r\n            T.Imp_total_venc_no" +
                "_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], \r\n            T.Imp_total_venc_no_cobrados_vigentes A" +
                "S [V_PersonaInformacion.Imp_total_venc_no_cobrados_vigentes], \r\n            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponi" +
                "ble], \r\n            True AS _from0\r\n        FROM Entities.V_PersonaInformacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of V_PersonaInformacion, read from
        /// SolrelorModelStoreContainer.V_PersonaInformacion.
        /// </summary>
        private KeyValuePair<string, string> GetView955()
        {
            // This view has the same nine columns as the store view, but Riesgo_disponible is
            // sixth in the constructor, before Imp_total_venc_ca_no_cobrados. Because type
            // constructor arguments bind by position, moving it would hand values to different
            // members of SolrelorModel.V_PersonaInformacion.
            return new KeyValuePair<string, string>("Entities.V_PersonaInformacion", "\r\n    SELECT VALUE -- Constructing V_PersonaInformacion\r\n        [SolrelorModel.V_PersonaInformacion](T1.[V_PersonaInformacion.Codigo_c" +
                "liente], T1.[V_PersonaInformacion.Riesgo_concedido], T1.[V_PersonaInformacion.Importe_pendiente_albaranes_venta], T1.[V_PersonaInformacion" +
                ".Importe_pendiente_ped_venta], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados], T1.[V_PersonaInformacion.Riesgo_disponible], T1.[V_" +
                "PersonaInformacion.Imp_total_venc_ca_no_cobrados], T1.[V_PersonaInformacion.Imp_total_venc_no_cobrados_vencidos], T1.[V_PersonaInformacio" +
                "n.Imp_total_venc_no_cobrados_vigentes])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo_cliente AS [V_PersonaInformacion.Codi" +
                "go_cliente], \r\n            T.Riesgo_concedido AS [V_PersonaInformacion.Riesgo_concedido], \r\n            T.Importe_pendiente_albar" +
                "anes_venta AS [V_PersonaInformacion.Importe_pendiente_albaranes_venta], \r\n            T.Importe_pendiente_ped_venta AS [V_PersonaInform" +
                "acion.Importe_pendiente_ped_venta], \r\n            T.Imp_total_venc_no_cobrados AS [V_PersonaInformacion.Imp_total_venc_no_cobrados], " +
                "\r\n            T.Riesgo_disponible AS [V_PersonaInformacion.Riesgo_disponible], \r\n            T.Imp_total_venc_ca_no_cobrados AS [V_Person" +
                "aInformacion.Imp_total_venc_ca_no_cobrados], \r\n            T.Imp_total_venc_no_cobrados_vencidos AS [V_PersonaInformacion.Imp_total_venc" +
                "_no_cobrados_vencidos], \r\n            T.Imp_total_venc_no_cobrados_vigentes AS [V_PersonaInformacion.Imp_total_venc_no_cobrados_v" +
                "igentes], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.V_PersonaInformacion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view of Plantilla_conversion: it copies the two columns Codigo and
        /// Descripcion from Entities.Plantilla_conversion.
        /// </summary>
        private KeyValuePair<string, string> GetView956()
        {
            // The constant True column _from0 appears here as in every view in this class, even
            // though the constructor takes only two arguments.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_conversion", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion\r\n        [SolrelorModel.Store.Plantilla_conversion](T1.[Plantilla_conversion.Codigo], T1.[Plantilla_conversion.Descripcio" +
                "n])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion.Codigo], \r\n            T.Descripcion AS [Plantilla_conv" +
                "ersion.Descripcion], \r\n            True AS _from0\r\n        FROM Entities.Plantilla_conversion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view of Plantilla_conversion_linea, copying Codigo, Fk_plantilla,
        /// Codigo_origen and Codigo_destino as plain scalar columns.
        /// </summary>
        private KeyValuePair<string, string> GetView957()
        {
            // Fk_plantilla is carried as an ordinary column. The query does not join
            // Plantilla_conversion, so no link between the two sets is expressed in this view
            // text.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantilla_conversion_linea", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion_linea\r\n        [SolrelorModel.Store.Plantilla_conversion_linea](T1.[Plantilla_conv" +
                "ersion_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_" +
                "linea.Codigo_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion_linea.Codigo], \r\n            T.Fk_plantil" +
                "la AS [Plantilla_conversion_linea.Fk_plantilla], \r\n            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], \r\n          " +
                "  T.Codigo_destino AS [Plantilla_conversion_linea.Codigo_destino], \r\n            True AS _from0\r\n        FROM Entities.Plantilla_conversion_line" +
                "a AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view of Plantillas_excel with four columns taken from
        /// Entities.Plantillas_excel.
        /// </summary>
        private KeyValuePair<string, string> GetView958()
        {
            // Primera_fila_datos and Num_filas_en_blanco pass through unchanged; the query applies
            // no check or range to them.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantillas_excel", "\r\n    SELECT VALUE -- Constructing Plantillas_excel\r\n        [SolrelorModel.Store.Plantillas_excel](T1.[Plantillas_excel.Codig" +
                "o], T1.[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])\r\n    FROM (\r\n  " +
                "      SELECT \r\n            T.Codigo AS [Plantillas_excel.Codigo], \r\n            T.Descripcion AS [Plantillas_excel.Descripcion], " +
                "\r\n            T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], \r\n            T.Num_filas_en_blanco AS [Plantillas_" +
                "excel.Num_filas_en_blanco], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_excel AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Store-side view of Plantillas_excel_lineas, the widest of the template views at eight
        /// columns.
        /// </summary>
        private KeyValuePair<string, string> GetView959()
        {
            // Fk_cabecera and Fk_plantilla_conversion are copied as scalars without joins. The
            // constructor order matches the conceptual view's order, so the eight columns line up
            // the same way in both directions.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Plantillas_excel_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_excel_lineas\r\n        [SolrelorModel.Store.Plantillas_excel_lineas](T1.[Plantillas_exc" +
                "el_lineas.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], " +
                "T1.[Plantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla" +
                "_conversion], T1.[Plantillas_excel_lineas.Valor_por_defecto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_excel_lin" +
                "eas.Id], \r\n            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], \r\n            T.Descripcion AS [Plantillas_excel_linea" +
                "s.Descripcion], \r\n            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], \r\n            T.Num_columna_excel AS [Plantillas_" +
                "excel_lineas.Num_columna_excel], \r\n            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], \r\n           " +
                " T.Fk_plantilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], \r\n            T.Valor_por_defecto AS [Plantillas_exc" +
                "el_lineas.Valor_por_defecto], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_excel_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of Plantilla_conversion, reading
        /// SolrelorModelStoreContainer.Plantilla_conversion. Together with the store view keyed to
        /// that set, it completes the pair for this entity.
        /// </summary>
        private KeyValuePair<string, string> GetView960()
        {
            // Codigo then Descripcion is the same order as in the store view, so both directions
            // share one argument order.
            return new KeyValuePair<string, string>("Entities.Plantilla_conversion", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion\r\n        [SolrelorModel.Plantilla_conversion](T1.[Plantilla_conversion.Co" +
                "digo], T1.[Plantilla_conversion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion.Codigo], \r" +
                "\n            T.Descripcion AS [Plantilla_conversion.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Pla" +
                "ntilla_conversion AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of Plantilla_conversion_linea, reading the store set of the same name.
        /// </summary>
        private KeyValuePair<string, string> GetView961()
        {
            // The four constructor arguments keep the store view's order: Codigo, Fk_plantilla,
            // Codigo_origen, Codigo_destino.
            return new KeyValuePair<string, string>("Entities.Plantilla_conversion_linea", "\r\n    SELECT VALUE -- Constructing Plantilla_conversion_linea\r\n        [SolrelorModel.Plantilla_conversion_linea](T1.[Plantilla_conversi" +
                "on_linea.Codigo], T1.[Plantilla_conversion_linea.Fk_plantilla], T1.[Plantilla_conversion_linea.Codigo_origen], T1.[Plantilla_conversion_line" +
                "a.Codigo_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_conversion_linea.Codigo], \r\n            T.Fk_plantilla AS" +
                " [Plantilla_conversion_linea.Fk_plantilla], \r\n            T.Codigo_origen AS [Plantilla_conversion_linea.Codigo_origen], \r\n            T.Codi" +
                "go_destino AS [Plantilla_conversion_linea.Codigo_destino], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantill" +
                "a_conversion_linea AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of Plantillas_excel, built from
        /// SolrelorModelStoreContainer.Plantillas_excel.
        /// </summary>
        private KeyValuePair<string, string> GetView962()
        {
            // Argument order matches the store view. If a member is added to either type, that
            // side's constructor list has to take the new column at the type's member position,
            // since arguments bind positionally.
            return new KeyValuePair<string, string>("Entities.Plantillas_excel", "\r\n    SELECT VALUE -- Constructing Plantillas_excel\r\n        [SolrelorModel.Plantillas_excel](T1.[Plantillas_excel.Codigo], T1." +
                "[Plantillas_excel.Descripcion], T1.[Plantillas_excel.Primera_fila_datos], T1.[Plantillas_excel.Num_filas_en_blanco])\r\n    FROM (\r\n       " +
                " SELECT \r\n            T.Codigo AS [Plantillas_excel.Codigo], \r\n            T.Descripcion AS [Plantillas_excel.Descripcion], \r\n      " +
                "      T.Primera_fila_datos AS [Plantillas_excel.Primera_fila_datos], \r\n            T.Num_filas_en_blanco AS [Plantillas_excel.Num_fila" +
                "s_en_blanco], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_excel AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Conceptual view of Plantillas_excel_lineas, the counterpart of the store view keyed
        /// "SolrelorModelStoreContainer.Plantillas_excel_lineas".
        /// </summary>
        private KeyValuePair<string, string> GetView963()
        {
            // Columns are read by alias, so the inner SELECT order has no effect on the result.
            // The constructor list is what has to track the member order of
            // SolrelorModel.Plantillas_excel_lineas.
            return new KeyValuePair<string, string>("Entities.Plantillas_excel_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_excel_lineas\r\n        [SolrelorModel.Plantillas_excel_lineas](T1.[Plantillas_excel_line" +
                "as.Id], T1.[Plantillas_excel_lineas.Fk_cabecera], T1.[Plantillas_excel_lineas.Descripcion], T1.[Plantillas_excel_lineas.Tipo_campo], T1.[P" +
                "lantillas_excel_lineas.Num_columna_excel], T1.[Plantillas_excel_lineas.Letra_columna_excel], T1.[Plantillas_excel_lineas.Fk_plantilla_conv" +
                "ersion], T1.[Plantillas_excel_lineas.Valor_por_defecto])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_excel_lineas.Id" +
                "], \r\n            T.Fk_cabecera AS [Plantillas_excel_lineas.Fk_cabecera], \r\n            T.Descripcion AS [Plantillas_excel_lineas.Descripc" +
                "ion], \r\n            T.Tipo_campo AS [Plantillas_excel_lineas.Tipo_campo], \r\n            T.Num_columna_excel AS [Plantillas_excel_lin" +
                "eas.Num_columna_excel], \r\n            T.Letra_columna_excel AS [Plantillas_excel_lineas.Letra_columna_excel], \r\n            T.Fk_plan" +
                "tilla_conversion AS [Plantillas_excel_lineas.Fk_plantilla_conversion], \r\n            T.Valor_por_defecto AS [Plantillas_excel_lineas.Valo" +
                "r_por_defecto], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_excel_lineas AS T\r\n    ) AS T1");
        }
    }
}
