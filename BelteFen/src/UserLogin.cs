/*
 * Carries login credentials and the login reply; Username, Password, Error and Token start as
 * empty strings, not null.
 */
using System;

namespace BelteFen
{
    public class UserLogin
    {
        public string Username { get; set; } = "";
        public string Password { get; set; } = "";
    }

    public class LoginResp
    {
        public string Error { get; set; } = "";
        public string Token { get; set; } = "";
        /// <summary>
        /// ExpireAt and Usuario start as null until they are set.
        /// </summary>
        public DateTime? ExpireAt { get; set; }
        public UsuariosDto Usuario { get; set; }
    }
}
