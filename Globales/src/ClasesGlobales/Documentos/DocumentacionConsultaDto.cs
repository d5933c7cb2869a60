/*
 * Query filter for document lookups by series type, series and number, customer, article, lot and
 * code. Codigo_unique and Fk_tipo_documento are nullable and can stay null, and
 * ComponentesFichaTecnica is a plain flag.
 */
using System;

namespace Globales.ClasesGlobales.Documentos
{
    public class DocumentacionConsultaDto
    {
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public long Numero { get; set; }
        public string Fk_cliente { get; set; }
        public Guid? Codigo_unique { get; set; }
        public short? Fk_tipo_documento { get; set; }
        public string Fk_articulo { get; set; }
        public string Codigo_string { get; set; }
        public bool ComponentesFichaTecnica { get; set; }
        public string Lote { get; set; }
    }
}
