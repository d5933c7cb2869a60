/*
 * Holds the editable fields of the active sale line and the customer and buyer state of the
 * point-of-sale view model. Most line setters copy the new value into LineaActiva and then
 * recalculate, either with ActualizaPreciosImportes or RefrescaCantidades, but only while
 * EstaActualizandoDatos is false, so loading code can fill fields without starting a recalculation
 * loop. Customer logic reads a per-PC "puntual" customer and a cash customer from
 * OAS.ParametrosGeneralesPorPC, switches between them, and checks the buyer's fiscal data in
 * Entitat before printing. Setting Codigo_persona is the entry point that reloads the tariff and
 * refreshes the toggle button and the buyer box. Commands are RelayCommands created on the first
 * get and cached in backing fields.
 */
using DocumentFormat.OpenXml.Office2013.WebExtension;
using System;
using GalaSoft.MvvmLight.CommandWpf;
using System.Linq;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using System.Windows.Controls;
using Aplicacion.Mensajes;
using DocumentFormat.OpenXml.EMMA;
using Mapster;
using Infragistics.Windows.Editors;
using System.Windows.Documents;
using Aplicacion.Model;
using CalreNix;
using DocumentFormat.OpenXml.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.ObjectModel;
using Globales;
using System.Runtime;
using Aplicacion.Views.TPV;
using MelvoTro;
using Google.Apis.Logging;
using System.Data;

namespace Aplicacion.ViewModel.TPV
{
    public partial class NewTpvViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Like the other command properties below, it builds its RelayCommand on the first read
        /// and keeps it, so every binding gets the same instance.
        /// </summary>
        public ICommand ImprimirFacturaSimplificadaCommand
        {
            get { return _ImprimirFacturaSimplificadaCommand ?? (_ImprimirFacturaSimplificadaCommand = new RelayCommand(ImprimirFacturaSimplificadaDesDeCommand)); }
        }
        public ICommand ImprimirFacturaYFacturaSimplificadaCommand
        {
            get { return _ImprimirFacturaYFacturaSimplificadaCommand ?? (_ImprimirFacturaYFacturaSimplificadaCommand = new RelayCommand(FacturaSimplificadaYFacturaDesDeCommand)); }
        }
        
        public ICommand GenerarAlbaranCommand
        {
            get { return _GenerarAlbaranCommand ?? (_GenerarAlbaranCommand = new RelayCommand(AlbaranDesDeCommand)); }
        }
        public ICommand GenerarAlbaranYFacturaCommand
        {
            get { return _GenerarAlbaranYFacturaCommand ?? (_GenerarAlbaranYFacturaCommand = new RelayCommand(AlbaranYFacturaDesDeCommand)); }
        }
        public ICommand AceptarFacturaSimplificadaCommand
        {
            get { return _AceptarFacturaSimplificadaCommand ?? (_AceptarFacturaSimplificadaCommand = new RelayCommand(AceptarFacturaSimplificadaDesDeCommand)); }
        }
        public ICommand ModifPersonaFormaPago
        {
            get { return _ModifPersonaFormaPago ?? (_ModifPersonaFormaPago = new RelayCommand(ModifPersonaFormaPagoFactSimp)); }
        }
        public ICommand BorrarLineaCommand
        {
            get { return _BorrarLineaCommand ?? (_BorrarLineaCommand = new RelayCommand(BorrarLineaConfirmar)); }
        }


        #region Propiedades

        /// <summary>
        /// Propiedad que sirve para indicar cuándo está actualizando los datos de la V_LineasTiquetsAlbsTpv para no entrar en bucle por el SetLinea con las propiedades modificadas
        /// </summary>
        private bool EstaActualizandoDatos { get; set; }

        /// <summary>
        /// Built on first access, so readers never see null; the keys are plain strings and lookups
        /// are case-sensitive by default.
        /// </summary>
        protected Dictionary<string, Articulo> _DictArticulos;
        protected Dictionary<string, Articulo> DictArticulos
        {
            get { return _DictArticulos ?? (_DictArticulos = new Dictionary<string, Articulo>()); }
        }

        private bool _Modificacion;
        /// <summary>
        /// A change re-announces every enabled flag derived from it, so the series selector and the
        /// document-type buttons re-evaluate; assigning the current value raises nothing.
        /// </summary>
        public bool Modificacion
        {
            get { return _Modificacion; }
            set
            {
                if (value != _Modificacion)
                {
                    _Modificacion = value;
                    NotifyPropertyChanged("Modificacion");
                    NotifyPropertyChanged("SerieIsEnabled");
                    NotifyPropertyChanged("IsFacturaSimplificadaEnabled");
                    NotifyPropertyChanged("IsFacturaEnabled");
                    NotifyPropertyChanged("IsAlbaraFacturaEnabled");
                }
            }
        }

