/*
 * Binding row for a list of load lines that can be chosen for import. PropertyChanged is raised
 * for Seleccionado, Error and Importable so a bound view refreshes. A line with any error text is
 * not importable and cannot be selected.
 */
using System;

namespace Aplicacion.Model
{
    public class AutomatTalvaniaCargaModel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged(string prop)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(prop));
        }

        private bool _Seleccionado;
        public bool Seleccionado
        {
            get { return _Seleccionado; }
            set
            {
                // Setting true on a non-importable line is turned into false. If the line was
                // already false, no event fires. Setting Error later does not clear a selection
                // already made.
                if (!Importable) value = false;
                if (_Seleccionado == value) return;
                _Seleccionado = value;
                OnPropertyChanged("Seleccionado");
            }
        }
        public DateTime Fecha { get; set; }
        public string SocioAutomat { get; set; }
        public string Socio { get; set; }
        public string NombreSocio { get; set; }
        public string Variedad { get; set; }
        public string Articulo { get; set; }
        public decimal Peso { get; set; }
        public bool YaImportado { get; set; }

        private string _Error;
        public string Error
        {
            get { return _Error; }
            set
            {
                _Error = value;
                OnPropertyChanged("Error");
                // Importable is derived from Error and has no setter, so its change is announced
                // from here.
                OnPropertyChanged("Importable");
            }
        }
        public bool Importable => string.IsNullOrEmpty(Error);
    }
}
