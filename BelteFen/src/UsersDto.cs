/*
 * Holds one Users record keyed by an int Codigo. Username and Usuario_beldedex allow 30 characters
 * and Email allows 100.
 */
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class UsersDto
    {
        public int Codigo { get; set; }
        [StringLength(30)]
        public string Username { get; set; }
        [StringLength(30)]
        public string Usuario_beldedex { get; set; }
        /// <summary>
        /// Fk_persona has the same 15-character limit as Tarifas_articulo_personaDto.Fk_persona.
        /// </summary>
        [StringLength(15)]
        public string Fk_persona { get; set; }
        [StringLength(10)]
        public string Fk_operario { get; set; }
        [StringLength(100)]
        public string Email { get; set; }
        public UsersDto() {  }
    }
}
