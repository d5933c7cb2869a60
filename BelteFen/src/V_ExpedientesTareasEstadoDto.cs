using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    /// <summary>
    /// V_ExpedientesTareasEstado
    /// </summary>
    public class V_ExpedientesTareasEstadoDto
    {
        /// <summary>
        /// Id_alternativo
        /// </summary>
        [StringLength(15)]
        public string Id_alternativo { get; set; }

        /// <summary>
        /// Fk_persona
        /// </summary>
        [StringLength(15)]
        public string Fk_persona { get; set; }

        /// <summary>
        /// Fk_expediente
        /// </summary>
        public Guid Fk_expediente { get; set; }

        /// <summary>
        /// NombreCliente
        /// </summary>
        [StringLength(403)]
        public string NombreCliente { get; set; }

        /// <summary>
        /// Fk_representante1
        /// </summary>
        [StringLength(15)]
        public string Fk_representante1 { get; set; }

        /// <summary>
        /// NombreTecnico
        /// </summary>
        [StringLength(403)]
        public string NombreTecnico { get; set; }

        /// <summary>
        /// Fecha_apertura
        /// </summary>
        public DateTime Fecha_apertura { get; set; }

        /// <summary>
        /// Fecha_finalizacion
        /// </summary>
        public DateTime? Fecha_finalizacion { get; set; }

        /// <summary>
        /// Id
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Cerrada
        /// </summary>
        public bool Cerrada { get; set; }

        /// <summary>
        /// Validada
        /// </summary>
        public bool Validada { get; set; }

        /// <summary>
        /// Orden
        /// </summary>
        public short? Orden { get; set; }

        /// <summary>
        /// Abierta
        /// </summary>
        public bool Abierta { get; set; }

        /// <summary>
        /// Fecha_apertura_tarea
        /// </summary>
        public DateTime? Fecha_apertura_tarea { get; set; }

        /// <summary>
        /// Fecha_apertura_sistema
        /// </summary>
        public DateTime? Fecha_apertura_sistema { get; set; }

        /// <summary>
        /// Fecha_cierre
        /// </summary>
        public DateTime? Fecha_cierre { get; set; }

        /// <summary>
        /// Fecha_limite_cierre
        /// </summary>
        public DateTime? Fecha_limite_cierre { get; set; }

        /// <summary>
        /// Descripcion
        /// </summary>
        [StringLength(200)]
        public string Descripcion { get; set; }

        /// <summary>
        /// Fecha_validacion
        /// </summary>
        public DateTime? Fecha_validacion { get; set; }
    }
}
