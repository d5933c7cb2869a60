/*
 * Imports sales invoice series, then sales invoices with their lines, lots and delivery-note
 * links, from a source database reached with the given connection details into the application's
 * model, and reports progress through the BackgroundWorker. ImportDataFacVentas first copies each
 * invoice series in use. It then reads the filtered invoice headers in date order and, for each
 * one, loads or creates the target invoice, fills header fields by looking up payment method,
 * representative, addresses and currency in source tables, builds its lines and saves it through
 * the service. The filters come from the shared properties SerieOrigen, SerieExcluir,
 * SeccionOrigen, Desde, Hasta, SobreEscribir and Centro, so these must be set before the call.
 * Problems are collected in ErrorList and the count of saved invoices in importados, and an
 * exception anywhere ends the whole run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using CalreNix;
using Globales;
using BelteFen;
using Mapster;

namespace Aplicacion.Model
{
    partial class ProduccionImporter
    {
        /// <summary>
        /// Works in two passes over the source database, series first and then invoices. Progress
        /// restarts at 0 for each pass and ends at 100 with the count of rows walked. Nothing is
        /// returned, so callers read ErrorList and importados afterwards.
        /// </summary>
        public void ImportDataFacVentas(string servidor, string usuario, string contraseña, string baseDatos, BackgroundWorker worker)
        {
            // Progress scale: the fraction of rows done is multiplied by this, so the percentage
            // passed to ReportProgress runs from 0 to 100.
            int frm = 100;
            // Date and number of the last invoice filled in, shown in every progress message, so
            // an invoice skipped because it already exists reports the previous one. The date
            // starts at DateTime.MinValue.
            DateTime? dtFecOperacion = default(DateTime);
            string seriefac = "";
            // Errors are kept per run, so earlier entries are discarded and the caller sees only
            // this import's problems.
            ErrorList.Clear();
            ObjGlobal res = new ObjGlobal();
            BD.SetCadenaConexion(servidor, usuario, contraseña, baseDatos);
            // Centre whose habitual warehouse is used as the lot warehouse for lines whose source
            // row has no magatzem value.
            CentrosDto c = OAS.colCentros.FirstOrDefault(x => x.Codigo == Centro); //almacen habitual facturacion centro
            try
            {

                // Distinct series used by invoices with CDAgroTpv=0, with their description and
                // last number. Single quotes in the filter values are doubled so the values stay
                // inside the SQL literals.
                string consultaSeries = "select DISTINCT Fact_venda.Serie_factura,Series_factura.descripcio,Series_factura.ult_numero FROM fact_venda INNER JOIN series_factura ON Fact_venda.serie_factura=Series_factura.serie WHERE Fact_venda.CDAgroTpv=0";
                if (SerieOrigen.HasValue())
                    consultaSeries += " AND Series_factura.Serie='" + SerieOrigen.Replace("'", "''") + "'";
                if (SerieExcluir.HasValue())
                    consultaSeries += " AND Series_factura.Serie<>'" + SerieExcluir.Replace("'", "''") + "'";
                DataSet dsSeries = BD.TornaDataSetConsulta(consultaSeries,true);
                // Row count is held as a nullable decimal so the progress fraction divides in
                // decimal, e.g. 3 of 12 rows gives 3/12*100 = 25.
                decimal? totalRegistros = dsSeries.Tables[0].Rows.Count.ToDecimalNullable();
                decimal? regAct = 0; this.importados = 0;
                // Inside this block totalRegistros is above zero, so the progress division never
                // divides by zero. With no series, the pass reports nothing at all.
                if (dsSeries.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando Series factura de venta");
                    foreach (DataRow itCab in dsSeries.Tables[0].Rows)
                    {
                        OAS.colSeriesFacturasVenta.Refresh();
                        string serie = itCab["serie_factura"].ToString();
                        // An existing series is updated in place and a missing one gets a new DTO
                        // with only the code set. Both paths go through the same Create call.
                        Series_facturas_ventaDto itSerie = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serie);
                        if (itSerie == null)
                        {
                            itSerie = new Series_facturas_ventaDto();
                            itSerie.Serie = serie;
                        }
                            
                            itSerie.Descripcion = itCab["descripcio"].ToString();
                            itSerie.Ultimo_numero = Extensores.ToLong(itCab["ult_numero"]);
                        // A null result from Create is recorded as an error and the loop moves on
                        // to the next series.
                        if(OAS.Uow.SeriesFacturasVenta.Create(itSerie)==null)
                        {
                            ErrorList.Add("Error al importar serie factura venta: " + serie);
                        }
                               
                        
                        regAct = regAct + 1;
                        // Share of rows done times frm, cast to int for ReportProgress, e.g. 2 of
                        // 3 series gives 66.
                        decimal? RegistrosParciales = (regAct / totalRegistros) * frm;
                        if (RegistrosParciales.HasValue)
                            worker.ReportProgress((int)RegistrosParciales.Value, "*" + importados.ToString() + " (" + totalRegistros.ToString() + ")");
                    }
                    // Completion of the series pass carries the number of rows walked, before the
                    // invoice pass restarts progress at 0.
                    worker.ReportProgress(100, "Completado (" + regAct.ToString() + ")");
                }

                // Header query: invoices are joined to the distinct terminal/series/number keys of
                // invoices that have at least one line passing the filters. An invoice therefore
                // appears once even when several of its lines match.
                string consulta = "select fact_venda.* from fact_venda INNER JOIN (select DISTINCT fact_venda.terminal,fact_venda.serie_factura,fact_venda.numero_factura from fact_venda ";
                consulta += "inner join fact_venda_lin ON fact_venda.terminal=fact_venda_lin.terminal AND fact_venda.serie_factura=fact_venda_lin.serie_factura AND fact_venda.numero_factura=fact_venda_lin.numero_factura where 1=1";
                // SeccionOrigen filters on the line's section, so an invoice is taken when any one
                // of its lines belongs to that section.
                if (SeccionOrigen.HasValue())
                    consulta += " AND fact_venda_lin.seccio='" + SeccionOrigen.Replace("'", "''") + "'";
                if (SerieOrigen.HasValue())
                    consulta += " AND fact_venda.Serie_factura='" + SerieOrigen.Replace("'", "''") + "'";
                if (SerieExcluir.HasValue())
                    consulta += " AND fact_venda.Serie_factura<>'" + SerieExcluir.Replace("'", "''") + "'";
                consulta += " AND (fact_venda.CDAgroTPV =0 OR (fact_venda.CDAgroTPV =1 AND Fact_venda_lin.terminal_albara =0))"; //Només importem les albarans de tpv si no estan treballats per Solrelor
                consulta += ") A ON fact_venda.terminal=A.terminal AND fact_venda.serie_factura=A.serie_factura AND fact_venda.numero_factura=a.numero_factura";
                // The date limits are appended after the join's ON clause, so they act as extra
                // join conditions, which for an inner join filter headers as a WHERE would. Dates
                // are written with ToShortDateString, so their text follows the current culture.
                consulta += (Funciones.IsDate(Desde) ? string.Format(" AND fact_venda.Data_factura>='{0}'", Desde.Value.ToShortDateString()) : string.Empty);
                consulta += (Funciones.IsDate(Hasta) ? string.Format(" AND fact_venda.Data_factura<='{0}'", Hasta.Value.ToShortDateString()) : string.Empty);
                // Ascending date order makes the date in the progress message move forward through
                // the run.
                consulta += " ORDER  BY fact_venda.Data_factura ASC";
                DataSet dsCabecera = BD.TornaDataSetConsulta(consulta,true);
                totalRegistros = dsCabecera.Tables[0].Rows.Count.ToDecimalNullable();
                // Counters are reset for the invoice pass, and importados now counts only invoices
                // saved successfully.
                regAct = 0; this.importados = 0;
                if (dsCabecera.Tables[0].Rows.Count > 0)
                {
                    worker.ReportProgress(0, "Importando facturas de venta");
                    foreach (DataRow itCab in dsCabecera.Tables[0].Rows)
                    {
                        // An FV document lookup by series and number decides whether the invoice
                        // already exists.
                        bool existeDocumento = OAS.Uow.Docs.ExistDoc("FV", itCab["serie_factura"].ToString(), itCab["numero_factura"].ToLong());
                        // The invoice is imported when overwriting is allowed or it is not there
                        // yet. Skipped invoices still advance regAct below but not importados.
                        if (SobreEscribir || (!SobreEscribir && !existeDocumento))
                        {
                            // An existing invoice is loaded with its lines so the lines below are
                            // updated instead of duplicated. The service is closed right after the
                            // call, as it is after the delivery-note lookup further down.
                            Facturas_venta itFactura = Servicio.Proxi.Facturas_venta_GetByIdIncludeLineas(itCab["serie_factura"].ToString(), itCab["numero_factura"].ToLong());
                            Servicio.Close();
                            // A new invoice gets its series and number from the source row and a
                            // fresh Guid. Every header field below is written on both new and
                            // existing invoices.
                            if (itFactura == null)
                            {
                                itFactura = new Facturas_venta();
                                itFactura.Serie = itCab["serie_factura"].ToString();
                                itFactura.Numero = itCab["numero_factura"].ToLong();
                                itFactura.Id = Guid.NewGuid();
                            }

                            itFactura.Fk_centro = Centro;
                            // Customer code, operation date and invoice date come straight from
                            // the header. data_operacio may be empty, while data_factura is
                            // converted to a non-null date.
                            itFactura.Codigo_cliente = itCab["codi_client"].ToString();
                            itFactura.Fecha_hora_real = Extensores.ToDateTimeNullable(itCab["data_operacio"]);
                            itFactura.Fecha_hora = Extensores.ToDateTime(itCab["data_factura"]);
                            itFactura.Tarifa = Extensores.ToByteNullable(itCab["Tarifa"]);
                            bool iva_incluido = false;
                            // Only tariffs 1 to 9 are looked up, and the tariff number picks the
                            // parametres column, e.g. tariff 3 reads Tarifa3_iva. Any other or
                            // missing tariff, or an empty parametres result, leaves VAT-included
                            // false.
                            if (itFactura.Tarifa != null && itFactura.Tarifa.ToInt() > 0 && itFactura.Tarifa.ToInt() < 10)
                            {
                                string itTarifa = String.Format("select TOP 1 parametres.Tarifa{0}_iva as EsIvaIncluido from parametres", itFactura.Tarifa);
                                DataSet dsTarifa = BD.TornaDataSetConsulta(itTarifa,true);
                                if (dsTarifa.Tables[0].Rows.Count > 0)
                                    iva_incluido = Extensores.ToBool(dsTarifa.Tables[0].Rows[0][0]);
                                itTarifa = null;
                            }
                            itFactura.Tarifa_iva_incluido = iva_incluido;

                            // Recorded before the address check, so a later progress message can
                            // still show an invoice that is skipped there.
                            dtFecOperacion = itFactura.Fecha_hora;
                            seriefac = itFactura.Serie + "/" + itFactura.Numero.ToString();

                            // The source payment-method code is translated to the target code
                            // through codi_net. When no row matches, Forma_pago keeps whatever
                            // value it already had.
                            DataSet dsFormaPago = BD.TornaDataSetConsulta("SELECT codi_net FROM formes_de_pago WHERE codi='" + itCab["forma_pago"]?.ToString().Replace("'", "''") + "'",true);
                            if (dsFormaPago.Tables[0].Rows.Count > 0)
                            {
                                itFactura.Forma_pago = dsFormaPago.Tables[0].Rows[0]["codi_net"].ToInt();
                            }

                            // The representative code gets an R prefix, so 7 becomes R7, and it is
                            // assigned only when a person with that code is known. Otherwise
                            // Representante1 is left as it was.
                            if (OAS.colPersonasNombre.Any(x => x.Codigo == ("R" + itCab["codi_representant"].ToString())))
                            {
                                itFactura.Representante1 = "R" + itCab["codi_representant"].ToString();
                            }

                            // Addresses are required: a null list throws, and because the catch
                            // sits outside both loops this stops the whole import instead of
                            // skipping one invoice.
                            List<Personas_direccionesDto> direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(itFactura.Codigo_cliente, true)?.ToList();
                            if (direcciones == null)
                            {
                                throw new Exception("No se han podido leer las direcciones del cliente " + itFactura.Codigo_cliente);
                            }


                            CalreNix.Persona aux = OAS.GetPersonaEntity(itFactura.Codigo_cliente);
                            // CopiarFiscal receives the invoice, the customer's fiscal data and
                            // the address list, and returns a ProblemaDireccionFiscal value. aux
                            // is null when the customer is not found, and then null fiscal data is
                            // passed.
                            BelteFen.ProblemaDireccionFiscal pf = Aplicacion.MVVM.View.DireccionesDocumentoWpf.CopiarFiscal(itFactura, aux?.ToDatosFiscales(), direcciones);

                            // An invoice with a fiscal-address problem is skipped with an error,
                            // unless its customer is the generic TPV customer. When the customer
                            // was not found at all, this check is bypassed and the invoice goes
                            // ahead.
                            if (pf != ProblemaDireccionFiscal.Ninguno && aux != null)
                            {
                                if (!aux.Cliente_generico_tpv.GetValueOrDefault())
                                {
                                    ErrorList.Add(string.Format("Fac nº {0}/{1}. {2}", itFactura.Serie, itFactura.Numero, BelteFen.DireccionesDocumento.Mensaje(pf, aux.Codigo, aux.NombreCompletoRazonSocial)));
                                    // continue jumps past the counter update at the end of the
                                    // loop, so regAct is advanced here to keep progress in step.
                                    // No progress is reported for the skipped invoice.
                                    regAct = regAct + 1;
                                    continue;
                                }
                            }

                            if (direcciones != null)
                            {
                                // The customer's habitual shipping address is applied first, then
                                // replaced below when the source names a specific one.
                                Aplicacion.MVVM.View.DireccionesDocumentoWpf.CopiarEnvio(itFactura, direcciones.FirstOrDefault(x => x.Envio_habitual));


                                // A specific shipping address is matched by description. The
                                // AdrecesEnv row for this customer and codiEnv_Venda gives
                                // DescripcioEnv, and the first customer address with the same
                                // Descripcion is copied. With no match the habitual address stays.
                                if (!string.IsNullOrWhiteSpace(itCab["codiEnv_Venda"].ToString()))
                                {
                                    DataSet dsDireccion = BD.TornaDataSetConsulta("SELECT * FROM AdrecesEnv WHERE Codi='" + itCab["codi_client"].ToString().Replace("'", "''") + "' AND CodiEnv='" + itCab["codiEnv_Venda"].ToString().Replace("'", "''") + "'",true);
                                    if (dsDireccion.Tables[0].Rows.Count > 0)
                                    {
                                        Personas_direccionesDto dir = direcciones.FirstOrDefault(x => x.Descripcion == dsDireccion.Tables[0].Rows[0]["DescripcioEnv"].ToString());
                                        if (dir != null)
                                        {
                                            Aplicacion.MVVM.View.DireccionesDocumentoWpf.CopiarEnvio(itFactura, dir);
                                        }
                                        dir = null;
                                    }
                                    dsDireccion = null;
                                }
                                direcciones = null;
                            }

                            // Payment days and the special and prompt-payment discount percentages
                            // are copied straight from the header.
                            itFactura.Dia_pago1 = itCab["Pago1"].ToByte();
                            itFactura.Dia_pago2 = itCab["Pago2"].ToByte();
                            itFactura.Dia_pago3 = itCab["Pago3"].ToByte();
                            itFactura.Dto_esp = itCab["dte_esp"].ToDecimal();
                            itFactura.Dto_pp = itCab["dte_pp"].ToDecimal();

                            itFactura.Su_referencia = itCab["ref_comanda_client"].ToString();
                            itFactura.Notas_factura = itCab["observacions"].ToString();
                            // Integration date is set equal to the invoice date.
                            itFactura.Fecha_integracion = itFactura.Fecha_hora;

                            // A non-empty rectifica_factura marks a corrective invoice. The
                            // corrected invoice is recorded in the same series as this one.
                            if (itCab["rectifica_factura"].ToString() != "")
                            {
                                itFactura.Dev_serie = itCab["serie_factura"].ToString();
                                itFactura.Dev_numero = itCab["rectifica_factura"].ToString();
                                itFactura.Dev_fecha = Extensores.ToDateTimeNullable(itCab["rectifica_data"]);
                                itFactura.Dev_descripcion = itCab["rectifica_motiu"].ToString();
                            }

                            // Currency is mapped through codi_net like the payment method. Divisa1
                            // stays null when no row matches or no currency entity exists for the
                            // code, and that triggers the fallbacks below.
                            DataSet dsDivisa = BD.TornaDataSetConsulta("SELECT codi_net FROM divises WHERE codi_divisa='" + itCab["Divisa"].ToString().Replace("'", "''") + "'", true);
                            if (dsDivisa.Tables[0].Rows.Count > 0)
                            {
                                itFactura.Divisa = dsDivisa.Tables[0].Rows[0]["codi_net"].ToShort();
                                itFactura.Divisa1 = OAS.GetDivisaEntity(itFactura.Divisa);
                            }

                            // Fallback order: the general-parameter currency, then an existing
                            // currency with code 1, then a newly created code-1 currency named
                            // EURO with 6 price decimals and 2 for amounts and totals. When the
                            // chosen step yields nothing, Divisa1 stays null.
                            if (itFactura.Divisa1 == null)
                            {
                                if(OAS.ParametrosGenerales.Divisa != null)
                                {
                                    itFactura.Divisa = OAS.ParametrosGenerales.Divisa;
                                    itFactura.Divisa1 = OAS.GetDivisaEntity(itFactura.Divisa);
                                }
                                else
                                {
                                    Divisa divisa = OAS.GetDivisaEntity(1);
                                    if(divisa != null)
                                    {
                                        itFactura.Divisa = divisa.Codigo;
                                        itFactura.Divisa1 = divisa;
                                    }
                                    else
                                    {
                                        DivisasDto nuevaDA = new DivisasDto();
                                        nuevaDA.Codigo = 1;
                                        nuevaDA.Descripcion = "EURO";
                                        nuevaDA.Decimales_precio = 6;
                                        nuevaDA.Decimales_importes = 2;
                                        nuevaDA.Decimales_total_doc = 2;
                                        DivisasDto da = OAS.Uow.Divisas.Create(nuevaDA);
                                        if (da != null)
                                        {
                                            itFactura.Divisa = da.Codigo;
                                            // The created DTO is mapped to an entity and marked
                                            // unchanged, since the currency already exists after
                                            // Create.
                                            itFactura.Divisa1 = da.Adapt<CalreNix.Divisa>(MapsterConfigClass.MC_News);
                                            itFactura.Divisa1.MarkAsUnchanged();
                                        }                                        
                                    }
                                }

                            }



                            // Lines are read by the invoice's full key: terminal, series and
                            // number.
                            string itLineas = "select * from Fact_venda_lin WHERE terminal=" + Extensores.ToShort(itCab["terminal"]) + " AND Serie_factura='" + itCab["Serie_factura"].ToString().Replace("'", "''") + "'  AND numero_factura=" + itCab["numero_factura"].ToInt();
                            DataSet dsLineas = BD.TornaDataSetConsulta(itLineas, true);
                            if (dsLineas.Tables[0].Rows.Count > 0)
                            {

                                // Above 1000 source lines the invoice is rebuilt from grouped
                                // totals instead of line by line. Rows are grouped by section,
                                // article, VAT, surcharge and both VAT groups, with quantities and
                                // amounts summed. The gross price is total final over quantity
                                // rounded to 6 decimals, e.g. 150 over 12 gives 12.5, or 0 when
                                // the quantities sum to 0.
                                if (dsLineas.Tables[0].Rows.Count > 1000)
                                {
                                    //Per importacions massives que no es poden importar pel simple fet de superar els 1000 registre que no es poden passar por un StoreField
                                    string sqlLinea = String.Format(@"SELECT   dbo.fact_Venda.data_factura, dbo.fact_Venda_lin.terminal, dbo.fact_Venda_lin.serie_factura
, dbo.fact_Venda_lin.numero_factura, dbo.fact_Venda_lin.seccio, dbo.fact_Venda_lin.codi_article
, dbo.fact_Venda_lin.iva, dbo.fact_Venda_lin.re, dbo.fact_Venda_lin.g_iva_v_art, dbo.fact_Venda.g_iva_Venda
,SUM(ISNULL(dbo.fact_Venda_lin.quantitat, 0)) as quantitat
,SUM(ISNULL(dbo.fact_Venda_lin.eur_base_iva, 0)) as eur_base_iva
,SUM(ISNULL(dbo.fact_Venda_lin.eur_total_dte_esp, 0)) as eur_total_dte_esp
,SUM(ISNULL(dbo.fact_Venda_lin.eur_total_dte_pp, 0)) as eur_total_dte_pp
,SUM(ISNULL(dbo.fact_Venda_lin.eur_import, 0)) as eur_import
,SUM(ISNULL(dbo.fact_Venda_lin.eur_total_re, 0)) as eur_total_re
,SUM(ISNULL(dbo.fact_Venda_lin.eur_total_iva, 0)) as eur_total_iva
,SUM(ISNULL(dbo.fact_Venda_lin.bultos, 0)) as bultos
,SUM(ISNULL(dbo.fact_Venda_lin.eur_total_final, 0)) as eur_total_final
, CASE WHEN SUM(ISNULL(dbo.fact_venda_lin.quantitat, 0)) <> 0
THEN ROUND(SUM(ISNULL(dbo.fact_Venda_lin.eur_total_final,0))/ SUM(ISNULL(dbo.fact_venda_lin.quantitat, 0)),6)
ELSE 0 END as eur_preu_brut

FROM dbo.fact_Venda_lin INNER JOIN
dbo.fact_Venda ON dbo.fact_Venda_lin.terminal = dbo.fact_Venda.terminal AND dbo.fact_Venda_lin.serie_factura = dbo.fact_Venda.serie_factura AND dbo.fact_Venda_lin.numero_factura = dbo.fact_Venda.numero_factura
where dbo.Fact_venda_lin.Terminal={0}
and dbo.fact_Venda.serie_factura = '{1}'
and dbo.fact_Venda.numero_factura = {2}
group by dbo.fact_Venda.data_factura, dbo.fact_Venda_lin.terminal, dbo.fact_Venda_lin.serie_factura
, dbo.fact_Venda_lin.numero_factura, dbo.fact_Venda_lin.seccio, dbo.fact_Venda_lin.codi_article
, dbo.fact_Venda_lin.iva, dbo.fact_Venda_lin.re, dbo.fact_Venda_lin.g_iva_v_art, 
dbo.fact_Venda.g_iva_Venda",itCab["terminal"].ToShort(),itCab["Serie_factura"].ToString().Replace("'", "''"), itCab["numero_factura"].ToInt());

                                    // dsLineas is replaced by the grouped rows, so in this branch
                                    // line numbers no longer come from the source.
                                    dsLineas = BD.TornaDataSetConsulta(sqlLinea,true);
                                    if (dsLineas.Tables[0].Rows.Count > 0)
                                    {
                                        foreach (DataRow itLinea in dsLineas.Tables[0].Rows)
                                        {
                                            // The VAT code is looked up by the header VAT group
                                            // and the article VAT group joined with a dash, e.g.
                                            // groups 1 and 3 give 1-3. It is needed before
                                            // matching because grouped lines are identified by
                                            // article plus VAT code.
                                            IvasDto ivaDto = OAS.Uow.Ivas.GetByAuxCodigo(itCab["g_iva_venda"].ToString() + "-" + itLinea["g_iva_v_art"].ToString());

                                            // Existing lines are matched on series, number,
                                            // article code and VAT code. An unmatched group
                                            // becomes a new line numbered with the invoice's next
                                            // free line number.
                                            Facturas_venta_lineas itLineaFactura = itFactura.Facturas_venta_lineas.FirstOrDefault(x => x.Serie == itCab["serie_factura"].ToString() && x.Numero == itCab["numero_factura"].ToLong()
                                               && x.Articulo == itLinea["seccio"].ToString() + itLinea["codi_article"].ToString()
                                               && x.Codigo_iva == ivaDto?.Codigo);



                                            if (itLineaFactura == null)
                                            {
                                                itLineaFactura = new Facturas_venta_lineas();
                                                itLineaFactura.Id = Guid.NewGuid();
                                                itLineaFactura.Serie = itFactura.Serie;
                                                itLineaFactura.Numero = itFactura.Numero;
                                                itLineaFactura.Linea = itFactura.GetNumeroLineaLibre();
                                                itFactura.Facturas_venta_lineas.Add(itLineaFactura);
                                            }
                                            // Article code is the section followed by the source
                                            // article code.
                                            itLineaFactura.Articulo = itLinea["seccio"].ToString() + itLinea["codi_article"].ToString();
                                            itLineaFactura.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == itLineaFactura.Articulo)?.Descripcion;
                                            itLineaFactura.Cantidad = itLinea["quantitat"].ToDecimal();
                                            // Each value must fit 9 integer and 6 decimal digits,
                                            // matching the decimal(15,6) named in the note. A
                                            // value outside this is set to 0 and the line gets a
                                            // note. A later overflow on the same line overwrites
                                            // the note, so only the last one remains.
                                            if (Extensores.NumerosDigitosEnteros(itLineaFactura.Cantidad) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Cantidad) > 6)
                                            {
                                                itLineaFactura.Cantidad = 0;
                                                itLineaFactura.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                                            }
                                            itLineaFactura.Precio_bruto = itLinea["eur_preu_brut"].ToDecimal();
                                            if (Extensores.NumerosDigitosEnteros(itLineaFactura.Precio_bruto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Precio_bruto) > 6)
                                            {
                                                itLineaFactura.Precio_bruto = 0;
                                                itLineaFactura.Observaciones = "Cantidad o precio a 0 por desbordamiento de decimal(15,6)";
                                            }
                                            itLineaFactura.Importe_bruto = itLinea["eur_import"].ToDecimal();
                                            if (Extensores.NumerosDigitosEnteros(itLineaFactura.Importe_bruto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Importe_bruto) > 6)
                                            {
                                                itLineaFactura.Importe_bruto = 0;
                                                itLineaFactura.Observaciones = "Cantidad o precio a 0 por desbordamiento de decimal(15,6)";
                                            }
                                            itLineaFactura.Tipo_calculo_dto1 = 1;
                                            itLineaFactura.Aplicacion_dto2 = 0;
                                            // The VAT code is looked up again with the same key as
                                            // above and stored on the line. A missing code leaves
                                            // Codigo_iva null.
                                            ivaDto = OAS.Uow.Ivas.GetByAuxCodigo(itCab["g_iva_venda"].ToString() + "-" + itLinea["g_iva_v_art"].ToString());
                                            itLineaFactura.Codigo_iva = ivaDto?.Codigo.ToShort();
                                            itLineaFactura.Valor_iva = itLinea["iva"].ToDecimal();
                                            // Net price equals gross price, since the grouped
                                            // query carries no line discount percentages. It is
                                            // copied after the overflow check, so a zeroed gross
                                            // price gives a zero net price.
                                            itLineaFactura.Precio_neto = itLineaFactura.Precio_bruto;
                                            itLineaFactura.Importe_base = itLinea["eur_base_iva"].ToDecimal();
                                            itLineaFactura.Imp_dto_esp = itLinea["eur_total_dte_esp"].ToDecimal();
                                            itLineaFactura.Imp_dto_pp = itLinea["eur_total_dte_pp"].ToDecimal();
                                            // Net amount is derived here instead of read: gross
                                            // minus Importe_dto1 and Importe_dto2 as currently
                                            // held on the line.
                                            itLineaFactura.Importe_neto = itLineaFactura.Importe_bruto - itLineaFactura.Importe_dto1.ToDecimal() - itLineaFactura.Importe_dto2.ToDecimal();
                                            if (Extensores.NumerosDigitosEnteros(itLineaFactura.Importe_neto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Importe_neto) > 6)
                                            {
                                                itLineaFactura.Importe_neto = 0;
                                                itLineaFactura.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                                            }
                                            itLineaFactura.Importe_iva = itLinea["eur_total_iva"].ToDecimal();
                                            itLineaFactura.Valor_recargo = itLinea["re"].ToDecimal();
                                            itLineaFactura.Importe_recargo = itLinea["eur_total_re"].ToDecimal();
                                            itLineaFactura.Bultos = itLinea["bultos"].ToInt();
                                            itLineaFactura.Importe_total_linea = itLinea["eur_total_final"].ToDecimal();

                                            itLineaFactura.No_inventariable = true; //no actualitzem l'stock
                                        }
                                    }
                                }
                                else
                                {
                                    // With up to 1000 rows, lines are copied one to one, keyed by
                                    // the source line number numero_linia.
                                    foreach (DataRow itLinea in dsLineas.Tables[0].Rows)
                                    {
                                        // linAlb starts as an empty delivery-note line for each
                                        // row and is replaced only when a linked delivery-note
                                        // line is fetched below. The lot step reads it in both
                                        // cases.
                                        CalreNix.Alb_venta_lineas linAlb = new Alb_venta_lineas();

                                        // Existing lines are matched by series, number and line
                                        // number, so re-importing updates the same lines. A new
                                        // line takes its number from the source row.
                                        Facturas_venta_lineas itLineaFactura = itFactura.Facturas_venta_lineas.FirstOrDefault(x => x.Serie == itCab["serie_factura"].ToString() && x.Numero == itCab["numero_factura"].ToLong()
                                           && x.Linea == itLinea["numero_linia"].ToShort());
                                        if (itLineaFactura == null)
                                        {
                                            itLineaFactura = new Facturas_venta_lineas();
                                            itLineaFactura.Id = Guid.NewGuid();
                                            itLineaFactura.Serie = itFactura.Serie;
                                            itLineaFactura.Numero = itFactura.Numero;
                                            itFactura.Facturas_venta_lineas.Add(itLineaFactura);
                                        }
                                        itLineaFactura.Linea = itLinea["numero_linia"].ToShort();
                                        itLineaFactura.Articulo = itLinea["seccio"].ToString() + itLinea["codi_article"].ToString();
                                        itLineaFactura.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == itLineaFactura.Articulo)?.Descripcion;
                                        itLineaFactura.Cantidad = itLinea["quantitat"].ToDecimal();
                                        if (Extensores.NumerosDigitosEnteros(itLineaFactura.Cantidad) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Cantidad) > 6)
                                        {
                                            itLineaFactura.Cantidad = 0;
                                            itLineaFactura.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        itLineaFactura.Precio_bruto = itLinea["eur_preu_brut"].ToDecimal();
                                        // Net price is copied before the overflow check below, so
                                        // it keeps the source price even when the gross price is
                                        // zeroed. PVP takes the VAT-included gross price.
                                        itLineaFactura.Precio_neto = itLineaFactura.Precio_bruto;
                                        itLineaFactura.PVP = itLinea["eur_preu_brut_iva"].ToDecimal();
                                        if (Extensores.NumerosDigitosEnteros(itLineaFactura.Precio_bruto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Precio_bruto) > 6)
                                        {
                                            itLineaFactura.Precio_bruto = 0;
                                            itLineaFactura.Observaciones = "Cantidad o precio a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        // Gross amount is first quantity times price rounded to 2
                                        // decimals. The value finally kept is recomputed further
                                        // down from the net amount and the discount.
                                        itLineaFactura.Importe_bruto = Extensores.Round(itLineaFactura.Cantidad * itLineaFactura.Precio_bruto, 2);
                                        if (Extensores.NumerosDigitosEnteros(itLineaFactura.Importe_bruto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Importe_bruto) > 6)
                                        {
                                            itLineaFactura.Importe_bruto = 0;
                                            itLineaFactura.Observaciones = "Cantidad o precio a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        itLineaFactura.Tipo_calculo_dto1 = 1;
                                        itLineaFactura.Aplicacion_dto2 = 0;
                                        // Both discount percentages are copied as they are, and
                                        // only the first discount's amount is derived.
                                        itLineaFactura.Valor_dto1 = itLinea["dte"].ToDecimal();
                                        itLineaFactura.Valor_dto2 = itLinea["dte2"].ToDecimal();
                                        // The first discount amount is the gap between rounded
                                        // quantity times price and the source net amount. For
                                        // example, 4 units at 2.5 give 10.00, and with eur_import
                                        // 9.00 the discount is 1.00, net 9.00 and gross 9.00 +
                                        // 1.00 = 10.00.
                                        itLineaFactura.Importe_dto1 = Extensores.Round(itLineaFactura.Cantidad * itLineaFactura.Precio_bruto, 2) - itLinea["eur_import"].ToDecimal();
                                        itLineaFactura.Importe_neto = itLinea["eur_import"].ToDecimal();
                                        // Gross is rebuilt as net plus discount, so it replaces
                                        // the value set and checked above.
                                        itLineaFactura.Importe_bruto = itLineaFactura.Importe_neto.ToDecimal() + itLineaFactura.Importe_dto1.ToDecimal();
                                        IvasDto ivaDto = OAS.Uow.Ivas.GetByAuxCodigo(itCab["g_iva_venda"].ToString() + "-" + itLinea["g_iva_v_art"].ToString());
                                        itLineaFactura.Codigo_iva = ivaDto?.Codigo.ToShort();
                                        itLineaFactura.Valor_iva = itLinea["iva"].ToDecimal();
                                        itLineaFactura.Importe_base = itLinea["eur_base_iva"].ToDecimal();
                                        itLineaFactura.Imp_dto_esp = itLinea["eur_total_dte_esp"].ToDecimal();
                                        itLineaFactura.Imp_dto_pp = itLinea["eur_total_dte_pp"].ToDecimal();
                                        if (Extensores.NumerosDigitosEnteros(itLineaFactura.Importe_neto) > 9 || Extensores.NumeroDigitosDecimales(itLineaFactura.Importe_neto) > 6)
                                        {
                                            itLineaFactura.Importe_neto = 0;
                                            itLineaFactura.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                                        }
                                        itLineaFactura.Importe_iva = itLinea["eur_total_iva"].ToDecimal();
                                        itLineaFactura.Importe_irpf = itLinea["eur_import_retencio_fact"].ToDecimal();
                                        itLineaFactura.Valor_irpf = itLinea["percent_retencio_fact"].ToDecimal();
                                        // Retention applies to the line (1) only when the source
                                        // retention base equals the line's taxable base, otherwise
                                        // 0.
                                        if (itLinea["eur_base_retencio_fact"].ToDecimal() == itLineaFactura.Importe_base)
                                        {
                                            itLineaFactura.Aplicacion_irpf = 1;
                                        }
                                        else
                                        {
                                            itLineaFactura.Aplicacion_irpf = 0;
                                        }



                                        itLineaFactura.Valor_recargo = itLinea["re"].ToDecimal();
                                        itLineaFactura.Importe_recargo = itLinea["eur_total_re"].ToDecimal();
                                        itLineaFactura.Bultos = itLinea["bultos"].ToInt();
                                        itLineaFactura.Importe_total_linea = itLinea["eur_total_final"].ToDecimal();

                                        // A delivery-note link is made only when both the note
                                        // number and its line number are positive.
                                        if (itLinea["numero_albara"].ToInt() > 0 && itLinea["numero_linia_albara"].ToShort() > 0)
                                        {
                                            // The delivery-note series comes from alb_venda by
                                            // number and terminal. When that row is absent or
                                            // blank, the importer's SerieAlbVenta is used.
                                            DataSet dsSerieAlb = BD.TornaDataSetConsulta("SELECT serie_albara FROM alb_venda WHERE numero_albara=" + itLinea["numero_albara"].ToLong().ToString() + " AND Terminal=" + itLinea["terminal_albara"].ToInt(), true);
                                            string serieAlb = this.SerieAlbVenta;
                                            if (dsSerieAlb.Tables[0].Rows.Count > 0 && dsSerieAlb.Tables[0].Rows[0]["serie_albara"].ToString().HasValue())
                                            {
                                                serieAlb = dsSerieAlb.Tables[0].Rows[0]["serie_albara"].ToString();
                                            }
                                            // The AV document must exist before its line is
                                            // fetched. When the line is found, the invoice line
                                            // stores its Id, number, series and the delivery-note
                                            // document type.
                                            if (OAS.Uow.Docs.ExistDoc("AV", serieAlb, itLinea["numero_albara"].ToLong()))
                                            {
                                                linAlb = Servicio.Proxi.Alb_venta_linea_GetBySerieNumeroLinea(serieAlb, itLinea["numero_albara"].ToLong(), itLinea["numero_linia_albara"].ToShort());
                                                if (linAlb != null)
                                                {
                                                    itLineaFactura.Id_doc_asociado = linAlb.Id;
                                                    itLineaFactura.Numero_doc_asociado = itLinea["numero_albara"].ToLong();
                                                    itLineaFactura.Serie_doc_asociado = serieAlb;
                                                    itLineaFactura.Tipo_doc_asociado = Funciones.TipoSerieASerieTipoDocumento(TipoSerie.AlbVenta);
                                                }
                                            }

                                            // Closed after each link attempt, whether or not the
                                            // service was called.
                                            Servicio.Close();
                                        }

                                        itLineaFactura.No_inventariable = true; //no actualitzem l'stock

                                        // Lot code is the lot type followed by the lot, e.g. A and
                                        // 123 give A123. When both are blank, a fixed code of
                                        // fifteen nines is used.
                                        string itLote = "";
                                        itLote = itLinea["tipus_lot"].ToString() + itLinea["lot"].ToString();
                                        // Only one lot per line is kept. With none, a new lot is
                                        // created for the whole quantity; otherwise the first
                                        // existing lot is overwritten. The warehouse is the row's
                                        // magatzem or, when blank, the centre's habitual
                                        // warehouse. The label comes from the delivery note's
                                        // first lot, else the row's lot_etiqueta, else it is left
                                        // as it was.
                                        if (itLineaFactura.Facturas_venta_lineas_lotes.Count == 0)
                                        {
                                            Facturas_venta_lineas_lotes nou = new Facturas_venta_lineas_lotes();
                                            nou.Id = Guid.NewGuid();
                                            nou.fk_Id_linea = itLineaFactura.Id;
                                            nou.Lote = string.IsNullOrWhiteSpace(itLote)?"999999999999999":itLote;
                                            nou.Cantidad = itLineaFactura.Cantidad.ToDecimal();
                                            nou.Almacen = itLinea["magatzem"].ToString().HasValue()?itLinea["magatzem"].ToString():c.Fk_almacen_habitual;
                                            if (linAlb != null && linAlb.Alb_venta_lineas_lotes.Any() && !string.IsNullOrWhiteSpace(linAlb.Alb_venta_lineas_lotes[0].Lote_etiqueta))
                                            {
                                                nou.Lote_etiqueta = linAlb.Alb_venta_lineas_lotes[0].Lote_etiqueta;
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()))
                                            {
                                                nou.Lote_etiqueta = itLinea["lot_etiqueta"].ToString();
                                            }

                                            itLineaFactura.Facturas_venta_lineas_lotes.Add(nou);
                                        }
                                        else
                                        {
                                            Facturas_venta_lineas_lotes lin = itLineaFactura.Facturas_venta_lineas_lotes[0];
                                            lin.Lote = string.IsNullOrWhiteSpace(itLote) ? "999999999999999" : itLote;
                                            lin.Almacen = itLinea["magatzem"].ToString().HasValue() ? itLinea["magatzem"].ToString() : c.Fk_almacen_habitual;
                                            lin.Cantidad = itLineaFactura.Cantidad.ToDecimal();
                                            if (linAlb != null && linAlb.Alb_venta_lineas_lotes.Any() && !string.IsNullOrWhiteSpace(linAlb.Alb_venta_lineas_lotes[0].Lote_etiqueta))
                                            {
                                                lin.Lote_etiqueta = linAlb.Alb_venta_lineas_lotes[0].Lote_etiqueta;
                                            }
                                            else if (!string.IsNullOrWhiteSpace(itLinea["lot_etiqueta"].ToString()))
                                            {
                                                lin.Lote_etiqueta = itLinea["lot_etiqueta"].ToString();
                                            }

                                        }






                                    }
                                }
                                // Totals are recalculated only when the invoice has source lines.
                                // With none, it is saved with whatever totals it already carries.
                                itFactura.ActualizaTotalesOtrosImpuestos();
                                itFactura.ActualizaTotalesIvasImpuestos(true);
                                itFactura.ActualizaTotalesFactura();
                            }

                            // The invoice is wrapped in an ObjGlobal and saved through the
                            // service, and importados counts only successful saves.
                            ObjGlobal resG = new ObjGlobal();
                            res = new ObjGlobal(itFactura);
                            resG = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.FacturasVenta, res);
                            // A failed save records the invoice number, the service message and
                            // any inner exception message. break then leaves the invoice loop, so
                            // later invoices are not processed, while the completion report below
                            // still runs and flags the errors.
                            if (!resG.Estado)
                            {
                                string sms = string.Format("Fac nº {0}/{1}.", itFactura.Serie, itFactura.Numero);
                                sms += resG.Mensaje;
                                if (resG.excepcion != null)
                                    sms += resG.excepcion.InnerException != null && resG.excepcion.InnerException.Message != null ? "\r" + resG.excepcion.InnerException.Message : string.Empty;
                                ErrorList.Add(sms.ToString());
                                break;
                            }
                            else
                                this.importados = this.importados + 1;
                        }
                        // fi recore linies del document
                        regAct = regAct + 1;
                        // Progress is reported after each header, whether it was saved or skipped
                        // as existing. The message shows the saved count, the total, and the date
                        // and number of the last invoice filled in.
                        decimal? RegistrosParciales = (regAct / totalRegistros) * frm;
                        if (RegistrosParciales.HasValue)
                            worker.ReportProgress((int)RegistrosParciales.Value, "*" + this.importados.ToString() + " (" + totalRegistros.ToString() + ") Fecha.doc-->" + Extensores.ToDateTime(dtFecOperacion).ToShortDateString() + " Num.Doc-->" + seriefac);


                    }
                    // Completion adds "con errores" when ErrorList has any entry, including errors
                    // from the series pass.
                    worker.ReportProgress(100, "Completado (" + regAct.ToString() + ")" + (ErrorList.Count > 0 ? " con errores" : ""));
                }

            }
            catch (Exception ex1)
            {
                // Any exception, including the missing-address case, ends the run here. Its
                // message and inner message are added to ErrorList, and no completion progress is
                // reported.
                string sms = "";
                sms = ex1.Message;
                sms += ex1.InnerException != null && ex1.InnerException.Message != null ? "\r" + ex1.InnerException.Message : string.Empty;
                ErrorList.Add(sms.ToString());
            }
        }
    }

}