        /// <summary>
        /// The series can only be picked while Modificacion is false.
        /// </summary>
        public bool SerieIsEnabled
        {
            get
            {
                return !_Modificacion;
            }
        }

        public bool Pendiente { get; set; }

        private bool? _MONEDERO = null;
        /// <summary>
        /// Three states; only a real change notifies, and MONEDEROVisibility is re-announced with
        /// it because it is derived from this value.
        /// </summary>
        public bool? MONEDERO
        {
            get { return _MONEDERO; }
            set
            {
                if (value != _MONEDERO)
                {
                    _MONEDERO = value;
                    NotifyPropertyChanged("MONEDERO");
                    NotifyPropertyChanged("MONEDEROVisibility");
                }
            }
        }

        public Visibility MONEDEROVisibility
        {
            get
            {
                // Visible only when Extensores.ToBool(MONEDERO) is true; every other result
                // collapses the control.
                if (!Extensores.ToBool(MONEDERO))
                {
                    return Visibility.Collapsed;
                }
                return Visibility.Visible;
            }
        }

        public bool NoAutoconsumo
        {
            get
            {
                // A null Autoconsumo counts as false, so NoAutoconsumo is true for it and the two
                // properties are always opposites.
                return !(Entitat.Autoconsumo ?? false);
            }
        }

        public bool Autoconsumo
        {
            get
            {
                return Entitat.Autoconsumo ?? false;
            }
        }

        private V_LineasTiquetsAlbsTpvModel _ModelLineasTiquetsAlbsTpv = null;
        /// <summary>
        /// Created on first read and then reused for the life of this view model.
        /// </summary>
        public V_LineasTiquetsAlbsTpvModel ModelLineasTiquetsAlbsTpv
        {
            get
            {
                if (_ModelLineasTiquetsAlbsTpv == null)
                {
                    _ModelLineasTiquetsAlbsTpv = new V_LineasTiquetsAlbsTpvModel();
                }

                return _ModelLineasTiquetsAlbsTpv;
            }
        }

        /// <summary>
        /// Plain pass-through with no change notification, so replacing the collection does not
        /// tell bindings that already read it.
        /// </summary>
        public ObservableCollection<PedVentaPrevioDto> ColDatosPedVentaPrevio
        {
            get
            {
                return _colDatosPedVentaPrevio;
            }
            set
            {
                _colDatosPedVentaPrevio = value;
            }
        }

        private AlbaranesVentaModel _ModelAlbaranes = null;
        /// <summary>
        /// Created on first read and then reused, like ModelLineasTiquetsAlbsTpv.
        /// </summary>
        public AlbaranesVentaModel ModelAlbaranes
        {
            get
            {
                if (_ModelAlbaranes == null)
                {
                    _ModelAlbaranes = new AlbaranesVentaModel();
                }
                return _ModelAlbaranes;
            }
        }

        public int FocusToken { get; set; }

        public byte TarifaTPVCliente { get; set; }

        private bool _EstaBuscando = false;
        /// <summary>
        /// Notifies on every assignment, even when the value is unchanged.
        /// </summary>
        public bool EstaBuscando
        {
            get { return _EstaBuscando; }
            set
            {
                _EstaBuscando = value;
                OnPropertyChanged("EstaBuscando");
            }
        }

        private string _Fk_articulo;
        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set
            {
                // An unchanged value returns early, so no notification is raised.
                if (value == _Fk_articulo)
                {
                    return;
                }

                _Fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }

        private bool _LM;
        public bool LM
        {
            get { return _LM; }
            set
            {
                _LM = value;
                OnPropertyChanged("LM");
            }
        }

        private string _Articulo_descripcion;
        public string Articulo_descripcion
        {
            get { return _Articulo_descripcion; }
            set
            {
                _Articulo_descripcion = value;
                OnPropertyChanged("Articulo_descripcion");
            }
        }

