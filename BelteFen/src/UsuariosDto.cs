/*
 * Holds a user account's fields together with its per-application rows and group memberships, both
 * of which the constructor starts as empty lists. IDUsuarioNombreCompleto builds a display text
 * from the id and description, and GetAppUsuario picks the settings row for one application from
 * App_Usuarios.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace BelteFen
{
    public class UsuariosDto
    {
        public UsuariosDto()
        {
            App_Usuarios = new List<BelteFen.App_UsuariosDto>();
            Grupos_usuarios = new List<BelteFen.Grupos_usuariosDto>();
        }
        [StringLength(30)]
        public string Id_usuario { get; set; }
        [StringLength(200)]
        public string Descripcion { get; set; }
        [StringLength(30)]
        public string Password { get; set; }
        public int Dias_caducidad { get; set; }
        public DateTime Fecha_alta { get; set; }
        public Nullable<System.DateTime> Inicio_password { get; set; }
        public bool Administrador { get; set; }
        public bool Es_grupo { get; set; }
        public bool Supervisor { get; set; }
        public bool Usuario_visita { get; set; }
        public int Fk_centro { get; set; }
        public bool FiltroRepresentante { get; set; }
        public string CodigoRepresentante { get; set; }

        public string IDUsuarioNombreCompleto
        {
            get
            {
                // If either part is null the result is null rather than a partial text. Empty
                // strings still pass, so Id_usuario "u1" with Descripcion "" gives "u1 (  )",
                // while "u1" with "Admin" gives "u1 ( Admin )".
                if (Id_usuario == null || Descripcion == null)
                {
                    return null;
                }
                return this.Id_usuario + " ( " + this.Descripcion + " )";
            }
        }
        public virtual System.Collections.Generic.List<App_UsuariosDto> App_Usuarios { get; set; }
        public virtual System.Collections.Generic.List<Grupos_usuariosDto> Grupos_usuarios { get; set; }

        public App_UsuariosDto GetAppUsuario(string aplicacion)
        {
            // The list is read once into a local, so the null check and the search use the same
            // reference; it is null only if a caller assigned null after construction.
            var App_Usuarios = this.App_Usuarios;
            if(App_Usuarios == null)
            {
                return null;
            }
            // Returns the first row whose Aplicacion equals the argument exactly, or null when
            // none matches; a null argument matches rows whose Aplicacion is null.
            return App_Usuarios.FirstOrDefault(x => x.Aplicacion == aplicacion);
        }
    }
}
