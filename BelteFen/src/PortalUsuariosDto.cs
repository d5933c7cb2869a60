using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// Rol asignable desde el alta masiva de usuarios del portal.
    /// </summary>
    public class PortalRolDto
    {
        public int RoleId { get; set; }
        /// <summary>
        /// Defaults to "" so views never get a null name.
        /// </summary>
        public string RoleName { get; set; } = "";
        /// <summary>
        /// Only UI state for the checkbox list; the request sends the chosen RoleId values in
        /// Roles.
        /// </summary>
        public bool IsChecked { get; set; }
    }

    /// <summary>
    /// Peticion de alta masiva de usuarios del portal.
    /// </summary>
    public class PortalUsuariosPeticionDto
    {
        /// <summary>
        /// NIFs of the people to register; each one shows up in exactly one counter of the result.
        /// </summary>
        public List<string> Nifs { get; set; } = new List<string>();
        public List<int> Roles { get; set; } = new List<int>();
    }

    /// <summary>
    /// Resultado del alta masiva.
    /// </summary>
    public class PortalUsuariosResultadoDto
    {
        public int Creados { get; set; }
        public int Existentes { get; set; }
        /// <summary>
        /// Roles added to users who already existed, counted apart from Creados.
        /// </summary>
        public int RolesAñadidos { get; set; }
        public int Restaurados { get; set; }
        public int NoEncontrados { get; set; }
        public string Mensaje { get; set; } = "";
    }
}
