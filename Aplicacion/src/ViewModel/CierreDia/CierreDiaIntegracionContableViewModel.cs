/*
 * Backs the accounting-integration page. The user searches pending documents with date, series,
 * company and row-limit filters, and the result is split by type into five grids: sales invoices,
 * purchase invoices, settlements, hybrid settlements and journal entries. For each type, Comprobar
 * asks the server to check, Aceptar asks it to integrate, and Generar fichero asks only for files,
 * all through ALRALIA_GenerarIntegracionContable with a request built by GetDto. With the
 * Alralia64 or Alralia32_dawin parameter on, the server returns batch and data lines that
 * GeneraBatYEjecuta writes and runs on this machine, and the page then writes Fecha_integracion
 * itself with direct UPDATE statements. Otherwise the server does the work, and each Aceptar opens
 * only after its check succeeds; every search closes them again.
 */
using Globales;
using Globales.ViewModel;
using Aplicacion.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows;
using System.Windows.Input;
using MessageBox = System.Windows.MessageBox;
using BelteFen;

namespace Aplicacion.ViewModel.CierreDia
{
    public class CierreDiaIntegracionContableViewModel : Globales.ViewModel.ViewModelBase, Common.IPageView
    {
        public CierreDiaIntegracionContableViewModel()
        {
            // The Comprobar buttons show only when neither Alralia64 nor Alralia32_dawin is on.
            BotonesComprobarVisibles = !Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) && !Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin);
            // Aceptar starts enabled only in the Alralia modes, where it is the only step. In the
            // other mode each Aceptar stays off until its Comprobar succeeds. The same two
            // expressions are repeated at the end of BuscarDocumentosIntegrar, so both places must
            // change together.
            IsAceptarLiquidacionesEnabled = IsAceptarLiquidacionesHibridasEnabled = IsAceptarFacVentaEnabled = IsAceptarFacCompraEnabled = IsAceptarAsientosEnabled = BotonesComprobarVisibles == false;

        }
        #region Commands

        /// <summary>
        /// Every command property in this region creates its RelayCommand the first time it is read
        /// and returns that same instance afterwards. A bound button therefore keeps one command
        /// object for the life of the view model.
        /// </summary>
        private RelayCommand _BuscarDocumentosIntegrarCommand;
        /// <summary>
        /// Runs BuscarDocumentosIntegrar, which reloads the five grids from the server and resets
        /// which buttons are enabled.
        /// </summary>
        public ICommand BuscarDocumentosIntegrarCommand
        {
            get
            {
                if (_BuscarDocumentosIntegrarCommand == null)
                    _BuscarDocumentosIntegrarCommand = new RelayCommand(BuscarDocumentosIntegrar);

                return _BuscarDocumentosIntegrarCommand;
            }
        }

        /// <summary>
        /// Backing field for the sales-invoice Aceptar command. AceptarIntegracionFacVenta uses the
        /// Alralia flags to decide whether the integration runs on the server or through a local
        /// batch.
        /// </summary>
        RelayCommand _AceptarIntegracionFacVentaCommand;
        /// <summary>
        /// Returns a command that aceptates de AlraliaIntegration.
        /// </summary>
        public ICommand AceptarIntegracionFacVentaCommand
        {
            get
            {
                if (_AceptarIntegracionFacVentaCommand == null)
                    _AceptarIntegracionFacVentaCommand = new RelayCommand(AceptarIntegracionFacVenta);
                return _AceptarIntegracionFacVentaCommand;
            }
        }

        /// <summary>
        /// Runs GenerarFicheroFacVenta, which only asks the server to write the sales files under
        /// alralia_ficheros_daconex and marks nothing as integrated.
        /// </summary>
        private RelayCommand _GenerarFicheroFacVentaCommand;
        public ICommand GenerarFicheroFacVentaCommand
        {
            get
            {
                if (_GenerarFicheroFacVentaCommand == null)
                    _GenerarFicheroFacVentaCommand = new RelayCommand(GenerarFicheroFacVenta);

                return _GenerarFicheroFacVentaCommand;
            }
        }

        /// <summary>
        /// Runs RecalcularRepartosFacVenta over the series and numbers now held by the
        /// sales-invoice view.
        /// </summary>
        private RelayCommand _RecalcularRepartosFacVentaCommand;
        public ICommand RecalcularRepartosFacVentaCommand
        {
            get
            {
                if (_RecalcularRepartosFacVentaCommand == null)
                    _RecalcularRepartosFacVentaCommand = new RelayCommand(RecalcularRepartosFacVenta);
                return _RecalcularRepartosFacVentaCommand;
            }
        }

        /// <summary>
        /// Runs RecalcularRepartosLiq over the settlements view, through the RecalcularRepartosLiq
        /// special operation on the server.
        /// </summary>
        private RelayCommand _RecalcularRepartosLiqCommand;
        public ICommand RecalcularRepartosLiqCommand
        {
            get
            {
                if (_RecalcularRepartosLiqCommand == null)
                    _RecalcularRepartosLiqCommand = new RelayCommand(RecalcularRepartosLiq);
                return _RecalcularRepartosLiqCommand;
            }
        }

        /// <summary>
        /// Runs RecalcularRepartosFacCompra over the purchase-invoice view, through the
        /// RecalcularRepartosFacCompra special operation.
        /// </summary>
        private RelayCommand _RecalcularRepartosFacCompraCommand;
        public ICommand RecalcularRepartosFacCompraCommand
        {
            get
            {
                if (_RecalcularRepartosFacCompraCommand == null)
                    _RecalcularRepartosFacCompraCommand = new RelayCommand(RecalcularRepartosFacCompra);
                return _RecalcularRepartosFacCompraCommand;
            }
        }

        /// <summary>
        /// Runs GenerarFicheroFacCompra, which asks the server only for the purchase files and
        /// marks nothing.
        /// </summary>
        private RelayCommand _GenerarFicheroFacCompraCommand;
        public ICommand GenerarFicheroFacCompraCommand
        {
            get
            {
                if (_GenerarFicheroFacCompraCommand == null)
                    _GenerarFicheroFacCompraCommand = new RelayCommand(GenerarFicheroFacCompra);

                return _GenerarFicheroFacCompraCommand;
            }
        }

        /// <summary>
        /// Purchase-invoice Aceptar. In the Alralia modes, a successful FC batch run marks the
        /// grid's purchase rows with FCMarcarIntegradoFecha.
        /// </summary>
        RelayCommand _AceptarIntegracionFacCompraCommand;
        /// <summary>
        /// Returns a command that aceptates de AlraliaIntegration.
        /// </summary>
        public ICommand AceptarIntegracionFacCompraCommand
        {
            get
            {
                if (_AceptarIntegracionFacCompraCommand == null)
                    _AceptarIntegracionFacCompraCommand = new RelayCommand(AceptarIntegracionFacCompra);
                return _AceptarIntegracionFacCompraCommand;
            }
        }

        /// <summary>
        /// Settlement Aceptar. In the Alralia modes, a successful LIQ batch run marks the
        /// settlement rows with LiqMarcarIntegradoFecha.
        /// </summary>
        RelayCommand _AceptarIntegracionLiquidacionesCommand;
        /// <summary>
        /// Returns a command that aceptates de AlraliaIntegration.
        /// </summary>
        public ICommand AceptarIntegracionLiquidacionesCommand
        {
            get
            {
                if (_AceptarIntegracionLiquidacionesCommand == null)
                    _AceptarIntegracionLiquidacionesCommand = new RelayCommand(AceptarIntegracionLiquidaciones);
                return _AceptarIntegracionLiquidacionesCommand;
            }
        }

        /// <summary>
        /// Settlement check. ComprobarIntegracionLiquidaciones first counts the companies behind
        /// the listed settlements and asks before going on when there are two or more.
        /// </summary>
        RelayCommand _ComprobarIntegracionLiquidacionesCommand;

        public ICommand ComprobarIntegracionLiquidacionesCommand
        {
            get
            {
                if (_ComprobarIntegracionLiquidacionesCommand == null)
                    _ComprobarIntegracionLiquidacionesCommand = new RelayCommand(ComprobarIntegracionLiquidaciones);
                return _ComprobarIntegracionLiquidacionesCommand;
            }
        }

        /// <summary>
        /// BOTON APLICAR INTEGRACIONES LIQUIDACIONES HIBRIDAS
        /// </summary>
        private RelayCommand _AceptarIntegracionLiquidacionesHibridasCommand;
        /// <summary>
        /// Returns a command that aceptates de AlraliaIntegration.
        /// </summary>
        public ICommand AceptarIntegracionLiquidacionesHibridasCommand
        {
            get
            {
                if (_AceptarIntegracionLiquidacionesHibridasCommand == null)
                    _AceptarIntegracionLiquidacionesHibridasCommand = new RelayCommand(AceptarIntegracionLiquidacionesHibridas);
                return _AceptarIntegracionLiquidacionesHibridasCommand;
            }
        }

       
        /// <summary>
        /// BOTON COMPROBAR INTEGRACIONES LIQUIDACIONES HIBRIDAS
        /// </summary>
        RelayCommand _ComprobarIntegracionLiquidacionesHibridasCommand;
        /// <summary>
        /// Hybrid-settlement check, sent as TipoIntegracion.LiquidacionesIVAC. No company count
        /// runs for this list.
        /// </summary>
        public ICommand ComprobarIntegracionLiquidacionesHibridasCommand
        {
            get
            {
                if (_ComprobarIntegracionLiquidacionesHibridasCommand == null)
                    _ComprobarIntegracionLiquidacionesHibridasCommand = new RelayCommand(ComprobarIntegracionLiquidacionesHibridas);
                return _ComprobarIntegracionLiquidacionesHibridasCommand;
            }
        }

        /// <summary>
        /// Runs RecalcularRepartosLiqHibridas over the hybrid-settlement view.
        /// </summary>
        private RelayCommand _RecalcularRepartosLiqHibridasCommand;
        public ICommand RecalcularRepartosLiqHibridasCommand
        {
            get
            {
                if (_RecalcularRepartosLiqHibridasCommand == null)
                    _RecalcularRepartosLiqHibridasCommand = new RelayCommand(RecalcularRepartosLiqHibridas);
                return _RecalcularRepartosLiqHibridasCommand;
            }
        }

        /// <summary>
        /// Builds the series/number pairs of the hybrid settlements in the view and sends them to
        /// the server's RecalcularRepartosLiq operation. This is the same operation the plain
        /// settlements use, so only the list tells the two cases apart. Yes sends an overwrite flag
        /// of true and rewrites existing distributions. No sends false and fills only lines that
        /// have none. Cancel stops before any server call.
        /// </summary>
        private void RecalcularRepartosLiqHibridas()
        {
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            List<BelteFen.SerieNumero> listaSerieNumero = new List<BelteFen.SerieNumero>();
            // A null view (no search yet) and an empty one end the same way, with the "nothing to
            // recalculate" message. Serie is copied as is, and Numero goes through ToLong to fit
            // SerieNumero.Numero.
            if (ListaDocIntegrarLiquidacionHibridas != null)
                listaSerieNumero.AddRange(ListaDocIntegrarLiquidacionHibridas.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero.ToLong() }));
            if (!listaSerieNumero.Any())
            {
                MessageBox.Show("No hay Liquidaciones híbridas a recalcular");
                return;
            }
            MessageBoxResult result = MessageBox.Show("El proceso se puede ejecutar sobreescribiendo o solo para las lineas de liquidaciones híbridas que no tienen reparto.\n¿Quiere sobreescribir las  que ya tengan reparto?\n    SI--> Sobreescribir\n    NO-->Recalcular solo las que no tienen reparto asociado.\n    CANCELAR-->Cancelar el proceso", "Confirmación", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result != MessageBoxResult.Cancel)
            {
                bool sobreescribir = result == MessageBoxResult.Yes;
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal(listaSerieNumero);
                // The list goes in through the ObjGlobal constructor and the overwrite flag
                // through SerializaAux, so the request carries both.
                oGlobal.SerializaAux(sobreescribir);

                // The reply replaces oGlobal. Its Estado chooses the message, and its Mensaje
                // carries the server's error text.
                oGlobal = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.RecalcularRepartosLiq, oGlobal);
                if (oGlobal.Estado)
                {
                    MessageBox.Show("Recalculo realizado correctamente", "Información", MessageBoxButton.OK);
                }
                else
                {
                    // On failure the text is queued in the shared LiteralList, and ShowAllMessages
                    // displays it at once.
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ocurrió un error con el recalculo.\n" + oGlobal.Mensaje);
                    MyAppCommands.ShowAllMessages();
                }
            }
        }

        /// <summary>
        /// Journal-entry Aceptar. In the Alralia modes, a successful AS batch run marks the
        /// entries, by their Aux_guid ids, with AsientoMarcarIntegradoFecha.
        /// </summary>
        RelayCommand _AceptarIntegracionAsientosCommand;
        /// <summary>
        /// Returns a command that aceptates de AlraliaIntegration.
        /// </summary>
        public ICommand AceptarIntegracionAsientosCommand
        {
            get
            {
                if (_AceptarIntegracionAsientosCommand == null)
                    _AceptarIntegracionAsientosCommand = new RelayCommand(AceptarIntegracionAsientos);
                return _AceptarIntegracionAsientosCommand;
            }
        }

        /// <summary>
        /// Runs GenerarFicheroAsientos, which in the Alralia modes also runs the AS batch.
        /// </summary>
        private RelayCommand _GenerarFicheroAsientosCommand;
        public ICommand GenerarFicheroAsientosCommand
        {
            get
            {
                if (_GenerarFicheroAsientosCommand == null)
                    _GenerarFicheroAsientosCommand = new RelayCommand(GenerarFicheroAsientos);

                return _GenerarFicheroAsientosCommand;
            }
        }

        /// <summary>
        /// Sales check. A successful check runs the FV batch locally only when Alralia64 is set.
        /// </summary>
        RelayCommand _ComprobarIntegracionFacVentaCommand;
        public ICommand ComprobarIntegracionFacVentaCommand
        {
            get
            {
                if (_ComprobarIntegracionFacVentaCommand == null)
                    _ComprobarIntegracionFacVentaCommand = new RelayCommand(ComprobarIntegracionFacVenta);
                return _ComprobarIntegracionFacVentaCommand;
            }
        }

        /// <summary>
        /// Purchase check. With either Alralia flag set, a successful check runs the FC batch
        /// locally.
        /// </summary>
        RelayCommand _ComprobarIntegracionFacCompraCommand;
        public ICommand ComprobarIntegracionFacCompraCommand
        {
            get
            {
                if (_ComprobarIntegracionFacCompraCommand == null)
                    _ComprobarIntegracionFacCompraCommand = new RelayCommand(ComprobarIntegracionFacCompra);
                return _ComprobarIntegracionFacCompraCommand;
            }
        }

        /// <summary>
        /// Entry check. Its failure output holds Mensaje and the MemStream lines, but not the
        /// LiteralList incidences the other document types add.
        /// </summary>
        RelayCommand _ComprobarIntegracionAsientosCommand;
        public ICommand ComprobarIntegracionAsientosCommand
        {
            get
            {
                if (_ComprobarIntegracionAsientosCommand == null)
                    _ComprobarIntegracionAsientosCommand = new RelayCommand(ComprobarIntegracionAsientos);
                return _ComprobarIntegracionAsientosCommand;
            }
        }

        /// <summary>
        /// Hand marking of every sales invoice in the view with FVMarcarIntegradoFecha, for
        /// documents the confirmation text describes as already integrated but not recorded as
        /// such.
        /// </summary>
        private RelayCommand _FVMarcarIntegradoCommand;
        public ICommand FVMarcarIntegradoCommand
        {
            get
            {
                if (_FVMarcarIntegradoCommand == null)
                    _FVMarcarIntegradoCommand = new RelayCommand(FVMarcarIntegrado); 
                return _FVMarcarIntegradoCommand;
            }
        }

        /// <summary>
        /// Hand marking of every purchase invoice in the view with FCMarcarIntegradoFecha.
        /// </summary>
        private RelayCommand _FCMarcarIntegradoCommand;
        public ICommand FCMarcarIntegradoCommand
        {
            get
            {
                if (_FCMarcarIntegradoCommand == null)
                    _FCMarcarIntegradoCommand = new RelayCommand(FCMarcarIntegrado);
                return _FCMarcarIntegradoCommand;
            }
        }

        /// <summary>
        /// Hand marking of every settlement in the view with LiqMarcarIntegradoFecha.
        /// </summary>
        private RelayCommand _LiqMarcarIntegradoCommand;
        public ICommand LiqMarcarIntegradoCommand
        {
            get
            {
                if (_LiqMarcarIntegradoCommand == null)
                    _LiqMarcarIntegradoCommand = new RelayCommand(LiqMarcarIntegrado);
                return _LiqMarcarIntegradoCommand;
            }
        }

        /// <summary>
        /// Hand marking of every hybrid settlement in the view with LiqICMarcarIntegradoFecha.
        /// </summary>
        private RelayCommand _LiqICMarcarIntegradoCommand;
        public ICommand LiqICMarcarIntegradoCommand
        {
            get
            {
                if (_LiqICMarcarIntegradoCommand == null)
                    _LiqICMarcarIntegradoCommand = new RelayCommand(LiqICMarcarIntegrado);
                return _LiqICMarcarIntegradoCommand;
            }
        }

        /// <summary>
        /// Hand marking of every journal entry in the view with AsientoMarcarIntegradoFecha.
        /// </summary>
        private RelayCommand _AsientoMarcarIntegradoCommand;
        public ICommand AsientoMarcarIntegradoCommand
        {
            get
            {
                if(_AsientoMarcarIntegradoCommand == null)
                    _AsientoMarcarIntegradoCommand = new RelayCommand(AsientoMarcarIntegrado);
                return _AsientoMarcarIntegradoCommand;
            }
        }
        #endregion

        /// <summary>
        /// Lazily created service wrapper used for the searches, checks, integrations and
        /// recalculations of this view model. Every server call through it is followed by Close,
        /// and the next use reads the same _Servicio again because nothing here clears the field.
        /// Hand marking of sales, purchases and settlements goes through OAS.Servicio instead; only
        /// the journal-entry updates use this instance.
        /// </summary>
        ServicioClase _Servicio;
        private ServicioClase Servicio
        {
            get
            {
                if (_Servicio == null)
                {
                    _Servicio = new ServicioClase();
                }
                return _Servicio;
            }
        }

        /// <summary>
        /// Page title returned for Common.IPageView.
        /// </summary>
        public string Name
        {
            get { return "Integración contable"; }
        }

        /// <summary>
        /// Menu icon, given as a WPF pack path into the NordeLin assembly.
        /// </summary>
        public string ImageMenuPath
        {
            get
            {
                return "/NordeLin;component/RecursosMenu/alralia.png";
            }
        }

        /// <summary>
        /// Folder for returned files, kept with GetSetting and SaveSetting under the keys Solrelor,
        /// IntegracionContable and RutaRetornoFicheros.
        /// </summary>
        string _rutaRetornoFicheros;
        public string RutaRetornoFicheros
        {
            get
            {
                // Empty counts as not loaded, so an empty stored value is read from the settings
                // again on each get instead of being cached.
                if (string.IsNullOrEmpty(_rutaRetornoFicheros))
                {
                    _rutaRetornoFicheros = Globales.Funciones.GetSetting("Solrelor", "IntegracionContable", "RutaRetornoFicheros", "");
                }
                return _rutaRetornoFicheros;
            }
            set
            {
                _rutaRetornoFicheros = value;
                OnPropertyChanged("RutaRetornoFicheros");
                // Every set stores the value at once, an empty or null one included.
                Globales.Funciones.SaveSetting("Solrelor", "IntegracionContable", "RutaRetornoFicheros", _rutaRetornoFicheros);
            }
        }

        /// <summary>
        /// Start of the document-date filter. GetDto sends null as DateTime.MinValue, so an empty
        /// box leaves the range open on that side.
        /// </summary>
        DateTime? _Fecha_inicio_doc;
        public DateTime? Fecha_inicio_doc
        {
            get { return _Fecha_inicio_doc; }
            set
            {
                _Fecha_inicio_doc = value;
                OnPropertyChanged("Fecha_inicio_doc");
            }
        }

        /// <summary>
        /// End of the document-date filter. GetDto sends null as DateTime.MaxValue.
        /// </summary>
        DateTime? _Fecha_fin_doc;
        public DateTime? Fecha_fin_doc
        {
            get { return _Fecha_fin_doc; }
            set
            {
                _Fecha_fin_doc = value;
                OnPropertyChanged("Fecha_fin_doc");
            }
        }

        /// <summary>
        /// Start of the integration-date filter, with the same null handling as the document dates.
        /// </summary>
        DateTime? _Fecha_inicio_integracion;
        public DateTime? Fecha_inicio_integracion
        {
            get { return _Fecha_inicio_integracion; }
            set
            {
                _Fecha_inicio_integracion = value;
                OnPropertyChanged("Fecha_inicio_integracion");
            }
        }

        /// <summary>
        /// Date written to Facturas_venta.Fecha_integracion by FVMarcarIntegrado and, in the
        /// Alralia modes, by AceptarIntegracionFacVenta after a successful batch. That method
        /// refuses to start in those modes unless this date is valid.
        /// </summary>
        DateTime? _FVMarcarIntegradoFecha;
        public DateTime? FVMarcarIntegradoFecha
        {
            get { return _FVMarcarIntegradoFecha; }
            set
            {
                _FVMarcarIntegradoFecha = value;
                OnPropertyChanged("FVMarcarIntegradoFecha");
            }
        }

        /// <summary>
        /// Date written to Fac_compra.Fecha_integracion by FCMarcarIntegrado and, in the Alralia
        /// modes, by AceptarIntegracionFacCompra after a successful batch.
        /// </summary>
        DateTime? _FCMarcarIntegradoFecha;
        public DateTime? FCMarcarIntegradoFecha
        {
            get { return _FCMarcarIntegradoFecha; }
            set
            {
                _FCMarcarIntegradoFecha = value;
                OnPropertyChanged("FCMarcarIntegradoFecha");
            }
        }

        /// <summary>
        /// Date written to Liquidaciones.Fecha_integracion for the plain settlement rows, by hand
        /// marking or after a successful LIQ batch.
        /// </summary>
        DateTime? _LiqMarcarIntegradoFecha;
        public DateTime? LiqMarcarIntegradoFecha
        {
            get { return _LiqMarcarIntegradoFecha; }
            set
            {
                _LiqMarcarIntegradoFecha = value;
                OnPropertyChanged("LiqMarcarIntegradoFecha");
            }
        }

        /// <summary>
        /// Date for hybrid settlements. It goes into the same Liquidaciones table as
        /// LiqMarcarIntegradoFecha, but only for rows in the hybrid view.
        /// </summary>
        DateTime? _LiqICMarcarIntegradoFecha;
        public DateTime? LiqICMarcarIntegradoFecha
        {
            get { return _LiqICMarcarIntegradoFecha; }
            set
            {
                _LiqICMarcarIntegradoFecha = value;
                OnPropertyChanged("LiqICMarcarIntegradoFecha");
            }
        }
        /// <summary>
        /// Date written to Asientos_cabecera.Fecha_integracion, by hand marking or after a
        /// successful AS batch.
        /// </summary>
        DateTime? _AsientoMarcarIntegradoFecha;
        public DateTime? AsientoMarcarIntegradoFecha
        {
            get { return _AsientoMarcarIntegradoFecha; }
            set
            {
                _AsientoMarcarIntegradoFecha = value;
                OnPropertyChanged("AsientoMarcarIntegradoFecha");
            }
        }

        /// <summary>
        /// End of the integration-date filter. GetDto sends null as DateTime.MaxValue.
        /// </summary>
        DateTime? _Fecha_fin_integracion;
        public DateTime? Fecha_fin_integracion
        {
            get { return _Fecha_fin_integracion; }
            set
            {
                _Fecha_fin_integracion = value;
                OnPropertyChanged("Fecha_fin_integracion");
            }
        }

        bool _Is_pendientes = true;
        public bool Is_pendientes
        {
            get { return _Is_pendientes; }
            set
            {
                _Is_pendientes = value; OnPropertyChanged("Is_pendientes");
            }
        }
       
        /// <summary>
        /// Sales series as the user typed it. GetDto reads it through SerieFacVentaString, so a
        /// null or blank value reaches the server as an empty string.
        /// </summary>
        string _SerieFacVenta;
        private string SerieFacVentaString
        {
            get { return _SerieFacVenta.IsNullOrEmptyOrWhiteSpace() ? "" : _SerieFacVenta; }
        }

        /// <summary>
        /// Purchase series. Like the sales one, it is sent as an empty string when null or blank.
        /// </summary>
        string _SerieFacCompra;
        private string SerieFacCompraString
        {
            get { return _SerieFacCompra.IsNullOrEmptyOrWhiteSpace() ? "" : _SerieFacCompra; }
        }


        /// <summary>
        /// Settlement state filters, all on by default. GetDto sends them as
        /// Liquidaciones_provisionales, Liquidaciones_definitivas and Liquidaciones_rectificativas.
        /// </summary>
        bool _Provisionales = true;
        public bool Provisionales
        {
            get { return _Provisionales; }
            set
            {
                _Provisionales = value; OnPropertyChanged("Provisionales");
            }
        }

        bool _Definitivas = true;
        public bool Definitivas
        {
            get { return _Definitivas; }
            set
            {
                _Definitivas = value; OnPropertyChanged("Definitivas");
            }
        }

        bool _Rectificativas = true;
        public bool Rectificativas
        {
            get { return _Rectificativas; }
            set
            {
                _Rectificativas = value; OnPropertyChanged("Rectificativas");
            }
        }

       
        byte? _TipoLiquidacion;
        public byte? TipoLiquidacion
        {
            get { return _TipoLiquidacion; }
            set { _TipoLiquidacion = value; OnPropertyChanged("TipoLiquidacion"); }
        }

        public string SerieFacVenta
        {
            get { return _SerieFacVenta; }
            set { _SerieFacVenta = value; OnPropertyChanged("SerieFacVenta"); }
        }

        public string SerieFacCompra
        {
            get { return _SerieFacCompra; }
            set { _SerieFacCompra = value; OnPropertyChanged("SerieFacCompra"); }
        }

        /// <summary>
        /// First entry number for the integration, sent as NumAsientoInicial. Null is sent as null.
        /// </summary>
        int? _NumAsientoInicial;
        public int? NumAsientoInicial
        {
            get { return _NumAsientoInicial; }
            set { _NumAsientoInicial = value; OnPropertyChanged("NumAsientoInicial"); }
        }

        /// <summary>
        /// Row cap, sent as NumRegistrosTop. Null is sent as null.
        /// </summary>
        int? _TopRegistrosIntegrar;
        public int? TopRegistrosIntegrar
        {
            get { return _TopRegistrosIntegrar; }
            set { _TopRegistrosIntegrar = value; OnPropertyChanged("TopRegistrosIntegrar"); }
        }

        /// <summary>
        /// Sent as InsertaPauses in every request GetDto builds.
        /// </summary>
        bool _InsertaPauses;
        public bool InsertaPauses
        {
            get { return _InsertaPauses; }
            set { _InsertaPauses = value; OnPropertyChanged("InsertaPauses"); }
        }

        /// <summary>
        /// Sent as Repetir in every request GetDto builds.
        /// </summary>
        bool _Is_repetir;
        public bool Is_repetir
        {
            get { return _Is_repetir; }
            set { _Is_repetir = value; OnPropertyChanged("Is_repetir"); }
        }

        /// <summary>
        /// Company filter, sent as Empresa.
        /// </summary>
        int? _Fk_empresa;
        public int? Fk_empresa
        {
            get { return _Fk_empresa; }
            set
            {
                // Changing the company empties the grids at once, so later actions see no rows of
                // the previous company until the next search. Setting the same value keeps the
                // list. The empty collection goes through the ListDocumentosIntegrar setter, which
                // refreshes all five views.
                if (_Fk_empresa != value)
                {
                    ListDocumentosIntegrar = new ObservableCollection<Globales.ALRALIADocumentoIntegrar>();
                }
                _Fk_empresa = value;
                OnPropertyChanged("Fk_empresa");
            }
        }

        /// <summary>
        /// Enable flags for the buttons. Each Comprobar flag turns on with the first search. The
        /// Aceptar flags follow the constructor, BuscarDocumentosIntegrar and the check and
        /// integration handlers.
        /// </summary>
        private bool _IsAceptarFacVentaEnabled = false;
        public bool IsAceptarFacVentaEnabled { get { return _IsAceptarFacVentaEnabled; } set { _IsAceptarFacVentaEnabled = value; OnPropertyChanged("IsAceptarFacVentaEnabled"); } }

        private bool _IsAceptarFacCompraEnabled = false;
        public bool IsAceptarFacCompraEnabled { get { return _IsAceptarFacCompraEnabled; } set { _IsAceptarFacCompraEnabled = value; OnPropertyChanged("IsAceptarFacCompraEnabled"); } }

        private bool _IsAceptarLiquidacionesEnabled = false;
        public bool IsAceptarLiquidacionesEnabled { get { return _IsAceptarLiquidacionesEnabled; } set { _IsAceptarLiquidacionesEnabled = value; OnPropertyChanged("IsAceptarLiquidacionesEnabled"); } }

        private bool _IsComprobarLiquidacionesEnabled = false;
        public bool IsComprobarLiquidacionesEnabled { get { return _IsComprobarLiquidacionesEnabled; } set { _IsComprobarLiquidacionesEnabled = value; OnPropertyChanged("IsComprobarLiquidacionesEnabled"); } }

        private bool _IsAceptarLiquidacionesHibridasEnabled = false;
        public bool IsAceptarLiquidacionesHibridasEnabled { get { return _IsAceptarLiquidacionesHibridasEnabled; } set { _IsAceptarLiquidacionesHibridasEnabled = value; OnPropertyChanged("IsAceptarLiquidacionesHibridasEnabled"); } }

        private bool _IsComprobarLiquidacionesHibridasEnabled = false;
        public bool IsComprobarLiquidacionesHibridasEnabled { get { return _IsComprobarLiquidacionesHibridasEnabled; } set { _IsComprobarLiquidacionesHibridasEnabled = value; OnPropertyChanged("IsComprobarLiquidacionesHibridasEnabled"); } }

        private bool _IsAceptarAsientosEnabled = false;
        public bool IsAceptarAsientosEnabled { get { return _IsAceptarAsientosEnabled; } set { _IsAceptarAsientosEnabled = value; OnPropertyChanged("IsAceptarAsientosEnabled"); } }

        private bool _IsComprobarFacVentaEnabled = false;
        public bool IsComprobarFacVentaEnabled { get { return _IsComprobarFacVentaEnabled; } set { _IsComprobarFacVentaEnabled = value; OnPropertyChanged("IsComprobarFacVentaEnabled"); } }

        /// <summary>
        /// True when neither Alralia flag is set. It decides both whether the Comprobar buttons
        /// show and the starting state of the Aceptar flags.
        /// </summary>
        private bool _BotonesComprobarVisibles = false;
        public bool BotonesComprobarVisibles { get { return _BotonesComprobarVisibles; } set { _BotonesComprobarVisibles = value; OnPropertyChanged("BotonesComprobarVisibles"); } }

        private bool _IsComprobarFacCompraEnabled = false;
        public bool IsComprobarFacCompraEnabled { get { return _IsComprobarFacCompraEnabled; } set { _IsComprobarFacCompraEnabled = value; OnPropertyChanged("IsComprobarFacCompraEnabled"); } }

        private bool _IsComprobarAsientosEnabled = false;
        public bool IsComprobarAsientosEnabled { get { return _IsComprobarAsientosEnabled; } set { _IsComprobarAsientosEnabled = value; OnPropertyChanged("IsComprobarAsientosEnabled"); } }

        /// <summary>
        /// Full result of the last search, for every document type. The five typed lists below are
        /// read-only views over it.
        /// </summary>
        ObservableCollection<Globales.ALRALIADocumentoIntegrar> _ListDocumentosIntegrar;
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListDocumentosIntegrar
        {
            get { return _ListDocumentosIntegrar; }
            set
            {
                // The typed lists have no storage of their own, so replacing this collection is
                // the only thing that notifies their bindings. Adding or removing items in place
                // does not refresh the grids.
                _ListDocumentosIntegrar = value;
                OnPropertyChanged("ListDocumentosIntegrar");
                OnPropertyChanged("ListaDocIntegrarFacVenta");
                OnPropertyChanged("ListaDocIntegrarFacCompra");
                OnPropertyChanged("ListaDocIntegrarLiquidacion");
                OnPropertyChanged("ListaDocIntegrarLiquidacionHibridas");
                OnPropertyChanged("ListaDocIntegrarAsientos");
            }
        }

        /// <summary>
        /// Each read builds a new collection filtered by TipoDocumento, so changes made to the
        /// returned collection are not kept, and before the first search it returns null. The
        /// marking and recalculation methods read these views, so they act on every row of the
        /// type, whatever filter the grid shows.
        /// </summary>
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListaDocIntegrarFacVenta
        {
            get
            {
                if (_ListDocumentosIntegrar != null)
                    return _ListDocumentosIntegrar.Where(x => x.TipoDocumento == Globales.ALRALIADocumentoTipo.FacturaVenta).ToObservableCollection();
                return null;
            }
        }

        /// <summary>
        /// Purchase invoices from the last search, with the same rules as ListaDocIntegrarFacVenta.
        /// </summary>
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListaDocIntegrarFacCompra
        {
            get
            {
                if (_ListDocumentosIntegrar != null)
                    return _ListDocumentosIntegrar.Where(x => x.TipoDocumento == Globales.ALRALIADocumentoTipo.FacturaCompra).ToObservableCollection();
                return null;
            }
        }

        /// <summary>
        /// Plain settlements from the last search. Hybrid ones have their own type and their own
        /// view.
        /// </summary>
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListaDocIntegrarLiquidacion
        {
            get
            {
                if (_ListDocumentosIntegrar != null)
                    return _ListDocumentosIntegrar.Where(x => x.TipoDocumento == Globales.ALRALIADocumentoTipo.Liquidaciones).ToObservableCollection();
                return null;
            }
        }

        /// <summary>
        /// Hybrid settlements (type LiquidacionesHibridas) from the last search.
        /// </summary>
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListaDocIntegrarLiquidacionHibridas
        {
            get
            {
                if (_ListDocumentosIntegrar != null)
                    return _ListDocumentosIntegrar.Where(x => x.TipoDocumento == Globales.ALRALIADocumentoTipo.LiquidacionesHibridas).ToObservableCollection();
                return null;
            }
        }

        /// <summary>
        /// Journal entries from the last search. Their key for updates is Aux_guid, not Id.
        /// </summary>
        public ObservableCollection<Globales.ALRALIADocumentoIntegrar> ListaDocIntegrarAsientos
        {
            get
            {
                if (_ListDocumentosIntegrar != null)
                    return _ListDocumentosIntegrar.Where(x => x.TipoDocumento == Globales.ALRALIADocumentoTipo.Asientos).ToObservableCollection();
                return null;
            }
        }

        /// <summary>
        /// Confirmation asked before any hand marking. Only Yes returns true.
        /// </summary>
        public bool PreguntaMarcarIntegrados()
        {
            MessageBoxResult Resultado = MessageBoxResult.No;
            string mensaje = "Esta opción es para marcar como integrados documentos que por alguna razón " +
                "ya lo están pero no constan en el sistema como tales.\n" +
                "¿Esta seguro de que desea marcarlos como integrados en la fecha indicada?\n\n" +
                "IMPORTANTE : Se marcara todo lo que contenga el grid sin tener en cuenta posibles filtros del mismo.";


            Resultado = MessageBox.Show(mensaje, "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Exclamation);
            if (Resultado == MessageBoxResult.Yes)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Marks every sales invoice in the view as integrated on FVMarcarIntegradoFecha with one
        /// UPDATE, then searches again to refresh the grids. An invalid date or a No answer stops
        /// before the database is touched.
        /// </summary>
        private void FVMarcarIntegrado()
        {
            if(!Globales.Extensores.EsFechaValida(FVMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }

            if (PreguntaMarcarIntegrados())
            {
                // DTSqlServerHoraMin formats the date for SQL Server, and GetAggregateListSql
                // turns the Id of each row in ListaDocIntegrarFacVenta into the IN list.
                string sql = "UPDATE Facturas_venta set Fecha_integracion=" +
                        Globales.Funciones.DTSqlServerHoraMin(FVMarcarIntegradoFecha.ToDateTime()) +
                        " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarFacVenta.Select(x => x.Id).ToList()) + ")";
                var result = OAS.Servicio.ProxiEjecutarSql(sql);
                MessageBox.Show("Marcadas correctamente");
                BuscarDocumentosIntegrar();
            }
        }
        /// <summary>
        /// Same steps as FVMarcarIntegrado, on Fac_compra with FCMarcarIntegradoFecha and the
        /// purchase rows.
        /// </summary>
        private void FCMarcarIntegrado()
        {
            if (!Globales.Extensores.EsFechaValida(FCMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }

            if (PreguntaMarcarIntegrados())
            {
                string sql = "UPDATE Fac_compra set Fecha_integracion=" +
                        Globales.Funciones.DTSqlServerHoraMin(FCMarcarIntegradoFecha.ToDateTime()) +
                        " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarFacCompra.Select(x => x.Id).ToList()) + ")";
                var result = OAS.Servicio.ProxiEjecutarSql(sql);
                MessageBox.Show("Marcadas correctamente");
                BuscarDocumentosIntegrar();
            }
        }
        /// <summary>
        /// Settlements are keyed by IdLong, and the list is built with GetAggregateListSql and
        /// false, as in the other settlement and entry updates.
        /// </summary>
        private void LiqMarcarIntegrado()
        {
            if (!Globales.Extensores.EsFechaValida(LiqMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }

            if (PreguntaMarcarIntegrados())
            {
                string sql = "UPDATE Liquidaciones set Fecha_integracion=" +
                        Globales.Funciones.DTSqlServerHoraMin(LiqMarcarIntegradoFecha.ToDateTime()) +
                        " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarLiquidacion.Select(x => x.IdLong).ToList(), false) + ")";
                var result = OAS.Servicio.ProxiEjecutarSql(sql);
                MessageBox.Show("Marcadas correctamente");
                BuscarDocumentosIntegrar();
            }
        }
        /// <summary>
        /// Hybrid settlements are stored in Liquidaciones too. Only the rows, from
        /// ListaDocIntegrarLiquidacionHibridas, and the date, LiqICMarcarIntegradoFecha, differ
        /// from LiqMarcarIntegrado.
        /// </summary>
        private void LiqICMarcarIntegrado()
        {
            if (!Globales.Extensores.EsFechaValida(LiqICMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }

            if (PreguntaMarcarIntegrados())
            {
                string sql = "UPDATE Liquidaciones set Fecha_integracion=" +
                        Globales.Funciones.DTSqlServerHoraMin(LiqICMarcarIntegradoFecha.ToDateTime()) +
                        " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarLiquidacionHibridas.Select(x => x.IdLong).ToList(), false) + ")";
                var result = OAS.Servicio.ProxiEjecutarSql(sql);
                MessageBox.Show("Marcadas correctamente");
                BuscarDocumentosIntegrar();
            }
        }
        /// <summary>
        /// Entries are keyed by Aux_guid, converted to Guid and matched against the id column of
        /// Asientos_cabecera. The update goes through this view model's Servicio, which is closed
        /// right after.
        /// </summary>
        private void AsientoMarcarIntegrado()
        {
            if (!Globales.Extensores.EsFechaValida(AsientoMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }

            if (PreguntaMarcarIntegrados())
            {
                string sql = "UPDATE Asientos_cabecera set Fecha_integracion=" +
                        Globales.Funciones.DTSqlServerHoraMin(AsientoMarcarIntegradoFecha.ToDateTime()) +
                        " WHERE id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarAsientos.Select(x => x.Aux_guid.ToGuid()).ToList(),false) + ")";
                var result = Servicio.ProxiEjecutarSql(sql);
                Servicio.Close();
                MessageBox.Show("Marcadas correctamente");
                BuscarDocumentosIntegrar();
            }
        }

        /// <summary>
        /// Clears all four filter dates, and each setter raises its own change notice. With all
        /// four null, GetDto sends MinValue to MaxValue for both ranges.
        /// </summary>
        private void SetDatesToNull()
        {
            Fecha_inicio_integracion = Fecha_inicio_doc = Fecha_fin_integracion = Fecha_fin_doc = null;
        }

        /// <summary>
        /// One query feeds every grid: the request is built with TipoIntegracion.FacturasVenta, and
        /// the rows are split later by TipoDocumento in the typed views. The filters are read
        /// through GetDto, so changing a filter has no effect until the next search.
        /// </summary>
        private void BuscarDocumentosIntegrar()
        {

            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasVenta);

            // Assigning through the property refreshes the five typed views. The service is closed
            // right after the call.
            ListDocumentosIntegrar = Servicio.Proxi.ALRALIA_GetDocumentosIntegrar(dTO).ToObservableCollection();
            Servicio.Close();
            // A search enables every Comprobar button, whatever the mode.
            IsComprobarFacVentaEnabled = true;
            IsComprobarLiquidacionesHibridasEnabled = true;
            IsComprobarFacCompraEnabled = true;
            IsComprobarLiquidacionesEnabled = true;
            IsComprobarAsientosEnabled = true;

            BotonesComprobarVisibles = !Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) && !Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin);
            // The Aceptar flags go back to their mode default on every search. Outside the Alralia
            // modes, documents listed again must be checked again before integrating.
            IsAceptarLiquidacionesEnabled = IsAceptarLiquidacionesHibridasEnabled = IsAceptarFacVentaEnabled = IsAceptarFacCompraEnabled = IsAceptarAsientosEnabled = BotonesComprobarVisibles == false;

        }

        /// <summary>
        /// Asks the server for the sales files only (SoloGenerarFichero set, check mode), then
        /// points the user to alralia_ficheros_daconex on the server. Only a true Estado shows a
        /// message.
        /// </summary>
        private void GenerarFicheroFacVenta()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasVenta, esFichero: true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado)
            {
                List<string> listaIncidencias = new List<string>();
                //todo bien.
                MessageBox.Show("Ficheros generados correctamente. Consulte la ruta " + OAS.ParametrosGenerales.alralia_ficheros_daconex + " en el servidor.", "Información", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Real sales integration. In the Alralia modes it requires FVMarcarIntegradoFecha, because
        /// after the batch succeeds the page itself marks the rows with that date.
        /// </summary>
        private void AceptarIntegracionFacVenta()
        {
            if ((Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)) && !Globales.Extensores.EsFechaValida(FVMarcarIntegradoFecha))
            {
                MessageBox.Show("Indique una fecha de integración para marcar los documentos");
                return;
            }
            // The button goes off, and DoEvents lets the UI repaint before the blocking server
            // call, so the disabled state shows while the call runs.
            IsAceptarFacVentaEnabled = false;
            Globales.Funciones.DoEvents();
            // ahora is taken once before the call, so every file written for this attempt shares
            // one timestamp in dd_MM_yyyy_HH_mm_ss form.
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasVenta, true);
            dTO.ComprobarTrueRealFalse = false;

            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            Globales.Funciones.DoEvents();
            // In the Alralia64 and Alralia32_dawin modes, a true Estado only means the server
            // produced the batch lines (MemStream) and the data lines (MemStreamAux). The export
            // itself runs on this machine in GeneraBatYEjecuta. In the other mode, a true Estado
            // means the server finished the integration, which the last branch handles.
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                // Both streams must be present: MemStream holds the batch lines and MemStreamAux
                // the data lines for the .asc file. If either is missing, nothing runs, nothing is
                // marked and no message appears.
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    // GeneraBatYEjecuta returns true only for a clean run or after the user
                    // confirms, and only then are the rows marked.
                    var realiza = GeneraBatYEjecuta("FV", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                    if (realiza)
                    {
                        //Marcar en esta fecha indicada los documentos de la integracion como integrados.
                        string sql = "UPDATE Facturas_venta set Fecha_integracion=" +
                                Globales.Funciones.DTSqlServerHoraMin(FVMarcarIntegradoFecha.ToDateTime()) +
                                " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarFacVenta.Select(x => x.Id).ToList()) + ")";
                        // The UPDATE covers every sales row now in the view and goes through
                        // OAS.Servicio.
                        var result3 = OAS.Servicio.ProxiEjecutarSql(sql);

                        MessageBox.Show("Marcadas correctamente");
                        // The new search resets the Aceptar flag, and the block at the end of the
                        // method sets it again.
                        BuscarDocumentosIntegrar();
                    }
                }
            }
            else if (!result.Estado)
            {
                // Failure path. Incidences are gathered in this order: Mensaje if not empty, the
                // LiteralList entries of type Incidence, then the lines in MemStream. They go into
                // one timestamped text file in the application folder, which is then opened.
                IsAceptarFacVentaEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de facturas de venta. Se han de corregir y volver a comprobar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_fac_venta_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                // MemStreamAux, when present, holds the generated integration lines. They are
                // written twice: once with numbered lines and once unchanged.
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_fac_venta_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_fac_venta_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }

            }
            else
            {
                //todo bien.
                MessageBox.Show("La integración de facturas de venta se ha realizado correctamente", "CORRECTO", MessageBoxButton.OK);
                IsAceptarFacVentaEnabled = false;
                // After a server-side integration the search runs again, which turns Aceptar off
                // until the next successful check.
                BuscarDocumentosIntegrar();
            }
            // In the Alralia modes there is no check step, so Aceptar is enabled again after every
            // attempt, whatever the outcome. In the other mode it stays off until the next
            // successful Comprobar.
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin))
            {
                IsAceptarFacVentaEnabled = true;
            }
        }

        /// <summary>
        /// Check run for sales invoices (ComprobarTrueRealFalse true) with the current filters.
        /// </summary>
        private void ComprobarIntegracionFacVenta()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasVenta);

            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            // The batch runs here only when Alralia64 is set. With only Alralia32_dawin set, a
            // successful result falls to the last branch and enables Aceptar.
            if (result.Estado && Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    // The result of the check's batch run is not used, and nothing is marked after
                    // a check.
                    GeneraBatYEjecuta("FV", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                }
            }
            else if (!result.Estado)
            {
                // A failed check closes Aceptar, so integrating afterwards needs a new successful
                // check, or, in the Alralia modes, a new search.
                IsAceptarFacVentaEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la comprobación de facturas de venta. Se han de corregir y volver a comprobar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_fac_venta_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_fac_venta_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_fac_venta_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }

            }
            else
            {
                //todo bien.
                MessageBox.Show("La comprobación de facturas de venta se ha realizado correctamente. Ya puede integrar", "CORRECTO", MessageBoxButton.OK);
                // Outside the Alralia modes, a successful check is what enables Aceptar. The next
                // search turns it off again.
                IsAceptarFacVentaEnabled = true;
            }
        }

        /// <summary>
        /// Este metodo ejecuta el dos ficheros y abre un tercero con fichero de salida de errores, si lo hay.
        /// </summary>
        /// <param name="nombreFichero">nombre del bat y de los ficheros asociados</param>
        /// <param name="listaBat">Las lineas que contendrá el bat que llamará a alralia</param>
        /// <param name="listaFicheroAEjecutar">El fichero a ejecutar por alralia</param>
        /// <returns></returns>
        private bool GeneraBatYEjecuta(string nombreFichero, List<string> listaBat, List<string> listaFicheroAEjecutar)
        {
            // Reads the outcome from files the batch leaves in alralia_ficheros_daconex. For
            // nombreFichero "FV", the batch is FV.bat, the data file FV.asc, and the result files
            // listFV.txt, IncFV.txt and Espera.txt. It returns true for an empty IncFV.txt, or for
            // listFV.txt present without Espera.txt, or when the user confirms after neither file
            // appears. Every other outcome returns false.
            bool correcto = false;

            try
            {

                List<string> erroresFich = new List<string>();

                // The result file names are built from nombreFichero, except Espera.txt, which
                // every document type shares.
                var pathProds = OAS.ParametrosGenerales.alralia_ficheros_daconex + "\\list" + nombreFichero + ".txt";
                var pathEspera = OAS.ParametrosGenerales.alralia_ficheros_daconex + "\\Espera.txt";
                var pathErrores = OAS.ParametrosGenerales.alralia_ficheros_daconex + "\\Inc" + nombreFichero + ".txt";

                //Eliminamos temporales,Path Prods,Espera y Incidencias
                if (File.Exists(pathProds)) File.Delete(pathProds);
                // Result files left from an earlier run are removed before the run, the list file
                // just above, so the checks afterwards see only files from this run.
                if (File.Exists(pathEspera)) File.Delete(pathEspera);
                if (File.Exists(pathErrores)) File.Delete(pathErrores);


                var path = OAS.ParametrosGenerales.alralia_ficheros_daconex + "\\" + nombreFichero + ".bat";

                //Añadimos bat
                if (File.Exists(path)) File.Delete(path);
                // Both the batch and the .asc file are written with Encoding.Default, unlike the
                // incidence files, which GeneraFicheroTextoYEjecuta writes as UTF-8.
                File.WriteAllLines(path, listaBat, Encoding.Default);

                //Añadimos fichero a ejecutar asc.
                var path2 = OAS.ParametrosGenerales.alralia_ficheros_daconex + "\\" + nombreFichero + ".asc";
                if (File.Exists(path2)) File.Delete(path2);
                File.WriteAllLines(path2, listaFicheroAEjecutar, Encoding.Default);

                Process extProcess = new Process();
                extProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                extProcess.StartInfo.WorkingDirectory = OAS.ParametrosGenerales.alralia_ficheros_daconex;
                // The batch is started by a name relative to WorkingDirectory, so the .bat and
                // .asc files must stay in alralia_ficheros_daconex. The batch also runs with that
                // folder as its current directory.
                extProcess.StartInfo.FileName = nombreFichero + ".bat";

                extProcess.Start();
                // WaitForExit blocks the UI thread until the batch ends, so the window does not
                // respond during the export.
                extProcess.WaitForExit();
                extProcess.Close();
                //Este sleep espera 1 segundo para comprobar ficheros despues de ejecucion
                Thread.Sleep(1000);

                //Existen Espera,ListProd y Errores
                bool esperaOk = File.Exists(pathEspera);
                bool prodOk = File.Exists(pathProds);
                int contaFiles = 0;
                //Si existen errores, abrimos el fichero de errores
                if (File.Exists(pathErrores) && contaFiles < 200)
                {

                    // A further pause before the incidence file is read. An incidence file with no
                    // lines counts as a clean run.
                    Thread.Sleep(1000);
                    Globales.Funciones.DoEvents();
                    erroresFich.AddRange(File.ReadAllLines(pathErrores).ToList());
                    if (erroresFich.Count == 0)
                    {
                        MessageBox.Show("Integración realizada correctamente");
                        correcto = true;
                    }
                    else
                    {
                        correcto = false;
                        // A non-empty incidence file is handed to Process.Start for the user, and
                        // the method returns false, so the caller marks nothing.
                        Process.Start(pathErrores);
                    }

                }
                else
                {
                    //Si Existe listProd y No Existe Espera devuelve true (fichero emitido)
                    if (!esperaOk && contaFiles < 200 && prodOk)
                    {
                        correcto = true;
                        MessageBox.Show("Integración realizada correctamente");
                    }
                    else if (!esperaOk && contaFiles < 200 && !prodOk)
                    {
                        // Neither result file exists, so the batch gave no sign either way, and
                        // the user decides whether to mark the documents.
                        correcto = PreguntaConfirmacionMarcado();
                    }
                    else
                    {
                        // Espera.txt is still there, so the method returns false and asks the user
                        // to check by hand whether the integration happened.
                        correcto = false;
                        MessageBox.Show("Error inesperado. No hubo incidencias,pero algo no ha acabado como debía. Revise si se integró o no.");
                    }

                }

                return correcto;
            }
            catch (Exception ex)
            {
                // Any exception, from file access or from starting the process, ends with false.
                // Its message, plus the inner message when there is one, is queued in LiteralList
                // and shown.
                correcto = false;
                string mensajeerror = ex.Message;
                mensajeerror += (ex.InnerException != null) && (ex.InnerException != null) ? ex.InnerException.Message : string.Empty;
                Aplicacion.Extensions.LiteralManager.LiteralList.AddError(mensajeerror);
                MyAppCommands.ShowAllMessages();
                return correcto;
            }

        }

        /// <summary>
        /// Este método crea un fichero de texto con el nombre y la lista pasada, con la extensión pasada por parametro.
        /// Además añade los números de línea si se le indica y abre el fichero generado.
        /// </summary>
        /// <param name="NombreFichero">Nombre del fichero</param>
        /// <param name="AñadirNumLinea">True-->añadimos numeros de linea</param>
        /// <param name="path">Carpeta de escritura; si está vacía se usa la de la aplicación</param>
        private void GeneraFicheroTextoYEjecuta(string NombreFichero, List<string> lineas, string extension, bool AñadirNumLinea = false, string path = "")
        {
            // With no path given, the file goes to PathAplicacion.
            string pathEscritura = "";
            if (!string.IsNullOrEmpty(path))
            {
                pathEscritura = path;
            }
            else
            {
                pathEscritura = Globales.Funciones.PathAplicacion();
            }
            var CarpetaDestino = pathEscritura + "\\";
            string NombreFicheroAuxil = CarpetaDestino + NombreFichero + "." + extension;
            // The old file is deleted first because File.OpenWrite does not truncate: shorter new
            // content would otherwise leave the tail of the old file behind.
            if (File.Exists(NombreFicheroAuxil)) File.Delete(NombreFicheroAuxil);
            using (FileStream exitStream = File.OpenWrite(NombreFicheroAuxil))
            {

                int cont = 0;
                foreach (string linea in lineas)
                {
                    cont++;
                    // Numbering starts at 1. With numbering on, the third line is written as
                    // GetFilledString(3, 5), then ". ", then the text.
                    string cabecera = AñadirNumLinea ? Globales.Funciones.GetFilledString(cont, 5) + ". " : "";
                    // GetBytes never emits the encoding preamble, so the file is UTF-8 without a
                    // byte order mark even though the encoder is built with true. Each line ends
                    // in CRLF.
                    Byte[] bytes = (new UTF8Encoding(true)).GetBytes(cabecera + linea + "\r\n");
                    exitStream.Write(bytes, 0, bytes.Length);
                }
                exitStream.Close();
            }
            // The finished file is handed to Process.Start so the user sees it.
            Process.Start(NombreFicheroAuxil);
        }

        #region  FAC COMPRAS
        /// <summary>
        /// Asks the server only for the purchase files, in check mode. Only a true Estado shows a
        /// message.
        /// </summary>
        private void GenerarFicheroFacCompra()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasCompra, esFichero: true);
            dTO.SoloGenerarFichero = true;
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado)
            {
                List<string> listaIncidencias = new List<string>();
                //todo bien.
                MessageBox.Show("Ficheros generados correctamente. Consulte la ruta " + OAS.ParametrosGenerales.alralia_ficheros_daconex + " en el servidor.", "Información", MessageBoxButton.OK);
            }
        }

        /// <summary>
        /// Real purchase integration. The button stays off during the call. In the Alralia modes
        /// the FC batch runs, and if it succeeds the grid's purchase rows get
        /// FCMarcarIntegradoFecha.
        /// </summary>
        private void AceptarIntegracionFacCompra()
        {
            IsAceptarFacCompraEnabled = false;
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasCompra, true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            // Same mode split as the sales invoice integration. With a true Estado in a Alralia
            // mode, the export runs locally through the "FC" batch.
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    var realiza = GeneraBatYEjecuta("FC", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                    if (realiza)
                    {
                        //Marcar en esta fecha indicada los documentos de la integracion como integrados.
                        string sql = "UPDATE Fac_compra set Fecha_integracion=" +
                                Globales.Funciones.DTSqlServerHoraMin(FCMarcarIntegradoFecha.ToDateTime()) +
                                " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarFacCompra.Select(x => x.Id).ToList()) + ")";
                        var result3 = OAS.Servicio.ProxiEjecutarSql(sql);

                        MessageBox.Show("Marcadas correctamente");

                        BuscarDocumentosIntegrar();
                    }
                }
            }
            else if (!result.Estado)
            {
                // Same incidence gathering as the sales integration, with files named fac_compra.
                IsAceptarFacCompraEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de facturas de compra. Se han de corregir y volver a comprobar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_fac_compra_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_fac_compra_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_fac_compra_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La integración de facturas de compra se ha realizado correctamente.", "CORRECTO", MessageBoxButton.OK);
                IsAceptarFacCompraEnabled = false;
                BuscarDocumentosIntegrar();
            }
            // In the Alralia modes the button is enabled again after every attempt, whatever the
            // outcome.
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin))
            {
                IsAceptarFacCompraEnabled = true;
            }
        }

        /// <summary>
        /// Check run for purchases. The batch runs with either Alralia flag, so the last branch,
        /// which enables Aceptar, is reached only outside the Alralia modes.
        /// </summary>
        private void ComprobarIntegracionFacCompra()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.FacturasCompra);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    GeneraBatYEjecuta("FC", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                }
            }
            else if (!result.Estado)
            {
                IsAceptarFacCompraEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la comprobación de facturas de compra. Se han de corregir y volver a comprobar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_fac_compra_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_fac_compra_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_fac_compra_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La comprobación de facturas de compra se ha realizado correctamente. Ya puede integrar", "CORRECTO", MessageBoxButton.OK);
                // Outside the Alralia modes, this is what opens the purchase Aceptar button; the
                // next search closes it.
                IsAceptarFacCompraEnabled = true;
            }
        }
        #endregion FAC COMPRAS

        #region LIQUIDACIONES

        /// <summary>
        /// Real settlement integration with TipoIntegracion.Liquidaciones, run through the LIQ
        /// batch in the Alralia modes. The Provisionales, Definitivas and Rectificativas filters go
        /// in through GetDto.
        /// </summary>
        private void AceptarIntegracionLiquidaciones()
        {
            IsAceptarLiquidacionesEnabled = false;
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.Liquidaciones, true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    // A successful LIQ batch leads to marking every row of the plain settlement
                    // view with LiqMarcarIntegradoFecha.
                    var realiza = GeneraBatYEjecuta("LIQ", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                    if (realiza)
                    {
                        //Marcar en esta fecha indicada los documentos de la integracion como integrados.
                        string sql = "UPDATE Liquidaciones set Fecha_integracion=" +
                                Globales.Funciones.DTSqlServerHoraMin(LiqMarcarIntegradoFecha.ToDateTime()) +
                                " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarLiquidacion.Select(x => x.IdLong).ToList(), false) + ")";
                        var result3 = OAS.Servicio.ProxiEjecutarSql(sql);

                        MessageBox.Show("Marcadas correctamente");

                        BuscarDocumentosIntegrar();
                    }
                }
            }
            else if (!result.Estado)
            {
                // Failure path as in the other integrations, with files named liquidaciones.
                IsAceptarLiquidacionesEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de liquidaciones. No se integrará ningún documento", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_liquidaciones_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La integración de liquidaciones se ha realizado correctamente.", "CORRECTO", MessageBoxButton.OK);
                IsAceptarLiquidacionesEnabled = false;
                BuscarDocumentosIntegrar();
            }
            // In the Alralia modes the button is enabled again whatever happened.
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin))
            {
                IsAceptarLiquidacionesEnabled = true;
            }
        }

        /// <summary>
        /// Real integration of hybrid settlements, sent as TipoIntegracion.LiquidacionesIVAC and
        /// run through the LIQ_H batch in the Alralia modes. Rows are marked in Liquidaciones with
        /// LiqICMarcarIntegradoFecha.
        /// </summary>
        private void AceptarIntegracionLiquidacionesHibridas()
        {
            IsAceptarLiquidacionesHibridasEnabled = true;
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.LiquidacionesIVAC, true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    // LIQ_H gives the batch its own file names: LIQ_H.bat, LIQ_H.asc,
                    // listLIQ_H.txt and IncLIQ_H.txt.
                    var realiza = GeneraBatYEjecuta("LIQ_H", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                    if (realiza)
                    {
                        //Marcar en esta fecha indicada los documentos de la integracion como integrados.
                        string sql = "UPDATE Liquidaciones set Fecha_integracion=" +
                                Globales.Funciones.DTSqlServerHoraMin(LiqICMarcarIntegradoFecha.ToDateTime()) +
                                " WHERE Id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarLiquidacionHibridas.Select(x => x.IdLong).ToList(), false) + ")";
                        var result3 = OAS.Servicio.ProxiEjecutarSql(sql);
                        MessageBox.Show("Marcadas correctamente");

                        BuscarDocumentosIntegrar();
                    }
                }
            }
            else if (!result.Estado)
            {

                IsAceptarLiquidacionesHibridasEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de liquidaciones. No se integrará ningún documento", "ERRORES", MessageBoxButton.OK);
                    // The incidence file shares the liquidaciones name with plain settlements, and
                    // the second-level timestamp keeps separate runs apart.
                    GeneraFicheroTextoYEjecuta("Incidencias_int_liquidaciones_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La integración de liquidaciones híbridas se ha realizado correctamente.", "CORRECTO", MessageBoxButton.OK);
                // After a server-side integration the search runs again, which resets the hybrid
                // Aceptar flag to its mode default.
                IsAceptarLiquidacionesHibridasEnabled = false;
                BuscarDocumentosIntegrar();
            }
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin))
            {
                IsAceptarLiquidacionesHibridasEnabled = true;
            }
        }

        /// <summary>
        /// Settlement check, preceded by a company count over the listed settlements. Answering No
        /// at that question stops before the server check.
        /// </summary>
        private void ComprobarIntegracionLiquidaciones()
        {

            //Comprobamos que la lista que generará el recalculo hasta su integración es de empresas distintas
            System.Collections.Generic.List<BelteFen.SerieNumero> listaSerieNumero = System.Linq.Enumerable.ToList<BelteFen.SerieNumero>(
                System.Linq.Enumerable.Select(ListaDocIntegrarLiquidacion, // lista Alralia
                    x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = Globales.Extensores.ToLong(x.Numero) })
                );
            // The text GetAggregateListSql builds with true is appended after the alias L and
            // limits the count to the listed series/number pairs. The query returns how many
            // distinct Fk_empresa values those settlements have.
            string sql = "select COUNT(DISTINCT Fk_empresa) from Liquidaciones L " + Globales.Funciones.GetAggregateListSql(listaSerieNumero, true);


            var dtEmpresas = Servicio.Proxi.TornaDataTableConsulta(sql);
            // A count of 1 goes on at once, and a count of 3 asks, with No as the default. A null
            // count compares as false, so the check also goes on without asking.
            if (dtEmpresas.Rows[0][0].ToLongNullable() >= 2)
            {
                MessageBoxResult result = MessageBox.Show("En esta lista hay liquidaciones de varias empresas.¿Está seguro de continuar la comprobación?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.No);
                if (result == MessageBoxResult.No)
                {
                    return;
                }
            }

            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.Liquidaciones);
            var result2 = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result2.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result2.MemStream != null && result2.MemStreamAux != null)
                {
                    GeneraBatYEjecuta("LIQ", result2.DeSerializa<List<string>>(), result2.DeSerializaAux<List<string>>());
                }
            }
            else if (!result2.Estado)
            {
                // A failed check closes the settlement Aceptar button.
                IsAceptarLiquidacionesEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result2.Mensaje)) listaIncidencias.Add(result2.Mensaje);
                listaIncidencias.AddRange(result2.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result2.MemStream != null) listaIncidencias.AddRange(result2.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de liquidaciones. No se integrará ningún documento", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_liquidaciones_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result2.MemStreamAux != null)
                {
                    listaIncidencias = result2.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La comprobación de liquidaciones se ha realizado correctamente. Ya puede integrar", "CORRECTO", MessageBoxButton.OK);
                // Outside the Alralia modes, this opens the settlement Aceptar button until the
                // next search.
                IsAceptarLiquidacionesEnabled = true;
            }
        }

        /// <summary>
        /// Hybrid-settlement check with TipoIntegracion.LiquidacionesIVAC and the LIQ_H batch. It
        /// has no company count, unlike the plain settlement check.
        /// </summary>
        private void ComprobarIntegracionLiquidacionesHibridas()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.LiquidacionesIVAC);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    GeneraBatYEjecuta("LIQ_H", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                }
            }
            else if (!result.Estado)
            {
                // A failed check closes the hybrid Aceptar button. Its files are named
                // liquidaciones_hibridas.
                IsAceptarLiquidacionesHibridasEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de liquidaciones híbridas(Iva a compensar). No se integrará ningún documento", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_liquidaciones_hibridas_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_hibridas_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_liquidaciones_hibridas_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La comprobación de liquidaciones híbridas(Iva a compensar) se ha realizado correctamente. Ya puede integrar", "CORRECTO", MessageBoxButton.OK);
                IsAceptarLiquidacionesHibridasEnabled = true;
            }
        }
        #endregion LIQUIDACIONES
        #region ASIENTOS CONTABLES
        /// <summary>
        /// Asks for the entry files only. Unlike the other Generar methods, it also reports
        /// failures, through AlraliaIncidenciasAsientos.txt in the application folder.
        /// </summary>
        private void GenerarFicheroAsientos()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.AsientoContable, esFichero: true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            // In the Alralia modes, "generate file" also runs the batch. Its result is not used, so
            // nothing is marked from here.
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    GeneraBatYEjecuta("AS", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                }
            }
            else if (result.Estado)
            {
                List<string> listaIncidencias = new List<string>();
                //todo bien.
                MessageBox.Show("Ficheros generados correctamente. Consulte la ruta " + OAS.ParametrosGenerales.alralia_ficheros_daconex + " en el servidor.", "Información", MessageBoxButton.OK);
            }
            else // ha habido error.
            {
                // The list starts with Mensaje, but when MemStream is present its lines replace
                // the list, so the file then holds only those lines. The file name is fixed, so
                // each failure overwrites the last one.
                List<string> listaIncidencias = new List<string>();
                listaIncidencias.Add(result.Mensaje);
                if (result.MemStream != null) listaIncidencias = result.DeSerializa<List<string>>();
                MessageBox.Show("Ha habido errores en la generacion de ficheros de asientos.", "ERRORES", MessageBoxButton.OK);
                if (File.Exists(Globales.Funciones.PathAplicacion() + "\\AlraliaIncidenciasAsientos.txt")) File.Delete(Globales.Funciones.PathAplicacion() + "\\AlraliaIncidenciasAsientos.txt");
                File.WriteAllLines(Globales.Funciones.PathAplicacion() + "\\AlraliaIncidenciasAsientos.txt", listaIncidencias, Encoding.Default);
                Process.Start(Globales.Funciones.PathAplicacion() + "\\AlraliaIncidenciasAsientos.txt");
            }
        }

        /// <summary>
        /// Used by GeneraBatYEjecuta when the batch left neither the list file nor Espera.txt. Yes
        /// lets the caller mark the documents, and anything else leaves them unmarked.
        /// </summary>
        public bool PreguntaConfirmacionMarcado()
        {
            MessageBoxResult Resultado = MessageBox.Show("Alralia no devolvió ningún error. Si no ha cancelado o visto algún error visual de alralia se recomienda marcar como integrados los documentos.\r\n¿Quiere marcar los documentos como integrados?\r\n\r\nPD-->Si ha detectado algún comportamiento extraño, elija NO y verifique en alralia si se importó correctamente.", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (Resultado == MessageBoxResult.Yes)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Real journal-entry integration with TipoIntegracion.AsientoContable, run through the AS
        /// batch in the Alralia modes.
        /// </summary>
        private void AceptarIntegracionAsientos()
        {
            IsAceptarAsientosEnabled = false;
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.AsientoContable, true);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    var realiza = GeneraBatYEjecuta("AS", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                    if (realiza)
                    {
                        //Marcar en esta fecha indicada los documentos de la integracion como integrados.
                        string sql = "UPDATE Asientos_cabecera set Fecha_integracion=" +
                                Globales.Funciones.DTSqlServerHoraMin(AsientoMarcarIntegradoFecha.ToDateTime()) +
                                " WHERE id IN (" + Globales.Funciones.GetAggregateListSql(ListaDocIntegrarAsientos.Select(x => x.Aux_guid.ToGuid()).ToList(),false) + ")";
                        // The entry marking goes through this view model's Servicio, closed right
                        // after, while the other types mark through OAS.Servicio.
                        var result3 = Servicio.ProxiEjecutarSql(sql);
                        Servicio.Close();
                        MessageBox.Show("Marcadas correctamente");

                        BuscarDocumentosIntegrar();
                    }
                }
            }
            else if (!result.Estado)
            {
                // Failure path as in the other integrations, with files named asientos.
                IsAceptarAsientosEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                listaIncidencias.AddRange(result.LiteralList.Where(x => x.Type == BelteFen.TypeLiteralEnum.Incidence).Select(x => x.LiteralMessage).ToList());
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la integración de facturas de asientos. Se han de corregir y volver a integrar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_asientos_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_asientos_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_asientos_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La integración de asientos ha realizado correctamente", "CORRECTO", MessageBoxButton.OK);
                IsAceptarAsientosEnabled = false;
                BuscarDocumentosIntegrar();
            }
            // In the Alralia modes the button is enabled again after every attempt.
            if (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin))
            {
                IsAceptarAsientosEnabled = true;
            }
        }

        /// <summary>
        /// Builds the request that every check, integration, file action and search sends, from the
        /// current filter properties. ComprobarTrueRealFalse is true (check) unless esReal is set,
        /// and esFichero sets SoloGenerarFichero. Open dates widen to DateTime.MinValue and
        /// DateTime.MaxValue. With only Fecha_fin_doc set, the document range runs from MinValue to
        /// that date; with no dates set, both ranges span MinValue to MaxValue.
        /// </summary>
        public Globales.IntegracionAlraliaDTO GetDto(Globales.TipoIntegracion tipo, bool esReal = false, bool esFichero = false)
        {
            Globales.IntegracionAlraliaDTO dTO = new Globales.IntegracionAlraliaDTO
            {
                TipoIntegracion = tipo,
                ComprobarTrueRealFalse = true,
                FechaInicioDoc = Fecha_inicio_doc.GetValueOrDefault(System.DateTime.MinValue),
                FechaFinDoc = Fecha_fin_doc.GetValueOrDefault(System.DateTime.MaxValue),
                FechaInicioIntegracion = Fecha_inicio_integracion.GetValueOrDefault(System.DateTime.MinValue),
                FechaFinIntegracion = Fecha_fin_integracion.GetValueOrDefault(System.DateTime.MaxValue),
                SerieFacVenta = SerieFacVentaString,
                SerieFacCompra = SerieFacCompraString,
                SoloGenerarFichero = esFichero,
                NumAsientoInicial = NumAsientoInicial,
                Repetir = Is_repetir,
                Liquidaciones_provisionales = Provisionales,
                Liquidaciones_rectificativas = Rectificativas,
                Liquidaciones_definitivas = Definitivas,
                NumRegistrosTop = TopRegistrosIntegrar,
                InsertaPauses = InsertaPauses,
                Empresa = Fk_empresa,
            };
            if (esReal) dTO.ComprobarTrueRealFalse = false;

            return dTO;
        }

        /// <summary>
        /// Check run for journal entries. On failure only Mensaje and the MemStream lines are
        /// gathered, not the LiteralList incidences.
        /// </summary>
        private void ComprobarIntegracionAsientos()
        {
            DateTime ahora = DateTime.Now;
            Globales.IntegracionAlraliaDTO dTO = GetDto(Globales.TipoIntegracion.AsientoContable);
            var result = Servicio.Proxi.ALRALIA_GenerarIntegracionContable(dTO);
            Servicio.Close();
            if (result.Estado && (Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia64) || Globales.Extensores.ToBool(OAS.ParametrosGenerales.Alralia32_dawin)))
            {
                if (result.MemStream != null && result.MemStreamAux != null)
                {
                    GeneraBatYEjecuta("AS", result.DeSerializa<List<string>>(), result.DeSerializaAux<List<string>>());
                }
            }
            else if (!result.Estado)
            {
                IsAceptarAsientosEnabled = false;
                List<string> listaIncidencias = new List<string>();
                if (!string.IsNullOrEmpty(result.Mensaje)) listaIncidencias.Add(result.Mensaje);
                if (result.MemStream != null) listaIncidencias.AddRange(result.DeSerializa<List<string>>());
                if (listaIncidencias.Any())
                {
                    MessageBox.Show("Ha habido errores en la comprobación de asientos. Se han de corregir y volver a comprobar", "ERRORES", MessageBoxButton.OK);
                    GeneraFicheroTextoYEjecuta("Incidencias_int_asientos_" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
                if (result.MemStreamAux != null)
                {
                    listaIncidencias = result.DeSerializaAux<List<string>>();
                    GeneraFicheroTextoYEjecuta("Integracion_asientos_numerada" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt", true);
                    GeneraFicheroTextoYEjecuta("Integracion_asientos_original" + ahora.ToString("dd_MM_yyyy_HH_mm_ss"), listaIncidencias, "txt");
                }
            }
            else
            {
                //todo bien.
                MessageBox.Show("La comprobación de asientos ha realizado correctamente. Ya puede integrar", "CORRECTO", MessageBoxButton.OK);
                // Outside the Alralia modes, this opens the entry Aceptar button until the next
                // search.
                IsAceptarAsientosEnabled = true;
            }

        }
        #endregion ASIENTOS CONTABLES

        #region REPARTOS POST INTEGRACION
        /// <summary>
        /// Recalculates the distributions of the sales invoices in the view through the
        /// RecalcularRepartosFacVenta special operation. A null view and an empty one both give the
        /// "no invoices" message. Yes overwrites, No fills only lines without a distribution, and
        /// Cancel stops before the call.
        /// </summary>
        private void RecalcularRepartosFacVenta()
        {
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            List<BelteFen.SerieNumero> listaSerieNumero = new List<BelteFen.SerieNumero>();
            if (ListaDocIntegrarFacVenta == null)
                MessageBox.Show("No hay facturas a recalcular");
            else
            {
                listaSerieNumero.AddRange(ListaDocIntegrarFacVenta.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero.ToLong() }));
                if (!listaSerieNumero.Any())
                {
                    MessageBox.Show("No hay facturas a recalcular");
                }
                else
                {
                    MessageBoxResult result = MessageBox.Show("El proceso se puede ejecutar sobreescribiendo o solo para las lineas de facturas que no tienen reparto.\n¿Quiere sobreescribir las facturas que ya tengan reparto?\n    SI--> Sobreescribir\n    NO-->Recalcular solo las que no tienen reparto asociado.\n    CANCELAR-->Cancelar el proceso", "Confirmación", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
                    if (result != MessageBoxResult.Cancel)
                    {
                        bool sobreescribir = result == MessageBoxResult.Yes;
                        Globales.ObjGlobal oGlobal = new Globales.ObjGlobal(listaSerieNumero);
                        // The overwrite flag travels through SerializaAux beside the series/number
                        // list the constructor received.
                        oGlobal.SerializaAux(sobreescribir);

                        oGlobal = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.RecalcularRepartosFacVenta, oGlobal);
                        if (oGlobal.Estado)
                        {
                            MessageBox.Show("Recalculo realizado correctamente", "Información", MessageBoxButton.OK);
                        }
                        else
                        {
                            Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ocurrió un error con el recalculo.\n" + oGlobal.Mensaje);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Same flow for plain settlements through RecalcularRepartosLiq. On failure the error is
        /// shown at once through ShowAllMessages.
        /// </summary>
        private void RecalcularRepartosLiq()
        {
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            List<BelteFen.SerieNumero> listaSerieNumero = new List<BelteFen.SerieNumero>();
            if (ListaDocIntegrarLiquidacion != null)
                listaSerieNumero.AddRange(ListaDocIntegrarLiquidacion.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero.ToLong() }));
            if (!listaSerieNumero.Any())
            {
                MessageBox.Show("No hay Liquidaciones a recalcular");
                return;
            }
            MessageBoxResult result = MessageBox.Show("El proceso se puede ejecutar sobreescribiendo o solo para las lineas de liquidaciones que no tienen reparto.\n¿Quiere sobreescribir las facturas que ya tengan reparto?\n    SI--> Sobreescribir\n    NO-->Recalcular solo las que no tienen reparto asociado.\n    CANCELAR-->Cancelar el proceso", "Confirmación", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result != MessageBoxResult.Cancel)
            {
                bool sobreescribir = result == MessageBoxResult.Yes;
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal(listaSerieNumero);
                oGlobal.SerializaAux(sobreescribir);

                oGlobal = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.RecalcularRepartosLiq, oGlobal);
                if (oGlobal.Estado)
                {
                    MessageBox.Show("Recalculo realizado correctamente", "Información", MessageBoxButton.OK);
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ocurrió un error con el recalculo.\n" + oGlobal.Mensaje);
                    MyAppCommands.ShowAllMessages();
                }
            }
        }
        /// <summary>
        /// Same flow for purchase invoices through RecalcularRepartosFacCompra. The Yes/No/Cancel
        /// buttons behave as in the sales variant.
        /// </summary>
        private void RecalcularRepartosFacCompra()
        {
            Servicio.Close(); // cerramos por si acaso puede haber quedado bloqueado algún registro
            List<BelteFen.SerieNumero> listaSerieNumero = new List<BelteFen.SerieNumero>();
            if (ListaDocIntegrarFacCompra != null)
                listaSerieNumero.AddRange(ListaDocIntegrarFacCompra.Select(x => new BelteFen.SerieNumero { Serie = x.Serie, Numero = x.Numero.ToLong() }));
            if (!listaSerieNumero.Any())
            {
                MessageBox.Show("No hay facturas a recalcular");
                return;
            }
            MessageBoxResult result = MessageBox.Show("El proceso se puede ejecutar sobreescribiendo o solo para las lineas de facturas que no tienen reparto.\n¿Quiere sobreescribir las facturas que ya tengan reparto?\n    SI--> Sobreescribir\n    NO-->Recalcular solo las que no tienen reparto asociado.", "Confirmación", MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (result != MessageBoxResult.Cancel)
            {
                bool sobreescribir = result == MessageBoxResult.Yes;
                Globales.ObjGlobal oGlobal = new Globales.ObjGlobal(listaSerieNumero);
                oGlobal.SerializaAux(sobreescribir);

                oGlobal = Servicio.ProxiOperacionesEspeciales(Globales.OperacionEspecial.RecalcularRepartosFacCompra, oGlobal);
                if (oGlobal.Estado)
                {
                    MessageBox.Show("Recalculo realizado correctamente", "Información", MessageBoxButton.OK);
                }
                else
                {
                    Aplicacion.Extensions.LiteralManager.LiteralList.AddError("Ocurrió un error con el recalculo.\n" + oGlobal.Mensaje);
                }
            }
        }
        #endregion REPARTOS POST INTEGRACION

    }


}
