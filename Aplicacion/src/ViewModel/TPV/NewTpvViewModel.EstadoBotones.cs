/*
 * Sets up the point-of-sale view model and keeps its buttons and payment state in step with the
 * current document. The constructor loads article lists and starts a new simplified invoice. It
 * takes the VAT-inclusion flag from the client tariff and connects an automatic cash machine only
 * when one is fully configured. RefrescarEstadoBotones recomputes the delivered total from the
 * payment lines, recalculates delivery-note availability, series and printer choice, then raises
 * change notifications so bound controls and commands re-evaluate. The two series methods look up
 * a rectifying or normal series in a similar order: client record first, then per-PC parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Aplicacion.Clases;
using Aplicacion.Clases.CashDro;
using Aplicacion.Mensajes;
using BelteFen;
using Globales;
using Globales.ViewModel;
using MLabel = Aplicacion.Mensajes.Dialogos;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : ViewModelBase
    {
        public int TPV_centro = OAS.ParametrosGeneralesPorPC.TPV_centro.ToInt();
        string TPV_almacen = OAS.ParametrosGeneralesPorPC.TPV_almacen;

        /// <summary>
        /// Read from the setting with default "20", parsed as an integer and stored as a double.
        /// </summary>
        double _FontSizeLineaEntrada = Extensores.ToInt(Funciones.GetSetting("Solrelor", "FacturaSimplificadaViewModel", "FontSizeLineaEntrada", "20"));

        #region Cashdro

        /// <summary>
        /// Starts as a manager built without connection data; the constructor replaces it only when
        /// a valid cash machine is configured.
        /// </summary>
        CashDroManager cdManager = new CashDroManager();
        BasculaManager _bascula = new BasculaManager();

        string TransactionId = "";
        string TransactionNumero = "";
        List<FacturaSimplificadaViewModel.FormasDePagoEsteTicketTarjeta> _ListaDatafonoFPDevolucion = new List<FacturaSimplificadaViewModel.FormasDePagoEsteTicketTarjeta>();

        #endregion

        #region Editar Cliente
        string _GuardarDatosEnFichaClienteText = "Guardar datos en ficha cliente";
        #endregion

        bool _EmpresaIsEnabled = true;

        ObservableCollection<V_ContactosDto> _colContactosRopo = new ObservableCollection<V_ContactosDto>();

        ObservableCollection<Objetos_temporalesDto> _ObjetosTemporales = new ObservableCollection<Objetos_temporalesDto>();
        /// <summary>
        /// Evaluated once when the instance is created, so later changes to the warehouse list are
        /// not reflected.
        /// </summary>
        bool BuscarEstocsPorAlmacenes = OAS.colAlmacenes.Any(x => x.Mostrar_estoc_tpv == true);

        DocModel docModel = new DocModel();

        public NewTpvViewModel()
        {
            colArtsCartaPortes = OAS.Uow.Articulos.GetArtsCartaPortes().ToList();
            colArtsRequierenNumSerie = OAS.Uow.Articulos.GetArtsRequierenNumSerie().ToList();

            Random r = new Random();
            // Random.Next excludes the upper bound, so the token is between 1 and 999.
            FocusToken = r.Next(1, 1000);


            NewFacturaSimplificada();

            ListFormasPago = OAS.colFormasPagoTPV.ToList();


            // The parameter name is built from the tariff number, e.g. tariff 3 reads
            // "Tarifa3_iva_incluido"; a tariff of zero or less means prices exclude VAT.
            if (TarifaTPVCliente > 0)
                IsFacturaIvaIncluido = OAS.ParametrosGenerales.GetPropiedadReflex("Tarifa" + TarifaTPVCliente.ToString() + "_iva_incluido").ToBool();
            else
                IsFacturaIvaIncluido = false;

            //Iniciar Cashdro
            if (OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico.HasValue())
            {
                MaquinasDto maqCd = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico);
                // The machine needs IP, user and password and must be of the automatic cash type;
                // otherwise the default manager from the field stays in use.
                if (maqCd != null && maqCd.Ip.HasValue() && maqCd.Usuario.HasValue() && maqCd.Password.HasValue())
                    if (maqCd.Tipo?.ToInt() == (int)TipoMaquinaEnum.Cobro_automatico_efectivo)
                        cdManager = new CashDroManager(maqCd.Ip, maqCd.Usuario, maqCd.Password, "", "");
            }
            ActivarCamposTara = Funciones.GetSetting("Solrelor", "FacturaSimplificadaViewModel", "ActivarCamposTara").ToBool();
            RefrescaListaTicketsTemporales();
            Guardando = false;

            var centroTPV = OAS.GetCentro(TPV_centro);
            // When the centre has a usual company, that company is fixed and the field is
            // disabled; without one the user may choose.
            if (centroTPV != null)
            {
                EmpresaCentro = centroTPV.Fk_empresa_habitual;
                EmpresaIsEnabled = !EmpresaCentro.HasValue;
            }

        }

        /// <summary>
        /// Delivery notes are allowed only when every condition holds, including a real,
        /// non-occasional client, nothing already collected and the total covered by payment
        /// methods.
        /// </summary>
        private void SetAlbaranEnabledYFormasPago(string fkCliente)
        {
            IsAlbaranEnabled = PuedeEditarFactura && !DentroFechaBloqueo && !Pendiente && !ClienteGenerico && !EsClientePuntual(fkCliente) && !PagosCobrado
                && TotalFactura_En_FPs;

            // Outside self-consumption the active payment method's own series wins, falling back
            // to the per-PC series; self-consumption always uses its dedicated series.
            if (NoAutoconsumo)
                if (ActiveFormaPago != null && ActiveFormaPago.Fk_serie_alb_venta_tpv!= null)
                    Aux_serie_alb_venta=ActiveFormaPago.Fk_serie_alb_venta_tpv;
                else
                    Aux_serie_alb_venta = OAS.ParametrosGeneralesPorPC.TPV_serie_albaran;
            else
                Aux_serie_alb_venta = OAS.ParametrosGeneralesPorPC.TPV_serie_albaran_autoconsumo;
        }


        private System.Collections.ObjectModel.ObservableCollection<EstocAlmacenTpvDto> _EstocsPorAlmacenes = new System.Collections.ObjectModel.ObservableCollection<EstocAlmacenTpvDto>();

        private void EnableDisableLote()
        {
            // Lot entry opens only for a return line (negative quantity) with an article whose lot
            // selection setting is not 1; the article lookup runs only when the first two checks
            // pass.
            if (!string.IsNullOrEmpty(Fk_articulo) && Cantidad < 0 && GetArticuloLineaActiva().Seleccion_lotes_tpv != 1)
                IsLoteEnabled = true;
            else
                IsLoteEnabled = false;
        }

        private System.Collections.ObjectModel.ObservableCollection<PedVentaPrevioDto> _colDatosPedVentaPrevio = new System.Collections.ObjectModel.ObservableCollection<PedVentaPrevioDto>();
        #region Funciones

        string _MascaraCantidad = "{}{double:-15.3}";
        string _MascaraPVP = "{}{double:-15.2}";

        /// <summary>
        /// Notifies the three invoice-type enabled properties so their buttons re-read them.
        /// </summary>
        void RefrescaBotonsEnabledDisabled()
        {
            OnPropertyChanged(nameof(IsFacturaEnabled));
            OnPropertyChanged(nameof(IsFacturaSimplificadaEnabled));
            OnPropertyChanged(nameof(IsAlbaraFacturaEnabled));
        }

        public void RefrescarEstadoBotones()
        {
            try
            {
                // Clears the cash-machine busy flag before the state is recomputed.
                CashDroEnProceso = false;
                // The delivered total is the sum of all payment line amounts, e.g. lines of 10 and
                // 5.50 give 15.50; it is assigned only when it differs.
                decimal entregado = Entitat.Docs_formaspago.Sum(x => x.Importe.ToDecimal());
                if (Importe_total_entregado != entregado)
                    Importe_total_entregado = entregado;

                // Must run before SetChecksSegunFormaPago, which reads IsAlbaranEnabled to choose
                // the printer.
                SetAlbaranEnabledYFormasPago(Entitat.Codigo_persona);
                SetChecksSegunFormaPago();
                OnPropertyChanged(nameof(PagosCobrado));
                OnPropertyChanged(nameof(TotalFactura_En_FPs));
                OnPropertyChanged(nameof(DocsFormasPago));
                OnPropertyChanged(nameof(Importe_total_entregado));
                OnPropertyChanged(nameof(Cambio_entregar));
                OnPropertyChanged(nameof(IsAlbaranEnabled));
                OnPropertyChanged("IsFacturaOcasionalEnabled");
                // Makes WPF re-query CanExecute on commands so button enablement matches the new
                // state.
                CommandManager.InvalidateRequerySuggested();
            }
            catch (Exception ex)
            {
                // Any failure shows an error dialog; notifications after the failing step are then
                // not raised.
                MLabel.Error("Error refrescando estado de botones: " + ex.Message);
            }
        }

        private void SetImporteEntregadoSiMonedero()
        {
            if (ActiveFormaPago == null)
                return;

            // Remaining amount is invoice total minus what is already delivered.
            decimal restaAEntregar = Entitat.Total_factura.ToDecimal() - Entitat.Importe_total_entregado.ToDecimal();

            if (MONEDERO.ToBool() && ActiveFormaPago.Monedero.ToBool())
            {
                decimal saldoActual = GetSaldoMonederoDisponible();

                // With a wallet payment the amount is capped at the available balance, e.g. 30
                // remaining and balance 12 gives 12; balance 40 gives 30.
                if (saldoActual > restaAEntregar)
                    Importe_entregado = restaAEntregar;
                else
                    Importe_entregado = saldoActual;
            }
            else
            {
                Importe_entregado = restaAEntregar;
            }
        }

        private void SetChecksSegunFormaPago()
        {
            RefrescaBotonsEnabledDisabled();

            // The client record may be missing, so its alternative-printer flag is read
            // null-safely and treated as false.
            var persona = OAS.Uow.Personas.Get(Entitat.Codigo_persona);
            var usaimpalt = persona?.Albaran_tpv_imp_alt;
            // All() is true on an empty list, so Any() is required: the alternative printer is
            // chosen only when there are payment lines and each one's method is marked for it.
            LAST_ImpresoraAlternativa = Entitat.Docs_formaspago.All(x => OAS.colFormasPagoTPV.Any(y => y.Codigo == x.Fk_forma_pago && y.Tpv_marcar_imp_alternativa.ToBool())) && Entitat.Docs_formaspago.Any();
            if (!LAST_ImpresoraAlternativa)
            {
               // Otherwise the alternative printer is used when a delivery note is possible and
               // the client is set to print delivery notes on it.
               LAST_ImpresoraAlternativa = this.IsAlbaranEnabled && usaimpalt.ToBool() ;
            }
        }

        /// <summary>
        /// Yields the centre's usual company, or null when the centre has none.
        /// </summary>
        int? GetEmpresaNewFS() => EmpresaCentro.HasValue ? EmpresaCentro.Value : (int?)null;

        /// <summary>
        /// When no series is found, SelectedSerie keeps its previous value and no free number is
        /// requested.
        /// </summary>
        void SetSerieFacturaSimplificada(bool Devolucion)
        {
            if (Devolucion)
            {
                // Generic clients use their own series from the client record first, then the
                // per-PC parameter; named clients use only the per-PC nominative series.
                if (ClienteGenerico)
                {
                    var persona = OAS.Uow.Personas.Get(Entitat.Codigo_persona);
                    if (persona != null && persona.Fk_serie_rec_fs.HasValue())
                    {
                        SelectedSerie = persona.Fk_serie_rec_fs;
                        GetNumeroLibreFacturaSimplificada();
                    }
                    else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa))
                    {
                        SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
                        GetNumeroLibreFacturaSimplificada();
                    }
                }
                else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa))
                {
                    SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa;
                    GetNumeroLibreFacturaSimplificada();
                }
            }
            else
            {
                if (ClienteGenerico)
                {
                    var persona = OAS.Uow.Personas.Get(Entitat.Codigo_persona);
                    if (persona != null && persona.Fk_serie_fs.HasValue())
                    {
                        SelectedSerie = persona.Fk_serie_fs;
                        GetNumeroLibreFacturaSimplificada();
                    }
                    else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura))
                    {
                        SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_factura;
                        GetNumeroLibreFacturaSimplificada();
                    }
                }
                else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa))
                {
                    SelectedSerie = OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa;
                    GetNumeroLibreFacturaSimplificada();
                }
            }
        }

        /// <summary>
        /// Returns false after showing a warning when the return cannot be issued, so callers
        /// should stop the refund.
        /// </summary>
        bool ValidateSerieRectificativaForDevolucion()
        {
            string serieRectificativa = null;
            // With no document or client code the client is null, which leads to the nominative
            // branch below.
            var persona = Entitat?.Codigo_persona != null ? OAS.Uow.Personas.Get(Entitat.Codigo_persona) : null;
            // Decides generic versus named from the client record's flag, not from the
            // ClienteGenerico property used in SetSerieFacturaSimplificada.
            if (persona?.Cliente_generico_tpv == true)
            {
                if (persona != null && persona.Fk_serie_rec_fs.HasValue())
                    serieRectificativa = persona.Fk_serie_rec_fs;
                else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa))
                    serieRectificativa = OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa;
            }
            else if (!string.IsNullOrEmpty(OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa))
            {
                serieRectificativa = OAS.ParametrosGeneralesPorPC.TPV_serie_fs_nominativa_rectificativa;
            }

            if (string.IsNullOrEmpty(serieRectificativa))
            {
                Mensajes.Dialogos.Aviso("No hay una serie rectificativa configurada en parámetros para realizar el abono. Configure el parámetro correspondiente y vuelva a intentarlo.", "Abono no permitido");
                return false;
            }

            // The series must exist among the simplified-invoice series and be explicitly marked
            // rectifying; a null flag counts as not marked.
            var serieDto = OAS.colSeriesFactVentaSimpl.FirstOrDefault(x => x.Serie == serieRectificativa);
            if (serieDto == null || serieDto.Serie_rectificativa != true)
            {
                Mensajes.Dialogos.Aviso($"La serie '{serieRectificativa}' configurada en parámetros no está marcada como rectificativa. Marque la serie como rectificativa en su mantenimiento y vuelva a intentarlo.", "Abono no permitido");
                return false;
            }

            return true;
        }
        #endregion
    }
}
