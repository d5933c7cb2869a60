/*
 * Imports purchase-invoice series and purchase invoices from a source database into the
 * application's purchase-invoice documents. The source is read through BD after the connection
 * string is set, and results are written through OAS.Uow or Servicio. The import runs in two
 * passes: series are inserted or updated first, then each invoice header is rebuilt together with
 * its lines, lots, linked delivery-note lines and totals, and saved. Progress goes to the
 * BackgroundWorker as a percentage of processed rows, and every failure is appended to ErrorList
 * instead of being thrown. ImportDataVentas chains the sales delivery-note and sales-invoice
 * imports in that order.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Controls;
using BelteFen;
using CalreNix;
using Globales;
using Mapster;

namespace Aplicacion.Model
{
    internal partial class ProduccionImporter
    {
        /// <summary>
        /// Reads series and invoices from the given source database and reports progress through
        /// worker; ErrorList holds the outcome when it returns.
        /// </summary>
        public void ImportDataFacCompras(string servidor,  string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Scale factor that turns the processed fraction into a 0–100 percentage for
            // ReportProgress.
            int chk = 100;
            // Errors from an earlier run are discarded, so after this call ErrorList describes
            // only this import.
            ErrorList.Clear();

            ObjGlobal result = new ObjGlobal();
            // Every BD.TornaDataSetConsulta call below reads from the database configured here, so
            // this must run before any query.
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);

            // The centre's usual warehouse is the fallback for a lot's warehouse when a source
            // line has none.
            var centro = OAS.colCentros.FirstOrDefault(x => x.Codigo == Centro);

            try
            {
                /*IMPORTACION DE SERIES FACTURAS DE COMPRAS*/
                String query = "select serie,MAX(descripcio) as descripcio,MAX(ult_numero) as ult_numero FROM Series_factures_compra WHERE Serie<>''";
                // When a source series filter is set, only that series is imported; single quotes
                // are doubled so the value stays inside its SQL literal.
                if (SerieOrigen.HasValue()) query += " AND Serie='" + SerieOrigen.Replace("'", "''") + "'";
                // Grouping by series collapses duplicate source rows into one, taking the MAX
                // description and MAX last number among them; empty series are excluded by the
                // WHERE clause.
                query += " GROUP BY Serie";
                DataSet dsSeries = BD.TornaDataSetConsulta(query, true);
                // Kept as nullable decimal so numReg / totalRegs is a decimal division rather than
                // an integer one.
                Decimal? totalRegs = ((Decimal?)dsSeries.Tables[0].Rows.Count);
                Decimal? numReg = 0;
                importados = 0;

                if (dsSeries.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Series facturas de compra");
                    foreach (DataRow it in dsSeries.Tables[0].Rows)
                    {
                        string serieId = it["serie"].ToString();

                        var serieFactura = OAS.colSeriesFacturasCompra.FirstOrDefault(s => s.Serie == serieId);
                        // A series that is not yet in the local collection is created; an existing
                        // one is updated in place.
                        bool insert = serieFactura == null;

                        if (serieFactura == null)
                        {
                            serieFactura = new BelteFen.Series_facturas_compraDto();
                            serieFactura.Serie = serieId;
                        }
                        serieFactura.Descripcion = it["descripcio"].ToString();
                        serieFactura.Ultimo_numero = it["ult_numero"].ToLong();

                        // Create signals success by returning a non-null object, Update by
                        // returning true; both are reduced to one flag.
                        var saved = insert ? OAS.Uow.SeriesFacturasCompra.Create(serieFactura) != null : OAS.Uow.SeriesFacturasCompra.Update(serieFactura);
                        if (!saved)
                        {
                            // A failed series save is recorded and the loop moves on to the next
                            // series.
                            ErrorList.Add("Error al guardar la serie de facturas de compra '" + serieId + "'");
                        }
                        numReg++;
                        // For example, the 3rd of 4 rows gives (3 / 4) * 100 = 75; the value is
                        // null only if either operand is null.
                        var resultado = (numReg / totalRegs) * chk;
                        if (resultado != null) worker.ReportProgress((int)resultado, "*" + importados + " (" + totalRegs + ")");
                    }
                    // This closing report is sent only when at least one series row was read.
                    worker.ReportProgress(100, "Completado (" + numReg + ")");
                }

                /*IMPORTACION DE FACTURAS DE COMPRAS*/
                String SQLFacturaVenta = "select fact_compra.* from fact_compra INNER JOIN (select DISTINCT fact_compra.terminal,fact_compra.numero_factura from fact_compra ";
                SQLFacturaVenta += "inner join fact_compra_lin ON fact_compra.terminal=fact_compra_lin.terminal AND fact_compra.numero_factura=fact_compra_lin.numero_factura where 1=1";
                // The section filter applies to the lines, so an invoice is included when any of
                // its lines belongs to that section.
                if (SeccionOrigen.HasValue()) SQLFacturaVenta += " AND fact_compra_lin.seccio='" + SeccionOrigen.Replace("'", "''") + "'";
                if (SerieOrigen.HasValue()) SQLFacturaVenta += " AND fact_compra.Serie_factura='" + SerieOrigen.Replace("'", "''") + "'";
                SQLFacturaVenta += ") A ON fact_compra.terminal=A.terminal AND fact_compra.numero_factura=a.numero_factura";
                // The date bounds are appended to the join condition; with an inner join this
                // filters headers by invoice date in the same way a WHERE clause would.
                SQLFacturaVenta += Funciones.IsDate(Desde) ? " AND fact_compra.Data_factura>='" + Desde.Value.ToShortDateString() + "'" : string.Empty;
                SQLFacturaVenta += Funciones.IsDate(Hasta) ? " AND fact_compra.Data_factura<='" + Hasta.Value.ToShortDateString() + "'" : string.Empty;
                // Invoices are processed oldest first.
                SQLFacturaVenta += " ORDER  BY fact_compra.Data_factura ASC";

                DataSet dsFacturas = BD.TornaDataSetConsulta(SQLFacturaVenta, true);
                // Counters are reset so the invoice pass reports its own progress independently of
                // the series pass.
                importados = 0;
            totalRegs = ((Decimal?)dsFacturas.Tables[0].Rows.Count);
                numReg = 0;

                if (dsFacturas.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando facturas de compra");
                    foreach (DataRow item in dsFacturas.Tables[0].Rows)
                    {
                        // Invoices whose source series is empty are filed under the configured
                        // default purchase-invoice series.
                        string serieFactura = SerieFacCompra;
                        if (item["serie_factura"].ToString() != "")
                        {
                            serieFactura = item["serie_factura"].ToString();
                        }

                        // Checks whether an invoice with this series and number already exists
                        // locally.
                        bool ex = Servicio.ProxiExisteByIdGlobal(TipoObjeto.Compr_facturas, new ObjGlobal(new Fac_compra() { Serie = serieFactura, Numero = item["numero_factura"].ToLong() }));

                        // Existing invoices are rebuilt only when overwriting is enabled; skipped
                        // invoices still count towards progress below.
                        if(SobreEscribir || !ex)
                        {
                            // Loads the existing invoice with its lines so they can be matched and
                            // updated rather than duplicated; the service connection is closed
                            // immediately after the call.
                            var entity = Servicio.Proxi.Fac_compra_GetByIdIncludeLineas(serieFactura, item["numero_factura"].ToLong());
                            Servicio.Close();
                            if (entity == null)
                            {
                                // No local invoice was found, so a new one is created with a new
                                // Guid.
                                entity = new Fac_compra();
                                entity.Serie = serieFactura;
                                entity.Numero = item["numero_factura"].ToLong();
                                entity.Id = Guid.NewGuid();
                            }

                            entity.Fecha_recepcion = item["data_recepcio"].ToDateTimeNullable();

                            entity.Serie_fac_proveedor = item["ref_serie_fact_prov"].ToString();
                            // The same source reference column feeds both the numeric supplier
                            // invoice number and the text Su_referencia below.
                            entity.Numero_fac_proveedor = item["referencia_fact_proveidor"].ToLongNullable();

                            entity.Fk_centro = Centro;

                            entity.Codigo_persona = item["codi_proveidor"].ToString();

                            entity.Fecha_hora_real = item["data_operacio"].ToDateTimeNullable();
                            // Fecha_hora uses a non-nullable conversion, unlike the reception and
                            // operation dates, and is also copied into Fecha_integracion.
                            entity.Fecha_hora = item["data_factura"].ToDateTime();

                            // The source payment code is translated to the local code through
                            // formes_de_pago; when no mapping row exists, Forma_pago keeps
                            // whatever value the entity already had.
                            var FormasDePagoSQL = BD.TornaDataSetConsulta("SELECT codi_net FROM formes_de_pago WHERE codi='" + Convert.ToString(item["forma_pago"]).Replace("'", "''") + "'", true);
                            if (FormasDePagoSQL.Tables[0].Rows.Count > 0)
                                entity.Forma_pago = FormasDePagoSQL.Tables[0].Rows[0]["codi_net"].ToInt();

                            entity.Dia_pago1 = item["Pago1"].ToByte();
                            entity.Dia_pago2 = item["Pago2"].ToByte();
                            entity.Dia_pago3 = item["Pago3"].ToByte();

                            entity.Dto_esp = item["dte_esp"].ToDecimal();
                            entity.Dto_pp = item["dte_pp"].ToDecimal();

                            entity.Su_referencia = item["referencia_fact_proveidor"].ToString();
                            entity.Notas_factura = item["observacions"].ToString();
                            entity.Fecha_integracion = entity.Fecha_hora;
                            entity.Notas_internas = "Serie CDSolrelor " + item["serie_factura"] + "/Ejercicio " + item["exercici"];

                            // The currency is resolved in order: the mapped source currency, then
                            // the general-parameters currency, then currency code 1, and finally a
                            // newly created code-1 currency record.
                            var DivisasSQL = BD.TornaDataSetConsulta("SELECT codi_net FROM divises WHERE codi_divisa='" + item["Divisa"].ToString().Replace("'", "''") + "'", true);
                            if (DivisasSQL.Tables[0].Rows.Count > 0)
                            {
                                entity.Divisa = DivisasSQL.Tables[0].Rows[0]["codi_net"].ToShort();
                                entity.Divisa1 = OAS.GetDivisaEntity(entity.Divisa);
                            }
                            // Divisa1 being null means the mapped currency was missing or unknown
                            // locally, which triggers the fallback chain.
                            if (entity.Divisa1 == null)
                            {
                                if (OAS.ParametrosGenerales.Divisa != null)
                                {
                                    entity.Divisa = OAS.ParametrosGenerales.Divisa;
                                    entity.Divisa1 = OAS.GetDivisaEntity(entity.Divisa);
                                }
                                else
                                {
                                    var DivisaEntity = OAS.GetDivisaEntity(1);
                                    if (DivisaEntity != null)
                                    {
                                        entity.Divisa = DivisaEntity.Codigo;
                                        entity.Divisa1 = DivisaEntity;
                                    }
                                    else
                                    {
                                        // Last resort: a currency with code 1 and 6 price
                                        // decimals, 2 amount decimals and 2 document-total
                                        // decimals is created so the invoice always has a currency
                                        // entity when creation succeeds.
                                        DivisasDto dEuros = new DivisasDto();
                                        dEuros.Codigo = 1;
                                        dEuros.Descripcion = "EURO";
                                        dEuros.Decimales_precio = 6;
                                        dEuros.Decimales_importes = 2;
                                        dEuros.Decimales_total_doc = 2;
                                        var res = OAS.Uow.Divisas.Create(dEuros);
                                        if (res != null)
                                        {
                                            entity.Divisa = res.Codigo;
                                            // The created DTO is mapped to the entity type and
                                            // marked unchanged, so it is attached as an existing
                                            // record rather than inserted again.
                                            entity.Divisa1 = res.Adapt<Divisa>(MapsterConfigClass.MC_News).MarkAsUnchanged();
                                        }
                                    }
                                }
                            }

                            /*Importando lineas*/
                            DataSet dsFactLinSQL = BD.TornaDataSetConsulta("select * from Fact_compra_lin WHERE terminal=" + item["terminal"].ToShort() + " AND numero_factura=" + item["numero_factura"].ToInt(), true);
                            // Lines, lots and totals are touched only when the source invoice has
                            // lines; otherwise the header is saved with its current lines.
                            if (dsFactLinSQL.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow itLinea in dsFactLinSQL.Tables[0].Rows)
                                {
                                    // Existing lines are matched on the invoice's series, invoice
                                    // number and line number; any line not matched this way is appended
                                    // as a new line with the invoice's own series and number.
                                    var lin = entity.Fac_compra_lineas.FirstOrDefault(x => x.Serie == entity.Serie && x.Numero == entity.Numero && x.Linea == itLinea["numero_linia"].ToShort());
                                    if (lin == null)
                                    {
                                        // A new line receives a new Guid and the header's series
                                        // and number, so the match above finds it on the next
                                        // import.
                                        lin = new Fac_compra_lineas();
                                        lin.Id = Guid.NewGuid();
                                        lin.Serie = entity.Serie;
                                        lin.Numero = entity.Numero;
                                        entity.Fac_compra_lineas.Add(lin);
                                    }

                                    lin.Linea = itLinea["numero_linia"].ToShort();
                                    // Section and article code are concatenated to form the local
                                    // article key, for example "A" + "100" gives "A100"; the
                                    // description is null when no article has that key.
                                    lin.Fk_articulo = itLinea["seccio"] + itLinea["codi_article"].ToString();
                                    lin.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo)?.Descripcion;
                                    lin.Cantidad = itLinea["quantitat"].ToDecimal();
                                    lin.Precio_bruto = itLinea["eur_preu_brut"].ToDecimal();
                                    lin.Importe_bruto = itLinea["eur_import"].ToDecimal();
                                    // Discount 1 calculation type and discount 2 application mode
                                    // are set to fixed values for every imported line.
                                    lin.Tipo_calculo_dto1 = 1;
                                    lin.Aplicacion_dto2 = 0;
                                    lin.Valor_dto1 = itLinea["dte"].ToDecimal();
                                    lin.Valor_dto2 = itLinea["dte2"].ToDecimal();
                                    // The VAT code is looked up by an auxiliary code made of the
                                    // invoice's VAT group and the article's VAT group joined by a
                                    // hyphen; when nothing matches, Codigo_iva is null.
                                    var cIva = OAS.Uow.Ivas.GetByAuxCodigo(item["g_iva_compra"] + "-" + itLinea["g_iva_c_art"]);
                                    lin.Codigo_iva = cIva != null ? cIva.Codigo.ToShort() : (short?)null;
                                    lin.Valor_iva = itLinea["iva"].ToDecimal();
                                    lin.Precio_neto = itLinea["eur_preu_net"].ToDecimal();
                                    lin.Importe_base = itLinea["eur_base_iva"].ToDecimal();
                                    lin.Imp_dto_esp = itLinea["eur_total_dte_esp"].ToDecimal();
                                    lin.Imp_dto_pp = itLinea["eur_total_dte_pp"].ToDecimal();
                                    // Computed from the line's current Importe_dto1 and
                                    // Importe_dto2, which this loop does not assign; for example a
                                    // gross amount of 100 with discounts of 10 and 5 gives 85.
                                    lin.Importe_neto = lin.Importe_bruto - lin.Importe_dto1.ToDecimal() - lin.Importe_dto2.ToDecimal();
                                    lin.Importe_iva = itLinea["eur_total_iva"].ToDecimal();
                                    lin.Importe_irpf = itLinea["eur_import_retencio"].ToDecimal();
                                    lin.Valor_irpf = itLinea["percent_retencio"].ToDecimal();
                                    // Withholding is marked as applied to the base (1) only when
                                    // the source retention base equals the line's taxable base
                                    // exactly.
                                    if (itLinea["eur_base_retencio"].ToDecimal() == lin.Importe_base) lin.Aplicacion_irpf = 1; else lin.Aplicacion_irpf = 0;
                                    lin.Valor_recargo = itLinea["re"].ToDecimal();
                                    lin.Importe_recargo = itLinea["eur_total_re"].ToDecimal();
                                    lin.Bultos = itLinea["bultos"].ToInt();
                                    lin.Importe_total_linea = itLinea["eur_total_final"].ToDecimal();

                                    // A link to a purchase delivery-note line is attempted only
                                    // when both the note number and its line number are positive.
                                    if (itLinea["numero_albara"].ToInt() > 0 && itLinea["numero_linia_albara"].ToShort() > 0)
                                    {
                                        long numDoc = itLinea["numero_albara"].ToLong();
                                        DataSet AlbaranesSQL = BD.TornaDataSetConsulta("SELECT serie_albara FROM alb_compra WHERE numero_albara=" + itLinea["numero_albara"].ToLong() + " AND Terminal=" + itLinea["terminal_albara"].ToShort(), true);
                                        // The note's own series is used when the source note
                                        // exists and has one; otherwise the configured default
                                        // delivery-note series applies.
                                        var SerieAlbaran = SerieAlbCompra;
                                        if (AlbaranesSQL.Tables[0].Rows.Count > 0 && AlbaranesSQL.Tables[0].Rows[0]["serie_albara"].ToString() != "")
                                            SerieAlbaran = AlbaranesSQL.Tables[0].Rows[0]["serie_albara"].ToString();

                                        //El Integra no borra las líneas de factura (si borramos el albarán, el terminal de cabecera de albarán se setea a 0 para que quede huérfano
                                        //, por lo que se recuerda usar siempre el > 1 y buscar primero el termial como 1).
                                        if (itLinea["terminal_albara"].ToShort() > 1)
                                        {
                                            query = "SELECT numero_albara FROM alb_compra WHERE numero_albara=" + itLinea["numero_albara"].ToLong() + " and terminal=1";
                                            var dsTest = BD.TornaDataSetConsulta(query, true);
                                            if (dsTest.Tables[0].Rows.Count > 0)
                                            {
                                                // When a terminal-1 note with the same number
                                                // exists, the terminal is added arithmetically to
                                                // the number to keep the documents distinct, for
                                                // example terminal 2 and number 500 give 502.
                                                numDoc = itLinea["terminal_albara"].ToLong() + itLinea["numero_albara"].ToLong();
                                            }
                                        }

                                        // The link fields are set only when the delivery note
                                        // exists locally and the referenced line is found;
                                        // otherwise they keep their previous values.
                                        if (OAS.Uow.Docs.ExistDoc("AC", SerieAlbaran, numDoc))
                                        {
                                            var linAlbaran = Servicio.Proxi.Alb_compra_linea_GetBySerieNumeroLinea(SerieAlbaran, numDoc, itLinea["numero_linia_albara"].ToShort());
                                            if (linAlbaran != null)
                                            {
                                                lin.Id_doc_asociado = linAlbaran.Id;
                                                lin.Serie_doc_asociado = SerieAlbaran;
                                                lin.Numero_doc_asociado = numDoc;
                                                lin.Tipo_doc_asociado = Funciones.TipoSerieASerieTipoDocumento(TipoSerie.Compra);
                                            }
                                        }
                                        // Closes the service connection opened by the
                                        // delivery-note line lookup.
                                        Servicio.Close();
                                    }

                                    // Every imported line is flagged as not affecting inventory.
                                    lin.No_inventariable = true;
                                    // Each line carries exactly one lot here: it is created on the
                                    // first import and its first lot is overwritten on later ones.
                                    if (lin.Fac_compra_lineas_lotes.Count == 0)
                                    {
                                        var itL = new Fac_compra_lineas_lotes();
                                        itL.Id = Guid.NewGuid();
                                        itL.fk_Id_linea = lin.Id;
                                        string loteSE = itLinea["tipus_lot"].ToString() + itLinea["lot"].ToString();
                                        // Lot type and lot are concatenated; when both are blank,
                                        // a fixed placeholder lot code is stored instead.
                                        itL.Lote = string.IsNullOrWhiteSpace(loteSE) ? "999999999999999" : loteSE;
                                        itL.Cantidad = lin.Cantidad.ToDecimal();
                                        // An empty source warehouse falls back to the centre's
                                        // usual warehouse.
                                        itL.Almacen = itLinea["magatzem"].ToString().HasValue() ? itLinea["magatzem"].ToString() : centro.Fk_almacen_habitual;
                                        itL.Lote_etiqueta = itLinea["lot_proveidor"].ToString();
                                        lin.Fac_compra_lineas_lotes.Add(itL);
                                    }
                                    else
                                    {
                                        var itL = lin.Fac_compra_lineas_lotes[0];
                                        string loteSE = itLinea["tipus_lot"].ToString() + itLinea["lot"].ToString();
                                        itL.Lote = string.IsNullOrWhiteSpace(loteSE) ? "999999999999999" : loteSE;
                                        itL.Cantidad = lin.Cantidad.ToDecimal();
                                        itL.Almacen = itLinea["magatzem"].ToString().HasValue() ? itLinea["magatzem"].ToString() : centro.Fk_almacen_habitual;
                                        itL.Lote_etiqueta = itLinea["lot_proveidor"].ToString();
                                    }
                                    
                                    // Recalculates the line's amounts using the header's
                                    // prompt-payment and special discounts and the resolved
                                    // currency.
                                    lin.ActualizaImportes(entity.Dto_pp, entity.Dto_esp, entity.Divisa1);
                                }
                                // Header totals are recalculated after all lines are processed:
                                // other taxes first, then VAT, then the invoice totals.
                                entity.ActualizaTotalesOtrosImpuestos();
                                entity.ActualizaTotalesIvasImpuestos();
                                entity.ActualizaTotalesFactura();
                            }

                            /*FIN Importando lineas*/
                            result = new ObjGlobal(entity);
                            // Saves the rebuilt invoice through the service, as an insert or an
                            // overwrite.
                            var result2 = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Compr_facturas, result);
                            if (result2.Estado == false)
                            {
                                String error = "";
                                error = result2.Mensaje;
                                if (result2.excepcion != null)
                                {
                                    // The inner exception message, when present, is appended after
                                    // a carriage return to the service's message.
                                    error += (result2.excepcion.InnerException != null && result2.excepcion.InnerException.Message != null) ? "\r" + result2.excepcion.InnerException.Message : string.Empty;
                                }
                                ErrorList.Add(error.ToString());
                                // The first failed save ends the whole invoice loop, so later
                                // invoices are not processed and this row is not counted in
                                // progress.
                                break;
                            }
                            else
                            {
                                // Counts only invoices that were actually saved; this is the first
                                // figure in the progress text.
                                importados++;
                            }
                        }// FIN IF Sobreescribir

                        numReg++;
                        var resultado = (numReg / totalRegs) * chk;
                        if (resultado != null) worker.ReportProgress((int)resultado, "*" + importados + " (" + totalRegs + ")");
                    }
                    // The final report adds a note when any error was recorded during the run.
                    worker.ReportProgress(100, "Completado (" + numReg + ")" + (ErrorList.Count > 0 ? " con errores" : ""));
                }
            }
            catch (Exception ex)
            {
                // Any exception aborts the rest of the import; its message and inner message are
                // recorded and no closing 100% report is sent.
                String error = "";
                error = ex.Message;
                error += (ex.InnerException != null && ex.InnerException.Message != null) ? "\r" + ex.InnerException.Message : string.Empty;
                ErrorList.Add(error.ToString());
            }

        }

        /// <summary>
        /// Runs the sales delivery-note import and then the sales-invoice import with the same
        /// connection details and progress worker.
        /// </summary>
        public void ImportDataVentas(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            ImportDataAlbVentas(servidor, usuario, contraseña, baseDatos, worker);
            ImportDataFacVentas(servidor, usuario, contraseña, baseDatos, worker);
        }
    }
}