        //------------------------------- Envases ---------------------------
        private int? _Fk_envase;
        /// <summary>
        /// Mirrors the value into LineaActiva.FS_Fk_envase, then looks up the container's tare in
        /// OAS.colEnvases; when no container has that code, PesoEnvase becomes null and
        /// Cantidad_tara keeps its previous value.
        /// </summary>
        public int? Fk_envase
        {
            get { return _Fk_envase; }

            set
            {
                _Fk_envase = value;
                LineaActiva.FS_Fk_envase = value;
                OnPropertyChanged("Fk_envase");

                // This runs after LineaActiva is updated, so the PesoEnvase setter recomputes the
                // tare with the current Numero_envases.
                PesoEnvase = OAS.colEnvases.FirstOrDefault(x => x.Codigo == value)?.Tara;
            }
        }
        private string _Fk_almacen;
        public string Fk_almacen
        {
            get { return _Fk_almacen; }
            set
            {
                _Fk_almacen = value;
                LineaActiva.FS_Fk_almacen = value;
                OnPropertyChanged("Fk_almacen");
            }
        }
        private decimal? _PesoEnvase;
        public decimal? PesoEnvase
        {
            get { return _PesoEnvase; }
            set
            {
                _PesoEnvase = value;
                OnPropertyChanged("PesoEnvase");
                // Tare = tare per container × Numero_envases; for example 0.5 × 4 sets
                // Cantidad_tara to 2.0, and that setter calls RefrescaCantidades unless data is
                // being loaded.
                if (PesoEnvase != null)
                {
                    Cantidad_tara = Globales.Extensores.ToDecimal(Globales.Extensores.ToDecimal(PesoEnvase) * Numero_envases);
                };
            }
        }


        private int _Numero_envases;
        /// <summary>
        /// Uses the same formula as PesoEnvase, so changing either factor recomputes Cantidad_tara;
        /// for example tare 0.35 with 3 containers gives 1.05. With no known tare the count is
        /// stored but the tare is not touched.
        /// </summary>
        public int Numero_envases
        {
            get { return _Numero_envases; }
            set
            {
                _Numero_envases = value;
                LineaActiva.FS_Numero_envases = value;
                OnPropertyChanged("Numero_envases");
                if (PesoEnvase != null)
                {
                    Cantidad_tara = Globales.Extensores.ToDecimal(Globales.Extensores.ToDecimal(PesoEnvase) * Numero_envases);
                };
            }
        }
        //------------------------------------------------------------------

        private decimal _CantidadBascula;
        /// <summary>
        /// Only stored and announced; unlike the other quantities it is not copied into LineaActiva
        /// and triggers no recalculation.
        /// </summary>
        public decimal CantidadBascula
        {
            get { return _CantidadBascula; }
            set
            {
                if (_CantidadBascula == value)
                {
                    return;
                }
                _CantidadBascula = value;
                OnPropertyChanged("CantidadBascula");
            }
        }

        //NetoMac ---------------------------------------
        private decimal _Cantidad;
        /// <summary>
        /// There is no equality check, so assigning the same value recalculates again. The value
        /// reaches LineaActiva before ActualizaPreciosImportes runs.
        /// </summary>
        public decimal Cantidad
        {
            get { return _Cantidad; }
            set
            {
                _Cantidad = value;

                LineaActiva.Cantidad = value;
                
                if (!EstaActualizandoDatos)
                {
                    ActualizaPreciosImportes();
                }
                // EnableDisableLote runs even while data is being loaded, because it sits outside
                // the EstaActualizandoDatos check.
                EnableDisableLote();
                OnPropertyChanged("Cantidad");
            }
        }

        private decimal? _CantidadOriginal;
        /// <summary>
        /// Mirrored into LineaActiva only; no recalculation follows.
        /// </summary>
        public decimal? CantidadOriginal
        {
            get { return _CantidadOriginal; }
            set
            {
                _CantidadOriginal = value;
                LineaActiva.CantidadOriginal = value;
                OnPropertyChanged("CantidadOriginal");
            }
        }

        private string _FormatoPedDesc;
        public string FormatoPedDesc
        {
            get { return _FormatoPedDesc; }
            set
            {
                _FormatoPedDesc = value;
                LineaActiva.FormatoPedDesc = value;
                OnPropertyChanged("FormatoPedDesc");
            }
        }

        private string _UnidadArtDesc;
        public string UnidadArtDesc
        {
            get { return _UnidadArtDesc; }
            set
            {
                _UnidadArtDesc = value;
                LineaActiva.UnidadArtDesc = value;
                OnPropertyChanged("UnidadArtDesc");
            }
        }

        /// <summary>
        /// Notifies only when the mask text actually changes, which avoids needless re-templating
        /// of the bound editor.
        /// </summary>
        public string MascaraCantidad
        {
            get { return _MascaraCantidad; }
            set
            {
                if (_MascaraCantidad == value)
                {
                    return;
                }
                _MascaraCantidad = value;
                OnPropertyChanged("MascaraCantidad");
            }
        }

        public string MascaraPVP
        {
            get { return _MascaraPVP; }
            set
            {
                if (_MascaraPVP == value)
                {
                    return;
                }
                _MascaraPVP = value;
                OnPropertyChanged("MascaraPVP");
            }
        }

