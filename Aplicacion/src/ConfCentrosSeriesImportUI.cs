/*
 * Holds the settings for an import: a file path, a first row, four column positions and an
 * overwrite flag. Every setter stores its value and then raises PropertyChanged, so bound views
 * refresh. Newtonsoft JSON serialization keeps the settings but skips the path.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace Aplicacion
{
    public class ConfCentrosSeriesImportUI : INotifyPropertyChanged
    {
        private string _rutaFichero;
        /// <summary>
        /// Nullable, so a row or column can stay unset as null instead of defaulting to zero.
        /// </summary>
        private int? _primeraFila, _colCentro, _colSerie, _colCebe, _colCeco;
        private bool _sobrescribir;

        /// <summary>
        /// JsonIgnore leaves the path out when this object is written to or read from JSON.
        /// </summary>
        [JsonIgnore] public string RutaFichero { get { return _rutaFichero; } set { _rutaFichero = value; OnChanged(); } }
        public int? Imp_PrimeraFila { get { return _primeraFila; } set { _primeraFila = value; OnChanged(); } }
        public int? Imp_ColCentro { get { return _colCentro; } set { _colCentro = value; OnChanged(); } }
        public int? Imp_ColSerie { get { return _colSerie; } set { _colSerie = value; OnChanged(); } }
        public int? Imp_ColCebe { get { return _colCebe; } set { _colCebe = value; OnChanged(); } }
        public int? Imp_ColCeco { get { return _colCeco; } set { _colCeco = value; OnChanged(); } }
        public bool Imp_Sobrescribir { get { return _sobrescribir; } set { _sobrescribir = value; OnChanged(); } }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills p with the calling setter's property name. With no subscribers,
        /// nothing is raised.
        /// </summary>
        void OnChanged([System.Runtime.CompilerServices.CallerMemberName] string p = null) { if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(p)); } }
    }
}
