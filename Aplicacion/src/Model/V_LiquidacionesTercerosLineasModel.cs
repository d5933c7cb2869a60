using CalreNix;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta de las líneas de las liquidaciones de terceros (vista V_LiquidacionesTercerosLineas),
    /// paginada con el filtro de la barra de búsqueda; la pantalla ctlLiquidacionesTerceros la
    /// muestra en la pestaña de líneas. Solo se consulta: no hay línea en edición.
    /// </summary>
    internal class V_LiquidacionesTercerosLineasModel : BaseModel<V_LiquidacionesTercerosLineas, V_LiquidacionesTercerosLineas>
    {
        private V_LiquidacionesTercerosLineas _Entitat;
        public override V_LiquidacionesTercerosLineas Entitat => _Entitat;

        public override Globales.TipoObjeto Tipo => Globales.TipoObjeto.V_LiquidacionesTercerosLineas;

        private ObservableCollection<V_LiquidacionesTercerosLineas> _colDatos = new ObservableCollection<V_LiquidacionesTercerosLineas>();
        public override ObservableCollection<V_LiquidacionesTercerosLineas> ColDatos => _colDatos;
    }
}
