/*
 * Turns a semicolon-separated Payway fuel sales export into sales delivery notes, one note per
 * data line, and saves each note through the document service. The header line is dropped. Every
 * remaining row is then checked in turn: field count, unpaid or cancelled state, client, payment
 * method, article, default lot, quantity, VAT and warehouse. Any failure adds a message to Errores
 * and skips that row without stopping the run. Series numbering is started once with
 * IniciaNumeracionSeries, read per note with NumeroActual and advanced with ConsumirNumero only
 * after a successful save. Rows already imported are counted as duplicates, and saves per series
 * are tallied for the final status summary.
 */
using Aplicacion.Model;
using Globales;
using DraveFen;
using BelteFen;
using CalreNix;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using MessageBox = System.Windows.MessageBox;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFicherosVariosViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Reports progress through PBMaximo, PBValue and TextoPB and collects results in Estados
        /// and Errores; a bad row is recorded and skipped rather than ending the import.
        /// </summary>
        private void ImportarGasoilPayWay()
        {
            // Verificar la configuración de formas de pago
            OAS.colPlantillasConversion.Refresh();
            OAS.colFormasPago.Refresh();
            // The warning appears only when no payment method at all has a Payway text; once at
            // least one is configured, rows whose text matches none fall back to the client's
            // payment method without any prompt.
            if (OAS.colFormasPago.Any(fp => !Globales.Extensores.IsNullOrEmptyOrWhiteSpace(fp.Texto_payway)) == false)
            {
                if (MessageBox.Show("Ninguna forma de pago tiene configurado el campo 'Forma de pago Payway'.\n\nSin esa configuración, todos los albaranes tomarán la forma de pago de ventas del cliente.\n\n¿Desea continuar igualmente con la importación?",
                                    "Importación Payway",
                                    MessageBoxButton.YesNo,
                                    MessageBoxImage.Exclamation) != MessageBoxResult.Yes)
                {
                    // Answering anything but Yes returns before the file is opened, so nothing is
                    // read or saved.
                    return;
                }
            }

            // Stays null when no article template is chosen, which later means field 5 is used
            // directly as the article code instead of being translated.
            List<BelteFen.Plantilla_conversion_lineaDto> colLineasPlantilla = null;
            if (CodigoPlantillaArticulos != null)
                colLineasPlantilla = (OAS.Uow.PlantillasConversion.GetLineas((int)CodigoPlantillaArticulos));

            string result = "";
            Servicio = new Aplicacion.Model.ServicioClase();
            // Errores and Estados are cleared so each run shows only its own messages.
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Abriendo fichero");
            decimal totalLineas = 0;
            decimal lineaActual = 0; 
            // Captured once so every note created in this run gets the same real creation time,
            // independent of the sale date read from field 3.
            DateTime _fecha = DateTime.Now;

            // albaranesDuplicados counts rows rejected as already imported and albaranesGuardados
            // counts successful saves; both feed the summary after the loop.
            int albaranesDuplicados = 0;
            int albaranesGuardados = 0;
            // Reset at the start of every row so a duplicate flag never carries over to the next
            // one.
            bool bYaImportado = false;
            var lineas = new List<string>();
            // The whole file is read into memory first so the row count is known for the progress
            // bar, and the reader is closed before any saving begins.
            using (var reader = new StreamReader(RutaFichero))
            {
            
            // Only the first line is skipped; a file with no data rows leaves lineas empty and the
            // generation block below does not run.
            var encabezados = reader.ReadLine(); // guardamos el encabezado para ignorarlo
            while (!reader.EndOfStream)
            {
                lineas.Add(reader.ReadLine());
            }
            }
            totalLineas = lineas.Count();
            lineaActual = 0;

            // Must run before NumeroActual and ConsumirNumero are used in the loop.
            IniciaNumeracionSeries();
            // Keyed by series code, with the number of notes saved in that series as the value;
            // passed to EstadoAlbaranesPorSerie at the end.
            Dictionary<string, int> dicEstados = new Dictionary<string, int>();
            // Per-run cache of articles already read, so a code that repeats in the file is
            // fetched with GetArticuloEntity only the first time.
            List<Articulo> articulosEnFichero = new List<Articulo>();

            if (lineas.Count() > 0)
            {
                // The progress bar runs from zero to the number of data rows and advances once per
                // row, whether or not that row is saved.
                PBMaximo = lineas.Count();
                PBValue = 0;
                Estados.Add("Generando albaranes");

                // Each data row becomes at most one delivery note; any continue abandons the
                // current row's note before it is saved.
                for (int linea = 0; linea < totalLineas; linea++)
                {
                    Alb_venta_lineas lin;
                    Articulo articulo;
                    Alb_venta_lineas_lotes linLote;
                    bYaImportado = false;
                    lineaActual++;
                    PBValue++;
					TextoPB = string.Format("Generando albaranes {0} de {1}", lineaActual, totalLineas);
					// Lets pending UI work run between rows so the progress text can refresh
					// during a long import.
					Globales.Funciones.DoEvents();
					// Splits on every semicolon with no quote handling, so a semicolon inside a
					// value shifts all later fields.
					var campos = lineas[linea].Split(new char[] { ';' }).ToList();
                    // Fields up to index 29 are read unconditionally below, so 30 is the minimum;
                    // index 34 is read only when present.
                    if (campos.Count < 30)
                    {
                        result = string.Format("Albarán linea {0}: la línea tiene menos de 30 campos.", linea + 1);
                        Errores.Add(result.ToString());
                        continue;
                    }
                    var doc = new Alb_venta();
                    doc.Id = Guid.NewGuid();
                    doc.Fk_empresa = Empresa;
                    doc.Fk_centro = Centro.ToInt();
                    doc.Fecha_hora_real = _fecha;

                    // Su referencia: a partir de los campos 24 y 25
                    String _sref = campos[24] + campos[25];
                    // Su_referencia is built by ReferenciaTiquet.Componer from fields 24 and 25,
                    // while _sref keeps their plain concatenation. Both forms are passed to the
                    // duplicate check.
                    doc.Su_referencia = DraveFen.ReferenciaTiquet.Componer(campos[24], campos[25]);

                    // Matrícula
                    doc.Matricula = campos[12];
                    // Field 3 is the sale date; this same nullable value is used in the duplicate
                    // check and when recording the import.
                    doc.Fecha_hora = Extensores.ToDateTimeNullable(campos[3]);

                    {
                        // Descartar directamente los albaranes impagados o cancelados
                        if (campos[14].Contains("IMPAGADA"))
                        {
                            // Field 14 both flags unpaid sales and, further down, carries the text
                            // matched against payment methods.
                            result = string.Format("Albarán linea {0}, su_ref({1}) consta como IMPAGADA", linea + 1, doc.Su_referencia);
                            Errores.Add(result.ToString());
                            continue;
                        }
                        // Field 22 marks cancelled sales; both rejections happen before the client
                        // lookup and before any series number is read.
                        if (campos[22].Contains("CANCELADA"))
                        {
                            result = string.Format("Albarán linea {0}, su_ref({1}) consta como CANCELADA", linea + 1, doc.Su_referencia);
                            Errores.Add(result.ToString());
                            continue;
                        }


                        // Búsqueda del cliente
                        if (Extensores.ToInt(campos[27] ) !=0)
                        {
                        // Reached only when field 27 converts to a non-zero value; otherwise no
                        // lookup is made here. The key depends on BusquedaClientePayway: the
                        // secondary code in field 34, or else the NIF in field 29.
                        if (BusquedaClientePayway == (byte)modoBusquedaClientePayway.CodigoSecundario)
                        {
                            // Rows with 34 fields or fewer give an empty code, which matches only
                            // a client whose secondary code is also empty.
                            string codigoSecundario = campos.Count > 34 ? campos[34] : "";
                            // Only persons flagged as clients are considered, and the first match
                            // wins if several share the same code.
                            var cliente = OAS.colPersonasNombre
                                .Where(x => x.Cliente.ToBool())
                                .FirstOrDefault(x => x.Codigo_secundario == codigoSecundario);
                            if (cliente != null)
                                doc.Codigo_cliente = cliente.Codigo;
                            else
                            {
                                result = string.Format("Albarán linea {0}, su_ref({1}): El código secundario {2} no pertenece a ningun cliente. Verifique que exista la persona con ese código secundario y que tenga la marca cliente activada.", linea + 1, doc.Su_referencia, codigoSecundario);
                                Errores.Add(result.ToString());
                                continue;
                            }
                        }
                        else
                        {
                            // Búsqueda por NIF (campo 29)
                            string nif = campos[29];
                            // Same rule as the secondary-code search: only client-flagged persons,
                            // the identification must equal field 29 exactly, and the first match
                            // wins.
                            var cliente = OAS.colPersonasNombre
                                .Where(x => x.Cliente.ToBool())
                                .FirstOrDefault(x => x.Identificacion == nif);
                            if (cliente != null)
                                doc.Codigo_cliente = cliente.Codigo;
                            else
                            {
                                result = string.Format("Albarán linea {0}, su_ref({1}): El NIF {2} no pertenece a ningun cliente. Verifique que exista la persona y que tenga la marca cliente activada.", linea + 1, doc.Su_referencia, nif);
                                Errores.Add(result.ToString());
                                continue;
                            }
                        }
                        }
                        bool bContado = false;
                        // Null here means no client was assigned above, so the configured
                        // counter-sale client is used and the note is treated as a counter sale.
                        if (doc.Codigo_cliente == null)
						{
							doc.Codigo_cliente = CodigoClienteContado;
							bContado = true;
						}
                        // Acceso a cliente y marcas
                        Persona cli = OAS.GetPersonaEntity(doc.Codigo_cliente);
                        // Rejects the row when the client code, including the counter-sale one,
                        // does not resolve to a person.
                        if (cli == null)
                        {
                            result = string.Format("Albarán linea {0}, su_ref({1}): El cliente con código {2} no existe.", linea + 1, doc.Su_referencia, doc.Codigo_cliente);
                            Errores.Add(result.ToString());
                            continue;
						} 
                        // A real client carrying the generic-client mark is also treated as a
                        // counter sale, which decides the series chosen next.
                        bContado = bContado || TieneMarcaClienteGenerico(doc.Codigo_cliente);
                        doc.Serie = SerieAlbaranParaCliente(bContado);
                        // The number is only read here; it is consumed only after the save
                        // succeeds, so rejected rows do not use it up.
                        doc.Numero = NumeroActual(doc.Serie);
                        doc.Divisa = OAS.ParametrosGenerales.Divisa;
                        doc.Divisa1 = OAS.GetDivisaEntity(doc.Divisa);
                        // Amounts in the file are taken as tax-included, hence the tax-included
                        // tariff on the note and on its lines.
                        doc.Tarifa_iva_incluido = true;
                        /* 2024-10-03 Habia que nulificar la dirección anterior, que ya no es valida porque la transportista ha cambiado;
                         * ahora se toma la de envio habitual
                         * */
                        List<Personas_direccionesDto> lDirPersona = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(doc.Codigo_cliente, true).ToList();
                        var problema = Aplicacion.Model.DireccionesDocumentoWpf.CopiarFiscal(doc, cli.ToDatosFiscales(), lDirPersona);
                        // If the client has no default fiscal address, the fiscal data copied onto
                        // the note is cleared instead of kept.
                        if (problema == BelteFen.ProblemaDireccionFiscal.DireccionPorDefectoNoEncontrada) 
                            { // borramos la info de direcciones del documento
                                BelteFen.DireccionesDocumento.LimpiarFiscal(doc);
                            }
                        // Takes the first address marked as habitual shipping; if there is none,
                        // FirstOrDefault passes null to CopiarEnvio.
                        Aplicacion.Model.DireccionesDocumentoWpf.CopiarEnvio(doc, lDirPersona.FirstOrDefault(x => x.Envio_habitual == true));
                        // Forma de pago según el texto Payway
                        var formaPago = BuscaFormaPagoPorTextoPayway(campos[14]);
                        // A payment method matched by the Payway text wins; otherwise the client's
                        // sales payment method is used, and a row with neither is rejected.
                        if(formaPago != null)
                        {
                            doc.Forma_pago = formaPago.Codigo;
                        }
                        else
                        {
                            // No existe forma de pago con el texto Payway, usamos la forma de pago del cliente
                            if(cli.Fk_forma_pago_cliente != null)
                            {
                                doc.Forma_pago = cli.Fk_forma_pago_cliente;
                            }
                            else
                            {
                                result = string.Format("Albarán linea {0}, su_ref({1}): no se ha encontrado ninguna forma de pago con el texto Payway '{2}' y el cliente {3} no tiene forma de pago de ventas configurada.", linea + 1, doc.Su_referencia, campos[14], doc.Codigo_cliente);
                                Errores.Add(result.ToString());
                                continue;
                            }  
                        }
                        // The first line carries the fuel sold; a second line is added later only
                        // for the government bonus.
                        lin = new Alb_venta_lineas() { Id = Guid.NewGuid(), Serie = doc.Serie, Numero = doc.Numero, Linea = 1 };
                        doc.Alb_venta_lineas.Add(lin);
                        if (colLineasPlantilla != null)
                        {
                            // With a template, an origin code missing from it gives a null article
                            // code, which then fails the existence check below.
                            lin.Fk_articulo = colLineasPlantilla.FirstOrDefault(x => x.Codigo_origen == campos[5])?.Codigo_destino;
                        }
                        else
                            lin.Fk_articulo = campos[5];                        
                        articulo = articulosEnFichero.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                        // On a cache miss the article is read from the data source; it is added to
                        // the cache further down only if it exists.
                        if (articulo == null) // no lo tenemos cacheado
                        {
                            articulo = OAS.GetArticuloEntity(lin.Fk_articulo);                            
                        }

                        if (articulo == null)
                        {
                            result = string.Format("Albarán linea {0}, su_ref({1}): El artículo con código {2} no existe.", linea + 1, doc.Su_referencia, lin.Fk_articulo);
                            Errores.Add(result.ToString());
                            continue;
                        } 
                        lin.Articulo_descripcion = articulo.Descripcion;
						// Metemos el articulo en una lista para no tener que leerlo de la bd
						if (!articulosEnFichero.Any(x => x.Codigo == articulo.Codigo))
						{
							articulosEnFichero.Add(articulo);
						}

						// The lot line built below needs the article's default purchase lot, so
						// articles without one are rejected; the message is added only if an
						// identical text is not already listed.
						if (articulo != null && articulo.Lote_por_defecto_compras.HasValue() == false)
						{
							result = string.Format("Albarán linea {0}, su_ref({1}): El artículo con código {2} no tiene lote por defecto configurado.", linea + 1, doc.Su_referencia, lin.Fk_articulo);
                            if (!Errores.Contains(result))
                            {
                                Errores.Add(result.ToString());
                            }
							continue;
						}

                        lin.Cantidad = Extensores.ToDecimal(campos[8]);
                        // A zero quantity would make the division by quantity below fail, so such
                        // rows stop here.
                        if (lin.Cantidad == 0)
                        {
                            result = string.Format("Albarán linea {0}, su_ref({1}): La cantidad es 0.", linea + 1, doc.Su_referencia);
                            Errores.Add(result.ToString());
                            continue; // No le damos más vueltas
                        }
                        lin.PVP = Extensores.ToDecimal(campos[6]);
                        lin.Importe_base = Extensores.ToDecimal(campos[9]);
                        // Gross, net and base all take field 9; the tax-included amount and the
                        // line total both start from field 11, and the VAT amount comes from field
                        // 10.
                        lin.Importe_neto = lin.Importe_bruto = lin.Importe_base;
                        lin.Importe_impuestos_incluidos = lin.Importe_total_linea = Extensores.ToDecimal(campos[11]);
                        lin.Importe_iva = Extensores.ToDecimal(campos[10]);
                        lin.Tarifa_iva_incluido = true;
                        lin.Observaciones = doc.Numero_tarjeta;
                        // VAT rates are looked up from the client and the article; without a match
                        // the row is rejected with the message built by
                        // MensajeIvaVentaNoEncontrado.
                        BelteFen.IvasDto pIva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(doc.Codigo_cliente, lin.Fk_articulo);
                        if (pIva != null)
                        {
                            lin.Codigo_iva = pIva.Codigo;
                            lin.Valor_iva = pIva.Pc_iva;
                            lin.Aplicacion_irpf = pIva.Aplicacion_irpf;
                            lin.Valor_irpf = pIva.Pc_irpf;
                            lin.Valor_recargo = pIva.Pc_re;
                        }
                        else
                        {
                            Errores.Add(
                                OAS.MensajeIvaVentaNoEncontrado(doc.Codigo_cliente, lin.Fk_articulo));
                            continue;
                        }
                        // Field 7 selects how the unit price is derived. When it is zero, the unit
                        // price is base divided by quantity, rounded to 6 decimals: a base of
                        // 50.00 and a quantity of 40 give 1.25.
                        if (Extensores.ToDecimal(campos[7]) == 0)
                        {
                            lin.Precio_neto = lin.Precio_bruto = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Precio, lin.Importe_base.ToDecimal() / lin.Cantidad.ToDecimal(), 6);
                        }
                        else
                        {
                            // Otherwise the unit price is PVP without VAT: a PVP of 1.452 at 21%
                            // VAT gives 1.452 / 1.21 = 1.2.
                            decimal base_unitaria_calculada = lin.PVP.ToDecimal() / (1 + lin.Valor_iva.ToDecimal() / 100);
                            lin.Precio_neto = lin.Precio_bruto = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Precio, base_unitaria_calculada, 6);
                            // 2024-09-12 El descuento se obtiene como diferencia entre PVP * cantidad y el importe con impuestos
                        lin.Importe_dto1 = DraveFen.CoopFunciones.Redondear(RedondeoEnum.Precio, (lin.PVP.ToDecimal() * lin.Cantidad.ToDecimal()) - lin.Importe_impuestos_incluidos.ToDecimal(), 2);
                        // The discount is PVP times quantity minus the charged total. A PVP of
                        // 1.452 and a quantity of 40 give 58.08; with a charged total of 55.00 the
                        // discount is 3.08. The tax-included amount is then raised back to 58.08,
                        // while Importe_total_linea keeps 55.00.
                        lin.Importe_impuestos_incluidos += lin.Importe_dto1;
                        lin.Valor_dto1 = lin.Importe_dto1;
                        // Valor_dto1 holds the same figure as Importe_dto1 because the discount
                        // type is set to an amount, not a percentage.
                        lin.Tipo_calculo_dto1 = (byte)TipoDescuento.Importe;
                        }
                        // lote del Payway
                        linLote = new Alb_venta_lineas_lotes();
                        linLote.Id = Guid.NewGuid();
                        linLote.fk_Id_linea = lin.Id;
                        // The warehouse code is the configured prefix followed by field 1; it is
                        // checked against the warehouse list a few steps below.
                        linLote.Almacen = PrefijoCodigoAlmacen + campos[1];
                        // The lot comes from the article record rather than from the file, and it
                        // takes the whole line quantity.
                        linLote.Lote = articulo.Lote_por_defecto_compras; // mejor el por defecto que hay en la ficha del artículo
                        linLote.Cantidad = lin.Cantidad.ToDecimal();
                        lin.Alb_venta_lineas_lotes.Add(linLote);

                        // Chequeo si ya ha sido importado
                        if (ExisteAlbaranImportado(doc.Fecha_hora, linLote.Almacen, new string[] { doc.Su_referencia, _sref })) { bYaImportado = true; };
                        // The already-imported flag set just above decides the outcome only when
                        // the warehouse exists and belongs to the note's centre; otherwise the row
                        // is reported as a warehouse error and not saved.
                        if (OAS.colAlmacenes.Any(x => x.Codigo == linLote.Almacen) == false) {
                            result = string.Format("Albarán linea {0}, su_ref({1}): El almacén con código {2} no existe.", linea + 1, doc.Su_referencia, linLote.Almacen);
                            Errores.Add(result.ToString());
                        } 
                        else if (OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == linLote.Almacen).Fk_centro != doc.Fk_centro)
                        {
                            // The warehouse's centre must equal the note's Fk_centro, taken from
                            // Centro.
                            result = string.Format("Albarán linea {0}, su_ref({1}): El almacén con código {2} no pertenece al centro {3}.", linea + 1, doc.Su_referencia, linLote.Almacen, doc.Fk_centro);
                            Errores.Add(result.ToString());
                        } 
                        else
                        {
                            // Adds an optional second line for the government fuel bonus, using
                            // the article and unit price from general parameters and the same
                            // quantity as the fuel line.
                            if (LineaBonificacionGasoil.ToBool())
                            {
                                // Creamos segunda línea de albarán con los datos de bonificación del gobierno para gasoil
                                lin = new Alb_venta_lineas() { Id = Guid.NewGuid(), Serie = doc.Serie, Numero = doc.Numero, Linea = 2 };
                                doc.Alb_venta_lineas.Add(lin);
                                lin.Fk_articulo = OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil; 
                                // Uses the same cache as the main article; the configuration error
                                // below can only arise on a cache miss.
                                articulo = articulosEnFichero.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                                if (articulo == null) // no lo tenemos cacheado
                                {
                                    articulo = OAS.GetArticuloEntity(lin.Fk_articulo);
                                    if (articulo == null)
                                    {
                                        result = "El artículo con código " + lin.Fk_articulo + " de bonificacion del gobierno no está configurado en parametros generales.";
                                        Errores.Add(result.ToString());
                                        // This continue leaves the row entirely, so the note with
                                        // its fuel line is not saved either.
                                        continue;
                                    }
                                }

                                lin.Articulo_descripcion = articulo.Descripcion;
                                // Metemos el articulo en una lista para no tener que leerlo de la bd
                                if (!articulosEnFichero.Any(x => x.Codigo == articulo.Codigo))
                                {
                                    articulosEnFichero.Add(articulo);
                                }

                                lin.Cantidad = Extensores.ToDecimal(campos[8]);
                                lin.PVP = OAS.ParametrosGenerales.Precio_bonif_gobierno_gasoil;
                                lin.Tarifa_iva_incluido = true;
                                //Buscamos el iva
                                pIva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(
                                    doc.Codigo_cliente
                                    , lin.Fk_articulo
                                    );
                                if (pIva != null)
                                {
                                    lin.Codigo_iva = pIva.Codigo;
                                    lin.Valor_iva = pIva.Pc_iva;
                                    lin.Aplicacion_irpf = pIva.Aplicacion_irpf;
                                    lin.Valor_irpf = pIva.Pc_irpf;
                                    lin.Valor_recargo = pIva.Pc_re;
                                }
                                else
                                {
                                    Errores.Add(
                                        OAS.MensajeIvaVentaNoEncontrado(doc.Codigo_cliente, lin.Fk_articulo));
                                    continue;
                                }
                                // Unlike the fuel line, whose amounts come from the file, the
                                // bonus line's amounts are computed by ActualizaImportes.
                                lin.ActualizaImportes(doc.Dto_esp, doc.Dto_esp, doc.Divisa1, true);
                            }
                            // Totals are recomputed only after all lines are in place, taxes first
                            // and then the document totals, so the bonus line is included.
                            doc.ActualizaTotalesIvasImpuestos(true);
                            doc.ActualizaTotalesFactura();

                            // Duplicate notes are fully built but never saved, and they do not
                            // consume a number.
                            if (bYaImportado == false)
                            {
                                // Guardado mediante el servicio, pasándole un wrapper del documento
                                {
                                    // The entity is copied into a DocModel because SaveDoc
                                    // receives the wrapper's doc, not the Alb_venta entity.
                                    var docmodel = new DocModel(); // objeto sólo para tunelizar datos
                                    docmodel.CopyEntityToDoc(doc); // copiamos la entidad de origen al wrapper
                                                                   // Llamamos al guardado del doc con la información correspondiente del wrapper
                                    ApiResp retApi = OAS.Uow.Docs.SaveDoc(
                                        docmodel.doc
                                        );
                                    if (retApi.Error)
                                    {
                                        // A failed save is reported with its series and number,
                                        // and that number is not consumed.
                                        Errores.Add("[Error] Albarán de venta:" + doc.Serie + " - " + doc.Numero + ": " + retApi);
                                    }
                                    else
                                    {
                                        albaranesGuardados++;
                                        // Only the composed reference Su_referencia is recorded,
                                        // together with the sale date.
                                        AnotaAlbaranImportado(doc.Fecha_hora, doc.Su_referencia);
                                        // Counts saves per series: the first save in a series sets
                                        // 1, and each later one adds 1.
                                        dicEstados[doc.Serie] = dicEstados.ContainsKey(doc.Serie) ? dicEstados[doc.Serie] + 1 : 1;
                                        // The counter advances only here, so the next note in this
                                        // series takes the following number.
                                        ConsumirNumero(doc.Serie);
                                    }
                                }
                            }
                            else
                            {
                                // Duplicates get their own count for the summary, but they are
                                // also listed in Errores.
                                albaranesDuplicados++;
                                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): ya ha sido importado anteriormente, no se importa.", linea + 1, doc.Su_referencia));
                            }
                        }
                    }
                } // Fin del for

                // The summary counts only saves and duplicates; rows rejected by a check appear
                // only in Errores.
                TextoPB = string.Format("{0} albaranes guardados correctamente", albaranesGuardados);
                Estados.Add(string.Format("{0} albaranes guardados correctamente", albaranesGuardados));
                Estados.Add(string.Format("{0} albaranes duplicados que han sido rechazados", albaranesDuplicados));

                // Shows how many notes were saved in each series, from the counts gathered during
                // the loop.
                EstadoAlbaranesPorSerie(dicEstados);                
            }

            // Also runs when the file had no data rows; with no errors, the status then stays at
            // the opening message.
            if (Errores.Any())
            {
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
            }
        }
	}
}
