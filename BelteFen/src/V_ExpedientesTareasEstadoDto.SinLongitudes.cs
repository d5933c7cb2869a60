/*
 * Holds one row as plain auto-properties, with the same members and types as
 * V_ExpedientesTareasEstadoActivasDto, so an instance of one converts to the other by copying each
 * property. Fk_expediente is a Guid key, while the row's own Id is an Int64.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ExpedientesTareasEstadoDto
    {

        public String Id_alternativo { get; set; }
        public String Fk_persona { get; set; }
        public System.Guid Fk_expediente { get; set; }
        public String NombreCliente { get; set; }
        public String Fk_representante1 { get; set; }
        public String NombreTecnico { get; set; }
        /// <summary>
        /// Fecha_apertura is non-nullable and reads DateTime.MinValue when unset, while the later
        /// _tarea, _sistema, cierre and validacion dates are nullable.
        /// </summary>
        public System.DateTime Fecha_apertura { get; set; }
        public Nullable<System.DateTime> Fecha_finalizacion { get; set; }
        public System.Int64 Id { get; set; }
        public Boolean Cerrada { get; set; }
        public Boolean Validada { get; set; }
        /// <summary>
        /// Nullable Int16, from -32,768 to 32,767 or null; nothing here keeps Orden unique among
        /// rows.
        /// </summary>
        public Nullable<System.Int16> Orden { get; set; }
        public Boolean Abierta { get; set; }
        public Nullable<System.DateTime> Fecha_apertura_tarea { get; set; }
        public Nullable<System.DateTime> Fecha_apertura_sistema { get; set; }
        public Nullable<System.DateTime> Fecha_cierre { get; set; }
        public Nullable<System.DateTime> Fecha_limite_cierre { get; set; }
        public String Descripcion { get; set; }
        public Nullable<System.DateTime> Fecha_validacion { get; set; }
    }
}
