/*
 * Supplies Entity Framework with ready-made mapping views. Each private method returns a pair
 * whose key names an entity set of the conceptual container Entities, and whose value is an Entity
 * SQL query that builds that set's entities from the store table of the same name in
 * SolrelorModelStoreContainer. Every query has the same two-level shape: an inner SELECT copies
 * each store column under a dotted alias, and an outer SELECT VALUE passes those aliases, in
 * order, to the entity type's constructor. The class is partial and derives from
 * System.Data.Mapping.EntityViewContainer; the methods share no state, so they can run in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Entities.Actualizacion_tarifas_articulo. Its constructor receives 24
        /// arguments: Id, Fk_articulo, Tarifa1 to Tarifa10, Fecha, Aplicada, then Tarifa11 to
        /// Tarifa20. Fecha and Aplicada sit between Tarifa10 and Tarifa11, not at the end. Entity
        /// SQL type constructors are positional, so this order has to match the property order of
        /// SolrelorModel.Actualizacion_tarifas_articulo. Moving an argument would either fail
        /// validation or put a value into the wrong property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView707()
        {
            // The capacity is only an initial buffer size. If edits make the text longer,
            // StringBuilder grows on its own and the resulting string is unchanged.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3032);
            // The appended chunks break text wherever a fixed width falls, often inside an
            // identifier. They must be read as one concatenated string. In Entity SQL, "--
            // Constructing ..." is a line comment that runs to the next line break, so the \r\n
            // after it must stay; without it, the type constructor that follows would be commented
            // out.
            builder.Append("\r\n    SELECT VALUE -- Constructing Actualizacion_tarifas_articulo\r\n        [Solrelor");
            builder.Append("Model.Actualizacion_tarifas_articulo](T1.[Actualizacion_tarifas_articulo.Id]");
            builder.Append(", T1.[Actualizacion_tarifas_articulo.Fk_articulo], T1.[Actualizacion_tarifas_art");
            builder.Append("iculo.Tarifa1], T1.[Actualizacion_tarifas_articulo.Tarifa2], T1.[Actualizacion_t");
            builder.Append("arifas_articulo.Tarifa3], T1.[Actualizacion_tarifas_articulo.Tarifa4], T1.[Actua");
            builder.Append("lizacion_tarifas_articulo.Tarifa5], T1.[Actualizacion_tarifas_articulo.Tarifa6],");
            builder.Append(" T1.[Actualizacion_tarifas_articulo.Tarifa7], T1.[Actualizacion_tarifas_articulo");
            builder.Append(".Tarifa8], T1.[Actualizacion_tarifas_articulo.Tarifa9], T1.[Actualizacion_tarifa");
            builder.Append("s_articulo.Tarifa10], T1.[Actualizacion_tarifas_articulo.Fecha], T1.[Actualizaci");
            builder.Append("on_tarifas_articulo.Aplicada], T1.[Actualizacion_tarifas_articulo.Tarifa11], T1.");
            builder.Append("[Actualizacion_tarifas_articulo.Tarifa12], T1.[Actualizacion_tarifas_articulo.Ta");
            builder.Append("rifa13], T1.[Actualizacion_tarifas_articulo.Tarifa14], T1.[Actualizacion_tarifas");
            builder.Append("_articulo.Tarifa15], T1.[Actualizacion_tarifas_articulo.Tarifa16], T1.[Actualiza");
            builder.Append("cion_tarifas_articulo.Tarifa17], T1.[Actualizacion_tarifas_articulo.Tarifa18], T");
            builder.Append("1.[Actualizacion_tarifas_articulo.Tarifa19], T1.[Actualizacion_tarifas_articulo.");
            // The inner query reads store table T and renames each column to an alias of the form
            // [Entity.Column]. The brackets are required because the alias contains a dot, which
            // would otherwise be parsed as member access. The outer query refers to these aliases
            // through T1, so an alias renamed here must also be renamed in the constructor list
            // above.
            builder.Append("Tarifa20])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Actualizacion_tari");
            builder.Append("fas_articulo.Id], \r\n            T.Fk_articulo AS [Actualizacion_tarifas_articulo");
            builder.Append(".Fk_articulo], \r\n            T.Tarifa1 AS [Actualizacion_tarifas_articulo.Tarifa");
            builder.Append("1], \r\n            T.Tarifa2 AS [Actualizacion_tarifas_articulo.Tarifa2], \r\n     ");
            builder.Append("       T.Tarifa3 AS [Actualizacion_tarifas_articulo.Tarifa3], \r\n            T.Ta");
            builder.Append("rifa4 AS [Actualizacion_tarifas_articulo.Tarifa4], \r\n            T.Tarifa5 AS [A");
            builder.Append("ctualizacion_tarifas_articulo.Tarifa5], \r\n            T.Tarifa6 AS [Actualizacio");
            builder.Append("n_tarifas_articulo.Tarifa6], \r\n            T.Tarifa7 AS [Actualizacion_tarifas_a");
            builder.Append("rticulo.Tarifa7], \r\n            T.Tarifa8 AS [Actualizacion_tarifas_articulo.Tar");
            builder.Append("ifa8], \r\n            T.Tarifa9 AS [Actualizacion_tarifas_articulo.Tarifa9], \r\n  ");
            builder.Append("          T.Tarifa10 AS [Actualizacion_tarifas_articulo.Tarifa10], \r\n           ");
            builder.Append(" T.Fecha AS [Actualizacion_tarifas_articulo.Fecha], \r\n            T.Aplicada AS ");
            builder.Append("[Actualizacion_tarifas_articulo.Aplicada], \r\n            T.Tarifa11 AS [Actualiz");
            builder.Append("acion_tarifas_articulo.Tarifa11], \r\n            T.Tarifa12 AS [Actualizacion_tar");
            builder.Append("ifas_articulo.Tarifa12], \r\n            T.Tarifa13 AS [Actualizacion_tarifas_arti");
            builder.Append("culo.Tarifa13], \r\n            T.Tarifa14 AS [Actualizacion_tarifas_articulo.Tari");
            builder.Append("fa14], \r\n            T.Tarifa15 AS [Actualizacion_tarifas_articulo.Tarifa15], \r\n");
            builder.Append("            T.Tarifa16 AS [Actualizacion_tarifas_articulo.Tarifa16], \r\n         ");
            builder.Append("   T.Tarifa17 AS [Actualizacion_tarifas_articulo.Tarifa17], \r\n            T.Tari");
            builder.Append("fa18 AS [Actualizacion_tarifas_articulo.Tarifa18], \r\n            T.Tarifa19 AS [");
            builder.Append("Actualizacion_tarifas_articulo.Tarifa19], \r\n            T.Tarifa20 AS [Actualiza");
            // _from0 is a constant true column, and the outer SELECT VALUE never reads it. Adding
            // or removing it does not change which columns reach the constructor.
            builder.Append("cion_tarifas_articulo.Tarifa20], \r\n            True AS _from0\r\n        FROM Solrelor");
            // The previous chunk ends in "Solrelor" and this one starts with
            // "ModelStoreContainer", so together they give
            // SolrelorModelStoreContainer.Actualizacion_tarifas_articulo. The same kind of split
            // appears earlier, where "[Solrelor" and "Model.Actualizacion_tarifas_articulo]" join
            // to form the type name.
            builder.Append("ModelStoreContainer.Actualizacion_tarifas_articulo AS T\r\n    ) AS T1");
            // The key must exactly match the container and entity set name, here
            // "Entities.Actualizacion_tarifas_articulo"; the value is the whole query string. A
            // typo in the key stops the view from matching its entity set, even if the query
            // itself is valid.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Actualizacion_tarifas_articulo", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Articulos_codigos_barras from four store columns: Codigo, Fk_articulo,
        /// Cantidad and Tipo_codigo. There is no Id column; Codigo is the first constructor
        /// argument. The query fits in one literal, so no builder is used, and the text is the same
        /// as chunked appends would produce.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView708()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_codigos_barras", "\r\n    SELECT VALUE -- Constructing Articulos_codigos_barras\r\n        [SolrelorModel.Articulos_codigos_barras](T1.[Articulos_codigos_barras.Codigo], T1.[Articulos_codigos_barras.Fk_articulo], T1.[Articulos_codigos_barras.Cantidad], T1.[Articulos_codigos_barras.Tipo_codigo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Articulos_codigos_barras.Codigo], \r\n            T.Fk_articulo AS [Articulos_codigos_barras.Fk_articulo], \r\n            T.Cantidad AS [Articulos_codigos_barras.Cantidad], \r\n            T.Tipo_codigo AS [Articulos_codigos_barras.Tipo_codigo], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_codigos_barras AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Escandallo_linea with 14 positional arguments, ending in Tipo_valor, Grado
        /// and E_S. The columns fecha_modificacion and usuario_modificacion are spelled in lower
        /// case in the inner SELECT, in the alias and in the constructor list alike. Any case
        /// change should be applied to all three places so they stay consistent.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView709()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Escandallo_linea", "\r\n    SELECT VALUE -- Constructing Escandallo_linea\r\n        [SolrelorModel.Escandallo_linea](T1.[Escandallo_linea.Id], T1.[Escandallo_linea.Fk_escandallo_cabecera], T1.[Escandallo_linea.Fk_articulo_inferior], T1.[Escandallo_linea.Cantidad], T1.[Escandallo_linea.Orden], T1.[Escandallo_linea.Observaciones_linea], T1.[Escandallo_linea.Redondeo], T1.[Escandallo_linea.fecha_modificacion], T1.[Escandallo_linea.usuario_modificacion], T1.[Escandallo_linea.Precio_optimo], T1.[Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], T1.[Escandallo_linea.Tipo_valor], T1.[Escandallo_linea.Grado], T1.[Escandallo_linea.E_S])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Escandallo_linea.Id], \r\n            T.Fk_escandallo_cabecera AS [Escandallo_linea.Fk_escandallo_cabecera], \r\n            T.Fk_articulo_inferior AS [Escandallo_linea.Fk_articulo_inferior], \r\n            T.Cantidad AS [Escandallo_linea.Cantidad], \r\n            T.Orden AS [Escandallo_linea.Orden], \r\n            T.Observaciones_linea AS [Escandallo_linea.Observaciones_linea], \r\n            T.Redondeo AS [Escandallo_linea.Redondeo], \r\n            T.fecha_modificacion AS [Escandallo_linea.fecha_modificacion], \r\n            T.usuario_modificacion AS [Escandallo_linea.usuario_modificacion], \r\n            T.Precio_optimo AS [Escandallo_linea.Precio_optimo], \r\n            T.No_usar_en_ops_si_ficha_tecnica AS [Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], \r\n            T.Tipo_valor AS [Escandallo_linea.Tipo_valor], \r\n            T.Grado AS [Escandallo_linea.Grado], \r\n            T.E_S AS [Escandallo_linea.E_S], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Escandallo_linea AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Persona_socio with 11 arguments. The list holds two person keys,
        /// Fk_persona and Fk_persona_relacionada, and they are passed in that order. Swapping them
        /// in the constructor list alone would still parse, but each value would land in the
        /// other's property.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView710()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Persona_socio", "\r\n    SELECT VALUE -- Constructing Persona_socio\r\n        [SolrelorModel.Persona_socio](T1.[Persona_socio.Id], T1.[Persona_socio.Fk_persona], T1.[Persona_socio.Fk_persona_relacionada], T1.[Persona_socio.Num_socio], T1.[Persona_socio.Fk_seccion], T1.[Persona_socio.Tipo_socio], T1.[Persona_socio.Importe_aportacion], T1.[Persona_socio.Fecha_alta], T1.[Persona_socio.Fecha_baja], T1.[Persona_socio.Motivo_baja], T1.[Persona_socio.Notas])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Persona_socio.Id], \r\n            T.Fk_persona AS [Persona_socio.Fk_persona], \r\n            T.Fk_persona_relacionada AS [Persona_socio.Fk_persona_relacionada], \r\n            T.Num_socio AS [Persona_socio.Num_socio], \r\n            T.Fk_seccion AS [Persona_socio.Fk_seccion], \r\n            T.Tipo_socio AS [Persona_socio.Tipo_socio], \r\n            T.Importe_aportacion AS [Persona_socio.Importe_aportacion], \r\n            T.Fecha_alta AS [Persona_socio.Fecha_alta], \r\n            T.Fecha_baja AS [Persona_socio.Fecha_baja], \r\n            T.Motivo_baja AS [Persona_socio.Motivo_baja], \r\n            T.Notas AS [Persona_socio.Notas], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Persona_socio AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Ped_compra_lineas_lotes with 15 arguments. The store column Añada is read
        /// as T.[Añada] with brackets, and the alias [Ped_compra_lineas_lotes.Añada] keeps the same
        /// non-ASCII letter. The second column is spelled fk_Id_linea, with a lower-case prefix,
        /// unlike the Fk_ columns in the other views.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView711()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Ped_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_lotes\r\n        [SolrelorModel.Ped_compra_lineas_lotes](T1.[Ped_compra_lineas_lotes.Id], T1.[Ped_compra_lineas_lotes.fk_Id_linea], T1.[Ped_compra_lineas_lotes.Almacen], T1.[Ped_compra_lineas_lotes.Lote], T1.[Ped_compra_lineas_lotes.Lote_etiqueta], T1.[Ped_compra_lineas_lotes.Precio_coste_lote], T1.[Ped_compra_lineas_lotes.Cantidad], T1.[Ped_compra_lineas_lotes.Pmp], T1.[Ped_compra_lineas_lotes.Pmp_lote], T1.[Ped_compra_lineas_lotes.Añada], T1.[Ped_compra_lineas_lotes.Grado], T1.[Ped_compra_lineas_lotes.Fecha_caducidad], T1.[Ped_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Ped_compra_lineas_lotes.Fecha_lote], T1.[Ped_compra_lineas_lotes.Grado_oficial])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_lineas_lotes.Id], \r\n            T.fk_Id_linea AS [Ped_compra_lineas_lotes.fk_Id_linea], \r\n            T.Almacen AS [Ped_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_compra_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_compra_lineas_lotes.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Ped_compra_lineas_lotes.Precio_coste_lote], \r\n            T.Cantidad AS [Ped_compra_lineas_lotes.Cantidad], \r\n            T.Pmp AS [Ped_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Ped_compra_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Ped_compra_lineas_lotes.Añada], \r\n            T.Grado AS [Ped_compra_lineas_lotes.Grado], \r\n            T.Fecha_caducidad AS [Ped_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consumo_preferente AS [Ped_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T.Fecha_lote AS [Ped_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS [Ped_compra_lineas_lotes.Grado_oficial], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Ped_compra_lineas_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Liquidaciones_pagos_asociados with 12 arguments. The last four are
        /// Importe_base_irpf, Importe_irpf, Importe_base and Importe_iva, in that order. Because
        /// the constructor is positional, that order must match the declared property order of
        /// SolrelorModel.Liquidaciones_pagos_asociados, even though each base column is not
        /// immediately followed by its related tax column in every case.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView712()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_pagos_asociados", "\r\n    SELECT VALUE -- Constructing Liquidaciones_pagos_asociados\r\n        [SolrelorModel.Liquidaciones_pagos_asociados](T1.[Liquidaciones_pagos_asociados.Id], T1.[Liquidaciones_pagos_asociados.Fk_vencimiento], T1.[Liquidaciones_pagos_asociados.Fk_liquidacion], T1.[Liquidaciones_pagos_asociados.Importe], T1.[Liquidaciones_pagos_asociados.Serie_pago], T1.[Liquidaciones_pagos_asociados.Numero_pago], T1.[Liquidaciones_pagos_asociados.Fecha_pago], T1.[Liquidaciones_pagos_asociados.Fk_pago], T1.[Liquidaciones_pagos_asociados.Importe_base_irpf], T1.[Liquidaciones_pagos_asociados.Importe_irpf], T1.[Liquidaciones_pagos_asociados.Importe_base], T1.[Liquidaciones_pagos_asociados.Importe_iva])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidaciones_pagos_asociados.Id], \r\n            T.Fk_vencimiento AS [Liquidaciones_pagos_asociados.Fk_vencimiento], \r\n            T.Fk_liquidacion AS [Liquidaciones_pagos_asociados.Fk_liquidacion], \r\n            T.Importe AS [Liquidaciones_pagos_asociados.Importe], \r\n            T.Serie_pago AS [Liquidaciones_pagos_asociados.Serie_pago], \r\n            T.Numero_pago AS [Liquidaciones_pagos_asociados.Numero_pago], \r\n            T.Fecha_pago AS [Liquidaciones_pagos_asociados.Fecha_pago], \r\n            T.Fk_pago AS [Liquidaciones_pagos_asociados.Fk_pago], \r\n            T.Importe_base_irpf AS [Liquidaciones_pagos_asociados.Importe_base_irpf], \r\n            T.Importe_irpf AS [Liquidaciones_pagos_asociados.Importe_irpf], \r\n            T.Importe_base AS [Liquidaciones_pagos_asociados.Importe_base], \r\n            T.Importe_iva AS [Liquidaciones_pagos_asociados.Importe_iva], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liquidaciones_pagos_asociados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Articulos_kits from five columns: Articulo_kit, Articulo_hijo, Unidades,
        /// Porcentaje and Precio. There is no Id column, so Articulo_kit is the first constructor
        /// argument. Each of the five inner aliases is read exactly once by the outer constructor.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView713()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Articulos_kits", "\r\n    SELECT VALUE -- Constructing Articulos_kits\r\n        [SolrelorModel.Articulos_kits](T1.[Articulos_kits.Articulo_kit], T1.[Articulos_kits.Articulo_hijo], T1.[Articulos_kits.Unidades], T1.[Articulos_kits.Porcentaje], T1.[Articulos_kits.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo_kit AS [Articulos_kits.Articulo_kit], \r\n            T.Articulo_hijo AS [Articulos_kits.Articulo_hijo], \r\n            T.Unidades AS [Articulos_kits.Unidades], \r\n            T.Porcentaje AS [Articulos_kits.Porcentaje], \r\n            T.Precio AS [Articulos_kits.Precio], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Articulos_kits AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Alb_compra_previo with 11 arguments, from Id through Numero_pedido.
        /// Serie_pedido and Numero_pedido come last in both the inner and outer lists. A new column
        /// added to the store table appears in this view only if it is listed in both places at the
        /// matching position.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView714()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_previo", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo\r\n        [SolrelorModel.Alb_compra_previo](T1.[Alb_compra_previo.Id], T1.[Alb_compra_previo.Fecha_hora], T1.[Alb_compra_previo.Fk_proveedor], T1.[Alb_compra_previo.Fk_persona], T1.[Alb_compra_previo.Observaciones], T1.[Alb_compra_previo.Estado], T1.[Alb_compra_previo.Tramitar], T1.[Alb_compra_previo.Pedido_proveedor], T1.[Alb_compra_previo.Fk_empresa], T1.[Alb_compra_previo.Serie_pedido], T1.[Alb_compra_previo.Numero_pedido])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_previo.Id], \r\n            T.Fecha_hora AS [Alb_compra_previo.Fecha_hora], \r\n            T.Fk_proveedor AS [Alb_compra_previo.Fk_proveedor], \r\n            T.Fk_persona AS [Alb_compra_previo.Fk_persona], \r\n            T.Observaciones AS [Alb_compra_previo.Observaciones], \r\n            T.Estado AS [Alb_compra_previo.Estado], \r\n            T.Tramitar AS [Alb_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Alb_compra_previo.Pedido_proveedor], \r\n            T.Fk_empresa AS [Alb_compra_previo.Fk_empresa], \r\n            T.Serie_pedido AS [Alb_compra_previo.Serie_pedido], \r\n            T.Numero_pedido AS [Alb_compra_previo.Numero_pedido], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_compra_previo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Alb_compra_previo_lineas with 10 arguments. Fk_alb_compra_previo links
        /// each row to the Alb_compra_previo table mapped by GetView714, but this query reads only
        /// its own table and performs no join.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView715()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Alb_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo_lineas\r\n        [SolrelorModel.Alb_compra_previo_lineas](T1.[Alb_compra_previo_lineas.Id], T1.[Alb_compra_previo_lineas.Fk_alb_compra_previo], T1.[Alb_compra_previo_lineas.Fk_articulo], T1.[Alb_compra_previo_lineas.Cantidad], T1.[Alb_compra_previo_lineas.Observaciones], T1.[Alb_compra_previo_lineas.Precio], T1.[Alb_compra_previo_lineas.Cajas], T1.[Alb_compra_previo_lineas.Fk_ped_compra_linea], T1.[Alb_compra_previo_lineas.Num_linea], T1.[Alb_compra_previo_lineas.NumPalets])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_previo_lineas.Id], \r\n            T.Fk_alb_compra_previo AS [Alb_compra_previo_lineas.Fk_alb_compra_previo], \r\n            T.Fk_articulo AS [Alb_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [Alb_compra_previo_lineas.Cantidad], \r\n            T.Observaciones AS [Alb_compra_previo_lineas.Observaciones], \r\n            T.Precio AS [Alb_compra_previo_lineas.Precio], \r\n            T.Cajas AS [Alb_compra_previo_lineas.Cajas], \r\n            T.Fk_ped_compra_linea AS [Alb_compra_previo_lineas.Fk_ped_compra_linea], \r\n            T.Num_linea AS [Alb_compra_previo_lineas.Num_linea], \r\n            T.NumPalets AS [Alb_compra_previo_lineas.NumPalets], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Alb_compra_previo_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Personas_tarjetas with 7 arguments. Caducidad_MMAA is copied through as it
        /// is stored; this view applies no conversion or formatting to any column.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView716()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Personas_tarjetas", "\r\n    SELECT VALUE -- Constructing Personas_tarjetas\r\n        [SolrelorModel.Personas_tarjetas](T1.[Personas_tarjetas.Id], T1.[Personas_tarjetas.Fk_persona], T1.[Personas_tarjetas.Tipo], T1.[Personas_tarjetas.Numero_tarjeta], T1.[Personas_tarjetas.Fecha_alta], T1.[Personas_tarjetas.Fecha_baja], T1.[Personas_tarjetas.Caducidad_MMAA])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_tarjetas.Id], \r\n            T.Fk_persona AS [Personas_tarjetas.Fk_persona], \r\n            T.Tipo AS [Personas_tarjetas.Tipo], \r\n            T.Numero_tarjeta AS [Personas_tarjetas.Numero_tarjeta], \r\n            T.Fecha_alta AS [Personas_tarjetas.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_tarjetas.Fecha_baja], \r\n            T.Caducidad_MMAA AS [Personas_tarjetas.Caducidad_MMAA], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Personas_tarjetas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Entities.Liquidaciones_lineas with 27 constructor arguments. The
        /// first is Fk_liquidacion and there is no Id column. The list runs from Fk_liquidacion and
        /// Linea to Albaran_fecha and Autoconsumo, and both the inner and outer lists follow this
        /// same order.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView717()
        {
            // As in GetView707, this number only presizes the buffer. If the appended text is
            // longer or shorter, the returned string is unaffected.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3332);
            // This chunk ends with "[SolrelorModel." and the next one starts with
            // "Liquidaciones_lineas]", so the constructor name is
            // SolrelorModel.Liquidaciones_lineas. Later chunks split aliases the same way; for
            // example, "[Liquidacione" and "s_lineas.Linea]" join into
            // [Liquidaciones_lineas.Linea].
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas\r\n        [SolrelorModel.");
            builder.Append("Liquidaciones_lineas](T1.[Liquidaciones_lineas.Fk_liquidacion], T1.[Liquidacione");
            builder.Append("s_lineas.Linea], T1.[Liquidaciones_lineas.Albaran_numero], T1.[Liquidaciones_lin");
            builder.Append("eas.Albaran_linea], T1.[Liquidaciones_lineas.Albaran_serie], T1.[Liquidaciones_l");
            builder.Append("ineas.Precio_final_linea], T1.[Liquidaciones_lineas.Valor_iva], T1.[Liquidacione");
            builder.Append("s_lineas.Valor_irpf], T1.[Liquidaciones_lineas.Fk_articulo], T1.[Liquidaciones_l");
            builder.Append("ineas.Precio_base_linea], T1.[Liquidaciones_lineas.Cantidad_bruta], T1.[Liquidac");
            builder.Append("iones_lineas.Cantidad_neta], T1.[Liquidaciones_lineas.Fk_calibre], T1.[Liquidaci");
            builder.Append("ones_lineas.Cantidad_bruta_original], T1.[Liquidaciones_lineas.Cantidad_neta_ori");
            builder.Append("ginal], T1.[Liquidaciones_lineas.Importe_penal], T1.[Liquidaciones_lineas.Import");
            builder.Append("e_base_penal], T1.[Liquidaciones_lineas.Importe_base_ret], T1.[Liquidaciones_lin");
            builder.Append("eas.Codigo_iva], T1.[Liquidaciones_lineas.Importe_bonif], T1.[Liquidaciones_line");
            builder.Append("as.Fk_centro], T1.[Liquidaciones_lineas.Fk_cuenta_contable], T1.[Liquidaciones_l");
            builder.Append("ineas.Observaciones], T1.[Liquidaciones_lineas.Pc_correccion], T1.[Liquidaciones");
            builder.Append("_lineas.Pc_correccion_importe], T1.[Liquidaciones_lineas.Albaran_fecha], T1.[Liq");
            // The constructor list closes with Autoconsumo), and the inner SELECT begins. From
            // here on, each line pairs a store column of T with its dotted alias, in the same
            // order as the constructor arguments above.
            builder.Append("uidaciones_lineas.Autoconsumo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_l");
            builder.Append("iquidacion AS [Liquidaciones_lineas.Fk_liquidacion], \r\n            T.Linea AS [L");
            builder.Append("iquidaciones_lineas.Linea], \r\n            T.Albaran_numero AS [Liquidaciones_lin");
            builder.Append("eas.Albaran_numero], \r\n            T.Albaran_linea AS [Liquidaciones_lineas.Alba");
            builder.Append("ran_linea], \r\n            T.Albaran_serie AS [Liquidaciones_lineas.Albaran_serie");
            builder.Append("], \r\n            T.Precio_final_linea AS [Liquidaciones_lineas.Precio_final_line");
            builder.Append("a], \r\n            T.Valor_iva AS [Liquidaciones_lineas.Valor_iva], \r\n           ");
            builder.Append(" T.Valor_irpf AS [Liquidaciones_lineas.Valor_irpf], \r\n            T.Fk_articulo ");
            builder.Append("AS [Liquidaciones_lineas.Fk_articulo], \r\n            T.Precio_base_linea AS [Liq");
            builder.Append("uidaciones_lineas.Precio_base_linea], \r\n            T.Cantidad_bruta AS [Liquida");
            builder.Append("ciones_lineas.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Liquidaciones_l");
            builder.Append("ineas.Cantidad_neta], \r\n            T.Fk_calibre AS [Liquidaciones_lineas.Fk_cal");
            builder.Append("ibre], \r\n            T.Cantidad_bruta_original AS [Liquidaciones_lineas.Cantidad");
            builder.Append("_bruta_original], \r\n            T.Cantidad_neta_original AS [Liquidaciones_linea");
            builder.Append("s.Cantidad_neta_original], \r\n            T.Importe_penal AS [Liquidaciones_linea");
            builder.Append("s.Importe_penal], \r\n            T.Importe_base_penal AS [Liquidaciones_lineas.Im");
            builder.Append("porte_base_penal], \r\n            T.Importe_base_ret AS [Liquidaciones_lineas.Imp");
            builder.Append("orte_base_ret], \r\n            T.Codigo_iva AS [Liquidaciones_lineas.Codigo_iva],");
            builder.Append(" \r\n            T.Importe_bonif AS [Liquidaciones_lineas.Importe_bonif], \r\n      ");
            builder.Append("      T.Fk_centro AS [Liquidaciones_lineas.Fk_centro], \r\n            T.Fk_cuenta");
            builder.Append("_contable AS [Liquidaciones_lineas.Fk_cuenta_contable], \r\n            T.Observac");
            builder.Append("iones AS [Liquidaciones_lineas.Observaciones], \r\n            T.Pc_correccion AS ");
            builder.Append("[Liquidaciones_lineas.Pc_correccion], \r\n            T.Pc_correccion_importe AS [");
            builder.Append("Liquidaciones_lineas.Pc_correccion_importe], \r\n            T.Albaran_fecha AS [L");
            builder.Append("iquidaciones_lineas.Albaran_fecha], \r\n            T.Autoconsumo AS [Liquidacione");
            // The table name is split across chunks as "SolrelorModelS" and "toreContainer", which
            // join to give SolrelorModelStoreContainer.Liquidaciones_lineas. The constant _from0
            // just before it is never read by the outer query.
            builder.Append("s_lineas.Autoconsumo], \r\n            True AS _from0\r\n        FROM SolrelorModelS");
            builder.Append("toreContainer.Liquidaciones_lineas AS T\r\n    ) AS T1");
            // The key "Entities.Liquidaciones_lineas" is paired with the assembled text. ToString
            // is called once, after every Append, so the query is complete before it is returned.
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Liquidaciones_lineas", builder.ToString());
        }
        /// <summary>
        /// Maps Entities.Plantillas_hom_lineas with 6 arguments: Id, Fk_cabecera, Fk_parametro,
        /// Pc_desde, Pc_hasta and Num_puntos. Pc_desde and Pc_hasta are copied as stored, and this
        /// view enforces no relation between them.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView718()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantillas_hom_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_hom_lineas\r\n        [SolrelorModel.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[Plantillas_hom_lineas.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[Plantillas_hom_lineas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantillas_hom_lineas.Num_puntos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_hom_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabecera], \r\n            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], \r\n            T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], \r\n            T.Pc_hasta AS [Plantillas_hom_lineas.Pc_hasta], \r\n            T.Num_puntos AS [Plantillas_hom_lineas.Num_puntos], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_hom_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Maps Entities.Plantillas_homologacion from only two columns, Codigo and Descripcion.
        /// With a single-line literal, the \r\n that ends the "-- Constructing" comment is still
        /// inside the string, so the constructor after it is not commented out.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string, string> GetView719()
        {
            return new System.Collections.Generic.KeyValuePair<string, string>("Entities.Plantillas_homologacion", "\r\n    SELECT VALUE -- Constructing Plantillas_homologacion\r\n        [SolrelorModel.Plantillas_homologacion](T1.[Plantillas_homologacion.Codigo], T1.[Plantillas_homologacion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantillas_homologacion.Codigo], \r\n            T.Descripcion AS [Plantillas_homologacion.Descripcion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Plantillas_homologacion AS T\r\n    ) AS T1");
        }
    }
}
