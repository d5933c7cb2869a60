/*
 * Describes a document type with a short code, a description, a short label of up to 3 characters
 * and an optional flag.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public  class Documentacion_tiposDto
    {
        
        /// <summary>
        /// A short, matching DocumentacionDto.Fk_tipo_documento.
        /// </summary>
        public short Codigo { get; set; }
        [StringLength(50)] 
        public string Descripcion { get; set; }
        [StringLength(3)] 
        public string Desc_corta { get; set; }
        
        /// <summary>
        /// Nullable bool, so unset is distinct from false.
        /// </summary>
        public bool? Mostrar_ficha_tecnica { get; set; }
        


    }
}
