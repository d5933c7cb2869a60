/*
 * Supplies ready-made Entity SQL query views that the Entity Framework mapping layer can use
 * instead of deriving them from the mapping at run time. Each private GetView method returns a
 * pair. The key names a store entity set in SolrelorModelStoreContainer. The value is a query that
 * reads the conceptual set of the same name in Entities and rebuilds each entity as the store type
 * SolrelorModel.Store.<name>. The methods keep no state between calls and can run in any order.
 * Long queries are assembled with a StringBuilder and short ones are one constant string, but both
 * yield one complete query text.
 */
namespace Edm_EntityMappingGeneratedViews
{
    using System.Collections.Generic;

    using System.Data.Mapping;
    using System.Text;


    // This file contains pre-generated views.

    #region Set Views

    public sealed partial class ViewsForBaseEntitySetsC2AD056715630F76D6DB8E0F7E3747FB095606C11CC14E308ED6854C6E643D43 : EntityViewContainer
    {
        /// <summary>
        /// Builds the view for the Facturas_simpl_lineas store set in two levels. The inner SELECT
        /// reads each row T of Entities.Facturas_simpl_lineas and renames every property to a
        /// qualified alias such as [Facturas_simpl_lineas.Precio_neto]. The outer SELECT VALUE
        /// passes those aliases into the SolrelorModel.Store.Facturas_simpl_lineas constructor, so
        /// the query yields a collection of store-typed values rather than rows of columns.
        /// </summary>
        private KeyValuePair<string, string> GetView129()
        {
            // The capacity is only a sizing hint for the text appended below. If the query grows
            // past it, the builder reallocates and the result is unchanged, so editing the query
            // does not require editing this number.
            StringBuilder builder = new StringBuilder(8485);
            // The fragments break in the middle of identifiers: [SolrelorModel ends here and
            // .Store.Facturas_simpl_lineas] begins the next call. Only the full concatenation, in
            // this order, is valid Entity SQL, so reordering or dropping one Append corrupts the
            // query.
            builder.Append("\r\n    SELECT VALUE -- Constructing Facturas_simpl_lineas\r\n        [SolrelorModel");
            // Entity SQL type constructors bind their arguments by position, so this list must
            // follow the property order of the store type exactly: the first argument fills Id,
            // the second Serie, the third Numero, and so on. Swapping two entries of the same type
            // would still parse but would store each value in the other's column.
            builder.Append(".Store.Facturas_simpl_lineas](T1.[Facturas_simpl_lineas.Id], T1.[Facturas_s" +
                    "impl_lineas.Serie], T1.[Facturas_simpl_lineas.Numero], T1.[Facturas_simpl_lineas.L" +
                    "inea], T1.[Facturas_simpl_lineas.Fk_articulo], T1.[Facturas_simpl_lineas.Articulo_" +
                    "descripcion], T1.[Facturas_simpl_lineas.No_inventariable], T1.[Facturas_simpl_line" +
                    "as.Fk_Articulo_kit], T1.[Facturas_simpl_lineas.Linea_kit], T1.[Facturas_simpl_line" +
                    "as.Precio_coste_articulo], T1.[Facturas_simpl_lineas.Precio_bruto], T1.[Facturas_s" +
                    "impl_lineas.Precio_neto], T1.[Facturas_simpl_lineas.Bultos], T1.[Facturas_simpl_lin" +
                    "eas.Cantidad], T1.[Facturas_simpl_lineas.Importe_bruto], T1.[Facturas_simpl_lineas" +
                    ".Imp_dto_pp], T1.[Facturas_simpl_lineas.Imp_dto_esp], T1.[Facturas_simpl_lineas.Tip" +
                    "o_calculo_dto1], T1.[Facturas_simpl_lineas.Valor_dto1], T1.[Facturas_simpl_lineas." +
                    "Importe_dto1], T1.[Facturas_simpl_lineas.Tipo_calculo_dto2], T1.[Facturas_simpl_lin" +
                    "eas.Aplicacion_dto2], T1.[Facturas_simpl_lineas.Valor_dto2], T1.[Facturas_simpl_lin" +
                    "eas.Importe_dto2], T1.[Facturas_simpl_lineas.Tipo_calculo_comisiones], T1.[Facturas" +
                    "_simpl_lineas.Valor_comision1], T1.[Facturas_simpl_lineas.Importe_comision1], T1.[F" +
                    "acturas_simpl_lineas.Valor_comision2], T1.[Facturas_simpl_lineas.Importe_comision2]" +
                    ", T1.[Facturas_simpl_lineas.Importe_base], T1.[Facturas_simpl_lineas.Valor_iva], T1" +
                    ".[Facturas_simpl_lineas.Importe_iva], T1.[Facturas_simpl_lineas.Valor_recargo], T1.[" +
                    "Facturas_simpl_lineas.Importe_recargo], T1.[Facturas_simpl_lineas.Valor_irpf], T1.[F" +
                    "acturas_simpl_lineas.Importe_irpf], T1.[Facturas_simpl_lineas.Importe_otros_impuest" +
                    "os], T1.[Facturas_simpl_lineas.Importe_total_linea], T1.[Facturas_simpl_lineas.Fk_c" +
                    "entro_analitico1], T1.[Facturas_simpl_lineas.Fk_centro_analitico2], T1.[Facturas_si" +
                    "mpl_lineas.Fk_codigo_iva], T1.[Facturas_simpl_lineas.Aplicacion_irpf], T1.[Facturas_" +
                    "simpl_lineas.Tipo_doc_asociado], T1.[Facturas_simpl_lineas.Serie_doc_asociado], T1.[" +
                    "Facturas_simpl_lineas.Numero_doc_asociado], T1.[Facturas_simpl_lineas.Id_doc_asociado" +
                    "], T1.[Facturas_simpl_lineas.Cantidad_anulada], T1.[Facturas_simpl_lineas.Anular_resta" +
                    "nte], T1.[Facturas_simpl_lineas.Observaciones], T1.[Facturas_simpl_lineas.Fk_cuenta_c" +
                    "ontable], T1.[Facturas_simpl_lineas.Orden], T1.[Facturas_simpl_lineas.Fk_almacen], T");
            // The leading 1 completes the T1 alias begun by the trailing T of the previous
            // fragment. After the constructor's closing parenthesis, FROM opens the inner query
            // whose aliases every argument above refers to.
            builder.Append("1.[Facturas_simpl_lineas.Lote], T1.[Facturas_simpl_lineas.Lote_etiqueta], T1" +
                    ".[Facturas_simpl_lineas.Precio_coste_lote], T1.[Facturas_simpl_lineas.Pmp], T1.[Fact" +
                    "uras_simpl_lineas.PVP], T1.[Facturas_simpl_lineas.Valor_dto_esp], T1.[Facturas_simpl_" +
                    "lineas.Tarifa_iva_incluido], T1.[Facturas_simpl_lineas.Importe_impuestos_incluidos], " +
                    "T1.[Facturas_simpl_lineas.Pmp_lote], T1.[Facturas_simpl_lineas.Importe_neto], T1.[Fac" +
                    "turas_simpl_lineas.Precio_tarifa], T1.[Facturas_simpl_lineas.Promocion], T1.[Factura" +
                    "s_simpl_lineas.Lote_manual], T1.[Facturas_simpl_lineas.Valor_dto_monedero], T1.[Factu" +
                    "ras_simpl_lineas.Importe_dto_monedero], T1.[Facturas_simpl_lineas.Cantidad_con_tara]" +
                    ", T1.[Facturas_simpl_lineas.Cantidad_tara], T1.[Facturas_simpl_lineas.Fk_envase], T1." +
                    "[Facturas_simpl_lineas.Numero_envases], T1.[Facturas_simpl_lineas.Automatica])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Id AS [Facturas_simpl_lineas.Id], \r\n ");
            // Each alias here must match, character for character, the T1.[...] reference used in
            // the constructor. Renaming only one side leaves the outer query pointing at a column
            // the inner query does not produce.
            builder.Append("           T.Serie AS [Facturas_simpl_lineas.Serie], \r\n            T.Numero" +
                    " AS [Facturas_simpl_lineas.Numero], \r\n            T.Linea AS [Facturas_simpl_lineas" +
                    ".Linea], \r\n            T.Fk_articulo AS [Facturas_simpl_lineas.Fk_articulo], \r\n   " +
                    "         T.Articulo_descripcion AS [Facturas_simpl_lineas.Articulo_descripcion], " +
                    "\r\n            T.No_inventariable AS [Facturas_simpl_lineas.No_inventariable], " +
                    "\r\n            T.Fk_Articulo_kit AS [Facturas_simpl_lineas.Fk_Articulo_kit], \r\n   " +
                    "         T.Linea_kit AS [Facturas_simpl_lineas.Linea_kit], \r\n            T.Precio_" +
                    "coste_articulo AS [Facturas_simpl_lineas.Precio_coste_articulo], \r\n            T.Pr" +
                    "ecio_bruto AS [Facturas_simpl_lineas.Precio_bruto], \r\n            T.Precio_neto AS [F" +
                    "acturas_simpl_lineas.Precio_neto], \r\n            T.Bultos AS [Facturas_simpl_lineas.Bult" +
                    "os], \r\n            T.Cantidad AS [Facturas_simpl_lineas.Cantidad], \r\n            T.I" +
                    "mporte_bruto AS [Facturas_simpl_lineas.Importe_bruto], \r\n            T.Imp_dto_pp AS [F" +
                    "acturas_simpl_lineas.Imp_dto_pp], \r\n            T.Imp_dto_esp AS [Facturas_simpl_lineas.Imp_d" +
                    "to_esp], \r\n            T.Tipo_calculo_dto1 AS [Facturas_simpl_lineas.Tipo_calculo_dto1], \r" +
                    "\n            T.Valor_dto1 AS [Facturas_simpl_lineas.Valor_dto1], \r\n            T.Impor" +
                    "te_dto1 AS [Facturas_simpl_lineas.Importe_dto1], \r\n            T.Tipo_calculo_dto2 AS" +
                    " [Facturas_simpl_lineas.Tipo_calculo_dto2], \r\n            T.Aplicacion_dto2 AS [Factu" +
                    "ras_simpl_lineas.Aplicacion_dto2], \r\n            T.Valor_dto2 AS [Facturas_simpl_linea" +
                    "s.Valor_dto2], \r\n            T.Importe_dto2 AS [Facturas_simpl_lineas.Importe_dto2], " +
                    "\r\n            T.Tipo_calculo_comisiones AS [Facturas_simpl_lineas.Tipo_calculo_comis" +
                    "iones], \r\n            T.Valor_comision1 AS [Facturas_simpl_lineas.Valor_comision1], " +
                    "\r\n            T.Importe_comision1 AS [Facturas_simpl_lineas.Importe_comision1], \r\n  " +
                    "          T.Valor_comision2 AS [Facturas_simpl_lineas.Valor_comision2], \r\n          " +
                    "  T.Importe_comision2 AS [Facturas_simpl_lineas.Importe_comision2], \r\n            T" +
                    ".Importe_base AS [Facturas_simpl_lineas.Importe_base], \r\n            T.Valor_iva AS" +
                    " [Facturas_simpl_lineas.Valor_iva], \r\n            T.Importe_iva AS [Facturas_simpl_lineas" +
                    ".Importe_iva], \r\n            T.Valor_recargo AS [Facturas_simpl_lineas.Valor_recargo]," +
                    " \r\n            T.Importe_recargo AS [Facturas_simpl_lineas.Importe_recargo], \r\n         " +
                    "   T.Valor_irpf AS [Facturas_simpl_lineas.Valor_irpf], \r\n            T.Importe_irpf AS [" +
                    "Facturas_simpl_lineas.Importe_irpf], \r\n            T.Importe_otros_impuestos AS [Factu" +
                    "ras_simpl_lineas.Importe_otros_impuestos], \r\n            T.Importe_total_linea AS [F" +
                    "acturas_simpl_lineas.Importe_total_linea], \r\n            T.Fk_centro_analitico1 AS [Fa" +
                    "cturas_simpl_lineas.Fk_centro_analitico1], \r\n            T.Fk_centro_analitico2 AS [F" +
                    "acturas_simpl_lineas.Fk_centro_analitico2], \r\n            T.Fk_codigo_iva AS [Facturas_s" +
                    "impl_lineas.Fk_codigo_iva], \r\n            T.Aplicacion_irpf AS [Facturas_simpl_lineas.Aplica" +
                    "cion_irpf], \r\n            T.Tipo_doc_asociado AS [Facturas_simpl_lineas.Tipo_doc_asociado], " +
                    "\r\n            T.Serie_doc_asociado AS [Facturas_simpl_lineas.Serie_doc_asociado], \r\n  " +
                    "          T.Numero_doc_asociado AS [Facturas_simpl_lineas.Numero_doc_asociado], \r\n     " +
                    "       T.Id_doc_asociado AS [Facturas_simpl_lineas.Id_doc_asociado], \r\n            T." +
                    "Cantidad_anulada AS [Facturas_simpl_lineas.Cantidad_anulada], \r\n            T.Anular_" +
                    "restante AS [Facturas_simpl_lineas.Anular_restante], \r\n            T.Observaciones AS " +
                    "[Facturas_simpl_lineas.Observaciones], \r\n            T.Fk_cuenta_contable AS [Factur" +
                    "as_simpl_lineas.Fk_cuenta_contable], \r\n            T.Orden AS [Facturas_simpl_lineas.Orden" +
                    "], \r\n            T.Fk_almacen AS [Facturas_simpl_lineas.Fk_almacen], \r\n            T" +
                    ".Lote AS [Facturas_simpl_lineas.Lote], \r\n            T.Lote_etiqueta AS [Facturas_simpl_l");
            // The inner projection ends with a constant True column named _from0. It reads
            // Entities.Facturas_simpl_lineas with no WHERE clause, so every entity in that
            // conceptual set yields exactly one store value.
            builder.Append("ineas.Lote_etiqueta], \r\n            T.Precio_coste_lote AS [Facturas_simpl_line" +
                    "as.Precio_coste_lote], \r\n            T.Pmp AS [Facturas_simpl_lineas.Pmp], \r\n         " +
                    "   T.PVP AS [Facturas_simpl_lineas.PVP], \r\n            T.Valor_dto_esp AS [Facturas_" +
                    "simpl_lineas.Valor_dto_esp], \r\n            T.Tarifa_iva_incluido AS [Facturas_simpl_lin" +
                    "eas.Tarifa_iva_incluido], \r\n            T.Importe_impuestos_incluidos AS [Facturas_s" +
                    "impl_lineas.Importe_impuestos_incluidos], \r\n            T.Pmp_lote AS [Facturas_simpl_linea" +
                    "s.Pmp_lote], \r\n            T.Importe_neto AS [Facturas_simpl_lineas.Importe_neto], \r\n  " +
                    "          T.Precio_tarifa AS [Facturas_simpl_lineas.Precio_tarifa], \r\n            T.P" +
                    "romocion AS [Facturas_simpl_lineas.Promocion], \r\n            T.Lote_manual AS [Facturas_s" +
                    "impl_lineas.Lote_manual], \r\n            T.Valor_dto_monedero AS [Facturas_simpl_lineas.Valor_d" +
                    "to_monedero], \r\n            T.Importe_dto_monedero AS [Facturas_simpl_lineas.Importe_dto_" +
                    "monedero], \r\n            T.Cantidad_con_tara AS [Facturas_simpl_lineas.Cantidad_con_tara]" +
                    ", \r\n            T.Cantidad_tara AS [Facturas_simpl_lineas.Cantidad_tara], \r\n            T.F" +
                    "k_envase AS [Facturas_simpl_lineas.Fk_envase], \r\n            T.Numero_envases AS [Facturas_s" +
                    "impl_lineas.Numero_envases], \r\n            T.Automatica AS [Facturas_simpl_lineas.Automatica], \r\n " +
                    "           True AS _from0\r\n        FROM Entities.Facturas_simpl_lineas AS T\r\n    " +
                    ") AS T1");
            // The key and the type built in the query both name the Facturas_simpl_lineas store
            // set. The pair is returned as a unit, so a rename has to touch both the key string
            // and the constructor name.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Facturas_simpl_lineas", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Series_hojas_carga. The adjacent literals joined with + form a
        /// constant expression, so the whole query is one string fixed at compile time and no
        /// builder is allocated per call.
        /// </summary>
        private KeyValuePair<string, string> GetView130()
        {
            // Four properties pass through unchanged. The inner query aliases T.Serie as
            // [Series_hojas_carga.Serie], and the constructor's first argument reads that alias
            // back. So an entity with Serie "A" and Ultimo_numero 10 becomes a store value with
            // Serie "A" and Ultimo_numero 10. Descripcion and Cerrada follow the same path in the
            // second and fourth positions.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_hojas_carga", "\r\n    SELECT VALUE -- Constructing Series_hojas_carga\r\n        [SolrelorModel.Store.Series_hojas" +
                    "_carga](T1.[Series_hojas_carga.Serie], T1.[Series_hojas_carga.Descripcion], T1.[Se" +
                    "ries_hojas_carga.Ultimo_numero], T1.[Series_hojas_carga.Cerrada])\r\n    FROM (\r\n     " +
                    "   SELECT \r\n            T.Serie AS [Series_hojas_carga.Serie], \r\n            T.Descri" +
                    "pcion AS [Series_hojas_carga.Descripcion], \r\n            T.Ultimo_numero AS [Series" +
                    "_hojas_carga.Ultimo_numero], \r\n            T.Cerrada AS [Series_hojas_carga.Cerrada], \r\n  " +
                    "          True AS _from0\r\n        FROM Entities.Series_hojas_carga AS T\r\n    ) AS T" +
                    "1");
        }

