/*
 * Extends V_EstocTotalAlmacenDto with one extra warehouse description.
 */
namespace BelteFen
{
    public class EstocAlmacenTpvDto : V_EstocTotalAlmacenDto
    {
        public string? DescAlmacen
        { get; set; }
    }
}
