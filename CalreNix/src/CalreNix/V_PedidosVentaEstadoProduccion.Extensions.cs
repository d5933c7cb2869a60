/*
 * Adds the PuedeCerrar flag to V_PedidosVentaEstadoProduccion. It starts true, and the class's
 * OnPropertyChanged sets it to false after any actual property change.
 */
using Mapster;
using System.Data.Entity;
using System.Data.Entity.Validation;
using System.Runtime.Serialization.Json;
using System.Text.Json;

namespace CalreNix
{
    public partial class V_PedidosVentaEstadoProduccion
    {
        private bool _PuedeCerrar = true;

        public bool PuedeCerrar
        {
            get
            {
                return _PuedeCerrar;
            }
            set
            {
                _PuedeCerrar = value;
            }
        }

    }
}
