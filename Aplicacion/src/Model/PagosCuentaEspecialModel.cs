/*
 * Prepares advance payments for members and saves them together with the dues they change. A
 * screen first loads grouped settlements, or purchase contracts and their article prices.
 * GetPersonas then builds the shared PagosDTO from the chosen settlements and returns the members
 * involved. One generation method fills PagosDTO.PagosGenerados and
 * PagosDTO.VencimientosPendientesAGuardarJuntoConPago. It takes payment numbers per series from
 * DictSeriesNumeroPantalla and, in the settlement paths, replaces each consumed due with a paid
 * part and a remainder. GuardarPagos sends payments and dues to the service in one call and, only
 * if that succeeds, records how each original due was split; most failures are reported as
 * LiteralManager literals.
 */
using BelteFen;
using System.Collections.Generic;
using System;
using System.Linq;
using System.ServiceModel;
using CalreNix;
using DraveFen;
using Globales;
using System.Windows.Forms;
using Aplicacion.Extensions;

namespace Aplicacion.Model
{
        /// <summary>
        /// Holds the state of one advance-payment session: the search results shown on screen, the
        /// PagosDTO under construction and the gnu proxy used for service calls. PagosDTO must
        /// exist before any generation or save method runs, because they all dereference it.
        /// </summary>
        public class PagosCuentaEspecialModel : BaseModel
        {
        #region Variables
        #endregion

        #region Propiedades
        private List<CampañasDto> ListCampañas;
        /// <summary>
        /// Starts as an empty list, but BuscarLiquidaciones sets it to null before searching. It
        /// stays null when the date check or the service call fails, so readers of
        /// LiquidacionesAgrupadas must allow null.
        /// </summary>
        private List<LiquidacionAgrupadaDTO> _LiquidacionesAgrupadas = new List<LiquidacionAgrupadaDTO>();
        /// <summary>
        /// Filled only by BuscarContratosCompra; the ListContratosCompra getter creates an empty
        /// list on first read while this is still null.
        /// </summary>
        public List<ContratosCompraDto> _ListContratosCompra;
        /// <summary>
        /// Per-article prices loaded by BuscarArticulosContratosCompra and handed to PagosDTO when
        /// contract payments are generated. Each contract line takes the price of the first entry
        /// whose Articulo matches its article.
        /// </summary>
        public List<ArticuloLoteCantidadPreciosDTO> _ListArticulosPrecios;

        /// <summary>
        /// Shared state of the current run: the inputs set by GetPersonas, the lookup dictionaries
        /// loaded by the Generar methods, and their outputs (payments and dues to save).
        /// GetPersonas is the only place here that creates it.
        /// </summary>
        public PagosCuentaContabilizarDTO PagosDTO { get; set; }
            public List<LiquidacionAgrupadaDTO> LiquidacionesAgrupadas
            {
                get { return _LiquidacionesAgrupadas; }
                set { _LiquidacionesAgrupadas = value; }
            }

        /// <summary>
        /// Lazily creates an empty list, so callers never get null even before any search; the list
        /// it returns is the same one BuscarContratosCompra later replaces.
        /// </summary>
        public List<BelteFen.ContratosCompraDto> ListContratosCompra
            {
                get { return _ListContratosCompra ??= new List<ContratosCompraDto>(); }
            }

            /// <summary>
            /// Same lazy pattern as ListContratosCompra: an empty list until
            /// BuscarArticulosContratosCompra assigns the service result.
            /// </summary>
            public List<Globales.ArticuloLoteCantidadPreciosDTO> ListArticulosPrecios
            {
                get { return _ListArticulosPrecios ??= new List<Globales.ArticuloLoteCantidadPreciosDTO>(); }
            }


        /// <summary>
        /// Null until GetPersonas has created PagosDTO. After that it is the same list the
        /// generation methods clear and refill, so a screen bound to it sees each new run.
        /// </summary>
        public List<PagosCuentaDTO> PagosGenerados
            {
                get
                {
                    if (PagosDTO == null)
                        return null;

                    return PagosDTO.PagosGenerados;
                }
            }

        #endregion

        #region Métodos

            /// <summary>
            /// Marks every grouped settlement that matches section, campaign, text and the calendar
            /// day of fecha, so a selection made on the settlement screen is reproduced here. The
            /// time of day is dropped before comparing. With no match nothing changes, and rows are
            /// never unchecked here.
            /// </summary>
            public void MarcarLiquidacionesCheckedFromPantallaLiquidacion(int seccion, int campaña, DateTime fecha, string texto)
            {
                var list = LiquidacionesAgrupadas.Where(x => x.Fk_seccion == seccion
                        && x.Fk_Campaña == campaña
                        && x.Fecha == fecha.ToDateTime().Date
                        && x.Texto == texto);

                foreach (var item in list)
                {
                    item.IsChecked = true;
                }
            }

            /// <summary>
            /// Reloads the grouped settlements that carry advance-payment prices for the given
            /// search conditions.
            /// </summary>
            public void BuscarLiquidaciones(CosechasCondicion cond)
            {
                // Cleared first so that a rejected or failed search leaves no rows from the
                // previous search.
                LiquidacionesAgrupadas = null;

                
                // Without a valid end date no request is sent; the user gets a message box rather
                // than a literal.
                if (!cond.FechaFin.EsFechaValida())
                {
                    MessageBox.Show("Indique una fecha de liquidación");
                    return;
                }
                // The service answers with a serialized list; Estado tells whether that payload
                // can be read.
                ObjGlobal objGlobal = gnu.ProxiOperacionesEspeciales(OperacionEspecial.BuscarLiquidacionesAgrupadasConPreciosAcuenta, new ObjGlobal(cond));

                if (objGlobal.Estado)
                {
                    LiquidacionesAgrupadas = objGlobal.DeSerializa<List<LiquidacionAgrupadaDTO>>();
                    return;
                }
                // On failure the service message is added as an error and all pending messages are
                // shown at once.
                LiteralManager.LiteralList.AddError(objGlobal.Mensaje);
                MyAppCommands.ShowAllMessages();

            }

            public void BuscarContratosCompra(CosechasCondicion cond)
            {
                // Replaces the whole contract list with the repository result, so the checked
                // flags of the previous list are discarded along with it.
                _ListContratosCompra = OAS.Uow.ContratosCompra.GetByCosechasCondicionParaPagosCuenta(cond);
            }

            /// <summary>
            /// Adds a literal error when fecha is DateTime.MinValue and then reports validity from
            /// LiteralManager.HasErrors(), so an error already pending from elsewhere also makes it
            /// return false. Any other date returns true without checking.
            /// </summary>
            private bool validateData(DateTime fecha)
            {
                if (fecha == DateTime.MinValue || fecha == DateTime.MinValue)
                {
                    LiteralManager.LiteralList.AddError("Indique una fecha");
                    return !LiteralManager.HasErrors();
                }
                return true;
            }

            /// <summary>
            /// Releases session data when the screen closes: the cached lists are emptied and the
            /// service channel is closed.
            /// </summary>
            public override void OnClose()
            {
                base.OnClose();

                if(ListCampañas != null)
                {
                    this.ListCampañas.Clear();
                }
                this.ListCampañas = null;

                if (LiquidacionesAgrupadas != null)
                {
                    this.LiquidacionesAgrupadas.Clear();
                }

                // The proxy is closed only while its channel is in the Opened state; any other
                // state is left as it is.
                if (gnu != null && gnu.Proxi.State == CommunicationState.Opened)
                {
                    gnu.Close();
                }
            }

