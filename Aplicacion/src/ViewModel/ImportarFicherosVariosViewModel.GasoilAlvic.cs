/*
 * Imports a tab-separated fuel sales file as delivery notes, and optionally invoices, by
 * converting each data line into one note with one line and one lot. ImportarGasoilAlvic first
 * reads the whole file and runs checks that depend only on the file: VAT rates per product, and
 * the invoice references with their series and existing invoices. Any failure there stops the
 * import before anything is saved. Lines that pass are then converted one by one, and each line's
 * errors go to Errores without stopping the rest. TrySepararSerieNumeroFacturaAlvic splits an
 * invoice reference into series and number for both the pre-check and, by its format rule, the
 * invoice generation step.
 */
namespace Aplicacion.ViewModel
{
    using BelteFen;
    using Globales;
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using static Globales.Funciones;
    using static DraveFen.CoopFunciones;
    using DraveFen;
    using Aplicacion.Model;
    using System.ComponentModel;
    using CalreNix;
    public partial class ImportarFicherosVariosViewModel :
        INotifyPropertyChanged
{
        /// <summary>
        /// The three conversion templates (articles, payment forms, warehouses) are loaded once up
        /// front, so each file line is matched against in-memory lists rather than querying per
        /// line. Errores and Estados are cleared at the start, so any error present before the save
        /// loop comes from this run's pre-checks.
        /// </summary>
        private void ImportarGasoilAlvic()
        {
            OAS.colPlantillasConversion.Refresh();
            List<Plantilla_conversion_lineaDto> cc_transformaciones = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaArticulos.Value);
            List<Plantilla_conversion_lineaDto> cc_transformacionesFactura = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaFormasPago.Value);
            List<Plantilla_conversion_lineaDto> cc_transformacionesAlmacenes = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaAlmacenes.Value);

            string msg = "";
            Servicio = new ServicioClase();
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Abriendo fichero");
            // A single timestamp shared by every note created in this run, used as
            // Fecha_hora_real; the document date itself comes from each line.
            DateTime fi = DateTime.Now;
            int i_numerrores = 0;
            int albaranesCreados = 0;
            bool albaranDuplicado = false;
            List<string[]> cc_lineas = new();
            // The file is fully read and closed before any processing, so the pre-checks below can
            // scan all lines before anything is saved.
            using (var sr = new StreamReader(RutaFichero, Encoding.Default))
            {
                // The first line is the header and is discarded. For an empty file this returns
                // null and EndOfStream is already true, so the list stays empty.
                string linea = sr.ReadLine();    //Se salta la cabecera
                while (!sr.EndOfStream)
                {
                    linea = sr.ReadLine();
                    if (!linea.IsNullOrEmptyOrWhiteSpace())
                    {
                        // Columns are addressed by position from here on; blank lines are dropped,
                        // so list index i + 2 equals the file line number only when no blank lines
                        // precede it.
                        cc_lineas.Add(linea.Split('\t'));
                    }
                }
            }

            // An empty file is reported without touching progress or status beyond the opening
            // message.
            if (cc_lineas.Count == 0)
            {
                Errores.Add("El fichero no contiene líneas a importar.");
                return;
            }

            // IVA distinto entre líneas de un mismo producto (no se puede desglosar en un único
            // albarán): anteponer al resto de procesos.
            var lineasVolumen = cc_lineas.Where(c => c.Length > 31 && c[31].ToDecimal() != 0);
            // Groups lines with a nonzero quantity (column 31) by product code (column 20) and
            // collects the distinct VAT rates of column 28 divided by 100. For example, one
            // product with rates 2100 and 1000 in the file gives 21 and 10, two rates, so the
            // product is reported.
            var productosMultiIva = lineasVolumen
                .GroupBy(c => c[20])
                .Select(g => new cu<string, List<decimal>>(g.Key,
                    g.Select(c => c[28].ToDecimal() / 100).Distinct().OrderBy(x => x).ToList()))
                .Where(x => x.Ivas.Count > 1)
                .ToList();
            // Any product with more than one rate aborts the whole import before any pre-check or
            // save.
            if (productosMultiIva.Any())
            {
                foreach (var pr in productosMultiIva)
                {
                    Errores.Add("El producto " + pr.Producto + " del fichero tiene más de un tipo de IVA (" + string.Join("%, ", pr.Ivas) + "%).");
                }
                Errores.Add("NO SE HA IMPORTADO NADA: parta el fichero en dos (hasta el día del cambio de IVA y desde el día del cambio) y actualice los IVAs en Solrelor entre una importación y otra.");
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
                return;
            }

            // Precalcular todas las validaciones que solo dependen del fichero, para no perder
            // tiempo en el bucle de generación de albaranes una vez que se sabe que no puede
            // completarse la importación.
            var numFacturasFichero = cc_lineas
                .Where(c => c.Length > 75 && c[31].ToDecimal() != 0 && !c[4].Trim().IsNullOrEmptyOrWhiteSpace())
                .Select(c => c[4].Trim())
                .ToList();

            // Cada factura del fichero solo puede ir asociada a un suministro (no se permiten facturas repartidas entre varios)
            foreach (var g in numFacturasFichero.GroupBy(x => x).Where(g => g.Count() > 1))
            {
                // An invoice reference appearing on two or more volume lines is rejected, e.g. the
                // same reference on three lines reports a count of 3.
                Errores.Add($"La factura {g.Key} aparece en {g.Count()} líneas del fichero: cada factura solo puede ir asociada a un suministro.");
            }

            // Serie y número de cada factura, y que no existan ya en Solrelor
            foreach (var numFactura in numFacturasFichero.Distinct().OrderBy(x => x))
            {
                // Each distinct reference is checked once, sorted so the messages come out in a
                // stable order.
                if (!TrySepararSerieNumeroFacturaAlvic(numFactura, out string serieFacturaFichero, out long numeroFacturaFichero))
                {
                    Errores.Add("La factura " + numFactura + " del fichero no tiene el formato esperado (serie + número).");
                    continue;
                }
                // The series must already exist among the sales invoice series.
                var serieDto = OAS.colSeriesFacturasVenta.FirstOrDefault(x => x.Serie == serieFacturaFichero);
                if (serieDto is null)
                {
                    Errores.Add("La serie de factura " + serieFacturaFichero + " (factura " + numFactura + " del fichero) no existe. Créela antes de importar.");
                    continue;
                }
                // Las facturas hechas por Alvic no se envían a Verifactu, luego su serie exige "Verifactu no enviar"
                if (OAS.VeriFactu_ACTIVADO && !serieDto.Verifactu_no_enviar.ToBool())
                {
                    Errores.Add("La serie de factura " + serieFacturaFichero + " no está marcada como 'Verifactu no enviar': las facturas hechas por Alvic no se deben enviar a Verifactu.");
                    continue;
                }
                // An invoice counts as existing only when the lookup returns a non-null, non-error
                // response with a non-empty JSON body; an error response is not treated as a
                // duplicate.
                if (OAS.Uow.Docs.GetDoc(TipoDoc.FacturaVenta, serieFacturaFichero, numeroFacturaFichero) is var yaExiste && yaExiste is not null && !yaExiste.Error && !string.IsNullOrEmpty(yaExiste.JsonObject))
                {
                    Errores.Add(string.Format("La factura {0}-{1} (fichero {2}) ya existe en Solrelor.", serieFacturaFichero, numeroFacturaFichero, numFactura));
                }
            }

            // Every error at this point comes from the pre-checks, including duplicate invoice
            // references, so the import stops before any note is saved.
            if (Errores.Any())
            {
                Errores.Add("NO SE HA IMPORTADO NADA: corrija los errores de las facturas y vuelva a importar.");
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
                return;
            }

            decimal totalLineas = cc_lineas.Count;
            decimal po = 0;
            // Series numbering is initialised before the loop. Each note reads its number with
            // NumeroActual, and ConsumirNumero is only called after a successful save, so a
            // rejected line does not advance a series.
            IniciaNumeracionSeries();
            // Count of saved notes per series, reported at the end through
            // EstadoAlbaranesPorSerie.
            Dictionary<string, int> albaranesPorSerie = new();
            List<Articulo> cc_articulos = new();
            // Passed to GetOrCreateClienteAlvic on every line and shared across the whole run.
            Dictionary<string, string> clientesPorMatricula = new();
            int numFacturasGeneradas = 0;
            int numFacturasAGenerar = 0;
            PBMaximo = totalLineas;
            this.PBValue = 0.0M;
            Estados.Add("Generando albaranes");
            // Each iteration builds and saves at most one note. Any failure adds a message and
            // continues to the next line, so notes saved earlier in the run are kept.
            for (int i = 0; i < cc_lineas.Count; i++)
            {
                albaranDuplicado = false;
                po++;
                PBValue++;
                TextoPB = string.Format("Generando albaranes {0} de {1}", po, totalLineas);
                DoEvents();
                var v = cc_lineas[i];
                // More than 75 columns guarantees every index read below exists, the highest being
                // the payment form at 75.
                if (v.Length <= 75)
                {
                    msg = $"Albarán linea {i + 2}: la línea no tiene el número de columnas esperado.";
                    Errores.Add(msg.ToString());
                    continue;
                }
                string numAlbFichero = v[3].Trim();
                string su_ref = ReferenciaTiquet.Componer(SerieTiquets, numAlbFichero);
                // Quantity carries two implied decimals, e.g. 5025 gives 50.25; a zero quantity
                // produces no note.
                var cantidad = v[31].ToDecimal() / 100;
                if (cantidad == 0)
                {
                    msg = $"Albarán linea {i + 2}, su_ref({su_ref}): La cantidad es 0.";
                    Errores.Add(msg.ToString());
                    continue;
                }
                // Crear la cabecera del albarán
                Alb_venta albaran = new Alb_venta();
                albaran.Id = Guid.NewGuid();
                albaran.Fk_empresa = Empresa;
                albaran.Fk_centro = Centro.ToInt();
                albaran.Fecha_hora_real = fi;
                albaran.Su_referencia = su_ref;
                albaran.Matricula = v[15].Trim();

                // detectar si es cliente de contado por tarjeta, contado, o cliente de posterior
                string fecha = v[8];
                // The date column must start with fourteen digits laid out as year (4), month,
                // day, hour, minute and second (2 each); a shorter value makes Substring throw.
                albaran.Fecha_hora = new DateTime(fecha.Substring(0, 4).ToInt(), fecha.Substring(4, 2).ToInt(), fecha.Substring(6, 2).ToInt(), fecha.Substring(8, 2).ToInt(), fecha.Substring(10, 2).ToInt(), fecha.Substring(12, 2).ToInt());
                string clienteFichero = v[9].Trim();
                string codigoTarjeta = CodigoFicheroTarjeta.Trim();
                string codigoContado = CodigoFicheroContado.Trim();
                // The client column is compared against the configured card and cash codes; either
                // match maps to a fixed client code and marks the note as generic.
                bool clienteGenerico = (clienteFichero == codigoTarjeta || clienteFichero == codigoContado);
                if (clienteFichero == codigoTarjeta)
                {
                    albaran.Codigo_cliente = CodigoClienteTarjeta;
                }
                else if (clienteFichero == codigoContado)
                {
                    albaran.Codigo_cliente = CodigoClienteContado;
                }
                else
                {
                    // Any other client is resolved from the line's own data; an empty result skips
                    // the line with no message added here.
                    albaran.Codigo_cliente = GetOrCreateClienteAlvic(v[41], v[10], v[66], v[67], v[68], clientesPorMatricula, i + 2, su_ref);
                    if (!albaran.Codigo_cliente.HasValue())
                        continue;
                }
                var mtCliente = OAS.GetPersonaEntity(albaran.Codigo_cliente);
                if (mtCliente is null)
                {
                    msg = $"Albarán linea {i + 2}, su_ref({su_ref}): El cliente con código {albaran.Codigo_cliente} no existe.";
                    Errores.Add(msg.ToString());
                    continue;
                }
                // Un cliente marcado como "cliente genérico" (p.ej. un tiquet-R/transportista) siempre debe ir a una serie que admita la sustitución del cliente
                clienteGenerico = clienteGenerico || TieneMarcaClienteGenerico(albaran.Codigo_cliente);
                // La serie depende del cliente recibido: la genérica (tiquet-r) si cliente genérico, la normal (NT) en caso contrario
                albaran.Serie = SerieAlbaranParaCliente(clienteGenerico);
                // The number is taken now but only consumed after the save succeeds.
                albaran.Numero = NumeroActual(albaran.Serie);
                albaran.Divisa = OAS.ParametrosGenerales.Divisa;
                albaran.Divisa1 = OAS.GetDivisaEntity(albaran.Divisa);
                albaran.Tarifa_iva_incluido = true;

                // Dirección fiscal y de envío a partir de los datos del cliente (dirección fiscal por defecto + dirección de envío habitual)
                var dirsCliente = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(albaran.Codigo_cliente, true).ToList();
                // If the client has no valid fiscal address, the fiscal fields are cleared on the
                // note rather than left partly filled.
                var problemaFiscal = DireccionesDocumentoWpf.CopiarFiscal(albaran, DireccionesDocumentoWcf.ToDatosFiscales(mtCliente), dirsCliente);
                if (problemaFiscal == ProblemaDireccionFiscal.ClienteSinDireccionValida)
                {
                    DireccionesDocumento.LimpiarFiscal(albaran);
                }
                // The delivery address is the client's first address marked as usual for delivery,
                // if any.
                DireccionesDocumentoWpf.CopiarEnvio(albaran, dirsCliente.FirstOrDefault(x => x.Envio_habitual));

                // Forma de pago
                var codigoFormaPagoFichero = v[75].Trim();
                // Payment form precedence: the template mapping of column 75, then the client's
                // default sales payment form, otherwise the line is rejected.
                var fpDestino = cc_transformacionesFactura.FirstOrDefault(x => x.Codigo_origen == codigoFormaPagoFichero)?.Codigo_destino;
                if (fpDestino.HasValue())
                {
                    // A mapped code that is not a known payment form rejects the line; the client
                    // default is not used as a fallback.
                    if (!OAS.colFormasPago.Any(x => x.Codigo == fpDestino.ToInt()))
                    {
                        msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): la forma de pago " + fpDestino + " de la plantilla de conversión no existe.";
                        Errores.Add(msg.ToString());
                        continue;
                    }
                    albaran.Forma_pago = fpDestino.ToInt();
                }
                else if (mtCliente.Fk_forma_pago_cliente != null)
                {
                    albaran.Forma_pago = mtCliente.Fk_forma_pago_cliente;
                }
                else
                {
                    msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): el tipo de pago " + codigoFormaPagoFichero + " del fichero no está en la plantilla de conversión de formas de pago y el cliente " + albaran.Codigo_cliente + " no tiene forma de pago de ventas configurada.";
                    Errores.Add(msg.ToString());
                    continue;
                }

                // Crear la línea del albarán: la de Gasoil
                Alb_venta_lineas lin = new Alb_venta_lineas();
                lin.Id = Guid.NewGuid();
                lin.Serie = albaran.Serie;
                lin.Numero = albaran.Numero;
                // Each note carries exactly one line, numbered 1, sharing the note's series and
                // number.
                lin.Linea = 1;
                albaran.Alb_venta_lineas.Add(lin);
                lin.Fk_articulo = v[20].Trim();
                var en_cc_transformaciones = cc_transformaciones
                    .FirstOrDefault(x => x.Codigo_origen == lin.Fk_articulo);
                // A template entry with an empty destination leaves the file's article code
                // unchanged.
                if (en_cc_transformaciones is not null && en_cc_transformaciones.Codigo_destino.HasValue())
                {
                    lin.Fk_articulo = en_cc_transformaciones.Codigo_destino;
                }
                // Articles already fetched in this run are reused from cc_articulos before
                // querying again.
                var articuloBD = cc_articulos.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                if (articuloBD is null)
                {
                    articuloBD = OAS.GetArticuloEntity(lin.Fk_articulo);
                }
                if (articuloBD is null)
                {
                    msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): El artículo con código " + lin.Fk_articulo + " no existe.";
                    Errores.Add(msg.ToString());
                    continue;
                }
                lin.Articulo_descripcion = articuloBD.Descripcion;

                if (!cc_articulos.Any(x => x.Codigo == articuloBD.Codigo))
                    cc_articulos.Add(articuloBD);
                // An article without a default lot gives one message per distinct line and article
                // text. The else branch holds all the remaining work, so such a line is never
                // saved even without a continue.
                if (articuloBD is not null && !articuloBD.Lote_por_defecto_compras.HasValue())
                {
                    msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): El artículo con código " + lin.Fk_articulo + " no tiene lote por defecto configurado.";
                    if (Errores.Contains(msg) == false)
                    {
                        Errores.Add(msg.ToString());
                    }
                }
                else
                {
                    lin.Cantidad = cantidad;
                    // Unit price carries five implied decimals (145000 gives 1.45); the line
                    // amount carries two (12345 gives 123.45).
                    lin.PVP = v[25].ToDecimal() / 100000;
                    lin.Importe_total_linea = lin.Importe_impuestos_incluidos = v[32].ToDecimal() / 100;
                    lin.Tarifa_iva_incluido = true;
                    // VAT comes from the client's and article's sales VAT group; without a match
                    // the line is rejected.
                    var ivasVenta = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(albaran.Codigo_cliente, lin.Fk_articulo);
                    if (ivasVenta is not null)
                    {
                        lin.Codigo_iva = ivasVenta.Codigo;
                        lin.Valor_iva = ivasVenta.Pc_iva;
                        lin.Aplicacion_irpf = ivasVenta.Aplicacion_irpf;
                        lin.Valor_irpf = ivasVenta.Pc_irpf;
                        lin.Valor_recargo = ivasVenta.Pc_re;
                    }
                    else
                    {
                        Errores.Add(OAS.MensajeIvaVentaNoEncontrado(albaran.Codigo_cliente, lin.Fk_articulo));
                        continue;
                    }

                    // The file rate, with two implied decimals (2100 gives 21), must equal the
                    // configured rate exactly, otherwise the line is rejected.
                    var ivaFichero = v[28].ToDecimal() / 100;
                    if (ivaFichero != ivasVenta.Pc_iva.ToDecimal())
                    {
                        msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): el IVA del fichero (" + ivaFichero + "%) no coincide con el IVA de venta de Solrelor (" + ivasVenta.Pc_iva + "%) para el artículo " + lin.Fk_articulo + ". Revise los IVAs antes de importar.";
                        Errores.Add(msg.ToString());
                        continue;
                    }

                    // Prices are stored net of VAT, rounded to six decimals: 1.45 / (1 + 21 / 100)
                    // = 1.198347.
                    lin.Precio_bruto = lin.Precio_neto = Redondear(RedondeoEnum.Longitud, lin.PVP.ToDecimal() / (1 + lin.Valor_iva.ToDecimal() / 100), 6);
                    lin.ActualizaImportes(albaran.Dto_esp, albaran.Dto_esp, albaran.Divisa1, true);
                    // ActualizaImportes recomputes the amounts from the net price, so the file's
                    // total is written back afterwards to keep the stored total equal to the
                    // file's, without rounding drift.
                    lin.Importe_total_linea = (v[32].ToDecimal() / 100);
                    lin.Importe_impuestos_incluidos = lin.Importe_total_linea;

                    // Crear la línea de lote: un albarán, una línea y un lote
                    string almacenFichero = v[0].Trim();
                    // The base code in column 0 must map to a warehouse through the template;
                    // there is no fallback.
                    var alm = cc_transformacionesAlmacenes
                        .FirstOrDefault(x => x.Codigo_origen == almacenFichero)?.Codigo_destino;
                    if (!alm.HasValue())
                    {
                        msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): la base " + almacenFichero + " del fichero no está en la plantilla de conversión de almacenes.";
                        Errores.Add(msg.ToString());
                        continue;
                    }
                    // One lot line for the full quantity, using the article's default lot in the
                    // mapped warehouse.
                    Alb_venta_lineas_lotes linLote = new Alb_venta_lineas_lotes();
                    linLote.Id = Guid.NewGuid();
                    linLote.fk_Id_linea = lin.Id;
                    linLote.Almacen = alm;
                    linLote.Lote = articuloBD.Lote_por_defecto_compras;
                    linLote.Cantidad = lin.Cantidad.ToDecimal();
                    lin.Alb_venta_lineas_lotes.Add(linLote);

                    if (!OAS.colAlmacenes.Any(x => x.Codigo == linLote.Almacen))
                    {
                        msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): El almacén con código " + linLote.Almacen + " no existe.";
                        Errores.Add(msg.ToString());
                        continue;
                    }
                    // The warehouse must belong to the same centre as the note, which was set from
                    // Centro.
                    if (OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == linLote.Almacen).Fk_centro != albaran.Fk_centro)
                    {
                        msg = "Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): El almacén con código " + linLote.Almacen + " no pertenece al centro " + albaran.Fk_centro + ".";
                        Errores.Add(msg.ToString());
                        continue;
                    }
                    // A note already imported is not saved; it is counted in i_numerrores and
                    // reported separately from other errors.
                    if (ExisteAlbaranImportado(albaran.Fecha_hora, linLote.Almacen, albaran.Su_referencia, numAlbFichero))
                    {
                        albaranDuplicado = true;
                    }
                    // Totals and VAT breakdown are computed on the note before it is copied into
                    // the document for saving.
                    albaran.ActualizaTotalesIvasImpuestos(true);
                    albaran.ActualizaTotalesFactura();
                    if (albaranDuplicado == false)
                    {
                        DocModel doc = new DocModel();
                        doc.CopyEntityToDoc(albaran);
                        ApiResp msgError = OAS.Uow.Docs.SaveDoc(doc.doc);
                        if (msgError.Error)
                        {
                            // A failed save is reported, and the number is not consumed, so the
                            // next note reuses it.
                            Errores.Add(string.Format("[Error] Albarán de venta:{0} - {1}: {2}", albaran.Serie, albaran.Numero, msgError.ToString()));
                        }
                        else
                        {
                            albaranesCreados++;
                            // Only after a successful save is the note recorded, counted per
                            // series and its number consumed.
                            AnotaAlbaranImportado(albaran.Fecha_hora, albaran.Su_referencia);
                            albaranesPorSerie[albaran.Serie] = albaranesPorSerie.ContainsKey(albaran.Serie) ? albaranesPorSerie[albaran.Serie] + 1 : 1;
                            ConsumirNumero(albaran.Serie);
                            // Generar la factura del albarán solo cuando el fichero trae número de factura
                            string numFactura = v[4].Trim();
                            // An invoice is attempted only for lines with a reference in column 4;
                            // these references were already validated in the pre-check.
                            if (numFactura.HasValue())
                            {
                                numFacturasAGenerar++;
                                // Only invoices for which GenerarFacturaAlvic returns true count
                                // as generated.
                                if (GenerarFacturaAlvic(doc.doc, numFactura))
                                    numFacturasGeneradas++;
                            }
                        }

                    }
                    else
                    {
                        i_numerrores++;
                        Errores.Add("Albarán linea " + (i + 2) + ", su_ref(" + su_ref + "): ya ha sido importado anteriormente, no se importa.");
                    }

                    DoEvents();
                }
            }

            // The summary reports saved notes and rejected duplicates. The invoice count is shown
            // only if at least one invoice was attempted.
            TextoPB = string.Format("{0} albaranes guardados correctamente", albaranesCreados);
            Estados.Add(string.Format("{0} albaranes guardados correctamente", albaranesCreados));
            Estados.Add(string.Format("{0} albaranes duplicados que han sido rechazados", i_numerrores));
            EstadoAlbaranesPorSerie(albaranesPorSerie);
            if (numFacturasAGenerar > 0)
            {
                Estados.Add(string.Format("{0} facturas generadas correctamente", numFacturasGeneradas));
            }
            // Per-line errors do not undo saved notes; they only switch the final status text to
            // errors.
            if (Errores.Any())
            {
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
            }
        }

        /// <summary>
        /// Parte la referencia de factura que viene en el fichero en su serie y su número: si la referencia es
        /// letras seguidas de dígitos, las letras son la serie de facturación y los dígitos el número. Si no
        /// termina en dígitos la referencia no es válida.
        /// </summary>
        private static bool TrySepararSerieNumeroFacturaAlvic(string numFactura, out string serie, out long numero)
        {
            // Both outputs are set first so they hold null and 0 on every false return.
            serie = null;
            numero = 0;
            if (Globales.Extensores.IsNullOrEmptyOrWhiteSpace(numFactura))
                return false;
            numFactura = numFactura.Trim();
            int posSufijoNumerico = numFactura.Length;
            // Walks back from the end over trailing digits, so posSufijoNumerico ends at the first
            // digit of the numeric suffix.
            while (posSufijoNumerico > 0 && char.IsDigit(numFactura[posSufijoNumerico - 1]))
                posSufijoNumerico--;
            // Rejects references with no trailing digits, e.g. "FA", and references made only of
            // digits, e.g. "123", since neither has both a series and a number.
            if (posSufijoNumerico == numFactura.Length || posSufijoNumerico == 0)
                return false;
            // For "FA123" the series is "FA" and the number 123. Everything before the digit
            // suffix is the series, including any inner digits, e.g. "F1A7" gives series "F1A" and
            // number 7.
            serie = numFactura.Substring(0, posSufijoNumerico);
            numero = numFactura.Substring(posSufijoNumerico).ToLong();
            // A suffix of only zeros, e.g. "FA000", gives number 0 and is rejected.
            return numero > 0;
        }
    }
}
