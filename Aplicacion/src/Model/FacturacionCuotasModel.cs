/*
 * Builds one sales invoice per client from the pending cuotas for the month and year of a given
 * date, and keeps the invoices in ListFacturas. GeneraFacturas validates the inputs and loads the
 * pending cuotas. It groups them by client and numbers the invoices in sequence from the first
 * free number of the series. It fills each invoice from the client's data and adds one line per
 * cuota, updating the supplied progress bar and label as it goes. For each invoice it records the
 * ids of the cuotas used, keyed by invoice Id. MarcarCuotasFacturadas reads that map together with
 * FechaFactura, so it depends on a prior GeneraFacturas call on the same instance. Problems are
 * reported through LiteralManager instead of being thrown.
 */
using Aplicacion.Extensions;
using BelteFen;
using CalreNix;
using Globales;
using Infragistics.Windows.Editors;
using Mapster;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Model
{
    public class FacturacionCuotasModel : BaseModel
    {
        #region Propiedades
        private List<Facturas_venta> _listFacturas;
        private List<long> _listFacturasGeneradas;
        private Dictionary<Guid, List<Personas_articulosDto>> _cuotasPorFactura;

        /// <summary>
        /// Each collection is created on first access, so callers never see null.
        /// </summary>
        public List<Facturas_venta> ListFacturas => _listFacturas ?? (_listFacturas = new List<Facturas_venta>());
        public List<long> ListFacturasGeneradas => _listFacturasGeneradas ?? (_listFacturasGeneradas = new List<long>());
        public Dictionary<Guid, List<Personas_articulosDto>> CuotasPorFactura => _cuotasPorFactura ?? (_cuotasPorFactura = new Dictionary<Guid, List<Personas_articulosDto>>());
        /// <summary>
        /// Both values are set at the start of every GeneraFacturas call, before validation, and
        /// are read later by MarcarCuotasFacturadas.
        /// </summary>
        public string SerieDestino { get; private set; }
        public DateTime FechaFactura { get; private set; }
        #endregion

        #region Métodos
        /// <summary>
        /// Returns false on validation errors, when no cuotas are pending, or on any exception.
        /// Returns true once the loop finishes, even if some clients were skipped with a warning or
        /// error.
        /// </summary>
        public bool GeneraFacturas(
            DateTime fechaFactura,
            string serieDestino,
            Nullable<int> centroDestino,
            Nullable<int> empresaDestino,
            List<string> clientes,
            ProgressBar PB,
            Label lblPB)
        {
            // Cleared before validation, so a failed run leaves no invoices or cuota map from an
            // earlier run.
            ListFacturas.Clear();
            CuotasPorFactura.Clear();
            SerieDestino = serieDestino;
            FechaFactura = fechaFactura;

            var validations = ValidateCampos(fechaFactura, serieDestino, centroDestino, empresaDestino);
            if (validations.Any())
            {
                LiteralManager.LiteralList.AddList(validations);
                return false;
            }

            try
            {
                // A null client list is passed on as an empty list.
                List<Personas_articulosDto> cuotas = OAS.Uow.PersonasArticulos.GetPendientes(
                    fechaFactura.Year,
                    fechaFactura.Month,
                    clientes ?? new List<string>());

                if (!cuotas.Any())
                {
                    LiteralManager.LiteralList.Add("No hay cuotas pendientes de facturar para el mes de la fecha indicada.", TypeLiteralEnum.Warning);
                    return false;
                }

                // The free number is fetched once, and the loop increments it only after an
                // invoice is added. Skipped clients therefore consume no number: with free number
                // 100 and three clients where the second is skipped, the invoices get 100 and 101.
                long numeroSerie = OAS.Uow.Docs.GetNumeroLibreSeriesFecha(serieDestino, TipoSerie.SERIE_FACTURA_VENTA, fechaFactura).ToLong();
                // Keeps the chosen date but takes the current time of day. A date at midnight
                // combined with a current time of 10:15 gives that date at 10:15.
                DateTime fechaHoraFactura = fechaFactura.Date.Add(DateTime.Now.TimeOfDay);

                // Each group becomes one invoice; its key is the client code.
                var gruposPorCliente = cuotas.GroupBy(x => x.Fk_persona).ToList();

                // The maximum counts every group, including clients that will be skipped.
                PB.Maximum = gruposPorCliente.Count;
                int progress = 0;
                PB.Value = progress;
                lblPB.Content = $"Generando {progress} de {gruposPorCliente.Count}";
                Funciones.DoEvents();

                foreach (var grupo in gruposPorCliente)
                {
                    progress++;
                    PB.Value = progress;
                    lblPB.Content = $"Generando {progress} de {gruposPorCliente.Count}";
                    Funciones.DoEvents();

                    string codigoCliente = grupo.Key;
                    PersonasDto persona = OAS.Uow.Personas.Get(codigoCliente);
                    if (persona == null)
                    {
                        LiteralManager.LiteralList.AddError($"No se ha podido cargar el cliente {codigoCliente}. Sus cuotas no se han facturado.");
                        continue;
                    }

                    // centroDestino.Value relies on ValidateCampos having rejected a null centro.
                    Facturas_venta factura = new Facturas_venta
                    {
                        Id = Guid.NewGuid(),
                        Serie = serieDestino,
                        Numero = numeroSerie,
                        Fecha_hora = fechaHoraFactura,
                        Fecha_hora_real = fechaHoraFactura,
                        Fk_centro = centroDestino.Value,
                        Codigo_cliente = codigoCliente,
                        Fk_empresa = empresaDestino,
                        Tarifa = persona.Tarifa_habitual,
                        Tarifa_iva_incluido = false,
                        Forma_pago = persona.Fk_forma_pago_cliente,
                        Representante1 = persona.Fk_representante1,
                        Representante2 = persona.Fk_representante2,
                        Representante3 = persona.Fk_representante3,
                        Representante4 = persona.Fk_representante4,
                        Representante5 = persona.Fk_representante5,
                        Dia_pago1 = persona.Dia_pago1,
                        Dia_pago2 = persona.Dia_pago2,
                        Dia_pago3 = persona.Dia_pago3,
                        Divisa = persona.Divisa,
                    };
                    factura.MarkAsAdded();

                    factura.Divisa1 = OAS.GetDivisaEntity(factura.Divisa.ToShort());
                    // If the client's currency does not resolve, the general parameter currency is
                    // used instead. If that is also null, Divisa1 stays null.
                    if (factura.Divisa1 == null && OAS.ParametrosGenerales.Divisa != null)
                    {
                        factura.Divisa = OAS.ParametrosGenerales.Divisa;
                        factura.Divisa1 = OAS.GetDivisaEntity(factura.Divisa.ToShort());
                    }

                    List<Personas_direccionesDto> listDirCliente = OAS.Uow.PersonasDirecciones.GetAllByCodPersona(codigoCliente, true).ToList();

                    // A fiscal-address problem skips the client with a warning, unless the client
                    // is flagged Cliente_generico_tpv, in which case the invoice is still built.
                    var problemaFiscal = DireccionesDocumentoWpf.CopiarFiscal(factura, persona, listDirCliente);
                    if (problemaFiscal != ProblemaDireccionFiscal.Ninguno)
                    {
                        if (persona.Cliente_generico_tpv != true)
                        {
                            LiteralManager.LiteralList.Add("No se facturan sus cuotas: " + DireccionesDocumento.Mensaje(problemaFiscal, codigoCliente, OAS.GetNombrePersona(codigoCliente)), TypeLiteralEnum.Warning);
                            continue;
                        }
                    }

                    // Uses the first address marked Envio_habitual, or null when none is marked.
                    DireccionesDocumentoWpf.CopiarEnvio(factura, listDirCliente.FirstOrDefault(x => x.Envio_habitual));

                    factura.Persona = persona.Adapt<CalreNix.Persona>(MapsterConfigClass.MC_Docs);
                    factura.Persona.Personas_cuentas.AddRange(OAS.Uow.Personas_cuentas.GetByPersona(codigoCliente).Select(dto => dto.Adapt<Personas_cuentas>()));

                    // Loads the payment-method entity only when it is not already set.
                    if (factura.Formas_de_pago == null)
                        factura.Formas_de_pago = OAS.GetFormaPagoEntity(factura.Forma_pago);

                    // Line numbers restart at 1 for each invoice.
                    short lineaActual = 0;
                    List<Personas_articulosDto> cuotasFacturadas = new List<Personas_articulosDto>();
                    foreach (var cuota in grupo)
                    {
                        lineaActual++;
                        Facturas_venta_lineas linea = new Facturas_venta_lineas
                        {
                            Id = Guid.NewGuid(),
                            Serie = factura.Serie,
                            Numero = factura.Numero,
                            Linea = lineaActual,
                            Articulo = cuota.Fk_articulo,
                            Cantidad = cuota.Cantidad_facturar,
                        };

                        // Uses the cuota's own description, or else the article name, and appends
                        // any reference in parentheses. For example, "Mantenimiento" with
                        // reference "A-7" becomes "Mantenimiento (A-7)".
                        string descripcion = cuota.Descripcion.HasValue() ? cuota.Descripcion : OAS.GetNombreArticulo(cuota.Fk_articulo);
                        if (cuota.Referencia.HasValue())
                            descripcion += $" ({cuota.Referencia})";

                        linea.Articulo_descripcion = descripcion;

                        // A price on the cuota is used directly, with the invoice's VAT-excluded
                        // flag. Without one, the price is looked up for the article from the
                        // client's tariff, the invoice date and the client code.
                        if (cuota.Precio != null)
                        {
                            linea.Precio_bruto = cuota.Precio;
                            linea.PVP = cuota.Precio;
                            linea.Tarifa_iva_incluido = factura.Tarifa_iva_incluido;
                        }
                        else
                        {
                            ArticuloPrecio datosArticulo = new ArticuloPrecio
                            {
                                Fk_articulo = cuota.Fk_articulo,
                                TarifaCliente = factura.Tarifa.ToByte(),
                                Fecha = fechaHoraFactura,
                                Fk_persona = codigoCliente,
                                TarifaIVAIncluido = factura.Tarifa_iva_incluido.ToBool(),
                                VentaCompra = VentaCompraEnum.VENTA,
                            };

                            datosArticulo = OAS.GetDatosArticuloTPV(datosArticulo);
                            linea.Precio_bruto = datosArticulo.Precio;
                            linea.PVP = datosArticulo.Precio;
                            linea.Tarifa_iva_incluido = datosArticulo.TarifaIVAIncluido;
                        }

                        factura.Facturas_venta_lineas.Add(linea);
                        // Only the cuota Id is kept; that is what MarcarCuotasFacturadas sends on.
                        cuotasFacturadas.Add(new Personas_articulosDto { Id = cuota.Id });
                    }

                    // Runs after all lines have been added, so the update sees the complete
                    // invoice.
                    DocumentosGenerator.ActualizaDocumentoParaFacturar(factura, false, false, false, true, true, false);
                    ListFacturas.Add(factura);
                    // Keyed by the new invoice Id, so the cuotas can be marked later for that
                    // single invoice.
                    CuotasPorFactura[factura.Id] = cuotasFacturadas;

                    numeroSerie++;
                }

                Funciones.DoEvents();
                return true;
            }
            catch (Exception ex)
            {
                // Any exception ends the whole run. Invoices added before the failure remain in
                // ListFacturas and CuotasPorFactura.
                LiteralManager.LiteralList.AddError("Ha habido un error al generar las facturas de cuotas: " + ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Does nothing for an unknown invoice Id or an empty cuota list. Otherwise marks the
        /// cuotas as invoiced using the FechaFactura of the last GeneraFacturas call.
        /// </summary>
        public void MarcarCuotasFacturadas(Guid facturaId)
        {
            if (!CuotasPorFactura.TryGetValue(facturaId, out List<Personas_articulosDto> cuotas) || cuotas == null || !cuotas.Any())
            {
                return;
            }

            OAS.Uow.PersonasArticulos.MarcarFacturadas(FechaFactura, cuotas);
        }

        /// <summary>
        /// Collects every error instead of stopping at the first one; an empty list means the
        /// inputs passed.
        /// </summary>
        private Globales.LiteralList ValidateCampos(DateTime fechaFactura, string serieDestino, Nullable<int> centroDestino, Nullable<int> empresaDestino)
        {
            LiteralList literalList = new LiteralList();
            // DateTime.MinValue is treated as no date given.
            if (fechaFactura == DateTime.MinValue)
                literalList.AddError("Indique una fecha de factura correcta");
            if (string.IsNullOrEmpty(serieDestino))
                literalList.AddError("Indique una serie de factura");
            if (!centroDestino.HasValue)
                literalList.AddError("Indique un centro para las facturas");
            if (!empresaDestino.HasValue)
                literalList.AddError("Indique una empresa para las facturas");

            // The series-company check runs whenever an empresa is given, even when the serie is
            // empty, so both messages can appear together.
            if (empresaDestino.HasValue)
            {
                string validacion = ControlEmpresaSeries.ValidarEmpresaDocumento(ControlEmpresaSeries.EmpresaSerieFacturaVenta(serieDestino), serieDestino, empresaDestino, "Facturación de cuotas");
                if (validacion.HasValue())
                    literalList.AddError(validacion);
            }

            return literalList;
        }

        public void OnClose()
        {
        }
        #endregion
    }
}
