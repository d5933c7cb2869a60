/*
 * Groups Serie and a long Numero with Codigo_cliente, Codigo_transportista, Representante1,
 * Representante2 and Notas_factura, all of them plain settable strings.
 */
namespace BelteFen
{
    public class PedVentaShortAppDto
    {
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Codigo_cliente { get; set; }
        public string Codigo_transportista { get; set; }
        public string Representante1 { get; set; }
        public string Representante2 { get; set; }
        public string Notas_factura { get; set; }
    }
}
