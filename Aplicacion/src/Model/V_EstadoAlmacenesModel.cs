using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta del estado de los almacenes (cantidad, capacidad y porcentaje de ocupación de cada
    /// almacén de cada centro). Solo lectura: no hay edición de la entidad.
    /// </summary>
    public class V_EstadoAlmacenesModel : BaseModel<V_EstadoAlmacenes, V_EstadoAlmacenes>
    {
        private V_EstadoAlmacenes _Entitat;
        public override V_EstadoAlmacenes Entitat { get { return _Entitat; } }

        private ObservableCollection<V_EstadoAlmacenes> _colDatos = new ObservableCollection<V_EstadoAlmacenes>();
        public override ObservableCollection<V_EstadoAlmacenes> ColDatos { get { return _colDatos; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_EstadoAlmacenes; }
        }

        /// <summary>
        /// Vuelve a cargar todos los almacenes: vacía la lista y pide las páginas al servicio; cada
        /// página que llega se añade y avisa con GetWPagCompleted.
        /// </summary>
        public void Busqueda()
        {
            _nPag = 0;
            _colDatos.Clear();
            GetWPagAsync();
        }
    }
}
