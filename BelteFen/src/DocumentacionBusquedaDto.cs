/*
 * Search criteria over documentation, all optional: nullable or reference properties except the
 * ComponentesFichaTecnica flag, which reads false when unset.
 */
using System;

namespace BelteFen
{
    public class DocumentacionBusquedaDto
    {
        public Int16? Fk_tipo_documento { get; set; }
        public string SerieTipoDoc { get; set; }
        public string Serie { get; set; }
        public Int64? Numero { get; set; }

        public Guid? Codigo_unique { get; set; }

        public string Fk_cliente { get; set; }

        public string Fk_articulo { get; set; }
        public string Lote { get; set; }

        public string Codigo_string { get; set; }
        public bool ComponentesFichaTecnica { get; set; }

        public DocumentacionBusquedaDto() { }
    }
}
