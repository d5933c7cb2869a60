/*
 * Describes a set of documents to sign: description, report name and optional filters by section,
 * campaign, item, date range, person and three yes/no/unset flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Docs_firmarDto
    {
        
        public System.Guid Id { get; set; }
        [StringLength(200)] 
        public string Descripcion { get; set; }
        
        public int? Fk_seccion { get; set; }
        
        /// <summary>
        /// The identifier contains ñ, which C# allows. Code and mappings must use the same
        /// spelling.
        /// </summary>
        public int? Fk_campaña { get; set; }
        
        [StringLength(22)] 
        public string Fk_articulo { get; set; }
        
        [StringLength(200)] 
        public string Nombre_rpt { get; set; }
        
        /// <summary>
        /// Both bounds are optional. Nothing checks that Fecha_desde is not after Fecha_hasta.
        /// </summary>
        public System.DateTime? Fecha_desde { get; set; }
        
        public System.DateTime? Fecha_hasta { get; set; }
        
        /// <summary>
        /// bool? holds three states: true, false or null. Null differs from false for whatever
        /// reads these filters.
        /// </summary>
        public bool? Cosechas { get; set; }
        
        [StringLength(15)] 
        public string Fk_persona { get; set; }
        
        public bool? Socios { get; set; }
        
        public bool? No_socios { get; set; }
        


    }
}
