// Auto generated
namespace BelteFen
{
    using System;
    /// <summary>
    /// Records one audit entry with an Int64 id and a timestamp. It adds process and action codes,
    /// the object type, user and description, and optional article, person, document series and
    /// number, program and free-text notes.
    /// </summary>
    public class V_AuditoriaDto
    {
        public System.Int64 Id { get; set; }
        public System.Nullable<System.DateTime> Fecha_hora { get; set; }
        /// <summary>
        /// Tipo_proceso and Tipo_accion are nullable bytes, so each holds 0 to 255 or null. The
        /// meaning of each code is not defined in this class.
        /// </summary>
        public System.Nullable<System.Byte> Tipo_proceso { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(100)] public System.String Tipo_objeto { get; set; }
        public System.Nullable<System.Byte> Tipo_accion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Usuario { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(500)] public System.String Descripcion { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(22)] public System.String Articulo { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(15)] public System.String Persona { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(4)] public System.String SerieTipoDoc { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(10)] public System.String Serie { get; set; }
        public System.Nullable<System.Int64> Numero { get; set; }
        [System.ComponentModel.DataAnnotations.StringLength(50)] public System.String Programa { get; set; }
        /// <summary>
        /// Observaciones has no StringLength attribute, so validation puts no cap on its length,
        /// unlike every other string in this class.
        /// </summary>
        public System.String Observaciones { get; set; }
    }
}
