/*
 * Plain property bags with no behaviour, used to edit clock-in and visit records and to pass
 * batches of Guids for merging, deleting or closing visits. Most edit fields are nullable, so an
 * unset value can be told apart from a false, zero or empty one.
 */
using System;
using System.Collections.Generic;

namespace BelteFen
{
    public class FichajeEdicionDto
    {
        public Guid id { get; set; }
        public string Fk_operario { get; set; }
        public int? Fk_centro { get; set; }
        public string Fk_concepto { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        public DateTime? Fecha_salida { get; set; }
        public DateTime? Fecha_entrada_ofi { get; set; }
        public DateTime? Fecha_salida_ofi { get; set; }
        public string Observaciones { get; set; }
        public bool? Salida_obligada { get; set; }
        public bool? Supervisado { get; set; }
        public bool? Incidencia { get; set; }
        public byte? Tipo_incidencia { get; set; }
    }

    public class UnirFichajesDto
    {
        public Guid Id1 { get; set; }   // el que se queda
        public Guid Id2 { get; set; }   // el que se borra
    }

    public class BorrarIdsDto
    {
        /// <summary>
        /// Starts as an empty list, so a new instance that is never given Ids reads as an empty
        /// batch, not null.
        /// </summary>
        public List<Guid> Ids { get; set; } = new List<Guid>();
    }

    /// <summary>
    /// Edicion de una visita.
    /// </summary>
    public class VisitaEdicionDto
    {
        public Guid id { get; set; }
        public Guid? Fk_visitante { get; set; }
        public DateTime? Fecha_entrada { get; set; }
        public DateTime? Fecha_salida { get; set; }
        public bool? Salida_obligada { get; set; }
        public string Contacto { get; set; }
        public string Motivo { get; set; }
        public int? Fk_centro { get; set; }
        public string Observaciones { get; set; }
        public string Fk_concepto { get; set; }
    }

    public class SalidaVisitasDto
    {
        /// <summary>
        /// Starts empty for the same reason as the delete batch above.
        /// </summary>
        public List<Guid> Ids { get; set; } = new List<Guid>();

        public DateTime? Fecha_salida { get; set; }

        /// <summary>
        /// Defaults to true, unlike the nullable flag in VisitaEdicionDto, so a batch that never
        /// sets it marks every exit as forced.
        /// </summary>
        public bool Salida_obligada { get; set; } = true;
    }
}
