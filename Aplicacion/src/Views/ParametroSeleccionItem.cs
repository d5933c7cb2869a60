/*
 * Represents one row of a parameter selection list and raises PropertyChanged for Visible so bound
 * views update. It derives a sort key from the group name and keeps the visibility that was set
 * when the list opened, so a caller can restore it.
 */
using System.ComponentModel;

namespace Aplicacion.Views
{
    // Fila de la selección de parámetros.
    public class ParametroSeleccionItem : INotifyPropertyChanged
    {
        // Grupos de la selección de parámetros.
        public const string GrupoComunes = "Comunes";
        public const string GrupoPropios = "Propios de la empresa";

        private bool _visible;

        public int Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Grupo { get; set; }        // ParametroSeleccionItem.Grupo*
        /// <summary>
        /// Gives 0 for GrupoComunes and 1 for any other value, including null, so common parameters
        /// sort first.
        /// </summary>
        public int OrdenGrupo { get { return Grupo == GrupoComunes ? 0 : 1; } }
        public int Lineas { get; set; }
        internal bool VisibleOriginal { get; set; }

        public bool Visible
        {
            get { return _visible; }
            set
            {
                // No event fires when the value is unchanged.
                if (_visible == value) return;
                _visible = value;
                var h = PropertyChanged;
                if (h != null) h(this, new PropertyChangedEventArgs("Visible"));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
