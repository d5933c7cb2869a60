/*
 * Holds V_AlbaranesCompra rows in ColDatos for the V_AlbaranesCompra object type and gives the
 * base model the earliest Fecha among them; it defines no save or delete methods of its own.
 */
using CalreNix;
using Globales;
using System;
using System.Linq;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    class V_AlbaranesCompraModel : BaseModel<V_AlbaranesCompra, V_AlbaranesCompra>
    {
        /// <summary>
        /// _Entitat is never assigned in this class, so Entitat returns null.
        /// </summary>
        private V_AlbaranesCompra _Entitat;
        public override V_AlbaranesCompra Entitat { get { return _Entitat; } }

        private ObservableCollection<V_AlbaranesCompra> _colDatos = new ObservableCollection<V_AlbaranesCompra>();
        public override ObservableCollection<V_AlbaranesCompra> ColDatos { get { return _colDatos; } }

        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_AlbaranesCompra; }
        }

        public V_AlbaranesCompraModel()
        {
        }

        /// <summary>
        /// Returns the smallest Fecha across the rows currently held in ColDatos.
        /// </summary>
        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
