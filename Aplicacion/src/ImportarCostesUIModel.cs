/*
 * Holds the settings of a cost import as bindable properties. Every setter stores the new value
 * and then raises PropertyChanged with its own property name, so bound views refresh.
 * Newtonsoft.Json writes and reads every property except RutaFichero, so saved settings never
 * carry a file path.
 */
using Newtonsoft.Json;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Aplicacion
{
    public class ImportarCostesUIModel : INotifyPropertyChanged
    {
        private string _rutaFichero;
        /// <summary>
        /// JsonIgnore keeps the path out of serialized settings, so after deserializing it stays
        /// null until it is assigned.
        /// </summary>
        [JsonIgnore]
        public string RutaFichero { get => _rutaFichero; set { _rutaFichero = value; OnPropertyChanged(); } }

        private int? _impFkCentro;
        public int? Imp_Fk_centro { get => _impFkCentro; set { _impFkCentro = value; OnPropertyChanged(); } }

        /// <summary>
        /// Defaults to the date, with time zeroed, at the moment the model is built; a value
        /// present in the JSON replaces it, an absent one leaves it.
        /// </summary>
        private System.DateTime? _impFechaDesde = System.DateTime.Today;
        public System.DateTime? Imp_FechaDesde { get => _impFechaDesde; set { _impFechaDesde = value; OnPropertyChanged(); } }

        /// <summary>
        /// Starts at 2 instead of null, though null can still be set.
        /// </summary>
        private int? _impPrimeraFila = 2;
        public int? Imp_PrimeraFila { get => _impPrimeraFila; set { _impPrimeraFila = value; OnPropertyChanged(); } }

        private int? _impColGrupo1;
        public int? Imp_ColGrupo1 { get => _impColGrupo1; set { _impColGrupo1 = value; OnPropertyChanged(); } }

        private int? _impColGrupo2;
        public int? Imp_ColGrupo2 { get => _impColGrupo2; set { _impColGrupo2 = value; OnPropertyChanged(); } }

        private int? _impColGrupo3;
        public int? Imp_ColGrupo3 { get => _impColGrupo3; set { _impColGrupo3 = value; OnPropertyChanged(); } }

        private int? _impColArticulo;
        public int? Imp_ColArticulo { get => _impColArticulo; set { _impColArticulo = value; OnPropertyChanged(); } }

        private int? _impColCosteEstandard;
        public int? Imp_ColCosteEstandard { get => _impColCosteEstandard; set { _impColCosteEstandard = value; OnPropertyChanged(); } }

        private int? _impColCosteOptimo;
        public int? Imp_ColCosteOptimo { get => _impColCosteOptimo; set { _impColCosteOptimo = value; OnPropertyChanged(); } }

        private int? _impColPlantilla1;
        public int? Imp_ColPlantilla1 { get => _impColPlantilla1; set { _impColPlantilla1 = value; OnPropertyChanged(); } }

        private int? _impColPlantilla2;
        public int? Imp_ColPlantilla2 { get => _impColPlantilla2; set { _impColPlantilla2 = value; OnPropertyChanged(); } }

        private bool _impLimpiarPrevios;
        public bool Imp_LimpiarPrevios { get => _impLimpiarPrevios; set { _impLimpiarPrevios = value; OnPropertyChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills name with the calling property, for example "Imp_PrimeraFila".
        /// Setters call this even when the value did not change.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            // The null-conditional call does nothing when no handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
