/*
 * Holds one Tarjetas_usuarios record. Es_responsable defaults to false on a newly created
 * instance.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tarjetas_usuariosDto
    {
        public int Id { get; set; }
        public int Fk_tarjeta { get; set; }
        public int Fk_usuario { get; set; }
        public bool Es_responsable { get; set; }
        public Tarjetas_usuariosDto() {  }
    }
}
