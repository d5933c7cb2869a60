/*
 * A concept keyed by a short code, with a description and a Debe_haber string.
 */
namespace BelteFen
{
    public class ConceptosDto
    {

        public short Codigo { get; set; }

        public string Descripcion { get; set; }

        public string Debe_haber { get; set; }
    }
}
