using Aplicacion.Clases;
using Aplicacion.Clases.CashDro;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using CalreNix.TPV;
using GalaSoft.MvvmLight.Messaging;
using Globales;
using Globales.ViewModel;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;

namespace Aplicacion.ViewModel.TPV
{
    /// <summary>
    /// Resto de la factura simplificada del TPV: estado inicial, cliente y tarifa, la línea en
    /// entrada, las formas de pago y los datos de fitosanitarios y transporte.
    /// </summary>
    public partial class FacturaSimplificadaViewModel : ViewModelBase
    {
        public int TPV_centro = OAS.ParametrosGeneralesPorPC.TPV_centro.ToInt();
        string TPV_almacen = OAS.ParametrosGeneralesPorPC.TPV_almacen;

        double _FontSizeLineaEntrada = Extensores.ToInt(Funciones.GetSetting("Agrocoop", nameof(FacturaSimplificadaViewModel), "FontSizeLineaEntrada", "20"));

        CashDroManager cdManager = new CashDroManager();
        BasculaManager _bascula = new BasculaManager();

        string TransactionId = "";
        string TransactionNumero = "";

        string _GuardarDatosEnFichaClienteText = "Guardar datos en ficha cliente";
        bool _EmpresaIsEnabled = true;

        ObservableCollection<V_ContactosDto> _colContactosRopo = new ObservableCollection<V_ContactosDto>();
        ObservableCollection<Objetos_temporalesDto> _ObjetosTemporales = new ObservableCollection<Objetos_temporalesDto>();
        ObservableCollection<EstocAlmacenTpvDto> _EstocsPorAlmacenes = new ObservableCollection<EstocAlmacenTpvDto>();
        ObservableCollection<PedVentaPrevioDto> _colDatosPedVentaPrevio = new ObservableCollection<PedVentaPrevioDto>();

        string _MascaraCantidad = "{}{double:-15.3}";
        string _MascaraPVP = "{}{double:-15.2}";

        public FacturaSimplificadaViewModel()
        {
            colArtsCartaPortes = OAS.Uow.Articulos.GetArtsCartaPortes().ToList();
            _ListMaquinas = OAS.colMaquinas.Select(m => new Maquina { Codigo = m.Codigo, Descripcion = m.Descripcion, Tipo = m.Tipo }).ToList();

            // Token de los mensajes entre este modelo y su vista.
            FocusToken = new Random().Next(1, 1000);

            _model.GetWPagCompletedFiltrado += _model_GetWPagCompletedFiltrado;

            NewFacturaSimplificada();
            ListFormasPago = OAS.colFormasPagoTPV.ToList();

            // Máquina de cobro automático de este PC, si tiene dirección, usuario y contraseña.
            if (OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico.HasValue())
            {
                MaquinasDto maqCd = OAS.colMaquinas.FirstOrDefault(x => x.Codigo == OAS.ParametrosGeneralesPorPC.TPV_maquina_cobro_automatico);
                if (maqCd != null && maqCd.Ip.HasValue() && maqCd.Usuario.HasValue() && maqCd.Password.HasValue()
                    && maqCd.Tipo == (byte)TipoMaquinaEnum.Cobro_automatico_efectivo)
                    cdManager = new CashDroManager(maqCd.Ip, maqCd.Usuario, maqCd.Password, "", "");
            }
            ActivarCamposTara = Funciones.GetSetting("Agrocoop", nameof(FacturaSimplificadaViewModel), nameof(ActivarCamposTara)).ToBool();
            RefrescaListaTicketsTemporales();
            Guardando = false;

            // Con empresa habitual en el centro del TPV, la empresa queda fijada.
            var centroTPV = OAS.GetCentro(TPV_centro);
            if (centroTPV != null)
            {
                EmpresaCentro = centroTPV.Fk_empresa_habitual;
                EmpresaIsEnabled = !EmpresaCentro.HasValue;
            }
        }

        #region Consulta

        public int GetNumRegistrosFiltrado()
        {
            return _model.GetNumRegistrosFiltrado();
        }

