/*
 * Defines licence payloads: a state snapshot, an activation request carrying one code, and
 * activation and renewal responses that pair an Exito flag and message with an optional state.
 * String fields default to empty and ModulosActivos to an empty list, so a new instance holds no
 * null strings or list.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class LicenciaEstadoDto
    {
        public string Estado { get; set; } = "";
        public string Origen { get; set; } = "";
        public string Modo { get; set; } = "";
        public string ClienteCodigo { get; set; } = "";
        public string ClienteNombre { get; set; } = "";
        public string InstalacionId { get; set; } = "";
        public string Empresa { get; set; } = "";
        public DateTime? CaducidadDocumento { get; set; }
        public DateTime? UltimaRenovacion { get; set; }
        public List<string> ModulosActivos { get; set; } = new();
        public string Aviso { get; set; } = "";
    }

    public class ActivarLicenciaRequest
    {
        public string Codigo { get; set; } = "";
    }

    public class ActivarLicenciaResponse
    {
        public bool Exito { get; set; }
        public string Mensaje { get; set; } = "";
        /// <summary>
        /// Nullable, so a response can carry Exito and Mensaje with no state attached.
        /// </summary>
        public LicenciaEstadoDto? Estado { get; set; }
    }

    public class RenovarLicenciaResponse
    {
        public bool Exito { get; set; }
        public string Mensaje { get; set; } = "";
        public LicenciaEstadoDto? Estado { get; set; }
    }
}
