/*
 * Data holder for one record keyed by a Guid Id, with document references, message text and state
 * fields. It has no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
namespace BelteFen
{
    public class Mensajes_ediDto
    {
        public System.Guid Id { get; set; }
        public Nullable<System.DateTime> Fecha { get; set; }
        public Nullable<byte> Tipo { get; set; }
        [StringLength(4)]
        public string SerieTipoDoc { get; set; }
        public Nullable<long> Numero_doc { get; set; }
        public Nullable<System.DateTime> Fecha_doc { get; set; }
        public string Mensaje { get; set; }
        public Nullable<System.DateTime> Fecha_presentacion { get; set; }
        public Nullable<byte> Estado { get; set; }
        /// <summary>
        /// Serie_doc has the same 4-character cap as SerieTipoDoc, but they are separate properties
        /// and nothing here ties them together.
        /// </summary>
        [StringLength(4)]
        public string Serie_doc { get; set; }
        public Nullable<long> Id_mensaje { get; set; }
        [StringLength(30)]
        public string Usuario_envio { get; set; }
    }
}
