/*
 * Holds V_PedVentaDatosExpedicion rows for their object type and gives the base class the earliest
 * Fecha_hora among the rows loaded.
 */
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    class V_PedVentaDatosExpedicionModel : BaseModel<V_PedVentaDatosExpedicion, V_PedVentaDatosExpedicion>
    {
        private V_PedVentaDatosExpedicion _Entitat;
        public override V_PedVentaDatosExpedicion Entitat { get { return _Entitat; } }

        private ObservableCollection<V_PedVentaDatosExpedicion> _colDatos = new ObservableCollection<V_PedVentaDatosExpedicion>();
        public override ObservableCollection<V_PedVentaDatosExpedicion> ColDatos { get { return _colDatos; } }
        public override TipoObjeto Tipo { get { return TipoObjeto.V_PedVentaDatosExpedicion; } }

        public V_PedVentaDatosExpedicionModel()
        {
        }

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // Only rows already in ColDatos are scanned, so the date returned depends on what has
            // been loaded so far.
            return _colDatos.Min(x => x.Fecha_hora);
        }
    }
}
