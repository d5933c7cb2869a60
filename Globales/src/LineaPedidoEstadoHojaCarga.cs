/*
 * Links a line identified by SeriePedido, NumeroPedido and LineaPedido to a SerieHojaCarga and
 * NumeroHojaCarga, with a nullable CantidadPendienteCargar and a Promocion flag.
 */
namespace Globales
{
    public class LineaPedidoEstadoHojaCarga
    {
        public string SerieHojaCarga { get; set; }

        public long NumeroHojaCarga { get; set; }

        public string SeriePedido { get; set; }

        public long NumeroPedido { get; set; }

        public short LineaPedido { get; set; }

        public decimal? CantidadPendienteCargar { get; set; }

        public bool Promocion { get; set; }
    }
}
