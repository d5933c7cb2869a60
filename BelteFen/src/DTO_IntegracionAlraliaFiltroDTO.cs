/*
 * Holds the search criteria for the integration lines as a bindable object. Every setter stores
 * its value and then raises PropertyChanged with the property's name, so a bound view refreshes on
 * each assignment, even when the value has not changed. The class only stores values and does no
 * validation or filtering of its own.
 */
using System;
using System.ComponentModel;

namespace BelteFen
{
    /// <summary>
    /// Clase usada por la integracion alralia para filtrar los resultados  
    /// </summary> 
    [Serializable]
    public class DTO_IntegracionAlraliaFiltroDTO : INotifyPropertyChanged
    {

        /// <summary>
        /// Takes the name as a plain string, so each setter must pass a literal that matches its
        /// property name exactly or bindings will not refresh. The null-conditional call makes this
        /// a no-op when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged(string prop)
        {
             PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(prop));
        }

         public event PropertyChangedEventHandler PropertyChanged;

        private string _SerietipoDoc;
        public string SerietipoDoc
        {
            get { return _SerietipoDoc; }
            set { 
                _SerietipoDoc = value;
                OnPropertyChanged("SerietipoDoc");
            } 
        }

        /// <summary>
        /// FechaInicioDoc and FechaFinDoc form a range, and so do FechaInicioIntegracion and
        /// FechaFinIntegracion. Either end may be null, and nothing here enforces that the start
        /// comes before the end.
        /// </summary>
        private DateTime? _FechaInicioDoc;
        public DateTime? FechaInicioDoc
        {
            get { return _FechaInicioDoc; }
            set { 
                _FechaInicioDoc = value;
                OnPropertyChanged("FechaInicioDoc");
            } 
        }

        private DateTime? _FechaFinDoc;
        public DateTime? FechaFinDoc
        {
            get { return _FechaFinDoc; }
            set { 
                _FechaFinDoc = value;
                OnPropertyChanged("FechaFinDoc");
            } 
        }
        
        private DateTime? _FechaInicioIntegracion;
        public DateTime? FechaInicioIntegracion
        {
            get { return _FechaInicioIntegracion; }
            set { 
                _FechaInicioIntegracion = value;
                OnPropertyChanged("FechaInicioIntegracion");
            } 
        }

        private DateTime? _FechaFinIntegracion;
        public DateTime? FechaFinIntegracion
        {
            get { return _FechaFinIntegracion; }
            set { 
                _FechaFinIntegracion = value;
                OnPropertyChanged("FechaFinIntegracion");
            } 
        }

        private string _Serie;
        public string Serie
        {
            get { return _Serie; }
            set { 
                _Serie = value;
                OnPropertyChanged("Serie");
            } 
        }

        /// <summary>
        /// Nullable, so a freshly built filter has no company set rather than zero.
        /// </summary>
        private int? _Empresa;
        public int? Empresa
        {
            get { return _Empresa; }
            set { 
                _Empresa = value;
                OnPropertyChanged("Empresa");
            } 
        }
        
        private int? _NumAsientoInicial;
        public int? NumAsientoInicial
        {
            get { return _NumAsientoInicial; }
            set { 
                _NumAsientoInicial = value;
                OnPropertyChanged("NumAsientoInicial");
            } 
        }

        /// <summary>
        /// A plain bool, so it starts as false, unlike the nullable flags in this class.
        /// </summary>
        private bool _Repetir;
        public bool Repetir
        {
            get { return _Repetir; }
            set { 
                _Repetir = value;
                OnPropertyChanged("Repetir");
            } 
        }

        /// <summary>
        /// Three states are possible: null, true or false.
        /// </summary>
        private bool? _FacturasResumenTpv;
        public bool? FacturasResumenTpv
        {
            get { return _FacturasResumenTpv; }
            set { 
                _FacturasResumenTpv = value;
                OnPropertyChanged("FacturasResumenTpv");
            } 
        }      

        /// <summary>
        /// Stores the reference as given, so later changes to that object are seen through this
        /// property without raising PropertyChanged.
        /// </summary>
        private DetalleLineasIntegracion _DetalleLineas;
        public DetalleLineasIntegracion DetalleLineas
        {
            get { return _DetalleLineas; }
            set { 
                _DetalleLineas = value;
                OnPropertyChanged("DetalleLineas");
            } 
        }

         /// <summary>
         /// Starts as false until a caller sets it.
         /// </summary>
         private bool _IncluirRepartos;
        public bool IncluirRepartos
        {
            get { return _IncluirRepartos; }
            set { 
                _IncluirRepartos = value;
                OnPropertyChanged("IncluirRepartos");
            } 
        }
    }


}
