using System.Collections.ObjectModel;
using Aplicacion.EventsArgs;
using Aplicacion.Extensions;
using Aplicacion.Model;
using CalreNix;
using Globales;

namespace Aplicacion.ViewModel
{
    /// <summary>
    /// La consulta de movimientos de almacén: la lista se carga por páginas con el filtro de la
    /// barra de búsqueda (BaseModelDto) y cada fila editada en la rejilla se guarda al momento.
    /// En las consultas de cosecha (ctlConsultasCosechas) avisa, con GetWPagCompletedFiltrado, de
    /// cada página de una búsqueda por filtro (true mientras sigue buscando, false al terminar).
    /// </summary>
    public class MovimientoViewModel : BaseModel<Movimiento, Movimiento>
    {
        public delegate void Proxi_GetWPagCompletedFiltrado(object sender, BooleanEventArgs e);

        public event Proxi_GetWPagCompletedFiltrado GetWPagCompletedFiltrado;

        private ObservableCollection<Movimiento> _colDatos = new ObservableCollection<Movimiento>();

        /// <summary>La pantalla no tiene registro activo que editar: solo edita filas de la lista.</summary>
        public override Movimiento Entitat => null;
        public override TipoObjeto Tipo => TipoObjeto.Movimiento;
        public override ObservableCollection<Movimiento> ColDatos => _colDatos;

        /// <summary>
        /// Guarda el movimiento editado en la rejilla. Si el servicio no lo guarda, su mensaje
        /// queda como error en LiteralManager.
        /// </summary>
        public void guardarItemEditado(Movimiento item)
        {
            ObjGlobal retorno = fhw.ProxiUpdateObjetoGlobal(Tipo, new ObjGlobal(item));
            if (!retorno.Estado)
            {
                LiteralManager.LiteralList.AddError(retorno.Mensaje);
            }
            fhw.Close();
        }
    }
}
