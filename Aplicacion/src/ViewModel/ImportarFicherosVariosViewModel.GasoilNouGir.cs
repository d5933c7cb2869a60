/*
 * Turns a fixed-width text file of fuel sales into sales delivery notes and also provides a helper
 * that finds or creates a customer from a NIF. ImportarGasoilNouGir reads the whole file into
 * memory and handles each non-blank line on its own: it cuts fields at fixed column offsets,
 * translates customer and article codes through the optional conversion templates, and looks up
 * VAT and the default lot. It can add a government bonus line, checks the warehouse, and saves the
 * note unless it was already imported. Any failed check adds a message to Errores and skips that
 * line, and Estados and the progress bar properties report progress. Series numbers come from
 * NumeroActual and are only advanced by ConsumirNumero after a successful save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;
using SolrelorCommands;
using BelteFen;
using CalreNix;
using DraveFen;
using MilaRo.DataModel.Repository;
using Aplicacion.Commands;
using Aplicacion.Model;
using Globales;
using Globales.Helpers;
using Infragistics.Controls.Editors;

namespace Aplicacion.ViewModel
{
    public partial class ImportarFicherosVariosViewModel : INotifyPropertyChanged
    {
        #region Métodos

        #region Gasoil Nou Gir

        /// <summary>
        /// Builds one delivery note per valid line. A line that fails any lookup or check is
        /// abandoned whole with a message in Errores, and the loop moves on to the next line.
        /// </summary>
        private void ImportarGasoilNouGir()
        {
            OAS.colPlantillasConversion.Refresh();

            // Stays null when no article template is selected, and then article codes from the
            // file are used untranslated.
            List<Plantilla_conversion_lineaDto> pcArti = null;
            if (CodigoPlantillaArticulos != null)
                pcArti = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaArticulos.Value);

            // Same rule for customers: with no customer template, codes from the file are looked
            // up as they stand.
            List<Plantilla_conversion_lineaDto> pcPers = null;
            if (CodigoPlantillaClientes != null)
                pcPers = OAS.Uow.PlantillasConversion.GetLineas(CodigoPlantillaClientes.Value);

            string msgError = "";

            // A fresh service object for this run; GetOrCreateClienteAlvic calls the server
            // through it.
            Servicio = new ServicioClase();
            // Both lists are cleared so that the final check on Errores only sees messages from
            // this run.
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Abriendo fichero");

            decimal lineasFichero;
            decimal lineasLeidas;
            // Every note created in this run gets the same real timestamp, taken once before the
            // loop.
            DateTime fechaHoraAlbaranes = DateTime.Now;
            int albaranesDuplicados = 0;
            int albaranesGuardadosCorrectamente = 0;
            bool alberanImportado;

            // The whole file is read first so that the line count is known for the progress bar
            // before any note is built.
            StreamReader inputFicheroNouGir = new StreamReader(RutaFichero);

            List<string> content = new List<string>();
            while (!inputFicheroNouGir.EndOfStream)
            {
                content.Add(inputFicheroNouGir.ReadLine());
            }
            inputFicheroNouGir.Close();

            lineasFichero = content.Count();

            lineasLeidas = 0;
            // Numbering must be initialised before NumeroActual is called inside the loop.
            IniciaNumeracionSeries();

            // Counts saved notes per series for the summary that EstadoAlbaranesPorSerie shows at
            // the end.
            Dictionary<string, int> seriesAgrupadas = new Dictionary<string, int>();
            var albaranesGenerados = new List<Alb_venta>();

            // Articles already fetched, so repeated codes in the file do not hit the database
            // again.
            var articulosCacheados = new List<Articulo>();

            // An empty file skips the loop and the summary, leaving only the initial status
            // message.
            if (content.Count() > 0)
            {
                PBMaximo = content.Count();
                PBValue = 0;
                Estados.Add("Generando albaranes");

                for (int iLinea = 0; iLinea < lineasFichero; iLinea++)
                {
                    alberanImportado = false;
                    lineasLeidas++;
                    TextoPB = string.Format("Generando albaranes {0} de {1}", lineasLeidas, lineasFichero);
                    PBValue++;
                    // Lets the UI repaint the progress text between lines, because the loop runs
                    // on the calling thread.
                    Funciones.DoEvents();
                    string linea = content[iLinea];
                    // Blank lines are skipped silently but still count towards the progress total.
                    if (!linea.IsNullOrEmptyOrWhiteSpace())
                    {
                        var alb = new Alb_venta()
                        {
                            Id = Guid.NewGuid(),
                            Fk_empresa = this.Empresa,
                            Fk_centro = Centro.ToInt(),
                            Fecha_hora_real = fechaHoraAlbaranes,
                        };

                        string numeroTiquet = null;
                        // The ticket number runs from column 67 up to the last character, which is
                        // left out. For example, a 75-character line gives Substring(67, 7),
                        // covering positions 67 to 73. Shorter lines leave Su_referencia null.
                        if (linea.Length > 67)
                        {
                            numeroTiquet = linea.Substring(67, linea.Length - 1 - 67).Trim();
                            alb.Su_referencia = ReferenciaTiquet.Componer(this.SerieTiquets, numeroTiquet);
                        }

                        // The fields are year at 0–3, month at 4–5, day at 6–7, hour at 8–9 and
                        // minute at 11–12; position 10 is skipped and seconds are always 0.
                        // Out-of-range values make the DateTime constructor throw, and nothing
                        // here catches it.
                        alb.Fecha_hora = new DateTime(
                            linea.Substring(0, 4).ToInt(),
                            linea.Substring(4, 2).ToInt(),
                            linea.Substring(6, 2).ToInt(),
                            linea.Substring(8, 2).ToInt(),
                            linea.Substring(11, 2).ToInt(),
                            0);

                        // The customer code is the four characters starting at column 44.
                        alb.Codigo_cliente = linea.Substring(44, 4).ToString();

                        // The code "0000" marks a counter sale, which uses the configured cash
                        // customer and later the card payment method.
                        bool usaClienteMostrador = alb.Codigo_cliente == "0000";
                        if (usaClienteMostrador)
                        {
                            alb.Codigo_cliente = this.CodigoClienteContado;
                        }
                        else if (!OAS.ExistePersonaLocal(alb.Codigo_cliente) && pcPers != null)
                        {
                            var p = pcPers.FirstOrDefault(x => x.Codigo_origen == alb.Codigo_cliente);
                            if (p != null && p.Codigo_destino.HasValue())
                            {
                                alb.Codigo_cliente = p.Codigo_destino;
                            }
                        }

                        var persona = OAS.GetPersonaEntity(alb.Codigo_cliente);
                        // An unknown customer abandons the line before any series number is read.
                        if (persona == null)
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): El cliente con código {2} no existe.", iLinea + 1, alb.Su_referencia, alb.Codigo_cliente);
                            this.Errores.Add(msgError.ToString());
                            continue;
                        }

                        // Counter sales and customers flagged as generic count as ticket
                        // customers, and that choice selects the series.
                        bool esClienteTicket = usaClienteMostrador || TieneMarcaClienteGenerico(alb.Codigo_cliente);
                        alb.Serie = SerieAlbaranParaCliente(esClienteTicket);
                        // This only reads the next number; it is consumed only after a successful
                        // save, so rejected lines leave no gaps.
                        alb.Numero = NumeroActual(alb.Serie);
                        alb.Divisa = OAS.ParametrosGenerales.Divisa;
                        alb.Divisa1 = OAS.GetDivisaEntity(alb.Divisa);
                        alb.Tarifa_iva_incluido = true;
                        var direccionesCliente = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(alb.Codigo_cliente, inDataBase: true).ToList();
                        var personaSeleccionada = DireccionesDocumentoWpf.CopiarFiscal(alb, DireccionesDocumentoWcf.ToDatosFiscales(persona), direccionesCliente);
                        // If the fiscal data was changed but has no address id, the note's fiscal
                        // fields are cleared instead of keeping partial data.
                        if (personaSeleccionada == ProblemaDireccionFiscal.ModificadaFiscalSinId)
                        {
                            alb.LimpiarFiscal();
                        }
                        // The shipping address is the customer's first address flagged as usual
                        // shipping; when there is none, null is passed.
                        DireccionesDocumentoWpf.CopiarEnvio(alb, direccionesCliente.FirstOrDefault(x => x.Envio_habitual));

                        if (usaClienteMostrador)
                        {
                            alb.Forma_pago = FormaPagoTarjeta;
                        }
                        else
                        {
                            alb.Forma_pago = FormaPagoCredito;
                        }

                        Alb_venta_lineas lin = new Alb_venta_lineas
                        {
                            Id = System.Guid.NewGuid(),
                            Serie = alb.Serie,
                            Numero = alb.Numero,
                            Linea = 1,
                        };
                        alb.Alb_venta_lineas.Add(lin);
                        // The article code is the two characters starting at column 15, translated
                        // by the same rule as customers.
                        lin.Fk_articulo = linea.Substring(15, 2);
                        if (!OAS.colArticulos.Any(x => x.Codigo == lin.Fk_articulo) && pcArti != null)
                        {
                            var p = pcArti.FirstOrDefault(x => x.Codigo_origen == lin.Fk_articulo);
                            if (p != null && p.Codigo_destino.HasValue())
                            {
                                lin.Fk_articulo = p.Codigo_destino;
                            }
                        }
                        // The cache is checked first, then the database.
                        Articulo artLine = articulosCacheados.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                        if (artLine == null)
                        {
                            artLine = OAS.GetArticuloEntity(lin.Fk_articulo);
                        }

                        if (artLine == null)
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): El artículo con código {2} no existe.", iLinea + 1, alb.Su_referencia, lin.Fk_articulo);
                            this.Errores.Add(msgError.ToString());
                            continue;
                        }

                        lin.Articulo_descripcion = artLine.Descripcion;

                        if (!articulosCacheados.Any(x => x.Codigo == artLine.Codigo))
                        {
                            articulosCacheados.Add(artLine);
                        }

                        // An article without a default purchase lot cannot get a lot record. The
                        // message includes the line number, so the Contains check only suppresses
                        // exact repeats.
                        if (artLine != null && !artLine.Lote_por_defecto_compras.HasValue())
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): El artículo con código {2} no tiene lote por defecto configurado.", iLinea + 1, alb.Su_referencia, lin.Fk_articulo);
                            if (!this.Errores.Contains(msgError))
                            {
                                this.Errores.Add(msgError.ToString());
                            }
                            continue;
                        }

                        // Quantity is the eight characters starting at column 18; a zero quantity
                        // rejects the line.
                        lin.Cantidad = linea.Substring(18, 8).ToDecimal();
                        if (lin.Cantidad == 0)
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): La cantidad es 0.", iLinea + 1, alb.Su_referencia);
                            this.Errores.Add(msgError.ToString());
                            continue;
                        }
                        // Unit price comes from column 27 and the VAT-inclusive line total from
                        // column 36, both eight characters wide.
                        lin.PVP = linea.Substring(27, 8).ToDecimal();
                        lin.Importe_total_linea = lin.Importe_impuestos_incluidos = linea.Substring(36, 8).ToDecimal();
                        lin.Tarifa_iva_incluido = true;
                        // VAT, IRPF and surcharge rates depend on the customer's VAT group and the
                        // article; with no match the line is dropped.
                        var valores = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(alb.Codigo_cliente, lin.Fk_articulo);
                        if (valores != null)
                        {
                            lin.Codigo_iva = (short?)valores.Codigo;
                            lin.Valor_iva = valores.Pc_iva;
                            lin.Aplicacion_irpf = valores.Aplicacion_irpf;
                            lin.Valor_irpf = valores.Pc_irpf;
                            lin.Valor_recargo = valores.Pc_re;
                        }
                        else
                        {
                            Errores.Add(OAS.MensajeIvaVentaNoEncontrado(alb.Codigo_cliente, lin.Fk_articulo));
                            continue;
                        }

                        // The file price includes VAT, so the net price is PVP / (1 + VAT/100),
                        // rounded to 6 decimals. For example, PVP 1.21 at 21% gives 1.000000.
                        lin.Precio_bruto = lin.Precio_neto = CoopFunciones.Redondear(RedondeoEnum.R2D6,
                            lin.PVP.ToDecimal() / (decimal.One + lin.Valor_iva.ToDecimal() / 100), 6);

                        lin.ActualizaImportes(alb.Dto_esp, alb.Dto_esp, alb.Divisa1, tarifaIvaIncluido: true);
                        // The file's total is written again after ActualizaImportes so the
                        // imported amount replaces whatever the recalculation produced.
                        lin.Importe_total_linea = lin.Importe_impuestos_incluidos = linea.Substring(36, 8).ToDecimal();

                        // A single lot record takes the whole quantity from the configured
                        // warehouse, using the article's default lot.
                        var linLote = new Alb_venta_lineas_lotes()
                        {
                            Id = Guid.NewGuid(),
                            fk_Id_linea = lin.Id,
                            Almacen = this.CodigoAlmacen,
                            Lote = artLine.Lote_por_defecto_compras,
                            Cantidad = lin.Cantidad.ToDecimal(),
                        };
                        lin.Alb_venta_lineas_lotes.Add(linLote);

                        // A match only flags the note as a duplicate; the remaining checks still
                        // run, and the note is counted as a duplicate instead of being saved.
                        if (this.ExisteAlbaranImportado(alb.Fecha_hora, linLote.Almacen, alb.Su_referencia, numeroTiquet))
                        {
                            alberanImportado = true;
                        }

                        // When enabled, a second line for the government fuel bonus is added to
                        // the same note.
                        if (LineaBonificacionGasoil.ToBool())
                        {
                            lin = new Alb_venta_lineas
                            {
                                Id = Guid.NewGuid(),
                                Serie = alb.Serie,
                                Numero = alb.Numero,
                                Linea = 2,
                            };
                            alb.Alb_venta_lineas.Add(lin);
                            lin.Fk_articulo = OAS.ParametrosGenerales.Fk_arti_bonif_gobierno_gasoil;
                            artLine = articulosCacheados.FirstOrDefault(x => x.Codigo == lin.Fk_articulo);
                            if (artLine == null)
                            {
                                artLine = OAS.GetArticuloEntity(lin.Fk_articulo);
                            }
                            if (artLine == null)
                            {
                                // Unlike the other messages, this one has no line number, and the
                                // whole note, fuel line included, is dropped.
                                msgError = " El artículo con código " + lin.Fk_articulo + " de bonificación del gobierno no existe.";
                                Errores.Add(msgError.ToString());
                                continue;
                            }

                            lin.Articulo_descripcion = artLine.Descripcion;

                            if (!articulosCacheados.Any(x => x.Codigo == artLine.Codigo))
                            {
                                articulosCacheados.Add(artLine);
                            }

                            // The bonus uses the fuel quantity and the configured bonus unit
                            // price.
                            lin.Cantidad = linea.Substring(18, 8).ToDecimal();
                            lin.PVP = OAS.ParametrosGenerales.Precio_bonif_gobierno_gasoil.ToDecimalNullable();
                            lin.Tarifa_iva_incluido = true;
                            valores = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(alb.Codigo_cliente, lin.Fk_articulo);
                            if (valores != null)
                            {
                                lin.Codigo_iva = (short?)valores.Codigo;
                                lin.Valor_iva = valores.Pc_iva;
                                lin.Aplicacion_irpf = valores.Aplicacion_irpf;
                                lin.Valor_irpf = valores.Pc_irpf;
                                lin.Valor_recargo = valores.Pc_re;
                            }
                            else
                            {
                                Errores.Add(OAS.MensajeIvaVentaNoEncontrado(alb.Codigo_cliente, lin.Fk_articulo));
                                continue;
                            }

                            lin.Precio_bruto = lin.Precio_neto = CoopFunciones.Redondear(RedondeoEnum.R2D6,
                                lin.PVP.ToDecimal() / (decimal.One + lin.Valor_iva.ToDecimal() / 100), 6);
                            lin.ActualizaImportes(alb.Dto_esp, alb.Dto_esp, alb.Divisa1, tarifaIvaIncluido: true);
                        }

                        // Warehouse checks come after the lines are built, so a failure here
                        // discards all of that work for this line.
                        if (!OAS.colAlmacenes.Any(x => x.Codigo == linLote.Almacen))
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): El almacén con código {2} no existe.", iLinea + 1, alb.Su_referencia, linLote.Almacen);
                            this.Errores.Add(msgError.ToString());
                            continue;
                        }

                        // The warehouse must belong to the same centre as the note.
                        if (OAS.colAlmacenes.FirstOrDefault(x => x.Codigo == linLote.Almacen).Fk_centro != alb.Fk_centro)
                        {
                            msgError = string.Format("Albarán linea {0}, su_ref({1}): El almacén con código {2} no pertenece al centro {3}.", iLinea + 1, alb.Su_referencia, linLote.Almacen, alb.Fk_centro);
                            this.Errores.Add(msgError.ToString());
                            continue;
                        }

                        // Document totals and VAT breakdowns are recomputed from the finished
                        // lines before saving.
                        alb.ActualizaTotalesIvasImpuestos(recalculaLineas: true);
                        alb.ActualizaTotalesFactura();

                        if (!alberanImportado)
                        {
                            // The entity is copied into a document model, and that model's
                            // document is what gets saved.
                            var guardar = new DocModel();
                            guardar.CopyEntityToDoc(alb);
                            var resultado = OAS.Uow.Docs.SaveDoc(guardar.doc);

                            if (resultado.Error)
                            {
                                // A failed save is reported with series and number, and that
                                // number is not consumed.
                                Errores.Add(string.Format("[Error] Albarán de venta:{0} - {1}: {2}", alb.Serie, alb.Numero, resultado));
                            }
                            else
                            {
                                albaranesGuardadosCorrectamente++;
                                // Records the saved note by date and reference.
                                AnotaAlbaranImportado(alb.Fecha_hora, alb.Su_referencia);
                                seriesAgrupadas[alb.Serie] = seriesAgrupadas.ContainsKey(alb.Serie) ? seriesAgrupadas[alb.Serie] + 1 : 1;
                                // Advancing the series here is what gives the next saved note a
                                // new number.
                                ConsumirNumero(alb.Serie);
                            }
                        }
                        else
                        {
                            // Duplicates are counted for the summary and also listed in Errores.
                            albaranesDuplicados++;
                            Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): ya ha sido importado anteriormente, no se importa.", iLinea + 1, alb.Su_referencia));
                        }
                        Funciones.DoEvents();
                    }
                }

                TextoPB = string.Format("{0} albaranes guardados correctamente", albaranesGuardadosCorrectamente);
                Estados.Add(string.Format("{0} albaranes guardados correctamente", albaranesGuardadosCorrectamente));
                Estados.Add(string.Format("{0} albaranes duplicados que han sido rechazados", albaranesDuplicados));
                this.EstadoAlbaranesPorSerie(seriesAgrupadas);
            }

            // The error status is set even when some notes were saved.
            if (this.Errores.Any())
            {
                TextoPB = "Errores";
                Estados.Add("Ha habido errores.");
            }
        }
        #endregion

        /// <summary>
        /// Returns the code of a customer for the given NIF, or null after adding a message to
        /// Errores. It tries, in order: the run's own list of created customers, a server search,
        /// and finally creating a new customer from the template customer in the general
        /// parameters.
        /// </summary>
        private string GetOrCreateClienteAlvic(string nif, string nombre, string direccion, string cp, string poblacion,
            Dictionary<string, string> clientesCreados, int linea, string suReferencia)
        {
            // A null NIF is treated as empty and rejected just below.
            nif = nif == null ? "" : nif.Trim();
            if (nif.IsNullOrEmptyOrWhiteSpace())
            {
                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): la línea no es de cliente tarjeta ni contado y no tiene NIF informado.",
                    linea, suReferencia));
                return null;
            }

            // The caller's dictionary keeps NIFs created earlier in the same run, so a repeated
            // NIF reuses that code instead of creating a second customer.
            if (clientesCreados.ContainsKey(nif)) //Caso que el NIF vuelve a ser de un cliente ya creado para uno anterior
            {
                return clientesCreados[nif];
            }

            Persona buscarPersona = new Persona() { Identificacion = nif };
            ObjGlobal dato = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscarClientePorIdentificacionSiEsDeContadoDevuelveCodigoYSiNoAltaRapida, new ObjGlobal(buscarPersona));
            // When the server operation reports success, the code of the customer it returns is
            // used.
            if (dato.Estado)
            {
                return dato.DeSerializa<Persona>().Codigo;
            }

            //Validar NIF y crear cliente
            if (!validaciones.valida_NIFCIFNIE(nif))
            {
                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): no se puede crear el cliente {2} porque el NIF {3} no es válido.",
                    linea, suReferencia, nombre, nif));
                return null;
            }

            // The new code is generated from the root set in RaizPersonas; an empty result means
            // no code could be built.
            string codigoPersona = OAS.Uow.Personas.GetNuevoCodigoByRaizComodines(RaizPersonas);
            if (!codigoPersona.HasValue())
            {
                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): no se puede generar un nuevo código de persona. Revisa el campo 'Raíz clientes nuevos'.",
                    linea, suReferencia));
                return null;
            }

            // The template customer is loaded with its addresses and accounts and used as the base
            // for the new record.
            var u = this.Servicio.Proxi.Persona_GetByCodigoIncludeDireccionesCuentas(OAS.ParametrosGenerales.Plantilla_cliente_alta);
            if (u == null)
            {
                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): el cliente plantilla {2} de parámetros generales no existe.",
                    linea, suReferencia, OAS.ParametrosGenerales.Plantilla_cliente_alta));
                return null;
            }
            // Marking the entity as added makes the update below insert a new customer instead of
            // changing the template.
            u.MarkAsAdded();
            u.Codigo = codigoPersona;
            // The company name is trimmed and upper-cased; a null name becomes an empty string.
            u.Razon_social = nombre == null ? "" : nombre.Trim().ToUpper();
            // Personal name fields are cleared because the customer is stored by company name
            // only.
            u.Nombre = null;
            u.Apellido1 = null;
            u.Apellido2 = null;
            u.Estado_codigo = (byte)EstadoPersonasEnum.Activo;
            u.Fecha_alta = DateTime.Now;
            u.Identificacion = nif;
            u.Tipo_identificacion = "NIF";
            u.Cliente = true;
            u.Ult_fecha_firma_LOPD = null;
            // The account is cleared and the flag set so that accounting accounts are generated
            // for the new code.
            u.Cuenta_contable_cliente = null;
            u.Aux_Generar_Cuentas_contables = true;

            // An address is added only when one was given, cut to 100 characters, and marked as
            // both usual fiscal and usual shipping address.
            if (direccion.HasValue())
            {
                var d = new Personas_direcciones
                {
                    Codigo = Guid.NewGuid(),
                    Direccion = direccion.Trim().Left(100),
                    Descripcion = direccion.Trim().Left(100),
                    Codigo_postal = cp == null ? null : cp.Trim(),
                    Municipio = poblacion == null ? null : poblacion.Trim(),
                    Fiscal_habitual = true,
                    Envio_habitual = true,
                    Notas = "Creado por la importación Alvic",
                };
                u.Personas_direcciones.Add(d);
            }
            // On success the NIF is remembered for later lines; on failure the service's message
            // is reported and null is returned.
            dato = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Persona, new ObjGlobal(u));
            if (dato.Estado)
            {
                clientesCreados.Add(nif, u.Codigo);
                Estados.Add("Creado el cliente " + u.Codigo + " - " + u.Razon_social + " con NIF " + nif);
                return u.Codigo;
            }
            else
            {
                Errores.Add(string.Format("Albarán linea {0}, su_ref({1}): error al crear el cliente {2} con NIF {3}: {4}",
                    linea, suReferencia, u.Razon_social, nif, dato.Mensaje));
                return null;
            }
        }

        #endregion
    }
}