        /// <summary>
        /// Uses the currency from the general parameters; when no currency Dto is found it falls
        /// back to 2 decimal places.
        /// </summary>
        public static byte GetDecimalesPvpDivisa()
        {
            DivisasDto divisa = OAS.GetDivisaDto(OAS.ParametrosGenerales.Divisa.GetValueOrDefault());
            if (divisa == null)
            {
                return 2;
            }

            return Globales.Extensores.ToByte(divisa.Decimales_pvp);
        }

        /// <summary>
        /// Takes the larger of the currency's and the article's price decimals. For example,
        /// currency 2 and article 4 give the mask "{}{double:-15.4}"; an article value of null or 1
        /// with currency 2 keeps 2. The leading "{}" stops XAML reading the string as a markup
        /// extension.
        /// </summary>
        private void ActualizarMascaraPVP(byte? decimalesPvpArticulo)
        {
            byte decimalesPvp = GetDecimalesPvpDivisa();
            if (decimalesPvpArticulo != null && decimalesPvpArticulo.Value > decimalesPvp)
            {
                decimalesPvp = decimalesPvpArticulo.Value;
            }

            MascaraPVP = "{}{double:-15." + decimalesPvp.ToString() + "}";
        }

        private decimal _Cantidad_con_Tara;
        /// <summary>
        /// Setting the quantity with tare calls RefrescaCantidades when not loading, and
        /// EnableDisableLote on every set.
        /// </summary>
        public decimal Cantidad_con_Tara
        {
            get { return _Cantidad_con_Tara; }
            set
            {
                _Cantidad_con_Tara = value;

                LineaActiva.Cantidad_con_Tara = value;
                
                if (!EstaActualizandoDatos)
                {
                    RefrescaCantidades();
                }
                EnableDisableLote();
                OnPropertyChanged("Cantidad_con_Tara");
            }
        }

