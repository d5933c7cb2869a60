using CalreNix;
using Globales;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta de los lotes reales de los componentes de las órdenes de producción. Solo lectura:
    /// la pantalla de utilidades de producción la carga por páginas con su filtro.
    /// </summary>
    public class V_OpComponentesLotesRealesModel : BaseModel<V_OpComponentesLotesReales, V_OpComponentesLotesReales>
    {
        private V_OpComponentesLotesReales _Entitat;
        public override V_OpComponentesLotesReales Entitat { get { return _Entitat; } }

        private ObservableCollection<V_OpComponentesLotesReales> _colDatos = new ObservableCollection<V_OpComponentesLotesReales>();
        public override ObservableCollection<V_OpComponentesLotesReales> ColDatos { get { return _colDatos; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_OpComponentesLotesReales; }
        }
    }
}
