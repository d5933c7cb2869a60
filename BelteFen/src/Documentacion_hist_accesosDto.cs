/*
 * Logs one access to a document: Fk_documentacion, user, timestamp and machine name, keyed by
 * Guid.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Documentacion_hist_accesosDto
    {
        
        /// <summary>
        /// Nullable, so an access entry can exist with no Fk_documentacion value.
        /// </summary>
        public long? Fk_documentacion { get; set; }
        
        public System.Guid Id { get; set; }
        [StringLength(30)] 
        public string Usuario { get; set; }
        
        public System.DateTime? Fecha_hora { get; set; }
        [StringLength(50)] 
        public string Nombre_equipo { get; set; }
        


    }
}