            /// <summary>
            /// Starts a new run. It stores every payment parameter from the screen in a fresh
            /// PagosDTO and returns the cached persons who own at least one of the chosen
            /// settlements, for the user to pick from. The optional section, campaign, yield,
            /// provisional-settlement cut-off and settlement type are used only by the contract
            /// path.
            /// </summary>
            public IEnumerable<V_PersonasNombreDto> GetPersonas(List<LiquidacionAgrupadaDTO> listContabilizar,
                DateTime fechaPago,
                TipoCalculoPagoSimplificado tipoPago,
                decimal valor,
                string texto,
                string serieRegGeneral,
                string serieRegAgrario,
                List<string> seriesFacVentaADescontar,
                DateTime? fechaHastaVencimientos,
                long numSerieRegGeneral,
                long numSerieRegAgrario,
                bool permitirYaPagados = false,
                int? seccion = null,
                int? campaña = null,
                decimal? rendimientoMedio = null,
                DateTime? fechaLimiteLiqProv = null,
                short? tipoLiquidacion = null
            )
            {
                // A missing or invalid cut-off date for dues falls back to the payment date, so
                // dues are then read up to the day of payment.
                fechaHastaVencimientos = fechaHastaVencimientos.EsFechaValida() ? fechaHastaVencimientos : fechaPago;

                // Each grouped settlement contributes all of its individual settlements. The DTO
                // built here replaces any earlier one, so outputs of a previous run are lost.
                PagosDTO = new PagosCuentaContabilizarDTO
                {
                    ListLiquidaciones = listContabilizar.SelectMany(x => x.Liquidaciones).ToList(),
                    FechaPago = fechaPago,
                    TipoPago = tipoPago,
                    Valor = valor,
                    Texto = texto,
                    SerieRegGeneral = serieRegGeneral,
                    SerieRegAgrario = serieRegAgrario,
                    SeriesFacVentaADescontar = seriesFacVentaADescontar,
                    FechaHastaVencimientos = fechaHastaVencimientos.ToDateTime(),
                    NumSerieRegGeneral = numSerieRegGeneral,
                    NumSerieRegAgrario = numSerieRegAgrario,
                    PermitirYaPagados = permitirYaPagados,
                    Fk_seccion = seccion,
                    Fk_campaña = campaña,
                    RendimientoMedio = rendimientoMedio,
                    FechaLimiteLiqProvisional = fechaLimiteLiqProv,
                    Tipo_liquidacion = tipoLiquidacion

                };
                // Distinct settlement owners; a person with several settlements appears once.
                var personas = PagosDTO.ListLiquidaciones.Select(x => x.Fk_persona).Distinct().ToList();

                // Clears the checked flag on every cached person, including those not returned, so
                // the person selection starts empty each time.
                OAS.colPersonasNombre.ToList().ForEach(x => x.IsChecked = false);

                // Only cached persons with a code that appears in the settlements are returned. A
                // settlement whose person is not in the cache yields no row.
                return OAS.colPersonasNombre.Where(x => x.Codigo.HasValue() && personas.Contains(x.Codigo)).ToList();
            }

            /// <summary>
            /// Builds payments from the checked purchase contracts. It loads the full contracts,
            /// the regime, IRPF and numbering data they need, and then runs
            /// GenerarPagosDePreciosYContratosCompra. BuscarArticulosContratosCompra must have run
            /// first so that prices exist.
            /// </summary>
            public void GeneratePagosFromContratosCompraPreciosFijos()
            {
                try
                {
                    // Outputs and numbering are reset so that running generation again replaces
                    // the previous preview instead of adding to it.
                    PagosDTO.PagosGenerados.Clear();
                    PagosDTO.DictSeriesNumeroPantalla.Clear();

                    // Only rows the user checked are used; IsChecked.ToBool() makes an unset flag
                    // count as unchecked.
                    List<Guid> listIdsContratos = ListContratosCompra
                                .Where(x => x.IsChecked.ToBool())
                                .Select(x => x.Id)
                                .ToList();

                    // Full contract documents, with their lines, are loaded by id. Amounts come
                    // only from these documents, not from the screen rows.
                    PagosDTO.ListContratosCompra = OAS.Uow.Docs.GetDocsByIds(TipoDoc.ContratosCompra, listIdsContratos);
                    // Persons are taken from the loaded contracts, not from the person selection
                    // returned by GetPersonas.
                    PagosDTO.ListPersonas = PagosDTO.ListContratosCompra.Select(x => x.Codigo_persona).Distinct().ToList();
                    // Prices from BuscarArticulosContratosCompra. An article with no entry gets a
                    // null price, which leaves its line base at zero after ToDecimal.
                    PagosDTO.ListPreciosContratosCompra = ListArticulosPrecios;

                    // The social-security regime of each person decides which series a payment
                    // uses. When Estado is false the dictionary is set to null instead of being
                    // deserialized.
                    var objGlobalRegimenPersonaSS = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscarPersonasConRegimenSS, new ObjGlobal(
                        PagosDTO.ListPersonas));
                    PagosDTO.DictPersonasRegimenSS = objGlobalRegimenPersonaSS.Estado ? objGlobalRegimenPersonaSS.DeSerializa<Dictionary<string, byte?>>() : null;

                    // Due lists are cleared only if they exist; the contract path afterwards only
                    // adds new dues to the first list.
                    PagosDTO.VencimientosPendientesAGuardarJuntoConPago?.Clear();
                    PagosDTO.VencimientosFacturasADescontar?.Clear();
                    PagosDTO.VencimientosPendientesConsulta?.Clear();

                    // IRPF percentages per person are fetched and stored in PagosDTO; the channel
                    // is closed after each direct proxy call.
                    PagosDTO.DictPorcentajesIRPF = gnu.Proxi.Personas_GetPorcentajesIRPF(PagosDTO.ListPersonas);
                    gnu.Close();

                    // Numbering starts from the numbers typed on screen. When both regimes share
                    // one series only one entry is made, and both regimes then draw consecutive
                    // numbers from it; otherwise each series counts on its own.
                    PagosDTO.DictSeriesNumeroPantalla.Add(PagosDTO.SerieRegGeneral, PagosDTO.NumSerieRegGeneral);
                    if (!PagosDTO.DictSeriesNumeroPantalla.Any(x => x.Key == PagosDTO.SerieRegAgrario))
                    {
                        PagosDTO.DictSeriesNumeroPantalla.Add(PagosDTO.SerieRegAgrario, PagosDTO.NumSerieRegAgrario);
                    }

                    // With no contract found for the checked ids, nothing is generated and an
                    // error literal is added.
                    if (PagosDTO.ListContratosCompra.Any())
                    {
                        GenerarPagosDePreciosYContratosCompra();
                        GenerarCamposDescripciones();

                        if (LiteralManager.HasErrors())
                        {
                            MyAppCommands.ShowAllMessages();
                        }
                    }
                    else
                    {
                        LiteralManager.LiteralList.AddError("Error al generar los pagos: no se han encontrado contratos de compra para los IDs seleccionados.");
                    }
                }
                catch (Exception ex)
                {
                    // Any exception becomes one error literal that includes the inner message when
                    // there is one. It is not shown here, so the caller must display the literals.
                    string errorMessage = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                    LiteralManager.LiteralList.AddError($"Error al generar los pagos: {errorMessage}");
                }
            }

