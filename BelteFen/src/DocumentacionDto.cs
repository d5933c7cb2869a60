/*
 * Describes one stored document: its Codigo, links to Fk_cliente, Fk_articulo, Fk_representante,
 * Fk_centro and other document codes, path and name, dates, types, notes and upload user. It is
 * data only. Most references are optional, so a document may carry any mix of them. Fecha_subida
 * is the only required date.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace BelteFen
{
    public class DocumentacionDto
    {
        /// <summary>
        /// A long. Documentacion_hist_accesosDto.Fk_documentacion uses the same type, as a nullable
        /// long.
        /// </summary>
        public long Codigo { get; set; }
        [StringLength(15)] 
        public string Fk_cliente { get; set; }
        [StringLength(22)] 
        public string Fk_articulo { get; set; }
        /// <summary>
        /// Only part of a path, up to 300 characters. How it is joined to a base is decided
        /// elsewhere.
        /// </summary>
        [StringLength(300)] 
        public string Ruta_parcial { get; set; }
        [StringLength(300)] 
        public string Nombre { get; set; }
        
        public System.DateTime? Fecha_documento { get; set; }
        
        /// <summary>
        /// Required, so an unset value reads as DateTime.MinValue. Fecha_documento and
        /// Fecha_caducidad are nullable.
        /// </summary>
        public System.DateTime Fecha_subida { get; set; }
        
        public short? Fk_tipo_documento { get; set; }
        [StringLength(200)] 
        public string Descripcion { get; set; }
        [StringLength(15)] 
        public string Fk_representante { get; set; }
        /// <summary>
        /// Codigo_serie, Codigo_numero, Codigo_unique and Codigo_string are alternative ways to
        /// hold a code. All are optional and not checked against each other.
        /// </summary>
        [StringLength(6)] 
        public string Codigo_serie { get; set; }
        
        public long? Codigo_numero { get; set; }
        
        public System.Guid? Codigo_unique { get; set; }
        
        public System.DateTime? Fecha_caducidad { get; set; }
        [StringLength(4)] 
        public string SerieTipoDoc { get; set; }
        [StringLength(20)] 
        public string Codigo_string { get; set; }
        
        
        /// <summary>
        /// No StringLength attribute, so notes have no validated limit.
        /// </summary>
        public string Notas { get; set; }
        [StringLength(30)] 
        public string Usuario_subida { get; set; }
        
        public short? Fk_tipo_doc_secundario { get; set; }
        [StringLength(30)] 
        public string Referencia { get; set; }
        [StringLength(20)] 
        public string Lote { get; set; }
        
        public int? Fk_centro { get; set; }


    }
}
