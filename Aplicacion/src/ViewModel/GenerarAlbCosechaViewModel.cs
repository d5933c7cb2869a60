/*
 * Turns pending purchase delivery notes into harvest delivery notes (Alb_liq records), and creates
 * purchase contracts for harvest quantities not yet covered by contracts. Both jobs run as bound
 * WPF commands. Each one validates the filter properties, asks the user to confirm, queries the
 * service with an OperacionEspecial, and then builds and saves one document per returned row.
 * Progress is reported through PBValue, PBMaximo, TextoPB, Estados and Errores. Most filter
 * setters write their value to the "Agrocoop"/"GenerarAlbCosecha" settings store, and the
 * constructor reloads stored values through those same setters. Each run replaces the shared
 * Servicio instance and clears both message lists before it starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using BelteFen;
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Reports;
using Aplicacion.View.Controles;
using Aplicacion.ViewModel;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// View model bound to the harvest-note generation screen. Each bindable property keeps its
    /// value in a private field and raises PropertyChanged by name, so the string passed to
    /// OnPropertyChanged must match the property name exactly.
    /// </summary>
    public class GenerarAlbCosechaViewModel : INotifyPropertyChanged
    {
        #region Definiciones y Propiedades

        private bool _IsAsynchronous;
        private int? _Centro;
        private int? _Campaña;
        private int? _Seccion;
        private int? _SeccionGenContrato;
        private int? _CampañaGenContrato;
        private DateTime? _FechaDesdeGenContrato;
        private DateTime? _FechaHastaGenContrato;
        private DateTime? _FechaContratosNuevos;
        /// <summary>
        /// The string filters start as empty strings rather than null. An unset
        /// ComienzoArticulosSeparadosComa therefore still splits into a list holding one empty
        /// entry when GenerarAlbaranes builds its condition.
        /// </summary>
        private string _SerieAlbCompra = "";
        private string _SerieContratosNuevos = "";
        private string _SerieAlbCosecha = "";
        private string _ComienzoArticulosSeparadosComa = "";
        private int? _GrupoPersona;
        private DateTime? _FechaDesde;
        private DateTime? _FechaHasta;
        private bool _Sobreescribir;
        private ObservableCollection<string> _Errores;
        private ObservableCollection<string> _Estados;
        private decimal? _PBMaximo;
        private decimal? _PBValue;
        private string _Estado;
        private string _TextoPB;
        private RelayCommand _GenerarAlbaranesCommand;
        private RelayCommand _GenerarContratosPendientesCommand;
        /// <summary>
        /// Starts as one instance, but each generation run assigns a fresh ServicioClase before it
        /// calls the service.
        /// </summary>
        private ServicioClase Servicio = new ServicioClase();
        private BDConexion BD;

        public bool IsAsynchronous
        {
            get { return _IsAsynchronous; }
            set
            {
                _IsAsynchronous = value;
                OnPropertyChanged("IsAsynchronous");
            }
        }


        /// <summary>
        /// Stored only when it has a value. Clearing the field keeps the last stored centre, so
        /// that value comes back the next time the screen opens.
        /// </summary>
        public int? Centro
        {
            get { return _Centro; }
            set
            {
                _Centro = value;
                OnPropertyChanged("Centro");
                if (_Centro.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "Centro", _Centro.ToString());
                }
            }
        }

        /// <summary>
        /// Harvest campaign used for the generated harvest notes. Like Centro, a null value is not
        /// written to settings.
        /// </summary>
        public int? Campaña
        {
            get { return _Campaña; }
            set
            {
                _Campaña = value;
                OnPropertyChanged("Campaña");
                if (_Campaña.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "Campaña", _Campaña.ToString());
                }
            }
        }

        /// <summary>
        /// Section written into each harvest note and passed to the net-quantity calculation. It is
        /// stored only when non-null.
        /// </summary>
        public int? Seccion
        {
            get { return _Seccion; }
            set
            {
                _Seccion = value;
                OnPropertyChanged("Seccion");
                if (_Seccion.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "Seccion", _Seccion.ToString());
                }
            }
        }

        /// <summary>
        /// Section used both to filter the pending-contract search and to stamp the new contracts.
        /// </summary>
        public int? SeccionGenContrato
        {
            get { return _SeccionGenContrato; }
            set
            {
                _SeccionGenContrato = value;
                OnPropertyChanged("SeccionGenContrato");
                if (_SeccionGenContrato.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "SeccionGenContrato",
                        _SeccionGenContrato.ToString());
                }
            }
        }

        /// <summary>
        /// Campaign used both as the search filter and as Fk_campana on each new contract.
        /// </summary>
        public int? CampañaGenContrato
        {
            get { return _CampañaGenContrato; }
            set
            {
                _CampañaGenContrato = value;
                OnPropertyChanged("CampañaGenContrato");
                if (_CampañaGenContrato.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "CampañaGenContrato",
                        _CampañaGenContrato.ToString());
                }
            }
        }

        /// <summary>
        /// Lower date bound for the pending-contract search. It is copied into
        /// CosechasCondicion.FechaInicio and is not checked by validation.
        /// </summary>
        public DateTime? FechaDesdeGenContrato
        {
            get { return _FechaDesdeGenContrato; }
            set
            {
                _FechaDesdeGenContrato = value;
                OnPropertyChanged("FechaDesdeGenContrato");
                if (_FechaDesdeGenContrato.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "FechaDesdeGenContrato",
                        _FechaDesdeGenContrato.ToString());
                }
            }
        }

        public DateTime? FechaHastaGenContrato
        {
            get { return _FechaHastaGenContrato; }
            set
            {
                _FechaHastaGenContrato = value;
                OnPropertyChanged("FechaHastaGenContrato");
                if (_FechaHastaGenContrato.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "FechaHastaGenContrato",
                        _FechaHastaGenContrato.ToString());
                }
            }
        }

        /// <summary>
        /// Date given to every contract created in one run. Validation requires it to be a valid
        /// date.
        /// </summary>
        public DateTime? FechaContratosNuevos
        {
            get { return _FechaContratosNuevos; }
            set
            {
                _FechaContratosNuevos = value;
                OnPropertyChanged("FechaContratosNuevos");
                if (_FechaContratosNuevos.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "FechaContratosNuevos",
                        _FechaContratosNuevos.ToString());
                }
            }
        }

        /// <summary>
        /// Purchase note series used as SerieOrigen in the pending-purchase query. An empty string
        /// is still stored, but null is not.
        /// </summary>
        public string SerieAlbCompra
        {
            get { return _SerieAlbCompra; }
            set
            {
                _SerieAlbCompra = value;
                OnPropertyChanged("SerieAlbCompra");
                if (_SerieAlbCompra != null)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "SerieAlbCompra",
                        _SerieAlbCompra.ToString());
                }
            }
        }

        /// <summary>
        /// Series passed to DocModel.NuevoDoc for each new contract. Validation rejects it when it
        /// has no value.
        /// </summary>
        public string SerieContratosNuevos
        {
            get { return _SerieContratosNuevos; }
            set
            {
                _SerieContratosNuevos = value;
                OnPropertyChanged("SerieContratosNuevos");
                if (_SerieContratosNuevos != null)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "SerieContratosNuevos",
                        _SerieContratosNuevos.ToString());
                }
            }
        }

        /// <summary>
        /// Target series for harvest notes. It is also used to fetch the first free number and to
        /// update Series_albaranes_liq after each save.
        /// </summary>
        public string SerieAlbCosecha
        {
            get { return _SerieAlbCosecha; }
            set
            {
                _SerieAlbCosecha = value;
                OnPropertyChanged("SerieAlbCosecha");
                if (_SerieAlbCosecha != null)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "SerieAlbCosecha",
                        _SerieAlbCosecha ?? "");
                }
            }
        }

        /// <summary>
        /// Optional person group. When set, it is added as the only entry in the condition's
        /// ListGruposPersonas.
        /// </summary>
        public int? GrupoPersona
        {
            get { return _GrupoPersona; }
            set
            {
                _GrupoPersona = value;
                OnPropertyChanged("GrupoPersona");
                if (_GrupoPersona.HasValue)
                {
                    Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "GrupoPersona", _GrupoPersona.ToString());
                }
            }
        }

        /// <summary>
        /// Written to settings on every change. A null DateTime? converts to an empty string, so
        /// clearing the date stores an empty value instead of leaving the old one.
        /// </summary>
        public DateTime? FechaDesde
        {
            get { return _FechaDesde; }
            set
            {
                _FechaDesde = value;
                OnPropertyChanged("FechaDesde");
                Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "FechaDesde", _FechaDesde.ToString());
            }
        }

        /// <summary>
        /// Comma-separated article codes, split on ',' into the condition's ListArticulos. For
        /// example, "01,02" becomes two entries. The value is stored on every change.
        /// </summary>
        public string ComienzoArticulosSeparadosComa
        {
            get { return _ComienzoArticulosSeparadosComa; }
            set
            {
                _ComienzoArticulosSeparadosComa = value;
                OnPropertyChanged("ComienzoArticulosSeparadosComa");
                Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "ComienzoArticulosSeparadosComa",
                    _ComienzoArticulosSeparadosComa.ToString());
            }
        }

        public DateTime? FechaHasta
        {
            get { return _FechaHasta; }
            set
            {
                _FechaHasta = value;
                OnPropertyChanged("FechaHasta");
                Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "FechaHasta", _FechaHasta.ToString());
            }
        }

        /// <summary>
        /// Stored as the bool's text form and read back in the constructor with ToBool.
        /// </summary>
        public bool Sobreescribir
        {
            get { return _Sobreescribir; }
            set
            {
                _Sobreescribir = value;
                OnPropertyChanged("Sobreescribir");
                Funciones.SaveSetting("Agrocoop", "GenerarAlbCosecha", "Sobreescribir", _Sobreescribir.ToString());
            }
        }

        /// <summary>
        /// Messages listed to the user. Funciones.DoEvents after replacing the collection lets the
        /// screen repaint while the synchronous generation loops are still running.
        /// </summary>
        public ObservableCollection<string> Errores
        {
            get { return _Errores; }

            set
            {
                _Errores = value;
                OnPropertyChanged("Errores");
                Funciones.DoEvents();
            }
        }

        /// <summary>
        /// Progress log for the current run. It is cleared at the start of each command and
        /// appended to as documents are saved.
        /// </summary>
        public ObservableCollection<string> Estados
        {
            get { return _Estados; }

            set
            {
                _Estados = value;
                OnPropertyChanged("Estados");
                Funciones.DoEvents();
            }
        }

        /// <summary>
        /// Upper bound of the progress bar. Each run sets it to the number of rows returned by the
        /// service.
        /// </summary>
        public decimal? PBMaximo
        {
            get { return _PBMaximo; }

            set
            {
                _PBMaximo = value;
                OnPropertyChanged("PBMaximo");
            }
        }

        /// <summary>
        /// Current progress value. It calls DoEvents so the bar visibly advances inside the long
        /// foreach loops.
        /// </summary>
        public decimal? PBValue
        {
            get { return _PBValue; }

            set
            {
                _PBValue = value;
                OnPropertyChanged("PBValue");
                Funciones.DoEvents();
            }
        }

        public string Estado
        {
            get { return _Estado; }

            set
            {
                _Estado = value;
                OnPropertyChanged("Estado");
            }
        }

        /// <summary>
        /// Text shown beside the progress bar. It is set per item, either with the person/article
        /// being handled or with a percentage.
        /// </summary>
        public string TextoPB
        {
            get { return _TextoPB; }

            set
            {
                _TextoPB = value;
                OnPropertyChanged("TextoPB");
            }
        }

        /// <summary>
        /// Created on first access and then reused, so the view always binds to the same command
        /// instance.
        /// </summary>
        public ICommand GenerarAlbaranesCommand
        {
            get
            {
                if (_GenerarAlbaranesCommand == null)
                {
                    _GenerarAlbaranesCommand = new RelayCommand(GenerarAlbaranes);
                }

                return _GenerarAlbaranesCommand;
            }
        }

        public ICommand GenerarContratosPendientesCommand
        {
            get
            {
                if (_GenerarContratosPendientesCommand == null)
                {
                    _GenerarContratosPendientesCommand = new RelayCommand(GenerarContratosPendientes);
                }

                return _GenerarContratosPendientesCommand;
            }
        }

        #endregion

        /// <summary>
        /// Errores and Estados are created before the setters run, because those setters raise
        /// notifications and pump events. Each reloaded value passes through its setter, which
        /// writes the setting straight back.
        /// </summary>
        public GenerarAlbCosechaViewModel()
        {
            BD = new BDConexion();
            // The liquidation note series collection is refreshed before the stored series values
            // are assigned.
            OAS.colSeriesAlbLiq.Refresh();
            Errores = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();
            SerieAlbCosecha = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "SerieAlbCosecha", null);
            SerieAlbCompra = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "SerieAlbCompra", null);
            Sobreescribir = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "Sobreescribir", null).ToBool();
            FechaDesde = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "FechaDesde", null).ToDateTime();
            FechaHasta = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "FechaHasta", null).ToDateTime();
            // Centro falls back to "1" when no setting exists and is converted with ToInt. The
            // other numeric filters use ToIntNullable and stay null when nothing is stored.
            Centro = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "Centro", "1").ToInt();
            Campaña = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "Campaña", null).ToIntNullable();
            Seccion = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "Seccion", null).ToIntNullable();
            SeccionGenContrato = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "SeccionGenContrato", null)
                .ToIntNullable();

            CampañaGenContrato = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "CampañaGenContrato", null)
                .ToIntNullable();
            FechaDesdeGenContrato = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "FechaDesdeGenContrato", null)
                .ToDateTime();
            FechaHastaGenContrato = Funciones.GetSetting("Agrocoop", "GenerarAlbCosecha", "FechaHastaGenContrato", null)
                .ToDateTime();
        }

        private void InitData()
        {
        }

        /// <summary>
        /// Collects every missing-field error into LiteralManager first, so the user sees them
        /// together. It then stops with false before the confirmation dialog if any error was
        /// recorded.
        /// </summary>
        private bool ValidateDataGenerarContratosPendientes()
        {
            if (!SerieContratosNuevos.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique una Serie para los contratos nuevos");
            }

            if (!SeccionGenContrato.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una sección para la busqueda");
            }

            if (!CampañaGenContrato.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una campaña  para busqueda");
            }

            if (!FechaContratosNuevos.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Indique una fecha válida para los contratos nuevos");
            }

            // Shows all accumulated messages in one go and aborts the run without calling the
            // service.
            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }

            // Only a Yes answer lets GenerarContratosPendientes continue. Answering No returns
            // false and nothing is generated.
            if (MessageBox.Show("¿Está seguro de realizar la generación de contratos pendientes?", "Confirmación",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Validation for harvest-note generation. It requires the target series, section, campaign
        /// and both date bounds, then asks for confirmation in the same way as the contract
        /// validation.
        /// </summary>
        private bool ValidateData()
        {
            if (!SerieAlbCosecha.HasValue())
            {
                LiteralManager.LiteralList.AddError("Indique una Serie de albaranes de liquidación");
            }

            if (!Seccion.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una sección para el albarán de cosecha");
            }

            if (!Campaña.HasValue)
            {
                LiteralManager.LiteralList.AddError("Indique una campaña  para el albarán de cosecha");
            }

            if (!FechaDesde.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Indique una fecha desde valida");
            }

            if (!FechaHasta.EsFechaValida())
            {
                LiteralManager.LiteralList.AddError("Indique una fecha hasta valida");
            }

            if (LiteralManager.HasErrors())
            {
                MyAppCommands.ShowAllMessages();
                return false;
            }


            if (MessageBox.Show("¿Está seguro de realizar la importación de los datos?", "Confirmación",
                    MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No)
            {
                return false;
            }

            return true;
        }

        #region EVENTOS

        /// <summary>
        /// Appends the string list carried in the worker result to Errores. The Result must be a
        /// List&lt;string&gt;, or the cast throws.
        /// </summary>
        private void _modelImportarCosechas_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            Errores.AddRange((List<string>)e.Result);
        }

        /// <summary>
        /// Copies the reported percentage to PBValue. A state text containing "*" only updates the
        /// label, with the asterisks removed: "*Leyendo" shows "Leyendo" and is not logged. A
        /// non-empty text without "*" also updates the label and is added to Estados. An empty text
        /// changes neither.
        /// </summary>
        private void _modelImportarCosechas_ProgressChangued(object sender, ProgressChangedEventArgs e)
        {
            PBValue = e.ProgressPercentage;
            if (e.UserState.ToString().Contains("*"))
            {
                TextoPB = e.UserState.ToString().Replace("*", "");
            }

            if (e.UserState.ToString() != "" && !e.UserState.ToString().Contains("*"))
            {
                TextoPB = e.UserState.ToString().Replace("*", "");
                Estados.Add(TextoPB);
            }
        }

        #endregion

        #region Metodos


        /// <summary>
        /// For each person/article row returned by PendientesAlbCosecha, creates a contract
        /// covering the harvest quantity that existing contracts do not cover. The count of
        /// contracts saved without errors is reported at the end.
        /// </summary>
        void GenerarContratosPendientes()
        {
            if (!ValidateDataGenerarContratosPendientes())
            {
                return;
            }

            Servicio = new ServicioClase();
            Errores.Clear();
            Estados.Clear();
            Estados.Add("Buscando Contratos de compra y albaranes de cosecha para cruzar información.");
            ObjGlobal og1;
            var condicion = new CosechasCondicion();
            condicion.FechaInicio = FechaDesdeGenContrato;
            condicion.FechaFin = FechaHastaGenContrato;
            condicion.seccion = SeccionGenContrato;
            condicion.campaña = CampañaGenContrato;
            int ndocs = 0;
            // The condition is wrapped in an ObjGlobal. The result rows are deserialized only when
            // the returned Estado is true.
            og1 = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.PendientesAlbCosecha,
                new ObjGlobal(condicion));
            if (og1.Estado)
            {
                var result = og1.DeSerializa<List<DTO_Contratos_cosechas_pedientes>>();
                // An empty result shows a message box and ends the run before the progress bar is
                // set up.
                if (!result.Any())
                {
                    System.Windows.MessageBox.Show("No hay albaranes de cosecha para los filtros indicados.");
                    return;
                }

                // The progress maximum counts every returned row, including rows that end up
                // creating no contract.
                PBMaximo = result.Count();
                PBValue = 0;
                TextoPB = "";
                foreach (DTO_Contratos_cosechas_pedientes r in result)
                {
                    TextoPB = string.Concat("Persona: " + r.Fk_persona + "  Artículo agrupación: " +
                                            r.Fk_articulo_agrupacion);
                    PBValue += 1;
                    // A contract is created only when harvest notes exceed contracts. For example,
                    // albaranes 1500 and contratos 1000 give a line of 500, while equal or smaller
                    // harvest quantities are skipped.
                    if (r.Cantidad_albaranes.ToDecimal() > r.Cantidad_contratos.ToDecimal())
                    {
                        DocModel Docm = new DocModel();
                        // NuevoDoc creates the contract in SerieContratosNuevos for the row's
                        // centre. Serie and Numero are read from the resulting doc afterwards.
                        Docm.NuevoDoc(TipoDoc.Contrato, SerieContratosNuevos, r.Fk_centro_para_contrato.ToInt());
                        DocDto dto = Docm.doc;
                        // The person code is assigned before the three DocModel calls that follow,
                        // so address lookup and person loading run with this persona set.
                        dto.Codigo_persona = r.Fk_persona;
                        Docm.RefrescaListaDirecciones();
                        Docm.GetPersonasDireccionesPorDefecto();
                        Docm.CargaDatosPersona();
                        // The header takes its date, section and campaign from the screen, not
                        // from the pending row.
                        dto.Fecha_hora = FechaContratosNuevos.ToDateTime();
                        dto.Fk_seccion = SeccionGenContrato;
                        dto.Fk_campana = CampañaGenContrato;
                        Doc_lineasDto linea = new Doc_lineasDto();
                        linea.Id = Guid.NewGuid();
                        // The line copies Serie and Numero from the header created by NuevoDoc, so
                        // they match the document they are added to.
                        linea.Serie = dto.Serie;
                        linea.Numero = dto.Numero;
                        linea.Fk_articulo = r.Fk_articulo_agrupacion;
                        linea.Articulo_descripcion = OAS.GetNombreArticulo(linea.Fk_articulo);
                        linea.Cantidad = r.Cantidad_albaranes.ToDecimal() - r.Cantidad_contratos.ToDecimal();
                        // Article-dependent data is refreshed on the line before it is added and
                        // before totals are calculated.
                        Docm.RefrescaCambioArticulo(linea);
                        dto.Docs_lineas.Add(linea);
                        // Totals are recalculated, then the preliminary recalculations run, and
                        // only then is the document saved, so the save sees the final figures.
                        dto.ActualizaTotalesIvasImpuestos(false);
                        Docm.REST_RecalculsPreliminars();
                        Docm.REST_GuardarDocumento();
                        // Any messages in LiteralManager after the save are copied to Errores. The
                        // contract is then not counted.
                        if (LiteralManager.LiteralList.HasErrors())
                        {
                            Errores.AddRange(LiteralManager.LiteralList.Select(x => x.LiteralMessage).ToList());
                        }
                        else
                        {
                            Estados.Add(string.Format("Contrato {0}-{1} generado", dto.Serie, dto.Numero));
                            ndocs += 1;
                        }
                    }
                }

                // ndocs counts only contracts saved with no messages. Rows skipped by the quantity
                // check are not included.
                Estados.Add(string.Format("{0} contratos generados correctamente.", ndocs));
            }
        }

        /// <summary>
        /// Builds one harvest note per pending purchase note. Harvest numbers are handed out
        /// sequentially from the series' first free number, and each step is reported. A failure on
        /// one note is logged and the loop moves on to the next.
        /// </summary>
        void GenerarAlbaranes()
        {
            // This value is written into the Particion field of every line part created below.
            int particiones = 100;

            if (!ValidateData())
            {
                return;
            }

            Servicio = new ServicioClase();
            Errores.Clear();
            Estados.Clear();
            ObjGlobal og, ogResult;
            string mensaje = "";
            Estados.Add("Buscando albaranes de compra");
            decimal nCabeceras;
            decimal i = 0;
            decimal ngrabados = 0;
            ObservableCollection<Alb_liq_lin_part> partsAdd = new ObservableCollection<Alb_liq_lin_part>();
            FacturacionCondicion cond = new FacturacionCondicion();
            PBValue = 0;
            TextoPB = "";
            nCabeceras = 0;
            i = 0;
            ngrabados = 0;
            i = 0;
            nCabeceras = 0;
            ngrabados = 0;
            cond = new FacturacionCondicion();
            cond.Centro = Centro;
            cond.SerieOrigen = SerieAlbCompra;
            cond.FechaInicio = FechaDesde;
            cond.FechaFin = FechaHasta;
            // The split list becomes the article filter. An empty setting yields a single empty
            // entry, not an empty list.
            cond.ListArticulos = ComienzoArticulosSeparadosComa.Split(',').ToList();
            // Adds the group filter only when a group is selected. Otherwise ListGruposPersonas is
            // left as the condition creates it.
            if (GrupoPersona != null)
            {
                cond.ListGruposPersonas.Add(GrupoPersona.ToString());
            }

            // Returns the Serie/Numero pairs of purchase notes that match the filters and are
            // reported as pending.
            ogResult = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.AlbaranesCompraPendientes,
                new ObjGlobal(cond));
            if (ogResult.Estado)
            {
                List<SerieNumero> result = ogResult.DeSerializa<List<SerieNumero>>();
                // No pending purchase notes is reported as an error, and the run ends with nothing
                // saved.
                if (!result.Any())
                {
                    Errores.Add("No existen albaranes de compra sin asociar con los criterios especificados.");
                    return;
                }

                nCabeceras = result.Count;
                Estados.Add(string.Format("Generando {0} albaranes de cosecha", nCabeceras));
                PBValue = 0;
                TextoPB = "";
                PBMaximo = nCabeceras;
                // First free number for the harvest series. Each note is built with the current
                // value, which advances only after a successful save. For example, with 120 free,
                // a saved note moves it to 121, and a failed one leaves 121 for the next note.
                long numeroorigen = OAS.Uow.Docs.GetNumeroLibreSeries(SerieAlbCosecha, TipoSerie.AC).ToLong();
                foreach (SerieNumero liq in result)
                {
                    try
                    {
                        // Loads the purchase note with its lines for this pair, then closes the
                        // service before the harvest note is built.
                        var alb_compra = (Alb_compra) Servicio.Proxi.Alb_compra_GetByIdIncludeLineas(liq.Serie,
                            liq.Numero);
                        Servicio.Close();
                        Alb_liq alb_cosecha = new Alb_liq();
                        alb_cosecha.Id = Guid.NewGuid();
                        alb_cosecha.Serie = SerieAlbCosecha;
                        alb_cosecha.Numero = numeroorigen;
                        // Reference back to the source note. For example, series "A" number 15
                        // gives "AC-A/15", which also appears in error messages.
                        alb_cosecha.Asociacion_compra = "AC-" + alb_compra.Serie + "/" + alb_compra.Numero;
                        alb_cosecha.Fecha = alb_compra.Fecha_hora.ToDateTime();
                        alb_cosecha.Fecha_operacion = DateTime.Now;
                        alb_cosecha.Fk_seccion = Seccion.ToInt();
                        alb_cosecha.Fk_campaña = Campaña.ToInt();
                        alb_cosecha.Observaciones = alb_compra.Notas_factura;
                        alb_cosecha.Numero_EMCS = alb_compra.Numero_EMCS;
                        // Purchase notes priced as testigos produce testigos liquidations. Every
                        // other price type produces normal ones.
                        if ((int?)alb_compra.Tipo_precio == (int)OperacionesAplicacion.testigos)
                            alb_cosecha.Tipo_liq = (int)OperacionesAplicacion.testigos;
                        else
                            alb_cosecha.Tipo_liq = (int)OperacionesAplicacion.normal;
                        alb_cosecha.Fk_centro = alb_compra.Fk_centro.ToInt();
                        alb_cosecha.Portador_nif = alb_compra.Codigo_persona;
                        alb_cosecha.Portador_nombre = OAS.GetNombrePersona(alb_compra.Codigo_persona);
                        alb_cosecha.Visto_web = false;
                        short numlinea = 0;
                        // Flattens the lots of every purchase line, so one harvest line is created
                        // per lot. Purchase lines without lots contribute no harvest lines.
                        foreach (Alb_compra_lineas_lotes ldc in (from x in alb_compra.Alb_compra_lineas
                                 from y in x.Alb_compra_lineas_lotes
                                 select y).ToList())
                        {
                            // Line numbers are a short counter starting at 1 for the first lot.
                            numlinea += 1;
                            Funciones.DoEvents();
                            Alb_liq_lin linea = null;
                            if (linea == null)
                            {
                                linea = new Alb_liq_lin();
                                linea.Id = Guid.NewGuid();
                            }

                            linea.Serie = alb_cosecha.Serie;
                            linea.Numero = alb_cosecha.Numero;
                            linea.Linea = numlinea;
                            linea.Articulo = ldc.Alb_compra_lineas.Fk_articulo;
                            linea.Articulo_descripcion = ldc.Alb_compra_lineas.Articulo_descripcion;
                            linea.Almacen = ldc.Almacen;
                            // Gross, original gross and gross-with-tare all take the lot quantity,
                            // and tare is zero.
                            linea.Cantidad_bruta = ldc.Cantidad;
                            linea.Cantidad_bruta_original = ldc.Cantidad;
                            linea.Cantidad_con_tara = ldc.Cantidad;
                            linea.Cantidad_tara = 0m;
                            linea.Bultos = 0;
                            linea.Precio = ldc.Alb_compra_lineas.Precio_neto;
                            linea.Lote = ldc.Lote;
                            linea.No_inventariable = true;
                            Alb_liq_lin_param p = new Alb_liq_lin_param();
                            Funciones.DoEvents();
                            // Articles whose section type is "BO" get a grado parameter from the
                            // lot's Grado, rounded to two decimals, so 12.347 becomes 12.35. All
                            // other articles get a ratio parameter of 100.
                            if (ldc.Alb_compra_lineas.Articulo.Tipo_seccion == "BO")
                            {
                                p = new Alb_liq_lin_param();
                                linea.Alb_liq_lin_param.Add(p);
                                p.Serie = linea.Serie;
                                p.Numero = linea.Numero;
                                p.Linea = linea.Linea;
                                p.Parametro = (int)Parametros.grado;
                                p.Valor = Math.Round(ldc.Grado.ToDecimal(), 2).ToString();
                            }
                            else
                            {
                                p = new Alb_liq_lin_param();
                                linea.Alb_liq_lin_param.Add(p);
                                p.Serie = linea.Serie;
                                p.Numero = linea.Numero;
                                p.Linea = linea.Linea;
                                p.Parametro = (int)Parametros.ratio;
                                p.Valor = Math.Round(100.ToDecimal(), 2).ToString();
                            }

                            // The net quantity is calculated only after the parameter has been
                            // added to the line, because the parameter list is passed to
                            // GetCalculaNetosAlbLiq together with the article, section and
                            // campaign.
                            linea.Cantidad_neta = OAS.GetCalculaNetosAlbLiq(linea.Cantidad_bruta.ToDecimal(),
                                linea.Articulo, linea.Alb_liq_lin_param.ToList(), alb_cosecha.Fk_seccion,
                                alb_cosecha.Fk_campaña);
                            linea.Cantidad_neta_original = linea.Cantidad_neta;
                            // Each line gets a single part for the purchase note's person.
                            // Corrected quantities equal the uncorrected ones, and the part is
                            // marked Liquidat.
                            Alb_liq_lin_part prt = new Alb_liq_lin_part();
                            prt.Serie = linea.Serie;
                            prt.Numero = linea.Numero;
                            prt.Linea = linea.Linea;
                            prt.Persona = alb_compra.Codigo_persona;
                            prt.Particion = particiones;
                            prt.Cantidad_bruta = linea.Cantidad_bruta;
                            prt.Cantidad_bruta_corregida = linea.Cantidad_bruta;
                            prt.Cantidad_neta = linea.Cantidad_neta;
                            prt.Cantidad_neta_corregida = linea.Cantidad_neta;
                            prt.Liquidat = true;
                            linea.Alb_liq_lin_part.Add(prt);
                            alb_cosecha.Alb_liq_lin.Add(linea);
                        }

                        // A note that ends with no lines is not sent to the service, so its number
                        // stays free for the next purchase note.
                        if (alb_cosecha.Alb_liq_lin.Count == 0)
                        {
                            Errores.Add("No se pueden generar lineas del albaran de compra " +
                                        alb_cosecha.Asociacion_compra +
                                        " seguramente por no tener lote el albarán de compra");
                        }
                        else
                        {
                            og = new ObjGlobal(alb_cosecha);
                            // Saves the whole harvest note, with its lines, params and parts, in
                            // one service call.
                            ObjGlobal ogrespuesta = Servicio.ProxiUpdateObjetoGlobal(TipoObjeto.Alb_liq, og);
                            if (ogrespuesta.Estado)
                            {
                                numeroorigen = (long)numeroorigen + 1;
                                // The number returned by the server is used for both SQL updates:
                                // the series' last number and the purchase note's
                                // Asociacion_cosecha, such as "AL-S/121". Single quotes in series
                                // values are doubled, so "O'B" becomes "O''B".
                                var nnn = ogrespuesta.DeSerializa<Alb_liq>()?.Numero;
                                OAS.Uow.BasesDeDatos.ExecuteSql(string.Format(
                                    "UPDATE Series_albaranes_liq SET Ultimo_numero={0} WHERE Serie='{1}'", nnn,
                                    (SerieAlbCosecha ?? "").Replace("'", "''")));
                                OAS.Uow.BasesDeDatos.ExecuteSql(string.Format(
                                    "UPDATE Alb_compra SET Asociacion_cosecha='{0}-{1}/{2}' WHERE Serie='{3}' AND Numero={4}",
                                    "AL", (alb_cosecha.Serie ?? "").Replace("'", "''"), nnn,
                                    (alb_compra.Serie ?? "").Replace("'", "''"), alb_compra.Numero));
                                ngrabados += 1;
                            }
                            else
                            {
                                // The service message is followed by the inner exception's
                                // message, separated by "\r", when there is one.
                                mensaje = "";
                                mensaje = ogrespuesta.Mensaje;
                                if (ogrespuesta.excepcion != null)
                                {
                                    mensaje += ogrespuesta.excepcion.InnerException != null
                                               && ogrespuesta.excepcion.InnerException.Message != null
                                        ? "\r" + ogrespuesta.excepcion.InnerException.Message
                                        : string.Empty;
                                }

                                Errores.Add(mensaje.ToString());
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        mensaje = "";
                        mensaje = e.Message;
                        mensaje += e.InnerException != null
                                   && e.InnerException.Message != null
                            ? "\r" + e.InnerException.Message
                            : string.Empty;
                        Errores.Add(mensaje.ToString());
                    }
                    finally
                    {
                        // Runs whether the note succeeded or failed, so the bar always reaches the
                        // total. nCabeceras cannot be zero here, because an empty result returned
                        // earlier. For example, i = 3 of 8 gives a porciento of 37.5.
                        i += 1;
                        PBValue = i;
                        decimal porciento = Math.Round(i / nCabeceras * 100, 2);
                        TextoPB = String.Format("{0} % ({1} de {2})", porciento, i, nCabeceras);
                    }
                }

                // ngrabados counts only notes whose save reported Estado true.
                Estados.Add("Completado : " + ngrabados.ToString());
            }
        }

        #endregion


        #region Eventos PropidadedChanded

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
            if (this.PropertyChanged != null)
                PropertyChanged.Invoke(this, new PropertyChangedEventArgs(prop));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged once for each name in the array, in array order.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var p in properties)
                OnPropertyChanged(p);
        }

        #endregion
    }
}
