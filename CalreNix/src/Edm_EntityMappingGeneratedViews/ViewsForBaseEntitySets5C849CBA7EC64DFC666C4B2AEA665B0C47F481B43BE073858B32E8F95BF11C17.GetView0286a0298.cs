/*
 * Defines thirteen private methods, GetView286 through GetView298, on a class derived from
 * System.Data.Mapping.EntityViewContainer. Each method returns a pair: the key is a store entity
 * set name qualified by SolrelorModelStoreContainer, and the value is an Entity SQL view for that
 * set. Every view reads the matching conceptual set Entities.X as T and renames each column to a
 * dotted alias in an inner SELECT named T1. SELECT VALUE then passes those aliases by position to
 * the store type constructor, so one conceptual row yields one store row. The methods share no
 * fields, so they can be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System;
    using System.Collections.Generic;

    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : System.Data.Mapping.EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Actualizacion_tarifas_articulo. Its constructor takes 24 arguments
        /// in this order: Id, Fk_articulo, Tarifa1 to Tarifa10, Fecha, Aplicada, then Tarifa11 to
        /// Tarifa20. The arguments bind by position, so Fecha is the 13th and Tarifa11 the 15th.
        /// Moving Fecha next to the other values or sorting the Tarifa columns would pair values
        /// with the wrong properties or fail type checking, even though every alias still matches.
        /// </summary>
        private KeyValuePair<String, String> GetView286()
        {
            // The capacity of 3019 characters only sizes the first buffer. If the appended text is
            // longer, the builder grows; if it is shorter, the space goes unused. The returned
            // string is the same either way.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3019);
            // All the pieces joined with + are string literals, so the language joins them into
            // one constant and this is a single Append. The \r\n right after "-- Constructing ..."
            // ends the Entity SQL line comment. Without it, everything up to the next line break,
            // here the whole constructor call, would be read as comment text.
            builder.Append("\r\n    SELECT VALUE -- Constructing Actualizacion_tarifas_articulo\r\n        [Agro" +
                    "coopModel.Store.Actualizacion_tarifas_articulo](T1.[Actualizacion_tarifas_articu" +
                    "lo.Id], T1.[Actualizacion_tarifas_articulo.Fk_articulo], T1.[Actualizacion_tarif" +
                    "as_articulo.Tarifa1], T1.[Actualizacion_tarifas_articulo.Tarifa2], T1.[Actualiza" +
                    "cion_tarifas_articulo.Tarifa3], T1.[Actualizacion_tarifas_articulo.Tarifa4], T1." +
                    "[Actualizacion_tarifas_articulo.Tarifa5], T1.[Actualizacion_tarifas_articulo.Tar" +
                    "ifa6], T1.[Actualizacion_tarifas_articulo.Tarifa7], T1.[Actualizacion_tarifas_ar" +
                    "ticulo.Tarifa8], T1.[Actualizacion_tarifas_articulo.Tarifa9], T1.[Actualizacion_" +
                    "tarifas_articulo.Tarifa10], T1.[Actualizacion_tarifas_articulo.Fecha], T1.[Actua" +
                    "lizacion_tarifas_articulo.Aplicada], T1.[Actualizacion_tarifas_articulo.Tarifa11" +
                    "], T1.[Actualizacion_tarifas_articulo.Tarifa12], T1.[Actualizacion_tarifas_artic" +
                    "ulo.Tarifa13], T1.[Actualizacion_tarifas_articulo.Tarifa14], T1.[Actualizacion_t" +
                    "arifas_articulo.Tarifa15], T1.[Actualizacion_tarifas_articulo.Tarifa16], T1.[Act" +
                    "ualizacion_tarifas_articulo.Tarifa17], T1.[Actualizacion_tarifas_articulo.Tarifa" +
                    "18], T1.[Actualizacion_tarifas_articulo.Tarifa19], T1.[Actualizacion_tarifas_art" +
                    "iculo.Tarifa20])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Actualizacio" +
                    "n_tarifas_articulo.Id], \r\n            T.Fk_articulo AS [Actualizacion_tarifas_ar" +
                    "ticulo.Fk_articulo], \r\n            T.Tarifa1 AS [Actualizacion_tarifas_articulo." +
                    "Tarifa1], \r\n            T.Tarifa2 AS [Actualizacion_tarifas_articulo.Tarifa2], \r" +
                    "\n            T.Tarifa3 AS [Actualizacion_tarifas_articulo.Tarifa3], \r\n          " +
                    "  T.Tarifa4 AS [Actualizacion_tarifas_articulo.Tarifa4], \r\n            T.Tarifa5" +
                    " AS [Actualizacion_tarifas_articulo.Tarifa5], \r\n            T.Tarifa6 AS [Actual" +
                    "izacion_tarifas_articulo.Tarifa6], \r\n            T.Tarifa7 AS [Actualizacion_tar" +
                    "ifas_articulo.Tarifa7], \r\n            T.Tarifa8 AS [Actualizacion_tarifas_articu" +
                    "lo.Tarifa8], \r\n            T.Tarifa9 AS [Actualizacion_tarifas_articulo.Tarifa9]" +
                    ", \r\n            T.Tarifa10 AS [Actualizacion_tarifas_articulo.Tarifa10], \r\n     " +
                    "       T.Fecha AS [Actualizacion_tarifas_articulo.Fecha], \r\n            T.Aplica" +
                    "da AS [Actualizacion_tarifas_articulo.Aplicada], \r\n            T.Tarifa11 AS [Ac" +
                    "tualizacion_tarifas_articulo.Tarifa11], \r\n            T.Tarifa12 AS [Actualizaci" +
                    "on_tarifas_articulo.Tarifa12], \r\n            T.Tarifa13 AS [Actualizacion_tarifa" +
                    "s_articulo.Tarifa13], \r\n            T.Tarifa14 AS [Actualizacion_tarifas_articul" +
                    "o.Tarifa14], \r\n            T.Tarifa15 AS [Actualizacion_tarifas_articulo.Tarifa1" +
                    "5], \r\n            T.Tarifa16 AS [Actualizacion_tarifas_articulo.Tarifa16], \r\n   " +
                    "         T.Tarifa17 AS [Actualizacion_tarifas_articulo.Tarifa17], \r\n            " +
                    "T.Tarifa18 AS [Actualizacion_tarifas_articulo.Tarifa18], \r\n            T.Tarifa1" +
                    "9 AS [Actualizacion_tarifas_articulo.Tarifa19], \r\n            T.Tarifa20 AS [Act" +
                    "ualizacion_tarifas_articulo.Tarifa20], \r\n            True AS _from0\r\n        FRO" +
                    "M Entities.Actualizacion_tarifas_articulo AS T\r\n    ) AS T1");
            // The key pairs this view with Actualizacion_tarifas_articulo in
            // SolrelorModelStoreContainer, so its spelling has to match that set's name. ToString
            // produces a new string on each call, with the same text every time.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Actualizacion_tarifas_articulo", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Articulos_codigos_barras, with four columns passed in the order
        /// Codigo, Fk_articulo, Cantidad, Tipo_codigo. Unlike most sets here it has no Id column,
        /// so the constructor starts with Codigo.
        /// </summary>
        private KeyValuePair<String, String> GetView287()
        {
            // The literal is returned directly, with no StringBuilder. Since it is a constant,
            // every call hands back the same text.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Articulos_codigos_barras", "\r\n    SELECT VALUE -- Constructing Articulos_codigos_barras\r\n        [SolrelorModel." +
                    "Store.Articulos_codigos_barras](T1.[Articulos_codigos_barras.Codigo], T1.[Articu" +
                    "los_codigos_barras.Fk_articulo], T1.[Articulos_codigos_barras.Cantidad], T1.[Art" +
                    "iculos_codigos_barras.Tipo_codigo])\r\n    FROM (\r\n        SELECT \r\n            T." +
                    "Codigo AS [Articulos_codigos_barras.Codigo], \r\n            T.Fk_articulo AS [Art" +
                    "iculos_codigos_barras.Fk_articulo], \r\n            T.Cantidad AS [Articulos_codig" +
                    "os_barras.Cantidad], \r\n            T.Tipo_codigo AS [Articulos_codigos_barras.Tip" +
                    "o_codigo], \r\n            True AS _from0\r\n        FROM Entities.Articulos_codigos_" +
                    "barras AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Escandallo_linea, with 14 positional columns from Id to E_S. The
        /// lower-case names fecha_modificacion and usuario_modificacion are kept exactly as
        /// spelled, both in the source columns and in their aliases.
        /// </summary>
        private KeyValuePair<String, String> GetView288()
        {
            // This view uses a verbatim @ string, so its line breaks are whatever the source file
            // holds rather than explicit \r\n. Entity SQL treats any of them as whitespace, so
            // reindenting is harmless. The break after the -- comment must stay, though, or the
            // constructor line would be swallowed by the comment.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Escandallo_linea", @"
    SELECT VALUE -- Constructing Escandallo_linea
        [SolrelorModel.Store.Escandallo_linea](T1.[Escandallo_linea.Id], T1.[Escandallo_linea.Fk_escandallo_cabecera], T1.[Escandallo_linea.Fk_articulo_inferior], T1.[Escandallo_linea.Cantidad], T1.[Escandallo_linea.Orden], T1.[Escandallo_linea.Observaciones_linea], T1.[Escandallo_linea.Redondeo], T1.[Escandallo_linea.fecha_modificacion], T1.[Escandallo_linea.usuario_modificacion], T1.[Escandallo_linea.Precio_optimo], T1.[Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], T1.[Escandallo_linea.Tipo_valor], T1.[Escandallo_linea.Grado], T1.[Escandallo_linea.E_S])
    FROM (
        SELECT 
            T.Id AS [Escandallo_linea.Id], 
            T.Fk_escandallo_cabecera AS [Escandallo_linea.Fk_escandallo_cabecera], 
            T.Fk_articulo_inferior AS [Escandallo_linea.Fk_articulo_inferior], 
            T.Cantidad AS [Escandallo_linea.Cantidad], 
            T.Orden AS [Escandallo_linea.Orden], 
            T.Observaciones_linea AS [Escandallo_linea.Observaciones_linea], 
            T.Redondeo AS [Escandallo_linea.Redondeo], 
            T.fecha_modificacion AS [Escandallo_linea.fecha_modificacion], 
            T.usuario_modificacion AS [Escandallo_linea.usuario_modificacion], 
            T.Precio_optimo AS [Escandallo_linea.Precio_optimo], 
            T.No_usar_en_ops_si_ficha_tecnica AS [Escandallo_linea.No_usar_en_ops_si_ficha_tecnica], 
            T.Tipo_valor AS [Escandallo_linea.Tipo_valor], 
            T.Grado AS [Escandallo_linea.Grado], 
            T.E_S AS [Escandallo_linea.E_S], 
            True AS _from0
        FROM Entities.Escandallo_linea AS T
    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Persona_socio, with 11 columns from Id through Notas. Fecha_alta,
        /// Fecha_baja and Motivo_baja sit in the same relative order in the constructor and in the
        /// inner SELECT.
        /// </summary>
        private KeyValuePair<String, String> GetView289()
        {
            // Each inner alias, such as [Persona_socio.Fk_persona], is a single bracketed
            // identifier whose dot is part of the name. So T1.[Persona_socio.Fk_persona] reads
            // that column of the inner query rather than navigating to a member named Fk_persona.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Persona_socio", "\r\n    SELECT VALUE -- Constructing Persona_socio\r\n        [SolrelorModel.Stor" +
                    "e.Persona_socio](T1.[Persona_socio.Id], T1.[Persona_socio.Fk_persona], T1.[Perso" +
                    "na_socio.Fk_persona_relacionada], T1.[Persona_socio.Num_socio], T1.[Persona_soci" +
                    "o.Fk_seccion], T1.[Persona_socio.Tipo_socio], T1.[Persona_socio.Importe_aportaci" +
                    "on], T1.[Persona_socio.Fecha_alta], T1.[Persona_socio.Fecha_baja], T1.[Persona_s" +
                    "ocio.Motivo_baja], T1.[Persona_socio.Notas])\r\n    FROM (\r\n        SELECT \r\n      " +
                    "      T.Id AS [Persona_socio.Id], \r\n            T.Fk_persona AS [Persona_socio." +
                    "Fk_persona], \r\n            T.Fk_persona_relacionada AS [Persona_socio.Fk_persona" +
                    "_relacionada], \r\n            T.Num_socio AS [Persona_socio.Num_socio], \r\n      " +
                    "      T.Fk_seccion AS [Persona_socio.Fk_seccion], \r\n            T.Tipo_socio AS [" +
                    "Persona_socio.Tipo_socio], \r\n            T.Importe_aportacion AS [Persona_socio." +
                    "Importe_aportacion], \r\n            T.Fecha_alta AS [Persona_socio.Fecha_alta], " +
                    "\r\n            T.Fecha_baja AS [Persona_socio.Fecha_baja], \r\n            T.Motivo" +
                    "_baja AS [Persona_socio.Motivo_baja], \r\n            T.Notas AS [Persona_socio.Not" +
                    "as], \r\n            True AS _from0\r\n        FROM Entities.Persona_socio AS T\r\n   " +
                    " ) AS T1");
        }
        /// <summary>
        /// Returns the view for Ped_compra_lineas_lotes, with 15 columns from Id to Grado_oficial.
        /// The column spelled fk_Id_linea, with its lower-case prefix, keeps that spelling in both
        /// T and the alias.
        /// </summary>
        private KeyValuePair<String, String> GetView290()
        {
            // T.[Añada] is bracketed, and its ñ is part of both the source column name and the
            // alias. Saving this file in an encoding that loses that letter would change both
            // names.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Ped_compra_lineas_lotes", "\r\n    SELECT VALUE -- Constructing Ped_compra_lineas_lotes\r\n        [SolrelorModel.St" +
                    "ore.Ped_compra_lineas_lotes](T1.[Ped_compra_lineas_lotes.Id], T1.[Ped_compra_lin" +
                    "eas_lotes.fk_Id_linea], T1.[Ped_compra_lineas_lotes.Almacen], T1.[Ped_compra_lin" +
                    "eas_lotes.Lote], T1.[Ped_compra_lineas_lotes.Lote_etiqueta], T1.[Ped_compra_line" +
                    "as_lotes.Precio_coste_lote], T1.[Ped_compra_lineas_lotes.Cantidad], T1.[Ped_compr" +
                    "a_lineas_lotes.Pmp], T1.[Ped_compra_lineas_lotes.Pmp_lote], T1.[Ped_compra_lineas" +
                    "_lotes.Añada], T1.[Ped_compra_lineas_lotes.Grado], T1.[Ped_compra_lineas_lotes.Fe" +
                    "cha_caducidad], T1.[Ped_compra_lineas_lotes.Fecha_consumo_preferente], T1.[Ped_co" +
                    "mpra_lineas_lotes.Fecha_lote], T1.[Ped_compra_lineas_lotes.Grado_oficial])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Id AS [Ped_compra_lineas_lotes.Id], \r\n " +
                    "           T.fk_Id_linea AS [Ped_compra_lineas_lotes.fk_Id_linea], \r\n            T" +
                    ".Almacen AS [Ped_compra_lineas_lotes.Almacen], \r\n            T.Lote AS [Ped_compr" +
                    "a_lineas_lotes.Lote], \r\n            T.Lote_etiqueta AS [Ped_compra_lineas_lotes.Lo" +
                    "te_etiqueta], \r\n            T.Precio_coste_lote AS [Ped_compra_lineas_lotes.Prec" +
                    "io_coste_lote], \r\n            T.Cantidad AS [Ped_compra_lineas_lotes.Cantidad], " +
                    "\r\n            T.Pmp AS [Ped_compra_lineas_lotes.Pmp], \r\n            T.Pmp_lote" +
                    " AS [Ped_compra_lineas_lotes.Pmp_lote], \r\n            T.[Añada] AS [Ped_compra_li" +
                    "neas_lotes.Añada], \r\n            T.Grado AS [Ped_compra_lineas_lotes.Grado], \r\n  " +
                    "          T.Fecha_caducidad AS [Ped_compra_lineas_lotes.Fecha_caducidad], \r\n     " +
                    "       T.Fecha_consumo_preferente AS [Ped_compra_lineas_lotes.Fecha_consumo_prefer" +
                    "ente], \r\n            T.Fecha_lote AS [Ped_compra_lineas_lotes.Fecha_lote], \r\n " +
                    "           T.Grado_oficial AS [Ped_compra_lineas_lotes.Grado_oficial], \r\n         " +
                    "   True AS _from0\r\n        FROM Entities.Ped_compra_lineas_lotes AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Liquidaciones_pagos_asociados, with 12 columns from Id to
        /// Importe_iva. The last four arguments are Importe_base_irpf, Importe_irpf, Importe_base
        /// and Importe_iva, in that order. They go to the type named right after SELECT VALUE.
        /// </summary>
        private KeyValuePair<String, String> GetView291()
        {
            // The inner SELECT must expose every alias the outer constructor names. Adding a
            // property to the constructor without a matching AS alias below it makes the view text
            // invalid.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Liquidaciones_pagos_asociados", "\r\n    SELECT VALUE -- Constructing Liquidaciones_pagos_asociados\r\n        [Agro" +
                    "coopModel.Store.Liquidaciones_pagos_asociados](T1.[Liquidaciones_pagos_asociados" +
                    ".Id], T1.[Liquidaciones_pagos_asociados.Fk_vencimiento], T1.[Liquidaciones_pagos" +
                    "_asociados.Fk_liquidacion], T1.[Liquidaciones_pagos_asociados.Importe], T1.[Liqu" +
                    "idaciones_pagos_asociados.Serie_pago], T1.[Liquidaciones_pagos_asociados.Numero_" +
                    "pago], T1.[Liquidaciones_pagos_asociados.Fecha_pago], T1.[Liquidaciones_pagos_aso" +
                    "ciados.Fk_pago], T1.[Liquidaciones_pagos_asociados.Importe_base_irpf], T1.[Liquid" +
                    "aciones_pagos_asociados.Importe_irpf], T1.[Liquidaciones_pagos_asociados.Importe_" +
                    "base], T1.[Liquidaciones_pagos_asociados.Importe_iva])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Id AS [Liquidaciones_pagos_asociados.Id], \r\n            T.Fk_v" +
                    "encimiento AS [Liquidaciones_pagos_asociados.Fk_vencimiento], \r\n            T.Fk" +
                    "_liquidacion AS [Liquidaciones_pagos_asociados.Fk_liquidacion], \r\n            T.I" +
                    "mporte AS [Liquidaciones_pagos_asociados.Importe], \r\n            T.Serie_pago AS" +
                    " [Liquidaciones_pagos_asociados.Serie_pago], \r\n            T.Numero_pago AS [Liqui" +
                    "daciones_pagos_asociados.Numero_pago], \r\n            T.Fecha_pago AS [Liquidacione" +
                    "s_pagos_asociados.Fecha_pago], \r\n            T.Fk_pago AS [Liquidaciones_pagos_asoc" +
                    "iados.Fk_pago], \r\n            T.Importe_base_irpf AS [Liquidaciones_pagos_asociado" +
                    "s.Importe_base_irpf], \r\n            T.Importe_irpf AS [Liquidaciones_pagos_asociado" +
                    "s.Importe_irpf], \r\n            T.Importe_base AS [Liquidaciones_pagos_asociados.Im" +
                    "porte_base], \r\n            T.Importe_iva AS [Liquidaciones_pagos_asociados.Import" +
                    "e_iva], \r\n            True AS _from0\r\n        FROM Entities.Liquidaciones_pagos_asoc" +
                    "iados AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Articulos_kits, with five columns, Articulo_kit, Articulo_hijo,
        /// Unidades, Porcentaje and Precio, and no Id column.
        /// </summary>
        private KeyValuePair<String, String> GetView292()
        {
            // Articulo_kit and Articulo_hijo lead the argument list, so the first two positions of
            // the store type receive those two values.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Articulos_kits", "\r\n    SELECT VALUE -- Constructing Articulos_kits\r\n        [SolrelorModel.Stor" +
                    "e.Articulos_kits](T1.[Articulos_kits.Articulo_kit], T1.[Articulos_kits.Articulo" +
                    "_hijo], T1.[Articulos_kits.Unidades], T1.[Articulos_kits.Porcentaje], T1.[Articu" +
                    "los_kits.Precio])\r\n    FROM (\r\n        SELECT \r\n            T.Articulo_kit AS [Ar" +
                    "ticulos_kits.Articulo_kit], \r\n            T.Articulo_hijo AS [Articulos_kits.Artic" +
                    "ulo_hijo], \r\n            T.Unidades AS [Articulos_kits.Unidades], \r\n           " +
                    " T.Porcentaje AS [Articulos_kits.Porcentaje], \r\n            T.Precio AS [Articulos" +
                    "_kits.Precio], \r\n            True AS _from0\r\n        FROM Entities.Articulos_kit" +
                    "s AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Alb_compra_previo, with 11 columns. It starts with Id and
        /// Fecha_hora and ends with Fk_empresa, Serie_pedido and Numero_pedido.
        /// </summary>
        private KeyValuePair<String, String> GetView293()
        {
            // Only the columns listed here reach the store type. A property left out of both the
            // inner SELECT and the constructor is not produced by this view.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Alb_compra_previo", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo\r\n        [SolrelorModel.Sto" +
                    "re.Alb_compra_previo](T1.[Alb_compra_previo.Id], T1.[Alb_compra_previo.Fecha_hor" +
                    "a], T1.[Alb_compra_previo.Fk_proveedor], T1.[Alb_compra_previo.Fk_persona], T1.[A" +
                    "lb_compra_previo.Observaciones], T1.[Alb_compra_previo.Estado], T1.[Alb_compra_pr" +
                    "evio.Tramitar], T1.[Alb_compra_previo.Pedido_proveedor], T1.[Alb_compra_previo.F" +
                    "k_empresa], T1.[Alb_compra_previo.Serie_pedido], T1.[Alb_compra_previo.Numero_ped" +
                    "ido])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Alb_compra_previo.Id], " +
                    "\r\n            T.Fecha_hora AS [Alb_compra_previo.Fecha_hora], \r\n            T.Fk_p" +
                    "roveedor AS [Alb_compra_previo.Fk_proveedor], \r\n            T.Fk_persona AS [Alb_c" +
                    "ompra_previo.Fk_persona], \r\n            T.Observaciones AS [Alb_compra_previo.Obse" +
                    "rvaciones], \r\n            T.Estado AS [Alb_compra_previo.Estado], \r\n            T.T" +
                    "ramitar AS [Alb_compra_previo.Tramitar], \r\n            T.Pedido_proveedor AS [Alb" +
                    "_compra_previo.Pedido_proveedor], \r\n            T.Fk_empresa AS [Alb_compra_previ" +
                    "o.Fk_empresa], \r\n            T.Serie_pedido AS [Alb_compra_previo.Serie_pedido], \r" +
                    "\n            T.Numero_pedido AS [Alb_compra_previo.Numero_pedido], \r\n            Tru" +
                    "e AS _from0\r\n        FROM Entities.Alb_compra_previo AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Alb_compra_previo_lineas, with 10 columns from Id to NumPalets.
        /// NumPalets, written without an underscore, is carried as spelled into its alias.
        /// </summary>
        private KeyValuePair<String, String> GetView294()
        {
            // The literal is split across source lines only for layout, and the breaks fall
            // mid-word, as in "Fk_alb_comp" + "ra_previo". Entity SQL sees only the joined text,
            // so edits must keep each name whole across the split.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Alb_compra_previo_lineas", "\r\n    SELECT VALUE -- Constructing Alb_compra_previo_lineas\r\n        [SolrelorMo" +
                    "del.Store.Alb_compra_previo_lineas](T1.[Alb_compra_previo_lineas.Id], T1.[Alb_com" +
                    "pra_previo_lineas.Fk_alb_compra_previo], T1.[Alb_compra_previo_lineas.Fk_articulo" +
                    "], T1.[Alb_compra_previo_lineas.Cantidad], T1.[Alb_compra_previo_lineas.Observaci" +
                    "ones], T1.[Alb_compra_previo_lineas.Precio], T1.[Alb_compra_previo_lineas.Cajas]," +
                    " T1.[Alb_compra_previo_lineas.Fk_ped_compra_linea], T1.[Alb_compra_previo_lineas." +
                    "Num_linea], T1.[Alb_compra_previo_lineas.NumPalets])\r\n    FROM (\r\n        SELECT " +
                    "\r\n            T.Id AS [Alb_compra_previo_lineas.Id], \r\n            T.Fk_alb_comp" +
                    "ra_previo AS [Alb_compra_previo_lineas.Fk_alb_compra_previo], \r\n            T.Fk_" +
                    "articulo AS [Alb_compra_previo_lineas.Fk_articulo], \r\n            T.Cantidad AS [A" +
                    "lb_compra_previo_lineas.Cantidad], \r\n            T.Observaciones AS [Alb_compra_" +
                    "previo_lineas.Observaciones], \r\n            T.Precio AS [Alb_compra_previo_lineas" +
                    ".Precio], \r\n            T.Cajas AS [Alb_compra_previo_lineas.Cajas], \r\n         " +
                    "   T.Fk_ped_compra_linea AS [Alb_compra_previo_lineas.Fk_ped_compra_linea], \r\n    " +
                    "        T.Num_linea AS [Alb_compra_previo_lineas.Num_linea], \r\n            T.Num" +
                    "Palets AS [Alb_compra_previo_lineas.NumPalets], \r\n            True AS _from0\r\n    " +
                    "    FROM Entities.Alb_compra_previo_lineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Personas_tarjetas, with 7 columns from Id to Caducidad_MMAA.
        /// </summary>
        private KeyValuePair<String, String> GetView295()
        {
            // No column is converted or filtered: each value goes from T to its alias to the
            // constructor unchanged. With no WHERE clause, every row of Entities.Personas_tarjetas
            // yields one store row.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Personas_tarjetas", "\r\n    SELECT VALUE -- Constructing Personas_tarjetas\r\n        [SolrelorModel.S" +
                    "tore.Personas_tarjetas](T1.[Personas_tarjetas.Id], T1.[Personas_tarjetas.Fk_per" +
                    "sona], T1.[Personas_tarjetas.Tipo], T1.[Personas_tarjetas.Numero_tarjeta], T1.[P" +
                    "ersonas_tarjetas.Fecha_alta], T1.[Personas_tarjetas.Fecha_baja], T1.[Personas_ta" +
                    "rjetas.Caducidad_MMAA])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Persona" +
                    "s_tarjetas.Id], \r\n            T.Fk_persona AS [Personas_tarjetas.Fk_persona], \r\n " +
                    "           T.Tipo AS [Personas_tarjetas.Tipo], \r\n            T.Numero_tarjeta AS " +
                    "[Personas_tarjetas.Numero_tarjeta], \r\n            T.Fecha_alta AS [Personas_tarjet" +
                    "as.Fecha_alta], \r\n            T.Fecha_baja AS [Personas_tarjetas.Fecha_baja], \r\n  " +
                    "          T.Caducidad_MMAA AS [Personas_tarjetas.Caducidad_MMAA], \r\n            Tr" +
                    "ue AS _from0\r\n        FROM Entities.Personas_tarjetas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Liquidaciones_lineas, the widest here with 27 columns. It has no Id
        /// and begins with Fk_liquidacion and Linea, followed by Albaran_numero, Albaran_linea and
        /// Albaran_serie. Albaran_fecha and Autoconsumo come last, at positions 26 and 27.
        /// </summary>
        private KeyValuePair<String, String> GetView296()
        {
            // As in GetView286, the value 3319 only presets the buffer size. The appended text
            // decides the result, and the builder grows if that text is longer.
            global::System.Text.StringBuilder builder = new global::System.Text.StringBuilder(3319);
            // This single Append again receives one joined constant. Edits must keep the \r\n
            // after the comment, and must spell each alias in the outer list exactly as in its
            // inner AS clause.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_lineas\r\n        [SolrelorModel." +
                    "Store.Liquidaciones_lineas](T1.[Liquidaciones_lineas.Fk_liquidacion], T1.[Liquid" +
                    "aciones_lineas.Linea], T1.[Liquidaciones_lineas.Albaran_numero], T1.[Liquidacion" +
                    "es_lineas.Albaran_linea], T1.[Liquidaciones_lineas.Albaran_serie], T1.[Liquidaci" +
                    "ones_lineas.Precio_final_linea], T1.[Liquidaciones_lineas.Valor_iva], T1.[Liquid" +
                    "aciones_lineas.Valor_irpf], T1.[Liquidaciones_lineas.Fk_articulo], T1.[Liquidaci" +
                    "ones_lineas.Precio_base_linea], T1.[Liquidaciones_lineas.Cantidad_bruta], T1.[Li" +
                    "quidaciones_lineas.Cantidad_neta], T1.[Liquidaciones_lineas.Fk_calibre], T1.[Liq" +
                    "uidaciones_lineas.Cantidad_bruta_original], T1.[Liquidaciones_lineas.Cantidad_ne" +
                    "ta_original], T1.[Liquidaciones_lineas.Importe_penal], T1.[Liquidaciones_lineas." +
                    "Importe_base_penal], T1.[Liquidaciones_lineas.Importe_base_ret], T1.[Liquidacion" +
                    "es_lineas.Codigo_iva], T1.[Liquidaciones_lineas.Importe_bonif], T1.[Liquidacione" +
                    "s_lineas.Fk_centro], T1.[Liquidaciones_lineas.Fk_cuenta_contable], T1.[Liquidaci" +
                    "ones_lineas.Observaciones], T1.[Liquidaciones_lineas.Pc_correccion], T1.[Liquida" +
                    "ciones_lineas.Pc_correccion_importe], T1.[Liquidaciones_lineas.Albaran_fecha], T" +
                    "1.[Liquidaciones_lineas.Autoconsumo])\r\n    FROM (\r\n        SELECT \r\n            " +
                    "T.Fk_liquidacion AS [Liquidaciones_lineas.Fk_liquidacion], \r\n            T.Linea" +
                    " AS [Liquidaciones_lineas.Linea], \r\n            T.Albaran_numero AS [Liquidacion" +
                    "es_lineas.Albaran_numero], \r\n            T.Albaran_linea AS [Liquidaciones_linea" +
                    "s.Albaran_linea], \r\n            T.Albaran_serie AS [Liquidaciones_lineas.Albaran" +
                    "_serie], \r\n            T.Precio_final_linea AS [Liquidaciones_lineas.Precio_fina" +
                    "l_linea], \r\n            T.Valor_iva AS [Liquidaciones_lineas.Valor_iva], \r\n     " +
                    "       T.Valor_irpf AS [Liquidaciones_lineas.Valor_irpf], \r\n            T.Fk_art" +
                    "iculo AS [Liquidaciones_lineas.Fk_articulo], \r\n            T.Precio_base_linea A" +
                    "S [Liquidaciones_lineas.Precio_base_linea], \r\n            T.Cantidad_bruta AS [L" +
                    "iquidaciones_lineas.Cantidad_bruta], \r\n            T.Cantidad_neta AS [Liquidaci" +
                    "ones_lineas.Cantidad_neta], \r\n            T.Fk_calibre AS [Liquidaciones_lineas." +
                    "Fk_calibre], \r\n            T.Cantidad_bruta_original AS [Liquidaciones_lineas.Ca" +
                    "ntidad_bruta_original], \r\n            T.Cantidad_neta_original AS [Liquidaciones" +
                    "_lineas.Cantidad_neta_original], \r\n            T.Importe_penal AS [Liquidaciones" +
                    "_lineas.Importe_penal], \r\n            T.Importe_base_penal AS [Liquidaciones_lin" +
                    "eas.Importe_base_penal], \r\n            T.Importe_base_ret AS [Liquidaciones_line" +
                    "as.Importe_base_ret], \r\n            T.Codigo_iva AS [Liquidaciones_lineas.Codigo" +
                    "_iva], \r\n            T.Importe_bonif AS [Liquidaciones_lineas.Importe_bonif], \r\n" +
                    "            T.Fk_centro AS [Liquidaciones_lineas.Fk_centro], \r\n            T.Fk_" +
                    "cuenta_contable AS [Liquidaciones_lineas.Fk_cuenta_contable], \r\n            T.Ob" +
                    "servaciones AS [Liquidaciones_lineas.Observaciones], \r\n            T.Pc_correcci" +
                    "on AS [Liquidaciones_lineas.Pc_correccion], \r\n            T.Pc_correccion_import" +
                    "e AS [Liquidaciones_lineas.Pc_correccion_importe], \r\n            T.Albaran_fecha" +
                    " AS [Liquidaciones_lineas.Albaran_fecha], \r\n            T.Autoconsumo AS [Liquid" +
                    "aciones_lineas.Autoconsumo], \r\n            True AS _from0\r\n        FROM Entities" +
                    ".Liquidaciones_lineas AS T\r\n    ) AS T1");
            // The key names Liquidaciones_lineas in SolrelorModelStoreContainer. ToString runs at
            // each call, so each call returns a fresh string with identical text.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Liquidaciones_lineas", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Plantillas_hom_lineas, with 6 columns: Id, Fk_cabecera,
        /// Fk_parametro, Pc_desde, Pc_hasta and Num_puntos.
        /// </summary>
        private KeyValuePair<String, String> GetView297()
        {
            // The outer query reads by alias, so reordering lines in the inner SELECT changes
            // nothing. Swapping Pc_desde and Pc_hasta in the constructor list, however, would
            // store each value under the other property.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Plantillas_hom_lineas", "\r\n    SELECT VALUE -- Constructing Plantillas_hom_lineas\r\n        [SolrelorMode" +
                    "l.Store.Plantillas_hom_lineas](T1.[Plantillas_hom_lineas.Id], T1.[Plantillas_hom" +
                    "_lineas.Fk_cabecera], T1.[Plantillas_hom_lineas.Fk_parametro], T1.[Plantillas_ho" +
                    "m_lineas.Pc_desde], T1.[Plantillas_hom_lineas.Pc_hasta], T1.[Plantillas_hom_linea" +
                    "s.Num_puntos])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Plantillas_ho" +
                    "m_lineas.Id], \r\n            T.Fk_cabecera AS [Plantillas_hom_lineas.Fk_cabecera], " +
                    "\r\n            T.Fk_parametro AS [Plantillas_hom_lineas.Fk_parametro], \r\n          " +
                    "  T.Pc_desde AS [Plantillas_hom_lineas.Pc_desde], \r\n            T.Pc_hasta AS [Pl" +
                    "antillas_hom_lineas.Pc_hasta], \r\n            T.Num_puntos AS [Plantillas_hom_lineas" +
                    ".Num_puntos], \r\n            True AS _from0\r\n        FROM Entities.Plantillas_hom_l" +
                    "ineas AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Plantillas_homologacion, the smallest here, with two columns,
        /// Codigo and Descripcion, and no Id.
        /// </summary>
        private KeyValuePair<String, String> GetView298()
        {
            // Even with two columns, the view keeps the same two-level shape. The inner SELECT
            // over Entities.Plantillas_homologacion AS T renames the columns, and the outer SELECT
            // VALUE builds one store instance per row.
            return new System.Collections.Generic.KeyValuePair<String, String>("SolrelorModelStoreContainer.Plantillas_homologacion", "\r\n    SELECT VALUE -- Constructing Plantillas_homologacion\r\n        [SolrelorModel" +
                    ".Store.Plantillas_homologacion](T1.[Plantillas_homologacion.Codigo], T1.[Plant" +
                    "illas_homologacion.Descripcion])\r\n    FROM (\r\n        SELECT \r\n            T.Cod" +
                    "igo AS [Plantillas_homologacion.Codigo], \r\n            T.Descripcion AS [Plantill" +
                    "as_homologacion.Descripcion], \r\n            True AS _from0\r\n        FROM Entitie" +
                    "s.Plantillas_homologacion AS T\r\n    ) AS T1");
        }
    }
}
