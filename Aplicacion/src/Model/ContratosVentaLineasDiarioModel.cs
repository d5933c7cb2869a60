/*
 * Lists ContratosVentaLineasDiario rows under a Contratos_venta entity type. Nothing here loads,
 * saves or assigns _Entitat, so the class only supplies the collection, the object type and the
 * earliest-date hook.
 */
using CalreNix;
using Globales;
using System.Collections.ObjectModel;
using System.Linq;

namespace Aplicacion.Model
{
    internal class ContratosVentaLineasDiarioModel : BaseModel<Contratos_venta, ContratosVentaLineasDiario>
    {
        private Contratos_venta _Entitat;
        public override Contratos_venta Entitat => _Entitat;
        public override ObservableCollection<ContratosVentaLineasDiario> ColDatos => _colDatos;
        public override TipoObjeto Tipo => TipoObjeto.ContratosVentaLineasDiario;

        private ObservableCollection<ContratosVentaLineasDiario> _colDatos = new ObservableCollection<ContratosVentaLineasDiario>();

        public ContratosVentaLineasDiarioModel() { }

        protected override System.DateTime? DoGetFechaBeforeFiltro()
        {
            // Gives the base class the earliest Fecha among the rows currently loaded.
            return _colDatos.Min(x => x.Fecha);
        }
    }
}
