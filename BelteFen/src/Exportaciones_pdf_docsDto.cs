/*
 * Holds two 4-character strings, an Int64 and a non-nullable DateTime; an unset Fecha_ultima_exp
 * reads DateTime.MinValue, not null.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    ///<summary>
    /// Entidad Exportaciones_pdf_docs
    ///</summary>
    public class Exportaciones_pdf_docsDto
    {
        [StringLength(4)]
        public String Serie_tipo_doc { get; set; }
        [StringLength(4)]
        public String Serie_doc { get; set; }
        public Int64 Numero_doc { get; set; }
        public DateTime Fecha_ultima_exp { get; set; }
    }
}
