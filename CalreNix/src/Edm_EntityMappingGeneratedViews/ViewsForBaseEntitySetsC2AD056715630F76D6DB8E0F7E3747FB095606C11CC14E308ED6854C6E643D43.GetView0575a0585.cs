/*
 * Maps each entity set of the Entities container to an Entity SQL view over the matching table in
 * AgrocoopModelStoreContainer, for use by the Entity Framework mapping layer that
 * EntityViewContainer belongs to. Each GetView method returns a pair: the key names the entity set
 * and the value holds the query text. The methods share no state and do not depend on each other,
 * so they can be called in any order. Every query reads one table in an inner SELECT that aliases
 * each column as Entity.Property, and an outer SELECT VALUE passes those aliases by position into
 * the AgrocoopModel entity type constructor. No query has a WHERE clause or parameters, so each
 * row of the table becomes exactly one entity.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;
    using System.Data.Mapping;
    using System.Data.Metadata.Edm;
    
    /// <summary>
    /// Views for extent based entity sets and relationship sets.
    /// </summary>
    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Formas_de_pago set. The text is too long for one comfortable
        /// literal, so it is appended in fixed-width fragments. Concatenated in order, the
        /// fragments give one Entity SQL statement. The statement reads every listed column of the
        /// Formas_de_pago table and constructs one AgrocoopModel.Formas_de_pago per row.
        /// </summary>
        private KeyValuePair<string, string> GetView575()
        {
            // The initial capacity only pre-sizes the buffer so the appends below do not force
            // repeated regrowth. If the text changes length, a wrong number costs only
            // reallocation and never alters the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(6203);
            // Fragments break in the middle of identifiers, for example "[AgrocoopModel.Formas"
            // followed by "_de_pago]". Only the joined text matters. When editing, change the
            // joined query and keep every piece in its current order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Formas_de_pago\r\n        [AgrocoopModel.Formas");
            builder.Append("_de_pago](T1.[Formas_de_pago.Codigo], T1.[Formas_de_pago.Descripcion], T1.[Forma");
            builder.Append("s_de_pago.Numero_vencimientos], T1.[Formas_de_pago.Dias_al_1_vencimiento], T1.[F");
            builder.Append("ormas_de_pago.Dias_meses], T1.[Formas_de_pago.Venc_1_final_mes], T1.[Formas_de_p");
            builder.Append("ago.Periodo_proporcional], T1.[Formas_de_pago.Cadencia_vencimientos], T1.[Formas");
            builder.Append("_de_pago.Importes_proporcionales], T1.[Formas_de_pago.Integrar_agrobanc], T1.[Fo");
            builder.Append("rmas_de_pago.Efectivo], T1.[Formas_de_pago.No_dias_cli_prov], T1.[Formas_de_pago");
            builder.Append(".Accion_cierre_tiquet_tpv], T1.[Formas_de_pago.Abrir_cajon], T1.[Formas_de_pago.");
            builder.Append("Habilitar_tpv], T1.[Formas_de_pago.Venc_extra_pc], T1.[Formas_de_pago.Venc1], T1");
            builder.Append(".[Formas_de_pago.Venc1_pc], T1.[Formas_de_pago.Venc2], T1.[Formas_de_pago.Venc2_");
            builder.Append("pc], T1.[Formas_de_pago.Venc3], T1.[Formas_de_pago.Venc3_pc], T1.[Formas_de_pago");
            builder.Append(".Venc4], T1.[Formas_de_pago.Venc4_pc], T1.[Formas_de_pago.Venc5], T1.[Formas_de_");
            builder.Append("pago.Venc5_pc], T1.[Formas_de_pago.Venc6], T1.[Formas_de_pago.Venc6_pc], T1.[For");
            builder.Append("mas_de_pago.Venc7], T1.[Formas_de_pago.Venc7_pc], T1.[Formas_de_pago.Venc8], T1.");
            builder.Append("[Formas_de_pago.Venc8_pc], T1.[Formas_de_pago.Venc9], T1.[Formas_de_pago.Venc9_p");
            builder.Append("c], T1.[Formas_de_pago.Venc10], T1.[Formas_de_pago.Venc10_pc], T1.[Formas_de_pag");
            builder.Append("o.Venc11], T1.[Formas_de_pago.Venc11_pc], T1.[Formas_de_pago.Venc12], T1.[Formas");
            builder.Append("_de_pago.Venc12_pc], T1.[Formas_de_pago.Contrapartida_cobros], T1.[Formas_de_pag");
            builder.Append("o.Contrapartida_pagos], T1.[Formas_de_pago.Codigo_efactura], T1.[Formas_de_pago.");
            builder.Append("Vencimientos_final_mes], T1.[Formas_de_pago.Aux_codigo], T1.[Formas_de_pago.Cobr");
            builder.Append("ado], T1.[Formas_de_pago.Fk_cuenta_empresa], T1.[Formas_de_pago.Recoger_banco_cl");
            builder.Append("iente], T1.[Formas_de_pago.Efectos_pendientes], T1.[Formas_de_pago.Calculo_vales");
            builder.Append("_sorteo], T1.[Formas_de_pago.Texto_relacion_codigo], T1.[Formas_de_pago.Recoger_");
            builder.Append("banco_empresa], T1.[Formas_de_pago.Firma_digital_tpv], T1.[Formas_de_pago.Maquin");
            builder.Append("a_automatica_efectivo], T1.[Formas_de_pago.Fk_serie_alb_venta_tpv], T1.[Formas_d");
            builder.Append("e_pago.Monedero], T1.[Formas_de_pago.Tpv_marcar_gen_fac_venta], T1.[Formas_de_pa");
            builder.Append("go.Tpv_marcar_imp_alternativa], T1.[Formas_de_pago.Codigo_icg], T1.[Formas_de_pa");
            // At this point the constructor argument list closes. The FROM subquery opens, and its
            // SELECT must produce one aliased column for every T1.[...] reference above. A
            // reference with no matching alias would make the view fail to parse or bind.
            builder.Append("go.Otros_movs_no_caja])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [F");
            // Each line of the inner SELECT renames a store column to the dotted alias that the
            // outer constructor reads. For example, T.Codigo becomes [Formas_de_pago.Codigo],
            // which is the first constructor argument and therefore fills the first declared
            // property of the entity type.
            builder.Append("ormas_de_pago.Codigo], \r\n            T.Descripcion AS [Formas_de_pago.Descripcio");
            builder.Append("n], \r\n            T.Numero_vencimientos AS [Formas_de_pago.Numero_vencimientos],");
            builder.Append(" \r\n            T.Dias_al_1_vencimiento AS [Formas_de_pago.Dias_al_1_vencimiento]");
            builder.Append(", \r\n            T.Dias_meses AS [Formas_de_pago.Dias_meses], \r\n            T.Ven");
            builder.Append("c_1_final_mes AS [Formas_de_pago.Venc_1_final_mes], \r\n            T.Periodo_prop");
            builder.Append("orcional AS [Formas_de_pago.Periodo_proporcional], \r\n            T.Cadencia_venc");
            builder.Append("imientos AS [Formas_de_pago.Cadencia_vencimientos], \r\n            T.Importes_pro");
            builder.Append("porcionales AS [Formas_de_pago.Importes_proporcionales], \r\n            T.Integra");
            builder.Append("r_agrobanc AS [Formas_de_pago.Integrar_agrobanc], \r\n            T.Efectivo AS [F");
            builder.Append("ormas_de_pago.Efectivo], \r\n            T.No_dias_cli_prov AS [Formas_de_pago.No_");
            builder.Append("dias_cli_prov], \r\n            T.Accion_cierre_tiquet_tpv AS [Formas_de_pago.Acci");
            builder.Append("on_cierre_tiquet_tpv], \r\n            T.Abrir_cajon AS [Formas_de_pago.Abrir_cajo");
            builder.Append("n], \r\n            T.Habilitar_tpv AS [Formas_de_pago.Habilitar_tpv], \r\n         ");
            // The Venc1..Venc12 and matching _pc columns pass through one-to-one, with no
            // arithmetic or reshaping. Their relative order in the outer argument list must stay
            // aligned with the property order of the conceptual type.
            builder.Append("   T.Venc_extra_pc AS [Formas_de_pago.Venc_extra_pc], \r\n            T.Venc1 AS [");
            builder.Append("Formas_de_pago.Venc1], \r\n            T.Venc1_pc AS [Formas_de_pago.Venc1_pc], \r\n");
            builder.Append("            T.Venc2 AS [Formas_de_pago.Venc2], \r\n            T.Venc2_pc AS [Form");
            builder.Append("as_de_pago.Venc2_pc], \r\n            T.Venc3 AS [Formas_de_pago.Venc3], \r\n       ");
            builder.Append("     T.Venc3_pc AS [Formas_de_pago.Venc3_pc], \r\n            T.Venc4 AS [Formas_d");
            builder.Append("e_pago.Venc4], \r\n            T.Venc4_pc AS [Formas_de_pago.Venc4_pc], \r\n        ");
            builder.Append("    T.Venc5 AS [Formas_de_pago.Venc5], \r\n            T.Venc5_pc AS [Formas_de_pa");
            builder.Append("go.Venc5_pc], \r\n            T.Venc6 AS [Formas_de_pago.Venc6], \r\n            T.V");
            builder.Append("enc6_pc AS [Formas_de_pago.Venc6_pc], \r\n            T.Venc7 AS [Formas_de_pago.V");
            builder.Append("enc7], \r\n            T.Venc7_pc AS [Formas_de_pago.Venc7_pc], \r\n            T.Ve");
            builder.Append("nc8 AS [Formas_de_pago.Venc8], \r\n            T.Venc8_pc AS [Formas_de_pago.Venc8");
            builder.Append("_pc], \r\n            T.Venc9 AS [Formas_de_pago.Venc9], \r\n            T.Venc9_pc ");
            builder.Append("AS [Formas_de_pago.Venc9_pc], \r\n            T.Venc10 AS [Formas_de_pago.Venc10],");
            builder.Append(" \r\n            T.Venc10_pc AS [Formas_de_pago.Venc10_pc], \r\n            T.Venc11");
            builder.Append(" AS [Formas_de_pago.Venc11], \r\n            T.Venc11_pc AS [Formas_de_pago.Venc11");
            builder.Append("_pc], \r\n            T.Venc12 AS [Formas_de_pago.Venc12], \r\n            T.Venc12_");
            builder.Append("pc AS [Formas_de_pago.Venc12_pc], \r\n            T.Contrapartida_cobros AS [Forma");
            builder.Append("s_de_pago.Contrapartida_cobros], \r\n            T.Contrapartida_pagos AS [Formas_");
            builder.Append("de_pago.Contrapartida_pagos], \r\n            T.Codigo_efactura AS [Formas_de_pago");
            builder.Append(".Codigo_efactura], \r\n            T.Vencimientos_final_mes AS [Formas_de_pago.Ven");
            builder.Append("cimientos_final_mes], \r\n            T.Aux_codigo AS [Formas_de_pago.Aux_codigo],");
            builder.Append(" \r\n            T.Cobrado AS [Formas_de_pago.Cobrado], \r\n            T.Fk_cuenta_");
            builder.Append("empresa AS [Formas_de_pago.Fk_cuenta_empresa], \r\n            T.Recoger_banco_cli");
            builder.Append("ente AS [Formas_de_pago.Recoger_banco_cliente], \r\n            T.Efectos_pendient");
            builder.Append("es AS [Formas_de_pago.Efectos_pendientes], \r\n            T.Calculo_vales_sorteo ");
            builder.Append("AS [Formas_de_pago.Calculo_vales_sorteo], \r\n            T.Texto_relacion_codigo ");
            builder.Append("AS [Formas_de_pago.Texto_relacion_codigo], \r\n            T.Recoger_banco_empresa");
            builder.Append(" AS [Formas_de_pago.Recoger_banco_empresa], \r\n            T.Firma_digital_tpv AS");
            builder.Append(" [Formas_de_pago.Firma_digital_tpv], \r\n            T.Maquina_automatica_efectivo");
            builder.Append(" AS [Formas_de_pago.Maquina_automatica_efectivo], \r\n            T.Fk_serie_alb_v");
            builder.Append("enta_tpv AS [Formas_de_pago.Fk_serie_alb_venta_tpv], \r\n            T.Monedero AS");
            builder.Append(" [Formas_de_pago.Monedero], \r\n            T.Tpv_marcar_gen_fac_venta AS [Formas_");
            builder.Append("de_pago.Tpv_marcar_gen_fac_venta], \r\n            T.Tpv_marcar_imp_alternativa AS");
            builder.Append(" [Formas_de_pago.Tpv_marcar_imp_alternativa], \r\n            T.Codigo_icg AS [For");
            builder.Append("mas_de_pago.Codigo_icg], \r\n            T.Otros_movs_no_caja AS [Formas_de_pago.O");
            // The constant True column is part of the inner row but is not passed to the
            // constructor. The FROM clause names the store table through the
            // AgrocoopModelStoreContainer prefix. That prefix must match the store container name
            // for the query to resolve.
            builder.Append("tros_movs_no_caja], \r\n            True AS _from0\r\n        FROM AgrocoopModelStor");
            builder.Append("eContainer.Formas_de_pago AS T\r\n    ) AS T1");
            // The key is "container.set" and identifies which entity set this view answers for.
            // The value is the fully assembled query. Both must name the same set, or the view
            // would be attached to the wrong extent.
            return new KeyValuePair<string, string>("Entities.Formas_de_pago", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Inventario_cabecera set using the same fragment-append pattern
        /// as the Formas_de_pago view. It reads each listed column of the Inventario_cabecera table
        /// and constructs one AgrocoopModel.Inventario_cabecera per row. Argument order follows the
        /// entity's declared property order.
        /// </summary>
        private KeyValuePair<string, string> GetView576()
        {
            // The capacity hint is smaller here because this query has fewer columns. As above, it
            // affects only allocation and never the output.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2735);
            builder.Append("\r\n    SELECT VALUE -- Constructing Inventario_cabecera\r\n        [AgrocoopModel.I");
            // Constructor arguments run from Id through Hora. Reordering them, or adding one
            // without a matching property, breaks the positional binding to the entity type even
            // if every alias still exists.
            builder.Append("nventario_cabecera](T1.[Inventario_cabecera.Id], T1.[Inventario_cabecera.Serie],");
            builder.Append(" T1.[Inventario_cabecera.Numero], T1.[Inventario_cabecera.Fecha], T1.[Inventario");
            builder.Append("_cabecera.Observaciones], T1.[Inventario_cabecera.Fk_centro], T1.[Inventario_cab");
            builder.Append("ecera.Usuario_actualizacion_definitiva], T1.[Inventario_cabecera.Fecha_actualiza");
            builder.Append("cion_definitiva], T1.[Inventario_cabecera.Inventario_completo], T1.[Inventario_c");
            builder.Append("abecera.Inventario_completo_negativos], T1.[Inventario_cabecera.Articulos_inicia");
            builder.Append("lizar], T1.[Inventario_cabecera.Usuario_borre], T1.[Inventario_cabecera.Fecha_bo");
            builder.Append("rre], T1.[Inventario_cabecera.Cantidad_inventario_completo], T1.[Inventario_cabe");
            builder.Append("cera.Lote_inventario_completo], T1.[Inventario_cabecera.Id_filtro], T1.[Inventar");
            builder.Append("io_cabecera.ValidadoWeb], T1.[Inventario_cabecera.Inventario_completo_almacen], ");
            builder.Append("T1.[Inventario_cabecera.Fecha_modificacion], T1.[Inventario_cabecera.Usuario_mod");
            // This line closes the argument list and starts the inner SELECT over the table. Each
            // T1.[Inventario_cabecera.X] used above needs a matching "T.X AS
            // [Inventario_cabecera.X]" line below.
            builder.Append("ificacion], T1.[Inventario_cabecera.Hora])\r\n    FROM (\r\n        SELECT \r\n       ");
            builder.Append("     T.Id AS [Inventario_cabecera.Id], \r\n            T.Serie AS [Inventario_cabe");
            builder.Append("cera.Serie], \r\n            T.Numero AS [Inventario_cabecera.Numero], \r\n         ");
            builder.Append("   T.Fecha AS [Inventario_cabecera.Fecha], \r\n            T.Observaciones AS [Inv");
            builder.Append("entario_cabecera.Observaciones], \r\n            T.Fk_centro AS [Inventario_cabece");
            // Audit-style columns such as the definitive-update user and date are copied
            // unchanged. Any nulls or defaults come straight from the stored row, because the view
            // applies no conversion.
            builder.Append("ra.Fk_centro], \r\n            T.Usuario_actualizacion_definitiva AS [Inventario_c");
            builder.Append("abecera.Usuario_actualizacion_definitiva], \r\n            T.Fecha_actualizacion_d");
            builder.Append("efinitiva AS [Inventario_cabecera.Fecha_actualizacion_definitiva], \r\n           ");
            builder.Append(" T.Inventario_completo AS [Inventario_cabecera.Inventario_completo], \r\n         ");
            builder.Append("   T.Inventario_completo_negativos AS [Inventario_cabecera.Inventario_completo_n");
            builder.Append("egativos], \r\n            T.Articulos_inicializar AS [Inventario_cabecera.Articul");
            builder.Append("os_inicializar], \r\n            T.Usuario_borre AS [Inventario_cabecera.Usuario_b");
            builder.Append("orre], \r\n            T.Fecha_borre AS [Inventario_cabecera.Fecha_borre], \r\n     ");
            builder.Append("       T.Cantidad_inventario_completo AS [Inventario_cabecera.Cantidad_inventari");
            builder.Append("o_completo], \r\n            T.Lote_inventario_completo AS [Inventario_cabecera.Lo");
            builder.Append("te_inventario_completo], \r\n            T.Id_filtro AS [Inventario_cabecera.Id_fi");
            builder.Append("ltro], \r\n            T.ValidadoWeb AS [Inventario_cabecera.ValidadoWeb], \r\n     ");
            builder.Append("       T.Inventario_completo_almacen AS [Inventario_cabecera.Inventario_completo");
            builder.Append("_almacen], \r\n            T.Fecha_modificacion AS [Inventario_cabecera.Fecha_modi");
            builder.Append("ficacion], \r\n            T.Usuario_modificacion AS [Inventario_cabecera.Usuario_");
            builder.Append("modificacion], \r\n            T.Hora AS [Inventario_cabecera.Hora], \r\n           ");
            // The constant True column sits alongside the data columns but is not given to the
            // constructor. The FROM clause then targets the Inventario_cabecera store table.
            builder.Append(" True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Inventario_cabecera AS");
            builder.Append(" T\r\n    ) AS T1");
            // This pair binds the assembled query to Entities.Inventario_cabecera.
            return new KeyValuePair<string, string>("Entities.Inventario_cabecera", builder.ToString());
        }
        /// <summary>
        /// Builds the view for the Inventario_linea set. It appends fragments into one Entity SQL
        /// statement that reads each listed column of the Inventario_linea table and constructs one
        /// AgrocoopModel.Inventario_linea per row.
        /// </summary>
        private KeyValuePair<string, string> GetView577()
        {
            // The capacity hint pre-sizes the buffer for this query's text and has no effect on
            // the result.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2710);
            builder.Append("\r\n    SELECT VALUE -- Constructing Inventario_linea\r\n        [AgrocoopModel.Inve");
            builder.Append("ntario_linea](T1.[Inventario_linea.Id], T1.[Inventario_linea.Fk_cabecera], T1.[I");
            builder.Append("nventario_linea.Fk_articulo], T1.[Inventario_linea.Fk_almacen], T1.[Inventario_l");
            builder.Append("inea.Fk_lote], T1.[Inventario_linea.Cantidad_real], T1.[Inventario_linea.Observa");
            builder.Append("ciones], T1.[Inventario_linea.Numero_linea], T1.[Inventario_linea.Fk_movimiento]");
            // The Añada property appears here as a constructor argument inside the bracketed
            // dotted alias, like every other property. Its non-ASCII character must survive any
            // re-encoding of this file, or the alias will no longer match.
            builder.Append(", T1.[Inventario_linea.Generada_automaticamente], T1.[Inventario_linea.Añada], T");
            builder.Append("1.[Inventario_linea.Lote_etiqueta], T1.[Inventario_linea.Precio], T1.[Inventario");
            builder.Append("_linea.Codigo_barras], T1.[Inventario_linea.Fk_FT_articulos], T1.[Inventario_lin");
            builder.Append("ea.Cantidad_estoc_teorica], T1.[Inventario_linea.Fecha_caducidad], T1.[Inventari");
            builder.Append("o_linea.Fecha_consumo_pref], T1.[Inventario_linea.Fk_cliente], T1.[Inventario_li");
            builder.Append("nea.Fk_proveedor], T1.[Inventario_linea.Fecha_alta_lote], T1.[Inventario_linea.V");
            builder.Append("alidadoWeb], T1.[Inventario_linea.ValidadoFk_persona], T1.[Inventario_linea.Vali");
            // The inner SELECT begins here. From this point each column is aliased to the name the
            // constructor above expects, in the same sequence.
            builder.Append("dadoFecha_hora])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Inventario_l");
            builder.Append("inea.Id], \r\n            T.Fk_cabecera AS [Inventario_linea.Fk_cabecera], \r\n     ");
            builder.Append("       T.Fk_articulo AS [Inventario_linea.Fk_articulo], \r\n            T.Fk_almac");
            builder.Append("en AS [Inventario_linea.Fk_almacen], \r\n            T.Fk_lote AS [Inventario_line");
            builder.Append("a.Fk_lote], \r\n            T.Cantidad_real AS [Inventario_linea.Cantidad_real], \r");
            builder.Append("\n            T.Observaciones AS [Inventario_linea.Observaciones], \r\n            ");
            builder.Append("T.Numero_linea AS [Inventario_linea.Numero_linea], \r\n            T.Fk_movimiento");
            builder.Append(" AS [Inventario_linea.Fk_movimiento], \r\n            T.Generada_automaticamente A");
            // Unlike its neighbours, this store column is referenced in brackets as T.[Añada], so
            // it is read as an escaped identifier. Keep the brackets if this line is edited.
            builder.Append("S [Inventario_linea.Generada_automaticamente], \r\n            T.[Añada] AS [Inven");
            builder.Append("tario_linea.Añada], \r\n            T.Lote_etiqueta AS [Inventario_linea.Lote_etiq");
            builder.Append("ueta], \r\n            T.Precio AS [Inventario_linea.Precio], \r\n            T.Codi");
            builder.Append("go_barras AS [Inventario_linea.Codigo_barras], \r\n            T.Fk_FT_articulos A");
            // The theoretical stock quantity and the real quantity are separate columns. Both pass
            // straight through, so any comparison between them is left to consumers of the entity.
            builder.Append("S [Inventario_linea.Fk_FT_articulos], \r\n            T.Cantidad_estoc_teorica AS ");
            builder.Append("[Inventario_linea.Cantidad_estoc_teorica], \r\n            T.Fecha_caducidad AS [I");
            builder.Append("nventario_linea.Fecha_caducidad], \r\n            T.Fecha_consumo_pref AS [Inventa");
            builder.Append("rio_linea.Fecha_consumo_pref], \r\n            T.Fk_cliente AS [Inventario_linea.F");
            builder.Append("k_cliente], \r\n            T.Fk_proveedor AS [Inventario_linea.Fk_proveedor], \r\n ");
            builder.Append("           T.Fecha_alta_lote AS [Inventario_linea.Fecha_alta_lote], \r\n          ");
            builder.Append("  T.ValidadoWeb AS [Inventario_linea.ValidadoWeb], \r\n            T.ValidadoFk_pe");
            builder.Append("rsona AS [Inventario_linea.ValidadoFk_persona], \r\n            T.ValidadoFecha_ho");
            // The last aliased column is followed by the constant True column. The FROM clause
            // then names the Inventario_linea store table.
            builder.Append("ra AS [Inventario_linea.ValidadoFecha_hora], \r\n            True AS _from0\r\n     ");
            builder.Append("   FROM AgrocoopModelStoreContainer.Inventario_linea AS T\r\n    ) AS T1");
            // The key Entities.Inventario_linea ties this view to the line set. It is independent
            // of the header set, even though the line table carries a Fk_cabecera column.
            return new KeyValuePair<string, string>("Entities.Inventario_linea", builder.ToString());
        }
        /// <summary>
        /// Returns the view for Asientos_tipo_reparto as a single literal instead of a builder,
        /// which gives the same kind of result for a short query. The five columns, starting with
        /// the lower-case codigo and descripcion, map positionally to the five constructor
        /// arguments. Column case in the aliases must match the property names exactly as written.
        /// </summary>
        private KeyValuePair<string, string> GetView578()
        {
            // The inner alias [Asientos_tipo_reparto.codigo] keeps the lower-case property name.
            // Renaming the property on the entity type would require changing both the alias and
            // the constructor argument here.
            return new KeyValuePair<string, string>("Entities.Asientos_tipo_reparto", "\r\n    SELECT VALUE -- Constructing Asientos_tipo_reparto\r\n        [AgrocoopModel.Asientos_tipo_reparto](T1.[Asientos_tipo_reparto.codigo], T1.[Asientos_tipo_reparto.descripcion], T1.[Asientos_tipo_reparto.Tipo_reparto_habitual], T1.[Asientos_tipo_reparto.Integracion_alralia], T1.[Asientos_tipo_reparto.Integracion_alralia_producto])\r\n    FROM (\r\n        SELECT \r\n            T.codigo AS [Asientos_tipo_reparto.codigo], \r\n            T.descripcion AS [Asientos_tipo_reparto.descripcion], \r\n            T.Tipo_reparto_habitual AS [Asientos_tipo_reparto.Tipo_reparto_habitual], \r\n            T.Integracion_alralia AS [Asientos_tipo_reparto.Integracion_alralia], \r\n            T.Integracion_alralia_producto AS [Asientos_tipo_reparto.Integracion_alralia_producto], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Asientos_tipo_reparto AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Series_documentos_sepa. Four columns (Serie, Descripcion,
        /// Ultimo_numero, Cerrada) are aliased and passed in that order to the type constructor, so
        /// each table row yields one series entity with those four values.
        /// </summary>
        private KeyValuePair<string, string> GetView579()
        {
            // Every column is copied without transformation. A counter such as Ultimo_numero is
            // therefore read exactly as stored, and this view has no way to increment or validate
            // it.
            return new KeyValuePair<string, string>("Entities.Series_documentos_sepa", "\r\n    SELECT VALUE -- Constructing Series_documentos_sepa\r\n        [AgrocoopModel.Series_documentos_sepa](T1.[Series_documentos_sepa.Serie], T1.[Series_documentos_sepa.Descripcion], T1.[Series_documentos_sepa.Ultimo_numero], T1.[Series_documentos_sepa.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_documentos_sepa.Serie], \r\n            T.Descripcion AS [Series_documentos_sepa.Descripcion], \r\n            T.Ultimo_numero AS [Series_documentos_sepa.Ultimo_numero], \r\n            T.Cerrada AS [Series_documentos_sepa.Cerrada], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Series_documentos_sepa AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Dtos_grupos_articulo_persona. Fourteen columns map one-to-one onto
        /// the constructor in declaration order, from Id through the two discount descriptions. The
        /// two discount slots use parallel Tipo, Valor and Importe columns, plus Aplicacion_dto2
        /// for the second slot.
        /// </summary>
        private KeyValuePair<string, string> GetView580()
        {
            // Positional binding matters most here because several columns share types. Swapping,
            // for example, Valor_dto1 and Importe_dto1 in the argument list would still parse, but
            // each value would land in the other property.
            return new KeyValuePair<string, string>("Entities.Dtos_grupos_articulo_persona", "\r\n    SELECT VALUE -- Constructing Dtos_grupos_articulo_persona\r\n        [AgrocoopModel.Dtos_grupos_articulo_persona](T1.[Dtos_grupos_articulo_persona.Id], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], T1.[Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], T1.[Dtos_grupos_articulo_persona.Fecha_desde], T1.[Dtos_grupos_articulo_persona.Fecha_hasta], T1.[Dtos_grupos_articulo_persona.Tipo_dto1], T1.[Dtos_grupos_articulo_persona.Valor_dto1], T1.[Dtos_grupos_articulo_persona.Importe_dto1], T1.[Dtos_grupos_articulo_persona.Aplicacion_dto2], T1.[Dtos_grupos_articulo_persona.Tipo_dto2], T1.[Dtos_grupos_articulo_persona.Valor_dto2], T1.[Dtos_grupos_articulo_persona.Importe_dto2], T1.[Dtos_grupos_articulo_persona.Descripcion_dto1], T1.[Dtos_grupos_articulo_persona.Descripcion_dto2])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Dtos_grupos_articulo_persona.Id], \r\n            T.Fk_grupo_dto_persona AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_persona], \r\n            T.Fk_grupo_dto_articulo AS [Dtos_grupos_articulo_persona.Fk_grupo_dto_articulo], \r\n            T.Fecha_desde AS [Dtos_grupos_articulo_persona.Fecha_desde], \r\n            T.Fecha_hasta AS [Dtos_grupos_articulo_persona.Fecha_hasta], \r\n            T.Tipo_dto1 AS [Dtos_grupos_articulo_persona.Tipo_dto1], \r\n            T.Valor_dto1 AS [Dtos_grupos_articulo_persona.Valor_dto1], \r\n            T.Importe_dto1 AS [Dtos_grupos_articulo_persona.Importe_dto1], \r\n            T.Aplicacion_dto2 AS [Dtos_grupos_articulo_persona.Aplicacion_dto2], \r\n            T.Tipo_dto2 AS [Dtos_grupos_articulo_persona.Tipo_dto2], \r\n            T.Valor_dto2 AS [Dtos_grupos_articulo_persona.Valor_dto2], \r\n            T.Importe_dto2 AS [Dtos_grupos_articulo_persona.Importe_dto2], \r\n            T.Descripcion_dto1 AS [Dtos_grupos_articulo_persona.Descripcion_dto1], \r\n            T.Descripcion_dto2 AS [Dtos_grupos_articulo_persona.Descripcion_dto2], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Dtos_grupos_articulo_persona AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Sepa_archivo_csb. It passes only two columns, Fk_sepa_cabecera and
        /// Archivo. For each row, the constructor receives the header reference first and the file
        /// content second.
        /// </summary>
        private KeyValuePair<string, string> GetView581()
        {
            // The Archivo column is passed through unchanged, so the entity property holds
            // whatever the store column returns, with no size limit or conversion applied by the
            // view.
            return new KeyValuePair<string, string>("Entities.Sepa_archivo_csb", "\r\n    SELECT VALUE -- Constructing Sepa_archivo_csb\r\n        [AgrocoopModel.Sepa_archivo_csb](T1.[Sepa_archivo_csb.Fk_sepa_cabecera], T1.[Sepa_archivo_csb.Archivo])\r\n    FROM (\r\n        SELECT \r\n            T.Fk_sepa_cabecera AS [Sepa_archivo_csb.Fk_sepa_cabecera], \r\n            T.Archivo AS [Sepa_archivo_csb.Archivo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Sepa_archivo_csb AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Denom_origen_art. Each row's Codigo, Fk_do and Fk_Art are passed in
        /// that order to build one AgrocoopModel.Denom_origen_art, so the entity mirrors the
        /// table's three columns.
        /// </summary>
        private KeyValuePair<string, string> GetView582()
        {
            // The alias [Denom_origen_art.Fk_Art] keeps the mixed-case property name. Entity SQL
            // alias matching here depends on these names matching the conceptual model.
            return new KeyValuePair<string, string>("Entities.Denom_origen_art", "\r\n    SELECT VALUE -- Constructing Denom_origen_art\r\n        [AgrocoopModel.Denom_origen_art](T1.[Denom_origen_art.Codigo], T1.[Denom_origen_art.Fk_do], T1.[Denom_origen_art.Fk_Art])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen_art.Codigo], \r\n            T.Fk_do AS [Denom_origen_art.Fk_do], \r\n            T.Fk_Art AS [Denom_origen_art.Fk_Art], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Denom_origen_art AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Denom_origen_param. Six columns are read: the code, the two foreign
        /// keys, then Valor_max, Valor_min and Valor_opt. Note that the constructor order puts the
        /// maximum before the minimum, following the entity's declared property order.
        /// </summary>
        private KeyValuePair<string, string> GetView583()
        {
            // The view enforces no relation between Valor_min, Valor_opt and Valor_max. Rows where
            // the minimum exceeds the maximum are materialised exactly as stored.
            return new KeyValuePair<string, string>("Entities.Denom_origen_param", "\r\n    SELECT VALUE -- Constructing Denom_origen_param\r\n        [AgrocoopModel.Denom_origen_param](T1.[Denom_origen_param.Codigo], T1.[Denom_origen_param.Fk_do], T1.[Denom_origen_param.Fk_param], T1.[Denom_origen_param.Valor_max], T1.[Denom_origen_param.Valor_min], T1.[Denom_origen_param.Valor_opt])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Denom_origen_param.Codigo], \r\n            T.Fk_do AS [Denom_origen_param.Fk_do], \r\n            T.Fk_param AS [Denom_origen_param.Fk_param], \r\n            T.Valor_max AS [Denom_origen_param.Valor_max], \r\n            T.Valor_min AS [Denom_origen_param.Valor_min], \r\n            T.Valor_opt AS [Denom_origen_param.Valor_opt], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Denom_origen_param AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Lotes_analisis. Six columns are passed in order (Id, lot reference,
        /// timestamp, user reference, quantity, notes), so each stored analysis row yields one
        /// entity with identical values.
        /// </summary>
        private KeyValuePair<string, string> GetView584()
        {
            // Cantidad_lote is copied straight through. Empty or null observations stay null on
            // the entity, because no default is substituted in the projection.
            return new KeyValuePair<string, string>("Entities.Lotes_analisis", "\r\n    SELECT VALUE -- Constructing Lotes_analisis\r\n        [AgrocoopModel.Lotes_analisis](T1.[Lotes_analisis.Id], T1.[Lotes_analisis.Fk_id_lotes], T1.[Lotes_analisis.Fecha_hora], T1.[Lotes_analisis.Fk_usuario], T1.[Lotes_analisis.Cantidad_lote], T1.[Lotes_analisis.Observaciones])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Lotes_analisis.Id], \r\n            T.Fk_id_lotes AS [Lotes_analisis.Fk_id_lotes], \r\n            T.Fecha_hora AS [Lotes_analisis.Fecha_hora], \r\n            T.Fk_usuario AS [Lotes_analisis.Fk_usuario], \r\n            T.Cantidad_lote AS [Lotes_analisis.Cantidad_lote], \r\n            T.Observaciones AS [Lotes_analisis.Observaciones], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Lotes_analisis AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Returns the view for Plantilla_actualizacion. Fourteen columns describing a template
        /// (code, dates, descriptions, column settings, file path, row range and section reference)
        /// are passed positionally to the type constructor, one entity per stored template.
        /// </summary>
        private KeyValuePair<string, string> GetView585()
        {
            // Numero_fila_desde and Num_filas_fin_archivo are plain pass-through columns, so any
            // interpretation as a starting row or a trailing-row count happens outside this view.
            // The alias order here must match the fourteen constructor arguments one for one.
            return new KeyValuePair<string, string>("Entities.Plantilla_actualizacion", "\r\n    SELECT VALUE -- Constructing Plantilla_actualizacion\r\n        [AgrocoopModel.Plantilla_actualizacion](T1.[Plantilla_actualizacion.Codigo], T1.[Plantilla_actualizacion.Fecha], T1.[Plantilla_actualizacion.Desc_corta], T1.[Plantilla_actualizacion.Descripcion], T1.[Plantilla_actualizacion.Tipo_plantilla], T1.[Plantilla_actualizacion.Columna_serie], T1.[Plantilla_actualizacion.Columna_documento], T1.[Plantilla_actualizacion.Serie_defecto], T1.[Plantilla_actualizacion.Formateo_num_documento], T1.[Plantilla_actualizacion.Ruta_archivo], T1.[Plantilla_actualizacion.Numero_fila_desde], T1.[Plantilla_actualizacion.Num_filas_fin_archivo], T1.[Plantilla_actualizacion.Fk_tipo_seccion], T1.[Plantilla_actualizacion.Columna_articulo])\r\n    FROM (\r\n        SELECT \r\n            T.Codigo AS [Plantilla_actualizacion.Codigo], \r\n            T.Fecha AS [Plantilla_actualizacion.Fecha], \r\n            T.Desc_corta AS [Plantilla_actualizacion.Desc_corta], \r\n            T.Descripcion AS [Plantilla_actualizacion.Descripcion], \r\n            T.Tipo_plantilla AS [Plantilla_actualizacion.Tipo_plantilla], \r\n            T.Columna_serie AS [Plantilla_actualizacion.Columna_serie], \r\n            T.Columna_documento AS [Plantilla_actualizacion.Columna_documento], \r\n            T.Serie_defecto AS [Plantilla_actualizacion.Serie_defecto], \r\n            T.Formateo_num_documento AS [Plantilla_actualizacion.Formateo_num_documento], \r\n            T.Ruta_archivo AS [Plantilla_actualizacion.Ruta_archivo], \r\n            T.Numero_fila_desde AS [Plantilla_actualizacion.Numero_fila_desde], \r\n            T.Num_filas_fin_archivo AS [Plantilla_actualizacion.Num_filas_fin_archivo], \r\n            T.Fk_tipo_seccion AS [Plantilla_actualizacion.Fk_tipo_seccion], \r\n            T.Columna_articulo AS [Plantilla_actualizacion.Columna_articulo], \r\n            True AS _from0\r\n        FROM AgrocoopModelStoreContainer.Plantilla_actualizacion AS T\r\n    ) AS T1");
        }
    }
}
