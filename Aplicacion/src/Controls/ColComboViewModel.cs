using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// Un elemento de una lista de marcar (almacenes, proyectos, usuarios...): su código, su
    /// descripción, si está marcado y si el filtro de la rejilla lo deja ver.
    /// </summary>
    public class ColComboViewModel : ViewModelBase
    {
        public ColComboViewModel(object codigo, string descripcion)
        {
            Codigo = codigo;
            Descripcion = descripcion;
            IsVisible = true;
        }

        public object Codigo { get; }
        public string Descripcion { get; }

        private bool _isChecked;
        public bool IsChecked
        {
            get => _isChecked;
            set => SetField(ref _isChecked, value);
        }

        private bool _isVisible;
        public bool IsVisible
        {
            get => _isVisible;
            set => SetField(ref _isVisible, value);
        }
    }
}
