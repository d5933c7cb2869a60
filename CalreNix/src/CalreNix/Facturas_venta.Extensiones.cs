/*
 * Builds SQL text for listing reports over sales and purchase documents, and runs a few
 * sales-invoice queries, on a partial Facturas_ventaRepository. Each static builder switches on a
 * ListadosEnum value, picks a table or view and returns a SELECT whose column names line up across
 * document types, filling missing columns with NULL, empty or zero placeholders; unlisted types
 * get an empty string. The instance methods use the repository's db context or dataManager. One
 * batches two invoice queries into a DataSet, one checks whether an invoice has a last print date,
 * and one compares per-client, per-article sales between two date ranges by querying each range,
 * grouping in memory and merging the two lists by client and article.
 */
namespace CalreNix
{
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;

    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        /// <summary>
        /// Returns per-document payment rows (series, number, payment code, description, amount)
        /// plus terminal and TPV group columns. Types without terminal data get NULL placeholders
        /// from columnaTPV and columnaGrupoTPV, so every query exposes the same trailing columns;
        /// simplified invoices and delivery notes read the real columns through columnaUsuario
        /// instead. The text stops after FROM or the joins, with no WHERE. A filter appended later
        /// can use alias F only in the sales-invoice and simplified-invoice cases, the only ones
        /// that define it.
        /// </summary>
        public static string GetSQLConsultaResumenImportes(ListadosEnum tipo)
        {
            string columnaTPV = ",NULL AS Terminal";
            string columnaGrupoTPV = ",NULL AS Fk_grupo_tpv,NULL AS Desc_grupo_tpv";
            string columnaUsuario = "";
            string tablaPrincipal = "";
            switch (tipo)
            {
                case ListadosEnum.FacturacionVentas:

                    tablaPrincipal = "FacturasVenta";
                    // Each invoice is left-joined to its payment splits. With no split, the CASE
                    // expressions fall back to the invoice's own payment code, description and
                    // total, giving one row. With splits, each split gives one row carrying its
                    // code, the payment method's description and the split Importe. Example: a 100
                    // invoice paid 60 cash and 40 card yields two rows of 60 and 40, so summing
                    // Total_factura still gives 100.
                    return @"SELECT F.Serie, F.Numero
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Forma_pago ELSE FVFP.Fk_forma_pago END as Forma_pago
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Desc_forma_pago ELSE FP.Descripcion END as Desc_forma_pago
                                    ,CASE WHEN FVFP.Fk_forma_pago IS NULL THEN  F.Total_factura ELSE FVFP.Importe END as Total_factura
                                     " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                                    FROM " + tablaPrincipal + @"  F WITH(NOLOCK) 
                                    LEFT OUTER JOIN Facturas_venta_fp FVFP WITH(NOLOCK) ON F.Serie=FVFP.Serie AND F.Numero=FVFP.Numero 
                                    LEFT OUTER JOIN Formas_de_pago FP WITH(NOLOCK) ON FVFP.Fk_forma_pago=FP.Codigo";
                case ListadosEnum.FacturacionCompras:
                    tablaPrincipal = "FacturasCompra";
                    // Purchase invoices read the payment columns straight from the header, so each
                    // invoice gives exactly one row and splits are not considered.
                    return @"SELECT Serie, Numero,Forma_pago, Desc_forma_pago,Total_factura " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.FacturacionSimplificadas:
                    tablaPrincipal = "V_FacturasSimplCabecera F";
                    columnaUsuario = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    // Payment data here comes only from the split table. A simplified invoice with
                    // no split row still appears once through the left join, but with NULL payment
                    // code, description and amount.
                    return @"SELECT F.Serie, F.Numero
                                    ,FVFP.Fk_forma_pago  as Forma_pago
                                    ,FP.Descripcion as Desc_forma_pago
                                    ,FVFP.Importe  as Total_factura
                                    " + columnaUsuario + @"
                                    FROM V_FacturasSimplCabecera  F WITH(NOLOCK) 
                                    LEFT OUTER JOIN Facturas_simpl_formas_pago FVFP WITH(NOLOCK) ON F.Serie=FVFP.Serie AND F.Numero=FVFP.Numero 
                                    LEFT OUTER JOIN Formas_de_pago FP WITH(NOLOCK) ON FVFP.Fk_forma_pago=FP.Codigo";
                // Delivery notes and the sales-only delivery-note listing below produce identical
                // query text, with real terminal and group columns.
                case ListadosEnum.AlbaranesVenta:
                    tablaPrincipal = "AlbaranesVenta";
                    columnaUsuario = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return @"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura  " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.VentasSoloAlbaranes:
                    tablaPrincipal = "AlbaranesVenta";
                    columnaUsuario = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return @"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.PedidosVenta:
                    tablaPrincipal = "PedidosVenta";
                    return @"SELECT  Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.ContratosVenta:
                    tablaPrincipal = "ContratosVenta";
                    return @"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.PresupuestosVenta:
                    tablaPrincipal = "PresupuestosVenta";
                    return @"SELECT Serie, Numero, Forma_pago, Desc_forma_pago,Total_factura " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.AlbaranesCompra:
                    tablaPrincipal = "AlbaranesCompra";
                    return @"SELECT Serie,Numero, Forma_pago, Desc_forma_pago,Total_factura  " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + " FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                // Any other listing type yields an empty string rather than an exception.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns one header row per document with a common column set: centre, series, number,
        /// date, client code, two representatives, payment, client and representative names, total,
        /// base and identification, followed by type-specific trailing columns. Importe_bruto is
        /// always NULL. Purchase invoices, contracts and purchase delivery notes expose
        /// Codigo_persona under the Codigo_cliente alias, so consumers can read one column name for
        /// every type.
        /// </summary>
        public static string GetSQLConsultaDiario(ListadosEnum tipo)
        {
            string columnaTPV = ",NULL AS Terminal";
            string columnaGrupoTPV = ",NULL AS Fk_grupo_tpv,NULL AS Desc_grupo_tpv";
            string columnaUsuario = "";
            string tablaPrincipal = "";
            switch (tipo)
            {
                case ListadosEnum.FacturacionVentas:

                    tablaPrincipal = "FacturasVenta F";
                    columnaUsuario = ",Estado";
                    // Sales invoices add Estado after the NULL terminal and group placeholders.
                    return @"SELECT Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.FacturacionCompras:
                    // Purchase invoices add Fecha_recepcion as the last column.
                    columnaUsuario = ", Fecha_recepcion";
                    tablaPrincipal = "FacturasCompra";
                    return @"SELECT Fk_centro,Desc_centro,  Serie, Numero, Fecha_hora, Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.FacturacionSimplificadas:
                    tablaPrincipal = "V_FacturasSimplCabecera F";
                    columnaUsuario = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    // Simplified invoices list the single Formas_pago value as both payment code
                    // and description, and fall back to NombreCompleto when Fiscal_razon_social is
                    // NULL. They emit real terminal and group columns in place of the NULL
                    // placeholders.
                    return @"SELECT Fk_centro,Desc_centro,  Serie, Numero, Fecha_hora, Fk_cliente as Codigo_cliente, Fk_representante1 as Representante1, Fk_representante2 as Representante2
                                        , Formas_pago as Forma_pago, Formas_pago as Desc_forma_pago, NULL AS Importe_bruto, 
                        ISNULL(Fiscal_razon_social, NombreCompleto) AS Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Fiscal_identificacion as Identificacion_persona " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.AlbaranesVenta:
                    tablaPrincipal = "AlbaranesVenta";
                    columnaUsuario = ",Terminal,Fk_grupo_tpv,Desc_grupo_tpv ";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.VentasSoloAlbaranes:
                    tablaPrincipal = "AlbaranesVenta";
                    // Unlike AlbaranesVenta, this case keeps the NULL group placeholders, reads
                    // only Terminal for real, and appends the shipping address fields and
                    // Codigo_chep, so its column list differs from the plain delivery-note
                    // listing.
                    columnaUsuario = ",Terminal, Envio_dir_descripcion, Envio_direccion, Envio_via_publica, Envio_codigo_postal, Envio_municipio, Envio_provincia, Envio_pais, Envio_vat, Envio_cae, Envio_warehouse, Envio_rc,Codigo_chep";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.PedidosVenta:
                    tablaPrincipal = "PedidosVenta";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.ContratosVenta:
                    tablaPrincipal = "ContratosVenta";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora, Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.PresupuestosVenta:
                    tablaPrincipal = "PresupuestosVenta";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora,Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base ,Identificacion_cliente as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                case ListadosEnum.AlbaranesCompra:
                    tablaPrincipal = "AlbaranesCompra";
                    return @"SELECT  Fk_centro,Desc_centro, Serie, Numero, Fecha_hora,Codigo_persona as Codigo_cliente, Representante1, Representante2, Forma_pago, Desc_forma_pago, NULL AS Importe_bruto, 
                        Nombre_cliente, Nombre_representante1, Nombre_representante2, Total_factura, Importe_base AS Importe_base,Identificacion_cliente as Identificacion_persona " + columnaTPV + " " + columnaGrupoTPV + " " + columnaUsuario + @"
                        FROM " + tablaPrincipal + " WITH(NOLOCK) ";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the VAT breakdown rows (base, discounts, and VAT, surcharge and IRPF rates and
        /// amounts) for a listing type by putting the document's Ivas table or view into the {0}
        /// slot. Both delivery-note listings share AlbaranesVentaIvas. The result uses alias F and
        /// has no WHERE clause.
        /// </summary>
        public static string GetSQLConsultaLineasIvasDiario(ListadosEnum tipo)
        {
            // string.Format parses this whole template, so any literal brace added to the SQL
            // would have to be doubled.
            string strSQL = @"SELECT Serie, Numero, Codigo_iva, Importe_base, Imp_dto_pp, Imp_dto_esp, Valor_iva, Importe_iva,
                            Valor_recargo, Importe_recargo, Valor_irpf, Importe_irpf, Importe_total, Importe_neto,Importe_base_irpf
                            FROM {0} F";

            switch (tipo)
            {
                case ListadosEnum.FacturacionVentas:
                    return string.Format(strSQL, "FacturasVentaIvas");
                case ListadosEnum.FacturacionCompras:
                    return string.Format(strSQL, "FacturasCompraIvas");
                case ListadosEnum.AlbaranesVenta:
                    return string.Format(strSQL, "AlbaranesVentaIvas");
                case ListadosEnum.VentasSoloAlbaranes:
                    return string.Format(strSQL, "AlbaranesVentaIvas");
                case ListadosEnum.PedidosVenta:
                    return string.Format(strSQL, "PedidosVentaIvas");
                case ListadosEnum.ContratosVenta:
                    return string.Format(strSQL, "ContratosVentaIvas");
                case ListadosEnum.AlbaranesCompra:
                    return string.Format(strSQL, "AlbaranesCompraIvas");
                case ListadosEnum.PresupuestosVenta:
                    return string.Format(strSQL, "PresupuestosVentaIvas");
                case ListadosEnum.FacturacionSimplificadas:
                    return string.Format(strSQL, "Facturas_simpl_ivas");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns line rows for a listing type. Invoices, quotes, orders and contracts read their
        /// line table alone and report Cantidad as Cantidad_asociada, with zero cancelled and
        /// pending quantities. Delivery notes join their lines to a state view on Id, so those
        /// three quantities come from the view.
        /// </summary>
        public static string GetSQLConsultaLineasDiario(ListadosEnum tipo)
        {
            // Only purchase delivery-note lines have real second-article columns; every other type
            // gets NULL-cast placeholders so the column set stays aligned.
            string columnasArticulo2 = "CAST(NULL as nvarchar) as Fk_articulo2,CAST(NULL as nvarchar) as Desc_articulo2,";
            if (tipo == ListadosEnum.AlbaranesCompra)
            {
                columnasArticulo2 = "a.Fk_articulo2,a.Desc_articulo2,";
            }

            // Template for the delivery-note cases: {0} is the line table (alias a) and {1} is the
            // state view (alias d). The inner join drops lines that have no row in the view. This
            // text has no Cuenta_contable column, unlike the invoice, quote, order and contract
            // cases.
            string strSQLLineasId = @"Select a.Id, a.Serie, a.Numero, a.Linea, a.Fk_articulo,"
                + columnasArticulo2 + @"
                a.Articulo_descripcion, a.Cantidad, a.Importe_bruto,Importe_dto1,Importe_dto2
                ,a.Tipo_calculo_comisiones,a.Valor_comision1,a.Importe_comision1,a.Valor_comision2,a.Importe_comision2
                ,a.Precio_neto, a.Bultos, a.Valor_iva, d.Cantidad_asociada,
                d.Cantidad_anulada, d.Cantidad_pendiente
                from {0} a  WITH(NOLOCK) inner join {1} d  WITH(NOLOCK) on a.Id = d.Id";

            switch (tipo)
            {
                case ListadosEnum.FacturacionVentas:
                    // Sales invoice lines hold the article code in Articulo, renamed here to
                    // Fk_articulo to match the other types.
                    return string.Format(@"Select Id, Serie, Numero, Linea, Articulo as Fk_articulo,"
                                + columnasArticulo2 + @"
                                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                                from {0} F  WITH(NOLOCK) ", "FacturasVentaLineas");
                case ListadosEnum.FacturacionCompras:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo,"
                                + columnasArticulo2 + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "FacturasCompraLineas");
                case ListadosEnum.PresupuestosVenta:
                    // Quotes, orders and contracts select an empty string as Cuenta_contable, so
                    // the column exists with no account value.
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo,"
                                + columnasArticulo2 + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "PresupuestosVentaLineas");
                case ListadosEnum.PedidosVenta:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo,"
                                + columnasArticulo2 + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "PedidosVentaLineas");
                case ListadosEnum.ContratosVenta:
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo,"
                                + columnasArticulo2 + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                                ,Tipo_calculo_comisiones,Valor_comision1,Importe_comision1,Valor_comision2,Importe_comision2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,'' as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0}  WITH(NOLOCK) ", "ContratosVentaLineas");
                case ListadosEnum.FacturacionSimplificadas:
                    // Simplified-invoice lines omit the commission columns, so their result has
                    // fewer columns than the other invoice cases.
                    return string.Format(@"Select Id, Serie, Numero, Linea, Fk_articulo,"
                                + columnasArticulo2 + @"
                Articulo_descripcion, Cantidad, Importe_bruto,Importe_dto1,Importe_dto2
                ,Precio_neto, Bultos, Valor_iva, Cantidad as Cantidad_asociada,Fk_cuenta_contable as Cuenta_contable,
                0 as Cantidad_anulada, 0 as Cantidad_pendiente
                from {0} F  WITH(NOLOCK) ", "V_FacturasSimplLineas");
                case ListadosEnum.AlbaranesVenta:
                    return string.Format(strSQLLineasId, "AlbaranesVentaLineas", "V_DocLinEstadosAlbVenta");
                case ListadosEnum.VentasSoloAlbaranes:
                    return string.Format(strSQLLineasId, "AlbaranesVentaLineas", "V_DocLinEstadosAlbVenta");
                case ListadosEnum.AlbaranesCompra:
                    return string.Format(strSQLLineasId, "AlbaranesCompraLineas", "V_DocLinEstadosAlbCompra");
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Sends two statements in one batch, invoice headers and their line splits, appending the
        /// same sqlWhere after alias F to both. The condition must therefore name only columns
        /// present in both FacturasVenta and FacturasVentaLineasRepartos.
        /// </summary>
        private DataSet GetDataSetConsultaDiarioAnalitico(string sqlWhere)
        {
            var sb = new StringBuilder();

            sb.Append("SELECT * FROM FacturasVenta AS F " + sqlWhere);
            sb.Append(";SELECT * FROM FacturasVentaLineasRepartos AS F " + sqlWhere);

            DataSet ds = dataManager.TornaDataSetConsulta(sb.ToString());
            // Tables are renamed only when the header query returned rows. With no matching
            // headers, both tables keep whatever names TornaDataSetConsulta gave them, so callers
            // reading tables by name must handle that case first.
            if (ds.Tables[0].Rows.Count != 0)
            {
                ds.Tables[0].TableName = "FacturasVenta";
                ds.Tables[1].TableName = "FacturasVentaLineasRepartos";
            }

            return ds;
        }

        /// <summary>
        /// Compares sales per client and article between two date ranges taken from condicion. Each
        /// range is queried and grouped separately; the period-1 list forms the result, and
        /// period-2 figures are merged into it by client and article code. Pairs sold only in
        /// period 2 are added with zeroed period-1 fields, while pairs sold only in period 1 get no
        /// period-2 values from this method. The end dates are written back into condicion, so the
        /// caller's object is changed.
        /// </summary>
        public List<VentasClienteArticulo> Facturas_venta_GetVentasClienteArticulo(BelteFen.FacturacionCondicion condicion)
        {
            // An unset end of period 1 (DateTime.MinValue) becomes DateTime.MaxValue, so the first
            // range has no upper bound.
            if (condicion.FechaFin == DateTime.MinValue)
            {
                condicion.FechaFin = DateTime.MaxValue;

            }
            // When the end of period 2 is unset, the end of period 2 is widened to
            // DateTime.MaxValue.
            if (condicion.FechaFinPeriodo2 == DateTime.MinValue)
            {
                condicion.FechaFinPeriodo2 = DateTime.MaxValue;
            }
            // Both periods go through the same filters in condicion; only the date range differs.
            var ventasPeriodo1 = getListVentasClienteArticuloPeriodo(db, condicion, condicion.FechaInicio.ToDateTime(),
                condicion.FechaFin.ToDateTime());


            var ventasPeriodo2 = getListVentasClienteArticuloPeriodo(db, condicion, condicion.FechaInicioPeriodo2.ToDateTime(),
                condicion.FechaFinPeriodo2.ToDateTime());


            // Unit price is total over units when units are positive, otherwise 0. For example,
            // 150 over 3 units gives 50, while 0 or negative units give 0 instead of dividing by
            // zero.
            var result = ventasPeriodo1.Select(x => new VentasClienteArticulo
            {
                CodigoArticulo = x.CodigoArticulo,
                CodigoPersona = x.CodigoPersona,
                NombreCompleto = x.NombreCompleto,
                Periodo1_importe = x.Importe_total,
                Periodo1_unidades = x.Unidades,
                Periodo1_precio = x.Unidades > 0 ? x.Importe_total / x.Unidades : 0,

                DescripcionArticulo = x.DescripcionArticulo,
            }).ToList();

            foreach (var venta in ventasPeriodo2)
            {
                // Matching uses only the client and article codes. Because grouping also keys on
                // NombreCompleto, one pair can appear more than once, and then only the first
                // entry receives the period-2 figures.
                var element = result.FirstOrDefault(x => x.CodigoPersona == venta.CodigoPersona && x.CodigoArticulo == venta.CodigoArticulo);

                if (element == null)
                {
                    element = new VentasClienteArticulo
                    {
                        CodigoArticulo = venta.CodigoArticulo,
                        CodigoPersona = venta.CodigoPersona,
                        NombreCompleto = venta.NombreCompleto,
                        Periodo2_importe = venta.Importe_total,
                        Periodo2_unidades = venta.Unidades,
                        Periodo2_precio = venta.Unidades > 0 ? venta.Importe_total / venta.Unidades : 0,
                        Periodo1_precio = 0,
                        Periodo1_importe = 0,
                        Periodo1_unidades = 0,

                        DescripcionArticulo = venta.DescripcionArticulo,

                    };

                    result.Add(element);
                }
                else
                {
                    // Period-2 values are assigned, not added to anything already there.
                    element.Periodo2_importe = venta.Importe_total;
                    element.Periodo2_unidades = venta.Unidades;
                    element.Periodo2_precio = venta.Unidades > 0 ? venta.Importe_total / venta.Unidades : 0;
                }
            }

            return result;
        }

        /// <summary>
        /// Queries V_FacturasVentaClientesArticulos for rows dated within fechaInicio to fechaFin,
        /// both ends inclusive, and applies each optional filter in condicion. It then projects and
        /// groups the rows in memory.
        /// </summary>
        private List<VentasClienteArticuloPeriodo> getListVentasClienteArticuloPeriodo(Entities db, BelteFen.FacturacionCondicion condicion,
            DateTime fechaInicio, DateTime fechaFin)
        {
            // Each filter is active only when its list is non-null and non-empty; a null or empty
            // list means no restriction on that field.
            var hasClientes = condicion.ListClientes != null && condicion.ListClientes.Any();
            var hasFormasPago = condicion.ListFormasPago != null && condicion.ListFormasPago.Any();
            var hasSeries = condicion.ListSeries != null && condicion.ListSeries.Any();
            var hasRepresentantes = condicion.ListRepresentantes != null && condicion.ListRepresentantes.Any();
            var hasArticulos = condicion.ListArticulos != null && condicion.ListArticulos.Any();


            var listclientes = condicion.ListClientes;
            var listFormasPago = condicion.ListFormasPago;
            var representantes = condicion.ListRepresentantes;
            var articulos = condicion.ListArticulos;

            // Rows without a date are excluded. With a client, article or payment filter active,
            // rows lacking that value are excluded too, and a representative filter matches either
            // Representante1 or Representante2. NumeroDesde or NumeroHasta equal to long.MinValue
            // or long.MaxValue means no bound: NumeroDesde = 100 with NumeroHasta = long.MaxValue
            // keeps numbers 100 and up. The first ToList runs the query, so the projection after
            // it runs in memory. That projection turns rows with a null client code into null
            // entries, which the grouping then discards.
            var listSQLData = db.V_FacturasVentaClientesArticulos
                .Where(x => x.Fecha_hora.HasValue
                && x.Fecha_hora >= fechaInicio
                && x.Fecha_hora <= fechaFin

                && (!hasClientes || (!string.IsNullOrEmpty(x.Codigo_cliente) && listclientes.Contains(x.Codigo_cliente)))
                && (!hasArticulos || (!string.IsNullOrEmpty(x.Articulo) && articulos.Contains(x.Articulo)))

                && (!hasFormasPago || (x.Forma_pago.HasValue && listFormasPago.Contains(x.Forma_pago.Value)))
                && (!hasSeries || condicion.ListSeries.Contains(x.Serie))
                && (!hasRepresentantes || (representantes.Contains(x.Representante1) || representantes.Contains(x.Representante2)))
                &&
                (condicion.NumeroDesde == long.MaxValue ||
                    condicion.NumeroDesde == long.MinValue || x.Numero >= condicion.NumeroDesde)
                    &&
                (condicion.NumeroHasta == long.MaxValue ||
                    condicion.NumeroHasta == long.MinValue || x.Numero <= condicion.NumeroHasta)
                ).ToList().Select(x => x.Codigo_cliente != null ? new VentasClienteArticuloPeriodo
                {
                    CodigoPersona = x.Codigo_cliente,
                    NombreCompleto = x.Cliente_nombre,
                    CodigoArticulo = x.Articulo,

                    DescripcionArticulo = x.Articulo_descripcion,

                    Cantidad = x.Cantidad,
                    Bultos = x.Bultos,
                    Importe = x.Importe_base

                } : null)
                .ToList();

            return getListClienteArticuloAgrupado(listSQLData);
        }
        /// <summary>
        /// Drops null entries and groups by client code, article code and client name, summing
        /// Bultos, Cantidad and Importe with nulls counted as zero. The article description is
        /// taken from the first row of each group. Example: two rows for the same client and
        /// article with Cantidad 2 and null give Cantidad 2.
        /// </summary>
        private List<VentasClienteArticuloPeriodo> getListClienteArticuloAgrupado(List<VentasClienteArticuloPeriodo> list)
        {   
            return list.Where(x => x != null).GroupBy(x => new { x.CodigoPersona, x.CodigoArticulo,  x.NombreCompleto }).Select(x => new VentasClienteArticuloPeriodo {
                CodigoPersona = x.Key.CodigoPersona,
                CodigoArticulo = x.Key.CodigoArticulo,
                NombreCompleto = x.Key.NombreCompleto,
                Bultos = x.Sum(y => y.Bultos.GetValueOrDefault()),
                Cantidad = x.Sum(y => y.Cantidad.GetValueOrDefault()),
                Importe = x.Sum(y => y.Importe.GetValueOrDefault()),
                DescripcionArticulo = x.Any() ? x.First().DescripcionArticulo : string.Empty
            }).ToList();
        }

        /// <summary>
        /// Returns true only when an invoice with this series and number exists and has a last
        /// print date. A missing invoice and any exception during the lookup both return false, so
        /// a database failure reads the same as an invoice that was never printed.
        /// </summary>
        public bool Fecha_impresion_existe(string Serie, long Numero)
        {
            try
            {
                var element = db.Facturas_venta.FirstOrDefault(x => x.Serie == Serie && x.Numero == Numero);
                return (element != null && element.Ultima_fecha_impresion != null) ? true : false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
