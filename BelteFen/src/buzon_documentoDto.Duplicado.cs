/*
 * Describes one mailbox document by int id: name, required date, person key, extension and int
 * type key, plus optional creation, last download and import dates, an export id and user names.
 * The document bytes are not held here; buzon_documento_contenidoDto holds a byte array beside an
 * int fk_documento.
 */
using System;


namespace BelteFen
{
    public class buzon_documentoDto
    {

        public int id { get; set; }

        public string nombre { get; set; }

        public System.DateTime fecha { get; set; }

        public string fk_persona { get; set; }

        public string extension { get; set; }

        public int fk_tipo_documento { get; set; }

        public Nullable<System.DateTime> Fecha_creacion { get; set; }

        public Nullable<System.DateTime> Fecha_ultima_descarga { get; set; }

        public Nullable<int> id_exportacion { get; set; }

        public string Usuario_creacion { get; set; }
        public string Usuario_descarga { get; set; }

        public Nullable<DateTime> Fecha_importacion { get; set; }

        public string Identificacion { get; set; }
    }
}
