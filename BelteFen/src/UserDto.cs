using System;

namespace BelteFen
{
    public class UserLogin
    {
        public string Username { get; set; }= "";
        public string Password { get; set; } = "";
    }

    public class LoginResp
    {
        /// <summary>
        /// Callers check this before reading Token or Usuario.
        /// </summary>
        public string Error { get; set; } = ""; // Mostrar un mensaje de error si es distinto de vacío
        /// <summary>
        /// Null when the login did not succeed or sets no expiry.
        /// </summary>
        public DateTime? ExpireAt { get; set; }
        public string Token { get; set; } = "";
        public UsuariosDto Usuario { get; set; }
        public string ServidorSQL { get; set; } = ""; // No es igual que el del SysParam, sino el que finalmente indica el método de login para iniciar las consultas 
    }
}
