/*
 * Supplies fixed Entity SQL view text for seven entity sets, one private method per set, inside a
 * partial class that derives from Entity Framework's EntityViewContainer. Each method returns a
 * pair. The key names the entity set as "Entities.<Name>". The value is a query that reads the
 * same-named table in SolrelorModelStoreContainer and builds a SolrelorModel entity of that name
 * from it. Every query has one shape: an inner SELECT renames each store column T.Col to
 * [Name.Col], and an outer SELECT VALUE passes those renamed columns, in order, to the entity
 * type's constructor. No state is shared and each call builds its text afresh, so the methods can
 * be called in any order and any number of times.
 */
namespace Edm_EntityMappingGeneratedViews
{
    #region Entity Set View Generation

    using System.Data.Mapping;
    using System.Collections.Generic;
    
    public sealed partial class ViewsForBaseEntitySets5C849CBA7EC64DFC666C4B2AEA665B0C47F481B43BE073858B32E8F95BF11C17 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for Facturas_simpl_lineas, the widest entity here. Its text is assembled
        /// from two Append calls rather than returned as a single literal. The result must keep the
        /// key and the constructed type naming the same set; pairing this key with another set's
        /// query would make that set load rows from the wrong table.
        /// </summary>
        private KeyValuePair<string, string> GetView550()
        {
            // The capacity 7670 is only the builder's starting size. If the appended text turns
            // out longer, the builder grows on its own, so a wrong estimate costs extra copying
            // but never truncates the view. For example, 8000 characters of text would force one
            // expansion past 7670 during the second Append.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(7670);
            // This fragment ends in the middle of an identifier, "[Solrelor", and the next Append
            // begins with "Model.Facturas_simpl_lineas]". Only together do they spell the type
            // name [SolrelorModel.Facturas_simpl_lineas], so nothing may be inserted between the
            // two calls.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_lineas\r\n        [Solrelor");
            // The + signs join constant literals, so this whole expression is one string passed to
            // a single Append, and the split points inside names carry no meaning. Entity SQL
            // binds type-constructor arguments by position, so the T1 columns must stay in the
            // same order as the entity type's properties. Each T1.[...] name must also match an
            // alias made in the inner SELECT, or the query cannot resolve it. Adding a column
            // therefore means adding it in both lists at matching places.
            builder.Append("Model.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_s" +
                    "impl_lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas." +
                    "Linea], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articul" +
                    "o_descripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_l" +
                    "ineas.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_" +
                    "lineas.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Factu" +
                    "ras_simpl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_si" +
                    "mpl_lineas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_simp" +
                    "l_lineas.Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_simpl_" +
                    "lineas.Tipo_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Facturas_si" +
                    "mpl_lineas.Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[Factu" +
                    "ras_simpl_lineas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T1.[Fac" +
                    "turas_simpl_lineas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_comision" +
                    "es], T1.[Facturas_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_lineas.Import" +
                    "e_comision1], T1.[Facturas_simpl_lineas.Valor_comision2], T1.[Facturas_simpl_lineas." +
                    "Importe_comision2], T1.[Facturas_simpl_lineas.Importe_base], T1.[Facturas_simpl_l" +
                    "ineas.Valor_iva], T1.[Facturas_simpl_lineas.Importe_iva], T1.[Facturas_simpl_linea" +
                    "s.Valor_recargo], T1.[Facturas_simpl_lineas.Importe_recargo], T1.[Facturas_simpl_" +
                    "lineas.Valor_irpf], T1.[Facturas_simpl_lineas.Importe_irpf], T1.[Facturas_simpl_li" +
                    "neas.Importe_otros_impuestos], T1.[Facturas_simpl_lineas.Importe_total_linea], T1" +
                    ".[Facturas_simpl_lineas.Fk_centro_analitico1], T1.[Facturas_simpl_lineas.Fk_centr" +
                    "o_analitico2], T1.[Facturas_simpl_lineas.Fk_codigo_iva], T1.[Facturas_simpl_lineas" +
                    ".Aplicacion_irpf], T1.[Facturas_simpl_lineas.Tipo_doc_asociado], T1.[Facturas_simp" +
                    "l_lineas.Serie_doc_asociado], T1.[Facturas_simpl_lineas.Numero_doc_asociado], T1.[" +
                    "Facturas_simpl_lineas.Id_doc_asociado], T1.[Facturas_simpl_lineas.Cantidad_anulada" +
                    "], T1.[Facturas_simpl_lineas.Anular_restante], T1.[Facturas_simpl_lineas.Observacion" +
                    "es], T1.[Facturas_simpl_lineas.Fk_cuenta_contable], T1.[Facturas_simpl_lineas.Orden" +
                    "], T1.[Facturas_simpl_lineas.Fk_almacen], T1.[Facturas_simpl_lineas.Lote], T1.[Fac" +
                    "turas_simpl_lineas.Lote_etiqueta], T1.[Facturas_simpl_lineas.Precio_coste_lote], T" +
                    "1.[Facturas_simpl_lineas.Pmp], T1.[Facturas_simpl_lineas.PVP], T1.[Facturas_simpl_l" +
                    "ineas.Valor_dto_esp], T1.[Facturas_simpl_lineas.Tarifa_iva_incluido], T1.[Facturas" +
                    "_simpl_lineas.Importe_impuestos_incluidos], T1.[Facturas_simpl_lineas.Pmp_lote], T" +
                    "1.[Facturas_simpl_lineas.Importe_neto], T1.[Facturas_simpl_lineas.Precio_tarifa], " +
                    "T1.[Facturas_simpl_lineas.Promocion], T1.[Facturas_simpl_lineas.Lote_manual])\r\n  " +
                    "  FROM (\r\n        SELECT \r\n            T.Id AS [Facturas_simpl_lineas.Id" +
                    "], \r\n            T.Serie AS [Facturas_simpl_lineas.Serie], \r\n            T.Num" +
                    "ero AS [Facturas_simpl_lineas.Numero], \r\n            T.Linea AS [Facturas_simpl_l" +
                    "ineas.Linea], \r\n            T.Fk_articulo AS [Facturas_simpl_lineas.Fk_articulo]," +
                    " \r\n            T.Articulo_descripcion AS [Facturas_simpl_lineas.Articulo_descrip" +
                    "cion], \r\n            T.No_inventariable AS [Facturas_simpl_lineas.No_inventaria" +
                    "ble], \r\n            T.Fk_Articulo_kit AS [Facturas_simpl_lineas.Fk_Articulo_kit]," +
                    " \r\n            T.Linea_kit AS [Facturas_simpl_lineas.Linea_kit], \r\n            T" +
                    ".Precio_coste_articulo AS [Facturas_simpl_lineas.Precio_coste_articulo], \r\n      " +
                    "      T.Precio_bruto AS [Facturas_simpl_lineas.Precio_bruto], \r\n            T.Pre" +
                    "cio_neto AS [Facturas_simpl_lineas.Precio_neto], \r\n            T.Bultos AS [Facturas" +
                    "_simpl_lineas.Bultos], \r\n            T.Cantidad AS [Facturas_simpl_lineas.Cantidad]" +
                    ", \r\n            T.Importe_bruto AS [Facturas_simpl_lineas.Importe_bruto], \r\n     " +
                    "       T.Imp_dto_pp AS [Facturas_simpl_lineas.Imp_dto_pp], \r\n            T.Imp_dt" +
                    "o_esp AS [Facturas_simpl_lineas.Imp_dto_esp], \r\n            T.Tipo_calculo_dto1 AS [" +
                    "Facturas_simpl_lineas.Tipo_calculo_dto1], \r\n            T.Valor_dto1 AS [Facturas_si" +
                    "mpl_lineas.Valor_dto1], \r\n            T.Importe_dto1 AS [Facturas_simpl_lineas.Impor" +
                    "te_dto1], \r\n            T.Tipo_calculo_dto2 AS [Facturas_simpl_lineas.Tipo_calculo_dto2]" +
                    ", \r\n            T.Aplicacion_dto2 AS [Facturas_simpl_lineas.Aplicacion_dto2], \r\n    " +
                    "        T.Valor_dto2 AS [Facturas_simpl_lineas.Valor_dto2], \r\n            T.Impor" +
                    "te_dto2 AS [Facturas_simpl_lineas.Importe_dto2], \r\n            T.Tipo_calculo_comisio" +
                    "nes AS [Facturas_simpl_lineas.Tipo_calculo_comisiones], \r\n            T.Valor_comis" +
                    "ion1 AS [Facturas_simpl_lineas.Valor_comision1], \r\n            T.Importe_comision1 " +
                    "AS [Facturas_simpl_lineas.Importe_comision1], \r\n            T.Valor_comision2 AS [" +
                    "Facturas_simpl_lineas.Valor_comision2], \r\n            T.Importe_comision2 AS [Fac" +
                    "turas_simpl_lineas.Importe_comision2], \r\n            T.Importe_base AS [Facturas_s" +
                    "impl_lineas.Importe_base], \r\n            T.Valor_iva AS [Facturas_simpl_lineas.Valor" +
                    "_iva], \r\n            T.Importe_iva AS [Facturas_simpl_lineas.Importe_iva], \r\n         " +
                    "   T.Valor_recargo AS [Facturas_simpl_lineas.Valor_recargo], \r\n            T.Impor" +
                    "te_recargo AS [Facturas_simpl_lineas.Importe_recargo], \r\n            T.Valor_irpf AS" +
                    " [Facturas_simpl_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [Facturas_simpl" +
                    "_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Facturas_simpl_lin" +
                    "eas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [Facturas_sim" +
                    "pl_lineas.Importe_total_linea], \r\n            T.Fk_centro_analitico1 AS [Facturas_s" +
                    "impl_lineas.Fk_centro_analitico1], \r\n            T.Fk_centro_analitico2 AS [Facturas_" +
                    "simpl_lineas.Fk_centro_analitico2], \r\n            T.Fk_codigo_iva AS [Facturas_simpl_l" +
                    "ineas.Fk_codigo_iva], \r\n            T.Aplicacion_irpf AS [Facturas_simpl_lineas.Ap" +
                    "licacion_irpf], \r\n            T.Tipo_doc_asociado AS [Facturas_simpl_lineas.Tipo_doc_asoc" +
                    "iado], \r\n            T.Serie_doc_asociado AS [Facturas_simpl_lineas.Serie_doc_asocia" +
                    "do], \r\n            T.Numero_doc_asociado AS [Facturas_simpl_lineas.Numero_doc_asocia" +
                    "do], \r\n            T.Id_doc_asociado AS [Facturas_simpl_lineas.Id_doc_asociado], " +
                    "\r\n            T.Cantidad_anulada AS [Facturas_simpl_lineas.Cantidad_anulada], \r\n       " +
                    "     T.Anular_restante AS [Facturas_simpl_lineas.Anular_restante], \r\n            T.O" +
                    "bservaciones AS [Facturas_simpl_lineas.Observaciones], \r\n            T.Fk_cuenta_cont" +
                    "able AS [Facturas_simpl_lineas.Fk_cuenta_contable], \r\n            T.Orden AS [Factu" +
                    "ras_simpl_lineas.Orden], \r\n            T.Fk_almacen AS [Facturas_simpl_lineas.Fk_alma" +
                    "cen], \r\n            T.Lote AS [Facturas_simpl_lineas.Lote], \r\n            T.Lote_e" +
                    "tiqueta AS [Facturas_simpl_lineas.Lote_etiqueta], \r\n            T.Precio_coste_lote " +
                    "AS [Facturas_simpl_lineas.Precio_coste_lote], \r\n            T.Pmp AS [Facturas_simp" +
                    "l_lineas.Pmp], \r\n            T.PVP AS [Facturas_simpl_lineas.PVP], \r\n            T." +
                    "Valor_dto_esp AS [Facturas_simpl_lineas.Valor_dto_esp], \r\n            T.Tarifa_iva_in" +
                    "cluido AS [Facturas_simpl_lineas.Tarifa_iva_incluido], \r\n            T.Importe_impuest" +
                    "os_incluidos AS [Facturas_simpl_lineas.Importe_impuestos_incluidos], \r\n            T.Pm" +
                    "p_lote AS [Facturas_simpl_lineas.Pmp_lote], \r\n            T.Importe_neto AS [Facturas" +
                    "_simpl_lineas.Importe_neto], \r\n            T.Precio_tarifa AS [Facturas_simpl_lineas." +
                    "Precio_tarifa], \r\n            T.Promocion AS [Facturas_simpl_lineas.Promocion], " +
                    "\r\n            T.Lote_manual AS [Facturas_simpl_lineas.Lote_manual], \r\n            Tru" +
                    "e AS _from0\r\n        FROM SolrelorModelStoreContainer.Facturas_simpl_lineas AS T" +
                    "\r\n    ) AS T1");
            // The key is the container-qualified entity set name. ToString turns the accumulated
            // builder contents into the single view string paired with it.
            return new KeyValuePair<string, string>("Entities.Facturas_simpl_lineas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Series_hojas_carga. It has four columns, Serie, Descripcion,
        /// Ultimo_numero and Cerrada, so the whole text fits in one literal and no builder is used.
        /// </summary>
        private KeyValuePair<string, string> GetView551()
        {
            // Traced through one column: store column T.Ultimo_numero is renamed to
            // [Series_hojas_carga.Ultimo_numero] in the inner query. The outer query then passes
            // it as the constructor's third argument, matching its position in the entity type.
            // The constant True AS _from0 is carried in each inner row but is not among the
            // constructor arguments.
            return new KeyValuePair<string, string>("Entities.Series_hojas_carga", "\r\n    SELECT VALUE -- Constructing Series_hojas_carga\r\n        [SolrelorModel.Series_hojas_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Series_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_hojas_carga.Serie], \r\n            T.Descripcion AS [Series_hojas_carga.Descripcion], \r\n            T.Ultimo_numero AS [Series_hojas_carga.Ultimo_numero], \r\n            T.Cerrada AS [Series_hojas_carga.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_hojas_carga AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Liquidaciones_retenciones, with eleven columns from Id through
        /// Codigo_retencion, returned as a single literal.
        /// </summary>
        private KeyValuePair<string, string> GetView552()
        {
            // The constructor's argument list and the inner SELECT list name the same eleven
            // columns in the same order, from Id to Codigo_retencion. Renaming a store column
            // means changing only the T.<Col> side; renaming an entity property means changing
            // both the alias and the T1 reference.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_retenciones", "\r\n    SELECT VALUE -- Constructing Liquidaciones_retenciones\r\n        [SolrelorModel.Liquidaciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retenciones.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidaciones_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidaciones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liquidaciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_contable], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retenciones.Codigo_retencion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidaciones_retenciones.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_retenciones.Fk_liquidacion], \r\n            T.Fk_retencion AS [Liquidaciones_retenciones.Fk_retencion], \r\n            T.Descripcion AS [Liquidaciones_retenciones.Descripcion], \r\n            T.Tipo_valor AS [Liquidaciones_retenciones.Tipo_valor], \r\n            T.Valor AS [Liquidaciones_retenciones.Valor], \r\n            T.Tipo_aplicacion AS [Liquidaciones_retenciones.Tipo_aplicacion], \r\n            T.Capital_social AS [Liquidaciones_retenciones.Capital_social], \r\n            T.Fk_cuenta_contable AS [Liquidaciones_retenciones.Fk_cuenta_contable], \r\n            T.Importe_retencion AS [Liquidaciones_retenciones.Importe_retencion], \r\n            T.Codigo_retencion AS [Liquidaciones_retenciones.Codigo_retencion], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Liquidaciones_retenciones AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Hoja_carga_linea through a StringBuilder, following the same
        /// two-Append pattern as the Facturas_simpl_lineas view above.
        /// </summary>
        private KeyValuePair<string, string> GetView553()
        {
            // The starting capacity is 4124, a sizing hint only. Longer text still appends
            // correctly because the builder expands as needed.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(4124);
            // As in the first view, this fragment stops partway through the type name at "Hoja_",
            // and the next Append supplies "carga_linea]". Together they spell
            // [SolrelorModel.Hoja_carga_linea], so the two calls must stay adjacent and in this
            // order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Hoja_carga_linea\r\n        [SolrelorModel.Hoja_");
            // SSCC and SSCCs are two distinct columns, each with its own alias and constructor
            // position, so neither may be merged into or dropped for the other. The column order
            // here, ending with Fk_articulo_kit, Linea_kit and SSCCs, must keep following the
            // entity type's property order, because the constructor binds arguments by position.
            builder.Append("carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabecera]," +
                    " T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_linea." +
                    "Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea.Fk" +
                    "_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], T1." +
                    "[Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_linea.S" +
                    "erie_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Linea_ped" +
                    "ido], T1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_descri" +
                    "pcion], T1.[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos], T1.[Ho" +
                    "ja_carga_linea.Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_linea.Pes" +
                    "o_neto], T1.[Hoja_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_direccion_e" +
                    "nvio], T1.[Hoja_carga_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_tecnica], " +
                    "T1.[Hoja_carga_linea.Fk_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_tecnica_lote]" +
                    ", T1.[Hoja_carga_linea.Cantidad_por_bulto], T1.[Hoja_carga_linea.Cantidad_cargada]" +
                    ", T1.[Hoja_carga_linea.Incidencia], T1.[Hoja_carga_linea.Lote_original], T1.[Hoja_" +
                    "carga_linea.Bultos_cargados], T1.[Hoja_carga_linea.SSCC], T1.[Hoja_carga_linea.Pr" +
                    "ecio], T1.[Hoja_carga_linea.Precio_original], T1.[Hoja_carga_linea.Observaciones_i" +
                    "nternas], T1.[Hoja_carga_linea.Fk_articulo_kit], T1.[Hoja_carga_linea.Linea_kit], " +
                    "T1.[Hoja_carga_linea.SSCCs])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [" +
                    "Hoja_carga_linea.Id], \r\n            T.Fk_cabecera AS [Hoja_carga_linea.Fk_cabecera" +
                    "], \r\n            T.Serie AS [Hoja_carga_linea.Serie], \r\n            T.Numero AS [" +
                    "Hoja_carga_linea.Numero], \r\n            T.Fk_linea_ped_asociado AS [Hoja_carga_linea" +
                    ".Fk_linea_ped_asociado], \r\n            T.Fk_cliente AS [Hoja_carga_linea.Fk_cliente], " +
                    "\r\n            T.Fk_articulo AS [Hoja_carga_linea.Fk_articulo], \r\n            T.Cant" +
                    "idad AS [Hoja_carga_linea.Cantidad], \r\n            T.Fk_almacen AS [Hoja_carga_linea." +
                    "Fk_almacen], \r\n            T.Lote AS [Hoja_carga_linea.Lote], \r\n            T.Num_pa" +
                    "lets AS [Hoja_carga_linea.Num_palets], \r\n            T.Serie_pedido AS [Hoja_carga_lin" +
                    "ea.Serie_pedido], \r\n            T.Numero_pedido AS [Hoja_carga_linea.Numero_pedido], " +
                    "\r\n            T.Linea_pedido AS [Hoja_carga_linea.Linea_pedido], \r\n            T.A" +
                    "nular_restante AS [Hoja_carga_linea.Anular_restante], \r\n            T.Articulo_descri" +
                    "pcion AS [Hoja_carga_linea.Articulo_descripcion], \r\n            T.Lote_etiqueta AS [H" +
                    "oja_carga_linea.Lote_etiqueta], \r\n            T.Bultos AS [Hoja_carga_linea.Bultos], " +
                    "\r\n            T.Orden AS [Hoja_carga_linea.Orden], \r\n            T.Peso_bruto AS [Hoj" +
                    "a_carga_linea.Peso_bruto], \r\n            T.Peso_neto AS [Hoja_carga_linea.Peso_neto], " +
                    "\r\n            T.Observaciones AS [Hoja_carga_linea.Observaciones], \r\n            T.Fk" +
                    "_direccion_envio AS [Hoja_carga_linea.Fk_direccion_envio], \r\n            T.Fk_empresa " +
                    "AS [Hoja_carga_linea.Fk_empresa], \r\n            T.Fk_ficha_tecnica AS [Hoja_carga_line" +
                    "a.Fk_ficha_tecnica], \r\n            T.Fk_persona_lote AS [Hoja_carga_linea.Fk_persona_" +
                    "lote], \r\n            T.Fk_ficha_tecnica_lote AS [Hoja_carga_linea.Fk_ficha_tecnica_lote]" +
                    ", \r\n            T.Cantidad_por_bulto AS [Hoja_carga_linea.Cantidad_por_bulto], \r\n  " +
                    "          T.Cantidad_cargada AS [Hoja_carga_linea.Cantidad_cargada], \r\n            T." +
                    "Incidencia AS [Hoja_carga_linea.Incidencia], \r\n            T.Lote_original AS [Hoja_" +
                    "carga_linea.Lote_original], \r\n            T.Bultos_cargados AS [Hoja_carga_linea.Bult" +
                    "os_cargados], \r\n            T.SSCC AS [Hoja_carga_linea.SSCC], \r\n            T.Precio" +
                    " AS [Hoja_carga_linea.Precio], \r\n            T.Precio_original AS [Hoja_carga_linea.P" +
                    "recio_original], \r\n            T.Observaciones_internas AS [Hoja_carga_linea.Observac" +
                    "iones_internas], \r\n            T.Fk_articulo_kit AS [Hoja_carga_linea.Fk_articulo_kit]" +
                    ", \r\n            T.Linea_kit AS [Hoja_carga_linea.Linea_kit], \r\n            T.SSCCs A" +
                    "S [Hoja_carga_linea.SSCCs], \r\n            True AS _from0\r\n        FROM SolrelorModel" +
                    "StoreContainer.Hoja_carga_linea AS T\r\n    ) AS T1");
            // The key "Entities.Hoja_carga_linea" matches the type constructed in the query text,
            // keeping this entity set tied to its own table.
            return new KeyValuePair<string, string>("Entities.Hoja_carga_linea", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Liquidaciones_ivas with a builder. Unlike the two larger views, it
        /// passes the whole text in a single Append.
        /// </summary>
        private KeyValuePair<string, string> GetView554()
        {
            // Capacity 2318 is the builder's initial size. Exceeding it only triggers growth; it
            // does not change the resulting string.
            System.Text.StringBuilder builder = new System.Text.StringBuilder(2318);
            // The opening text "[SolrelorModel.Li" + "quidaciones_ivas]" is split across two
            // joined literals, but because + joins them into one constant, the type name arrives
            // intact in this single Append. The constructor takes Id, Fk_liquidacion, Codigo_iva
            // and then the amount and rate columns in the same sequence as the inner SELECT
            // aliases. Both lists must change together if a column is added or moved.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_ivas\r\n        [SolrelorModel.Li" +
                    "quidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liquidaci" +
                    "on], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto], T" +
                    "1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base]" +
                    ", T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liqu" +
                    "idaciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquid" +
                    "aciones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_" +
                    "ivas.Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[" +
                    "Liquidaciones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liq" +
                    "uidaciones_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liqui" +
                    "daciones_ivas.Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id " +
                    "AS [Liquidaciones_ivas.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_ivas.Fk_" +
                    "liquidacion], \r\n            T.Codigo_iva AS [Liquidaciones_ivas.Codigo_iva], \r\n      " +
                    "      T.Importe_bruto AS [Liquidaciones_ivas.Importe_bruto], \r\n            T.Impor" +
                    "te_ret_antes_imp AS [Liquidaciones_ivas.Importe_ret_antes_imp], \r\n            T.Impo" +
                    "rte_base AS [Liquidaciones_ivas.Importe_base], \r\n            T.Valor_iva AS [Liquidac" +
                    "iones_ivas.Valor_iva], \r\n            T.Importe_iva AS [Liquidaciones_ivas.Importe_iv" +
                    "a], \r\n            T.Valor_recargo AS [Liquidaciones_ivas.Valor_recargo], \r\n          " +
                    "  T.Importe_recargo AS [Liquidaciones_ivas.Importe_recargo], \r\n            T.Valor_ir" +
                    "pf AS [Liquidaciones_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Liquidaciones_iv" +
                    "as.Importe_irpf], \r\n            T.Importe_imp_incluidos AS [Liquidaciones_ivas.Impor" +
                    "te_imp_incluidos], \r\n            T.Importe_ret_despues_imp AS [Liquidaciones_ivas.Impor" +
                    "te_ret_despues_imp], \r\n            T.Importe_final AS [Liquidaciones_ivas.Importe_final]" +
                    ", \r\n            T.Cantidad_bruta AS [Liquidaciones_ivas.Cantidad_bruta], \r\n          " +
                    "  T.Cantidad_neta AS [Liquidaciones_ivas.Cantidad_neta], \r\n            T.Aplicacion_" +
                    "irpf AS [Liquidaciones_ivas.Aplicacion_irpf], \r\n            T.Importe_base_irpf AS " +
                    "[Liquidaciones_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM" +
                    " SolrelorModelStoreContainer.Liquidaciones_ivas AS T\r\n    ) AS T1");
            // The returned key names the Liquidaciones_ivas entity set, and the value is the fully
            // built query string.
            return new KeyValuePair<string, string>("Entities.Liquidaciones_ivas", builder.ToString());
        }
        /// <summary>
        /// Builds the view for Series_traspasos. It has the same four-column shape as the
        /// Series_hojas_carga view, differing only in the entity and table names, and is returned
        /// as one literal.
        /// </summary>
        private KeyValuePair<string, string> GetView555()
        {
            // The table SolrelorModelStoreContainer.Series_traspasos is aliased T. Its Serie,
            // Descripcion, Ultimo_numero and Cerrada columns become the first through fourth
            // constructor arguments of [SolrelorModel.Series_traspasos], in that order.
            return new KeyValuePair<string, string>("Entities.Series_traspasos", "\r\n    SELECT VALUE -- Constructing Series_traspasos\r\n        [SolrelorModel.Series_traspasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])\r\n    FROM (\r\n        SELECT \r\n            T.Serie AS [Series_traspasos.Serie], \r\n            T.Descripcion AS [Series_traspasos.Descripcion], \r\n            T.Ultimo_numero AS [Series_traspasos.Ultimo_numero], \r\n            T.Cerrada AS [Series_traspasos.Cerrada], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Series_traspasos AS T\r\n    ) AS T1");
        }
        /// <summary>
        /// Builds the view for Traspasos_lineas, with seventeen columns from Id through
        /// Lote_etiqueta_destino, returned as a single literal without a builder.
        /// </summary>
        private KeyValuePair<string, string> GetView556()
        {
            // Origin and destination values sit in separate columns, for example Fk_almacen and
            // Fk_almacen_destino, and Precio_origen and Precio_destino. Each has its own alias and
            // constructor position, so swapping two of them in either list would load one into the
            // other's property without any error from the query.
            return new KeyValuePair<string, string>("Entities.Traspasos_lineas", "\r\n    SELECT VALUE -- Constructing Traspasos_lineas\r\n        [SolrelorModel.Traspasos_lineas](T1.[Traspasos_lineas.Id], T1.[Traspasos_lineas.Fk_traspaso], T1.[Traspasos_lineas.Fk_articulo], T1.[Traspasos_lineas.Fk_almacen], T1.[Traspasos_lineas.Fk_lote], T1.[Traspasos_lineas.Cantidad], T1.[Traspasos_lineas.Observaciones], T1.[Traspasos_lineas.Linea], T1.[Traspasos_lineas.Fk_movimiento], T1.[Traspasos_lineas.Fk_almacen_destino], T1.[Traspasos_lineas.Lote_etiqueta], T1.[Traspasos_lineas.Peso_bruto], T1.[Traspasos_lineas.Peso_neto], T1.[Traspasos_lineas.Precio_origen], T1.[Traspasos_lineas.Precio_destino], T1.[Traspasos_lineas.Lote_destino], T1.[Traspasos_lineas.Lote_etiqueta_destino])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Traspasos_lineas.Id], \r\n            T.Fk_traspaso AS [Traspasos_lineas.Fk_traspaso], \r\n            T.Fk_articulo AS [Traspasos_lineas.Fk_articulo], \r\n            T.Fk_almacen AS [Traspasos_lineas.Fk_almacen], \r\n            T.Fk_lote AS [Traspasos_lineas.Fk_lote], \r\n            T.Cantidad AS [Traspasos_lineas.Cantidad], \r\n            T.Observaciones AS [Traspasos_lineas.Observaciones], \r\n            T.Linea AS [Traspasos_lineas.Linea], \r\n            T.Fk_movimiento AS [Traspasos_lineas.Fk_movimiento], \r\n            T.Fk_almacen_destino AS [Traspasos_lineas.Fk_almacen_destino], \r\n            T.Lote_etiqueta AS [Traspasos_lineas.Lote_etiqueta], \r\n            T.Peso_bruto AS [Traspasos_lineas.Peso_bruto], \r\n            T.Peso_neto AS [Traspasos_lineas.Peso_neto], \r\n            T.Precio_origen AS [Traspasos_lineas.Precio_origen], \r\n            T.Precio_destino AS [Traspasos_lineas.Precio_destino], \r\n            T.Lote_destino AS [Traspasos_lineas.Lote_destino], \r\n            T.Lote_etiqueta_destino AS [Traspasos_lineas.Lote_etiqueta_destino], \r\n            True AS _from0\r\n        FROM SolrelorModelStoreContainer.Traspasos_lineas AS T\r\n    ) AS T1");
        }
    }
    #endregion
}
