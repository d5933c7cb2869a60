/*
 * Imports sales invoices from an Excel workbook in two phases, and returns whether at least one
 * invoice was prepared. It first checks the import settings and stops with the collected messages
 * if any is missing. It then opens the workbook read-only through Office COM interop and turns
 * each non-empty row into a FactExcelAux record, checking it against the cached articles, people
 * and invoice series. When no error at all was counted, it groups the accepted rows by series and
 * number and builds one Facturas_venta per group, with client data, addresses, currency, lines and
 * tax, into ListFacturas for preview. Errores gathers the problems, Estados the progress messages,
 * and PBMaximo/PBValue drive the progress bar.
 */
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Globales.ViewModel;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFacturasExcelViewModel : ViewModelBase
    {
        /// <summary>
        /// Returns false when the settings are incomplete, when nothing was accepted, or when every
        /// invoice was rejected while being built; otherwise true, with ListFacturas holding the
        /// prepared invoices.
        /// </summary>
        public bool GeneraFacturas_Basico_libre()
        {
            // Each check only adds an error instead of returning, so every missing setting is
            // reported together when the error state is tested further down.
            if (!System.IO.File.Exists(RutaFichero))
                LiteralManager.LiteralList.AddError("Archivo excel inexistente.");

            // The date can come from one fixed value or from a column; either one is enough.
            if (FechaFactura == null
                && ColFechaFactura == null)
                LiteralManager.LiteralList.AddError("Indique una fecha factura o una columna para la fecha.");

            if (FechaFactura != null
                && !Globales.Extensores.EsFechaValida(FechaFactura))
                LiteralManager.LiteralList.AddError("Inque una fecha de factura válida");

            if (!Globales.Extensores.HasValue(SerieFactura)
                && ColSerieFactura == null)
                LiteralManager.LiteralList.AddError("Indique una serie de factura o una columna para la serie.");

            if (NumeroFactura == null
                && ColNumeroFactura == null)
                LiteralManager.LiteralList.AddError("Indique un número factura o una columna para el número de factura.");

            if (ColPersona == null
                && ColNif == null)
                LiteralManager.LiteralList.AddError("Indique una letra para la columna persona o para la columna NIF.");

            if (ColArticulo == null
                && !Globales.Extensores.HasValue(CodigoArticulo))
                LiteralManager.LiteralList.AddError("Indique una letra para la columna artículo o un artículo concreto.");

            if (ColPrecio == null
                && ColImporte == null)
                LiteralManager.LiteralList.AddError("Indique una letra para la columna precio o una letra para la columna importe.");

            if (Centro == null)
                LiteralManager.LiteralList.AddError("Indique un centro.");

            // Validation fails before Excel is started and before any earlier results are cleared,
            // so a previous preview stays in place.
            if (LiteralManager.HasErrors())
            {
                // The collected literal errors are shown to the user here instead of being written
                // to Errores.
                MyAppCommands.ShowAllMessages();
                return false;
            }

            // The results of an earlier run are discarded only once the settings are known to be
            // complete.
            Errores.Clear();
            Estados.Clear();
            ListFacturas.Clear();

            // The flag is true when invoice numbers come from the fixed starting number rather
            // than from a column; in that case the check for an existing invoice is skipped when
            // the invoices are built.
            EsNumeracionCorrelativa = !NotHasNumeroFactura;

            // https://learn.microsoft.com/en-us/dotnet/framework/interop-how-to-access-office-excel-spreadsheet-in-c-sharp-code

            Microsoft.Office.Interop.Excel.Application? app = null;
            // The COM objects are declared outside the try block so that the finally block can
            // close and release whichever of them were actually obtained.
            Microsoft.Office.Interop.Excel.Workbooks? wbs = null;
            Microsoft.Office.Interop.Excel.Workbook? wbo = null;
            Microsoft.Office.Interop.Excel.Sheets? wss = null;

            // lineasLeidas counts accepted rows across all sheets, and after reading it is reset
            // and reused to count prepared invoices; errores counts every error across both phases
            // and decides whether the invoices get built.
            int lineasLeidas = 0;
            int lineasLeidasHoja = 0;
            int errores = 0;
            int erroresHoja = 0;
            List<FactExcelAux> ListExcelAux = [];

            // Excel is started before the try block, so an exception while opening the workbook
            // still reaches the finally block, which quits Excel.
            app = new Microsoft.Office.Interop.Excel.Application();

            try
            {
            wbs = app.Workbooks;
            // The third argument of Workbooks.Open is ReadOnly, so the workbook is only read and
            // is closed without saving.
            wbo = wbs.Open(RutaFichero, null, true);
            wss = wbo.Sheets;

            // The bar first counts sheets, but each sheet resets it to its own row count below.
            PBMaximo = wss.Count;
            PBValue = 0;
            Globales.Funciones.DoEvents();

            // numero is the running number used when numbers are not read from a column; it starts
            // at NumeroFactura and only advances when each row is its own invoice.
            long? numero = NumeroFactura;

            DivisasDto? divisa = OAS.colDivisas.FirstOrDefault(x => x.Codigo == (OAS.ParametrosGenerales.Divisa ?? (int?)null));

            if (divisa?.Decimales_precio != null) _ = Globales.Extensores.ToInt(divisa.Decimales_precio);

            // Counts consecutive empty rows after data has begun on the current sheet; it is reset
            // for each sheet and after every non-empty row.
            int Vacias = 0;

            // Only the configured columns decide whether a row is empty; unset columns are dropped
            // and repeated ones are read once. For example, article 1, person 2 and NIF 2 give [1,
            // 2].
            List<int> ColumnasExcelLeer = new List<int?>()
                    { ColArticulo,
                        ColPersona,
                        ColNif,
                        ColFechaFactura,
                        ColSerieFactura,
                        ColNumeroFactura,
                        ColPrecio,
                        ColImporte,
                        ColCantidad,
                        ColPeso,
                        ColSuRef
                    }.Where(c => c != null).Select(c => c.Value).Distinct().ToList();

            // Every sheet is read in turn, and each one's row count, error count and empty-row
            // count start again from zero.
            foreach (Microsoft.Office.Interop.Excel.Worksheet ws in wss)
            {
                Estados.Add("Importando Hoja " + ws.Name);

                lineasLeidasHoja = 0;
                erroresHoja = 0;
                Vacias = 0;

                // Stays false through leading empty rows, so blank rows above the data never count
                // toward ending the sheet.
                bool ComenzadaLecturaValidaEnHoja = false;

                Microsoft.Office.Interop.Excel.Range usedRange = ws.UsedRange;

                // UsedRange may begin below row 1, so the last used row is its first row plus its
                // row count minus one. For example, Row 3 with 10 rows gives 12; rows 1 and 2 are
                // still scanned and treated as empty.
                int numFilas = usedRange.Row + usedRange.Rows.Count - 1;

                PBMaximo = numFilas;
                PBValue = 0;

                for (int fila = 1; fila <= numFilas; fila++)
                {
                    // After three consecutive empty rows Vacias reaches 3, and the sheet is left
                    // on the next pass, so three blank rows end a sheet even if data follows them.
                    if (Vacias > 2) break;

                    bool Vacia = true;

                    foreach (int columna in ColumnasExcelLeer)
                    {
                        // Value2 is the raw cell value without date or currency formatting; any
                        // non-blank value in one of the watched columns makes the row non-empty.
                        object celValue = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, columna]).Value2;

                        if (celValue != null && !string.IsNullOrWhiteSpace(celValue.ToString()))
                        {
                            Vacia = false;
                            break;
                        }
                    }

                    // An empty row is skipped in all cases, but it only moves toward the stop
                    // after data has been seen on this sheet.
                    if (Vacia)
                    {
                        if (ComenzadaLecturaValidaEnHoja) Vacias++;
                        continue;
                    }

                    ComenzadaLecturaValidaEnHoja = true;

                    Vacias = 0;

                    // Only non-empty rows advance the bar, so it may not reach numFilas.
                    PBValue++;

                    Globales.Funciones.DoEvents();

                    // PrimeraFilaDatos is set only when it is still null, and it is a member, so
                    // the value chosen here stays for later sheets and later calls. With Titulo
                    // the first row is skipped as a header.
                    if (PrimeraFilaDatos == null)
                    {
                        PrimeraFilaDatos = 1;

                        if (Titulo)
                            PrimeraFilaDatos = 2;
                    }

                    // Rows above the first data row, such as the title row, still count as the
                    // start of data for the empty-row stop, but are not imported.
                    if (fila >= PrimeraFilaDatos)
                    {
                        // Any exception while reading a cell or converting a value is caught
                        // below, recorded as an error, and the row is skipped.
                        FactExcelAux linExcel = new();

                        try
                        {
                            // A fixed article code, when given, replaces the article column for
                            // every row.
                            if (Globales.Extensores.HasValue(CodigoArticulo))
                            {
                                linExcel.CodigoArticulo = CodigoArticulo;
                            }
                            else
                            {
                                linExcel.CodigoArticulo = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColArticulo)]).Value2?.ToString();
                            }

                            // The configured digits are placed in front of the article code
                            // before the code is looked up.
                            if (linExcel.CodigoArticulo != null
                                && !Globales.Extensores.IsNullOrEmptyOrWhiteSpace(DigitosInicioArticulo))
                            {
                                linExcel.CodigoArticulo = DigitosInicioArticulo + linExcel.CodigoArticulo;
                            }

                            // Without a person column the client code stays null, and the NIF
                            // column is used to find the client during validation.
                            if (ColPersona != null)
                            {
                                linExcel.CodigoCliente = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColPersona)]).Value2?.ToString();
                            }

                            if (FechaFactura != null)
                                linExcel.Fecha = Globales.Extensores.ToDateTime(FechaFactura);
                            else
                            {
                                // Text returns the cell as displayed, so a formatted date can be
                                // parsed by DateTime.TryParse in the current culture; Value2 would
                                // return a date as a serial number.
                                string? valfecha = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColFechaFactura)]).Text;

                                // A missing or unreadable date is counted as an error and the row
                                // is skipped before an invoice number is assigned, so the running
                                // number does not advance.
                                if (!DateTime.TryParse(valfecha, out DateTime fecfac))
                                {
                                    Errores.Add($"Hoja {ws.Name}, fila {fila}: fecha vacía o incorrecta '{valfecha}'.");
                                    erroresHoja++;
                                    errores++;
                                    continue;
                                }

                                linExcel.Fecha = fecfac;
                            }

                            if (ColSuRef != null)
                                linExcel.SuReferencia = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColSuRef)]).Value2?.ToString();

                            // When NotHasSerieFactura is set, the series is read from its column;
                            // otherwise the fixed series applies to every row.
                            linExcel.Serie = NotHasSerieFactura ? ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColSerieFactura)]).Value2?.ToString() : SerieFactura;

                            // Numbers read from a column may repeat, and repeated series and
                            // number pairs become lines of the same invoice.
                            if (NotHasNumeroFactura)
                            {
                                object numeroExcel = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColNumeroFactura)]).Value2;
                                linExcel.Numero = Globales.Extensores.ToLong(numeroExcel);
                            }
                            else
                            {
                                linExcel.Numero = Globales.Extensores.ToLong(numero);

                                // With numero starting at 100, three rows get 100, 101 and 102.
                                // Without CadaFilaEsUnaFactura every row keeps 100 and they join
                                // one invoice per series. The number is used up even if the row is
                                // rejected later.
                                if (CadaFilaEsUnaFactura)
                                    numero++;
                            }

                            // A missing price or amount column leaves the value null; the amount
                            // column, when present, decides how the line's price is computed
                            // later.
                            if (NotHasColPrecio)
                                linExcel.Precio = null;
                            else
                            {
                                object precio = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColPrecio)]).Value2;
                                linExcel.Precio = Globales.Extensores.ToDecimal(precio);
                            }

                            if (NotHasColImporte)
                                linExcel.Importe = null;
                            else
                            {
                                object precio = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColImporte)]).Value2;
                                linExcel.Importe = Globales.Extensores.ToDecimal(precio);
                            }

                            // Without a quantity column every row counts as one unit.
                            if (ColCantidad != null)
                            {
                                object precio = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColCantidad)]).Value2;
                                linExcel.Cantidad = Globales.Extensores.ToDecimal(precio);
                            }
                            else
                                linExcel.Cantidad = 1;

                            if (ColPeso != null)
                            {
                                object precio = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColPeso)]).Value2;
                                linExcel.PesoNeto = Globales.Extensores.ToDecimal(precio);
                            }

                            if (ColNif != null)
                            {
                                linExcel.Nif = ((Microsoft.Office.Interop.Excel.Range)ws.Cells[fila, Globales.Extensores.ToInt(ColNif)]).Value2?.ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            // Only the exception message is recorded, without the sheet or row.
                            Errores.Add("Error " + ex.Message);
                            erroresHoja++;
                            errores++;
                            continue;
                        }

                        // A row whose article code is null is neither imported nor counted as an
                        // error.
                        if (linExcel.CodigoArticulo != null)
                        {
                            // The article must exist in the cached article list; if it does not,
                            // the row is counted as an error and dropped.
                            if (!OAS.colArticulos.Any(x => x.Codigo == linExcel.CodigoArticulo))
                            {
                                Errores.Add("El artículo " + linExcel.CodigoArticulo + " no existe.");
                                erroresHoja++;
                                errores++;
                            }
                            else
                            {
                                // A row with neither a client code nor a NIF is dropped silently,
                                // without an error.
                                if (linExcel.CodigoCliente != null || linExcel.Nif != null)
                                {
                                    // When the client code is not a known person code, the NIF is
                                    // tried; when it matches, the client code is replaced by the
                                    // matching person's code.
                                    if (!OAS.colPersonasNombre.Any(x => x.Codigo == linExcel.CodigoCliente))
                                    {
                                        bool blnNoExiste = true;

                                        if (linExcel.Nif != null)
                                        {
                                            // The NIF is compared with Identificacion in upper
                                            // case, so the match ignores letter case.
                                            V_PersonasNombreDto? persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Identificacion?.ToUpper() == linExcel.Nif.ToUpper());

                                            if (persona != null && Globales.Extensores.HasValue(persona.Codigo))
                                            {
                                                linExcel.CodigoCliente = persona.Codigo;
                                                blnNoExiste = false;
                                            }
                                            else if (blnNoExiste && !Errores.Any(x => x == "El cliente con NIF " + linExcel.Nif + " no existe."))
                                            {
                                                // The message for an unknown NIF is added and
                                                // counted only once per NIF, but every row with that
                                                // NIF is still dropped by the continue below.
                                                Errores.Add("El cliente con NIF " + linExcel.Nif + " no existe.");
                                                erroresHoja++;
                                                errores++;
                                            }
                                        }
                                        else if (blnNoExiste && !Errores.Any(x => x == "El cliente " + linExcel.CodigoCliente + " no existe."))
                                        {
                                            Errores.Add("El cliente " + linExcel.CodigoCliente + " no existe.");
                                            erroresHoja++;
                                            errores++;
                                        }

                                        // A row whose client could not be resolved is not
                                        // imported.
                                        if (blnNoExiste) continue;
                                    }

                                    // Only rows with a valid date and a series found in the cached
                                    // sales invoice series are added; a row with a null series is
                                    // dropped without an error.
                                    if (!Globales.Funciones.IsDate(linExcel.Fecha))
                                    {
                                        Errores.Add("Fecha incorrecta " + linExcel.Fecha);
                                        erroresHoja++;
                                        errores++;
                                    }
                                    else if (linExcel?.Serie != null)
                                    {
                                        if (!OAS.colSeriesFacturasVenta.Any(x => x.Serie == linExcel.Serie))
                                        {
                                            Errores.Add("La serie " + linExcel.Serie + " no existe.");
                                            erroresHoja++;
                                            errores++;
                                        }
                                        else
                                        {
                                            // Accepted rows are only collected here; invoices are
                                            // built after all sheets are read.
                                            ListExcelAux.Add(linExcel);
                                            lineasLeidasHoja++;
                                            lineasLeidas++;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // A status line per sheet gives its accepted rows, and a second one its error
                // count when that count is not zero.
                Estados.Add(string.Format("Hoja {0} ({1} actualizados)", ws.Name, lineasLeidasHoja));
                if (erroresHoja != 0) Estados.Add(string.Format("Hoja {0} (ERRORES POR HOJA {1})", ws.Name, erroresHoja));
            }
            }
            finally
            {
            // The workbook is closed without saving, Excel is quit, and the COM references are
            // released in reverse order of acquisition so that the Excel process can end.
            wbo?.Close(false);
            app.Quit();

            if (wss != null)
                _ = System.Runtime.InteropServices.Marshal.ReleaseComObject(wss);
            if (wbo != null)
                _ = System.Runtime.InteropServices.Marshal.ReleaseComObject(wbo);
            if (wbs != null)
                _ = System.Runtime.InteropServices.Marshal.ReleaseComObject(wbs);
            if (app != null)
                _ = System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
            }

            // The read phase ends with the total number of accepted rows and, when there were any,
            // the total number of errors.
            Estados.Add(string.Format("Se han leído {0} lineas excel.", lineasLeidas));

            if (errores != 0)
                Estados.Add(string.Format("ERRORES: {0}", errores));

            // A series used by any accepted row that has no usual company assigned adds an error,
            // and that error alone stops the whole import.
            IEnumerable<string> seriesExcelSinEmpresa = ControlEmpresaSeries.SeriesFacturaVentaSinEmpresa(ListExcelAux.Select(x => x.Serie));
            foreach (string serie in seriesExcelSinEmpresa)
            {
                Errores.Add("La serie " + serie + " no tiene empresa habitual asignada. Asigne la empresa habitual a la serie antes de importar. No se importará nada.");
                errores++;
            }

            // Any error counted so far, from reading or from the series check, skips building
            // completely; ListFacturas then stays empty and the method returns false.
            if (errores == 0)
            {
                // From here lineasLeidas counts prepared invoices instead of rows.
                lineasLeidas = 0;

                if (ListExcelAux.Any())
                {
                    Estados.Add(string.Format("Preparando para facturar las {0} lineas excel.", ListExcelAux.Count));

                    // Each distinct series and number becomes one invoice, in order of series and
                    // then number. For example, rows (A, 5), (A, 5) and (B, 1) give A-5 with two
                    // lines and B-1 with one. Null series were filtered out during reading.
                    List<FactAux> ListFacts = ListExcelAux
                                                .GroupBy(x => new { Serie = x.Serie!, Numero = x.Numero })
                                                .Select(x => new FactAux { Serie = x.Key.Serie, Numero = x.Key.Numero })
                                                .OrderBy(x => x.Serie)
                                                .ThenBy(x => x.Numero)
                                                .ToList();

                    PBMaximo = ListFacts.Count;
                    PBValue = 0;

                    foreach (FactAux excelFact in ListFacts)
                    {
                        Estados.Add(string.Format("Preparando factura {0}-{1}", excelFact.Serie, excelFact.Numero));

                        PBValue++;

                        // The rows of each invoice are taken from the full list by series and
                        // number, so they keep their reading order.
                        List<FactExcelAux> lineasFact = ListExcelAux.Where(x => x.Serie == excelFact.Serie && x.Numero == excelFact.Numero).ToList();

                        // When numbers come from a column, an invoice that already exists is
                        // skipped with a message; this does not increase the error count or stop
                        // the other invoices.
                        if(!EsNumeracionCorrelativa
                            && OAS.Uow.Docs.ExistDoc("FV", excelFact.Serie, excelFact.Numero))
                        {
                            Errores.Add(string.Format("Factura {0}-{1} ya existe. No se importará.", excelFact.Serie, excelFact.Numero));
                            continue;
                        }

                        // The client, date and customer reference of the invoice all come from its
                        // first row; the values in its other rows are ignored.
                        PersonasDto? persona = OAS.Uow.Personas.Get(lineasFact.First().CodigoCliente);

                        Facturas_venta FacVen = new Facturas_venta();
                        FacVen.Serie = excelFact.Serie;
                        FacVen.Numero = excelFact.Numero;
                        FacVen.Id = Guid.NewGuid();
                        // The date is taken from the row and the time of day from the clock when
                        // the invoice is built.
                        DateTime TermHor = (lineasFact.First().Fecha).Date.Add(DateTime.Now.TimeOfDay);
                        FacVen.Fecha_hora_real = TermHor;
                        FacVen.Fecha_hora = TermHor;
                        FacVen.Fk_centro = Globales.Extensores.ToInt(Centro);
                        FacVen.Codigo_cliente = persona.Codigo;

                        FacVen.Su_referencia = lineasFact.First().SuReferencia;
                        // A payment method chosen for the import takes precedence over the
                        // client's own.
                        FacVen.Forma_pago = FormaPago ?? persona.Fk_forma_pago_cliente;
                        FacVen.Representante1 = persona.Fk_representante1;
                        FacVen.Representante2 = persona.Fk_representante2;
                        FacVen.Representante3 = persona.Fk_representante3;
                        FacVen.Representante4 = persona.Fk_representante4;
                        FacVen.Representante5 = persona.Fk_representante5;
                        FacVen.Tarifa = persona.Tarifa_habitual;
                        FacVen.Tarifa_iva_incluido = false;

                        List<Personas_direccionesDto> direcciones = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(FacVen.Codigo_cliente, true).ToList();

                        // When the fiscal address cannot be copied, the invoice is skipped with a
                        // message, unless the client is flagged as a generic TPV client.
                        ProblemaDireccionFiscal prob = DireccionesDocumentoWpf.CopiarFiscal(FacVen, persona, direcciones);

                        if (prob != ProblemaDireccionFiscal.Ninguno)
                        {
                            if (!persona.Cliente_generico_tpv.GetValueOrDefault())
                            {
                                Errores.Add(string.Format("Factura {0}-{1}: {2}", excelFact.Serie, excelFact.Numero, DireccionesDocumento.Mensaje(prob, persona.Codigo, DireccionesDocumentoDtos.ToDatosFiscales(persona).NombreCompleto)));
                                continue;
                            }
                        }

                        // The shipping address is the client's address marked as usual for
                        // shipping, or null when there is none.
                        DireccionesDocumentoWpf.CopiarEnvio(FacVen, direcciones.FirstOrDefault(x => x.Envio_habitual));
                        FacVen.Dia_pago1 = persona.Dia_pago1;
                        FacVen.Dia_pago2 = persona.Dia_pago2;
                        FacVen.Dia_pago3 = persona.Dia_pago3;
                        FacVen.Divisa = persona.Divisa;
                        // The currency falls back in order: the client's currency, the general
                        // parameters' currency, currency code 1, and finally a newly created
                        // currency 1 with 6 price decimals and 2 for amounts and totals.
                        FacVen.Divisa1 = OAS.GetDivisaEntity(Globales.Extensores.ToShort(FacVen.Divisa));

                        if (FacVen.Divisa1 == null)
                        {
                            if (OAS.ParametrosGenerales.Divisa.HasValue)
                            {
                                FacVen.Divisa = OAS.ParametrosGenerales.Divisa;
                                FacVen.Divisa1 = OAS.GetDivisaEntity(Globales.Extensores.ToShort(FacVen.Divisa));
                            }
                            else
                            {
                                Divisa? mydiv = OAS.GetDivisaEntity(1);

                                if (mydiv != null)
                                {
                                    FacVen.Divisa = mydiv.Codigo;
                                    FacVen.Divisa1 = mydiv;
                                }
                                else
                                {
                                    DivisasDto newdiv = new DivisasDto();
                                    newdiv.Codigo = 1;
                                    newdiv.Descripcion = "EURO";
                                    newdiv.Decimales_precio = 6;
                                    newdiv.Decimales_importes = 2;
                                    newdiv.Decimales_total_doc = 2;

                                    // The record already exists once Create returns it, so the
                                    // adapted entity is marked unchanged.
                                    DivisasDto? regdiv = OAS.Uow.Divisas.Create(newdiv);

                                    if (regdiv != null)
                                    {
                                        FacVen.Divisa = regdiv.Codigo;
                                        FacVen.Divisa1 = regdiv.Adapt<Divisa>(MapsterConfigClass.MC_News);
                                        FacVen.Divisa1.MarkAsUnchanged();
                                    }
                                }
                            }
                        }

                        // Becomes true when any line fails, and then the whole invoice is left out
                        // of ListFacturas.
                        bool BlnErrorLin = false;

                        // Lines are numbered from 1 in the order of their rows.
                        short LPed = 0;
                        foreach (FactExcelAux linExcel in lineasFact)
                        {
                            LPed++;

                            Facturas_venta_lineas lin = new Facturas_venta_lineas();
                            lin.Id = Guid.NewGuid();
                            lin.Serie = FacVen.Serie;
                            lin.Numero = FacVen.Numero;
                            lin.Linea = LPed;
                            Articulo? Art = OAS.GetArticuloEntity(linExcel.CodigoArticulo);
                            lin.Articulo = linExcel.CodigoArticulo;
                            // The article was checked against the same cached list during reading,
                            // so the description lookup finds it.
                            lin.Articulo_descripcion = OAS.colArticulos.FirstOrDefault(x => x.Codigo == lin.Articulo)!.Descripcion;
                            lin.Cantidad = linExcel.Cantidad;

                            // The quantity must fit ten or more integer digits into nine, or more
                            // than six decimals into six: for example, 1234567890 has ten integer
                            // digits, so the line quantity becomes 0 and a note is written on the
                            // line.
                            if (Globales.Extensores.NumerosDigitosEnteros(lin.Cantidad) > 9 || Globales.Extensores.NumeroDigitosDecimales(lin.Cantidad) > 6)
                            {
                                lin.Cantidad = 0; // Decimal(15,6)
                                lin.Observaciones = "Cantidad a 0 por desbordamiento de decimal(15,6)";
                            }

                            lin.Peso_bruto = linExcel.PesoNeto;
                            lin.Peso_neto = linExcel.PesoNeto;
                            lin.Fk_cuenta_contable = Art.Fk_cuenta_ventas;

                            // Without an amount column, the amount is price times quantity. For
                            // example, 2.5 times 4 gives 10. With an amount column, the price is
                            // derived instead. For example, 10 divided by 4 gives 2.5. A zero
                            // quantity is listed as an error and leaves the invoice out.
                            if (NotHasColImporte)
                            {
                                lin.Precio_bruto = linExcel.Precio;
                                lin.Importe_bruto = linExcel.Precio * linExcel.Cantidad;
                                lin.Importe_neto = lin.Importe_bruto;
                            }
                            else
                            {
                                if (linExcel.Cantidad == 0)
                                {
                                    Errores.Add(string.Format("Factura {0}-{1}, línea {2}: cantidad vacía o cero, no se puede calcular el precio.", FacVen.Serie, FacVen.Numero, LPed));
                                    BlnErrorLin = true;
                                    break;
                                }
                                lin.Precio_bruto = (linExcel.Importe / linExcel.Cantidad);
                                lin.Importe_bruto = linExcel.Importe;
                                lin.Importe_neto = lin.Importe_bruto;
                            }

                            // Imported lines carry no discounts.
                            lin.Tipo_calculo_dto1 = 1;
                            lin.Aplicacion_dto2 = 0;
                            lin.Valor_dto1 = 0;
                            lin.Valor_dto2 = 0;
                            lin.Importe_dto1 = 0;

                            // The VAT type is chosen from the client's sales VAT group and the
                            // article; when none is found, the message is recorded and the invoice
                            // is dropped.
                            IvasDto? IvaVenta = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(FacVen.Codigo_cliente, lin.Articulo);

                            if (IvaVenta != null)
                            {
                                lin.Codigo_iva = IvaVenta.Codigo;
                                lin.Valor_iva = IvaVenta.Pc_iva;
                                lin.Aplicacion_irpf = IvaVenta.Aplicacion_irpf;
                                lin.Valor_irpf = IvaVenta.Pc_irpf;
                                lin.Valor_recargo = IvaVenta.Pc_re;
                                // Line amounts are recalculated with the invoice's prompt-payment
                                // discount, special discount and currency once the tax values are
                                // set.
                                lin.ActualizaImportes(FacVen.Dto_pp, FacVen.Dto_esp, FacVen.Divisa1);
                                FacVen.ActualizaImportesLineas();
                            }
                            else
                            {
                                Errores.Add(OAS.MensajeIvaVentaNoEncontrado(FacVen.Codigo_cliente, lin.Articulo));
                                BlnErrorLin = true;
                                break;
                            }

                            // The distribution template is checked for the line using the
                            // invoice's centre and date, and the amounts are recalculated again
                            // before the line is added.
                            DocumentosGenerator.CompruebaPlantillaRepartos(lin, false, FacVen.Fk_centro, Globales.Extensores.ToDateTime(FacVen.Fecha_hora));
                            lin.No_inventariable = true;

                            lin.ActualizaImportes(FacVen.Dto_pp, FacVen.Dto_esp, FacVen.Divisa1);

                            FacVen.Facturas_venta_lineas!.Add(lin);
                        }
                        // Only invoices whose lines were all built reach ListFacturas.
                        if (!BlnErrorLin)
                        {
                            V_PersonasNombreDto? persnom = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == FacVen.Codigo_cliente);

                            FacVen.Formas_de_pago = OAS.GetFormaPagoEntity(FacVen.Forma_pago);

                            // The company comes from the series; when the series has none,
                            // Fk_empresa keeps its current value.
                            int? FkEmpresa = ControlEmpresaSeries.EmpresaSerieFacturaVenta(FacVen.Serie!);
                            if (FkEmpresa != null)
                                FacVen.Fk_empresa = FkEmpresa;

                            // Whether other taxes are calculated depends on the invoice's company
                            // and client.
                            FacVen.Aux_calcular_otros_impuestos = OAS.Uow.OperacionesEspeciales.OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(Globales.Extensores.ToInt(FacVen.Fk_empresa), FacVen.Codigo_cliente);

                            // Subtotals, totals and due dates are computed with the client's name
                            // record, which may be null.
                            FacVen.ActualizaSubTotalesTotalesYVencimientos(persnom);
                            ListFacturas.Add(FacVen);
                            lineasLeidas++;
                        }
                    }
                    // The status reports how many invoices were prepared, which can be fewer than
                    // the groups found when some were skipped.
                    Estados.Add(string.Format("{0} facturas preparadas. Revise la previsualización y pulse Finalizar.", lineasLeidas));
                }
            }

            // Invoices skipped while building do not block the others, so true means at least one
            // invoice is ready even if Errores holds messages.
            return ListFacturas.Any();
        }

    }
}
