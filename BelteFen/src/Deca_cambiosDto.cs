/*
 * Logs one field change of a record referenced by Fk_deca: version, timestamp, user, field name,
 * old and new values as text, and a reason. It is data only.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Deca_cambiosDto
    {
        
        public int Id { get; set; }
        
        public System.Guid Fk_deca { get; set; }
        
        /// <summary>
        /// Required int, defaults to 0. Uniqueness per Fk_deca is not enforced here.
        /// </summary>
        public int Version { get; set; }
        
        public System.DateTime Fecha_hora { get; set; }
        [StringLength(50)] 
        public string Usuario { get; set; }
        [StringLength(50)] 
        public string Campo { get; set; }
        /// <summary>
        /// Values of any type are held as text up to 1000 characters. Longer values fail validation
        /// when it runs.
        /// </summary>
        [StringLength(1000)] 
        public string Valor_anterior { get; set; }
        [StringLength(1000)] 
        public string Valor_nuevo { get; set; }
        /// <summary>
        /// Optional reason, at most 500 characters.
        /// </summary>
        [StringLength(500)] 
        public string Motivo { get; set; }


    }
}
