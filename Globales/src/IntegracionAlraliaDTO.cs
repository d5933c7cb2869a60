/*
 * Collects the settings of one integration run in a single serializable object that views can bind
 * to. Each setter stores its value and then raises PropertyChanged under a nameof-derived name, so
 * renaming a property keeps the notification string in step. Defaults are set at field level, and
 * the rest start at their type defaults.
 */
using System;

namespace Globales
{
    /// <summary>
    /// Parámetros de entrada del proceso de integración con Alralia
    /// </summary>
    [Serializable()]
    public class IntegracionAlraliaDTO : System.ComponentModel.INotifyPropertyChanged
    {
        private string _SerietipoDoc;
        private TipoIntegracion _TipoIntegracion;
        /// <summary>
        /// This defaults to true, so a new instance has it set until it is explicitly assigned
        /// false.
        /// </summary>
        private bool _ComprobarTrueRealFalse = true;
        /// <summary>
        /// With MinValue and MaxValue as defaults, an unset start or end does not narrow the range,
        /// since every DateTime lies between the two. Callers narrowing only one side can leave the
        /// other untouched.
        /// </summary>
        private DateTime _FechaInicioDoc = DateTime.MinValue;
        private DateTime _FechaFinDoc = DateTime.MaxValue;
        private DateTime _FechaInicioIntegracion = DateTime.MinValue;
        private DateTime _FechaFinIntegracion = DateTime.MaxValue;
        private string _SerieFacVenta;
        private string _SerieFacCompra;
        private bool _SoloGenerarFichero = false;
        /// <summary>
        /// Empresa is null until assigned; no company is preselected.
        /// </summary>
        private int? _Empresa;


        private bool _InsertaPauses;
        private bool _Repetir = false;
        #region Propedades
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string prop)
        => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(prop));

        public string SerietipoDoc { get => _SerietipoDoc; set {_SerietipoDoc = value; OnPropertyChanged(nameof(SerietipoDoc)); } }
        public TipoIntegracion TipoIntegracion { get => _TipoIntegracion; set { _TipoIntegracion = value; OnPropertyChanged(nameof(TipoIntegracion)); } }
        public bool ComprobarTrueRealFalse { get => _ComprobarTrueRealFalse; set { _ComprobarTrueRealFalse = value; OnPropertyChanged(nameof(ComprobarTrueRealFalse)); } }
        public DateTime FechaInicioDoc { get => _FechaInicioDoc; set { _FechaInicioDoc = value; OnPropertyChanged(nameof(FechaInicioDoc)); } }
        public DateTime FechaFinDoc { get => _FechaFinDoc; set { _FechaFinDoc = value; OnPropertyChanged(nameof(FechaFinDoc)); } }
        public DateTime FechaInicioIntegracion { get => _FechaInicioIntegracion; set { _FechaInicioIntegracion = value; OnPropertyChanged(nameof(FechaInicioIntegracion)); } }
        public DateTime FechaFinIntegracion { get => _FechaFinIntegracion; set { _FechaFinIntegracion = value; OnPropertyChanged(nameof(FechaFinIntegracion)); } }
        public string SerieFacVenta { get => _SerieFacVenta; set { _SerieFacVenta = value; OnPropertyChanged(nameof(SerieFacVenta)); } }
        public string SerieFacCompra { get => _SerieFacCompra; set { _SerieFacCompra = value; OnPropertyChanged(nameof(SerieFacCompra)); } }
        public bool SoloGenerarFichero { get => _SoloGenerarFichero; set { _SoloGenerarFichero = value; OnPropertyChanged(nameof(SoloGenerarFichero)); } }
        public int? Empresa { get => _Empresa; set { _Empresa = value; OnPropertyChanged(nameof(Empresa)); } }
        
        public bool InsertaPauses { get => _InsertaPauses; set { _InsertaPauses = value; OnPropertyChanged(nameof(InsertaPauses)); } }
        /// <summary>
        /// Its backing field is declared further down. Declaration order of members does not matter
        /// to the compiler, and that field has no initializer, so it starts as null.
        /// </summary>
        public int? NumAsientoInicial { get => _NumAsientoInicial; set { _NumAsientoInicial = value; OnPropertyChanged(nameof(NumAsientoInicial)); } }
        public bool Repetir { get => _Repetir; set { _Repetir = value; OnPropertyChanged(nameof(Repetir)); } }

        private int? _NumAsientoInicial;


        /// <summary>
        /// Si es true -> provisionales
        /// </summary>
        public bool Liquidaciones_provisionales { get => _Liquidaciones_provisionales; set { _Liquidaciones_provisionales = value; OnPropertyChanged(nameof(Liquidaciones_provisionales)); } }
        /// <summary>
        /// The three Liquidaciones flags are independent and all false by default. Nothing in this
        /// class makes them exclusive, so none, one or all three may be true at the same time.
        /// </summary>
        private bool _Liquidaciones_provisionales;
        /// <summary>
        /// Si es true -> rectificativas
        /// </summary>
        public bool Liquidaciones_rectificativas { get => _Liquidaciones_rectificativas; set { _Liquidaciones_rectificativas = value; OnPropertyChanged(nameof(Liquidaciones_rectificativas)); } }
        private bool _Liquidaciones_rectificativas;

        /// <summary>
        /// Si es true ->  definitivas
        /// </summary>
        public bool Liquidaciones_definitivas { get => _Liquidaciones_definitivas; set { _Liquidaciones_definitivas = value; OnPropertyChanged(nameof(Liquidaciones_definitivas)); } }
        private bool _Liquidaciones_definitivas;

        /// <summary>
        /// Null means no limit was given. The setter accepts any int, including zero or negative
        /// values, without checking it.
        /// </summary>
        public int? NumRegistrosTop { get => _NumRegistrosTop; set { _NumRegistrosTop = value; OnPropertyChanged(nameof(NumRegistrosTop)); } }
        private int? _NumRegistrosTop;
        #endregion
    }
}