        public void GetWPagAsyncFiltrado()
        {
            EstaBuscando = true;
            _model.GetWPagAsyncFiltrado();
        }

        private void _model_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e)
        {
            EstaBuscando = e.VariableBooleana;
            Messenger.Default.Send(AccionTPVEnum.RefreshBarraBusqueda, FocusToken);
        }

        #endregion

        #region Pestañas y botones

        public void setSelectedTab(FacturaSimplificadaTabEnum tab)
        {
            SelectedTab = (int)tab;
        }

        /// <summary>
        /// Vuelve a la entrada de líneas con el foco en el artículo.
        /// </summary>
        public void Volver()
        {
            setSelectedTab(FacturaSimplificadaTabEnum.Entradas);
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.Articulo }, FocusToken);
        }

        /// <summary>
        /// Termina la entrada de líneas y pasa al cobro. Con líneas de importe negativo o cero se
        /// pide confirmación antes.
        /// </summary>
        public void FinFacturaSimplificada()
        {
            var lineas = Entitat.Facturas_simpl_lineas.Where(x => x.ChangeTracker.State != ObjectState.Deleted).ToList();
            if (!lineas.Any())
                return;

            ActualizarTotales();
            BorrarLineasAutomaticasEnvases();
            RevisarLineasAutomaticasEnvases();
            AplicaPlantillaRepartos(Entitat.Facturas_simpl_lineas);

            // Lo que falta por cobrar es la sugerencia del importe entregado.
            SetImporteEntregadoSiMonedero();
            RefrescarEstadoBotones();

            if (lineas.Any(x => x.Importe_total_linea.GetValueOrDefault() <= 0))
            {
                Messenger.Default.Send(new ConfirmationMessage(TypeLiteralEnum.YesNo, ConfirmationMessageTipoEnum.LineasImporteNegativo, FacturaSimplificadaViewModelStrings.__MESSAGE_LINEAS_NEGATIVAS), FocusToken);
                return;
            }
            setSelectedTab(FacturaSimplificadaTabEnum.FormasPago);
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.ImporteEntregado }, FocusToken);
        }

        public void EditarSelectedLinea()
        {
            if (SelectedLinea != null)
                ActiveDataItem = SelectedLinea;
        }

        private void FormasPagoEnter()
        {
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.ImporteEntregado }, FocusToken);
        }

        private void CashDroCancelar()
        {
            cdManager.CancelarOperacion = true;
        }

        private void CashDroCobroCorrecto()
        {
            cdManager.CobroCorrectoForzado = true;
        }

        public void RefrescarEstadoBotones()
        {
            CashDroEnProceso = false;
            decimal entregado = Entitat.Facturas_simpl_formas_pago.Sum(x => x.Importe);
            if (Importe_total_entregado != entregado)
                Importe_total_entregado = entregado;
            SetAlbaranEnabledYFormasPago(Entitat.Fk_cliente);
            SetChecksSegunFormaPago();
            SetFacturaOcasionalEnabled();
            OnPropertyChanged(nameof(PagosCobrado));
            OnPropertyChanged(nameof(Cambio_entregar));
            CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// El albarán se puede generar con la factura editable y fuera del bloqueo, sin nada
        /// cobrado, para un cliente que no sea el genérico ni uno puntual.
        /// </summary>
        private void SetAlbaranEnabledYFormasPago(string fkCliente)
        {
            IsAlbaranEnabled = PuedeEditarFactura && !DentroFechaBloqueo && !Pendiente && !ClienteGenerico
                && !EsClientePuntual(fkCliente) && !PagosCobrado;

            // El autoconsumo va siempre a su serie; si no, manda la serie de la forma de pago.
            if (NoAutoconsumo)
                if (ActiveFormaPago != null && ActiveFormaPago.Fk_serie_alb_venta_tpv != null)
                    Aux_serie_alb_venta = ActiveFormaPago.Fk_serie_alb_venta_tpv;
                else
                    Aux_serie_alb_venta = OAS.ParametrosGeneralesPorPC.TPV_serie_albaran;
            else
                Aux_serie_alb_venta = OAS.ParametrosGeneralesPorPC.TPV_serie_albaran_autoconsumo;
        }

        private static bool EsClientePuntual(string codigo)
        {
            if (codigo == null)
                return false;
            var cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codigo);
            return cliente != null && cliente.Cliente_puntual_tpv.GetValueOrDefault();
        }

        private void SetFacturaEnabled()
        {
            OnPropertyChanged(nameof(IsFacturaEnabled));
        }

        /// <summary>
        /// La factura a persona (ocasional) pide una factura editable con formas de pago que cubran
        /// el total, y que no sea autoconsumo.
        /// </summary>
        private void SetFacturaOcasionalEnabled()
        {
            IsFacturaOcasionalEnabled = PuedeEditarFactura && !Guardando && !Entitat.Autoconsumo.ToBool()
                && Entitat.Facturas_simpl_formas_pago.Any()
                && Entitat.Facturas_simpl_formas_pago.Sum(x => x.Importe) == Entitat.Total_factura;
        }

        private void SetImporteEntregadoSiMonedero()
        {
            if (ActiveFormaPago == null)
                return;

            decimal restaAEntregar = Entitat.Total_factura.ToDecimal() - Entitat.Importe_total_entregado.ToDecimal();
            // El monedero paga como mucho lo que falta y como mucho su saldo.
            if (MONEDERO.ToBool() && ActiveFormaPago.Monedero.ToBool())
                Importe_entregado = Math.Min(GetSaldoMonederoDisponible(), restaAEntregar);
            else
                Importe_entregado = restaAEntregar;
        }

        private void SetChecksSegunFormaPago()
        {
            OnPropertyChanged(nameof(IsFacturaEnabled));
            OnPropertyChanged(nameof(IsAlbaranYFacturaEnabled));

            var persona = Entitat.Fk_cliente.HasValue() ? OAS.Uow.Personas.Get(Entitat.Fk_cliente) : null;
            // Impresora alternativa cuando todas las formas de pago la piden; si no, cuando el
            // albarán se puede hacer y el cliente la tiene marcada.
            LAST_ImpresoraAlternativa = Entitat.Facturas_simpl_formas_pago.Any()
                && Entitat.Facturas_simpl_formas_pago.All(x => OAS.colFormasPagoTPV.Any(y => y.Codigo == x.Fk_forma_pago && y.Tpv_marcar_imp_alternativa.ToBool()));
            if (!LAST_ImpresoraAlternativa)
                LAST_ImpresoraAlternativa = IsAlbaranEnabled && persona?.Albaran_tpv_imp_alt == true;
        }

        #endregion

        #region Cliente

        /// <summary>
        /// Pasa el cliente elegido a la factura con su tarifa del TPV, su forma de pago, sus
        /// descuentos, su monedero y sus datos fiscales, de fitosanitarios y de transporte.
        /// </summary>
        private void GetTarifaAndSetFkCliente()
        {
            Entitat.Fk_cliente = _Fk_cliente;
            Persona = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == _Fk_cliente);
            var persona = _Fk_cliente.HasValue() ? OAS.Uow.Personas.Get(_Fk_cliente) : null;

            // Tarifas 1 a 20 del cliente; si no, la tarifa habitual del TPV (0 = sin tarifa).
            if (persona?.Tarifa_tpv != null && persona.Tarifa_tpv >= 1 && persona.Tarifa_tpv <= 20)
                TarifaTPVCliente = persona.Tarifa_tpv.Value;
            else
                TarifaTPVCliente = OAS.ParametrosGenerales.Tarifa_habitual_tpv.GetValueOrDefault();
            IsFacturaIvaIncluido = TarifaTPVCliente != 0
                && Extensores.ToBool(Extensores.GetPropiedadReflex(OAS.ParametrosGenerales, "Tarifa" + TarifaTPVCliente + "_iva_incluido"));

            int? formaPago = persona?.Forma_pago_TPV ?? OAS.ParametrosGenerales.Fk_forma_pago_tpv;
            ActiveFormaPago = OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == formaPago)
                ?? OAS.colFormasPagoTPV.FirstOrDefault(x => x.Codigo == OAS.ParametrosGenerales.Fk_forma_pago_tpv);

            Entitat.Tarifa = TarifaTPVCliente;
            Entitat.Iva_incluido = IsFacturaIvaIncluido;
            Entitat.Dto_pp = persona?.Descuento_pp;
            Entitat.Dto_esp = persona?.Descuento_esp;

            // Monedero: el parámetro general lo activa y el cliente acumula en él.
            MONEDERO = OAS.ParametrosGenerales.Tipo_monedero.GetValueOrDefault() > 0 && persona?.Dtos_monedero == true;

            // El cliente genérico no lleva datos fiscales: los pone la persona del tiquet.
            DireccionesDocumento.LimpiarFiscal(Entitat);
            if (persona != null && !ClienteGenerico)
            {
                var direccion = DireccionesDocumento.ElegirDireccionFiscal(OAS.Uow.PersonasDirecciones.GetAllByCodPersona(persona.Codigo, false), out _);
                DireccionesDocumento.CopiarFiscal(Entitat, DireccionesDocumentoDtos.ToDatosFiscales(persona), direccion);
            }

            SetDatosFitoTransportista();

            // Con líneas ya entradas, se recalculan con los descuentos del nuevo cliente.
            RecalcularImportesCompleto();
            OnPropertyChanged(nameof(GuardarDatosFichaClienteEnabled));
            OnPropertyChanged(nameof(SaldoMonederoDisponible));
            OnPropertyChanged(nameof(SaldoMonederoActual));
            CheckInformationForAddingLine();
        }

        /// <summary>
        /// Un cliente con nombre (ni el genérico ni uno puntual, y sin persona del tiquet) necesita
        /// una única dirección fiscal habitual: es la que lleva la factura.
        /// </summary>
        private bool ComprobarDireccionFiscalFacturaCompleta()
        {
            if (!Entitat.Fk_cliente.HasValue() || ClienteGenerico || EsClientePuntual(Entitat.Fk_cliente) || Entitat.Fk_persona_tpv != null)
                return true;
            DireccionesDocumento.ElegirDireccionFiscal(OAS.Uow.PersonasDirecciones.GetAllByCodPersona(Entitat.Fk_cliente, false), out var problema);
            if (problema == ProblemaDireccionFiscal.Ninguno)
                return true;
            Messenger.Default.Send(new LiteralList { new Literal(DireccionesDocumento.Mensaje(problema, Entitat.Fk_cliente, Persona?.NombreCompleto), TypeLiteralEnum.Error) });
            return false;
        }

        private void RefrescaColContactosRopo()
        {
            _colContactosRopo.Clear();
            if (Persona != null && !ClienteGenerico && !EsClientePuntual(Persona.Codigo))
            {
                var filtro = OAS.Uow.V_Contactos.GetCreadorFiltresView();
                filtro.NewParameter("Fk_persona", Persona.Codigo);
                _colContactosRopo.AddRange(OAS.Uow.V_Contactos.GetAllView(filtro).Where(x => Funciones.NullOff(x.Codigo_ropo) != ""));
            }
            OnPropertyChanged(nameof(cboContactosRopoIsEnabled));
        }

        /// <summary>
        /// Transportista habitual y datos de fitosanitarios de la ficha del cliente; el genérico y
        /// el puntual no llevan ninguno.
        /// </summary>
        private void SetDatosFitoTransportista()
        {
            if (Persona != null && !ClienteGenerico && !EsClientePuntual(Persona.Codigo))
            {
                RefrescaColContactosRopo();
                var persona = OAS.Uow.Personas.Get(Persona.Codigo);
                Entitat.Codigo_transportista = persona?.Fk_transportista_habitual;
                Entitat.Matricula = persona?.Matricula_habitual;
                Entitat.Conductor_nombre = persona?.Conductor_nombre_habitual;
                Entitat.Conductor_dni = persona?.Conductor_dni_habitual;
                DireccionesDocumento.CopiarFito(Entitat, persona != null ? DireccionesDocumentoDtos.ToDatosFito(persona) : null, Entitat);
            }
            else
            {
                _colContactosRopo.Clear();
                DireccionesDocumento.LimpiarFito(Entitat);
                Entitat.Codigo_transportista = null;
                Entitat.Matricula = null;
                Entitat.Conductor_nombre = null;
                Entitat.Conductor_dni = null;
            }
            GuardarDatosEnFichaClienteText = "Guardar datos en ficha cliente";
            OnPropertyChanged(nameof(ErrorFito));
            OnPropertyChanged(nameof(ErrorTrans));
        }

        #endregion

        #region Fitosanitarios y transporte

        private ArticulosNombreDto ArticuloDeLinea(string codigo)
        {
            return OAS.colArticulos.FirstOrDefault(z => z.Codigo == codigo);
        }

        private IEnumerable<Facturas_simpl_lineas> LineasVivas
        {
            get { return Entitat.Facturas_simpl_lineas.Where(x => x.ChangeTracker.State != ObjectState.Deleted); }
        }

        /// <summary>
        /// Alguna línea es de un artículo de una categoría de fitosanitarios.
        /// </summary>
        public bool ConFitosanitarios
        {
            get { return LineasVivas.Any(x => OAS.ColCatFitosanitarios.Any(y => y.Codigo == ArticuloDeLinea(x.Fk_articulo)?.Fito_categoria)); }
        }

        /// <summary>
        /// Alguna línea es de una categoría de fitosanitarios que pide carnet de aplicador.
        /// </summary>
        public bool ConFitoSanitariosCarnet
        {
            get { return Entitat != null && LineasVivas.Any(x => OAS.ColCatFitosanitarios.Any(y => y.Codigo == ArticuloDeLinea(x.Fk_articulo)?.Fito_categoria && y.Carnet_aplicador)); }
        }

        /// <summary>
        /// Alguna línea es de un artículo que viaja con carta de portes.
        /// </summary>
        public bool ConFitoSanitariosCartaPortes
        {
            get { return Entitat != null && colArtsCartaPortes != null && LineasVivas.Any(x => colArtsCartaPortes.Contains(x.Fk_articulo)); }
        }

        /// <summary>
        /// Null sin código ROPO o sin fecha de caducidad; si no, si el carnet sigue vigente.
        /// </summary>
        public bool? CarnetFitoVigente
        {
            get
            {
                if (Entitat == null || string.IsNullOrEmpty(Entitat.Fito_codigo_ropo) || Entitat.Fito_fecha_caducidad_carnet == null)
                    return null;
                return Entitat.Fito_fecha_caducidad_carnet > DateTime.Now;
            }
        }

        private List<string> FaltanDatosFito()
        {
            var faltan = new List<string>();
            if (Entitat == null || !ConFitoSanitariosCarnet)
                return faltan;
            if (Entitat.Fito_codigo_ropo.IsNullOrEmptyOrWhiteSpace()) faltan.Add("código ROPO");
            if (Entitat.Fito_dni_propietario_carnet.IsNullOrEmptyOrWhiteSpace()) faltan.Add("DNI del titular del carnet");
            if (Entitat.Fito_nombre_propietario.IsNullOrEmptyOrWhiteSpace()) faltan.Add("nombre del titular del carnet");
            return faltan;
        }

        /// <summary>
        /// Con artículos que piden carnet, la factura lleva el código ROPO y el DNI y nombre de su
        /// titular.
        /// </summary>
        private bool validarDatosFito()
        {
            return !FaltanDatosFito().Any();
        }

        private string GetMensajeFaltanDatosFito()
        {
            return "Faltan datos de fitosanitarios: " + string.Join(", ", FaltanDatosFito()) + ". (Pestaña Fitosanitarios)";
        }

        /// <summary>
        /// Con carta de portes automática y artículos que la llevan, la factura lleva transportista,
        /// matrícula y nombre y DNI del conductor.
        /// </summary>
        private bool validarDatosTrans()
        {
            if (Entitat == null || !OAS.ParametrosGeneralesPorPC.Carta_portes_automatica.ToBool() || !ConFitoSanitariosCartaPortes)
                return true;
            return Entitat.Codigo_transportista.HasValue() && Entitat.Matricula.HasValue()
                && Entitat.Conductor_nombre.HasValue() && Entitat.Conductor_dni.HasValue();
        }

        #endregion

        #region Serie y número

        /// <summary>
        /// Un tiquet nuevo con los datos del albarán de venta guardado (cabecera, líneas con su
        /// lote e importes), para cobrarlo en el TPV. El albarán tiene que estar pendiente; si no,
        /// o si no se puede leer, null con el motivo en mensajes.
        /// </summary>
        private FactSimplDto TicketDeAlbaran(string serie, long numero, LiteralList mensajes)
        {
            ObjGlobal leido = Servicio.ProxiGetByIdIncludesPersonalizadoGlobal(TipoObjeto.Alb_venta, new ObjGlobal(new Alb_venta { Serie = serie, Numero = numero }));
            Alb_venta albaran = leido.Estado ? leido.DeSerializa<Alb_venta>() : null;
            if (albaran == null)
            {
                mensajes.AddError("No se ha podido leer el albarán de venta " + serie + "-" + numero + ". " + leido.Mensaje);
                return null;
            }
            var estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(albaran.Alb_venta_lineas.Select(x => x.Id).ToList());
            if (!estados.Any(x => x.Pendiente == 1 && x.Serie == serie && x.Numero == numero && x.Tipo_doc == "AV"))
            {
                mensajes.AddError("El albarán ya esta asociado parcial, asociado totalmente, o anulado. No se puede pasar al TPV");
                return null;
            }

            var ticket = new Facturas_simpl_cabecera();
            DocModel.CopiaPropiedades(albaran, ticket);
            ticket.Fk_cliente = albaran.Codigo_cliente;
            foreach (var lineaAlbaran in albaran.Alb_venta_lineas.Where(x => x.ChangeTracker.State != ObjectState.Deleted))
            {
                var linea = new Facturas_simpl_lineas();
                DocModel.CopiaPropiedades(lineaAlbaran, linea);
                linea.Id = Guid.NewGuid();
                linea.Lote = lineaAlbaran.Alb_venta_lineas_lotes.FirstOrDefault()?.Lote ?? linea.Lote;
                ticket.Facturas_simpl_lineas.Add(linea);
            }
            ticket.ActualizaTotalesIvasImpuestos();
            ticket.ActualizaTotalesFactura();
            ticket.MarkAsAdded();
            return new FactSimplDto { Fact_simpl = ticket };
        }

        /// <summary>
        /// El tiquet guardado de la serie y número, con sus líneas, formas de pago e IVAs; Pendiente
        /// si alguna de sus líneas sigue pendiente.
        /// </summary>
        private FactSimplDto ObtenerTicket(string serie, long numero)
        {
            var ticket = Servicio.Proxi.Facturas_simpl_cabecera_GetByIdIncludesPersonalizado_AutoClose(serie, numero);
            if (ticket == null)
                return new FactSimplDto();
            var estados = OAS.Uow.OperacionesEspeciales.V_DocLinEstados_GetByIds(ticket.Facturas_simpl_lineas.Select(x => x.Id).ToList());
            return new FactSimplDto
            {
                Fact_simpl = ticket,
                Pendiente = estados.Any(x => x.Pendiente == 1 && x.Serie == serie && x.Numero == numero && x.Tipo_doc == "FS")
            };
        }

        private int? GetEmpresaNewFS() => EmpresaCentro;

        /// <summary>
        /// Pone en la factura el primer número libre de su serie.
        /// </summary>
        private void GetNumeroLibre()
        {
            if (!Entitat.Serie.HasValue())
                return;
            Entitat.Numero = Servicio.ProxiGetNumeroLibreSeries(Entitat.Serie, TipoSerie.SERIE_FACT_SIMPL, Entitat.Fecha_hora);
            SerieActual = Entitat.Serie;
            NumeroActual = Entitat.Numero;
        }

        #endregion

        #region Línea activa

        /// <summary>
        /// Se pueden añadir líneas a una factura editable con serie y cliente.
        /// </summary>
        private void CheckInformationForAddingLine()
        {
            IsAddLineaEnabled = PuedeEditarFactura && Entitat != null && Entitat.Serie.HasValue() && Entitat.Fk_cliente.HasValue();
        }

        /// <summary>
        /// Empieza una línea nueva en la entrada, en el almacén del TPV y con cantidad 1.
        /// </summary>
        private void AddNewLinea(bool automatica = false)
        {
            _ActiveDataItem = null;
            LineaActiva = new LineaPreciosImportesViewModel
            {
                Id = Guid.NewGuid(),
                Fk_almacen = TPV_almacen,
                Cantidad = 1,
                Tipo_calculo_dto1 = 1,
                Automatica = automatica,
            };
            LineaOperaciones = new LineaPreciosImportesOperacionesViewModel { DTO = LineaActiva };
            ActivarCampoObservaciones = false;
            ActualizaDatosPantalla(true);
        }

        /// <summary>
        /// Pone en la línea activa el artículo elegido: descripción, IVA del cliente y del
        /// artículo, y precio de la tarifa del TPV.
        /// </summary>
        private void SetArticuloTarifaenLinea(bool incluirPluSifEnLaConsulta, bool limpiarCantidad)
        {
            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == Fk_articulo);
            if (art == null)
                return;
            LineaActiva.Fk_articulo = art.Codigo;
            LineaActiva.Articulo_descripcion = art.Descripcion;
            LineaActiva.UnidadArtDesc = art.Desc_unidad_breve;
            LineaActiva.Fito_categoria = art.Fito_categoria;
            if (LineaActiva.Fk_envase == null && int.TryParse(art.Fk_envase, out int envase))
                LineaActiva.Fk_envase = envase;
            if (limpiarCantidad)
                LineaActiva.Cantidad = 1;

            var iva = OAS.Uow.Ivas.GetByGrupoIvaVentasPersonaArticulo(Entitat.Fk_cliente, art.Codigo);
            if (iva != null)
            {
                LineaActiva.Fk_codigo_iva = iva.Codigo;
                LineaActiva.Valor_iva = iva.Pc_iva;
                LineaActiva.Valor_recargo = iva.Pc_re;
                LineaActiva.Valor_irpf = iva.Pc_irpf;
                LineaActiva.Aplicacion_irpf = iva.Aplicacion_irpf;
            }

            var pTarifa = OAS.Uow.Articulos.GetPrecioArticuloClienteTarifa(new GetPrecioArticuloClienteTarifaDto
            {
                Articulo = art.Codigo,
                Cliente = Entitat.Fk_cliente,
                Cantidad = LineaActiva.Cantidad,
                Tarifa = TarifaTPVCliente,
                Fecha = Entitat.Fecha_hora ?? DateTime.Now,
                TipoTarifa = TipoTarifaEnum.Venta,
                TarifaIvaIncluido = IsFacturaIvaIncluido
            });
            if (pTarifa != null)
            {
                LineaActiva.Precio_tarifa = pTarifa.Precio;
                LineaActiva.Tarifa_iva_incluido = pTarifa.TarifaIvaIncluido.ToBool();
                // El precio de una tarifa con IVA es el PVP; sin IVA, el precio bruto.
                if (LineaActiva.Tarifa_iva_incluido.ToBool())
                    LineaActiva.PVP = pTarifa.Precio;
                else
                    LineaActiva.Precio_bruto = pTarifa.Precio;
                if (pTarifa.Tarifa_sin_descuentos)
                {
                    LineaActiva.Valor_dto1 = 0;
                    LineaActiva.Valor_dto2 = 0;
                }
            }
            LineaOperaciones.DTO = LineaActiva;
            LineaOperaciones.ActualizaPreciosImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa, false);
            ActualizaDatosPantalla(true);
            EnableDisableLote();
        }

        /// <summary>
        /// Entrada manual del lote en las devoluciones de artículos con lote.
        /// </summary>
        private void EnableDisableLote()
        {
            var art = OAS.colArticulos.FirstOrDefault(EsArticuloDeLineaActiva);
            IsLoteEnabled = !string.IsNullOrEmpty(Fk_articulo) && Cantidad < 0 && art != null && art.Seleccion_lotes_tpv != 1;
        }

        /// <summary>
        /// Añade la línea activa a la factura, o guarda sus cambios si es una línea ya entrada. Los
        /// artículos con lote a elegir piden el lote a la vista, que vuelve con
        /// AddLotesSelectedToLineaActiva.
        /// </summary>
        public void AddLinea(bool automatica = false, bool sinLote = false)
        {
            if (!LineaActiva.Fk_articulo.HasValue() || (!PuedeEditarFactura && !automatica))
                return;
            if (LineaActiva.Cantidad.GetValueOrDefault() == 0 && LineaActiva.CantidadOriginal == null)
                return;

            // Una línea ya entrada se cambia en su sitio.
            if (_ActiveDataItem != null)
            {
                LineaOperaciones.ActualizaPreciosImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa, false);
                LineaActiva.Adapt(_ActiveDataItem, MapsterConfigClass.MC_Olds);
                _ActiveDataItem.ActualizarPropiedadesAuxiliares();
                ActualizarTotales();
                AddNewLinea();
                return;
            }

            var art = OAS.colArticulos.FirstOrDefault(EsArticuloDeLineaActiva);
            if (!sinLote && !automatica && art != null)
            {
                if (IsLoteEnabled)
                {
                    Messenger.Default.Send(AccionTPVEnum.AddLoteManual, FocusToken);
                    return;
                }
                if (LM || (LineaActiva.Cantidad > 0 && art.Seleccion_lotes_tpv == 2))
                {
                    Messenger.Default.Send(AccionTPVEnum.BuscaLotesManual, FocusToken);
                    return;
                }
            }
            AddClonedLineaActivaCantidadLote(LineaActiva.Cantidad.GetValueOrDefault(), LineaActiva.Lote ?? OAS.ParametrosGenerales.Lote_defecto_tpv, LineaActiva.Fk_almacen ?? TPV_almacen);
        }

        /// <summary>
        /// Añade a la factura una copia de la línea activa con la cantidad, el lote y el almacén
        /// dados; con la factura al día, empieza la línea siguiente.
        /// </summary>
        private void AddClonedLineaActivaCantidadLote(decimal cantidad, string lote, string almacen)
        {
            var dto = LineaActiva.Adapt<LineaPreciosImportesViewModel>();
            dto.Id = Guid.NewGuid();
            dto.Cantidad = cantidad;
            dto.Lote = lote;
            dto.Fk_almacen = almacen ?? TPV_almacen;
            var operaciones = new LineaPreciosImportesOperacionesViewModel { DTO = dto };
            operaciones.ActualizaPreciosImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa, false);

            var linea = new Facturas_simpl_lineas();
            dto.Adapt(linea, MapsterConfigClass.MC_Olds);
            linea.Id = dto.Id;
            linea.Serie = Entitat.Serie;
            linea.Numero = Entitat.Numero;
            linea.Automatica = dto.Automatica;
            linea.MarkAsAdded();
            Entitat.Facturas_simpl_lineas.Add(linea);
            SelectedLinea = linea;

            ActualizarTotales();
            LM = false;
            AddNewLinea();
            Messenger.Default.Send(new SetFocusMessage { Control = FacturaSimplificadaFocusControlEnum.Articulo }, FocusToken);
        }

        /// <summary>
        /// El albarán no lleva el descuento del monedero: se quita de las líneas antes de
        /// generarlo.
        /// </summary>
        private void ActualizaLineasParaAlbaranSinMonedero()
        {
            foreach (var lin in LineasVivas.Where(x => x.Valor_dto_monedero.GetValueOrDefault() != 0).ToList())
            {
                lin.Valor_dto_monedero = null;
                lin.Importe_dto_monedero = null;
                lin.ActualizaImportes(Entitat.Dto_pp, Entitat.Dto_esp, Entitat.Divisa);
            }
            ActualizarTotales();
        }

        #endregion
    }
}