        /// <summary>
        /// Returns the view for Liquidaciones_retenciones in the same two-level shape. An inner
        /// SELECT over Entities.Liquidaciones_retenciones produces qualified aliases, and an outer
        /// SELECT VALUE feeds them into the store constructor.
        /// </summary>
        private KeyValuePair<string, string> GetView131()
        {
            // The eleven constructor arguments run from Id to Codigo_retencion in the store type's
            // property order. Adding a property to the store type requires both an argument in the
            // matching position and an inner alias; otherwise the constructor call no longer fits
            // the type.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_retenciones", "\r\n    SELECT VALUE -- Constructing Liquidaciones_retenciones\r\n        [SolrelorModel.Store.Liquid" +
                    "aciones_retenciones](T1.[Liquidaciones_retenciones.Id], T1.[Liquidaciones_retencio" +
                    "nes.Fk_liquidacion], T1.[Liquidaciones_retenciones.Fk_retencion], T1.[Liquidacione" +
                    "s_retenciones.Descripcion], T1.[Liquidaciones_retenciones.Tipo_valor], T1.[Liquidac" +
                    "iones_retenciones.Valor], T1.[Liquidaciones_retenciones.Tipo_aplicacion], T1.[Liqui" +
                    "daciones_retenciones.Capital_social], T1.[Liquidaciones_retenciones.Fk_cuenta_conta" +
                    "ble], T1.[Liquidaciones_retenciones.Importe_retencion], T1.[Liquidaciones_retencion" +
                    "es.Codigo_retencion])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidacion" +
                    "es_retenciones.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_retenciones.Fk_" +
                    "liquidacion], \r\n            T.Fk_retencion AS [Liquidaciones_retenciones.Fk_retenci" +
                    "on], \r\n            T.Descripcion AS [Liquidaciones_retenciones.Descripcion], \r\n     " +
                    "       T.Tipo_valor AS [Liquidaciones_retenciones.Tipo_valor], \r\n            T.Valor " +
                    "AS [Liquidaciones_retenciones.Valor], \r\n            T.Tipo_aplicacion AS [Liquidaciones_" +
                    "retenciones.Tipo_aplicacion], \r\n            T.Capital_social AS [Liquidaciones_rete" +
                    "nciones.Capital_social], \r\n            T.Fk_cuenta_contable AS [Liquidaciones_retenc" +
                    "iones.Fk_cuenta_contable], \r\n            T.Importe_retencion AS [Liquidaciones_retenc" +
                    "iones.Importe_retencion], \r\n            T.Codigo_retencion AS [Liquidaciones_retencio" +
                    "nes.Codigo_retencion], \r\n            True AS _from0\r\n        FROM Entities.Liquidac" +
                    "iones_retenciones AS T\r\n    ) AS T1");
        }

