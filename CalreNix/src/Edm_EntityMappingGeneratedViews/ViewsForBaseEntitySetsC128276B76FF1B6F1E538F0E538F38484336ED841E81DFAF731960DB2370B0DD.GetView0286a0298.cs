/*
 * Supplies Entity Framework with Entity SQL views, one per table, through a class derived from
 * EntityViewContainer. Each private method returns a key/value pair. The key names a set in the
 * SolrelorModelStoreContainer store container. The value is a query that rebuilds rows of that
 * store set from the Entities set of the same name. Every query has one shape: an inner SELECT
 * copies each property of T under an alias of the form Set.Property and adds a constant True
 * column named _from0, and the outer SELECT VALUE passes the aliased columns, by position, to the
 * store type's constructor. The methods share no state, take no input and can be called in any
 * order.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    public sealed partial class ViewsForBaseEntitySetsC128276B76FF1B6F1E538F0E538F38484336ED841E81DFAF731960DB2370B0DD : EntityViewContainer
    {

        /// <summary>
        /// Builds the view for Actualizacion_tarifas_articulo, whose store constructor takes 24
        /// values: Id, Fk_articulo, Tarifa1 to Tarifa10, Fecha, Aplicada, then Tarifa11 to
        /// Tarifa20.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView286()
        {
            // 3019 is only the starting capacity of the builder. If the appended text runs longer,
            // the builder grows, so a wrong figure costs an extra reallocation but never cuts the
            // query short.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3019);
            // In Entity SQL, "--" starts a comment that runs to the end of the line. The \r\n
            // after "Constructing Actualizacion_tarifas_articulo" ends that comment, so the
            // constructor call starting with "[" is real query text. Dropping that line break
            // would turn the whole constructor into comment.
            builder.Append("\r\n    SELECT VALUE -- Constructing Actualizacion_tarifas_articulo\r\n        [");
            // The pieces are cut at arbitrary points, even inside identifiers:
            // "[Actualizacion_tarifas_a" here joins "rticulo.Id]" on the next line. Only the
            // joined text matters, so an edit must leave each cut point whole.
            builder.Append("SolrelorModel.Store.Actualizacion_tarifas_articulo](T1.[Actualizacion_tarifas_a");
            builder.Append("rticulo.Id], T1.[Actualizacion_tarifas_articulo.Fk_articulo], T1.[Actualizac");
            builder.Append("ion_tarifas_articulo.Tarifa1], T1.[Actualizacion_tarifas_articulo.Tarifa2], T");
            builder.Append("1.[Actualizacion_tarifas_articulo.Tarifa3], T1.[Actualizacion_tarifas_articul");
            builder.Append("o.Tarifa4], T1.[Actualizacion_tarifas_articulo.Tarifa5], T1.[Actualizacion_tar");
            builder.Append("ifas_articulo.Tarifa6], T1.[Actualizacion_tarifas_articulo.Tarifa7], T1.[Actual");
            // Constructor arguments are matched to the store type's properties by position, not by
            // alias. This is why Fecha and Aplicada sit between Tarifa10 and Tarifa11 here, and
            // moving one of them would bind a value to the wrong property.
            builder.Append("izacion_tarifas_articulo.Tarifa8], T1.[Actualizacion_tarifas_articulo.Tarifa9],");
            builder.Append(" T1.[Actualizacion_tarifas_articulo.Tarifa10], T1.[Actualizacion_tarifas_articu");
            // Each argument is read from T1 through a bracketed name such as
            // [Actualizacion_tarifas_articulo.Fecha]. The brackets make the dotted text one
            // identifier, so it is not member access on a variable.
            builder.Append("lo.Fecha], T1.[Actualizacion_tarifas_articulo.Aplicada], T1.[Actualizacion_tari");
            builder.Append("fas_articulo.Tarifa11], T1.[Actualizacion_tarifas_articulo.Tarifa12], T1.[Actua");
            builder.Append("lizacion_tarifas_articulo.Tarifa13], T1.[Actualizacion_tarifas_articulo.Tarifa14");
            builder.Append("], T1.[Actualizacion_tarifas_articulo.Tarifa15], T1.[Actualizacion_tarifas_arti");
            builder.Append("culo.Tarifa16], T1.[Actualizacion_tarifas_articulo.Tarifa17], T1.[Actualizacion");
            builder.Append("_tarifas_articulo.Tarifa18], T1.[Actualizacion_tarifas_articulo.Tarifa19], T1.[A");
            // The closing parenthesis ends the constructor call. "FROM (" opens the derived table
            // that T1 names, and each T1.[...] reference above must match one alias defined inside
            // it.
            builder.Append("ctualizacion_tarifas_articulo.Tarifa20])\r\n    FROM (\r\n        SELECT \r\n       ");
            // Each inner column takes the property name of T and is aliased with the set name, a
            // dot and the property name. For example, T.Id becomes
            // [Actualizacion_tarifas_articulo.Id], which the outer list reads back as
            // T1.[Actualizacion_tarifas_articulo.Id].
            builder.Append("     T.Id AS [Actualizacion_tarifas_articulo.Id], \r\n            T.Fk_articul");
            builder.Append("o AS [Actualizacion_tarifas_articulo.Fk_articulo], \r\n            T.Tarifa1 AS [A");
            builder.Append("ctualizacion_tarifas_articulo.Tarifa1], \r\n            T.Tarifa2 AS [Actualizac");
            builder.Append("ion_tarifas_articulo.Tarifa2], \r\n            T.Tarifa3 AS [Actualizacion_tarif");
            builder.Append("as_articulo.Tarifa3], \r\n            T.Tarifa4 AS [Actualizacion_tarifas_artic");
            builder.Append("ulo.Tarifa4], \r\n            T.Tarifa5 AS [Actualizacion_tarifas_articulo.Tarifa");
            // A single Append may take several literals joined with +. They form one argument, so
            // the text is the same as if it had been split over separate Append calls.
            builder.Append("5], \r\n            T.Tarifa6 AS [Actualizacion_tarifas_articulo.Tarifa6], \r\n   " +
                    "         T.Tarifa7 AS [Actualizacion_tarifas_articulo.Tarifa7], \r\n            T.");
            // The inner list uses the same order as the constructor, including Fecha and Aplicada
            // after Tarifa10. It ends with the constant _from0 column and reads from
            // Entities.Actualizacion_tarifas_articulo aliased as T. The derived table is closed
            // and named T1.
            builder.Append("Tarifa8 AS [Actualizacion_tarifas_articulo.Tarifa8], \r\n            T.Tarifa9 A" +
                    "S [Actualizacion_tarifas_articulo.Tarifa9], \r\n            T.Tarifa10 AS [Actualizac" +
                    "ion_tarifas_articulo.Tarifa10], \r\n            T.Fecha AS [Actualizacion_tarifas_artic" +
                    "ulo.Fecha], \r\n            T.Aplicada AS [Actualizacion_tarifas_articulo.Aplicada], " +
                    "\r\n            T.Tarifa11 AS [Actualizacion_tarifas_articulo.Tarifa11], \r\n           " +
                    " T.Tarifa12 AS [Actualizacion_tarifas_articulo.Tarifa12], \r\n            T.Tarifa13 " +
                    "AS [Actualizacion_tarifas_articulo.Tarifa13], \r\n            T.Tarifa14 AS [Actualiza" +
                    "cion_tarifas_articulo.Tarifa14], \r\n            T.Tarifa15 AS [Actualizacion_tarifas_articul" +
                    "o.Tarifa15], \r\n            T.Tarifa16 AS [Actualizacion_tarifas_articulo.Tarifa16], \r\n" +
                    "            T.Tarifa17 AS [Actualizacion_tarifas_articulo.Tarifa17], \r\n            T.Ta" +
                    "rifa18 AS [Actualizacion_tarifas_articulo.Tarifa18], \r\n            T.Tarifa19 AS [Ac" +
                    "tualizacion_tarifas_articulo.Tarifa19], \r\n            T.Tarifa20 AS [Actualizacion_tar" +
                    "ifas_articulo.Tarifa20], \r\n            True AS _from0\r\n        FROM Entities.Actual" +
                    "izacion_tarifas_articulo AS T\r\n    ) AS T1");
            // The key is the store set's container-qualified name, and ToString produces the full
            // query. The two halves must describe the same set: the key here and the FROM clause
            // both name Actualizacion_tarifas_articulo.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Actualizacion_tarifas_articulo", builder.ToString());
        }
        
        /// <summary>
        /// Builds the view for Articulos_codigos_barras, which has four columns and no Id: Codigo,
        /// Fk_articulo, Cantidad, Tipo_codigo. No builder is used here. A chain of string literals
        /// joined with + is a constant expression in C#, so the query text exists whole before the
        /// method runs.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView287()
        {
            // The positional order Codigo, Fk_articulo, Cantidad, Tipo_codigo appears twice: once
            // as constructor arguments and once as the inner aliases. Adding a property means
            // adding it at the matching position in both lists.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Articulos_codigos_barras", "\r\n    SELECT VALUE -- Constructing Articulos_codigos_barras\r\n        [" +
                    "SolrelorModel.Store.Articulos_codigos_barras](T1.[Articulos_codigos_barras.Codigo]," +
                    " T1.[Articulos_codigos_barras.Fk_articulo], T1.[Articulos_codigos_barras.Cantidad" +
                    "], T1.[Articulos_codigos_barras.Tipo_codigo])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Codigo AS [Articulos_codigos_barras.Codigo], \r\n            T.Fk_articulo" +
                    " AS [Articulos_codigos_barras.Fk_articulo], \r\n            T.Cantidad AS [Articulos" +
                    "_codigos_barras.Cantidad], \r\n            T.Tipo_codigo AS [Articulos_codigos_barras" +
                    ".Tipo_codigo], \r\n            True AS _from0\r\n        FROM Entities.Articulos_codigo" +
                    "s_barras AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Escandallo_linea, whose constructor takes 14 values. They run from
        /// Id and Fk_escandallo_cabecera through Tipo_valor, Grado and E_S.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView288()
        {
            // The lower-case names fecha_modificacion and usuario_modificacion are kept exactly as
            // written, both as properties of T and inside the aliases. Each T1.[...] reference
            // must match its alias character for character, or the outer constructor finds no
            // column.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Escandallo_linea", "\r\n    SELECT VALUE -- Constructing Escandallo_linea\r\n        [" +
                    "SolrelorModel.Store.Escandallo_linea](T1.[Escandallo_linea.Id], T1.[Escandallo_linea." +
                    "Fk_escandallo_cabecera], T1.[Escandallo_linea.Fk_articulo_inferior], T1.[Escandal" +
                    "lo_linea.Cantidad], T1.[Escandallo_linea.Orden], T1.[Escandallo_linea.Observacion" +
                    "es_linea], T1.[Escandallo_linea.Redondeo], T1.[Escandallo_linea.fecha_modificacio" +
                    "n], T1.[Escandallo_linea.usuario_modificacion], T1.[Escandallo_linea.Precio_optimo" +
                    "], T1.[Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], T1.[Escandallo_linea.Ti" +
                    "po_valor], T1.[Escandallo_linea.Grado], T1.[Escandallo_linea.E_S])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Escandallo_linea.Id], \r\n            T.Fk_esc" +
                    "andallo_cabecera AS [Escandallo_linea.Fk_escandallo_cabecera], \r\n            T.Fk_" +
                    "articulo_inferior AS [Escandallo_linea.Fk_articulo_inferior], \r\n            T.Cant" +
                    "idad AS [Escandallo_linea.Cantidad], \r\n            T.Orden AS [Escandallo_linea.Or" +
                    "den], \r\n            T.Observaciones_linea AS [Escandallo_linea.Observaciones_lin" +
                    "ea], \r\n            T.Redondeo AS [Escandallo_linea.Redondeo], \r\n            T.fec" +
                    "ha_modificacion AS [Escandallo_linea.fecha_modificacion], \r\n            T.usuario_" +
                    "modificacion AS [Escandallo_linea.usuario_modificacion], \r\n            T.Precio_opt" +
                    "imo AS [Escandallo_linea.Precio_optimo], \r\n            T.No_usar_en_ops_si_ficha_te" +
                    "cnica AS [Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], \r\n            T.Tipo_v" +
                    "alor AS [Escandallo_linea.Tipo_valor], \r\n            T.Grado AS [Escandallo_linea.G" +
                    "rado], \r\n            T.E_S AS [Escandallo_linea.E_S], \r\n            True AS _from0\r\n" +
                    "        FROM Entities.Escandallo_linea AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Persona_socio from 11 columns. It starts with Id, Fk_persona and
        /// Fk_persona_relacionada, and ends with Fecha_alta, Fecha_baja, Motivo_baja and Notas.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView289()
        {
            // As in every view here, the query is a fixed string with no parameters. The same text
            // is returned on every call, and nothing from the caller can change which rows or
            // columns it selects.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Persona_socio", "\r\n    SELECT VALUE -- Constructing Persona_socio\r\n        [" +
                    "SolrelorModel.Store.Persona_socio](T1.[Persona_socio.Id], T1.[Persona_socio.Fk_person" +
                    "a], T1.[Persona_socio.Fk_persona_relacionada], T1.[Persona_socio.Num_socio], T1.[" +
                    "Persona_socio.Fk_seccion], T1.[Persona_socio.Tipo_socio], T1.[Persona_socio.Impor" +
                    "te_aportacion], T1.[Persona_socio.Fecha_alta], T1.[Persona_socio.Fecha_baja], T1." +
                    "[Persona_socio.Motivo_baja], T1.[Persona_socio.Notas])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Persona_socio.Id], \r\n            T.Fk_persona AS [Persona_" +
                    "socio.Fk_persona], \r\n            T.Fk_persona_relacionada AS [Persona_socio.Fk_pe" +
                    "rsona_relacionada], \r\n            T.Num_socio AS [Persona_socio.Num_socio], \r\n   " +
                    "         T.Fk_seccion AS [Persona_socio.Fk_seccion], \r\n            T.Tipo_socio AS " +
                    "[Persona_socio.Tipo_socio], \r\n            T.Importe_aportacion AS [Persona_socio.Imp" +
                    "orte_aportacion], \r\n            T.Fecha_alta AS [Persona_socio.Fecha_alta], \r\n       " +
                    "     T.Fecha_baja AS [Persona_socio.Fecha_baja], \r\n            T.Motivo_baja AS [P" +
                    "ersona_socio.Motivo_baja], \r\n            T.Notas AS [Persona_socio.Notas], \r\n       " +
                    "     True AS _from0\r\n        FROM Entities.Persona_socio AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Ped_compra_lineas_lotes from 15 columns. It starts with Id and the
        /// lower-case fk_Id_linea, and ends with Fecha_caducidad, Fecha_consumo_preferente,
        /// Fecha_lote and Grado_oficial.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView290()
        {
            // The source column for Añada is written T.[Añada] in brackets, while the other source
            // columns in this query are bare. An edit that retypes this line should keep the
            // brackets and the exact spelling, since the alias [Ped_compra_lineas_lotes.Añada]
            // must match the outer reference.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Ped_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_lotes\r\n        [" +
                    "SolrelorModel.Store.Ped_compra_lineas_lotes](T1.[Ped_compra_lineas_lotes.Id], T1.[Ped_" +
                    "compra_lineas_lotes.fk_Id_linea], T1.[Ped_compra_lineas_lotes.Almacen], T1.[Ped_c" +
                    "ompra_lineas_lotes.Lote], T1.[Ped_compra_lineas_lotes.Lote_etiqueta], T1.[Ped_com" +
                    "pra_lineas_lotes.Precio_coste_lote], T1.[Ped_compra_lineas_lotes.Cantidad], T1.[P" +
                    "ed_compra_lineas_lotes.Pmp], T1.[Ped_compra_lineas_lotes.Pmp_lote], T1.[Ped_compra" +
                    "_lineas_lotes.Añada], T1.[Ped_compra_lineas_lotes.Grado], T1.[Ped_compra_lineas_lot" +
                    "es.Fecha_caducidad], T1.[Ped_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Ped_co" +
                    "mpra_lineas_lotes.Fecha_lote], T1.[Ped_compra_lineas_lotes.Grado_oficial])\r\n    FROM" +
                    " (\r\n        SELECT \r\n            T.Id AS [Ped_compra_lineas_lotes.Id], \r\n  " +
                    "          T.fk_Id_linea AS [Ped_compra_lineas_lotes.fk_Id_linea], \r\n            T.A" +
                    "lmacen AS [Ped_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_compra_l" +
                    "ineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_compra_lineas_lotes.Lote_e" +
                    "tiqueta], \r\n            T.Precio_coste_lote AS [Ped_compra_lineas_lotes.Precio_cos" +
                    "te_lote], \r\n            T.Cantidad AS [Ped_compra_lineas_lotes.Cantidad], \r\n       " +
                    "     T.Pmp AS [Ped_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote AS [Ped_compra" +
                    "_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Ped_compra_lineas_lotes.Añada]," +
                    " \r\n            T.Grado AS [Ped_compra_lineas_lotes.Grado], \r\n            T.Fecha_" +
                    "caducidad AS [Ped_compra_lineas_lotes.Fecha_caducidad], \r\n            T.Fecha_consu" +
                    "mo_preferente AS [Ped_compra_lineas_lotes.Fecha_consumo_preferente], \r\n            T" +
                    ".Fecha_lote AS [Ped_compra_lineas_lotes.Fecha_lote], \r\n            T.Grado_oficial AS" +
                    " [Ped_compra_lineas_lotes.Grado_oficial], \r\n            True AS _from0\r\n        FROM " +
                    "Entities.Ped_compra_lineas_lotes AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Liquidaciones_pagos_asociados from 12 columns. Its four amounts come
        /// last, in this order: Importe_base_irpf, Importe_irpf, Importe_base, Importe_iva.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView291()
        {
            // Here the comment text "Constructing Liquidaciones_pagos_asociados" and its ending
            // \r\n sit in two separate literals. They still join into one line, so the "--"
            // comment ends before the constructor starts.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Liquidaciones_pagos_asociados", "\r\n    SELECT VALUE -- Constructing Liquidaciones_pagos_asociados" +
                    "\r\n        [SolrelorModel.Store.Liquidaciones_pagos_asociados](T1.[Liquidaciones" +
                    "_pagos_asociados.Id], T1.[Liquidaciones_pagos_asociados.Fk_vencimiento], T1.[Liqu" +
                    "idaciones_pagos_asociados.Fk_liquidacion], T1.[Liquidaciones_pagos_asociados.Impo" +
                    "rte], T1.[Liquidaciones_pagos_asociados.Serie_pago], T1.[Liquidaciones_pagos_asoc" +
                    "iados.Numero_pago], T1.[Liquidaciones_pagos_asociados.Fecha_pago], T1.[Liquidacio" +
                    "nes_pagos_asociados.Fk_pago], T1.[Liquidaciones_pagos_asociados.Importe_base_irpf" +
                    "], T1.[Liquidaciones_pagos_asociados.Importe_irpf], T1.[Liquidaciones_pagos_asocia" +
                    "dos.Importe_base], T1.[Liquidaciones_pagos_asociados.Importe_iva])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Liquidaciones_pagos_asociados.Id], \r\n            " +
                    "T.Fk_vencimiento AS [Liquidaciones_pagos_asociados.Fk_vencimiento], \r\n            T" +
                    ".Fk_liquidacion AS [Liquidaciones_pagos_asociados.Fk_liquidacion], \r\n            T." +
                    "Importe AS [Liquidaciones_pagos_asociados.Importe], \r\n            T.Serie_pago AS [" +
                    "Liquidaciones_pagos_asociados.Serie_pago], \r\n            T.Numero_pago AS [Liquidac" +
                    "iones_pagos_asociados.Numero_pago], \r\n            T.Fecha_pago AS [Liquidaciones_pa" +
                    "gos_asociados.Fecha_pago], \r\n            T.Fk_pago AS [Liquidaciones_pagos_asociados.Fk" +
                    "_pago], \r\n            T.Importe_base_irpf AS [Liquidaciones_pagos_asociados.Importe_" +
                    "base_irpf], \r\n            T.Importe_irpf AS [Liquidaciones_pagos_asociados.Importe_irpf], " +
                    "\r\n            T.Importe_base AS [Liquidaciones_pagos_asociados.Importe_base], \r\n   " +
                    "         T.Importe_iva AS [Liquidaciones_pagos_asociados.Importe_iva], \r\n            T" +
                    "rue AS _from0\r\n        FROM Entities.Liquidaciones_pagos_asociados AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Articulos_kits from five columns with no Id: Articulo_kit,
        /// Articulo_hijo, Unidades, Porcentaje and Precio.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView292()
        {
            // The constructor is named [SolrelorModel.Store.Articulos_kits] in brackets, while the
            // FROM clause uses the unbracketed Entities.Articulos_kits. The bracketed name must
            // match the store type exactly.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Articulos_kits", "\r\n    SELECT VALUE -- Constructing Articulos_kits\r\n        [SolrelorModel" +
                    ".Store.Articulos_kits](T1.[Articulos_kits.Articulo_kit], T1.[Articulos_kits.Ar" +
                    "ticulo_hijo], T1.[Articulos_kits.Unidades], T1.[Articulos_kits.Porcentaje], T1.[Ar" +
                    "ticulos_kits.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo_kit " +
                    "AS [Articulos_kits.Articulo_kit], \r\n            T.Articulo_hijo AS [Articulos_kits.A" +
                    "rticulo_hijo], \r\n            T.Unidades AS [Articulos_kits.Unidades], \r\n            T" +
                    ".Porcentaje AS [Articulos_kits.Porcentaje], \r\n            T.Precio AS [Articulos_kits" +
                    ".Precio], \r\n            True AS _from0\r\n        FROM Entities.Articulos_kits AS T\r\n   " +
                    " ) AS T1");
        }

        /// <summary>
        /// Builds the view for Alb_compra_previo from 11 columns. It runs from Id, Fecha_hora,
        /// Fk_proveedor and Fk_persona through Fk_empresa, Serie_pedido and Numero_pedido.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView293()
        {
            // Eleven constructor arguments here match eleven aliased inner columns one for one. A
            // column added to only one of the two lists leaves the counts unequal, and the query
            // no longer lines up with the constructor.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Alb_compra_previo", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo\r\n        [" +
                    "SolrelorModel.Store.Alb_compra_previo](T1.[Alb_compra_previo.Id], T1.[Alb_compra_previo" +
                    ".Fecha_hora], T1.[Alb_compra_previo.Fk_proveedor], T1.[Alb_compra_previo.Fk_perso" +
                    "na], T1.[Alb_compra_previo.Observaciones], T1.[Alb_compra_previo.Estado], T1.[Alb_" +
                    "compra_previo.Tramitar], T1.[Alb_compra_previo.Pedido_proveedor], T1.[Alb_compra_p" +
                    "revio.Fk_empresa], T1.[Alb_compra_previo.Serie_pedido], T1.[Alb_compra_previo.Numero_" +
                    "pedido])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_previo.Id]," +
                    " \r\n            T.Fecha_hora AS [Alb_compra_previo.Fecha_hora], \r\n            T.Fk_prov" +
                    "eedor AS [Alb_compra_previo.Fk_proveedor], \r\n            T.Fk_persona AS [Alb_compr" +
                    "a_previo.Fk_persona], \r\n            T.Observaciones AS [Alb_compra_previo.Observacio" +
                    "nes], \r\n            T.Estado AS [Alb_compra_previo.Estado], \r\n            T.Tramita" +
                    "r AS [Alb_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Alb_compra_pr" +
                    "evio.Pedido_proveedor], \r\n            T.Fk_empresa AS [Alb_compra_previo.Fk_empresa]," +
                    " \r\n            T.Serie_pedido AS [Alb_compra_previo.Serie_pedido], \r\n            T.N" +
                    "umero_pedido AS [Alb_compra_previo.Numero_pedido], \r\n            True AS _from0\r\n       " +
                    " FROM Entities.Alb_compra_previo AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Alb_compra_previo_lineas from 10 columns. They run from Id and
        /// Fk_alb_compra_previo through Fk_ped_compra_linea, Num_linea and NumPalets.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView294()
        {
            // The carriage return and line feed after the "--" comment are split across two
            // literals: "\r" ends one literal and "\n" starts the next. Joined, they form the \r\n
            // that ends the comment, so neither half may be removed on its own.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Alb_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo_lineas\r" +
                    "\n        [SolrelorModel.Store.Alb_compra_previo_lineas](T1.[Alb_compra_previo_l" +
                    "ineas.Id], T1.[Alb_compra_previo_lineas.Fk_alb_compra_previo], T1.[Alb_compra_pre" +
                    "vio_lineas.Fk_articulo], T1.[Alb_compra_previo_lineas.Cantidad], T1.[Alb_compra_pr" +
                    "evio_lineas.Observaciones], T1.[Alb_compra_previo_lineas.Precio], T1.[Alb_compra_p" +
                    "revio_lineas.Cajas], T1.[Alb_compra_previo_lineas.Fk_ped_compra_linea], T1.[Alb_com" +
                    "pra_previo_lineas.Num_linea], T1.[Alb_compra_previo_lineas.NumPalets])\r\n    FROM (\r\n  " +
                    "      SELECT \r\n            T.Id AS [Alb_compra_previo_lineas.Id], \r\n            T.F" +
                    "k_alb_compra_previo AS [Alb_compra_previo_lineas.Fk_alb_compra_previo], \r\n            " +
                    "T.Fk_articulo AS [Alb_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad A" +
                    "S [Alb_compra_previo_lineas.Cantidad], \r\n            T.Observaciones AS [Alb_compra_" +
                    "previo_lineas.Observaciones], \r\n            T.Precio AS [Alb_compra_previo_lineas.Pr" +
                    "ecio], \r\n            T.Cajas AS [Alb_compra_previo_lineas.Cajas], \r\n            T." +
                    "Fk_ped_compra_linea AS [Alb_compra_previo_lineas.Fk_ped_compra_linea], \r\n            T" +
                    ".Num_linea AS [Alb_compra_previo_lineas.Num_linea], \r\n            T.NumPalets AS [Al" +
                    "b_compra_previo_lineas.NumPalets], \r\n            True AS _from0\r\n        FROM Entiti" +
                    "es.Alb_compra_previo_lineas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Personas_tarjetas from seven columns. They are Id, Fk_persona, Tipo,
        /// Numero_tarjeta, Fecha_alta, Fecha_baja and Caducidad_MMAA, where the last keeps its
        /// upper-case suffix in every reference.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView295()
        {
            // All seven columns are copied from T unchanged, with no filter, cast or expression.
            // Each store row is a one-for-one projection of one Entities.Personas_tarjetas row.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Personas_tarjetas", "\r\n    SELECT VALUE -- Constructing Personas_tarjetas\r\n        [SolrelorModel" +
                    ".Store.Personas_tarjetas](T1.[Personas_tarjetas.Id], T1.[Personas_tarjetas.Fk" +
                    "_persona], T1.[Personas_tarjetas.Tipo], T1.[Personas_tarjetas.Numero_tarjeta], T1" +
                    ".[Personas_tarjetas.Fecha_alta], T1.[Personas_tarjetas.Fecha_baja], T1.[Personas_" +
                    "tarjetas.Caducidad_MMAA])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Personas_" +
                    "tarjetas.Id], \r\n            T.Fk_persona AS [Personas_tarjetas.Fk_persona], \r\n       " +
                    "     T.Tipo AS [Personas_tarjetas.Tipo], \r\n            T.Numero_tarjeta AS [Persona" +
                    "s_tarjetas.Numero_tarjeta], \r\n            T.Fecha_alta AS [Personas_tarjetas.Fecha_alta" +
                    "], \r\n            T.Fecha_baja AS [Personas_tarjetas.Fecha_baja], \r\n            T.Cadu" +
                    "cidad_MMAA AS [Personas_tarjetas.Caducidad_MMAA], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Personas_tarjetas AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Liquidaciones_lineas from 27 columns. It runs from Fk_liquidacion
        /// and Linea through Pc_correccion_importe, Albaran_fecha and Autoconsumo, and puts the
        /// query text in a builder before returning it.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView296()
        {
            // 3319 is only a starting capacity, as in GetView286. The single Append below supplies
            // the whole query in one argument, so the builder holds one copy of that text when
            // ToString is called.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(3319);
            // The 27 constructor arguments and the 27 inner aliases must stay in the same order.
            // For example, Albaran_numero, Albaran_linea and Albaran_serie are second to fourth
            // after Fk_liquidacion in both lists, while Albaran_fecha comes only near the end.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas\r\n        [SolrelorModel" +
                    ".Store.Liquidaciones_lineas](T1.[Liquidaciones_lineas.Fk_liquidacion], T1.[Liquid" +
                    "aciones_lineas.Linea], T1.[Liquidaciones_lineas.Albaran_numero], T1.[Liquidaciones" +
                    "_lineas.Albaran_linea], T1.[Liquidaciones_lineas.Albaran_serie], T1.[Liquidaciones" +
                    "_lineas.Precio_final_linea], T1.[Liquidaciones_lineas.Valor_iva], T1.[Liquidacione" +
                    "s_lineas.Valor_irpf], T1.[Liquidaciones_lineas.Fk_articulo], T1.[Liquidaciones_line" +
                    "as.Precio_base_linea], T1.[Liquidaciones_lineas.Cantidad_bruta], T1.[Liquidaciones_" +
                    "lineas.Cantidad_neta], T1.[Liquidaciones_lineas.Fk_calibre], T1.[Liquidaciones_linea" +
                    "s.Cantidad_bruta_original], T1.[Liquidaciones_lineas.Cantidad_neta_original], T1.[Liq" +
                    "uidaciones_lineas.Importe_penal], T1.[Liquidaciones_lineas.Importe_base_penal], T1.[Li" +
                    "quidaciones_lineas.Importe_base_ret], T1.[Liquidaciones_lineas.Codigo_iva], T1.[Liquida" +
                    "ciones_lineas.Importe_bonif], T1.[Liquidaciones_lineas.Fk_centro], T1.[Liquidaciones_lin" +
                    "eas.Fk_cuenta_contable], T1.[Liquidaciones_lineas.Observaciones], T1.[Liquidaciones_lineas." +
                    "Pc_correccion], T1.[Liquidaciones_lineas.Pc_correccion_importe], T1.[Liquidaciones_lineas.Al" +
                    "baran_fecha], T1.[Liquidaciones_lineas.Autoconsumo])\r\n    FROM (\r\n        SELECT \r\n        " +
                    "    T.Fk_liquidacion AS [Liquidaciones_lineas.Fk_liquidacion], \r\n            T.Linea A" +
                    "S [Liquidaciones_lineas.Linea], \r\n            T.Albaran_numero AS [Liquidaciones_lin" +
                    "eas.Albaran_numero], \r\n            T.Albaran_linea AS [Liquidaciones_lineas.Albaran_li" +
                    "nea], \r\n            T.Albaran_serie AS [Liquidaciones_lineas.Albaran_serie], \r\n       " +
                    "     T.Precio_final_linea AS [Liquidaciones_lineas.Precio_final_linea], \r\n            T." +
                    "Valor_iva AS [Liquidaciones_lineas.Valor_iva], \r\n            T.Valor_irpf AS [Liquidaci" +
                    "ones_lineas.Valor_irpf], \r\n            T.Fk_articulo AS [Liquidaciones_lineas.Fk_articu" +
                    "lo], \r\n            T.Precio_base_linea AS [Liquidaciones_lineas.Precio_base_linea], \r\n  " +
                    "          T.Cantidad_bruta AS [Liquidaciones_lineas.Cantidad_bruta], \r\n            T.Cant" +
                    "idad_neta AS [Liquidaciones_lineas.Cantidad_neta], \r\n            T.Fk_calibre AS [Liqui" +
                    "daciones_lineas.Fk_calibre], \r\n            T.Cantidad_bruta_original AS [Liquidaciones_" +
                    "lineas.Cantidad_bruta_original], \r\n            T.Cantidad_neta_original AS [Liquidacione" +
                    "s_lineas.Cantidad_neta_original], \r\n            T.Importe_penal AS [Liquidaciones_lineas" +
                    ".Importe_penal], \r\n            T.Importe_base_penal AS [Liquidaciones_lineas.Importe_base_" +
                    "penal], \r\n            T.Importe_base_ret AS [Liquidaciones_lineas.Importe_base_ret], \r\n     " +
                    "       T.Codigo_iva AS [Liquidaciones_lineas.Codigo_iva], \r\n            T.Importe_bonif A" +
                    "S [Liquidaciones_lineas.Importe_bonif], \r\n            T.Fk_centro AS [Liquidaciones_lin" +
                    "eas.Fk_centro], \r\n            T.Fk_cuenta_contable AS [Liquidaciones_lineas.Fk_cuenta_c" +
                    "ontable], \r\n            T.Observaciones AS [Liquidaciones_lineas.Observaciones], \r\n       " +
                    "     T.Pc_correccion AS [Liquidaciones_lineas.Pc_correccion], \r\n            T.Pc_correccion_impo" +
                    "rte AS [Liquidaciones_lineas.Pc_correccion_importe], \r\n            T.Albaran_fecha AS [L" +
                    "iquidaciones_lineas.Albaran_fecha], \r\n            T.Autoconsumo AS [Liquidaciones_linea" +
                    "s.Autoconsumo], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_linea" +
                    "s AS T\r\n    ) AS T1");
            // The set has no Id column and starts with Fk_liquidacion and Linea. The key still
            // follows the same "SolrelorModelStoreContainer.Set" form as the others.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Liquidaciones_lineas", builder.ToString());
        }

        /// <summary>
        /// Builds the view for Plantillas_hom_lineas from six columns: Id, Fk_cabecera,
        /// Fk_parametro, Pc_desde, Pc_hasta and Num_puntos.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView297()
        {
            // Pc_desde comes before Pc_hasta in both the constructor and the inner list. Swapping
            // them in only one list would put each value into the other property.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Plantillas_hom_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_hom_lineas\r\n       " +
                    " [SolrelorModel.Store.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[P" +
                    "lantillas_hom_lineas.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[P" +
                    "lantillas_hom_lineas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantill" +
                    "as_hom_lineas.Num_puntos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plant" +
                    "illas_hom_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabec" +
                    "era], \r\n            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], \r\n       " +
                    "     T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], \r\n            T.Pc_hasta AS [Pla" +
                    "ntillas_hom_lineas.Pc_hasta], \r\n            T.Num_puntos AS [Plantillas_hom_lineas.Num" +
                    "_puntos], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_hom_lineas AS " +
                    "T\r\n    ) AS T1");
        }

        /// <summary>
        /// Builds the view for Plantillas_homologacion, the smallest here, with two columns: Codigo
        /// and Descripcion.
        /// </summary>
        private System.Collections.Generic.KeyValuePair<string,string> GetView298()
        {
            // Even with two columns the query keeps the full shape used above. It has the "--"
            // comment ended by \r\n, the bracketed constructor, the Set.Property aliases, the
            // constant _from0 column and the derived table named T1.
            return new System.Collections.Generic.KeyValuePair<string,string>("SolrelorModelStoreContainer.Plantillas_homologacion", "\r\n    SELECT VALUE -- Constructing Plantillas_homologacion\r\n   " +
                    "     [SolrelorModel.Store.Plantillas_homologacion](T1.[Plantillas_homologacion.Co" +
                    "digo], T1.[Plantillas_homologacion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n  " +
                    "          T.Codigo AS [Plantillas_homologacion.Codigo], \r\n            T.Descripcio" +
                    "n AS [Plantillas_homologacion.Descripcion], \r\n            True AS _from0\r\n        FRO" +
                    "M Entities.Plantillas_homologacion AS T\r\n    ) AS T1");
        }
    }
}
