/*
 * Lists PedidosVentaLineasZonasReparto rows under a Ped_venta entity type. _Entitat is never
 * assigned here, so the class supplies only the collection, the object type and the earliest-date
 * hook.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class PedidosVentaLineasZonasRepartoModel : BaseModel<Ped_venta, PedidosVentaLineasZonasReparto>
    {
        private Ped_venta _Entitat;
        public override Ped_venta Entitat => _Entitat;
        public override ObservableCollection<PedidosVentaLineasZonasReparto> ColDatos => _colDatos;
        public override TipoObjeto Tipo => TipoObjeto.PedidosVentaLineasZonasReparto;

        private ObservableCollection<PedidosVentaLineasZonasReparto> _colDatos = new ObservableCollection<PedidosVentaLineasZonasReparto>();

        public PedidosVentaLineasZonasRepartoModel() { }
        protected override System.DateTime? DoGetFechaBeforeFiltro()
        {
            // Reports to the base class the earliest Fecha_hora among the loaded rows.
            return _colDatos.Min(x => x.Fecha_hora);
        }
    }
}
