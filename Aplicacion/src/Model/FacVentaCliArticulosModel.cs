using System.Collections.ObjectModel;
using System.Linq;
using Aplicacion.Extensions;
using CalreNix;
using Globales;

namespace Aplicacion.Model
{
    /// <summary>
    /// Consulta de las facturas de venta por cliente y artículo (vista V_FacturasVentaClientesArticulos),
    /// cargada por páginas. Las filas son de una vista: se consultan, no se guardan ni se borran.
    /// </summary>
    internal class FacVentaCliArticulosModel : BaseModel<V_FacturasVentaClientesArticulos, V_FacturasVentaClientesArticulos>
    {
        private V_FacturasVentaClientesArticulos _Entitat = new V_FacturasVentaClientesArticulos();
        private ObservableCollection<V_FacturasVentaClientesArticulos> _colDatos = new ObservableCollection<V_FacturasVentaClientesArticulos>();

        public override V_FacturasVentaClientesArticulos Entitat
        {
            get { return _Entitat; }
        }
        public override ObservableCollection<V_FacturasVentaClientesArticulos> ColDatos
        {
            get { return _colDatos; }
        }
        public override TipoObjeto Tipo
        {
            get { return TipoObjeto.V_FacturasVentaClientesArticulos; }
        }

        public void NuevoDato()
        {
            _Entitat = new V_FacturasVentaClientesArticulos();
        }

        /// <summary>
        /// La fila activa pasa a ser la factura de esa serie y número de la consulta cargada.
        /// </summary>
        public void RefreshEntity(string serie, long numero)
        {
            _Entitat = ColDatos.FirstOrDefault(x => x.Serie == serie && x.Numero == numero) ?? new V_FacturasVentaClientesArticulos();
        }

        public void Guardar(string serie, int codigo)
        {
            LiteralManager.LiteralList.AddError("La consulta de ventas por cliente y artículo no se puede modificar.");
        }

        public void Borrar()
        {
            LiteralManager.LiteralList.AddError("La consulta de ventas por cliente y artículo no se puede borrar.");
        }

        public override void OnClose()
        {
            base.OnClose();
            _Entitat = null;
            _colDatos = null;
        }
    }
}
