/*
 * Holds the bindable state of the simplified-invoice point-of-sale screen. This covers the invoice
 * header `Entitat`, the line being edited `LineaActiva`, payments and change, wallet balances and
 * the flags that enable or disable commands. Most line-field setters follow a fixed order: store
 * the value, copy it into `LineaActiva`, recalculate through `ActualizaPreciosImportes` or
 * `RefrescaCantidades` unless `EstaActualizandoDatos` is set, then raise change notifications.
 * `ActiveDataItem` maps a stored invoice line into `LineaOperaciones.DTO`, makes that the new
 * `LineaActiva` and redraws the screen. Many getters and setters dereference `Entitat` and
 * `LineaActiva`, so both must be assigned before bindings read or write them.
 */
using BelteFen;
using CalreNix;
using Globales;
using Mapster;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Aplicacion.Model;
namespace Aplicacion.ViewModel.TPV
{
    public partial class FacturaSimplificadaViewModel : Globales.ViewModel.ViewModelBase
    {
        /// <summary>
        /// Has no setter. Bindings learn of changes only because `Fk_cliente` and the
        /// `TotalFactura` getter raise a notification for this name.
        /// </summary>
        public Visibility MONEDEROVisibility
        {
            get
            {
                if (MONEDERO.ToBool())
                {
                    return System.Windows.Visibility.Visible;
                }
                else
                {
                    return System.Windows.Visibility.Collapsed;
                }
            }
        }

        public bool NoAutoconsumo
        {
            get
            {
                // A null `Autoconsumo` counts as false, so this returns true for an invoice whose
                // flag was never set.
                return !Entitat.Autoconsumo.GetValueOrDefault();
            }
        }

