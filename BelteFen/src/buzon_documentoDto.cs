/*
 * Carries the metadata for one document: name, date, owner, extension, type, creation, download
 * and import stamps, and an export id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BelteFen
{
    public class buzon_documentoDto
    {
        public int id { get; set; }
        /// <summary>
        /// None of the strings here has a StringLength, so validation sets no length limits on
        /// them.
        /// </summary>
        public string nombre { get; set; }
        public DateTime fecha { get; set; }
        public string fk_persona { get; set; }
        public string extension { get; set; }
        public int fk_tipo_documento { get; set; }
        public DateTime? Fecha_creacion { get; set; }
        public DateTime? Fecha_ultima_descarga { get; set; }
        public int? id_exportacion { get; set; }
        public string Usuario_creacion { get; set; }
        public string Usuario_descarga { get; set; }
        public DateTime? Fecha_importacion { get; set; }
        public string Identificacion { get; set; }
      }
}
