/*
 * Lists V_DocTransporte rows under a Doc_transporte entity type. _Entitat is never assigned here,
 * and the class supplies only the collection, the object type and the earliest-date hook.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class V_DocTransporteModel : BaseModel<Doc_transporte, V_DocTransporte>
    {
        private Doc_transporte _Entitat;
        public override Doc_transporte Entitat => _Entitat;
        public override ObservableCollection<V_DocTransporte> ColDatos => _colDatos;
        public override TipoObjeto Tipo => TipoObjeto.V_DocTransporte;

        private ObservableCollection<V_DocTransporte> _colDatos = new ObservableCollection<V_DocTransporte>();

        public V_DocTransporteModel() { }

        protected override System.DateTime? DoGetFechaBeforeFiltro()
        {
            // Gives the base class the earliest Fecha in the loaded rows.
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
