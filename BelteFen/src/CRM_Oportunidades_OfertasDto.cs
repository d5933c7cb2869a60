/*
 * Links an offer, identified by Serie and Numero, to an opportunity through Fk_oportunidad. It
 * also records creation time and user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Oportunidades_OfertasDto
    {
        
        public long Id { get; set; }
        
        public long Fk_oportunidad { get; set; }
        /// <summary>
        /// At most 4 characters. Numero is a long, so together they form the pair stored in Serie
        /// and Numero.
        /// </summary>
        [StringLength(4)] 
        public string Serie { get; set; }
        
        public long Numero { get; set; }
        
        public System.DateTime Fecha_creacion { get; set; }
        
        /// <summary>
        /// Both Fk_usuario and the 50-character Usuario_creacion exist. Nothing here keeps them in
        /// step.
        /// </summary>
        public int? Fk_usuario { get; set; }
        [StringLength(50)] 
        public string Usuario_creacion { get; set; }


    }
}
