/*
 * Supplies the offer-line model for the shared base model: a lazily created Ofertas_lineas entity,
 * a lazily created list of V_OfertasLineas rows, the TipoObjeto.Ofertas_lineas tag, and the
 * earliest Fecha_propuesta among the loaded rows.
 */
using BelteFen;
using Aplicacion.Extensions;
using CalreNix;
using System;
using System.Linq;
using System.Windows.Controls;
using Globales;
using MapsterMapper;
using System.Collections.ObjectModel;

namespace Aplicacion.Model
{
    class OfertasLineasModel : BaseModel<Ofertas_lineas, V_OfertasLineas>
    {
        private Ofertas_lineas _entitat;
        private ObservableCollection<V_OfertasLineas> _colDatos;
        public override Ofertas_lineas Entitat
        {
            get
            {
                return _entitat ?? (_entitat = new Ofertas_lineas());
            }
        }

        public override TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.Ofertas_lineas;
            }
        }

        public override ObservableCollection<V_OfertasLineas> ColDatos => _colDatos ?? (_colDatos = new ObservableCollection<V_OfertasLineas>());

        protected override DateTime? DoGetFechaBeforeFiltro()
        {
            // The collection is created on first access, so Min runs over whatever rows are loaded
            // at call time.
            return ColDatos.Min(x => x.Fecha_propuesta);
        }
    }
}
