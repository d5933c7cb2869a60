/*
 * Holds V_PedidosVentaEstadoProduccion rows for their object type and gives the base class the
 * earliest Fecha among the rows loaded.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class V_PedidosVentaEstadoProduccionModel : BaseModel<V_PedidosVentaEstadoProduccion, V_PedidosVentaEstadoProduccion>
    {
        private V_PedidosVentaEstadoProduccion _Entitat;
        public override V_PedidosVentaEstadoProduccion Entitat { get { return _Entitat; } }

        private ObservableCollection<V_PedidosVentaEstadoProduccion> _colDatos = new ObservableCollection<V_PedidosVentaEstadoProduccion>();
        public override ObservableCollection<V_PedidosVentaEstadoProduccion> ColDatos { get { return _colDatos; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.V_PedidosVentaEstadoProduccion; } }

        public V_PedidosVentaEstadoProduccionModel()
        {
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Only rows currently in ColDatos are scanned, so the answer changes whenever that
            // list changes.
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
