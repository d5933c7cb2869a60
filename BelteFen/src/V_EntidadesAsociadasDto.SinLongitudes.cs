/*
 * Pairs one persona side with one entidad side, each carrying code, name, identification type and
 * identification as strings, plus shared dates and notes.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace BelteFen
{
    public class V_EntidadesAsociadasDto
    {

        /// <summary>
        /// Id is a nullable Guid here, unlike the non-nullable Guid keys of most sibling DTOs, so a
        /// row may have no Id at all.
        /// </summary>
        public Nullable<System.Guid> Id { get; set; }
        public String CodigoPersona { get; set; }
        public String NombreCompletoPersona { get; set; }
        public String TipoIdentificacionPersona { get; set; }
        public String IdentificacionPersona { get; set; }
        public Nullable<System.DateTime> Fecha_alta { get; set; }
        public Nullable<System.DateTime> Fecha_baja { get; set; }
        public String CodigoEntidad { get; set; }
        public String NombreCompletoEntidad { get; set; }
        public String TipoIdentificacionEntidad { get; set; }
        public String IdentificacionEntidad { get; set; }
        public String Notas { get; set; }
        public String Motivo { get; set; }
    }
}
