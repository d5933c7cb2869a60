/*
 * A movement type keyed by a string code, with a description and a string key to another movement
 * type.
 */
namespace BelteFen
{
    public class Tipos_mov_inmovilizadoDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }

        public string Fk_tipo_mov_amortizacion { get; set; }
    }
}
