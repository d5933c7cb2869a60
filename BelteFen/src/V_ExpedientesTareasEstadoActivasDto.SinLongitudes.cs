/*
 * Holds one row carrying its parent Fk_expediente Guid as plain auto-properties; the row's own Id
 * is an Int64, not a Guid. Its members match V_ExpedientesTareasEstadoDto name for name and type
 * for type.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_ExpedientesTareasEstadoActivasDto
    {

        public String Id_alternativo { get; set; }
        public String Fk_persona { get; set; }
        public System.Guid Fk_expediente { get; set; }
        public String NombreCliente { get; set; }
        public String Fk_representante1 { get; set; }
        public String NombreTecnico { get; set; }
        public System.DateTime Fecha_apertura { get; set; }
        public Nullable<System.DateTime> Fecha_finalizacion { get; set; }
        public System.Int64 Id { get; set; }
        /// <summary>
        /// Cerrada, Validada and Abierta are independent Booleans, each false unless set; nothing
        /// stops more than one of them from being true.
        /// </summary>
        public Boolean Cerrada { get; set; }
        public Boolean Validada { get; set; }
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
