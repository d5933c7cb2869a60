using System.Collections.Generic;

namespace Aplicacion.Views.Email
{
    /// <summary>Formato del cuerpo de un correo.</summary>
    public enum TipoCuerpoCorreo
    {
        Html,
        TextoPlano
    }

    /// <summary>
    /// Resultado del envío de un correo: correcto solo si no hubo ningún error.
    /// </summary>
    public class ResultadoEnvio
    {
        public bool Correcto { get; set; }

        public List<string> Errores { get; } = new List<string>();
    }
}
