/*
 * A WPF view model that takes the parameters for building an outgoing delivery note from
 * liquidations, sends them to a service operation and shows the outcome. Most parameter setters
 * write their value to application settings under "Solrelor"/"GenerarAlbVentaFrom", and the
 * constructor reads those settings back through the same setters, so the form reopens with its
 * last values. The Generar command validates the input and asks for confirmation. It then copies
 * the properties into a DTO, makes one synchronous service call and reports the result. Success is
 * written to Estados and failure to Errores, each with a message box. The two worker handlers feed
 * the progress bar, TextoPB and Estados from a background worker's events.
 */
#region

using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using CalreNix;

#endregion

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Every property setter raises PropertyChanged with the property's own name, so bindings
    /// refresh on each assignment, including those made in the constructor.
    /// </summary>
    public class GenerarAlbVentaFromViewModel : INotifyPropertyChanged
    {
        #region Propiedades

        private bool _IsAsynchronous;
        public bool IsAsynchronous { get { return _IsAsynchronous; } set { _IsAsynchronous = value; OnPropertyChanged("IsAsynchronous"); } }
        
        /// <summary>
        /// Replaced by a new instance at the start of each Generar run and closed at the end of
        /// that run.
        /// </summary>
        private ServicioClase                   Servicio = new ServicioClase();
        
        private int? _Centro;
        /// <summary>
        /// Only non-null values are saved, so clearing the field leaves the previous stored value,
        /// and the constructor reloads that value next time.
        /// </summary>
        public int? Centro { get { return _Centro; } set { _Centro = value; OnPropertyChanged("Centro"); if (_Centro != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "Centro", _Centro.ToString()); } }

        private string _NombreEmpresa;
        public string NombreEmpresa { get { return _NombreEmpresa; } set { _NombreEmpresa = value; OnPropertyChanged("NombreEmpresa"); if (_NombreEmpresa != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "NombreEmpresa", _NombreEmpresa.ToString()); } }

        private string _CentroDestino;
        public string CentroDestino { get { return _CentroDestino; } set { _CentroDestino = value; OnPropertyChanged("CentroDestino"); if (_CentroDestino != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "CentroDestino", _CentroDestino.ToString()); } }
        
        private int? _Empresa;
        public int? Empresa { get { return _Empresa; } set { _Empresa = value; OnPropertyChanged("Empresa"); if(_Empresa != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "Empresa",_Empresa.ToString()); } }

        private int? _Campaña;
        public int? Campaña { get { return _Campaña; } set { _Campaña = value; OnPropertyChanged("Campaña"); if (_Campaña != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "Campaña",_Campaña.ToString()); } }

        private int? _Seccion;
        public int? Seccion { get { return _Seccion; } set { _Seccion = value; OnPropertyChanged("Seccion"); if (_Seccion != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "Seccion", _Seccion.ToString()); } }

        private string _SerieAlbSalida;
        public string SerieAlbSalida { get { return _SerieAlbSalida; } set { _SerieAlbSalida = value; OnPropertyChanged("SerieAlbSalida"); if(_SerieAlbSalida != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "SerieAlbSalida",_SerieAlbSalida.ToString()); } }
        
        private string _CodigoClienteAlbSalida;
        public string CodigoClienteAlbSalida { get { return _CodigoClienteAlbSalida; } set { _CodigoClienteAlbSalida = value; OnPropertyChanged("CodigoClienteAlbSalida"); if(_CodigoClienteAlbSalida != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "CodigoClienteAlbSalida",_CodigoClienteAlbSalida.ToString()); } }
        
        private DateTime? _FechaAlbaranSalida;
        /// <summary>
        /// Not persisted, so each new instance starts with null here, and that null is passed to
        /// the service unless the user picks a date.
        /// </summary>
        public DateTime? FechaAlbaranSalida { get { return _FechaAlbaranSalida; } set { _FechaAlbaranSalida = value; OnPropertyChanged("FechaAlbaranSalida"); } }
        
        private string _SerieLiquidacion = "";
        public string SerieLiquidacion { get { return _SerieLiquidacion; } set { _SerieLiquidacion = value; OnPropertyChanged("SerieLiquidacion"); if (_SerieLiquidacion != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "SerieLiquidacion", _SerieLiquidacion ?? ""); } }

        private int? _GrupoPersona;
        public int? GrupoPersona { get { return _GrupoPersona; } set { _GrupoPersona = value; OnPropertyChanged("GrupoPersona"); if (_GrupoPersona != null) Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "GrupoPersona",_GrupoPersona.ToString()); } }

        private bool _RepetirChecked;
        public bool RepetirChecked { get { return _RepetirChecked; } set { _RepetirChecked = value; OnPropertyChanged("RepetirChecked"); } }

        private DateTime? _FechaDesde;
        /// <summary>
        /// Saved even when null; a null DateTime? gives an empty string from ToString, so an empty
        /// value is stored.
        /// </summary>
        public DateTime? FechaDesde { get { return _FechaDesde; } set { _FechaDesde = value; OnPropertyChanged("FechaDesde"); Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "FechaDesde",_FechaDesde.ToString()); } }

        private DateTime? _FechaHasta;
        public DateTime? FechaHasta { get { return _FechaHasta; } set { _FechaHasta = value; OnPropertyChanged("FechaHasta"); Funciones.SaveSetting("Solrelor", "GenerarAlbVentaFrom", "FechaHasta",   _FechaHasta.ToString()); } }

        private ObservableCollection<string> _Errores;
        public ObservableCollection<string> Errores { get { return _Errores; } set { _Errores = value; OnPropertyChanged("Errores"); Funciones.DoEvents(); } }

        private ObservableCollection<string> _Estados;
        public ObservableCollection<string> Estados { get { return _Estados; } set { _Estados = value; OnPropertyChanged("Estados"); Funciones.DoEvents(); } }

        private decimal? _PBMaximo;
        public decimal? PBMaximo { get { return _PBMaximo; } set { _PBMaximo = value; OnPropertyChanged("PBMaximo"); } }

        private decimal? _PBValue;
        /// <summary>
        /// Set from the worker's progress percentage, for example 0 to 100.
        /// </summary>
        public decimal? PBValue { get { return _PBValue; } set { _PBValue = value; OnPropertyChanged("PBValue"); Funciones.DoEvents(); } }

        private string _Estado;
        public string Estado { get { return _Estado; } set { _Estado = value; OnPropertyChanged("Estado"); } }

        private string _TextoPB;
        public string TextoPB { get { return _TextoPB; } set { _TextoPB = value; OnPropertyChanged("TextoPB"); } }

        private RelayCommand _GenerarCommand;
        /// <summary>
        /// Created lazily on first access and reused after that; with no CanExecute delegate,
        /// MvvmLight's RelayCommand is always executable.
        /// </summary>
        public ICommand GenerarCommand { get { return _GenerarCommand ?? (_GenerarCommand = new RelayCommand(Generar)); } }

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string prop)
        {
            if (PropertyChanged != null)  PropertyChanged(this, new PropertyChangedEventArgs(prop));
        }

        /// <summary>
        /// Raises one notification per name, in array order; a null array throws when the foreach
        /// starts.
        /// </summary>
        public void RaisePropertiesChanged(string[] properties)
        {
            foreach (var property in properties)
            {
                OnPropertyChanged(property);
            }
        }

        #endregion

        #region Variables

        private Globales.BDConexion BD;

        #endregion

        #region Constructors

        /// <summary>
        /// Assigning through the properties means each loaded value raises a change notification,
        /// and for the persisting setters it is written straight back to settings.
        /// </summary>
        public GenerarAlbVentaFromViewModel()
        {
            BD = new BDConexion();

            OAS.colSeriesAlbLiq.Refresh();
            OAS.colSeriesLiquidacion.Refresh();
            // The collections are created before any setting is loaded so the bound lists exist
            // from the start.
            Errores = new ObservableCollection<string>();
            Estados = new ObservableCollection<string>();
            SerieLiquidacion                =           Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "SerieLiquidacion",     null);
            SerieAlbSalida                  =           Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "SerieAlbSalida",       null);
            FechaDesde                      =  Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "FechaDesde",        null).ToDateTime();
            FechaHasta                      =  Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "FechaHasta",        null).ToDateTime();
            // With no stored value this falls back to "1", so a first run starts at centro 1.
            Centro                          =  Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "Centro",            "1").ToInt();
            CentroDestino                   =           Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "CentroDestino",        null);
            NombreEmpresa                   =           Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "NombreEmpresa",        null);
            // Defaults to "false" when nothing is stored, so the repeat option starts unchecked.
            RepetirChecked                  = Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "RepetirChecked",       "false").ToBool();
            Empresa                         = Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "Empresa",            null).ToIntNullable();
            CodigoClienteAlbSalida          = Funciones.GetSetting("Solrelor", "GenerarAlbVentaFrom", "CodigoClienteAlbSalida",   null);
        }

        private void InitData()
        {
            
        }

        #endregion

        #region Validations

        /// <summary>
        /// Checks every rule before looking at the result, so the user sees all missing fields in
        /// one message list rather than one at a time. SerieAlbSalida, CodigoClienteAlbSalida and
        /// FechaAlbaranSalida are not checked here and go to the service as they are.
        /// </summary>
        private bool ValidateData()
        {
            // The source series is required only when RepetirChecked is true; for example,
            // RepetirChecked true with SerieLiquidacion "" adds this error.
            if (!SerieLiquidacion.HasValue() && RepetirChecked.ToBool()) LiteralManager.LiteralList.AddError("Indique una Serie origen de liquidaciones");
            if (!FechaDesde.EsFechaValida())        LiteralManager.LiteralList.AddError("Indique una fecha desde valida");
            if (!FechaHasta.EsFechaValida())        LiteralManager.LiteralList.AddError("Indique una fecha hasta valida");
            if (Centro == null)                     LiteralManager.LiteralList.AddError("Indique un centro");
            if (Empresa == null) LiteralManager.LiteralList.AddError("Indique una empresa");



            // On any error the collected messages are shown and the run stops before the
            // confirmation prompt.
            if (LiteralManager.HasErrors()) { MyAppCommands.ShowAllMessages(); return false; }

            // With YesNo buttons, anything but No counts as confirmation and lets Generar go
            // ahead.
            if (MessageBox.Show(@"¿Está seguro de realizar la importación de los datos?", "Confirmación", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.No) return false;

            return true;
        }

        #endregion

        #region WorkerComponent

        /// <summary>
        /// e.Result must be a List&lt;string&gt;, because it is cast directly; if the worker ended
        /// with an error, reading Result throws instead of returning.
        /// </summary>
        private void _modelImportarCosechas_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Errores.AddRange((List<string>)e.Result);
        }

        /// <summary>
        /// UserState must be non-null, because ToString is called on it. A text with "*" only
        /// replaces the label: "*Leyendo 3" shows "Leyendo 3" and is not logged. Non-empty text
        /// without "*" is shown and also added to Estados. Empty text moves only the bar.
        /// </summary>
        private void _modelImportarCosechas_ProgressChangued(object sender, ProgressChangedEventArgs e)
        {
            PBValue = e.ProgressPercentage;
            if (e.UserState.ToString().Contains("*")) TextoPB = e.UserState.ToString().Replace("*", "");
            if (e.UserState.ToString() != "" && !e.UserState.ToString().Contains("*"))
            {
                TextoPB = e.UserState.ToString().Replace("*", "");
                Estados.Add(TextoPB);
            }
        }

        #endregion

        #region Main Funcions

        /// <summary>
        /// Runs on the UI thread from start to end: validation and confirmation, the parameter DTO,
        /// one blocking service call, then dialogs for the result.
        /// </summary>
        private void Generar()
        {
            if (!ValidateData()) return;
            Servicio = new ServicioClase();
            // The logs are cleared only after validation passes, so a cancelled or invalid attempt
            // keeps the previous run's messages visible.
            Errores.Clear();
            Estados.Clear();

            // Only these nine fields reach the service; Campaña, Seccion, CentroDestino,
            // NombreEmpresa and GrupoPersona are not copied into the request.
            DTO_Generar_otra_empresa p = new DTO_Generar_otra_empresa(); 
            p.Centro = Centro;
            p.FechaDesde = FechaDesde;
            p.FechaHasta = FechaHasta;
            p.Empresa = Empresa;
            p.SerieLiquidacion = SerieLiquidacion;
            p.RepetirChecked = RepetirChecked;
            p.SerieAlbSalida = SerieAlbSalida;
            p.CodigoClienteAlbSalida = CodigoClienteAlbSalida;
            p.FechaAlbaranSalida = FechaAlbaranSalida;
            
            Estados.Add("Buscando albaranes de cosecha");
            // The response's Estado flag chooses between the success branch and the error branch
            // below.
            var objresultado = Servicio.ProxiOperacionesEspeciales(OperacionEspecial.GEN_ALBARANES_SALIDA_FROM_GENERAR_ALBARAN, new ObjGlobal(p));
            if (objresultado.Estado)
            {
                // On success the payload deserializes to a SerieNumero; AuxiliarInt is shown to
                // the user as the number of liquidations that were used.
                var res = objresultado.DeSerializa<SerieNumero>();
                Estados.Add($"Albarán de salida {res.Serie} - {res.Numero} generado correctamente a partir de {res.AuxiliarInt} liquidaciones.");
                // An extra service message, when present, goes to the log and is added to the
                // dialog after a blank line.
                if (!String.IsNullOrWhiteSpace(objresultado.Mensaje)) Estados.Add(objresultado.Mensaje);
                MessageBox.Show($"Albarán de salida {res.Serie} - {res.Numero} generado correctamente a partir de {res.AuxiliarInt} liquidaciones." + (String.IsNullOrWhiteSpace(objresultado.Mensaje) ? "" : Environment.NewLine + Environment.NewLine + objresultado.Mensaje));
                if (MessageBox.Show(@"¿Desea imprimir el albarán de salida?", "Imprimir", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                {
                    // this.ToString() is not overridden in this class, so it passes the view
                    // model's full type name.
                    ImpresionDocumento.Imprimir(TipoDoc.Albaranes_venta, res.Serie, res.Numero, new OpcionesImpresionDocumento { ObviarNoImprimir = false }, this.ToString());
                }
            }
            else
            {
                // The top-level message is added first, even if empty, and then each literal from
                // the response, in the order they arrive.
                Errores.Add(objresultado.Mensaje);
                foreach (Literal item in objresultado.LiteralList)
                {
                    Errores.Add(item.LiteralMessage);
                }
                MessageBox.Show("Ha habido errores en la generación del albarán de salida. Consulte el listado.", "ERRORES", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            // Releases the service instance created at the start of this run, after either branch
            // has finished its dialogs.
            Servicio.Close();
        }
        #endregion
    }
}
