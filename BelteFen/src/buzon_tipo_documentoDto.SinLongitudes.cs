/*
 * A document type keyed by an int id, with a string code and a description.
 */
namespace BelteFen
{
    public class buzon_tipo_documentoDto
    {

        public int id { get; set; }

        public string codigo { get; set; }

        public string descripcion { get; set; }
    }
}
