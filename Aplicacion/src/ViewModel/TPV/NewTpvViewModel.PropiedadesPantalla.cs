/*
 * Holds the screen state of the point-of-sale document editor: the document in Entitat, the active
 * line and payment method, cash amounts, and flags computed from them that decide which save
 * buttons are enabled. Most setters compare with the stored value, store it and call
 * OnPropertyChanged, and some also call RefrescaBotonsEnabledDisabled so the button flags are read
 * again. For a rectificativa, the origin (delivery note or simplified invoice, with or without an
 * invoice) selects exactly one save button. It also remembers the last printed AC document and the
 * last saved document for a linked RAEE document, and computes wallet balances and phytosanitary
 * and serial-number checks from the lines.
 */
using GalaSoft.MvvmLight.Command;
using System;
using Globales;
using System.Collections.Generic;
using System.Xml.Serialization;
using Infragistics.Documents.Excel;
using Globales.ViewModel;
using System.Linq;
using System.Windows;
using System.Security.Permissions;
using Infragistics.Windows.DataPresenter;
using Newtonsoft.Json;
using System.Text.Json;
using RestSharp;
using Mapster;
using Aplicacion.Views;
using BelteFen;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// The document lives in docModel.doc. Assigning a different document first reloads its
        /// related data with docModel.GetEntitys and then calls RefrescaPropietatsEntitat, so the
        /// refreshed properties read the loaded data. Assigning the same reference does nothing.
        /// </summary>
        public DocDto Entitat {
            get => docModel.doc;
            set
            {
                if (value == docModel.doc) return;
                docModel.doc = value;
                docModel.GetEntitys();
                RefrescaPropietatsEntitat();
            }
        }

        public SerieNumero UltimaFactura {
            get => _UltimaFactura;
            set
            {
                if (value == _UltimaFactura) return;
                _UltimaFactura = value;
            }
        }

        /// <summary>
        /// Saving to the customer record is offered only when the customer is neither the generic
        /// customer nor a one-off (puntual) customer.
        /// </summary>
        public bool GuardarDatosFichaClienteEnabled {
            get {
                return !ClienteGenerico && !ClientePuntual;
            }
        }

        private bool _Guardando;

        /// <summary>
        /// The setter re-evaluates the button states through RefrescaBotonsEnabledDisabled and then
        /// calls Globales.Funciones.DoEvents. Every enable flag below reads Guardando, so all
        /// buttons turn off while it is true.
        /// </summary>
        public bool Guardando {
            get {
                return _Guardando;
            }
            set
            {
                if (value == _Guardando) return;
                _Guardando = value;
                OnPropertyChanged("Guardando");
                RefrescaBotonsEnabledDisabled();
                Globales.Funciones.DoEvents();
            }
        }

        /// <summary>
        /// While a simplified invoice is being edited, the generic-customer, VeriFactu,
        /// serial-number and rectificativa checks are skipped. Otherwise the button needs the
        /// generic customer, full payment with collected methods, no lock date and no serial-number
        /// articles. For a rectificativa, the origin must also be a simplified invoice without an
        /// invoice. Example: a rectificativa of a delivery note (_OrigenAbono_EsAlbaran true)
        /// returns false here, and one of the delivery-note buttons applies instead.
        /// </summary>
        public bool IsFacturaSimplificadaEnabled {
            get {
                // Modo edición FS: lógica aislada e independiente de ClienteGenerico y EsRectificativa
                // (que pueden estar activos durante la edición).
                if (EditandoFacturaSimplificada) {
                    return PuedeEditarFactura
                        && !DentroFechaBloqueo
                        && !Guardando
                        && PagosCobrado
                        && !Entitat.Autoconsumo.ToBool()
                        && TotalFactura_En_FPs;
                }

                // Any single failing condition disables the button. The VeriFactu clause blocks
                // only when VeriFactu is active and the document is a modification.
                if (!PuedeEditarFactura
                    || DentroFechaBloqueo
                    || Guardando
                    || !PagosCobrado
                    || !ClienteGenerico
                    || Entitat.Autoconsumo.ToBool()
                    || !TotalFactura_En_FPs
                    || (OAS.VeriFactu_ACTIVADO && Modificacion)) return false;

                // El CAT no admite facturas simplificadas con artículos que requieren número de serie
                if (ConArticulosNumSerieRequerido) return false;

                // Rectificativa: solo si el origen es una FS sin factura
                return !EsRectificativa || (!_OrigenAbono_EsAlbaran && !_OrigenAbono_TieneFactura);
            }
        }
        /// <summary>
        /// Follows IsFacturaSimplificadaEnabled with the customer rule reversed: a normal invoice
        /// needs a customer that is not generic. A rectificativa qualifies only when its origin is
        /// a simplified invoice that already has an invoice.
        /// </summary>
        public bool IsFacturaEnabled {
            get {
                // Modo edición FS: habilitado solo si el usuario está editando una FS
                if (EditandoFacturaSimplificada) {
                    return false; // En modo FS edición el botón Factura no aplica
                }

                // Rectificativa: solo si el origen TIENE factura
                if (EsRectificativa) {
                    // Si origen es albarán: no puede crear factura directamente
                    if (_OrigenAbono_EsAlbaran) return false;
                    // Si origen NO tiene factura: no puede crear factura encima
                    if (!_OrigenAbono_TieneFactura) return false;

                    // This branch has no ClienteGenerico check, so an abono of an invoiced
                    // simplified invoice can be enabled even with the generic customer.
                    return PuedeEditarFactura
                        && !DentroFechaBloqueo
                        && !Guardando
                        && PagosCobrado
                        && !Entitat.Autoconsumo.ToBool()
                        && TotalFactura_En_FPs
                        && !(OAS.VeriFactu_ACTIVADO && Modificacion);
                }

                // Lógica normal para documentos no rectificativos
                return PuedeEditarFactura
                    && !DentroFechaBloqueo
                    && !Guardando
                    && PagosCobrado
                    && !ClienteGenerico
                    && !Entitat.Autoconsumo.ToBool()
                    && TotalFactura_En_FPs
                    && !(OAS.VeriFactu_ACTIVADO && Modificacion);
            }
        }

        /// <summary>
        /// Backing value written from outside. The getter returns it only for documents that are
        /// not rectificativas and outside simplified invoice editing.
        /// </summary>
        private bool _IsAlbaranEnabled;
        public bool IsAlbaranEnabled {
            get {
                // Modo edición FS: el botón Albarán no aplica (no se genera nuevo doc desde FS editada)
                if (EditandoFacturaSimplificada)
                    return false;

                // Rectificativa: habilitar solo si origen es albarán sin factura
                if (EsRectificativa) {
                    if (!_OrigenAbono_EsAlbaran) return false;
                    // Si origen tiene factura: no aplica
                    if (_OrigenAbono_TieneFactura) return false;
                    // For a rectificativa of a delivery note without an invoice, only edit
                    // permission, the lock date, the saving flag and the VeriFactu modification
                    // rule count. Payment coverage and the customer are not checked.
                    return PuedeEditarFactura
                        && !DentroFechaBloqueo
                        && !Guardando
                        && !(OAS.VeriFactu_ACTIVADO && Modificacion);
                }
                // Lógica normal
                return _IsAlbaranEnabled;
            }
            // The setter stores and announces the value even when a rectificativa or a simplified
            // invoice edit makes the getter ignore it.
            set
            {
                if (value == _IsAlbaranEnabled) return;
                _IsAlbaranEnabled = value;
                OnPropertyChanged("IsAlbaranEnabled");
            }
        }
        /// <summary>
        /// Across the four save-button getters, the rectificativa branches never overlap:
        /// simplified invoice without invoice enables the FS button, simplified invoice with
        /// invoice enables Factura, delivery note without invoice enables Albarán, and delivery
        /// note with invoice enables this one. Outside rectificativas, this button also needs at
        /// least one payment line and a customer that is neither generic nor one-off.
        /// </summary>
        public bool IsAlbaraFacturaEnabled {
            get {
                // Modo edición FS: no aplica (se usa el botón FS grande)
                if (EditandoFacturaSimplificada)
                    return false;

                // Rectificativa: habilitar solo si origen es albarán y TIENE factura
                if (EsRectificativa) {
                    // Si origen no es albarán: no aplica
                    if (!_OrigenAbono_EsAlbaran) return false;
                    // Si origen NO tiene factura: no aplica
                    if (!_OrigenAbono_TieneFactura) return false;

                    // Like the Albarán branch, this one skips the payment checks (PagosCobrado,
                    // TotalFactura_En_FPs) and the customer checks.
                    return PuedeEditarFactura
                        && !DentroFechaBloqueo
                        && !Guardando
                        && !(OAS.VeriFactu_ACTIVADO && Modificacion);
                }

                // Lógica normal
                return PuedeEditarFactura
                    && !DentroFechaBloqueo
                    && !Guardando
                    && Entitat.Docs_formaspago.Any()
                    && !ClienteGenerico
                    && !ClientePuntual
                    && !Entitat.Autoconsumo.ToBool()
                    && TotalFactura_En_FPs
                    && !(OAS.VeriFactu_ACTIVADO && Modificacion);
            }
        }

        private bool _IsLoteEnabled;
        public bool IsLoteEnabled {
            get => _IsLoteEnabled;
            set
            {
                if (value == _IsLoteEnabled) return;
                _IsLoteEnabled = value;
                OnPropertyChanged("IsLoteEnabled");
            }
        }

        private bool _PuedeEditarFactura;
        public bool PuedeEditarFactura {
            get => _PuedeEditarFactura;
            set
            {
                if (value == _PuedeEditarFactura) return;
                _PuedeEditarFactura = value;
                OnPropertyChanged("PuedeEditarFactura");
                // Also announces IsAddLineaEnabled, although only the notification is raised here
                // and its backing value is left unchanged.
                OnPropertyChanged("IsAddLineaEnabled");
            }
        }

        private bool _PuedeModificarFactura;
        public bool PuedeModificarFactura {
            get => _PuedeModificarFactura;
            set
            {
                if (value == _PuedeModificarFactura) return;
                _PuedeModificarFactura = value;
                OnPropertyChanged("PuedeModificarFactura");
            }
        }

        /// <summary>
        /// True only when a lock date is configured and the document date is on or before it.
        /// Example: with a lock date of 31 March, a document dated 31 March is locked and one dated
        /// 1 April is not. With no lock date, nothing is locked.
        /// </summary>
        public bool DentroFechaBloqueo {
            get => (OAS.ParametrosGenerales.Fecha_bloqueo_fact_simpl != null && Entitat.Fecha_hora <= OAS.ParametrosGenerales.Fecha_bloqueo_fact_simpl);
        }

        List<Formas_de_pagoDto> _ListFormasPago;

        public List<Formas_de_pagoDto> ListFormasPago {
            get => _ListFormasPago;
            set
            {
                if (value == _ListFormasPago) return;
                _ListFormasPago = value;
                OnPropertyChanged("ListFormasPago");
            }
        }

        private Doc_lineasDto _LineaActiva;

        /// <summary>
        /// No equality check: every assignment, even of the same line, raises the LineaActiva
        /// notification.
        /// </summary>
        public Doc_lineasDto LineaActiva {
            get => _LineaActiva;
            set
            {
                _LineaActiva = value;
                OnPropertyChanged("LineaActiva");
            }
        }

        private Doc_lineasDto _ActiveDataItem;

        /// <summary>
        /// Selecting a grid row fills LineaActiva with a Mapster copy made with
        /// MapsterConfigClass.MC_Docs, not with the row object. Edits made through LineaActiva
        /// therefore do not change the grid item directly.
        /// </summary>
        public Doc_lineasDto ActiveDataItem {
            get => _ActiveDataItem;
            set
            {
                if (value == _ActiveDataItem) return;
                _ActiveDataItem = value;
                // Clearing the selection stores null but keeps the previous LineaActiva and raises
                // no ActiveDataItem notification.
                if (value == null) return;
                LineaActiva = value.Adapt<Doc_lineasDto>(MapsterConfigClass.MC_Docs);
                // With the wallet active, the copy moves the wallet discount value and amount into
                // the first discount fields and nulls the wallet fields, so the editor shows it as
                // discount 1.
                if (MONEDERO.ToBool()) {
                    LineaActiva.Valor_dto1 = LineaActiva.FS_Valor_dto_monedero;
                    LineaActiva.Importe_dto1 = LineaActiva.FS_Importe_dto_monedero;
                    LineaActiva.FS_Valor_dto_monedero = null;
                    LineaActiva.FS_Importe_dto_monedero = null;
                }
                // The observations field opens when the line already has text. The screen is
                // refreshed with ActualizaDatosPantalla(true) before ActiveDataItem is announced.
                ActivarCampoObservaciones = LineaActiva.Observaciones.HasValue();
                ActualizaDatosPantalla(true);
                OnPropertyChanged("ActiveDataItem");
            }
        }
        private Doc_lineasDto _SelectedLinea;

        public Doc_lineasDto SelectedLinea {
            get => _SelectedLinea;
            set
            {
                // The early return applies only when a line is already selected, so assigning null
                // while nothing is selected still raises the notification.
                if (_SelectedLinea != null && value == _SelectedLinea) return;
                _SelectedLinea = value;
                OnPropertyChanged("SelectedLinea");
            }
        }

        private bool _IsAddLineaEnabled;

        public bool IsAddLineaEnabled {
            get => _IsAddLineaEnabled;
            set
            {
                if (value == _IsAddLineaEnabled) return;
                _IsAddLineaEnabled = value;
                OnPropertyChanged("IsAddLineaEnabled");
                // PuedeEditarLineasGrid is derived from IsAddLineaEnabled, so it is announced
                // together with it.
                OnPropertyChanged("PuedeEditarLineasGrid");
            }
        }

        private int _SelectedTab;

        public int SelectedTab {
            get => _SelectedTab;
            set
            {
                if (value == _SelectedTab) return;
                _SelectedTab = value;
                OnPropertyChanged("SelectedTab");
            }
        }

        private decimal _Importe_entregado;
        public decimal Importe_entregado {
            get => _Importe_entregado;
            set
            {
                if (value == _Importe_entregado) return;
                _Importe_entregado = value;
                OnPropertyChanged("Importe_entregado");
            }
        }

        /// <summary>
        /// Reads a null amount as 0. Writing a new tendered amount recomputes the change as the
        /// amount tendered minus the invoice total, with a null total read as 0. Example: total
        /// 23.50 and tendered 30 give change 6.50, while tendered 20 gives -3.50. The notification
        /// is raised even when the value is unchanged.
        /// </summary>
        public decimal Importe_total_entregado {
            get => Entitat.Importe_total_entregado.GetValueOrDefault(0);
            set
            {
                if (value != Entitat.Importe_total_entregado) {
                    Entitat.Importe_total_entregado = value;
                    Cambio_entregar = -(Entitat.Total_factura.GetValueOrDefault(0) - value);
                }
                OnPropertyChanged("Importe_total_entregado");
            }
        }

        /// <summary>
        /// Stored on the document itself, so it travels with Entitat. A null value reads as 0.
        /// </summary>
        public decimal Cambio_entregar {
            get => Entitat.Cambio_entregar.GetValueOrDefault(0);
            set
            {
                if (value == Entitat.Cambio_entregar) return;
                Entitat.Cambio_entregar = value;
                OnPropertyChanged("Cambio_entregar");
            }
        }

        private Formas_de_pagoDto _ActiveFormaPago;

        /// <summary>
        /// Choosing a payment method re-evaluates the button states and then runs
        /// SetImporteEntregadoSiMonedero for the new method.
        /// </summary>
        public Formas_de_pagoDto ActiveFormaPago {
            get => _ActiveFormaPago;
            set
            {
                if (value == _ActiveFormaPago) return;
                _ActiveFormaPago = value;
                OnPropertyChanged("ActiveFormaPago");
                RefrescaBotonsEnabledDisabled();
                SetImporteEntregadoSiMonedero();
            }
        }

        private bool _CobroManual;
        public bool CobroManual {
            get => _CobroManual;
            set
            {
                _CobroManual = value;
            }
        }
        public MaquinasDto SelectedTPV {
            get => _SelectedTPV;
            set
            {
                if (value == _SelectedTPV) return;
                _SelectedTPV = value;
            }
        }

        private bool _CashDroEnProceso;
        public bool CashDroEnProceso {
            get => _CashDroEnProceso;
            set
            {
                _CashDroEnProceso = value;
                OnPropertyChanged("CashDroEnProceso");
            }
        }

        /// <summary>
        /// Compares the sum of payment amounts with the invoice total exactly. Example: a total of
        /// 23.50 split as 20 + 3.50 matches, while 23.49 does not. An empty payment list sums to 0,
        /// so it matches only a total of 0, and a null Total_factura never matches.
        /// </summary>
        public bool TotalFactura_En_FPs {
            get => Entitat.Docs_formaspago.Sum(x => x.Importe) == Entitat.Total_factura;
        }

        /// <summary>
        /// Every payment line must use a method from OAS.colFormasPagoTPV that has Cobrado set. The
        /// Any() term is needed because All is true for an empty list.
        /// </summary>
        public bool PagosCobrado {
            get => Entitat.Docs_formaspago.All(x => OAS.colFormasPagoTPV.Any(y => y.Codigo == x.Fk_forma_pago && y.Cobrado)) && Entitat.Docs_formaspago.Any();
        }


        private V_PersonasDto _persona;
        public V_PersonasDto Persona {
            get => _persona;
            set
            {
                _persona = value;
                OnPropertyChanged("Persona");
            }
        }

        private bool _reembolsable;
        public bool Reembolsable {
            // Always reads false on a rectificativa, whatever value was stored.
            get => _reembolsable && !EsRectificativa;
            set
            {
                _reembolsable = value;
                OnPropertyChanged("Reembolsable");
            }
        }
        private bool _puedeRepetirAc;
        public bool PuedeRepetirAc {
            get => _puedeRepetirAc;
            set
            {
                _puedeRepetirAc = value;
                OnPropertyChanged("PuedeRepetirAc");
            }
        }

        /// <summary>
        /// A blank serie or a null number disables repeating and returns without printing, leaving
        /// any previously stored pair in place. Otherwise the pair is stored before printing, and
        /// PuedeRepetirAc takes the boolean result of DocPrinter.ImprimirDocumentosAc.
        /// </summary>
        private void ImprimirYRecordarDocumentosAc(string serie, long? numero)
        {
            if (serie.IsNullOrEmptyOrWhiteSpace() || numero == null)
            {
                PuedeRepetirAc = false;
                return;
            }
            _ultimaFacturaAcSerie = serie;
            _ultimaFacturaAcNumero = numero.Value;

            PuedeRepetirAc = Aplicacion.Views.Impresion.DocPrinter.ImprimirDocumentosAc(serie, numero.Value, null);
        }

        /// <summary>
        /// Prints the stored pair again and discards the result. It does nothing until a serie has
        /// been stored, and it does not read PuedeRepetirAc.
        /// </summary>
        public void RepetirDocumentosAc() {
            if (_ultimaFacturaAcSerie.IsNullOrEmptyOrWhiteSpace()) return;
            Aplicacion.Views.Impresion.DocPrinter.ImprimirDocumentosAc(_ultimaFacturaAcSerie, _ultimaFacturaAcNumero, null);
        }

        // Documento RAEE enlazado al último documento guardado. Null si no hay RAEE pendiente.
        private SerieNumero _ultimoDocRaee;

        /// <summary>
        /// Derived from the stored link. Only RecordarDocumentoRaee and LimpiarDocumentoRaee
        /// announce it, since they are the only code here that changes the link.
        /// </summary>
        public bool PuedeCrearRaee => _ultimoDocRaee != null;

        /// <summary>
        /// Indica si el botón "Crear RAEE" debe ser visible: solo cuando hay al menos un
        /// grupo de artículos con Activar_para_raee activado.
        /// </summary>
        public Visibility RaeeVisibility {
            get {
                // Computed again on each read from OAS.ColClasesGruposArticulos, and no
                // notification for it is raised in this code.
                bool conGruposRaee =
                    OAS.ColClasesGruposArticulos.Any(c => c.Activar_para_raee);
                return conGruposRaee ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        /// <summary>
        /// Guarda la referencia para poder crear un documento RAEE enlazado a este documento.
        /// En una rectificativa se limpia la referencia.
        /// </summary>
        private void RecordarDocumentoRaee(string serieTipoDoc, string serie, long? numero) {
            // A rectificativa clears any pending link instead of storing one. A blank serie, or a
            // null or zero number, leaves the previous link untouched. Otherwise the new serie,
            // type and number replace it.
            if (EsRectificativa) {
                LimpiarDocumentoRaee();
                return;
            }
            if (serie.IsNullOrEmptyOrWhiteSpace() || numero == null || numero == 0) return;
            _ultimoDocRaee = new SerieNumero {
                SerieTipoDoc = serieTipoDoc,
                Serie = serie,
                Numero = numero.Value
            };
            OnPropertyChanged(nameof(PuedeCrearRaee));
        }

        private void LimpiarDocumentoRaee() {
            _ultimoDocRaee = null;
            OnPropertyChanged(nameof(PuedeCrearRaee));
        }

        /// <summary>
        /// Each call creates a new ctlDocumentosRaee and adds it to a tab with focus before
        /// NuevoDesdeDocumento fills it from the stored link. The link is not cleared here, so
        /// calling again opens the same document again.
        /// </summary>
        public void CrearDocumentoRaee() {
            if (_ultimoDocRaee == null) return;

            var ctlRaee = new Aplicacion.Views.ctlDocumentosRaee();
            OASView.principal.Presenter.AgregaControlATabYEnfoca(
                OASView.principal.Presenter.MenuName(ctlRaee),
                ctlRaee,
                "Documentos RAEE");
            // Dejar en estado NUEVO con los datos del último documento
            ctlRaee.NuevoDesdeDocumento(_ultimoDocRaee.SerieTipoDoc, _ultimoDocRaee.Serie, _ultimoDocRaee.Numero);
        }

        /// <summary>
        /// Sum of line quantities formatted as N2 in the current culture. Example: quantities 2 and
        /// 1.5 give "3.50" with the culture's separators. The setter discards any value it
        /// receives.
        /// </summary>
        public string NArticulos {
            get => Entitat.Docs_lineas.Sum(x => x.Cantidad).ToDecimal().ToString("N2");
            set { }
        }

        /// <summary>
        /// Count of document lines as text. The setter discards any value it receives.
        /// </summary>
        public string NLineas {
            get => Entitat.Docs_lineas.Count().ToString();
            set { }
        }

        /// <summary>
        /// Reading the total also announces MONEDEROVisibility and, with the wallet active, both
        /// wallet balances, so any binding that reads the total refreshes those displays too.
        /// </summary>
        public string TotalFactura {
            get {
                NotifyPropertyChanged("MONEDEROVisibility");
                if (MONEDERO.ToBool()) {
                    OnPropertyChanged("SaldoMonederoDisponible");
                    OnPropertyChanged("SaldoMonederoActual");
                }
                return Entitat.Total_factura.ToDecimal().ToString("N2");
            }
        }


        /// <summary>
        /// Returns a plain "0" when the wallet is off and the N2 text of GetSaldoMonederoDisponible
        /// when it is on.
        /// </summary>
        public string SaldoMonederoDisponible {
            get {
                if (MONEDERO.ToBool()) {
                    return GetSaldoMonederoDisponible().ToString("N2");
                }
                return "0";
            }
        }

        /// <summary>
        /// Balance as of the document date for the document's person, taken from
        /// OAS.GetSaldoMonederoAFecha whatever Tipo_monedero says.
        /// </summary>
        public string SaldoMonederoActual {
            get {
                if (MONEDERO.ToBool()) {
                    return OAS.GetSaldoMonederoAFecha(Entitat.Codigo_persona, Entitat.Fecha_hora.ToDateTime()).ToString("N2");
                }
                return "0";
            }
        }

        /// <summary>
        /// ParametrosGenerales.Tipo_monedero selects the rule. SaldoUltimoDiaMes calls
        /// OAS.GetSaldoMonederoAFechaMesAnterior and SaldoActual calls OAS.GetSaldoMonederoAFecha,
        /// both with the document's person and date. Any other type, or the wallet off, gives 0.
        /// </summary>
        public decimal GetSaldoMonederoDisponible() {
            if (MONEDERO.ToBool()) {
                if (OAS.ParametrosGenerales.Tipo_monedero == (byte)TipoMonedero.SaldoUltimoDiaMes)
                    return OAS.GetSaldoMonederoAFechaMesAnterior(Entitat.Codigo_persona, Entitat.Fecha_hora.ToDateTime());
                if (OAS.ParametrosGenerales.Tipo_monedero == (byte)TipoMonedero.SaldoActual)
                    return OAS.GetSaldoMonederoAFecha(Entitat.Codigo_persona, Entitat.Fecha_hora.ToDateTime());
            }
            return 0;
        }

        private bool _isFacturaIvaIncluido;
        public bool IsFacturaIvaIncluido {
            get => _isFacturaIvaIncluido;
            set
            {
                _isFacturaIvaIncluido = value;
                OnPropertyChanged("IsFacturaIvaIncluido");
            }
        }

        /// <summary>
        /// Shares its backing field with IsFacturaIvaIncluido. Setting either one raises only its
        /// own notification, not the other's.
        /// </summary>
        public bool IsNotFacturaIvaIncluido {
            get { return !_isFacturaIvaIncluido; }
            set { _isFacturaIvaIncluido = !value; OnPropertyChanged("IsNotFacturaIvaIncluido"); }
        }

        /// <summary>
        /// Recomputed on every read, and many enable flags and labels depend on it. A devolution is
        /// always rectificativa. Otherwise the document serie is looked up in
        /// OAS.colSeriesFactVentaSimpl, and its Serie_rectificativa flag decides. An empty serie,
        /// or one not found in the list, counts as not rectificativa.
        /// </summary>
        public bool EsRectificativa {
            get {
                if (_isDevolucion) return true;
                // Es rectificativa si la serie tiene marcado que es una serie rectificativa
                if (string.IsNullOrEmpty(Entitat.Serie)) return false;
                var serieInfo = (from x in OAS.colSeriesFactVentaSimpl where x.Serie == Entitat.Serie select x).FirstOrDefault();
                return serieInfo != null && serieInfo.Serie_rectificativa;
            }
        }

        public bool NoEsRectificativa {
            get { return !EsRectificativa; }
        }

        /// <summary>
        /// Empty unless the document is a rectificativa. The label then names the origin (ALB or
        /// FS) and adds /FAC when the origin already has an invoice.
        /// </summary>
        public string TextoAbono {
            get {
                if (!EsRectificativa) return string.Empty;
                if (_OrigenAbono_EsAlbaran) {
                    // Origen Albarán
                    return _OrigenAbono_TieneFactura ? "ABONO ALB/FAC" : "ABONO ALB";
                }
                // Origen Factura Simplificada
                return _OrigenAbono_TieneFactura ? "ABONO FS/FAC" : "ABONO FS";
            }
        }

        /// <summary>
        /// Shown only when modifying a document that is not a rectificativa. A simplified invoice
        /// edit adds /FAC when Aux_serie_factura_asociada has a value. A remembered
        /// _AlbaranEditado_Serie gives the Albarán label, and anything else gives empty text.
        /// </summary>
        public string TextoEdicion {
            get {
                if (!Modificacion || EsRectificativa) return string.Empty;
                if (EditandoFacturaSimplificada) {
                    return Entitat.Aux_serie_factura_asociada.HasValue() ? "EDICIÓN FS/FAC" : "EDICIÓN FS";
                }
                if (_AlbaranEditado_Serie != null) return "EDICIÓN ALB";
                return string.Empty;
            }
        }

        public bool MostrarTextoEdicion => !string.IsNullOrEmpty(TextoEdicion);

        /// <summary>
        /// Label para el documento principal (FS o Albarán) que se rectifica
        /// </summary>
        public string LabelDocPrincipalRectificado {
            get {
                return _OrigenAbono_EsAlbaran
                    ? "Albarán rectificado"
                    : "Factura simplificada rectificada";
            }
        }

        /// <summary>
        /// Serie del documento principal (FS o Albarán) que se rectifica
        /// </summary>
        public string SerieDocRectificadoDisplay {
            // A delivery-note origin uses Dev_serie only. A simplified-invoice origin prefers
            // Fk_serie_relacionada and falls back to Dev_serie, then to empty text. Only null
            // triggers each fallback, not an empty string.
            get {
                return _OrigenAbono_EsAlbaran
                    ? Entitat?.Dev_serie ?? string.Empty
                    : Entitat?.Fk_serie_relacionada ?? Entitat?.Dev_serie ?? string.Empty;
            }
        }

        /// <summary>
        /// Número del documento principal (FS o Albarán) que se rectifica
        /// </summary>
        public string NumeroDocRectificadoDisplay {
            // Same order as the serie: Fk_numero_relacionada converted to text first for a
            // simplified-invoice origin, then Dev_numero, then empty text.
            get {
                return _OrigenAbono_EsAlbaran
                    ? Entitat?.Dev_numero ?? string.Empty
                    : Entitat?.Fk_numero_relacionada?.ToString() ?? Entitat?.Dev_numero ?? string.Empty;
            }
        }

        /// <summary>
        /// Serie de la FV original (si existe)
        /// </summary>
        public string SerieFvRectificadaDisplay {
            get {
                return _FvOriginalParaRect_Serie ?? string.Empty;
            }
        }

        /// <summary>
        /// Número de la FV original (si existe)
        /// </summary>
        public string NumeroFvRectificadaDisplay {
            get {
                return _FvOriginalParaRect_Numero?.ToString() ?? string.Empty;
            }
        }

        /// <summary>
        /// Fecha de la FV original (si existe)
        /// </summary>
        public DateTime? FechaFvRectificadaDisplay {
            get {
                return _FvOriginalParaRect_Fecha;
            }
        }

        /// <summary>
        /// Fecha del documento principal que se rectifica
        /// </summary>
        public DateTime? FechaDocRectificadoDisplay {
            // When the origin has an invoice, the invoice date is shown instead of Dev_fecha, even
            // when the origin is a delivery note.
            get {
                return _OrigenAbono_TieneFactura
                    ? _FvOriginalParaRect_Fecha
                    : Entitat?.Dev_fecha;
            }
        }

        /// <summary>
        /// Indica si debe mostrarse la sección de FV rectificada
        /// </summary>
        public bool MostrarFvRectificada {
            get {
                return EsRectificativa && _OrigenAbono_TieneFactura;
            }
        }

        public bool PuedeAñadirArticulo {
            get { return !_isDevolucion; }
        }

        /// <summary>
        /// During a devolution the grid stays editable whenever edit permission is granted, even if
        /// adding lines is disabled.
        /// </summary>
        public bool PuedeEditarLineasGrid {
            get { return IsAddLineaEnabled || (_isDevolucion && PuedeEditarFactura); }
        }

        /// <summary>
        /// A rectificativa counts as an abono of an existing document when it carries both the
        /// related serie and number, or when its origin is a delivery note. Any other rectificativa
        /// is a manual abono, which IsAbonoManual reports.
        /// </summary>
        public bool IsAbonoDeTicketExistente {
            get {
                if (!EsRectificativa || Entitat == null) return false;

                // Ticket base (basado en serie + número del documento base original)
                if (Entitat.Fk_serie_relacionada.HasValue() && Entitat.Fk_numero_relacionada != null)
                    return true;

                // Se ha abonado un albarán (no siempre hay ticket)
                if (_OrigenAbono_EsAlbaran)
                    return true;

                // Sino, se trata de un abono "manual"
                return false;
            }
        }

        public bool IsAbonoManual => EsRectificativa && !IsAbonoDeTicketExistente;
        /// <summary>
        /// Both error flags run validarDatosFito or validarDatosTrans on every read. The auto
        /// properties that follow are plain storage without notifications.
        /// </summary>
        public bool ErrorFito => !validarDatosFito();
        public bool ErrorTrans => !validarDatosTrans();

        public bool ErrorCamposFito {
            get;
            set;
        }

        public bool ErrorCamposFitoCaducado {
            get;
            set;
        }

        public bool ErrorCamposTrans {
            get;
            set;
        }

        public bool NoErrorFito => !ErrorFito;
        public bool NoErrorTrans => !ErrorTrans;

        public bool ConFitosanitarios {
            get {
                // True when any line's article, found by code in OAS.colArticulos, has a
                // Fito_categoria that matches a code in OAS.ColCatFitosanitarios.
                return Entitat.Docs_lineas.Any(x => OAS.ColCatFitosanitarios.Any(y => y.Codigo == OAS.colArticulos.FirstOrDefault(z => z.Codigo == x.Fk_articulo).Fito_categoria));
            }
        }

        public bool ConFitoSanitariosCarnet {
            get {
                if (Entitat != null && Entitat.Docs_lineas != null) {
                    // Same match as ConFitosanitarios, but the matched category must also have
                    // Carnet_aplicador set. A null document or line list gives false.
                    return Entitat.Docs_lineas.Any(x => OAS.ColCatFitosanitarios.Any(y => y.Codigo == OAS.colArticulos.FirstOrDefault(z => z.Codigo == x.Fk_articulo).Fito_categoria && y.Carnet_aplicador));
                }
                return false;
            }
        }

        public bool ConFitoSanitariosCartaPortes {
            get {
                // True when any line's article code is in colArtsCartaPortes. A null document or
                // line list gives false.
                return Entitat != null && Entitat.Docs_lineas != null && Entitat.Docs_lineas.Any(x => colArtsCartaPortes.Contains(x.Fk_articulo));
            }
        }

        //Controlar en que articulo se requiere el numero de serie
        public bool ArticuloRequiereNumSerie(string codigo) {
            // An empty code, or a colArtsRequierenNumSerie that is null, means no serial number is
            // required.
            return !string.IsNullOrEmpty(codigo) && colArtsRequierenNumSerie != null && colArtsRequierenNumSerie.Contains(codigo);
        }

        /// <summary>
        /// True si algún artículo del documento requiere número de serie
        /// </summary>
        public bool ConArticulosNumSerieRequerido {
            get {
                // Any such line makes IsFacturaSimplificadaEnabled return false outside simplified
                // invoice editing. A null document or line list gives false.
                return Entitat != null && Entitat.Docs_lineas != null
                    && Entitat.Docs_lineas.Any(x => ArticuloRequiereNumSerie(x.Fk_articulo));
            }
        }

        /// <summary>
        /// Three states. It is null with no document, no ROPO code or no expiry date. It is true
        /// when the expiry is later than the current time. It is false otherwise. Example: an
        /// expiry of today at 00:00 read at 10:00 gives false.
        /// </summary>
        public bool? CarnetFitoVigente {
            get {
                if (Entitat == null) return null;
                if (!string.IsNullOrEmpty(Entitat.Fito_codigo_ropo) && Entitat.Fito_fecha_caducidad_carnet != null) {
                    return Entitat.Fito_fecha_caducidad_carnet > DateTime.Now;
                }
                return null;
            }
        }
        /// <summary>
        /// Covers one of the cases where CarnetFitoVigente is null: a ROPO code entered with no
        /// expiry date. With no ROPO code or no document, it is false.
        /// </summary>
        public bool RopoSinFechaCaducidad {
            get {
                if (Entitat == null) return false;
                if (!string.IsNullOrEmpty(Entitat.Fito_codigo_ropo))
                {
                    return Entitat.Fito_fecha_caducidad_carnet == null;
                }
                return false;
            }
        }
    }
}
