/*
 * Carries one opportunity record with no behaviour of its own: title, Fk_persona and Fk_contacto,
 * stage, amounts, dates, discard data, notes and audit fields. Required values are plain value
 * types, so unset ones read as defaults. Optional ones are nullable. Nothing here computes, checks
 * or keeps any two fields consistent.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class CRM_OportunidadesDto
    {
        
        public long Id { get; set; }
        [StringLength(200)] 
        public string Titulo { get; set; }
        [StringLength(15)] 
        public string Fk_persona { get; set; }
        
        public int? Fk_contacto { get; set; }
        
        /// <summary>
        /// Not nullable, unlike most Fk_ fields here, so an unset value reads as 0 instead of null.
        /// </summary>
        public int Fk_etapa { get; set; }
        
        public decimal? Importe { get; set; }
        
        /// <summary>
        /// Stored independently of Importe. No code in this type derives one from the other.
        /// </summary>
        public decimal? Importe_ponderado { get; set; }
        
        /// <summary>
        /// Required. If never set it holds DateTime.MinValue, because DateTime is a value type.
        /// </summary>
        public System.DateTime Fecha_creacion { get; set; }
        
        public System.DateTime? Fecha_cierre_estimada { get; set; }
        
        public System.DateTime? Fecha_cierre_real { get; set; }
        
        /// <summary>
        /// Nullable, so an opportunity can leave this and Observaciones_descarte empty. Nothing
        /// here ties the two together.
        /// </summary>
        public int? Fk_motivo_descarte { get; set; }
        [StringLength(500)] 
        public string Observaciones_descarte { get; set; }
        
        public int? Fk_usuario { get; set; }
        [StringLength(15)] 
        public string Fk_representante { get; set; }
        
        /// <summary>
        /// Plain int, defaults to 0. Duplicates are not prevented at this level.
        /// </summary>
        public int Posicion { get; set; }
        
        /// <summary>
        /// No StringLength attribute, so length is not limited by validation.
        /// </summary>
        public string Notas { get; set; }
        
        public int? Fk_origen { get; set; }
        
        /// <summary>
        /// A byte, so only values 0 to 255 fit, or null when unset.
        /// </summary>
        public byte? Prioridad { get; set; }
        
        /// <summary>
        /// Flag held alongside the record rather than removing it. Filtering on it happens
        /// elsewhere.
        /// </summary>
        public bool Eliminada { get; set; }
        
        public System.DateTime? Fecha_modificacion { get; set; }
        [StringLength(50)] 
        public string Usuario_modificacion { get; set; }
        
        public int? Fk_detalle_origen { get; set; }
        
        public decimal? Cantidad { get; set; }


    }
}
