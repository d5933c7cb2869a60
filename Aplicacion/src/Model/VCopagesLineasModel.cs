/*
 * Backs a view of V_CopagesLineas rows, creating its entity and row collection on first access and
 * giving the base class the earliest Fecha among the loaded rows.
 */
using System.Collections.ObjectModel;
using System.Linq;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    internal class VCopagesLineasModel : BaseModel<V_CopagesLineas, V_CopagesLineas>
    {
        V_CopagesLineas _entitat;
        ObservableCollection<V_CopagesLineas> _colDatos;


        override public V_CopagesLineas Entitat
        {
            get
            {
                return _entitat ?? (_entitat = new V_CopagesLineas());
            }
        }

        override public TipoObjeto Tipo
        {
            get
            {
                return TipoObjeto.V_CopagesLineas;
            }
        }

        override public ObservableCollection<V_CopagesLineas> ColDatos
        {
            get
            {
                return _colDatos ?? (_colDatos = new ObservableCollection<V_CopagesLineas>());
            }
        }
        protected override System.DateTime? DoGetFechaBeforeFiltro()
        {
            // With no rows in ColDatos, Min over the nullable Fecha yields null rather than
            // throwing, so the base class gets no start date.
            return ColDatos.Min(x => x.Fecha);
        }
    }
}
