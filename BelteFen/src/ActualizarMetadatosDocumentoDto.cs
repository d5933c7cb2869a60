/*
 * Holds the editable metadata of one document, identified by Codigo. The dates, secondary document
 * type and centre are nullable and can be left unset.
 */
using System;

namespace BelteFen
{
    public class ActualizarMetadatosDocumentoDto
    {
        public long Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Notas { get; set; }
        public string Referencia { get; set; }
        public DateTime? Fecha_documento { get; set; }
        public DateTime? Fecha_caducidad { get; set; }
        public short? Fk_tipo_doc_secundario { get; set; }
        public int? Fk_centro { get; set; }
    }
}