        /// <summary>
        /// Returns the view for the Hoja_carga_linea store set. The query is built with a
        /// StringBuilder from several appended fragments that together form one Entity SQL
        /// statement.
        /// </summary>
        private KeyValuePair<string, string> GetView132()
        {
            // Sized for about the whole query text so the appends below usually fit without
            // regrowth. The value has no effect on the returned string.
            StringBuilder builder = new StringBuilder(4370);
            // This call splits the store type name across two Append calls, as [SolrelorModel.Stor
            // here and e.Hoja_carga_linea] in the next. The two calls must therefore stay adjacent
            // and in this order.
            builder.Append("\r\n    SELECT VALUE -- Constructing Hoja_carga_linea\r\n        [SolrelorModel.Stor");
            // Positions follow the store type's property order. Near-identical names such as SSCC
            // and SSCCs, Precio and Precio_original, or Lote and Lote_original are distinct
            // properties with distinct arguments, so each must keep its own slot. Merging or
            // reordering them would shift every later value into the wrong property.
            builder.Append("e.Hoja_carga_linea](T1.[Hoja_carga_linea.Id], T1.[Hoja_carga_linea.Fk_cabe" +
                    "cera], T1.[Hoja_carga_linea.Serie], T1.[Hoja_carga_linea.Numero], T1.[Hoja_carga_li" +
                    "nea.Fk_linea_ped_asociado], T1.[Hoja_carga_linea.Fk_cliente], T1.[Hoja_carga_linea." +
                    "Fk_articulo], T1.[Hoja_carga_linea.Cantidad], T1.[Hoja_carga_linea.Fk_almacen], T1.[" +
                    "Hoja_carga_linea.Lote], T1.[Hoja_carga_linea.Num_palets], T1.[Hoja_carga_linea.Serie" +
                    "_pedido], T1.[Hoja_carga_linea.Numero_pedido], T1.[Hoja_carga_linea.Linea_pedido], T" +
                    "1.[Hoja_carga_linea.Anular_restante], T1.[Hoja_carga_linea.Articulo_descripcion], T1." +
                    "[Hoja_carga_linea.Lote_etiqueta], T1.[Hoja_carga_linea.Bultos], T1.[Hoja_carga_linea" +
                    ".Orden], T1.[Hoja_carga_linea.Peso_bruto], T1.[Hoja_carga_linea.Peso_neto], T1.[Hoja" +
                    "_carga_linea.Observaciones], T1.[Hoja_carga_linea.Fk_direccion_envio], T1.[Hoja_carg" +
                    "a_linea.Fk_empresa], T1.[Hoja_carga_linea.Fk_ficha_tecnica], T1.[Hoja_carga_linea.Fk" +
                    "_persona_lote], T1.[Hoja_carga_linea.Fk_ficha_tecnica_lote], T1.[Hoja_carga_linea.Ca" +
                    "ntidad_por_bulto], T1.[Hoja_carga_linea.Cantidad_cargada], T1.[Hoja_carga_linea.Inci" +
                    "dencia], T1.[Hoja_carga_linea.Lote_original], T1.[Hoja_carga_linea.Bultos_cargados], " +
                    "T1.[Hoja_carga_linea.SSCC], T1.[Hoja_carga_linea.Precio], T1.[Hoja_carga_linea.Preci" +
                    "o_original], T1.[Hoja_carga_linea.Observaciones_internas], T1.[Hoja_carga_linea.Fk_ar" +
                    "ticulo_kit], T1.[Hoja_carga_linea.Linea_kit], T1.[Hoja_carga_linea.SSCCs], T1.[Hoja_ca" +
                    "rga_linea.Cantidad_preparada], T1.[Hoja_carga_linea.Fk_direccion_destinatario])\r\n    " +
                    "FROM (\r\n        SELECT \r\n            T.Id AS [Hoja_carga_linea.Id], \r\n         " +
                    "   T.Fk_cabecera AS [Hoja_carga_linea.Fk_cabecera], \r\n            T.Serie AS [Hoja_ca" +
                    "rga_linea.Serie], \r\n            T.Numero AS [Hoja_carga_linea.Numero], \r\n            " +
                    "T.Fk_linea_ped_asociado AS [Hoja_carga_linea.Fk_linea_ped_asociado], \r\n            T.F" +
                    "k_cliente AS [Hoja_carga_linea.Fk_cliente], \r\n            T.Fk_articulo AS [Hoja_carg" +
                    "a_linea.Fk_articulo], \r\n            T.Cantidad AS [Hoja_carga_linea.Cantidad], \r\n      " +
                    "      T.Fk_almacen AS [Hoja_carga_linea.Fk_almacen], \r\n            T.Lote AS [Hoja_c" +
                    "arga_linea.Lote], \r\n            T.Num_palets AS [Hoja_carga_linea.Num_palets], \r\n        " +
                    "    T.Serie_pedido AS [Hoja_carga_linea.Serie_pedido], \r\n            T.Numero_pedido AS [Hoja_c" +
                    "arga_linea.Numero_pedido], \r\n            T.Linea_pedido AS [Hoja_carga_linea.Linea_pedi" +
                    "do], \r\n            T.Anular_restante AS [Hoja_carga_linea.Anular_restante], \r\n       " +
                    "     T.Articulo_descripcion AS [Hoja_carga_linea.Articulo_descripcion], \r\n            T.L" +
                    "ote_etiqueta AS [Hoja_carga_linea.Lote_etiqueta], \r\n            T.Bultos AS [Hoja_carga" +
                    "_linea.Bultos], \r\n            T.Orden AS [Hoja_carga_linea.Orden], \r\n            T.P" +
                    "eso_bruto AS [Hoja_carga_linea.Peso_bruto], \r\n            T.Peso_neto AS [Hoja_carga" +
                    "_linea.Peso_neto], \r\n            T.Observaciones AS [Hoja_carga_linea.Observaciones], " +
                    "\r\n            T.Fk_direccion_envio AS [Hoja_carga_linea.Fk_direccion_envio], \r\n         " +
                    "   T.Fk_empresa AS [Hoja_carga_linea.Fk_empresa], \r\n            T.Fk_ficha_tecnica AS [Hoja_ca" +
                    "rga_linea.Fk_ficha_tecnica], \r\n            T.Fk_persona_lote AS [Hoja_carga_linea.Fk_pe" +
                    "rsona_lote], \r\n            T.Fk_ficha_tecnica_lote AS [Hoja_carga_linea.Fk_ficha_");
            // Begins with tecnica_lote], which completes the Fk_ficha_tecnica_lote alias cut off
            // at the end of the previous fragment. It then finishes the inner projection with the
            // constant _from0 column and the unfiltered read of Entities.Hoja_carga_linea, so
            // every conceptual entity yields one store value.
            builder.Append("tecnica_lote], \r\n            T.Cantidad_por_bulto AS [Hoja_carga_linea.Cantid" +
                    "ad_por_bulto], \r\n            T.Cantidad_cargada AS [Hoja_carga_linea.Cantidad_carg" +
                    "ada], \r\n            T.Incidencia AS [Hoja_carga_linea.Incidencia], \r\n            T" +
                    ".Lote_original AS [Hoja_carga_linea.Lote_original], \r\n            T.Bultos_cargados AS" +
                    " [Hoja_carga_linea.Bultos_cargados], \r\n            T.SSCC AS [Hoja_carga_linea.SSCC], " +
                    "\r\n            T.Precio AS [Hoja_carga_linea.Precio], \r\n            T.Precio_origin" +
                    "al AS [Hoja_carga_linea.Precio_original], \r\n            T.Observaciones_internas AS" +
                    " [Hoja_carga_linea.Observaciones_internas], \r\n            T.Fk_articulo_kit AS [Hoja_c" +
                    "arga_linea.Fk_articulo_kit], \r\n            T.Linea_kit AS [Hoja_carga_linea.Linea_kit], " +
                    "\r\n            T.SSCCs AS [Hoja_carga_linea.SSCCs], \r\n            T.Cantidad_preparada" +
                    " AS [Hoja_carga_linea.Cantidad_preparada], \r\n            T.Fk_direccion_destinatario A" +
                    "S [Hoja_carga_linea.Fk_direccion_destinatario], \r\n            True AS _from0\r\n        " +
                    "FROM Entities.Hoja_carga_linea AS T\r\n    ) AS T1");
            // The key names the store set Hoja_carga_linea in SolrelorModelStoreContainer, and that
            // set is what this view fills.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Hoja_carga_linea", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Liquidaciones_ivas. Each conceptual entity is rebuilt as a
        /// SolrelorModel.Store.Liquidaciones_ivas value carrying the same property values.
        /// </summary>
        private KeyValuePair<string, string> GetView133()
        {
            // Capacity is a hint only. The single Append below holds the whole query, so the
            // builder's content equals that one string.
            StringBuilder builder = new StringBuilder(2305);
            // Importe_ret_antes_imp and Importe_ret_despues_imp, or Importe_base and
            // Importe_base_irpf, differ only in suffix. The constructor binds them by position, so
            // moving either within this list would put one amount into the other's column without
            // any parse error.
            builder.Append("\r\n    SELECT VALUE -- Constructing Liquidaciones_ivas\r\n        [SolrelorModel.St" +
                    "ore.Liquidaciones_ivas](T1.[Liquidaciones_ivas.Id], T1.[Liquidaciones_ivas.Fk_liqu" +
                    "idacion], T1.[Liquidaciones_ivas.Codigo_iva], T1.[Liquidaciones_ivas.Importe_bruto]" +
                    ", T1.[Liquidaciones_ivas.Importe_ret_antes_imp], T1.[Liquidaciones_ivas.Importe_base" +
                    "], T1.[Liquidaciones_ivas.Valor_iva], T1.[Liquidaciones_ivas.Importe_iva], T1.[Liqui" +
                    "daciones_ivas.Valor_recargo], T1.[Liquidaciones_ivas.Importe_recargo], T1.[Liquidaci" +
                    "ones_ivas.Valor_irpf], T1.[Liquidaciones_ivas.Importe_irpf], T1.[Liquidaciones_ivas." +
                    "Importe_imp_incluidos], T1.[Liquidaciones_ivas.Importe_ret_despues_imp], T1.[Liquidac" +
                    "iones_ivas.Importe_final], T1.[Liquidaciones_ivas.Cantidad_bruta], T1.[Liquidaciones" +
                    "_ivas.Cantidad_neta], T1.[Liquidaciones_ivas.Aplicacion_irpf], T1.[Liquidaciones_ivas" +
                    ".Importe_base_irpf])\r\n    FROM (\r\n        SELECT \r\n            T.Id AS [Liquidac" +
                    "iones_ivas.Id], \r\n            T.Fk_liquidacion AS [Liquidaciones_ivas.Fk_liquidaci" +
                    "on], \r\n            T.Codigo_iva AS [Liquidaciones_ivas.Codigo_iva], \r\n            " +
                    "T.Importe_bruto AS [Liquidaciones_ivas.Importe_bruto], \r\n            T.Importe_ret_" +
                    "antes_imp AS [Liquidaciones_ivas.Importe_ret_antes_imp], \r\n            T.Importe_ba" +
                    "se AS [Liquidaciones_ivas.Importe_base], \r\n            T.Valor_iva AS [Liquidaciones" +
                    "_ivas.Valor_iva], \r\n            T.Importe_iva AS [Liquidaciones_ivas.Importe_iva], " +
                    "\r\n            T.Valor_recargo AS [Liquidaciones_ivas.Valor_recargo], \r\n            " +
                    "T.Importe_recargo AS [Liquidaciones_ivas.Importe_recargo], \r\n            T.Valor_irpf" +
                    " AS [Liquidaciones_ivas.Valor_irpf], \r\n            T.Importe_irpf AS [Liquidaciones_" +
                    "ivas.Importe_irpf], \r\n            T.Importe_imp_incluidos AS [Liquidaciones_ivas.Imp" +
                    "orte_imp_incluidos], \r\n            T.Importe_ret_despues_imp AS [Liquidaciones_ivas." +
                    "Importe_ret_despues_imp], \r\n            T.Importe_final AS [Liquidaciones_ivas.Importe_" +
                    "final], \r\n            T.Cantidad_bruta AS [Liquidaciones_ivas.Cantidad_bruta], \r\n        " +
                    "    T.Cantidad_neta AS [Liquidaciones_ivas.Cantidad_neta], \r\n            T.Aplicacion_irpf" +
                    " AS [Liquidaciones_ivas.Aplicacion_irpf], \r\n            T.Importe_base_irpf AS [Liquida" +
                    "ciones_ivas.Importe_base_irpf], \r\n            True AS _from0\r\n        FROM Entities.L" +
                    "iquidaciones_ivas AS T\r\n    ) AS T1");
            // The key and the constructed type both name Liquidaciones_ivas. If the store set is
            // renamed, the key string and the type name inside the query have to change together.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Liquidaciones_ivas", builder.ToString());
        }

        /// <summary>
        /// Returns the view for Series_traspasos. The query has the same shape as the
        /// Series_hojas_carga view, with its own set name and the same four properties in the same
        /// order.
        /// </summary>
        private KeyValuePair<string, string> GetView134()
        {
            // Each conceptual Series_traspasos entity yields one store value. Serie, Descripcion,
            // Ultimo_numero and Cerrada are read under qualified aliases in the inner query and
            // passed to the constructor in that order, so the first argument fills Serie and the
            // fourth fills Cerrada.
            return new KeyValuePair<string, string>("SolrelorModelStoreContainer.Series_traspasos", "\r\n    SELECT VALUE -- Constructing Series_traspasos\r\n        [SolrelorModel.Store.Series_tras" +
                    "pasos](T1.[Series_traspasos.Serie], T1.[Series_traspasos.Descripcion], T1.[Series_" +
                    "traspasos.Ultimo_numero], T1.[Series_traspasos.Cerrada])\r\n    FROM (\r\n        SELECT" +
                    " \r\n            T.Serie AS [Series_traspasos.Serie], \r\n            T.Descripcion AS" +
                    " [Series_traspasos.Descripcion], \r\n            T.Ultimo_numero AS [Series_traspasos.Ult" +
                    "imo_numero], \r\n            T.Cerrada AS [Series_traspasos.Cerrada], \r\n            True " +
                    "AS _from0\r\n        FROM Entities.Series_traspasos AS T\r\n    ) AS T1");
        }
    }

    #endregion
}
