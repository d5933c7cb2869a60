/*
 * Data holder keyed by a Guid Id that carries a stored object as raw bytes in Objeto or as text in
 * ObjetoJson, along with document, person and machine details. It has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Objetos_temporalesDto
    {
        public System.Guid Id { get; set; }
        [StringLength(200)]
        public string Descripción { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        public Nullable<System.DateTime> Fecha_hora { get; set; }
        [StringLength(15)]
        public string Fk_persona { get; set; }
        public Nullable<int> N_lineas { get; set; }
        public Nullable<decimal> Importe { get; set; }
        /// <summary>
        /// Neither Objeto nor ObjetoJson carries a StringLength cap, so no size limit applies to
        /// them here.
        /// </summary>
        public byte[] Objeto { get; set; }
        /// <summary>
        /// En caso de ser un objeto serializado como json
        /// </summary>
        public string ObjetoJson { get; set; }
        public Nullable<int> Terminal { get; set; }
        [StringLength(100)]
        public string Nombre_pc { get; set; }
    }
}
