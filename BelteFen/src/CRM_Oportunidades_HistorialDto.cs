/*
 * Records one stage change of an opportunity: which record, the stage before and after, when, by
 * which Fk_usuario, and optional notes up to 500 characters. It is plain data with no logic.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_Oportunidades_HistorialDto
    {
        
        public long Id { get; set; }
        
        public long Fk_oportunidad { get; set; }
        
        /// <summary>
        /// Nullable while Fk_etapa_nueva is not, so an entry can have no earlier stage.
        /// </summary>
        public int? Fk_etapa_anterior { get; set; }
        
        public int Fk_etapa_nueva { get; set; }
        
        public System.DateTime Fecha { get; set; }
        
        public int? Fk_usuario { get; set; }
        [StringLength(500)] 
        public string Notas { get; set; }


    }
}
