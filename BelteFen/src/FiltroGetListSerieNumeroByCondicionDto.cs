using System;
using System.Collections.Generic;

namespace BelteFen
{
    /// <summary>
    /// Both range bounds are nullable, so an absent bound stays distinct from zero or a default
    /// date.
    /// </summary>
    public class FiltroGetListSerieNumeroByCondicionDto
    {
        /// <summary>
        /// Numero desde del filtro
        /// </summary>
        public long? NumeroDesde { get; set; }
        /// <summary>
        /// Numero hasta del filtro
        /// </summary>
        public long? NumeroHasta { get; set; }
        /// <summary>
        /// Fecha Inicio del filtro
        /// </summary>
        public DateTime? FechaInicio { get; set; }
        /// <summary>
        /// Fecha Fin del filtro
        /// </summary>
        public DateTime? FechaFin { get; set; }
        /// <summary>
        /// Nueva serie de un documento
        /// </summary>
        public bool Sobreescribir { get; set; }

        /// <summary>
        /// Aux_int and AuxBool default to null explicitly, and this type gives them no fixed
        /// meaning.
        /// </summary>
        public int? Aux_int { get; set; } = null;

        public bool? AuxBool { get; set; } = null;

        /// <summary>
        /// The lists start empty and are null only if reassigned.
        /// </summary>
        public List<string> ListSeries { get; set; } = new List<string>();

        public List<string> ListClientes { get; set; } = new List<string>();
    }
}
