/*
 * Plain record pairing a user id with a group id, each up to 30 characters; UsuariosDto keeps a
 * list of these in Grupos_usuarios.
 */
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class Grupos_usuariosDto
    {
        public Grupos_usuariosDto()
        {
        }
        public int Id_grupos_usuarios { get; set; }
        [StringLength(30)]
        public string Id_usuario { get; set; }
        [StringLength(30)]
        public string Id_grupo { get; set; }
    }
}
