/*
 * Short Codigo and a Descripcion, plus a non-nullable short Fk_tipo_reparto that defaults to 0.
 */
namespace BelteFen
{
    public class Plantilla_repartosDto
    {
        public short Codigo { get; set; }
        public string Descripcion { get; set; }
        public short Fk_tipo_reparto { get; set; }
    }
}