        private decimal _Cantidad_tara;
        /// <summary>
        /// Usually set from the PesoEnvase or Numero_envases setters, but it can also be set
        /// directly; either way it flows into LineaActiva and RefrescaCantidades.
        /// </summary>
        public decimal Cantidad_tara
        {
            get { return _Cantidad_tara; }
            set
            {
                _Cantidad_tara = value;
                
                LineaActiva.Cantidad_tara = value;
                
                if (!EstaActualizandoDatos)
                {
                    RefrescaCantidades();
                }
                EnableDisableLote();
                OnPropertyChanged("Cantidad_tara");
            }
        }
        //-----------------------------------------------
        private bool ClienteGenerico
        {
            get
            {
                // If the current code is missing from colPersonasNombre, the lookup below is never
                // reached, so its FirstOrDefault always finds a match; a null Cliente_generico_tpv
                // counts as false.
                if (OAS.colPersonasNombre.All(x => x.Codigo != Entitat.Codigo_persona))
                {
                    return false;
                }

                if (Entitat.Codigo_persona != null)
                {
                    return OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == Entitat.Codigo_persona).Cliente_generico_tpv ?? false;
                }

                return false;
            }
        }

        public bool ClientePuntual
        {
            // Reads the "puntual" flag of whatever customer code Entitat currently holds.
            get { return EsClientePuntual(Entitat.Codigo_persona); }
        }

        /// <summary>
        /// A null code, an unknown code or a null flag all give false.
        /// </summary>
        private static bool EsClientePuntual(string codigo)
        {
            if (codigo == null)
            {
                return false;
            }

            V_PersonasNombreDto cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codigo);
            return cliente != null && (cliente.Cliente_puntual_tpv ?? false);
        }

        /// <summary>Cliente varios/puntual definido para este equipo TPV (Parámetros > Este equipo > TPV).</summary>
        public string ClientePuntualEquipo
        {
            get
            {
                // The per-PC customer is worked out only on the first read; later reads return the
                // cached result.
                CalcularClientePuntualEquipo();
                return _ClientePuntualEquipo;
            }
        }

        /// <summary>Explicación de por qué no hay cliente varios/puntual definido (está configurado pero es inválido); si no hay configuración no hay motivo.</summary>
        public string MotivoClientePuntualEquipoNoValido
        {
            get
            {
                CalcularClientePuntualEquipo();
                return _MotivoClientePuntualEquipoNoValido;
            }
        }

        /// <summary>Hay un cliente varios/puntual definido en este equipo.</summary>
        public bool HayVentaPuntual
        {
            get { return ClientePuntualEquipo != null; }
        }

        /// <summary>
        /// Fills _ClientePuntualEquipo only when the configured code exists, has Estado_codigo and
        /// Estado_tpv both 0, and carries Cliente_puntual_tpv. Every other case leaves it null. A
        /// reason is stored only when a code was configured, so an empty setting gives neither
        /// customer nor reason.
        /// </summary>
        private void CalcularClientePuntualEquipo()
        {
            if (_ClientePuntualEquipoCalculado)
            {
                return;
            }

            // The flag is set before the checks, so an invalid or missing setting is also
            // evaluated only once per instance; later changes to the parameters or the customer
            // list are not picked up.
            _ClientePuntualEquipoCalculado = true;

            string codigo = OAS.ParametrosGeneralesPorPC.TPV_cliente_puntual;
            if (string.IsNullOrWhiteSpace(codigo))
            {
                return;
            }

            V_PersonasNombreDto cliente = OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == codigo);
            if (cliente == null)
            {
                _MotivoClientePuntualEquipoNoValido = "El cliente varios/puntual TPV de este equipo (" + codigo + ") no existe.";
                return;
            }

            // Any status other than 0 in either field rejects the customer.
            if (cliente.Estado_codigo != 0 || cliente.Estado_tpv != 0)
            {
                _MotivoClientePuntualEquipoNoValido = "El cliente varios/puntual TPV de este equipo (" + codigo + ") está de baja o bloqueado para el TPV.";
                return;
            }

            if (!(cliente.Cliente_puntual_tpv ?? false))
            {
                _MotivoClientePuntualEquipoNoValido = "El cliente " + codigo + " configurado como varios/puntual TPV de este equipo no tiene la marca «Cliente varios/puntual TPV» en su ficha.";
                return;
            }

            _ClientePuntualEquipo = codigo;
        }

        /// <summary>
        /// Also true when the PC has no puntual customer at all, because a null
        /// ClientePuntualEquipo never equals a real code.
        /// </summary>
        public bool ClientePuntualNoDelEquipo
        {
            get { return ClientePuntual && Entitat.Codigo_persona != ClientePuntualEquipo; }
        }

        private string MensajeClientePuntualNoDelEquipo
        {
            get
            {
                // Picks the wording depending on whether this PC has a valid puntual customer to
                // switch to.
                if (ClientePuntualEquipo != null)
                {
                    return "El cliente " + Entitat.Codigo_persona + " es un cliente varios/puntual TPV distinto del de este equipo (" + ClientePuntualEquipo + "). "
                         + "Use el botón «Cliente puntual» o elija otro cliente.";
                }

                return "El cliente " + Entitat.Codigo_persona + " es un cliente varios/puntual TPV, pero este equipo no tiene ninguno configurado "
                     + "(Parámetros > Este equipo > TPV). Elija otro cliente.";
            }
        }

        /// <summary>Cliente de contado de este equipo (Parámetros > Este equipo > TPV); null si no hay ninguno.</summary>
        private static string CashCustomer
        {
            get
            {
                // A blank or whitespace setting counts as having no cash customer.
                if (!string.IsNullOrWhiteSpace(OAS.ParametrosGeneralesPorPC.TPV_cliente_contado))
                {
                    return OAS.ParametrosGeneralesPorPC.TPV_cliente_contado;
                }

                return null;
            }
        }

        private string ToggleCustomerTarget
        {
            get
            {
                // Works out where the toggle goes. With puntual P and cash C: from C, or from a
                // puntual that is not this PC's, it goes to P; from P or any other customer it
                // goes to C. With no cash customer it goes to P, or to null when P is missing too.
                string actual = Entitat.Codigo_persona;

                if (HayVentaPuntual && (actual == CashCustomer || ClientePuntualNoDelEquipo))
                {
                    return ClientePuntualEquipo;
                }

                if (CashCustomer != null && actual != CashCustomer)
                {
                    return CashCustomer;
                }

                return ClientePuntualEquipo;
            }
        }

        /// <summary>
        /// True only when a cash customer exists and is the toggle's destination; otherwise the
        /// button offers the puntual customer.
        /// </summary>
        private bool ToggleToCashCustomer => CashCustomer != null && ToggleCustomerTarget == CashCustomer;

        public string ToggleCustomerText => ToggleToCashCustomer ? "Cliente contado" : "Cliente puntual";

        /// <summary>
        /// Three texts: going to the cash customer, no puntual customer configured, or going to the
        /// puntual customer.
        /// </summary>
        public string ToggleCustomerToolTip =>
            ToggleToCashCustomer
                ? "Pone como cliente el cliente de contado de este equipo (Ctrl+F11)."
                : !HayVentaPuntual
                    ? "Este equipo no tiene cliente varios/puntual TPV. Se configura en Parámetros > Este equipo > TPV."
                    : "Pone como cliente el cliente varios/puntual TPV de este equipo (Ctrl+F11).";

        public bool ToggleCustomerEnabled
        {
            get
            {
                string destino = ToggleCustomerTarget;
                // Disabled when there is nowhere to go, when the destination is already the
                // current customer, on corrective documents, and while a simplified invoice is
                // being edited.
                return destino != null && destino != Entitat.Codigo_persona && NoEsRectificativa && !EditandoFacturaSimplificada;
            }
        }

        public ICommand ToggleCustomerCommand
        {
            get { return _ToggleCustomerCommand ?? (_ToggleCustomerCommand = new RelayCommand(ToggleCustomer)); }
        }

        public void ToggleCustomer()
        {
            // Checked again here because the RelayCommand has no CanExecute, so the shortcut can
            // invoke this method while the button is disabled.
            if (!ToggleCustomerEnabled)
            {
                return;
            }

            //Si ya hay datos de cliente puntual cargados hay que pedir confirmación antes de cambiar de cliente.
            if (ClientePuntual && (Globales.Extensores.HasValue(Entitat.Fiscal_razon_social) || Globales.Extensores.HasValue(Entitat.Fiscal_identificacion)))
            {
                // Shows the company name when there is one, otherwise the identification.
                string nombre = Globales.Extensores.HasValue(Entitat.Fiscal_razon_social) ? Entitat.Fiscal_razon_social : Entitat.Fiscal_identificacion;

                if (Dialogos.Preguntar(
                        "Cambiar de cliente",
                        "Al cambiar de cliente se perderán los datos del comprador (" + nombre + "). ¿Continuar?",
                        OpcionPregunta.Rojo("Sí"),
                        OpcionPregunta.Gris("No"),
                        null,
                        IconoPregunta.Aviso) != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            // Assigned through the Codigo_persona setter so the tariff, the warnings and the
            // dependent boxes are refreshed.
            Codigo_persona = ToggleCustomerTarget;
        }

        private void RefreshToggleCustomer()
        {
            // The toggle's three values are derived from the current customer and raise no
            // notification of their own.
            OnPropertyChanged("ToggleCustomerEnabled");
            OnPropertyChanged("ToggleCustomerText");
            OnPropertyChanged("ToggleCustomerToolTip");
        }

        public List<string> ErroresCompradorPuntual()
        {
            // Non-puntual customers never have buyer errors; for puntual ones the check is
            // delegated to frmCompradorTpv.Errores on the whole Entitat.
            return !ClientePuntual ? new List<string>() : Views.TPV.frmCompradorTpv.Errores(Entitat);
        }

        public bool CompradorIncompleto
        {
            // The error list is rebuilt on every read.
            get { return ClientePuntual && ErroresCompradorPuntual().Any(); }
        }

        //Todo esto es lo que se enseña en la caja del comprador de cliente puntual.
        public string CompradorNombre
        {
            // A puntual customer with no company name shows a placeholder instead of a blank.
            get { return ClientePuntual ? (Globales.Extensores.HasValue(Entitat.Fiscal_razon_social) ? Entitat.Fiscal_razon_social : "Sin datos del comprador") : string.Empty; }
        }

        public string CompradorIdentificacion
        {
            get
            {
                // Joins the identification type and number with a space and drops whichever is
                // blank, so a lone number shows without a leading space.
                return !ClientePuntual ? string.Empty : string.Join(" ", new[] { Entitat.Fiscal_tipo_identificacion, Entitat.Fiscal_identificacion }.Where(x => Globales.Extensores.HasValue(x)));
            }
        }

        public string CompradorContacto
        {
            get
            {
                if (!ClientePuntual)
                {
                    return string.Empty;
                }

                // Phone and email each go on their own line with a label; the result is an empty
                // string when neither is filled in.
                var datos = new List<string>();
                if (Globales.Extensores.HasValue(Entitat.Fiscal_telefono)) { datos.Add("Tel: " + Entitat.Fiscal_telefono); }
                if (Globales.Extensores.HasValue(Entitat.Fiscal_email)) { datos.Add("Email: " + Entitat.Fiscal_email); }
                return string.Join(Environment.NewLine, datos);
            }
        }

        public string CompradorDireccion
        {
            get
            {
                if (!ClientePuntual)
                {
                    return string.Empty;
                }

                // The street line comes from DireccionesDocumento.DireccionCompleta; postcode and
                // town are joined with a space, province and country with a comma.
                string calle = BelteFen.DireccionesDocumento.DireccionCompleta(Entitat.Fiscal_via_publica, Entitat.Fiscal_direccion, Entitat.Fiscal_numero, Entitat.Fiscal_bloque, Entitat.Fiscal_escalera, Entitat.Fiscal_piso, Entitat.Fiscal_puerta);
                string poblacion = string.Join(" ", new[] { Entitat.Fiscal_codigo_postal, Entitat.Fiscal_municipio }.Where(x => Globales.Extensores.HasValue(x)));
                string territorio = string.Join(", ", new[] { Entitat.Fiscal_provincia, Entitat.Fiscal_pais }.Where(x => Globales.Extensores.HasValue(x)));

                // Blank parts are dropped, so the box shows no empty lines.
                return string.Join(Environment.NewLine, new[] { calle, Entitat.Fiscal_direccion2, poblacion, territorio }.Where(x => Globales.Extensores.HasValue(x)));
            }
        }

        public string CompradorAviso
        {
            // Each error goes on its own line; the text is empty when there are none or the
            // customer is not puntual.
            get { return string.Join(Environment.NewLine, ErroresCompradorPuntual()); }
        }

        /// <summary>
        /// These properties are all read from Entitat and have no setters, so they must be
        /// re-announced whenever the customer or the buyer data changes.
        /// </summary>
        private void RefrescaComprador()
        {
            OnPropertyChanged("ClientePuntual");
            OnPropertyChanged("CompradorIncompleto");
            OnPropertyChanged("CompradorNombre");
            OnPropertyChanged("CompradorIdentificacion");
            OnPropertyChanged("CompradorContacto");
            OnPropertyChanged("CompradorDireccion");
            OnPropertyChanged("CompradorAviso");
        }

        public ICommand DatosCompradorCommand
        {
            // Wrapped in a lambda so the command can ignore the bool result.
            get { return _DatosCompradorCommand ?? (_DatosCompradorCommand = new RelayCommand(() => EditarDatosComprador())); }
        }

        /// <summary>Abre el formulario para completar o rectificar los datos del comprador de cliente puntual.</summary>
        public bool EditarDatosComprador()
        {
            // Returns false without opening anything for a non-puntual customer, a corrective
            // document or a simplified invoice under edition. Otherwise it returns true only when
            // the modal form ends with a true DialogResult.
            if (!ClientePuntual || EsRectificativa || EditandoFacturaSimplificada)
            {
                return false;
            }

            Views.TPV.frmCompradorTpv form = new Views.TPV.frmCompradorTpv(Entitat);
            bool aceptado = form.ShowDialog() == true;

            //La caja se refresca siempre: en el formulario se pueden haber rellenado los datos.
            RefrescaComprador();
            return aceptado;
        }

        /// <summary>Comprueba antes de imprimir que un cliente puntual es el del equipo y tiene los datos mínimos del comprador.</summary>
        private bool ValidarCompradorPuntual()
        {
            // Passes in the same three cases where buyer data cannot be edited. Otherwise it first
            // rejects a puntual customer that is not this PC's, and then any missing buyer data.
            if (!ClientePuntual || EsRectificativa || EditandoFacturaSimplificada)
            {
                return true;
            }

            if (ClientePuntualNoDelEquipo)
            {
                Dialogos.Aviso(MensajeClientePuntualNoDelEquipo, "Cliente varios/puntual");
                return false;
            }

            List<string> errores = ErroresCompradorPuntual();
            if (!errores.Any())
            {
                return true;
            }

            // Lists every missing item in one warning and points to the form where they can be
            // completed.
            Dialogos.Aviso(string.Join(Environment.NewLine, errores) + Environment.NewLine + "Complételos en «Datos del comprador».", "Datos del comprador");
            return false;
        }

        /// <summary>Guarda el comprador en la libreta; si falla solo avisa, la venta ya está guardada.</summary>
        private void GuardarCompradorEnLibreta(Personas_TPVDto comprador)
        {
            // A null buyer is skipped quietly.
            if (comprador == null)
            {
                return;
            }

            try
            {
                // A null result and an exception both end in the same warning and neither is
                // rethrown, so the caller always continues.
                if (OAS.Uow.Personas_TPV.Guardar(comprador, out string mensaje) == null)
                {
                    Dialogos.Aviso("La venta se ha guardado, pero el comprador no se ha podido guardar en la libreta: " + mensaje);
                }
            }
            catch (Exception ex)
            {
                Dialogos.Aviso("La venta se ha guardado, pero el comprador no se ha podido guardar en la libreta: " + ex.Message);
            }
        }

        private decimal? _Precio_bruto;
        public decimal? Precio_bruto
        {
            get { return _Precio_bruto; }
            set
            {
                // An unchanged value returns early, so no recalculation and no notification take
                // place.
                if (value == _Precio_bruto)
                {
                    return;
                }

                _Precio_bruto = value;
                LineaActiva.Precio_bruto = value;

                if (!EstaActualizandoDatos)
                {
                    // Only edits made outside loading switch the line to a price without VAT
                    // included; PVP does the reverse, so the price edited last decides how the
                    // line is priced.
                    LineaActiva.Tarifa_iva_incluido = false;
                    ActualizaPreciosImportes();
                }
                OnPropertyChanged("Precio_bruto");
            }
        }

        private decimal? _PVP;
        public decimal? PVP
        {
            get { return _PVP; }
            set
            {
                if (value == _PVP)
                {
                    return;
                }

                _PVP = value;
                LineaActiva.PVP = value;

                if (!EstaActualizandoDatos)
                {
                    // Marks the line's tariff as VAT-included before recalculating, the mirror of
                    // Precio_bruto.
                    LineaActiva.Tarifa_iva_incluido = true;
                    ActualizaPreciosImportes();
                }
                OnPropertyChanged("PVP");
            }
        }

        private decimal? _Valor_dto1;
        /// <summary>
        /// A real change outside loading recalculates prices and amounts; an unchanged value
        /// returns early.
        /// </summary>
        public decimal? Valor_dto1
        {
            get { return _Valor_dto1; }
            set
            {
                if (value == _Valor_dto1)
                {
                    return;
                }

                _Valor_dto1 = value;
                LineaActiva.Valor_dto1 = value;

                if (!EstaActualizandoDatos)
                {
                    ActualizaPreciosImportes();
                }
                OnPropertyChanged("Valor_dto1");
            }
        }

        private byte? _Tipo_calculo_dto1;
        /// <summary>
        /// Same pattern as Valor_dto1: store, mirror into LineaActiva, recalculate unless loading.
        /// </summary>
        public byte? Tipo_calculo_dto1
        {
            get { return _Tipo_calculo_dto1; }
            set
            {
                if (value == _Tipo_calculo_dto1)
                {
                    return;
                }

                _Tipo_calculo_dto1 = value;
                LineaActiva.Tipo_calculo_dto1 = value;

                if (!EstaActualizandoDatos)
                {
                    ActualizaPreciosImportes();
                }
                OnPropertyChanged("Tipo_calculo_dto1");
            }
        }

        private decimal? _Valor_dto2;
        public decimal? Valor_dto2
        {
            get { return _Valor_dto2; }
            set
            {
                if (value == _Valor_dto2)
                {
                    return;
                }

                _Valor_dto2 = value;
                LineaActiva.Valor_dto2 = value;

                if (!EstaActualizandoDatos)
                {
                    // Editing the second discount resets its calculation type to 0 before
                    // recalculating; loading keeps whatever type the line had.
                    LineaActiva.Tipo_calculo_dto2 = 0;
                    ActualizaPreciosImportes();
                }
                OnPropertyChanged("Valor_dto2"); 
            }
        }

        
        public string TotalDto
        {
            get
            {
                // Adds the special discount and the prompt-payment discount over all VAT rows and
                // formats them with N2 for the current culture; for example 1234.5 shows as
                // "1,234.50" in en-US.
                return (Entitat.Docs_ivas.Sum(x => x.Imp_dto_esp) + Entitat.Docs_ivas.Sum(x => x.Imp_dto_pp)).ToDecimal().ToString("N2");
            }
        }

        public string TotalBruto
        {
            get
            {
                // Sums every line's amount with taxes included minus its line discount, formatted
                // with N2.
                return Entitat.Docs_lineas.Sum(x => x.ImporteImpuestosIncluidosMenosDescLinea).ToDecimal().ToString("N2");
            }
        }

        public List<Doc_lineasDto> DocsLineas
        {
            // Returns a new list copy on every read, so a binding sees changes only after this
            // property is notified.
            get { return Entitat.Docs_lineas.ToList(); }
        }

        public List<Doc_FormasPagoDto> DocsFormasPago
        {
            get { return Entitat.Docs_formaspago.ToList(); }
        }

        //------------------------ Cliente ------------------------

        private string _Codigo_persona;
        public string Codigo_persona
        {
            get { return _Codigo_persona; }
            set
            {
                // Runs on every assignment, including ones that change nothing else.
                SetAlbaranEnabledYFormasPago(value);

                // Returns early only when both the backing field and Entitat already hold this
                // code; if Entitat changed elsewhere, assigning the same code processes it again.
                if (value == _Codigo_persona && value == Entitat.Codigo_persona)
                {
                    return;
                }

                _Codigo_persona = value;

                // While Cargando is set, the tariff lookup and the wrong-PC warning are skipped,
                // but all notifications below are still raised.
                if (!Cargando)
                {
                    GetTarifaAndSetFkCliente();

                    if (ClientePuntualNoDelEquipo)
                    {
                        Dialogos.Aviso(MensajeClientePuntualNoDelEquipo, "Cliente varios/puntual");
                    }
                }

                OnPropertyChanged("Codigo_persona");

                NotifyPropertyChanged("MONEDEROVisibility");

                // The toggle button and the buyer box are derived from the current customer, so
                // both are refreshed after every change.
                RefreshToggleCustomer();
                RefrescaComprador();
            }
        }
        #endregion //Propiedades
    }
}
