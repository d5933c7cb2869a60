/*
 * Pairs one order line, identified by Serie, Numero and Linea, with its item and the internal
 * notes of both the header and the line.
 */
namespace BelteFen
{
    public class PedidoVentaLineaNotasDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public short Linea { get; set; }
        public string Fk_articulo { get; set; }
        public string Articulo_descripcion { get; set; }
        public string Cabecera_observaciones_internas { get; set; }
        public string Linea_observaciones_internas { get; set; }
    }
}
