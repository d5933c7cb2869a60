using BelteFen;
using Globales.ViewModel;

namespace Aplicacion.ViewModel
{
    /// <summary>Filtro de un tipo de documento, para elegir en qué documentos buscar.</summary>
    public class OrigenFiltroVm : ViewModelBase
    {
        public TipoDoc Tipo { get; set; }
        public string Descripcion => DocPendienteVm.DescripcionTipo(Tipo);

        /// <summary>
        /// Every document type starts selected, so by default all sources are searched.
        /// </summary>
        private bool _marcado = true;
        public bool Marcado
        {
            get => _marcado;
            set
            {
                // Notifies even when the value is unchanged.
                _marcado = value;
                OnPropertyChanged(nameof(Marcado));
            }
        }
    }
}
