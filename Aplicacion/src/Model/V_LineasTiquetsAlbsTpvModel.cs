using System.Collections.ObjectModel;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Las líneas de tiquets y albaranes del TPV (pestaña "Líneas tiquets y albaranes" de las
    /// pantallas de TPV): la búsqueda filtrada pagina la vista V_LineasTiquetsAlbsTpv.
    /// </summary>
    public class V_LineasTiquetsAlbsTpvModel : BaseModelDto<V_LineasTiquetsAlbsTpv, V_LineasTiquetsAlbsTpv>
    {
        private readonly ObservableCollection<V_LineasTiquetsAlbsTpv> _colDatos = new ObservableCollection<V_LineasTiquetsAlbsTpv>();

        public override TipoObjeto Tipo { get { return TipoObjeto.V_LineasTiquetsAlbsTpv; } }

        public override ObservableCollection<V_LineasTiquetsAlbsTpv> ColDatos { get { return _colDatos; } }

        /// <summary>
        /// Indica si la búsqueda filtrada sigue pidiendo páginas (la pantalla muestra el progreso).
        /// </summary>
        public bool EstaBuscando { get; set; }
    }
}
