/*
 * Groups the data shapes of a support-ticket exchange: a new-ticket request with its limits and
 * allowed values, attached files, the created-ticket reply, sign-in and registration requests, the
 * session reply, a status message and a link reply. The classes hold data only and reference one
 * another nowhere. The limits and allowed values are exposed for callers to check against; nothing
 * here enforces them.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace BelteFen
{
    /// <summary>Alta de un ticket de soporte: tipo, urgencia y texto.</summary>
    public class SoporteTiquetNuevoDto
    {
        /// <summary>
        /// A const is compiled into each caller, so any assembly that uses it must be rebuilt when
        /// the value changes.
        /// </summary>
        public const int MaxFicheros = 10;
        /// <summary>
        /// The L suffix makes this a long: 25 × 1024 × 1024 = 26,214,400 bytes.
        /// </summary>
        public const long MaxBytesTotal = 25L * 1024 * 1024;

        /// <summary>
        /// Five values; string equality is case-sensitive by default, so "error" does not match
        /// "ERROR".
        /// </summary>
        public static readonly IReadOnlyList<string> Tipos = new[] { "ERROR", "CONSULTA", "MEJORA", "FORMACION", "OTRO" };
        /// <summary>
        /// Three values, compared the same way as Tipos.
        /// </summary>
        public static readonly IReadOnlyList<string> Urgencias = new[] { "NORMAL", "URGENTE", "BLOQUEO" };

        /// <summary>
        /// Free strings: the setters accept any value, including ones outside Tipos or Urgencias.
        /// </summary>
        public string Tipo { get; set; }
        public string Urgencia { get; set; }
        public string Asunto { get; set; }
        public string Cuerpo { get; set; }

        public string Pantalla { get; set; }

        public string Version { get; set; }
    }

    public class SoporteFicheroDto
    {
        public string Nombre { get; set; }
        public string TipoContenido { get; set; }

        /// <summary>
        /// System.Text.Json writes byte[] as a Base64 string that is about 4/3 of the byte size, so
        /// 26,214,400 bytes become roughly 35 million characters.
        /// </summary>
        public byte[] Datos { get; set; }

        /// <summary>
        /// Plain bool, false unless set.
        /// </summary>
        public bool EsCaptura { get; set; }
    }

    public class SoporteTiquetCreadoDto
    {
        public string Numero { get; set; }

        public string Url { get; set; }

        /// <summary>
        /// Defaults to false when the reply omits it.
        /// </summary>
        public bool SesionCaducada { get; set; }
    }

    public class SoporteEntrarDto
    {
        public string Correo { get; set; }
        public string Clave { get; set; }

        public string Equipo { get; set; }
    }

    public class SoporteRegistroDto
    {
        public string Nombre { get; set; }
        public string Correo { get; set; }
        public string Movil { get; set; }
        public string Telefono { get; set; }

        public string Equipo { get; set; }
    }

    public class SoporteSesionDto
    {
        public string Token { get; set; }
        public string Nombre { get; set; }
        public string Correo { get; set; }
        /// <summary>
        /// Defaults to false when the reply omits it.
        /// </summary>
        public bool InvitacionEnviada { get; set; }
    }

    public class SoporteEstadoDto
    {
        public bool Activo { get; set; }
        public string Estado { get; set; }
        public string Mensaje { get; set; }
    }

    public class SoporteEnlaceDto
    {
        public string Destino { get; set; }
        public string Url { get; set; }

        /// <summary>
        /// Defaults to false when the reply omits it.
        /// </summary>
        public bool SesionCaducada { get; set; }
    }
}
