/*
 * Wraps one V_PersonasNombreDto as a row of the people tag list, passing its fields through
 * read-only and adding two flags, checked and visible, that notify only on a real change.
 * UCPersonasTagsViewModel2 reads both flags to decide which people count as chosen.
 */
using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Una persona de la lista de UCPersonasTags2: sus datos de V_PersonasNombre, si está marcada y
    /// si la rejilla la muestra con el filtro puesto.
    /// </summary>
    public class V_PersonaViewModel : ViewModelBase
    {
        private readonly V_PersonasNombreDto _Persona;

        public V_PersonaViewModel(V_PersonasNombreDto persona)
        {
            _Persona = persona;
            // Rows start visible because the tag list treats any hidden row as an active filter
            // and then returns only the visible ones.
            IsChecked = false;
            IsVisible = true;
        }

        public V_PersonasNombreDto Persona => _Persona;
        /// <summary>
        /// Codigo is the key the tag list matches rows on when marking people or adding them by
        /// code.
        /// </summary>
        public string Codigo => _Persona.Codigo;
        public string NombreCompleto => _Persona.NombreCompleto;
        public string Identificacion => _Persona.Identificacion;
        public string Municipio => _Persona.Municipio;

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set
            {
                // The equal-value guard means re-marking an already checked row raises no
                // IsChecked notification.
                if (value == _isChecked) return;
                _isChecked = value;
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set
            {
                if (value == _isVisible) return;
                _isVisible = value;
                OnPropertyChanged(nameof(IsVisible));
            }
        }
    }
}
