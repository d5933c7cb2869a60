/*
 * Holds one Tableros_miembros record. Es_administrador defaults to false on a newly created
 * instance.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Tableros_miembrosDto
    {
        public int Id { get; set; }
        public int Fk_tablero { get; set; }
        public int Fk_usuario { get; set; }
        public bool Es_administrador { get; set; }
        public Tableros_miembrosDto() {  }
    }
}
