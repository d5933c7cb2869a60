/*
 * Stores a record keyed by Guid with form name, description, a raw byte array and a JSON text.
 * Nothing is parsed or validated.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Controles_pantallasDto
    {
        
        public System.Guid Id { get; set; }
        [StringLength(100)] 
        public string Nombre_form { get; set; }
        [StringLength(100)] 
        public string Descripcion { get; set; }
        
        /// <summary>
        /// Raw bytes with no length limit. Their layout is not defined in this type.
        /// </summary>
        public byte[] Lista_controles { get; set; }
        
        /// <summary>
        /// Unbounded string. It is not checked to be valid JSON.
        /// </summary>
        public string Datos_json { get; set; }


    }
}
