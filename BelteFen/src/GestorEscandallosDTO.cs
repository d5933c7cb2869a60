/*
 * Holds two grid and update DTOs: a field label with its message, and a batch update of components
 * picked by Guid, with the update option, the new values and audit data.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>Campo con etiqueta y mensaje para mostrar en grid (p. ej. escandallos).</summary>
    public class ErrorCampoDto
    {
        public string Campo { get; set; }
        public string Mensaje { get; set; } = "";
    }

    public class EscandalloComponenteUpdateCondicionDto
    {
        /// <summary>
        /// Starts empty, never null.
        /// </summary>
        public List<Guid> ListGuids { get; set; } = new List<Guid>();
        public TipoUpdateEscandalloEnum UpdateOption { get; set; }
        public string NewComponente { get; set; }
        public string NewObservaciones { get; set; }
        /// <summary>
        /// A non-nullable decimal defaults to 0, while NewOrden uses null to mean no value.
        /// </summary>
        public decimal NewCantidad { get; set; }
        public int? NewOrden { get; set; }
        public DateTime FechaModificacion { get; set; }
        public string Programa { get; set; }
        public string UsuarioModificacion { get; set; } = "";
    }
}