            /// <summary>
            /// Creates one payment per person from the loaded contracts. Each contract line becomes
            /// a payment line priced from ListPreciosContratosCompra, with yield-adjusted net
            /// quantity, IVA and IRPF. Unless NoTenerEnCuentaGarantiaLiquidacion is set, each
            /// payment is capped by the limit returned for the person's section and campaign, and
            /// the excess is taken off the lines in proportion. A nonzero payment also gets one new
            /// due.
            /// </summary>
            public void GenerarPagosDePreciosYContratosCompra()
            {
                // Divisor for the percentage values used below: yield, IVA rate and IRPF rate.
                int aux = 100;

                List<DTO_Persona_Seccion_Campaña_Cantidades> liquidacionesPagosAnteriores = new();

                // Unless the guarantee check is switched off, earlier settlements and payments per
                // person, section and campaign are fetched to cap each payment.
                if (!PagosDTO.NoTenerEnCuentaGarantiaLiquidacion)
                {
                    // Without a cut-off for provisional settlements the current moment is used. It
                    // is also stored in PagosDTO, so every payment of this run records that same
                    // value.
                    if (!PagosDTO.FechaLimiteLiqProvisional.HasValue)
                    {
                        PagosDTO.FechaLimiteLiqProvisional = DateTime.Now;
                    }

                    ObjGlobal og = gnu.ProxiOperacionesEspeciales(Globales.OperacionEspecial.PAGOS_CUENTA_GET_CANTIDADES_LIQ_Y_PAGOS_PARA_LIMITES, new ObjGlobal(PagosDTO.Fk_seccion, PagosDTO.Fk_campaña, PagosDTO.FechaLimiteLiqProvisional));

                    // On failure nothing at all is generated; the method returns after showing the
                    // messages.
                    if (!og.Estado)
                    {
                        LiteralManager.LiteralList.AddError("Hubo un problema al buscar liquidaciones y pagos anteriores: " + og.Mensaje);
                        MyAppCommands.ShowAllMessages();
                        return;
                    }
                    liquidacionesPagosAnteriores.AddRange(og.DeSerializa<List<DTO_Persona_Seccion_Campaña_Cantidades>>());
                }

                // Contracts are grouped by person, so a person with several contracts gets one
                // payment holding lines from all of them.
                foreach (var grupo in PagosDTO.ListContratosCompra.GroupBy(x => x.Codigo_persona))
                {
                    var listEmpresas = grupo.Select(x => x.Fk_empresa).Distinct().Where(x => x.HasValue).ToList();
                    // Company rule: if the person's contracts name exactly one distinct company,
                    // that company is used. If none names a company, the single active company is
                    // used. If they name two or more, the result is null and the person is skipped
                    // with an error, as is the no-company case when no single active company is
                    // returned.
                    int? empresa = listEmpresas.Count == 1 ? listEmpresas[0] : listEmpresas.Count == 0 ? ControlEmpresaVencimientos.EmpresaUnicaActiva() : null;

                    if (!empresa.HasValue)
                    {
                        var socio = grupo.Key + " - " + OAS.GetNombrePersona(grupo.Key);
                        LiteralManager.LiteralList.AddError(listEmpresas.Count > 1 ? $"Los contratos de compra seleccionados del socio {socio} son de varias empresas ({string.Join(", ", listEmpresas.Select(x => ControlEmpresaSeries.NombreEmpresa(x)))}). Genere sus pagos por separado."
                                : $"Los contratos de compra seleccionados del socio {socio} no tienen empresa. Indique la empresa en los contratos.");
                        // A skipped person consumes no payment number, because the series counter
                        // is only advanced at the end of a completed group.
                        continue;
                    }

                    Pagos_cuenta pago = new Pagos_cuenta();
                    // Only the first contract's currency is looked up. If it is unknown, default
                    // decimals (2 for amounts) are used for rounding only and the payment is left
                    // without a currency; its due then falls back to the general currency
                    // parameter.
                    var divisa = OAS.GetDivisaEntity(grupo.First().Divisa);
                    if (divisa == null)
                    {
                        divisa = new Divisa() { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2, Decimales_pvp = 2 };
                    }
                    else
                    {
                        pago.Fk_divisa = divisa.Codigo;
                        pago.Divisa = divisa;
                    }

                    pago.Tipo = 1;//Contrato compra
                    // Section, campaign and settlement type come from the run inputs, not from the
                    // contracts.
                    pago.Fk_seccion = PagosDTO.Fk_seccion;
                    pago.Fk_campanya = PagosDTO.Fk_campaña;
                    pago.Tipo_liquidacion = PagosDTO.Tipo_liquidacion;
                    pago.Fk_persona = grupo.First().Codigo_persona;
                    pago.Fecha_ultima_liq_prov = PagosDTO.FechaLimiteLiqProvisional;

                    // Previous totals for this person, section and campaign. They are null when
                    // the guarantee check is off or when the service returned no row for them.
                    var liqSeccionCampañaPersona = liquidacionesPagosAnteriores.FirstOrDefault(x => x.Fk_persona == pago.Fk_persona && x.Fk_seccion == pago.Fk_seccion && x.Fk_campaña == pago.Fk_campanya);

                    // A person in the agrarian regime goes to the agrarian series. Any other
                    // regime, a null regime, or a person missing from the dictionary goes to the
                    // general series.
                    if (PagosDTO.DictPersonasRegimenSS.ContainsKey(pago.Fk_persona))
                    {
                        var regimenSS = PagosDTO.DictPersonasRegimenSS[pago.Fk_persona]?.ToInt();
                        if (regimenSS == ((int)RegimenSSEnum.Reg_agrario))
                        {
                            pago.Fk_serie = PagosDTO.SerieRegAgrario;
                        }
                        else
                        {
                            pago.Fk_serie = PagosDTO.SerieRegGeneral;
                        }
                    }
                    else
                    {
                        pago.Fk_serie = PagosDTO.SerieRegGeneral;
                    }
                        
                    // Takes the current number of the chosen series without advancing it; the
                    // counter is advanced once the payment is complete.
                    pago.Numero = PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie];

                    pago.Fecha_pago = PagosDTO.FechaPago;
                    pago.Texto = PagosDTO.Texto;

                    // The person's IRPF application mode and rate come from the person record, not
                    // from DictPorcentajesIRPF.
                    var persona = OAS.GetPersonaEntity(pago.Fk_persona);
                    pago.Aplicacion_irpf = persona.Aplicacion_IRPF;
                    pago.Valor_irpf = persona.Porcentaje_IRPF;
                    pago.Regimen_ss = persona.Regimen_ss_codigo;
                    // Previous payments and provisional settlements are stored on the payment for
                    // reference; they stay null when there is no previous-totals row.
                    pago.Imp_pagos_anteriores = liqSeccionCampañaPersona?.Importe_pagos;
                    pago.Imp_total_liq_prov = liqSeccionCampañaPersona?.Importe_liquidaciones;

                    foreach (var contratoCompra in grupo)
                    {
                        foreach (var linContratoCompra in contratoCompra.Docs_lineas)
                        {
                            // Example: 1000 units with an average yield of 80 give a net quantity
                            // of 1000 * 80 / 100 = 800. A null yield makes the product null, which
                            // ToDecimal turns into 0.
                            Pagos_cuenta_lineas linPago = new Pagos_cuenta_lineas
                            {
                                Id = Guid.NewGuid(),
                                SerieTipoDoc = "CC",
                                Serie_documento = contratoCompra.Serie,
                                Numero_documento = contratoCompra.Numero,
                                Linea_documento = linContratoCompra.Linea,
                                Fk_articulo = linContratoCompra.Fk_articulo,
                                Tipo_linea = 2,//Contrato compra
                                Valor_irpf = pago.Valor_irpf.ToDecimal(),

                                Cantidad_bruta = linContratoCompra.Cantidad,
                                Rendimiento_medio = PagosDTO.RendimientoMedio,
                                Cantidad_neta = (((linContratoCompra.Cantidad * PagosDTO.RendimientoMedio) / aux)).ToDecimal(),

                            };

                            var precio = PagosDTO.ListPreciosContratosCompra.FirstOrDefault(x => x.Articulo == linContratoCompra.Fk_articulo)?.Precio;
                            linPago.Precio_original = precio;
                            linPago.Precio = precio;
                            // Base is price times gross quantity, rounded to 2 decimals: 0.35 *
                            // 1000 = 350.00.
                            linPago.Importe_base = Math.Round((precio * linContratoCompra.Cantidad).ToDecimal(),2);
                            // Net price is set only when the net quantity is nonzero, which avoids
                            // dividing by zero when the yield is zero or missing. Example: 350 /
                            // 800 = 0.4375 at 6 decimals.
                            if (linPago.Cantidad_neta.ToDecimal() != 0)
                                linPago.Precio_neto = CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, linPago.Importe_base.ToDecimal() / linPago.Cantidad_neta.ToDecimal(), 6);
                            linPago.Valor_iva = linContratoCompra.Valor_iva;
                            linPago.Fk_codigo_iva = linContratoCompra.Codigo_iva;
                            // The contract line's own IRPF rate replaces the person's rate set in
                            // the initializer, and it is the rate used in the calculation below.
                            linPago.Valor_irpf = linContratoCompra.Valor_irpf;

                            // IVA is rounded to the currency's amount decimals: 350 at 10% gives
                            // 35.00.
                            linPago.Importe_iva = ((linPago.Importe_base * linPago.Valor_iva) / aux).Round((((int?)(divisa.Decimales_importes)).ToInt()));

                            // In AplicarSolo mode IRPF is charged on the base alone; otherwise it
                            // is charged on base plus IVA. At 2%, 350 gives 7.00, while 385 gives
                            // 7.70.
                            if (pago.Aplicacion_irpf == (int)IrpfTipoAplicacionEnum.AplicarSolo)
                            {
                                linPago.Importe_base_irpf = linPago.Importe_base;
                            }
                            else
                            {
                                linPago.Importe_base_irpf = linPago.Importe_base + linPago.Importe_iva;
                            }

                            linPago.Importe_irpf = ((linPago.Importe_base_irpf * linPago.Valor_irpf) / aux).Round((((int?)(divisa.Decimales_importes)).ToInt()));

                            // The line total is what the person receives: 350 + 35 - 7 = 378.
                            linPago.Importe_total = linPago.Importe_base + linPago.Importe_iva - linPago.Importe_irpf;

                            linPago.Importe_ret_despues_imp = 0;

                            pago.Pagos_cuenta_lineas.Add(linPago);
                        }

                    }
                    // Payment totals are refreshed from the lines before pago.Importe_base is
                    // compared with the limit.
                    pago.ActualizaTotales();

