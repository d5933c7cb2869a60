/*
 * A report type, held as a short code paired with its description.
 */
namespace BelteFen
{
    public class Tipo_informeDto
    {

        public short Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