        public bool Autoconsumo
        {
            get
            {
                return Entitat.Autoconsumo.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Propiedad Modelo que corresponde con la lista de Líneas de Factura Simplificada. Es un ModelLista de Facturas_simpl_lineas.
        /// </summary>
        public FacturaSimplificadaLineasModel ModelLineas { get { return _ModelLineas ?? (_ModelLineas = new FacturaSimplificadaLineasModel()); } }


        /// <summary>
        /// Created on first read and kept for the life of the view model; later reads return the
        /// same instance.
        /// </summary>
        public V_LineasTiquetsAlbsTpvModel ModelLineasTiquetsAlbsTpv { get { return _ModelLineasTiquetsAlbsTpv ?? (_ModelLineasTiquetsAlbsTpv = new V_LineasTiquetsAlbsTpvModel()); } }


        /// <summary>
        /// Propiedad modelo de la lista de facturas con ivas del TPV
        /// </summary>
        private FacturaSimplificadaModel _model
        {
            // `ColDatos` and `Filtro` both read through this lazy model, so they always refer to
            // the same underlying model instance.
            get { return __model ?? (__model = new FacturaSimplificadaModel()); }
        }


        /// <summary>
        /// The setter raises no notification. A binding sees a replaced collection only when it
        /// reads the property again, although edits inside the collection still notify through
        /// `ObservableCollection`.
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

        public AlbaranesVentaModel ModelAlbaranes { get { return _ModelAlbaranes ?? (_ModelAlbaranes = new AlbaranesVentaModel()); } }


        /// <summary>
        /// `ActiveDataItem` writes into `DTO` on this object, so it must be assigned before a
        /// non-null line is selected.
        /// </summary>
        public CalreNix.TPV.LineaPreciosImportesOperacionesViewModel LineaOperaciones { get; set; }

        public int FocusToken { get; set; }
        public byte TarifaTPVCliente { get; set; }

        public bool EstaBuscando
        {
            get
            {
                return _EstaBuscando;
            }
            set
            {
                _EstaBuscando = value;
                // Raises the notification on every assignment, even when the value has not
                // changed.
                OnPropertyChanged("EstaBuscando");
            }
        }
        /// <summary>
        /// Propiedad cliente que hace referencia a la lista de la colección ObservableCollection de Facturas_simpl_cabecera del modelo TPV
        /// </summary>
        public ObservableCollection<V_FacturasSimplCabecera> ColDatos
        {
            get
            {
                return _model.ColDatos;
            }
        }

        /// <summary>
        /// Clase que contendrá las propiedades con valores de filtrado.
        /// </summary>
        public FiltroBusqueda Filtro
        {
            get
            {
                return _model.Filtro;
            }
            set
            {
                _model.Filtro = value;
            }
        }


        #region ArticuloActivo

        public string Fk_articulo
        {
            get { return _Fk_articulo; }
            set
            {
                // Assigning the same code again returns early, so no notification is raised.
                if (value == _Fk_articulo) return;
                _Fk_articulo = value;
                OnPropertyChanged("Fk_articulo");
            }
        }

        public bool LM
        {
            get { return _LM; }
            // Has no equality guard, so every assignment raises a notification.
            set
            {
                _LM = value;
                OnPropertyChanged("LM");
            }
        }

        public string Articulo_descripcion
        {
            get { return _Articulo_descripcion; }
            set
            {
                _Articulo_descripcion = value;
                OnPropertyChanged("Articulo_descripcion");
            }
        }

        public int? Fk_envase
        {
            get { return _Fk_envase; }
            set
            {
                _Fk_envase = value;
                // Like the other line fields below, the value is mirrored into `LineaActiva`,
                // which must not be null at this point.
                LineaActiva.Fk_envase = value;
                OnPropertyChanged("Fk_envase");
                // Looks up the tare of the matching container. No match, or a null code, gives a
                // null `PesoEnvase`, which leaves `Cantidad_tara` as it was. The `PesoEnvase`
                // setter then sets `Cantidad_tara`, and that setter can trigger
                // `RefrescaCantidades`.
                PesoEnvase = OAS.colEnvases.FirstOrDefault(x => x.Codigo == value)?.Tara;
            }
        }

        public string Fk_almacen
        {
            get { return _Fk_almacen; }
            set
            {
                _Fk_almacen = value;
                LineaActiva.Fk_almacen = value;
                OnPropertyChanged("Fk_almacen");
            }
        }

        public decimal? PesoEnvase
        {
            get { return _PesoEnvase; }
            set
            {
                _PesoEnvase = value;
                // Example: a tare of 0.5 with `Numero_envases` = 4 sets `Cantidad_tara` to 2.0.
                OnPropertyChanged("PesoEnvase");
                //De momento sale siempre recalculado PeroNeto por Lote cuando pierda el focus nos aseguramos
                if (PesoEnvase != null)
                    Cantidad_tara = ((decimal?)(PesoEnvase.ToDecimal() * Numero_envases)).ToDecimal();
            }
        }

        public int Numero_envases
        {
            get { return _Numero_envases; }
            set
            {
                _Numero_envases = value;
                // Changing the container count recomputes the tare with the same product as
                // `PesoEnvase`, so the two factors stay in step. Example: 0.25 × 3 gives 0.75.
                LineaActiva.Numero_envases = value;
                OnPropertyChanged("Numero_envases");
                //Recalculamos PesoNeto por Lote al cambiar numero de envases
                if (PesoEnvase != null)
                    Cantidad_tara = ((decimal?)(PesoEnvase.ToDecimal() * Numero_envases)).ToDecimal();
            }
        }
        public decimal CantidadBascula
        {
            get
            {
                return _CantidadBascula;
            }

            set
            {
                // Skips the notification when the scale reading has not changed.
                if (_CantidadBascula == value) return;
                _CantidadBascula = value;
                OnPropertyChanged("CantidadBascula");
            }
        }
        public decimal Cantidad
        {
            get { return _Cantidad; }
            set
            {
                _Cantidad = value;
                LineaActiva.Cantidad = value;
                // Prices and amounts are recalculated only outside a bulk update.
                // `EnableDisableLote` runs in both cases, so the lot field's state follows every
                // quantity change.
                if (!EstaActualizandoDatos)
                    ActualizaPreciosImportes();
                EnableDisableLote();
                OnPropertyChanged("Cantidad");
            }
        }
        public decimal? CantidadOriginal
        {
            get { return _CantidadOriginal; }
            set
            {
                // Only stored and mirrored into the line; no recalculation runs.
                _CantidadOriginal = value;
                LineaActiva.CantidadOriginal = value;
                OnPropertyChanged("CantidadOriginal");
            }
        }

        public string FormatoPedDesc
        {
            get { return _FormatoPedDesc; }
            set
            {
                _FormatoPedDesc = value;
                // Stored and mirrored into `LineaActiva` with no recalculation.
                LineaActiva.FormatoPedDesc = value;
                OnPropertyChanged("FormatoPedDesc");
            }
        }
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

        public string MascaraCantidad
        {
            get
            {
                return _MascaraCantidad;
            }

            set
            {
                // The equality guard stops repeated notifications when the same mask string is
                // reassigned.
                if (_MascaraCantidad == value) return;
                _MascaraCantidad = value;
                OnPropertyChanged("MascaraCantidad");
            }
        }

        public string MascaraPVP
        {
            get
            {
                return _MascaraPVP;
            }

            set
            {
                if (_MascaraPVP == value) return;
                _MascaraPVP = value;
                OnPropertyChanged("MascaraPVP");
            }
        }

        /// <summary>
        /// De moment, sempre retornem el número de decimals en pvp de la divisa principal.
        /// Si en el futur volem fer les divises configurables per terminal caldria utilitzar la divisa de la terminal
        /// </summary>
        /// <returns></returns>
        public static byte GetDecimalesPvpDivisa()
        {
            // A null currency setting is looked up as code 0. When no currency record is found,
            // two decimals are used.
            DivisasDto div = OAS.GetDivisaDto(OAS.ParametrosGenerales.Divisa ?? 0);

            if (div == null)
                return 2;

            // The currency's PVP decimal count is returned as a byte.
            return div.Decimales_pvp.ToByte();
        }

        /// <summary>
        /// En el mètode CAL establir el decimals màxim mostrats entre els PVP del article i la divisa que utilitza
        /// la terminal per cobrar els vals
        /// </summary>
        /// <param name="decimalesPvpArticulo"></param>
        private void ActualizarMascaraPVP(byte? decimalesPvpArticulo)
        {
            // Uses the larger of the article's decimals and the currency's decimals; a null
            // article value keeps the currency's count. Example: currency 2 and article 3 gives
            // the mask "{}{double:-15.3}". The leading "{}" escapes the braces so WPF does not
            // read the text as a markup extension.
            byte decimalesPvpTerminal = GetDecimalesPvpDivisa();

            if (decimalesPvpArticulo != null && decimalesPvpArticulo.Value > decimalesPvpTerminal)
                decimalesPvpTerminal = decimalesPvpArticulo.Value;

            //en el text '15' correspon a la llargaria del quadre que asigna el text (usat al format de la mascara)
            MascaraPVP = @"{}{double:-15." + decimalesPvpTerminal.ToString() + "}";
        }

        public decimal Cantidad_con_tara
        {
            get { return _Cantidad_con_tara; }
            set
            {
                // Gross quantity changes go through `RefrescaCantidades`, not
                // `ActualizaPreciosImportes`, and are skipped during a bulk update.
                _Cantidad_con_tara = value;
                LineaActiva.Cantidad_con_tara = value;

                if (!EstaActualizandoDatos)
                    RefrescaCantidades();

                EnableDisableLote();
                OnPropertyChanged("Cantidad_con_tara");
            }
        }

        public decimal Cantidad_tara
        {
            get { return _Cantidad_tara; }
            set
            {
                // Also reached from the `PesoEnvase` and `Numero_envases` setters, so changing a
                // container field can trigger `RefrescaCantidades` here.
                _Cantidad_tara = value;
                LineaActiva.Cantidad_tara = value;

                if (!EstaActualizandoDatos)
                    RefrescaCantidades();

                EnableDisableLote();
                OnPropertyChanged("Cantidad_tara");
            }
        }

        /// <summary>
        /// Indica si es un cliente genérico
        /// </summary>
        private bool ClienteGenerico
        {
            get
            {
                // Returns false when no person has the invoice's client code. Because of this
                // first check, the lookup below always finds a match. A null `Fk_cliente` also
                // ends in false.
                if (OAS.colPersonasNombre.All(x => x.Codigo != Entitat.Fk_cliente))
                    return false;

                if (Entitat.Fk_cliente != null)
                    return OAS.colPersonasNombre.FirstOrDefault(x => x.Codigo == Entitat.Fk_cliente).Cliente_generico_tpv.GetValueOrDefault();

                return false;
            }
        }

        public decimal? Precio_bruto
        {
            get { return _Precio_bruto; }
            set
            {
                // Reassigning an equal price returns early and skips the tariff flag change and
                // the recalculation.
                if (_Precio_bruto == value) return;
                _Precio_bruto = value;
                LineaActiva.Precio_bruto = value;

                if (!EstaActualizandoDatos)
                {
                    // A price edited without tax marks the line's tariff as not tax-included
                    // before recalculating. The `PVP` setter sets the same flag to true.
                    LineaActiva.Tarifa_iva_incluido = false;
                    ActualizaPreciosImportes();
                }

                OnPropertyChanged("Precio_bruto");
            }
        }
        public decimal? PVP
        {
            get { return _PVP; }
            set
            {
                if (_PVP == value) return;
                _PVP = value;
                LineaActiva.PVP = value;

                if (!EstaActualizandoDatos)
                {
                    // Editing the tax-included price switches the line to tax-included before
                    // recalculating, so the last of `Precio_bruto` and `PVP` edited decides which
                    // price drives the result.
                    LineaActiva.Tarifa_iva_incluido = true;
                    ActualizaPreciosImportes();
                }

                OnPropertyChanged("PVP");
            }
        }

        public decimal? Valor_dto1
        {
            get { return _Valor_dto1; }
            set
            {
                // Equal values return early. Otherwise the first discount is mirrored and prices
                // are recalculated unless a bulk update is running.
                if (_Valor_dto1 == value) return;
                _Valor_dto1 = value;
                LineaActiva.Valor_dto1 = value;
                if (!EstaActualizandoDatos)
                    ActualizaPreciosImportes();
                OnPropertyChanged("Valor_dto1");
            }
        }

        public byte? Tipo_calculo_dto1
        {
            get { return _Tipo_calculo_dto1; }
            set
            {
                // The calculation type of the first discount is mirrored to the line and triggers
                // the same recalculation as its value.
                if (_Tipo_calculo_dto1 == value) return;
                _Tipo_calculo_dto1 = value;
                LineaActiva.Tipo_calculo_dto1 = value;
                if (!EstaActualizandoDatos)
                    ActualizaPreciosImportes();
                OnPropertyChanged("Tipo_calculo_dto1");

            }
        }

        public decimal? Valor_dto2
        {
            get { return _Valor_dto2; }
            set
            {
                if (_Valor_dto2 == value) return;
                _Valor_dto2 = value;
                LineaActiva.Valor_dto2 = value;

                if (!EstaActualizandoDatos)
                {
                    // Unlike the first discount, a user edit of the second discount also resets
                    // its calculation type to 0 before the amounts are recalculated.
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
                // Adds the special and early-payment discount amounts over all tax rows and
                // formats them with two decimals in the current culture. Example: 1.5 + 2.25 shows
                // as "3.75", using the culture's separator.
                return (Entitat.Facturas_simpl_ivas.Sum(x => x.Imp_dto_esp)
                    + Entitat.Facturas_simpl_ivas.Sum(x => x.Imp_dto_pp))
                    .ToDecimal().ToString("N2");
            }
        }

        public string TotalBruto
        {
            get
            {
                // Sums each line's tax-included amount after the line discount and formats the
                // result with two decimals.
                return Entitat.Facturas_simpl_lineas.Sum(x => x.ImporteImpuestosIncluidosMenosDescLinea)
                    .ToDecimal().ToString("N2");

            }
        }
        #endregion

        #region FacturaActiva

        public string Fk_cliente
        {
            get { return _Fk_cliente; }
            set
            {
                // Runs before the equality guard, so delivery-note enablement and payment forms
                // are refreshed even when the same client is reassigned.
                SetAlbaranEnabledYFormasPago(value);
                // Returns early only when both the backing field and the invoice header already
                // hold this code. If the header still holds a different client, the assignment
                // goes ahead.
                if (value == _Fk_cliente && value == Entitat.Fk_cliente) return;
                _Fk_cliente = value;

                // While `Cargando` is true, the tariff lookup and the write of the client into the
                // invoice are skipped.
                if (!Cargando)
                    GetTarifaAndSetFkCliente();
                
                OnPropertyChanged("Fk_cliente");
                NotifyPropertyChanged("MONEDEROVisibility");
            }
        }

        public Facturas_simpl_cabecera Entitat
        {
            get { return _Entitat; }
            set
            {
                // Replacing the header raises notifications only for these four names. Other
                // values computed from `Entitat` refresh only when they are notified elsewhere.
                if (value == _Entitat) return;

                _Entitat = value;
                OnPropertyChanged("Entitat");
                OnPropertyChanged("TotalFactura");
                OnPropertyChanged("TotalDto");
                OnPropertyChanged("PrecioNeto");
            }
        }

        public SerieNumero UltimaFactura
        {
            get { return _UltimaFactura; }
            set
            {
                // Stored without any change notification.
                if (value == _UltimaFactura) return;
                _UltimaFactura = value;
            }
        }

        #endregion
        public bool IsAlbaranEnabled
        {
            get
            {
                return _IsAlbaranEnabled;
            }
            set
            {
                if (value == _IsAlbaranEnabled) return;
                _IsAlbaranEnabled = value;
                OnPropertyChanged("IsAlbaranEnabled");
                // Also notifies the derived flag, because that flag reads this one.
                OnPropertyChanged("IsAlbaranYFacturaEnabled");

            }
        }
        public bool IsAlbaranYFacturaEnabled
        {
            get
            {
                // Delivery notes and invoices are enabled together only when delivery notes are
                // enabled and the invoice is not for own consumption.
                return IsAlbaranEnabled && !Entitat.Autoconsumo.ToBool();
            }
        }

        public bool GuardarDatosFichaClienteEnabled
        {
            get
            {
                // Saving client details is offered for any client that `ClienteGenerico` does not
                // mark as generic.
                return !ClienteGenerico;
            }
        }

        public bool Guardando { get; set; }

        public bool IsFacturaEnabled
        {
            get
            {
                // Every condition must hold for the invoice action to be enabled. Editing must be
                // allowed, the date must be outside the lock, no save may be in progress and all
                // payments must be collected. In addition, `Fk_persona_tpv` must be empty and the
                // invoice not for own consumption. When `VeriFactu_ACTIVADO` is on, the action is
                // also disabled while `Modificacion` is true.
                return PuedeEditarFactura && !DentroFechaBloqueo && !Guardando && PagosCobrado 
                    && Entitat.Fk_persona_tpv == null && !Entitat.Autoconsumo.ToBool() && (!OAS.VeriFactu_ACTIVADO || !Modificacion);
            }
        }

        public bool IsFacturaOcasionalEnabled
        {
            get
            {
                return _IsFacturaOcasionalEnabled;
            }
            set
            {
                if (value == _IsFacturaOcasionalEnabled) return;
                _IsFacturaOcasionalEnabled = value;
                // Notifies only when the value actually changes.
                OnPropertyChanged("IsFacturaOcasionalEnabled");

            }
        }
        public bool IsLoteEnabled
        {
            get
            {
                return _IsLoteEnabled;
            }
            set
            {
                if (value == _IsLoteEnabled) return;
                _IsLoteEnabled = value;
                // `EnableDisableLote` is called from the quantity setters; this guard keeps it
                // from re-notifying an unchanged state.
                OnPropertyChanged("IsLoteEnabled");
            }
        }

        /// <summary>
        /// Variable para controlar si se puede editar la factura
        /// </summary>
        public bool PuedeEditarFactura
        {
            get
            {
                return _PuedeEditarFactura;
            }
            set
            {
                if (value == _PuedeEditarFactura) return;
                _PuedeEditarFactura = value;
                OnPropertyChanged("PuedeEditarFactura");
                // Also notifies `IsAddLineaEnabled` so that bindings re-read that flag whenever
                // editing permission changes.
                OnPropertyChanged("IsAddLineaEnabled");
            }
        }

        /// <summary>
        /// Variable para controlar si se puede editar la factura
        /// </summary>
        public bool PuedeModificarFactura
        {
            get
            {
                return _PuedeModificarFactura;
            }
            set
            {
                if (value == _PuedeModificarFactura) return;
                _PuedeModificarFactura = value;
                // Notifies only on a real change.
                OnPropertyChanged("PuedeModificarFactura");
            }
        }

        public bool DentroFechaBloqueo
        {
            get
            {
                // True only when a lock date is configured and the invoice date is on or before
                // it. Example: with a lock date of the 31st, an invoice dated the 30th is inside
                // the lock and `IsFacturaEnabled` turns false.
                return OAS.ParametrosGenerales.Fecha_bloqueo_fact_simpl != null
                    && Entitat.Fecha_hora <= OAS.ParametrosGenerales.Fecha_bloqueo_fact_simpl;
            }
        }


        public List<Formas_de_pagoDto> ListFormasPago
        {
            get { return _ListFormasPago; }
            set
            {
                if (_ListFormasPago == value) return;
                _ListFormasPago = value;
                // The equality guard prevents a notification when the same list is reassigned.
                OnPropertyChanged("ListFormasPago");
            }
        }

        public List<Maquina> ListMaquinas
        {
            // Builds a new list on every read, keeping only the machines of type TPV.
            get { return _ListMaquinas.Where(m => m.Tipo == (byte)TipoMaquinaEnum.TPV).ToList(); }
        }
        public CalreNix.TPV.LineaPreciosImportesViewModel LineaActiva
        {
            get { return _LineaActiva; }
            set
            {
                // Has no equality guard; every assignment notifies. `ActiveDataItem` replaces this
                // whole object when a line is selected.
                _LineaActiva = value;
                OnPropertyChanged("LineaActiva");
            }
        }

        private bool BuscarEstocLineaActivaIsRunning { get; set; }

        private bool BuscarEstocAlmacenesLineaActivaIsRunning { get; set; }

        public Facturas_simpl_lineas ActiveDataItem
        {
            get { return _ActiveDataItem; }
            set
            {
                // Setting null stores it but returns before any mapping or notification, so the
                // previously active line stays on screen.
                if (_ActiveDataItem == value) return;

                _ActiveDataItem = value;

                if (value == null)
                    return;

                // Maps the stored line into a fresh line view model with the `MC_Olds` Mapster
                // configuration.
                LineaOperaciones.DTO = value.Adapt<CalreNix.TPV.LineaPreciosImportesViewModel>(MapsterConfigClass.MC_Olds);

                // With the wallet active, the wallet discount is shown in the first discount slot
                // and its own fields are cleared, so it is not counted twice while editing.
                if (MONEDERO.ToBool())
                {
                    LineaOperaciones.DTO.Valor_dto1 = LineaOperaciones.DTO.Valor_dto_monedero;
                    LineaOperaciones.DTO.Importe_dto1 = LineaOperaciones.DTO.Importe_dto_monedero;
                    LineaOperaciones.DTO.Valor_dto_monedero = null;
                    LineaOperaciones.DTO.Importe_dto_monedero = null;                    
                }

                LineaActiva = LineaOperaciones.DTO;

                // Opens the observations field only when the line already has observations, then
                // redraws the screen from the new active line.
                ActivarCampoObservaciones = LineaActiva.Observaciones.HasValue();
                ActualizaDatosPantalla(true);

                OnPropertyChanged("ActiveDataItem");
            }
        }

        public Facturas_simpl_lineas SelectedLinea
        {
            get
            {
                return _SelectedLinea;
            }

            set
            {
                // The guard applies only to non-null values, so assigning null repeatedly still
                // raises notifications.
                if (_SelectedLinea != null && _SelectedLinea == value) return;
                _SelectedLinea = value;
                OnPropertyChanged("SelectedLinea");
            }
        }
        public bool IsAddLineaEnabled
        {
            get { return _IsAddLineaEnabled; }
            set
            {
                if (value == _IsAddLineaEnabled) return;
                _IsAddLineaEnabled = value;
                OnPropertyChanged("IsAddLineaEnabled");
            }
        }

        public int SelectedTab
        {
            get
            {
                return _SelectedTab;
            }

            set
            {
                if (value == _SelectedTab) return;
                _SelectedTab = value;
                OnPropertyChanged("SelectedTab");
            }
        }

        public decimal Importe_entregado
        {
            get { return _Importe_entregado; }
            set
            {
                // Equal amounts return early without notifying.
                if (value == _Importe_entregado) return;
                _Importe_entregado = value;
                OnPropertyChanged("Importe_entregado");
            }
        }
        public decimal Importe_total_entregado
        {
            get
            {
                return Entitat.Importe_total_entregado.GetValueOrDefault();
            }
            set
            {

                if (value != Entitat.Importe_total_entregado)
                {
                    // Writes straight into the header and derives the change as delivered minus
                    // total. Example: total 18.40 and delivered 20 gives 1.60; delivered 15 gives
                    // -3.40.
                    _Entitat.Importe_total_entregado = value;
                    Cambio_entregar = -(Entitat.Total_factura.GetValueOrDefault() - value);
                }
                // Raised even when the amount did not change.
                OnPropertyChanged("Importe_total_entregado");
            }
        }

        public decimal Cambio_entregar
        {
            get
            {
                return Entitat.Cambio_entregar.GetValueOrDefault();
            }
            set
            {
                // Compares against the nullable header field, so assigning 0 while the stored
                // value is null still writes 0 and notifies.
                if (value == Entitat.Cambio_entregar) return;
                Entitat.Cambio_entregar = value;
                OnPropertyChanged("Cambio_entregar");
            }
        }

        public bool CobroManual
        {
            get { return _CobroManual; }
            // Stored without any change notification.
            set { _CobroManual = value; }
        }


        public Formas_de_pagoDto ActiveFormaPago
        {
            get { return _ActiveFormaPago; }
            set
            {
                if (_ActiveFormaPago == value) return;

                _ActiveFormaPago = value;

                OnPropertyChanged("ActiveFormaPago");
                // After a payment form changes, the invoice and occasional-invoice enablement are
                // recomputed first, then the delivered amount is adjusted for wallet payments.
                SetFacturaEnabled();
                SetFacturaOcasionalEnabled();
                SetImporteEntregadoSiMonedero();
            }
        }

        public MaquinasDto SelectedTPV
        {
            get
            {
                return _SelectedTPV;
            }
            set
            {
                if (_SelectedTPV == value) return;
                _SelectedTPV = value;
                OnPropertyChanged("SelectedTPV");
            }
        }
        public bool CashDroEnProceso
        {
            get
            {
                return _CashDroEnProceso;
            }
            set
            {
                // Notifies on every assignment.
                _CashDroEnProceso = value;
                OnPropertyChanged("CashDroEnProceso");
            }
        }

        public bool PagosCobrado
        {
            get
            {
                // Every payment row must use a form found in `colFormasPagoTPV` with `Cobrado`
                // set. The `Any` check makes an invoice with no payments count as not collected,
                // since `All` is true for an empty list.
                return Entitat.Facturas_simpl_formas_pago.All(x => OAS.colFormasPagoTPV.Any(y => y.Codigo == x.Fk_forma_pago && y.Cobrado))
                    && Entitat.Facturas_simpl_formas_pago.Any();
            }
        }

        public V_PersonasNombreDto Persona
        {
            get { return _persona; }
            set { _persona = value; OnPropertyChanged("Persona"); }
        }

        public bool Reembolsable
        {
            // Always false for a rectifying invoice, whatever value was stored.
            get { return _reembolsable && !EsRectificativa; }
            set { _reembolsable = value; OnPropertyChanged("Reembolsable"); }
        }

        public string NArticulos
        {
            get
            {
                // Adds the line quantities and formats them with two decimals. The empty setter
                // discards any value a binding writes back.
                return Entitat.Facturas_simpl_lineas.Sum(x => x.Cantidad)
                    .ToDecimal().ToString("N2");
            }
            set { }
        }

        public string NLineas
        {
            get
            {
                // Returns the number of lines as text; writes through the empty setter are
                // ignored.
                return Entitat.Facturas_simpl_lineas.Count().ToString();
            }
            set { }
        }
        #region TOTALS

        public string TotalFactura
        {
            get
            {
                // Each read of the total also raises notifications for the wallet visibility and,
                // with the wallet active, for both balances, so those refresh whenever the total
                // is shown.
                NotifyPropertyChanged("MONEDEROVisibility");

                if (MONEDERO.ToBool())
                {
                    OnPropertyChanged("SaldoMonederoDisponible");
                    OnPropertyChanged("SaldoMonederoActual");
                }

                return Entitat.Total_factura.ToDecimal().ToString("N2");
            }
        }

        public string SaldoMonederoDisponible
        {
            get
            {
                // Shows "0" when the wallet is off; otherwise it shows the available balance
                // according to the wallet type.
                if (MONEDERO.ToBool())
                    return GetSaldoMonederoDisponible().ToString("N2");

                return "0";
            }
        }
        public string SaldoMonederoActual
        {
            get
            {
                // Always uses the balance at the invoice date, whatever the value of
                // `Tipo_monedero`.
                if (MONEDERO.ToBool())
                    return OAS.GetSaldoMonederoAFecha(Entitat.Fk_cliente, Entitat.Fecha_hora.ToDateTime()).ToString("N2");

                return "0";
            }
        }

        public decimal GetSaldoMonederoDisponible()
        {
            if (!MONEDERO.ToBool())
                return 0;

            // Type 1 uses the month-before balance call and type 2 the balance at the invoice
            // date, both for the invoice's client and date. Any other type returns 0.
            if (OAS.ParametrosGenerales.Tipo_monedero == 1)
                return OAS.GetSaldoMonederoAFechaMesAnterior(Entitat.Fk_cliente, Entitat.Fecha_hora.ToDateTime());

            if (OAS.ParametrosGenerales.Tipo_monedero == 2)
                return OAS.GetSaldoMonederoAFecha(Entitat.Fk_cliente, Entitat.Fecha_hora.ToDateTime());

            return 0;
        }

        #endregion

        /// <summary>
        /// Indica si la factura es IVA incluido o no. Que es lo mismo que decir que los precios que nos da la tarifa incluyen el iva o no
        /// </summary>
        public bool IsFacturaIvaIncluido
        {
            get
            {
                return _isFacturaIvaIncluido;
            }

            set
            {
                // Shares one backing field with `IsNotFacturaIvaIncluido`, but each setter raises
                // a notification only for its own name.
                _isFacturaIvaIncluido = value;
                OnPropertyChanged("IsFacturaIvaIncluido");
            }
        }

        public bool IsNotFacturaIvaIncluido
        {
            get
            {
                return !_isFacturaIvaIncluido;
            }

            set
            {
                // Stores the inverse, so setting this to true makes `IsFacturaIvaIncluido` false.
                _isFacturaIvaIncluido = !value;
                OnPropertyChanged("IsNotFacturaIvaIncluido");
            }
        }

        public bool EsRectificativa
        {
            get
            {
                // An invoice counts as rectifying when its series equals the rectification series
                // configured for this PC, or when it has a related series.
                return Entitat.Serie == OAS.ParametrosGeneralesPorPC.TPV_serie_factura_rectificativa 
                    || Entitat.Fk_serie_relacionada != null;
            }            
        }

        public bool NoEsRectificativa
        {
            get
            {
                return !EsRectificativa;
            }
        }

        public bool ErrorFito
        {
            get
            {
                // Runs the validation again on every read; nothing is cached.
                return !validarDatosFito();
            }
        }

        public bool ErrorTrans
        {
            get
            {
                // Runs the transport data validation on every read.
                return !validarDatosTrans();
            }
        }

        /// <summary>
        /// Plain auto-properties that raise no change notification.
        /// </summary>
        public bool ErrorCamposFito { get; set; }

        public bool ErrorCamposFitoCaducado { get; set; }

        public bool ErrorCamposTrans { get; set; }

        public bool NoErrorFito
        {
            get
            {
                return !ErrorFito;
            }
        }

        public bool NoErrorTrans
        {
            get
            {
                return !ErrorTrans;
            }
        }
    }
}