                    if (!PagosDTO.NoTenerEnCuentaGarantiaLiquidacion)
                    {
                        // Within the limit only when a previous-totals row exists, its limit is
                        // positive, and the payment base does not exceed it. Any other case trims
                        // the lines.
                        var dentroDelLimite = liqSeccionCampañaPersona != null
                            && pago.Importe_base.ToDecimal() <= liqSeccionCampañaPersona.Importe_limite.ToDecimal()
                            && !(liqSeccionCampañaPersona.Importe_limite <= 0);

                        if (!dentroDelLimite)
                        {
                            // Example: a base of 1000 with a limit of 600 leaves 400 to take off.
                            // With no row the whole base is taken off. With a nonpositive limit
                            // the branch below removes each line's full base anyway.
                            var importeACubrir = pago.Importe_base.ToDecimal() - (liqSeccionCampañaPersona == null ? 0 : liqSeccionCampañaPersona.Importe_limite.ToDecimal());
                            var acumuladoRestar = 0m;

                            var count = 0;

                            foreach (var pagoLinea in pago.Pagos_cuenta_lineas)
                            {
                                count++;
                                // With no usable limit the whole line base is removed, so the line
                                // and then the payment end up at zero.
                                if (liqSeccionCampañaPersona == null || liqSeccionCampañaPersona.Importe_limite <= 0)
                                {
                                    pagoLinea.Importe_restar_liq = pagoLinea.Importe_base;
                                }
                                else
                                {
                                    if (pago.Importe_base != 0)
                                    {
                                        // The amount to take off is split in proportion to each
                                        // line's base. With lines of 700 and 300 out of 1000 and
                                        // 400 to take off, the first line loses 280.
                                        pagoLinea.Importe_restar_liq = CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, (importeACubrir * pagoLinea.Importe_base.ToDecimal()) / pago.Importe_base.ToDecimal(), 2);
                                    }
                                    else
                                    {
                                        pagoLinea.Importe_restar_liq = 0;
                                    }

                                    // The last line takes whatever is left, so rounding never
                                    // makes the split differ from the total. In the example it
                                    // takes 400 - 280 = 120.
                                    if (count == pago.Pagos_cuenta_lineas.Count())
                                    {
                                        pagoLinea.Importe_restar_liq = importeACubrir - acumuladoRestar;
                                    }
                                }

                                acumuladoRestar += pagoLinea.Importe_restar_liq.ToDecimal();

                                // The trimmed base is turned back into a gross-quantity price at 6
                                // decimals and re-multiplied. The stored base is therefore price
                                // times quantity and can differ by a cent from the plain
                                // subtraction. Example: 420 / 1000 = 0.42 gives 420.00.
                                pagoLinea.Importe_base = pagoLinea.Importe_base - pagoLinea.Importe_restar_liq;
                                pagoLinea.Precio = CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal, (pagoLinea.Importe_base.ToDecimal() / pagoLinea.Cantidad_bruta.ToDecimal()), 6);
                                pagoLinea.Importe_base = Math.Round((pagoLinea.Precio * pagoLinea.Cantidad_bruta).ToDecimal(), 2);


                                // Net price, IVA, IRPF and total are recomputed from the trimmed
                                // base with the same rules used when the line was created.
                                if (pagoLinea.Cantidad_neta.ToDecimal() != 0)
                                    pagoLinea.Precio_neto = CoopFunciones.Redondear(BelteFen.RedondeoEnum.RedondeoNormal,
                                        pagoLinea.Importe_base.ToDecimal() / pagoLinea.Cantidad_neta.ToDecimal(), 6);

                                pagoLinea.Importe_iva = ((pagoLinea.Importe_base * pagoLinea.Valor_iva) / aux).Round((((int?)(divisa.Decimales_importes)).ToInt()));

                                if (pago.Aplicacion_irpf == (int)IrpfTipoAplicacionEnum.AplicarSolo)
                                {
                                    pagoLinea.Importe_base_irpf = pagoLinea.Importe_base;
                                }
                                else
                                {
                                    pagoLinea.Importe_base_irpf = pagoLinea.Importe_base + pagoLinea.Importe_iva;
                                }

                                pagoLinea.Importe_irpf = ((pagoLinea.Importe_base_irpf * pagoLinea.Valor_irpf) / aux).Round((((int?)(divisa.Decimales_importes)).ToInt()));

                                pagoLinea.Importe_total = pagoLinea.Importe_base + pagoLinea.Importe_iva - pagoLinea.Importe_irpf;

                                pagoLinea.Importe_ret_despues_imp = 0;
                            }
                        }
                    }

                    // Totals are refreshed again so that the due and the screen show the capped
                    // amounts.
                    pago.ActualizaTotales();

                    // A due is created only for a nonzero total. A payment cut to zero is still
                    // listed and still uses a number, but has no due.
                    if (pago.Importe_total != 0)
                    {
                        // The new due is dated on the payment date and linked to the payment both
                        // through the pago-a-cuenta fields and as its own document of type PAG. It
                        // carries the company chosen above and the person's customer and supplier
                        // accounts from the cached person list.
                        var vencimiento = new cartera_vencimientos()
                        {
                            id = Guid.NewGuid(),
                            cobro_pago = 0,
                            fecha_vencimiento = PagosDTO.FechaPago,
                            Importe_base = pago.Importe_base,
                            Importe_irpf = pago.Importe_irpf,
                            Importe_iva = pago.Importe_iva,
                            Fk_serie_pago_cuenta = pago.Fk_serie,
                            Fk_numero_pago_cuenta = pago.Numero,
                            fk_persona = pago.Fk_persona,
                            fk_divisa = pago.Fk_divisa ?? OAS.ParametrosGenerales.Divisa,
                            importe_vencimiento = pago.Importe_total,
                            serie_documento = pago.Fk_serie,
                            numero_documento = pago.Numero,
                            SerieTipoDoc = "PAG",
                            Fk_empresa = empresa,
                            fecha_documento = pago.Fecha_pago,
                            Fk_cuenta_cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == pago.Fk_persona).Fk_cuenta_cliente,
                            Fk_cc_cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == pago.Fk_persona).Cuenta_contable_proveedor,
                            Cerrado = false,
                            importe_cobrado = null,
                            Fecha_cobro_pago = null

                        };
                        // Flagged as added so that the save inserts it. With no deleted due beside
                        // it, it never forms an audit group.
                        vencimiento.MarkAsAdded();

                        PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(vencimiento);
                    }

                    // Advances the series so that the next payment in it gets the following
                    // number: starting at 50, three payments take 50, 51 and 52, and the counter
                    // ends at 53.
                    PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie]++;

                    PagosDTO.PagosGenerados.Add(new PagosCuentaDTO(pago));
                }

            }

            /// <summary>
            /// Builds payments for the persons picked from GetPersonas's list. It keeps only their
            /// settlements, loads regime, IRPF, pending amounts and the pending dues of those
            /// settlements, and then builds payments either from the dues or from the settlement
            /// amounts, depending on a general parameter.
            /// </summary>
            public void GenerarPagosFromPersonas(List<string> listPersonas)
            {
                try
                {
                    // Outputs and numbering are reset so that repeating generation replaces the
                    // preview.
                    PagosDTO.PagosGenerados.Clear();
                    PagosDTO.DictSeriesNumeroPantalla.Clear();

                    PagosDTO.ListPersonas = listPersonas;
                    var objGlobalRegimenPersonaSS = OAS.Servicio.ProxiOperacionesEspeciales(OperacionEspecial.BuscarPersonasConRegimenSS, new ObjGlobal(
                        PagosDTO.ListPersonas));
                    PagosDTO.DictPersonasRegimenSS = objGlobalRegimenPersonaSS.Estado ? objGlobalRegimenPersonaSS.DeSerializa<Dictionary<string, byte?>>() : null;
                    PagosDTO.VencimientosPendientesAGuardarJuntoConPago?.Clear();
                    PagosDTO.VencimientosFacturasADescontar?.Clear();
                    PagosDTO.VencimientosPendientesConsulta?.Clear();


                    // Settlements of persons not picked are removed from PagosDTO itself. A later
                    // run on the same DTO can only narrow further; widening the selection needs
                    // GetPersonas again.
                    PagosDTO.ListLiquidaciones = PagosDTO.ListLiquidaciones.Where(x => listPersonas.Contains(x.Fk_persona)).ToList();
                    PagosDTO.DictPorcentajesIRPF = gnu.Proxi.Personas_GetPorcentajesIRPF(PagosDTO.ListPersonas);
                    gnu.Close();

                    // Numbering is seeded from the screen values as in the contract path; both
                    // regimes share one counter when they use the same series.
                    PagosDTO.DictSeriesNumeroPantalla.Add(PagosDTO.SerieRegGeneral, PagosDTO.NumSerieRegGeneral);
                    if (!PagosDTO.DictSeriesNumeroPantalla.Any(x => x.Key == PagosDTO.SerieRegAgrario))
                    {
                        PagosDTO.DictSeriesNumeroPantalla.Add(PagosDTO.SerieRegAgrario, PagosDTO.NumSerieRegAgrario);
                    }

                    // Pending amounts per settlement id are stored in DictUltimosPagos, which
                    // SetImporteUltimoPago reads.
                    var listIdsLiquidaciones = PagosDTO.ListLiquidaciones.Select(x => x.Id).ToList();
                    PagosDTO.DictUltimosPagos = gnu.Proxi.Liquidaciones_GetImportesPendientes(listIdsLiquidaciones);
                    gnu.Close();

                    // Request for the pending dues of these settlements: the ids form the main
                    // payload, the cut-off date travels in Fecha, and the allow-already-paid flag
                    // is sent as the auxiliary payload.
                    var og = new ObjGlobal() { Fecha = PagosDTO.FechaHastaVencimientos };
                    og.Serializa(listIdsLiquidaciones);
                    og.Fecha = PagosDTO.FechaHastaVencimientos.ToDateTimeNullable();
                    og.SerializaAux(PagosDTO.PermitirYaPagados);
                    og = gnu.ProxiOperacionesEspeciales(OperacionEspecial.DameVencCartLiqSinDivididosNiEliminados, og);

                    // Payments are built only when the due query succeeds; otherwise its message
                    // becomes the error and nothing is generated.
                    if (og.Estado)
                    {
                        PagosDTO.VencimientosPendientesConsulta = og.DeSerializa<List<cartera_vencimientos>>();

                        // Invoice dues of the selected persons are loaded into
                        // VencimientosFacturasADescontar. They are limited to the chosen invoice
                        // series and to dates up to the payment date.
                        var cond = new FacturacionCondicion();
                        cond.ListSeries = PagosDTO.SeriesFacVentaADescontar;
                        cond.FechaFin = PagosDTO.FechaPago;
                        cond.ListClientes = PagosDTO.ListPersonas;
                        og = gnu.ProxiOperacionesEspeciales(OperacionEspecial.BuscarFacturasQueDescontarDeLosPagosACuenta, new ObjGlobal(cond));
                        PagosDTO.VencimientosFacturasADescontar = og.DeSerializa<List<cartera_vencimientos>>();

                        // The general parameter Pagos_cuenta_pc_vencimientos chooses whether
                        // amounts come from the pending dues or from the settlement totals.
                        if (OAS.ParametrosGenerales.Pagos_cuenta_pc_vencimientos.ToBool())
                        {
                            GenerarPagosDeVencimientosPendientes();
                        }
                        else
                        {
                            GenerarPagosDeImporteLiquidacion();
                        }
                        GenerarCamposDescripciones();

                        if (LiteralManager.HasErrors())
                        {
                            MyAppCommands.ShowAllMessages();
                        }
                    }
                    else
                    {
                        string msg = og.Mensaje;
                        LiteralManager.LiteralList.AddError("Error al generar los pagos: " + msg);
                    }
                }
                catch (Exception ex)
                {
                    // As in the contract path, exceptions become a single error literal that the
                    // caller must show.
                    string errorMessage = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;
                    LiteralManager.LiteralList.AddError($"Error al generar los pagos: {errorMessage}");
                }
            }

            /// <summary>
            /// Creates one payment, with one line, for each pending-due group of a person and
            /// settlement document. The group's dues are then replaced by a paid due and, when the
            /// payment does not cover them, a remainder due. Payments are numbered in person order.
            /// </summary>
            public void GenerarPagosDeVencimientosPendientes()
            {
                int aux = 100;

                // Dues are grouped by person and settlement document, so several dues of one
                // settlement become a single payment.
                foreach (var grupo in PagosDTO.VencimientosPendientesConsulta.GroupBy(x => new
                {
                    x.fk_persona,
                    x.serie_documento,
                    x.numero_documento
                }).ToList().OrderBy(x => x.Key.fk_persona))
                {
                    var pago = new Pagos_cuenta();
                    pago.Tipo = 0; //Liquidacion

                    pago.Fk_persona = grupo.First().fk_persona;
                    // Same series rule as the contract path: agrarian regime goes to the agrarian
                    // series, and everything else, including unknown persons, goes to the general
                    // series.
                    if (PagosDTO.DictPersonasRegimenSS.ContainsKey(pago.Fk_persona))
                    {
                        var regimenSS = PagosDTO.DictPersonasRegimenSS[pago.Fk_persona]?.ToInt();
                        if (regimenSS == ((int)RegimenSSEnum.Reg_agrario))
                        {
                            pago.Fk_serie = PagosDTO.SerieRegAgrario;
                        }
                        else
                        {
                            pago.Fk_serie = PagosDTO.SerieRegGeneral;
                        }
                    }
                    else
                    {
                        pago.Fk_serie = PagosDTO.SerieRegGeneral;
                    }
                        
                    pago.Numero = PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie];
                    pago.Fecha_pago = PagosDTO.FechaPago;
                    pago.Texto = PagosDTO.Texto;
                    pago.Fk_seccion = PagosDTO.Fk_seccion;
                    pago.Fk_campanya = PagosDTO.Fk_campaña;
                    pago.Tipo_liquidacion = PagosDTO.Tipo_liquidacion;

                    // The payment records how it was calculated: the percentage for percentage
                    // types, the number of instalments for NumeroPagos, and 100% for any other
                    // type.
                    if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago || PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido)
                    {
                        pago.Pc_pago = PagosDTO.Valor.ToDecimal();
                    }
                    else if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.NumeroPagos)
                    {
                        pago.Num_pagos_dividir = PagosDTO.Valor.ToShort();
                    }
                    else
                    {
                        pago.Pc_pago = aux;
                    }

                    // The settlement is matched by document series and number. Its id becomes the
                    // line's link to the settlement.
                    var liquidacionActual = PagosDTO.ListLiquidaciones.FirstOrDefault(x => x.Serie == grupo.First().serie_documento && x.Numero == grupo.First().numero_documento);

                    var linea = new Pagos_cuenta_lineas();

                    linea.Id = Guid.NewGuid();
                    linea.Fk_liquidacion = liquidacionActual.Id;
                    linea.Tipo_linea = 0; //Liquidacion

                    linea.Valor_irpf = pago.Valor_irpf;

                    // Percentage of the summed dues, rounded to 2 decimals. Example: dues with a
                    // base of 2000 at 25% give 500.00.
                    if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago)
                    {
                        linea.Importe_base = Math.Round((grupo.Sum(x => x.Importe_base) * PagosDTO.Valor).ToDecimal() / 100, 2);
                        linea.Importe_iva = Math.Round((grupo.Sum(x => x.Importe_iva) * PagosDTO.Valor).ToDecimal() / 100, 2);
                        linea.Importe_irpf = Math.Round((grupo.Sum(x => x.Importe_irpf) * PagosDTO.Valor).ToDecimal() / 100, 2);
                        linea.Importe_ret_despues_imp = Math.Round((grupo.Sum(x => x.Importe_ret_despues_imp) * PagosDTO.Valor).ToDecimal() / 100, 2);
                        linea.Importe_total = Math.Round((grupo.Sum(x => x.importe_vencimiento) * PagosDTO.Valor).ToDecimal() / 100, 2);
                    }
                    else if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.NumeroPagos)
                    {
                        // Divides the summed dues by the number of instalments: a base of 2000 in
                        // 4 payments gives 500.00.
                        linea.Importe_base = Math.Round((grupo.Sum(x => x.Importe_base) / PagosDTO.Valor).ToDecimal(), 2);
                        linea.Importe_iva = Math.Round((grupo.Sum(x => x.Importe_iva) / PagosDTO.Valor).ToDecimal(), 2);
                        linea.Importe_irpf = Math.Round((grupo.Sum(x => x.Importe_irpf) / PagosDTO.Valor).ToDecimal(), 2);
                        linea.Importe_ret_despues_imp = Math.Round((grupo.Sum(x => x.Importe_ret_despues_imp) / PagosDTO.Valor).ToDecimal(), 2);
                        linea.Importe_total = Math.Round((grupo.Sum(x => x.importe_vencimiento) / PagosDTO.Valor).ToDecimal(), 2);
                    }
                    else
                    {
                        // Any other type pays the group's full amounts.
                        linea.Importe_base = linea.Importe_total = Math.Round(grupo.Sum(x => x.Importe_base).ToDecimal(), 2);
                        linea.Importe_iva = Math.Round(grupo.Sum(x => x.Importe_iva).ToDecimal(), 2);
                        linea.Importe_irpf = Math.Round(grupo.Sum(x => x.Importe_irpf).ToDecimal(), 2);
                        linea.Importe_ret_despues_imp = Math.Round(grupo.Sum(x => x.Importe_ret_despues_imp).ToDecimal(), 2);
                        linea.Importe_total = Math.Round(grupo.Sum(x => x.importe_vencimiento).ToDecimal(), 2);
                    }

                    var persona = OAS.GetPersonaEntity(pago.Fk_persona);
                    pago.Regimen_ss = persona.Regimen_ss_codigo;
                    // IRPF is computed here only when the person has a nonzero rate and the due
                    // amounts carried none; dues that already had IRPF keep their own proportional
                    // share.
                    if (persona.Porcentaje_IRPF.ToDecimal() != 0 && linea.Importe_irpf == 0)
                    {
                        pago.Aplicacion_irpf = persona.Aplicacion_IRPF;
                        pago.Valor_irpf = persona.Porcentaje_IRPF;
                        linea.Valor_irpf = pago.Valor_irpf;

                        // The IVA-included percentage type always charges IRPF on base plus IVA.
                        // Other types follow the person's application mode. Example: base 500, IVA
                        // 50 and a rate of 2% give 10.00 in AplicarSolo mode and 11.00 otherwise.
                        if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido)
                        {
                            linea.Importe_irpf = (((linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal()) * pago.Valor_irpf) / aux).Round(2);
                            linea.Importe_base_irpf = linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal();
                        }
                        else
                        {
                            if (pago.Aplicacion_irpf == (int)IrpfTipoAplicacionEnum.AplicarSolo)
                            {
                                linea.Importe_irpf = ((linea.Importe_base * pago.Valor_irpf) / aux).Round(2);
                                linea.Importe_base_irpf = linea.Importe_base;
                            }
                            else
                            {
                                linea.Importe_irpf = (((linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal()) * pago.Valor_irpf) / aux).Round(2);
                                linea.Importe_base_irpf = linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal();
                            }
                        }

                        // The computed IRPF is taken off the total, so the total stays net of IRPF
                        // like the dues it came from.
                        linea.Importe_total = linea.Importe_total - linea.Importe_irpf.ToDecimal();
                    }

                    pago.Pagos_cuenta_lineas.Add(linea);

                    // The earliest due of the group by document date is the template for the new
                    // dues.
                    var vencimientoOrigen = grupo.OrderBy(x => x.fecha_documento).First().Clone();
                    cartera_vencimientos vencimiento = new cartera_vencimientos();

                    // The paid due is a clone of that template, so it keeps person, document,
                    // payment method and company. Amounts, date, open state and the link to this
                    // payment are replaced.
                    vencimiento = vencimientoOrigen.Clone();
                    vencimiento.MarkAsAdded();

                    vencimiento.id = Guid.NewGuid();
                    vencimiento.fecha_vencimiento = PagosDTO.FechaPago;
                    vencimiento.Importe_base = linea.Importe_base;
                    vencimiento.importe_vencimiento = linea.Importe_total;
                    vencimiento.Importe_irpf = linea.Importe_irpf;
                    vencimiento.Importe_iva = linea.Importe_iva;
                    vencimiento.Fecha_cobro_pago = null;
                    vencimiento.Fk_serie_pago_cuenta = pago.Fk_serie;
                    vencimiento.Fk_numero_pago_cuenta = pago.Numero;
                    vencimiento.Cerrado = false;
                    vencimiento.importe_cobrado = null;
                    vencimiento.Fecha_cobro_pago = null;
                    PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(vencimiento);


                    // A remainder due is created only when the payment does not cover the whole
                    // group. Amounts are net of IRPF, so IRPF is added back on both sides before
                    // comparing. Example: dues of 1000 and a payment of 245 plus 5 IRPF leave 750.
                    if ((grupo.Sum(x => x.importe_vencimiento).ToDecimal() + grupo.Sum(x => x.Importe_irpf).ToDecimal()) - (linea.Importe_total.ToDecimal() + linea.Importe_irpf.ToDecimal()) != 0)
                    {
                        // The remainder is another clone of the template. It is not given the
                        // payment series and number, which is how
                        // CrearAuditoriasDivisionVencimientos tells it apart from the paid due.
                        vencimiento = new cartera_vencimientos();
                        vencimiento = vencimientoOrigen.Clone();
                        vencimiento.MarkAsAdded();

                        vencimiento.id = Guid.NewGuid();
                        vencimiento.Importe_base = grupo.Sum(x => x.Importe_base).ToDecimal() - linea.Importe_base.ToDecimal();
                        // When the group's dues carried IRPF, IRPF is split between the two dues
                        // and subtracting the net totals is enough. Otherwise the IRPF computed
                        // above is also taken off the remainder's amount, which gives 1000 - 245 -
                        // 5 = 750 in the example above.
                        if (grupo.Sum(x => x.Importe_irpf).ToDecimal() > 0)
                        {
                            vencimiento.Importe_irpf = grupo.Sum(x => x.Importe_irpf) - linea.Importe_irpf;
                            vencimiento.importe_vencimiento = grupo.Sum(x => x.importe_vencimiento).ToDecimal() - linea.Importe_total.ToDecimal();
                        }
                        else
                        {
                            vencimiento.importe_vencimiento = grupo.Sum(x => x.importe_vencimiento).ToDecimal() - linea.Importe_total.ToDecimal() - linea.Importe_irpf.ToDecimal();
                        }

                        vencimiento.Importe_iva = grupo.Sum(x => x.Importe_iva) - linea.Importe_iva;
                        vencimiento.Fecha_cobro_pago = null;

                        PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(vencimiento);
                    }

                        // The consumed dues are flagged as deleted and saved in the same call. The
                        // save therefore removes them while it inserts the paid due and the
                        // remainder.
                        foreach (var venc in grupo.ToList())
                        {
                            venc.MarkAsDeleted();
                            PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(venc);
                        }

                        // The counter advances once per group, after the dues already hold this
                        // payment's number.
                        PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie]++;

                        pago.ActualizaTotales();
                        PagosDTO.PagosGenerados.Add(new PagosCuentaDTO(pago));
                }
            }

            /// <summary>
            /// Creates one payment for each selected settlement that has pending dues, and derives
            /// the line amounts from the settlement totals. It then splits the settlement's dues
            /// into a paid due and a remainder the same way as
            /// GenerarPagosDeVencimientosPendientes.
            /// </summary>
            public void GenerarPagosDeImporteLiquidacion()
            {
                int aux = 100;

                // Each settlement becomes its own payment even when a person has several; ordering
                // by person keeps a person's payments consecutively numbered.
                foreach (var grupo in PagosDTO.ListLiquidaciones.OrderBy(x=>x.Fk_persona))
                {
                    Pagos_cuenta pago = new Pagos_cuenta();
                    var listVencimientos = PagosDTO.VencimientosPendientesConsulta.Where(x => x.serie_documento == grupo.Serie && x.numero_documento == grupo.Numero).ToList();
                    // A settlement without pending dues is reported and skipped before it takes a
                    // payment number.
                    if (!listVencimientos.Any())
                    {
                        LiteralManager.LiteralList.AddError($"La liquidación {grupo.Serie} - {grupo.Numero} del socio {grupo.Fk_persona} - {OAS.GetNombrePersona(grupo.Fk_persona)} no tiene vencimientos pendientes.");
                        continue;
                    }

                    pago.Fk_persona = grupo.Fk_persona;
                    if (PagosDTO.DictPersonasRegimenSS.ContainsKey(pago.Fk_persona))
                    {
                        var regimenSS = PagosDTO.DictPersonasRegimenSS[pago.Fk_persona]?.ToInt();
                        if (regimenSS == ((int)RegimenSSEnum.Reg_agrario))
                        {
                            pago.Fk_serie = PagosDTO.SerieRegAgrario;
                        }
                        else
                        {
                            pago.Fk_serie = PagosDTO.SerieRegGeneral;
                        }
                    }
                    else
                    {
                        pago.Fk_serie = PagosDTO.SerieRegGeneral;
                    }
                        
                    pago.Numero = PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie];
                    // Section, campaign and settlement type come from the settlement itself here,
                    // not from the run inputs.
                    pago.Fk_seccion = grupo.Fk_Seccion;
                    pago.Fk_campanya = grupo.Fk_Campaña;
                    pago.Tipo_liquidacion = grupo.Tipo_liquidacion;
                    pago.Fecha_pago = PagosDTO.FechaPago;
                    pago.Texto = PagosDTO.Texto;
                    if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago || PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido)
                    {
                        pago.Pc_pago = PagosDTO.Valor.ToDecimal();
                    }
                    else if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.NumeroPagos)
                    {
                        pago.Num_pagos_dividir = PagosDTO.Valor.ToShort();
                    }
                    else
                    {
                        pago.Pc_pago = aux;
                    }

                    // The person's IRPF mode and rate are set on the payment before the amounts,
                    // so the IRPF check below uses them.
                    var persona = OAS.GetPersonaEntity(pago.Fk_persona);
                    pago.Aplicacion_irpf = persona.Aplicacion_IRPF;
                    pago.Valor_irpf = persona.Porcentaje_IRPF;
                    pago.Regimen_ss = persona.Regimen_ss_codigo;

                    var linea = new Pagos_cuenta_lineas();

                    linea.Id = Guid.NewGuid();
                    linea.Fk_liquidacion = grupo.Id;
                    linea.Tipo_linea = 0; //Liquidacion

                    linea.Valor_irpf = pago.Valor_irpf;

                    // Percentage of the settlement's own amounts, with Importe_final as the total.
                    // Example: a final amount of 1200 at 50% gives 600.00.
                    if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago)
                    {
                        linea.Importe_base = Math.Round(grupo.Importe_base * PagosDTO.Valor / 100, 2);
                        linea.Importe_iva = Math.Round(grupo.Importe_iva * PagosDTO.Valor / 100, 2);
                        linea.Importe_irpf = Math.Round(grupo.Importe_irpf * PagosDTO.Valor / 100, 2);
                        linea.Importe_ret_despues_imp = Math.Round((grupo.Importe_ret_despues_imp * PagosDTO.Valor).ToDecimal() / 100, 2);
                        linea.Importe_total = Math.Round(grupo.Importe_final * PagosDTO.Valor / 100, 2);
                    }
                    else if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.NumeroPagos)
                    {
                        // Settlement amounts are split by the number of instalments: 1200 in 3
                        // payments gives 400.00.
                        linea.Importe_base = Math.Round(grupo.Importe_base / PagosDTO.Valor, 2);
                        linea.Importe_iva = Math.Round(grupo.Importe_iva / PagosDTO.Valor, 2);
                        linea.Importe_irpf = Math.Round(grupo.Importe_irpf / PagosDTO.Valor, 2);
                        linea.Importe_ret_despues_imp = Math.Round((grupo.Importe_ret_despues_imp / PagosDTO.Valor).ToDecimal(), 2);
                        linea.Importe_total = Math.Round(grupo.Importe_final / PagosDTO.Valor, 2);
                    }
                    else
                    {
                        // Any other type pays the summed pending dues rather than the settlement
                        // totals.
                        linea.Importe_base = linea.Importe_total = Math.Round(listVencimientos.Sum(x => x.Importe_base).ToDecimal(), 2);
                        linea.Importe_iva = Math.Round(listVencimientos.Sum(x => x.Importe_iva).ToDecimal(), 2);
                        linea.Importe_irpf = Math.Round(listVencimientos.Sum(x => x.Importe_irpf).ToDecimal(), 2);
                        linea.Importe_ret_despues_imp = Math.Round(listVencimientos.Sum(x => x.Importe_ret_despues_imp).ToDecimal(), 2);
                        linea.Importe_total = Math.Round(listVencimientos.Sum(x => x.importe_vencimiento).ToDecimal(), 2);
                    }
                        
                    // IRPF is recomputed only when the person has a rate and the settlement or
                    // dues gave none, using the same base rules as in the due-based path.
                    if (pago.Valor_irpf.ToDecimal() != 0 && linea.Importe_irpf == 0)
                    {
                        if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago_IRPF_IvaIncluido)
                        {
                            linea.Importe_irpf = (((linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal()) * pago.Valor_irpf) / aux).Round(2);
                            linea.Importe_base_irpf = linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal();
                        }
                        else
                        {
                            if (pago.Aplicacion_irpf == (int)IrpfTipoAplicacionEnum.AplicarSolo)
                            {
                                linea.Importe_irpf = ((linea.Importe_base * pago.Valor_irpf) / aux).Round(2);
                                linea.Importe_base_irpf = linea.Importe_base;
                            }
                            else
                            {
                                linea.Importe_irpf = (((linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal()) * pago.Valor_irpf) / aux).Round(2);
                                linea.Importe_base_irpf = linea.Importe_base.ToDecimal() + linea.Importe_iva.ToDecimal();
                            }
                        }

                        linea.Importe_total = linea.Importe_total - linea.Importe_irpf.ToDecimal();
                    }

                    pago.Pagos_cuenta_lineas.Add(linea);

                        // The earliest pending due by document date is the template for both new
                        // dues.
                        var vencimientoOrigen = listVencimientos.OrderBy(x => x.fecha_documento).First().Clone();
                        cartera_vencimientos vencimiento = new cartera_vencimientos();

                    vencimiento = vencimientoOrigen.Clone();

                    vencimiento.MarkAsAdded();

                    vencimiento.id = Guid.NewGuid();
                    vencimiento.fecha_vencimiento = PagosDTO.FechaPago;
                    vencimiento.Importe_base = linea.Importe_base;
                    vencimiento.importe_vencimiento = linea.Importe_total;
                    vencimiento.Importe_irpf = linea.Importe_irpf;
                    vencimiento.Importe_iva = linea.Importe_iva;
                    vencimiento.Fecha_cobro_pago = null;
                    vencimiento.Fk_serie_pago_cuenta = pago.Fk_serie;
                    vencimiento.Fk_numero_pago_cuenta = pago.Numero;
                    vencimiento.Cerrado = false;
                    vencimiento.importe_cobrado = null;
                    vencimiento.Fecha_cobro_pago = null;
                    PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(vencimiento);

                        // The paid part is compared with the dues on a gross basis (net amount
                        // plus IRPF), so a payment that covers the dues exactly produces no
                        // remainder due.
                        if ((listVencimientos.Sum(x => x.importe_vencimiento).ToDecimal() + listVencimientos.Sum(x => x.Importe_irpf).ToDecimal()) - (linea.Importe_total.ToDecimal() + linea.Importe_irpf.ToDecimal()) != 0)
                        {
                            vencimiento = new cartera_vencimientos();
                            vencimiento = vencimientoOrigen.Clone();
                            vencimiento.MarkAsAdded();

                            vencimiento.id = Guid.NewGuid();
                            vencimiento.Importe_base = listVencimientos.Sum(x => x.Importe_base).ToDecimal() - linea.Importe_base.ToDecimal();
                            if (listVencimientos.Sum(x => x.Importe_irpf).ToDecimal() > 0)
                            {
                                vencimiento.Importe_irpf = listVencimientos.Sum(x => x.Importe_irpf) - linea.Importe_irpf;
                                vencimiento.importe_vencimiento = listVencimientos.Sum(x => x.importe_vencimiento).ToDecimal() - linea.Importe_total.ToDecimal();
                            }
                            else
                            {
                                vencimiento.importe_vencimiento = listVencimientos.Sum(x => x.importe_vencimiento).ToDecimal() - linea.Importe_total.ToDecimal() - linea.Importe_irpf.ToDecimal();
                            }

                            vencimiento.Importe_iva = listVencimientos.Sum(x => x.Importe_iva) - linea.Importe_iva;
                            vencimiento.Fecha_cobro_pago = null;

                            PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(vencimiento);
                        }

                        // The consumed dues are flagged as deleted and saved together with their
                        // replacements.
                        foreach (var venc in listVencimientos.ToList())
                        {
                            venc.MarkAsDeleted();
                            PagosDTO.VencimientosPendientesAGuardarJuntoConPago.Add(venc);
                        }

                        PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie]++;

                        pago.ActualizaTotales();
                        PagosDTO.PagosGenerados.Add(new PagosCuentaDTO(pago));
                }
            }

            public void GenerarPagosDePreciosDeContratosSeleccionados()
            {
            }
            /// <summary>
            /// Creates one payment per settlement in PagosDTO with only its amounts set by
            /// SetImportesPago. No lines, dues or IRPF are produced; series and numbering follow
            /// the same rules as the other generators.
            /// </summary>
            public void GenerarPagos()
            {
                foreach (var liquidacion in PagosDTO.ListLiquidaciones)
                {
                    Pagos_cuenta pago = new Pagos_cuenta();
                    pago.Fk_persona = liquidacion.Fk_persona;
                    if (PagosDTO.DictPersonasRegimenSS.ContainsKey(pago.Fk_persona))
                    {
                        var regimenSS = PagosDTO.DictPersonasRegimenSS[pago.Fk_persona]?.ToInt();
                        if (regimenSS == ((int)RegimenSSEnum.Reg_agrario))
                        {
                            pago.Fk_serie = PagosDTO.SerieRegAgrario;
                        }
                        else
                        {
                            pago.Fk_serie = PagosDTO.SerieRegGeneral;
                        }
                    }
                    else
                    {
                        pago.Fk_serie = PagosDTO.SerieRegGeneral;
                    }

                    pago.Numero = PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie];

                    pago.Fecha_pago = PagosDTO.FechaPago;
                    pago.Texto = PagosDTO.Texto;
                    SetImportesPago(pago, liquidacion.Id, liquidacion.Importe_base, liquidacion.Importe_iva);

                    PagosDTO.PagosGenerados.Add(new PagosCuentaDTO(pago));

                    PagosDTO.DictSeriesNumeroPantalla[pago.Fk_serie]++;
                }
            }

            /// <summary>
            /// Fills in the person name shown for each generated payment.
            /// </summary>
            private void GenerarCamposDescripciones()
            {
                foreach(var pago in PagosDTO.PagosGenerados)
                {
                    pago.NombrePersona = OAS.GetNombrePersona(pago.Fk_persona);
                }
            }

            /// <summary>
            /// Sets the payment base from the settlement base without rounding, then copies it to
            /// the total and to the amount to pay. Example: a base of 1000 at 33% gives 330; in 3
            /// payments it gives 333.33 repeating.
            /// </summary>
            private void SetImportesPago(Pagos_cuenta pagoCuenta, long idLiquidacion, decimal importeBaseLiquidacion, decimal importeIvaLiquidacion)
            {
                if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.PorcentajePago)
                {
                    pagoCuenta.Importe_base = (importeBaseLiquidacion * PagosDTO.Valor) / 100;
                }
                else if (PagosDTO.TipoPago == TipoCalculoPagoSimplificado.NumeroPagos)
                {
                    pagoCuenta.Importe_base = importeBaseLiquidacion / PagosDTO.Valor;
                }
                else
                {
                    SetImporteUltimoPago(pagoCuenta, idLiquidacion, importeBaseLiquidacion, importeIvaLiquidacion);
                }

                pagoCuenta.Importe_total = pagoCuenta.Importe_base;
                pagoCuenta.Importe_pagar = pagoCuenta.Importe_total;
            }
            /// <summary>
            /// For types that are neither percentage nor instalments, the base is the settlement's
            /// pending base from DictUltimosPagos when one exists; otherwise it is the full
            /// settlement base.
            /// </summary>
            private void SetImporteUltimoPago(Pagos_cuenta pagoCuenta, long idLiquidacion, decimal importeBaseLiquidacion, decimal importeIvaLiquidacion)
            {
                if (PagosDTO.DictUltimosPagos.ContainsKey(idLiquidacion))
                {
                    pagoCuenta.Importe_base = PagosDTO.DictUltimosPagos[idLiquidacion].Importe_base;
                }
                else
                {
                    pagoCuenta.Importe_base = importeBaseLiquidacion;
                }
            }

            /// <summary>
            /// Saves the generated payments and every added or deleted due in one service call. On
            /// success it registers the due-split audits and adds a success literal.
            /// </summary>
            public void GuardarPagos()
            {
                try
                {
                    // Audits are built before the save, because building them also sets
                    // Fk_venc_origen and, when blank, SerieTipoDoc on the new dues that the
                    // service then stores.
                    var auditoriasDivision = CrearAuditoriasDivisionVencimientos();
                    var result = gnu.Proxi.Pagos_cuenta_UpdateAll(PagosDTO.ListPagosGenerados, PagosDTO.VencimientosPendientesAGuardarJuntoConPago);
                    gnu.Close();
                    // When the service reports failure, no audit is registered and only the error
                    // literal is added.
                    if (!result.Estado)
                    {
                        LiteralManager.LiteralList.AddError($"Ha habido un error al guardar los pagos a cuenta - {result.Mensaje}");
                        return;
                    }

                    // Audit failures after a successful save lead only to a warning; the saved
                    // payments stand.
                    RegistrarAuditoriasDivisionVencimientos(auditoriasDivision);
                    LiteralManager.LiteralList.Add("Pagos generados correctamente");
                }
                catch (Exception ex)
                {
                    string errorMessage = ex.InnerException != null ? $"{ex.Message} - {ex.InnerException.Message}" : ex.Message;

                    LiteralManager.LiteralList.AddError("Ha habido un error al guardar los pagos: " + errorMessage);
                }
            }

            /// <summary>
            /// Builds one audit record for each original document whose dues were deleted in this
            /// run. The record pairs the earliest deleted due with the new dues of the same
            /// document and links those new dues back to it. Contract-path dues have no deleted
            /// counterpart, so they produce no record.
            /// </summary>
            private List<AuditoriaDivisionVencimientoDto> CrearAuditoriasDivisionVencimientos()
            {
                var auditorias = new List<AuditoriaDivisionVencimientoDto>();

                // With no DTO or no due list there is nothing to audit, and an empty list is
                // returned.
                if (PagosDTO?.VencimientosPendientesAGuardarJuntoConPago == null)
                {
                    return auditorias;
                }

                // Deleted dues are the originals consumed by a payment, and added dues are their
                // replacements. Dues without a change tracker are ignored.
                var vencimientosOriginales = PagosDTO.VencimientosPendientesAGuardarJuntoConPago
                    .Where(x => x.ChangeTracker != null && x.ChangeTracker.State == ObjectState.Deleted)
                    .ToList();

                var vencimientosNuevos = PagosDTO.VencimientosPendientesAGuardarJuntoConPago
                    .Where(x => x.ChangeTracker != null && x.ChangeTracker.State == ObjectState.Added)
                    .ToList();

                // Originals are grouped by document type, series, number and person, the keys the
                // cloned replacements keep from their template.
                var gruposDivididos = vencimientosOriginales
                    .GroupBy(x => new
                    {
                        x.SerieTipoDoc,
                        x.serie_documento,
                        x.numero_documento,
                        x.fk_persona
                    });

                foreach (var grupo in gruposDivididos)
                {
                    var vencimientosGrupo = vencimientosNuevos
                        .Where(x => x.SerieTipoDoc == grupo.Key.SerieTipoDoc
                            && x.serie_documento == grupo.Key.serie_documento
                            && x.numero_documento == grupo.Key.numero_documento
                            && x.fk_persona == grupo.Key.fk_persona)
                        .ToList();

                    var vencimientoOrigen = grupo.OrderBy(x => x.fecha_documento).FirstOrDefault();
                    // The remainder is the largest new due without a payment link; the paid part
                    // is the largest new due with one.
                    var vencimientoPendiente = vencimientosGrupo
                        .Where(x => x.Fk_serie_pago_cuenta == null && !x.Fk_numero_pago_cuenta.HasValue)
                        .OrderByDescending(x => x.importe_vencimiento)
                        .FirstOrDefault();

                    var vencimientoPago = vencimientosGrupo
                        .Where(x => x.Fk_serie_pago_cuenta != null || x.Fk_numero_pago_cuenta.HasValue)
                        .OrderByDescending(x => x.importe_vencimiento)
                        .FirstOrDefault();

                    // Documents whose replacements cannot be found are skipped without a record.
                    if (vencimientoOrigen == null || vencimientosGrupo.Count == 0)
                    {
                        continue;
                    }

                    // Example: an original of 1000 split into a payment of 250 and a remainder of
                    // 750 gives Importe_separado 250 and Importe_restante 750. Without a paid due,
                    // the separated amount is the original minus the remainder.
                    var importeOriginal = grupo.Sum(x => x.importe_vencimiento);
                    var importeSeparado = vencimientoPago?.importe_vencimiento
                        ?? (importeOriginal - vencimientoPendiente?.importe_vencimiento);

                    if (vencimientoPendiente != null)
                    {
                        vencimientoPendiente.Fk_venc_origen = vencimientoOrigen.id;
                        if (string.IsNullOrWhiteSpace(vencimientoPendiente.SerieTipoDoc))
                        {
                            vencimientoPendiente.SerieTipoDoc = vencimientoOrigen.SerieTipoDoc;
                        }
                    }

                    if (vencimientoPago != null)
                    {
                        vencimientoPago.Fk_venc_origen = vencimientoOrigen.id;
                        if (string.IsNullOrWhiteSpace(vencimientoPago.SerieTipoDoc))
                        {
                            vencimientoPago.SerieTipoDoc = vencimientoOrigen.SerieTipoDoc;
                        }
                    }

                    // The record names the remainder as the new due when there is one, and the
                    // paid due otherwise. Dates and payment method follow the same preference.
                    auditorias.Add(new AuditoriaDivisionVencimientoDto
                    {
                        Proceso = "Pago simplificado liquidación",
                        Id_vencimiento_origen = vencimientoOrigen.id,
                        Id_vencimiento_nuevo = vencimientoPendiente?.id ?? vencimientoPago?.id,
                        SerieTipoDoc = vencimientoOrigen.SerieTipoDoc,
                        Serie = vencimientoOrigen.serie_documento,
                        Numero = vencimientoOrigen.numero_documento,
                        Persona = vencimientoOrigen.fk_persona,
                        Fecha_documento = vencimientoOrigen.fecha_documento,
                        Fecha_vencimiento_origen = vencimientoOrigen.fecha_vencimiento,
                        Fecha_vencimiento_nuevo = vencimientoPendiente?.fecha_vencimiento
                            ?? vencimientoPago?.fecha_vencimiento,
                        Forma_pago_origen = vencimientoOrigen.fk_forma_pago,
                        Forma_pago_nueva = vencimientoPendiente?.fk_forma_pago
                            ?? vencimientoPago?.fk_forma_pago,
                        Importe_original = importeOriginal,
                        Importe_separado = importeSeparado,
                        Importe_restante = vencimientoPendiente?.importe_vencimiento,
                        Serie_pago_cuenta = vencimientoPago?.Fk_serie_pago_cuenta,
                        Numero_pago_cuenta = vencimientoPago?.Fk_numero_pago_cuenta,
                    });
                }

                return auditorias;
            }

            /// <summary>
            /// Registers each audit separately and counts failures, so one failure does not stop
            /// the rest.
            /// </summary>
            private void RegistrarAuditoriasDivisionVencimientos(List<AuditoriaDivisionVencimientoDto> auditorias)
            {
                if (auditorias == null || auditorias.Count == 0)
                {
                    return;
                }

                var errores = 0;
                foreach (var auditoria in auditorias)
                {
                    if (!AuditoriaVencimientosHelper.RegistrarDivision(auditoria))
                    {
                        errores++;
                    }
                }

                if (errores > 0)
                {
                    LiteralManager.LiteralList.Add($"Pagos guardados correctamente, pero no se pudo registrar la auditoría de división de {errores} vencimiento(s).",
                        BelteFen.TypeLiteralEnum.Warning);
                }
            }

            /// <summary>
            /// Loads per-article prices, lots and quantities for the given contract series and
            /// numbers. The result replaces the previous price list directly, and the contract path
            /// prices its lines from it.
            /// </summary>
            internal void BuscarArticulosContratosCompra(List<SerieNumero> list)
            {
                _ListArticulosPrecios = gnu
                .ProxiOperacionesEspeciales(OperacionEspecial.BuscarArticulosPreciosLotesCantidadesContratosCompra, new ObjGlobal(list))
                .DeSerializa<List<ArticuloLoteCantidadPreciosDTO>>();
            }
            #endregion
    }
}
