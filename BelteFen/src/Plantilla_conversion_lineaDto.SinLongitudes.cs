/*
 * One line of an int-keyed template, mapping an origin code to a destination code, with an extra
 * code string kept beside them.
 */
namespace BelteFen
{
    public class Plantilla_conversion_lineaDto
    {

        public long Codigo { get; set; }

        public int Fk_plantilla { get; set; }

        public string Codigo_origen { get; set; }

        public string Codigo_destino { get; set; }

        public string Codigo_extra { get; set; }
    }
}
